/*
 * Stores and encodes a two-byte unsigned value exactly as CAttrValueUnsignedInteger2 does, but
 * reports ENUM as its base type and IAttrValueEnum2 as its type, so callers can tell an
 * enumeration from an integer.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueEnum2 : CAttrValueUnsignedInteger2, global::Types.IAttrValueEnum2
	{
		protected override void RefClone() { base.RefClone(); }

	#region Constructors
		internal CAttrValueEnum2() {}
		internal CAttrValueEnum2(UInt16 newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.ENUM; }
		public override Type GetType() { return typeof(IAttrValueEnum2); }
		#endregion
	} // class CAttrValueEnum2 : Types.IAttrValueUnsignedInteger2
}	// namespace
