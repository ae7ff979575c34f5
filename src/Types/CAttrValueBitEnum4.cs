/*
 * Stores and encodes a four-byte unsigned value exactly as CAttrValueUnsignedInteger4 does, but
 * reports BIT_ENUM as its base type and IAttrValueBitEnum4 as its type, so callers can tell it
 * apart from a plain integer.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueBitEnum4 : CAttrValueUnsignedInteger4, global::Types.IAttrValueBitEnum4
	{
		protected override void RefClone() { base.RefClone(); }

		#region Constructors
		internal CAttrValueBitEnum4() {}
		internal CAttrValueBitEnum4(UInt32 newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.BIT_ENUM; }
		public override Type GetType() { return typeof(IAttrValueBitEnum4); }
		#endregion
	} // class CAttrValueBitEnum4 : Types.IAttrValueUnsignedInteger4
}	// namespace
