/*
 * Wraps one eBlockType enumerator as a single-value attribute: GetValue returns it typed,
 * GetValueAnyType boxes it, GetValueString gives its enumerator name, and GetType reports
 * IAttrValueBlockType instead of the runtime class.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueBlockType : CAttrValueSingleValueBase, global::Types.IAttrValueBlockType
	{
		protected override void RefClone() { base.RefClone(); }

		#region Constructors
		/// <summary>
		/// Because this constructor is private, every instance comes from the internal constructor
		/// and carries a block type.
		/// </summary>
		private CAttrValueBlockType() {}
		internal CAttrValueBlockType(eBlockType newBlockType) { value = newBlockType; }
		#endregion

		#region IAttrValueBlockType's methods
		public eBlockType GetValue() { return value; }
		#endregion

		internal eBlockType value;

		#region Overrides from CAttrValueSingleValueBase
		public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
		public override Type GetType() { return typeof(IAttrValueBlockType); }
		#endregion

	} // class CAttrValueBlockType : Types.IAttrValueBlockType

}	// namespace
