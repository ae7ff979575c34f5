/*
 * Wraps one eAccessType enumerator as a single-value attribute: GetValue returns it typed,
 * GetValueAnyType boxes it, GetValueString gives its enumerator name, and GetType reports
 * IAttrValueAccessType instead of the runtime class.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueAccessType: CAttrValueSingleValueBase, global::Types.IAttrValueAccessType
	{
		protected override void RefClone() { base.RefClone(); }
	#region Constructors
		/// <summary>
		/// Because this constructor is private, instances come only from the internal constructor,
		/// which takes a value.
		/// </summary>
		private CAttrValueAccessType() {}
		internal CAttrValueAccessType(eAccessType newvalue) { value = newvalue; }
		#endregion

		#region IAttrValueAccessType's methods
		// access type is a enumerated type
		public eAccessType GetValue() { return value; }
		#endregion 

		internal eAccessType value;

		#region Overrides from CAttrValueSingleValueBase

		public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
		public override Type GetType() { return typeof(IAttrValueAccessType); }
		#endregion

	} // class CAttrValueAccessType : CDeviceDriver.IAttrValueAccessType

} // namespace
