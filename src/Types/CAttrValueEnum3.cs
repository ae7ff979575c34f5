/*
 * Stores and encodes a three-byte unsigned value in a UInt32 exactly as CAttrValueUnsignedInteger3
 * does, but reports ENUM as its base type and IAttrValueEnum3 as its type, so callers can tell an
 * enumeration apart.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueEnum3 : CAttrValueUnsignedInteger3, global::Types.IAttrValueEnum3
	{
		protected override void RefClone() { base.RefClone(); }

	#region Constructors
		internal CAttrValueEnum3() {}
		internal CAttrValueEnum3(UInt32 newValue) : base(newValue) {}
		#endregion

		#region Overrides from CAttrValueSingleValueBase
		public override tParamType GetBaseType() { return tParamType.ENUM; }
		public override Type GetType() { return typeof(IAttrValueEnum3); }
		#endregion
	} // class CAttrValueEnum3 : Types.IAttrValueUnsignedInteger3
}	// namespace
