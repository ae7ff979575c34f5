/*
 * Stores and encodes a one-byte unsigned value exactly as CAttrValueUnsignedInteger1 does, but
 * reports BIT_ENUM as its base type and IAttrValueBitEnum1 as its type, so callers can tell it
 * apart from a plain integer.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueBitEnum1 : CAttrValueUnsignedInteger1, global::Types.IAttrValueBitEnum1
	{
		protected override void RefClone() { base.RefClone(); }

		#region Constructors
		internal CAttrValueBitEnum1() {}
		internal CAttrValueBitEnum1(Byte newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.BIT_ENUM; }
		public override Type GetType() { return typeof(IAttrValueBitEnum1); }
		#endregion
	} // class CAttrValueBitEnum1 : Types.IAttrValueUnsignedInteger1
}	// namespace
