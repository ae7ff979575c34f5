/*
 * Stores and encodes a one-byte unsigned value exactly as CAttrValueUnsignedInteger1 does, but
 * reports ENUM as its base type and IAttrValueEnum1 as its type, so callers can tell an
 * enumeration from an integer.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueEnum1: CAttrValueUnsignedInteger1, global::Types.IAttrValueEnum1
	{
		protected override void RefClone() { base.RefClone(); }
		#region Constructors
		internal CAttrValueEnum1() {}
		internal CAttrValueEnum1(Byte newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.ENUM; }
		public override Type GetType() { return typeof(IAttrValueEnum1); }
		#endregion
	} // class CAttrValueEnum1 : Types.IAttrValueUnsignedInteger1
}	// namespace
