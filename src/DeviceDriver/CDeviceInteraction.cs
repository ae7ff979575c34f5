using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using log4net;
using Types;

namespace DeviceDriver.DeviceInteraction
{
	/// <summary>
	/// The parameter cache: the offline and the online dataset of every parameter with its flags. The online
	/// dataset is read from and written to the device through CSDKModule; every change is reported to the
	/// attribute computation, which recomputes the attributes that depend on it.
	/// </summary>
	public class CProducerConsumer : IDeviceInteractionProdCons_ForDDMethods
	{
		public enum eRefreshMode
		{
			_xONLINE,
			_xOFFLINE,
		}

		private struct tParamAddress
		{
			public string Block;
			public uint Param;
			public uint SubIndex;
			public string ValueClass;
		}

		private static readonly ILog log = LogManager.GetLogger(typeof(CProducerConsumer));
		private const int NumParams = CAttributeIdx.NumParams;
		private static readonly tParamAddress[] Addresses = LoadAddresses();

		private readonly CSDKModule m_SDKModule;
		private readonly IParamValue[][] m_Values = new IParamValue[2][];
		private readonly tParamFlags[] m_Flags = new tParamFlags[NumParams];
		private readonly int[][] m_Required = new int[][] { new int[NumParams], new int[NumParams] };
		private readonly Dictionary<string, uint> m_BlockStart = new Dictionary<string, uint>();
		private readonly object m_Lock = new object();
		private readonly List<eParamIdx> m_PendingReads = new List<eParamIdx>();
		private AttributeComputation.CProducerConsumer m_AttributeComputation;
		private CDeviceDriver.eExecutionMode m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

		public eRefreshMode RefreshMode = eRefreshMode._xONLINE;
		public bool UpDownloadActive = false;

		public CProducerConsumer(CSDKModule sdkModule)
		{
			m_SDKModule = sdkModule;
			for (int ds = 0; ds < 2; ds++)
			{
				m_Values[ds] = new IParamValue[NumParams];
				for (int p = 0; p < NumParams; p++)
					m_Values[ds][p] = NewValue(Addresses[p].ValueClass);
			}
			for (int p = 0; p < NumParams; p++)
				m_Flags[p] = tParamFlags.notAvailableOnline;
		}

		/// <summary>The attribute computation that is told of every change.</summary>
		public AttributeComputation.CProducerConsumer AttributeComputationProdCons
		{
			get { return m_AttributeComputation; }
			set { m_AttributeComputation = value; }
		}

		/// <summary>Device work is done at once on the calling thread, so nothing is ever pending.</summary>
		public bool IsThreadEmpty { get { return true; } }

		/// <summary>The cached value; an online value not read yet is read from the device first.</summary>
		public IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if (OnOffl == eOnOfflineIdx.ONLINE_INDEX && (DevParameterGetFlags(param) & tParamFlags.notAvailableOnline) != 0)
				ReadFromDevice(param, false);
			return m_Values[(int)OnOffl][(int)param];
		}

		public tParamType DevParameterGetValueType(eParamIdx param) { return ((CAttrValueSingleValueBase)m_Values[0][(int)param]).GetBaseType(); }

		/// <summary>Sets a value; an online value is written to the device, and the change reported.</summary>
		public void SetValue(eParamIdx param, eOnOfflineIdx OnOffl, object value, tSetValueCallBack callback = null)
		{
			IParamValue target = m_Values[(int)OnOffl][(int)param];
			int remnant = 0;
			byte[] bytes;
			try
			{
				bytes = ToBytes(target, value);
			}
			catch (FormatException)
			{
				EmitError("value of " + param + " not understood: " + value);
				if (callback != null)
					callback(eMethodExecStatus.meErrorAbort);
				return;
			}
			lock (m_Lock)
				target.SetValueBytes(bytes, ref remnant);
			if (OnOffl == eOnOfflineIdx.ONLINE_INDEX && !WriteToDevice(param))
				EmitError("write of " + param + " refused by the device");
			if (OnOffl == eOnOfflineIdx.ONLINE_INDEX)
				ReadRecordAgain(param);
			if (OnOffl == eOnOfflineIdx.OFFLINE_INDEX)
				SetFlags(param, tParamFlags.offline_modified_flag_mask | tParamFlags.fWrite_PV_Changed, true);
			DevParameterValueUpdate(param, OnOffl);
			if (callback != null)
				callback(eMethodExecStatus.DD_APP_STATUS_SUCCESS);
		}

