/*
 * Stores and encodes a two-byte unsigned value exactly as CAttrValueUnsignedInteger2 does, but
 * reports BIT_ENUM as its base type and IAttrValueBitEnum2 as its type, so callers can tell it
 * apart from a plain integer.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueBitEnum2 : CAttrValueUnsignedInteger2, global::Types.IAttrValueBitEnum2
	{
		protected override void RefClone() { base.RefClone(); }
		#region Constructors
		internal CAttrValueBitEnum2() {}
		internal CAttrValueBitEnum2(UInt16 newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.BIT_ENUM; }
		public override Type GetType() { return typeof(IAttrValueBitEnum2); }
		#endregion
	} // class CAttrValueBitEnum2 : Types.IAttrValueUnsignedInteger2
}	// namespace
