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
	public class CParamValueString : CAttrValueSingleValueBase, IParamValueStringOctet
	{
		private byte[] m_Bytes = new byte[0];

		public byte[] GetValueBytes() { return (byte[])m_Bytes.Clone(); }
		public void SetValueBytes(byte[] buf, ref int remnantsize) { m_Bytes = (byte[])buf.Clone(); remnantsize = 0; }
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

		public uint GetValue() { return value; }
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

		public byte[] GetValueBytes()
		{
			byte[] bytes = BitConverter.GetBytes(value);
			if (BitConverter.IsLittleEndian)
				Array.Reverse(bytes);
			return bytes;
		}

		public void SetValueBytes(byte[] buf, ref int remnantsize)
		{
			if (buf.Length < 4)
				return;
			byte[] bytes = new byte[] { buf[0], buf[1], buf[2], buf[3] };
			if (BitConverter.IsLittleEndian)
				Array.Reverse(bytes);
			value = BitConverter.ToSingle(bytes, 0);
			remnantsize = buf.Length - 4;
		}
	}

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

		internal static ulong FromBytes(byte[] buf, int size, ulong previous, ref int remnantsize)
		{
			if (buf.Length < size)
				return previous;
			ulong value = 0;
			for (int i = 0; i < size; i++)
				value = (value << 8) | buf[i];
			remnantsize = buf.Length - size;
			return value;
		}
	}

}
