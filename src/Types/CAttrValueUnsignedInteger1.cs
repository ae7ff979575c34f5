/*
 * Holds a one-byte unsigned attribute value and exposes it three ways: typed through GetValue,
 * boxed or as text through the single-value overrides, and as wire bytes through IParamValue,
 * where CWireUnsigned converts it with a width of 1. The 1-byte enumeration and bit-enumeration
 * subclasses reuse the protected m_value field and the internal value property unchanged.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueUnsignedInteger1 : CAttrValueSingleValueBase, global::Types.IAttrValueUnsignedInteger1, IParamValue
	{
		protected override void RefClone() { base.RefClone(); }

	#region Constructors
		internal CAttrValueUnsignedInteger1() { m_value = 0; }
		internal CAttrValueUnsignedInteger1(byte newValue) { m_value = newValue; }
		#endregion

		#region IAttrValueUnsignedInteger1
		internal Byte value
		{
			get {return m_value;}
			set {m_value = value;}
		}

		public int ByteSize
		{
			get { return 1; }
		}

        public Byte GetValue()  { return value; }
        #endregion 

        protected byte m_value;

        #region IParamValue
		public byte[] GetValueBytes() { return CWireUnsigned.ToBytes(value, 1); }
		public void SetValueBytes(byte[] buf, ref int remnantsize) { value = (Byte)CWireUnsigned.FromBytes(buf, 1, value, ref remnantsize); }
		#endregion

        #region Overrides from CAttrValueSingleValueBase

        public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString();	}
		public override Type GetType() { return typeof(IAttrValueUnsignedInteger1); }

		#endregion
	} // class CAttrValueUnsignedInteger1 : CAttrValueSingleValueBase, Types.IAttrValueUnsignedInteger1
} // namespace
