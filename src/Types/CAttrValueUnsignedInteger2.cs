/*
 * Holds a two-byte unsigned attribute value and exposes it typed through GetValue, boxed or as
 * text through the single-value overrides, and as wire bytes through IParamValue, where
 * CWireUnsigned converts it with a width of 2. The 2-byte enumeration and bit-enumeration
 * subclasses reuse the protected m_value field and the internal value property unchanged.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueUnsignedInteger2 : CAttrValueSingleValueBase, global::Types.IAttrValueUnsignedInteger2, IParamValue
	{
		protected override void RefClone() { base.RefClone(); }
	#region Constructors
		internal CAttrValueUnsignedInteger2() { m_value = 0; }
		internal CAttrValueUnsignedInteger2(UInt16 newValue) { m_value = newValue; }
		#endregion

		#region IAttrValueUnsignedInteger2
		internal UInt16 value
		{
			get { return m_value; }
			set { m_value = value; }
		}

		public int ByteSize
		{
			get { return 2; }
		}
		public UInt16 GetValue()
		{
			return value;
		}
		#endregion

		protected UInt16 m_value;

		#region IParamValue
		public byte[] GetValueBytes() { return CWireUnsigned.ToBytes(value, 2); }
		public void SetValueBytes(byte[] buf, ref int remnantsize) { value = (UInt16)CWireUnsigned.FromBytes(buf, 2, value, ref remnantsize); }
		#endregion

        #region Overrides from CAttrValueSingleValueBase

		public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
		public override Type GetType() { return typeof(IAttrValueUnsignedInteger2); }

		#endregion
	} // class CAttrValueUnsignedInteger2 : Types.IAttrValueUnsignedInteger2
} // namespace
