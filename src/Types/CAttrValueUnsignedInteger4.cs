/*
 * Holds a four-byte unsigned attribute value and exposes it typed through GetValue, boxed or as
 * text through the single-value overrides, and as wire bytes through IParamValue, where
 * CWireUnsigned converts it with a width of 4. The 4-byte enumeration and bit-enumeration
 * subclasses reuse the protected m_value field and the internal value property unchanged.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueUnsignedInteger4: CAttrValueSingleValueBase, global::Types.IAttrValueUnsignedInteger4, IParamValue
		{
		protected override void RefClone() { base.RefClone(); }

		#region Constructors
		internal CAttrValueUnsignedInteger4() { m_value = 0; }
		internal CAttrValueUnsignedInteger4(UInt32 newValue) { m_value = newValue; }
		#endregion

		#region IAttrValueUnsignedInteger4
		internal UInt32 value
		{
			get { return m_value; }
			set { m_value = value; }
		}

		public int ByteSize
		{
			get { return 4; }
		}
		public UInt32 GetValue()
		{
			return value;
		}
		#endregion

		protected UInt32 m_value;

		#region IParamValue
		public byte[] GetValueBytes() { return CWireUnsigned.ToBytes(value, 4); }
		public void SetValueBytes(byte[] buf, ref int remnantsize) { value = (UInt32)CWireUnsigned.FromBytes(buf, 4, value, ref remnantsize); }
		#endregion

        #region Overrides from CAttrValueSingleValueBase
		public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
		public override Type GetType() { return typeof(IAttrValueUnsignedInteger4); }
		#endregion
	} // class CAttrValueUnsignedInteger4 : Types.IAttrValueUnsignedInteger4
}	// namespace
