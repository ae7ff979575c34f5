/*
 * Holds a three-byte unsigned attribute value in a UInt32 and exposes it typed, boxed, as text and
 * as wire bytes through CWireUnsigned with a width of 3. The field itself does not limit the value
 * to 24 bits; only ByteSize and the width passed to CWireUnsigned use three bytes. The 3-byte
 * enumeration subclasses reuse this storage unchanged.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public class CAttrValueUnsignedInteger3 : CAttrValueSingleValueBase, global::Types.IAttrValueUnsignedInteger3, IParamValue
	{
		protected override void RefClone() { base.RefClone(); }

		#region Constructors
		internal CAttrValueUnsignedInteger3() { m_value = 0; }
		internal CAttrValueUnsignedInteger3(UInt32 newValue) { m_value = newValue; }
		#endregion

		#region IAttrValueUnsignedInteger3
		internal UInt32 value
		{
			get { return m_value; }
			set { m_value = value; }
		}

		public int ByteSize
		{
			get { return 3; }
		}
		public UInt32 GetValue()
		{
			return value;
		}
		#endregion

		protected UInt32 m_value;

		#region IParamValue
		public byte[] GetValueBytes() { return CWireUnsigned.ToBytes(value, 3); }
		public void SetValueBytes(byte[] buf, ref int remnantsize) { value = (UInt32)CWireUnsigned.FromBytes(buf, 3, value, ref remnantsize); }
		#endregion

        #region Overrides from CAttrValueSingleValueBase

		public override System.ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
		public override Type GetType() { return typeof(IAttrValueUnsignedInteger3); }

		#endregion
	} // class CAttrValueUnsignedInteger3 : Types.IAttrValueUnsignedInteger3
} // namespace
