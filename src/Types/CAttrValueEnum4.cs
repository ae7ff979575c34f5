/*
 * Stores and encodes a four-byte unsigned value exactly as CAttrValueUnsignedInteger4 does, but
 * reports ENUM as its base type and IAttrValueEnum4 as its type, so callers can tell an
 * enumeration from an integer.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueEnum4 : CAttrValueUnsignedInteger4, global::Types.IAttrValueEnum4
	{
		protected override void RefClone() { base.RefClone(); }
	#region Constructors
		internal CAttrValueEnum4() {}
		internal CAttrValueEnum4(UInt32 newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.ENUM; }
		public override Type GetType() { return typeof(IAttrValueEnum4); }
		#endregion
	} // class CAttrValueEnum4 : Types.IAttrValueUnsignedInteger4
}	// namespace