		/// <summary>
		/// Drops a cached online value: it is read from the device again. An offline value has no device to
		/// come from: it stays, and the read is answered by its flags (busy, then response codes got).
		/// </summary>
		public void Destroy(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if (OnOffl == eOnOfflineIdx.ONLINE_INDEX)
				ReadFromDevice(param, true);
			else
				AnswerOfflineRead(param);
		}

		/// <summary>Transfers the parameter: the online dataset is read from the device again.</summary>
		public void DevParameterUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if (OnOffl == eOnOfflineIdx.ONLINE_INDEX)
				ReadFromDevice(param, true);
		}

		/// <summary>Announces a new value of the parameter to the attribute computation.</summary>
		public void DevParameterValueUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if (m_AttributeComputation != null)
				m_AttributeComputation.ValueUpdate(param, OnOffl);
		}

		/// <summary>Counts who needs the parameter; the first need of an online value reads it from the device.</summary>
		public void AddRequired(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			SetFlags(param, tParamFlags.parameter_used_flag_mask, true);
			if (m_Required[(int)OnOffl][(int)param]++ == 0 && OnOffl == eOnOfflineIdx.ONLINE_INDEX)
				ReadFromDevice(param, true);
		}

		public void DelRequired(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if (--m_Required[(int)OnOffl][(int)param] <= 0)
			{
				m_Required[(int)OnOffl][(int)param] = 0;
				if (m_Required[0][(int)param] == 0 && m_Required[1][(int)param] == 0)
					SetFlags(param, tParamFlags.parameter_used_flag_mask, false);
			}
		}

		public tParamFlags DevParameterGetFlags(eParamIdx param) { lock (m_Lock) return m_Flags[(int)param]; }
		/// <summary>Sets flags; a value flagged online-modified (copied from the offline dataset) is written to the device.</summary>
		public void DevParameterSetFlags(eParamIdx param, tParamFlags flags)
		{
			SetFlags(param, flags, true);
			if ((flags & tParamFlags.online_modified_flag_mask) != 0)
				WritePending(param);
		}
		public void DevParameterDelFlags(eParamIdx param, tParamFlags flags) { SetFlags(param, flags, false); }

		private void SetFlags(eParamIdx param, tParamFlags flags, bool set, eOnOfflineIdx OnOffl = eOnOfflineIdx.ONLINE_INDEX)
		{
			tParamFlags old;
			lock (m_Lock)
			{
				old = m_Flags[(int)param];
				m_Flags[(int)param] = set ? old | flags : old & ~flags;
				if (old == m_Flags[(int)param])
					return;
			}
			if (m_AttributeComputation != null)
				m_AttributeComputation.StatusFlagsUpdate(param, OnOffl, old, flags, set);
		}

		/// <summary>
		/// An offline read is busy at once; once the attribute computation has told the observers, it has
		/// its response (one helper thread answers all reads pending by then).
		/// </summary>
		private void AnswerOfflineRead(eParamIdx param)
		{
			SetFlags(param, tParamFlags.fResponseCodesGot, false, eOnOfflineIdx.OFFLINE_INDEX);
			SetFlags(param, tParamFlags.fIsBusy, true, eOnOfflineIdx.OFFLINE_INDEX);
			lock (m_PendingReads)
			{
				m_PendingReads.Add(param);
				if (m_PendingReads.Count > 1)
					return;
			}
			ThreadPool.QueueUserWorkItem(delegate
			{
				do
					Thread.Sleep(20);
				while (m_AttributeComputation != null && !m_AttributeComputation.IsThreadEmpty);
				eParamIdx[] answered;
				lock (m_PendingReads)
				{
					answered = m_PendingReads.ToArray();
					m_PendingReads.Clear();
				}
				foreach (eParamIdx p in answered)
				{
					SetFlags(p, tParamFlags.fIsBusy, false, eOnOfflineIdx.OFFLINE_INDEX);
					SetFlags(p, tParamFlags.fResponseCodesGot, true, eOnOfflineIdx.OFFLINE_INDEX);
				}
			});
		}

		public short DevParameterGetTLOId(eParamIdx param) { return (short)((int)param + CAttributeIdx.FirstParamItemId); }
		public uint DevParameterGetResponsecode(eParamIdx param) { return 0; }
		/// <summary>The parameter's name as the host knows it (its eParamIdx name), e.g. for the device value a method lets the user edit.</summary>
		public string DevParameterGetName(eParamIdx param) { return param.ToString(); }

		/// <summary>The pre-edit actions of a parameter: attribute attrIdx_&lt;parameter&gt;_cil_pre_edit_actions_attr.</summary>
		public eAttributeIdx DevParameterGetPreEditActionsIdx(eParamIdx param) { return CAttributeIdx.ParamAttr(param, "_cil_pre_edit_actions_attr"); }
		public eAttributeIdx DevParameterGetPostEditActionsIdx(eParamIdx param) { return CAttributeIdx.ParamAttr(param, "_cil_post_edit_actions_attr"); }
		public eAttributeIdx DevParameterGetPostReadActionsIdx(eParamIdx param) { return CAttributeIdx.ParamAttr(param, "_cil_post_read_actions_attr"); }

		public bool IsOverRefreshTimeAnyThread(eParamIdx param) { return false; }

		public void TraceOut_ParamFlags(tParamFlags flags, eOnOfflineIdx OnOffl, ref StringBuilder info) { info.Append(flags); }

		public void EmitError(string message) { log.Error(message); }

		public CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode mode)
		{
			CDeviceDriver.eExecutionMode previous = m_ExecutionMode;
			m_ExecutionMode = mode;
			return previous;
		}

		#region device access
		/// <summary>Reads the online value from the device (a local parameter has none, a value waiting to be written is kept) and reports it.</summary>
		private void ReadFromDevice(eParamIdx param, bool report)
		{
			uint index;
			if (RefreshMode == eRefreshMode._xOFFLINE || !TryAddress(param, out index) || !WritePending(param))
				return;
			byte[] data = m_SDKModule.Read(index, Addresses[(int)param].SubIndex);
			if (data == null)
				return;
			int remnant = 0;
			lock (m_Lock)
				m_Values[1][(int)param].SetValueBytes(data, ref remnant);
			SetFlags(param, tParamFlags.notAvailableOnline, false);
			if (report && m_AttributeComputation != null)
				m_AttributeComputation.PostReadActions(param);
			if (report)
				DevParameterValueUpdate(param, eOnOfflineIdx.ONLINE_INDEX);
		}

		/// <summary>The device may change other elements of a record when one is written (MODE_BLK.ACTUAL follows TARGET).</summary>
		private void ReadRecordAgain(eParamIdx param)
		{
			tParamAddress address = Addresses[(int)param];
			if (address.Block == null || address.SubIndex == 0)
				return;
			for (int p = 0; p < NumParams; p++)
				if (p != (int)param && Addresses[p].Block == address.Block && Addresses[p].Param == address.Param)
					ReadFromDevice((eParamIdx)p, true);
		}

		private bool WriteToDevice(eParamIdx param)
		{
			uint index;
			if (RefreshMode == eRefreshMode._xOFFLINE || !TryAddress(param, out index))
				return true;
			byte[] data = m_Values[1][(int)param].GetValueBytes();
			uint sub = Addresses[(int)param].SubIndex;
			return (sub == 0 ? m_SDKModule.WriteIndex(index, data) : m_SDKModule.WriteSubIndex(index, sub, data)).ErrorClass == 0;
		}

		/// <summary>Writes a value flagged online-modified, then clears the flag; false while it still waits to be written.</summary>
		private bool WritePending(eParamIdx param)
		{
			if ((DevParameterGetFlags(param) & tParamFlags.online_modified_flag_mask) == 0)
				return true;
			if (!WriteToDevice(param))
				return false;
			SetFlags(param, tParamFlags.online_modified_flag_mask, false);
			return true;
		}

		/// <summary>OD index of a device parameter: its block's start index (found through GetOD) + its number.</summary>
		private bool TryAddress(eParamIdx param, out uint index)
		{
			index = 0;
			tParamAddress address = Addresses[(int)param];
			if (address.Block == null)
				return false;
			uint start;
			lock (m_BlockStart)
				if (!m_BlockStart.TryGetValue(address.Block, out start))
				{
					SDKFFPROTOCOLLib.SDKFFObjectDescription[] od = m_SDKModule.GetOD(address.Block);
					if (od == null)
						return false;
					m_BlockStart[address.Block] = start = od[0].Index;
				}
			index = start + address.Param;
			return true;
		}
		#endregion

		/// <summary>A new value of the class param_table.tsv names (DeviceDriver.Types.*); an octet string if none.</summary>
		private static IParamValue NewValue(string valueClass)
		{
			Type type = string.IsNullOrEmpty(valueClass) ? typeof(CParamValueString) : typeof(CParamValueString).Assembly.GetType("DeviceDriver.Types." + valueClass, true);
			return (IParamValue)Activator.CreateInstance(type, true);
		}

		/// <summary>The wire bytes of a new value given as bytes, a value object, a string or a number.</summary>
		private static byte[] ToBytes(IParamValue target, object value)
		{
			if (value is byte[])
				return (byte[])value;
			if (value is IParamValue)
				return ((IParamValue)value).GetValueBytes();
			if (target is CParamValueString)
				return CDeviceDriver.ConvertStringToByteArray(Convert.ToString(value));
			if (target is CAttrValueReal4)
				return CWireUnsigned.RealBytes(Convert.ToSingle(value), 4);
			if (target is CAttrValueReal8)
				return CWireUnsigned.RealBytes(Convert.ToDouble(value), 8);
			return CWireUnsigned.ToBytes(unchecked((ulong)Convert.ToInt64(value)), target.GetValueBytes().Length);
		}

		/// <summary>param_table.tsv: block and slot (PARAMn[.memberm]) of each parameter; LOCALn are not on the device.</summary>
		private static tParamAddress[] LoadAddresses()
		{
			tParamAddress[] table = new tParamAddress[NumParams];
			using (Stream stream = typeof(CProducerConsumer).Assembly.GetManifestResourceStream("param_table.tsv"))
			using (StreamReader reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					if (line.StartsWith("#"))
						continue;
					string[] cols = line.Split('\t');
					int p = int.Parse(cols[0]);
					table[p].ValueClass = cols[3];
					string slot = cols[2];
					int member = slot.IndexOf(".member", StringComparison.Ordinal);
					string head = member < 0 ? slot : slot.Substring(0, member);
					if (head.StartsWith("PARAM") || head.StartsWith("CHAR"))
					{
						table[p].Block = cols[1];
						string digits = head.Substring(head.StartsWith("PARAM") ? 5 : 4).Split('_')[0];
						table[p].Param = head.StartsWith("CHAR") ? 0 : uint.Parse(digits);
						table[p].SubIndex = member < 0 ? 0 : uint.Parse(slot.Substring(member + 7));
					}
				}
			}
			return table;
		}
	}
}
