// Device stand-in: a simulated two-sensor fieldbus temperature transmitter. Its object dictionary holds the
// objects (index, name, members at subindex 1..n) with the values last written to them, and answers the FMS
// services of the protocol library stand-in (SDKFFFmsServices). No real device is reached.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SDKFFPROTOCOLLib
{
	public class CSimulatedDevice
	{
		private class OdObject
		{
			public string Name;
			public byte[][] Members;
		}

		private readonly SortedDictionary<uint, OdObject> m_Objects = new SortedDictionary<uint, OdObject>();
		private readonly object m_Lock = new object();

		/// <summary>Adds an object; a simple variable has one member, a record one per element.</summary>
		public void AddObject(uint index, string name, params byte[][] members)
		{
			lock (m_Lock)
				m_Objects[index] = new OdObject { Name = name, Members = members };
		}

		/// <summary>Subindex 0 gives the whole object (its members one after another), n its n-th member.</summary>
		public byte[] Read(uint index, uint subIndex)
		{
			lock (m_Lock)
			{
				OdObject obj;
				if (!m_Objects.TryGetValue(index, out obj) || subIndex > obj.Members.Length)
					return null;
				if (subIndex == 0)
					return obj.Members.SelectMany(m => m).ToArray();
				return (byte[])obj.Members[subIndex - 1].Clone();
			}
		}

		/// <summary>
		/// Writes a whole object (subindex 0; a record takes its members in order, sized as before) or one member.
		/// Refused (false) for an unknown object or subindex, or data of the wrong size for a record.
		/// </summary>
		public bool Write(uint index, uint subIndex, byte[] data)
		{
			if (data == null)
				return false;
			lock (m_Lock)
			{
				OdObject obj;
				if (!m_Objects.TryGetValue(index, out obj) || subIndex > obj.Members.Length)
					return false;
				if (subIndex == 0 && obj.Members.Length == 1)
					obj.Members[0] = (byte[])data.Clone();
				else if (subIndex == 0)
				{
					if (data.Length != obj.Members.Sum(m => m.Length))
						return false;
					int offset = 0;
					for (int i = 0; i < obj.Members.Length; i++)
					{
						obj.Members[i] = data.Skip(offset).Take(obj.Members[i].Length).ToArray();
						offset += obj.Members[i].Length;
					}
				}
				else
					obj.Members[subIndex - 1] = (byte[])data.Clone();
				// MODE_BLK: the block goes to the target mode at once, so ACTUAL follows TARGET.
				if (obj.Name.EndsWith(".MODE_BLK") && subIndex <= 1)
					obj.Members[1] = (byte[])obj.Members[0].Clone();
				return true;
			}
		}

		public uint? IndexOf(string name)
		{
			lock (m_Lock)
			{
				foreach (KeyValuePair<uint, OdObject> entry in m_Objects)
					if (entry.Value.Name == name)
						return entry.Key;
				return null;
			}
		}

		/// <summary>Index and name of each object from the given index on, in index order.</summary>
		public List<KeyValuePair<uint, string>> Directory(uint fromIndex)
		{
			lock (m_Lock)
				return m_Objects.Where(e => e.Key >= fromIndex)
					.Select(e => new KeyValuePair<uint, string>(e.Key, e.Value.Name)).ToList();
		}

		/// <summary>
		/// The transmitter as it leaves the factory: the objects of transmitter_od.tsv with their initial values
		/// (both sensors Pt100 in °C with good status, hardware write lock off), its identity, and every block in
		/// Auto mode.
		/// </summary>
		public static CSimulatedDevice CreateTransmitter()
		{
			CSimulatedDevice device = new CSimulatedDevice();
			using (Stream stream = typeof(CSimulatedDevice).Assembly.GetManifestResourceStream("transmitter_od.tsv"))
			using (StreamReader reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					if (line.StartsWith("#") || line.Length == 0)
						continue;
					string[] cols = line.Split('\t');
					byte[][] members = new byte[int.Parse(cols[2])][];
					for (int i = 0; i < members.Length; i++)
						members[i] = cols.Length > 3 ? Value(cols[3].Split('|')[i]) : new byte[0];
					device.AddObject(uint.Parse(cols[0]), cols[1], members);
				}
			}
			device.Write(device.IndexOf("__resource_block_2_0.MANUFAC_ID").Value, 0, U32(0x452B48));
			device.Write(device.IndexOf("__resource_block_2_0.DEV_TYPE").Value, 0, U16(0x10CE));
			device.Write(device.IndexOf("__resource_block_2_0.DEV_REV").Value, 0, U8(0x02));
			foreach (KeyValuePair<uint, string> entry in device.Directory(0))
				if (entry.Value.EndsWith(".MODE_BLK"))
				{
					device.Write(entry.Key, 1, U8(ModeAuto));
					device.Write(entry.Key, 3, U8(ModeAuto | ModeOOS));
					device.Write(entry.Key, 4, U8(ModeAuto));
				}
			return device;
		}

		/// <summary>A member's initial value in transmitter_od.tsv: u8:, u16:, u32: (a number) or f: (a float).</summary>
		private static byte[] Value(string text)
		{
			string value = text.Substring(text.IndexOf(':') + 1);
			switch (text.Substring(0, text.IndexOf(':')))
			{
				case "u8": return U8(uint.Parse(value));
				case "u16": return U16(uint.Parse(value));
				case "u32": return U32(uint.Parse(value));
				default: return Float(float.Parse(value, System.Globalization.CultureInfo.InvariantCulture));
			}
		}

		public const byte ModeOOS = 0x80;
		public const byte ModeAuto = 0x08;

		public static byte[] U8(uint value) { return new byte[] { (byte)value }; }
		public static byte[] U16(uint value) { return new byte[] { (byte)(value >> 8), (byte)value }; }
		public static byte[] U32(uint value) { return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }; }
		public static byte[] Float(float value)
		{
			byte[] bytes = BitConverter.GetBytes(value);
			if (BitConverter.IsLittleEndian)
				Array.Reverse(bytes);
			return bytes;
		}
	}
}
