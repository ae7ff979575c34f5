/*
 * Wraps one eVarMetClass value as a single-value attribute: GetValue returns it typed,
 * GetValueAnyType boxes it, GetValueString gives its enumerator name, and GetType reports
 * IAttrValueClass instead of the runtime class.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueVarMetClass : CAttrValueSingleValueBase,  global::Types.IAttrValueClass
	{
		protected override void RefClone() { base.RefClone(); }

	#region Constructors
		/// <summary>
		/// Because this constructor is private, every instance comes from the internal constructor
		/// and carries a class value.
		/// </summary>
		private CAttrValueVarMetClass() {}
		internal CAttrValueVarMetClass(eVarMetClass newClass) { value = newClass; }
		#endregion 

		#region IAttrValueClass's methods
		public eVarMetClass GetValue() {return value; }
		#endregion 

		internal eVarMetClass value;

		#region Overrides from CAttrValueSingleValueBase
		public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
		public override Type GetType() { return typeof(IAttrValueClass); }
		#endregion

	} // class CAttrValueVarMetClass: Types.IAttrValueClass
} // namespace
