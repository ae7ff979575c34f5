using System;
using Types;

namespace DeviceDriver.Types
{
	/// <summary>The value of a device parameter as the cache holds it, convertible to and from its wire bytes.</summary>
	public interface IParamValue : IAttributeValueBase
	{
		byte[] GetValueBytes();
		void SetValueBytes(byte[] buf, ref int remnantsize);
	}

	public interface IParamValueString : IParamValue
	{
		object GetValue();
	}

	public interface IParamValueStringBit : IParamValueString { }

	public interface IParamValueStringOctet : IParamValue { }

	/// <summary>A parameter whose value is a string of octets (the wire bytes as they are).</summary>
	public class CParamValueString : CAttrValueSingleValueBase, IParamValueStringOctet, IParamValueString
	{
		private byte[] m_Bytes = new byte[0];

		/// <summary>The value as a string: what send_value sends.</summary>
		public object GetValue() { return GetValueString(); }

		public byte[] GetValueBytes() { return (byte[])m_Bytes.Clone(); }
		public void SetValueBytes(byte[] buf, ref int pos) { m_Bytes = new byte[Math.Max(0, buf.Length - pos)]; Array.Copy(buf, pos, m_Bytes, 0, m_Bytes.Length); pos += m_Bytes.Length; }
		public void AssignString(string str) { m_Bytes = CDeviceDriver.ConvertStringToByteArray(str); }
		public override ValueType GetValueAnyType() { return m_Bytes.Length; }
		public override string GetValueString() { return CDeviceDriver.ConvertByteArrayToString(m_Bytes); }
	}

	/// <summary>How a parameter may be handled by the host (read only or editable).</summary>
	public class CAttrValueHandling : CAttrValueSingleValueBase
	{
		internal eHandling value;

		public override ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
	}

	/// <summary>The id of a standard string, e.g. a unit label.</summary>
	public class CAttrValueStringId : CAttrValueSingleValueBase
	{
		internal uint value;

		public string GetValue() { return GetValueString(); }
		public override ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(); }
	}

	/// <summary>A FLOAT value (4 bytes on the wire, big-endian).</summary>
	public class CAttrValueReal4 : CAttrValueSingleValueBase, IParamValue
	{
		internal float value;

		public float GetValue() { return value; }
		public override ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }

		public byte[] GetValueBytes() { return CWireUnsigned.RealBytes(value, 4); }
		public void SetValueBytes(byte[] buf, ref int pos) { value = (float)CWireUnsigned.Real(buf, 4, value, ref pos); }
	}

	/// <summary>A DOUBLE value (8 bytes on the wire, big-endian).</summary>
	public class CAttrValueReal8 : CAttrValueSingleValueBase, IParamValue
	{
		internal double value;

		public double GetValue() { return value; }
		public override ValueType GetValueAnyType() { return value; }
		public override string GetValueString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
		public byte[] GetValueBytes() { return CWireUnsigned.RealBytes(value, 8); }
		public void SetValueBytes(byte[] buf, ref int pos) { value = CWireUnsigned.Real(buf, 8, value, ref pos); }
	}

	/// <summary>The value classes of FLOAT and DOUBLE device parameters.</summary>
	public class CParamValueReal4 : CAttrValueReal4 { }
	public class CParamValueReal8 : CAttrValueReal8 { }

	/// <summary>Date and time parameters, kept as their wire bytes.</summary>
	public class CParamValueDate : CParamValueString { }
	public class CParamValueDateTime : CParamValueString { }
	public class CParamValueDuration : CParamValueString { }
	public class CParamValueTime : CParamValueString { }
	public class CParamValueTimeValue : CParamValueString { }

	/// <summary>Signed values of n bytes on the wire (two's complement, big-endian).</summary>
	public abstract class CAttrValueSignedInteger : CAttrValueSingleValueBase, IParamValue
	{
		private readonly int m_Size;
		protected long m_value;

		protected CAttrValueSignedInteger(int size) { m_Size = size; }

		public override ValueType GetValueAnyType() { return (int)m_value; }
		public override string GetValueString() { return m_value.ToString(); }
		public byte[] GetValueBytes() { return CWireUnsigned.ToBytes((ulong)m_value, m_Size); }

		public void SetValueBytes(byte[] buf, ref int pos)
		{
			ulong raw = CWireUnsigned.FromBytes(buf, m_Size, (ulong)m_value, ref pos);
			int shift = 64 - 8 * m_Size;
			m_value = (long)(raw << shift) >> shift;
		}
	}

	public class CAttrValueSignedInteger1 : CAttrValueSignedInteger { public CAttrValueSignedInteger1() : base(1) { } internal sbyte value { get { return (sbyte)m_value; } set { m_value = value; } } }
	public class CAttrValueSignedInteger2 : CAttrValueSignedInteger { public CAttrValueSignedInteger2() : base(2) { } internal short value { get { return (short)m_value; } set { m_value = value; } } }
	public class CAttrValueSignedInteger3 : CAttrValueSignedInteger { public CAttrValueSignedInteger3() : base(3) { } internal int value { get { return (int)m_value; } set { m_value = value; } } }
	public class CAttrValueSignedInteger4 : CAttrValueSignedInteger { public CAttrValueSignedInteger4() : base(4) { } internal int value { get { return (int)m_value; } set { m_value = value; } } }

	/// <summary>Unsigned values of n bytes on the wire, big-endian.</summary>
	internal static class CWireUnsigned
	{
		internal static byte[] ToBytes(ulong value, int size)
		{
			byte[] bytes = new byte[size];
			for (int i = size - 1; i >= 0; i--, value >>= 8)
				bytes[i] = (byte)value;
			return bytes;
		}

		/// <summary>The value at buf[pos]; pos moves past it. A buffer too short keeps the previous value.</summary>
		internal static ulong FromBytes(byte[] buf, int size, ulong previous, ref int pos)
		{
			if (buf.Length - pos < size)
				return previous;
			ulong value = 0;
			for (int i = 0; i < size; i++)
				value = (value << 8) | buf[pos + i];
			pos += size;
			return value;
		}

		/// <summary>An IEEE 754 value of 4 or 8 bytes at buf[pos].</summary>
		internal static double Real(byte[] buf, int size, double previous, ref int pos)
		{
			int start = pos;
			ulong raw = FromBytes(buf, size, 0, ref pos);
			if (pos == start)
				return previous;
			return size == 4 ? BitConverter.ToSingle(BitConverter.GetBytes((uint)raw), 0) : BitConverter.Int64BitsToDouble((long)raw);
		}

		/// <summary>The IEEE 754 bytes of a value of 4 (float) or 8 (double) bytes.</summary>
		internal static byte[] RealBytes(double value, int size)
		{
			return ToBytes(size == 4 ? BitConverter.ToUInt32(BitConverter.GetBytes((float)value), 0) : (ulong)BitConverter.DoubleToInt64Bits(value), size);
		}
	}

}
