/*
 * Stores and encodes a three-byte unsigned value in a UInt32 exactly as CAttrValueUnsignedInteger3
 * does, but reports BIT_ENUM as its base type and IAttrValueBitEnum3 as its type, so callers can
 * tell it apart.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueBitEnum3 : CAttrValueUnsignedInteger3, global::Types.IAttrValueBitEnum3
	{
		protected override void RefClone() { base.RefClone(); }
		#region Constructors
		internal CAttrValueBitEnum3() {}
		internal CAttrValueBitEnum3(UInt32 newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.BIT_ENUM; }
		public override Type GetType() { return typeof(IAttrValueBitEnum3); }
		#endregion
	} // class CAttrValueBitEnum3 : Types.IAttrValueUnsignedInteger3
}	// namespace
