/*
 * Wraps one bool as a single-value attribute: GetValue returns it, GetValueAnyType boxes it,
 * GetValueString gives "True" or "False", and GetType reports IAttrValueBoolean instead of the
 * runtime class.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueBoolean: CAttrValueSingleValueBase, global::Types.IAttrValueBoolean
	{
		protected override void RefClone() { base.RefClone(); }
	#region Constructors
		/// <summary>
		/// Because this constructor is private, instances come only from the internal constructor,
		/// which takes a value.
		/// </summary>
		private CAttrValueBoolean() {}
		internal CAttrValueBoolean(bool newValue) { value = newValue; }
		#endregion

		#region IAttrValueBoolean's methods
		public bool GetValue() { return value; }
		#endregion 

		internal bool value;

		#region Overrides from CAttrValueSingleValueBase
		public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
		public override Type GetType() { return typeof(IAttrValueBoolean); }
		#endregion

	} // class CAttrValueBoolean: Types.IAttrValueBoolean
}	// namespace
