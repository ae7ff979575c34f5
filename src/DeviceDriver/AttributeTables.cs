using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;
using Types;

namespace DeviceDriver.Types
{
	/// <summary>Computes one attribute of one dataset (a StartCompute_* function or a DD method).</summary>
	public delegate void tStartCompute(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx);

	/// <summary>An inclusive range Low..High into a table; empty when High is below Low.</summary>
	public struct tDependendAttributes
	{
		public int Low;
		public int High;

		public tDependendAttributes(int low, int high) { Low = low; High = high; }

		public static readonly tDependendAttributes Empty = new tDependendAttributes(0, -1);

		public bool isEmpty() { return High < Low; }
	}

	/// <summary>The constant part of an attribute: how it is computed, its initial value, what it needs.</summary>
	public struct tAttribute_const
	{
		public tStartCompute StartCompute;
		public CAttributeValueBase initvalue;
		public tDependendAttributes RequiredForCompute;

		public int getSizeNetto() { return IntPtr.Size * 2 + sizeof(int) * 2; }
	}

	/// <summary>The variable part of an attribute, per dataset: value, flags, observers, available inputs.</summary>
	public struct tAttribute_var
	{
		private IAttributeValueBase[] m_Value;
		private tAttributeFlags[] m_Flags;
		private List<tObserverCallBack>[] m_Observers;
		private short[] m_NumAvailableRequired;

		public void InitObserver() { m_Observers = new List<tObserverCallBack>[] { new List<tObserverCallBack>(), new List<tObserverCallBack>() }; }
		public void InitFlags() { m_Flags = new tAttributeFlags[2]; }
		public void InitNumAvailableRequired() { m_NumAvailableRequired = new short[2]; }
		public void InitValue() { m_Value = new IAttributeValueBase[2]; }
		public void InitValue(eOnOfflineIdx OnOffl, IAttributeValueBase value) { m_Value[(int)OnOffl] = value; }

		public IAttributeValueBase GetValue(eOnOfflineIdx OnOffl) { return m_Value[(int)OnOffl]; }
		public void SetValue(eOnOfflineIdx OnOffl, CAttributeValueBase value) { m_Value[(int)OnOffl] = value; }

		public tAttributeFlags GetFlags(eOnOfflineIdx OnOffl) { return m_Flags[(int)OnOffl]; }
		public void SetFlags(eOnOfflineIdx OnOffl, tAttributeFlags flags) { m_Flags[(int)OnOffl] |= flags; }
		public void DelFlags(eOnOfflineIdx OnOffl, tAttributeFlags flags) { m_Flags[(int)OnOffl] &= ~flags; }

		public short GetNumAvailableRequired(eOnOfflineIdx OnOffl) { return m_NumAvailableRequired[(int)OnOffl]; }
		public void IncNumAvailableRequired(eOnOfflineIdx OnOffl) { m_NumAvailableRequired[(int)OnOffl]++; }
		public void DecNumAvailableRequired(eOnOfflineIdx OnOffl) { m_NumAvailableRequired[(int)OnOffl]--; }

		public void AddObserver(eOnOfflineIdx OnOffl, tObserverCallBack observer) { lock (m_Observers) m_Observers[(int)OnOffl].Add(observer); }
		public void DelObserver(eOnOfflineIdx OnOffl, tObserverCallBack observer) { lock (m_Observers) m_Observers[(int)OnOffl].Remove(observer); }
		public int CountObserver(eOnOfflineIdx OnOffl) { lock (m_Observers) return m_Observers[(int)OnOffl].Count; }

		public void InformObservers(eOnOfflineIdx OnOffl, eAttributeIdx attr, DeviceDriver.DeviceInteraction.CProducerConsumer deviceInteraction)
		{
			tObserverCallBack[] observers;
			lock (m_Observers)
				observers = m_Observers[(int)OnOffl].ToArray();
			foreach (tObserverCallBack observer in observers)
				InformOneObserver(observer, OnOffl, attr, deviceInteraction);
		}

		/// <summary>Tells the observer the value with the attribute's flags and, for a parameter value, the parameter's flags.</summary>
		public void InformOneObserver(tObserverCallBack observer, eOnOfflineIdx OnOffl, eAttributeIdx attr, DeviceDriver.DeviceInteraction.CProducerConsumer deviceInteraction)
		{
			tParamFlags paramflags = CAttributeIdx.IsValueAttrIdx(attr)
				? deviceInteraction.DevParameterGetFlags(CAttributeIdx.ValueAttrIdx2ParamIdx(attr)) : 0;
			observer(m_Value[(int)OnOffl], m_Flags[(int)OnOffl], paramflags, (int)attr, OnOffl);
		}

		public int getSizeNetto() { return IntPtr.Size * 4; }
	}

	/// <summary>Variable part of a menu item (no state is kept for menus yet).</summary>
	public struct tMenuItem_var { }

	/// <summary>The parameter tables: which attributes each parameter's value feeds (param_dependents.tsv).</summary>
	public static class eParamIdxConvinient
	{
		public const eParamIdx __DDC__DATASETMODIFIED = eParamIdx.idxParam___DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED;

		/// <summary>Empty: every attribute counts as computable at once (no availability bookkeeping).</summary>
		public static readonly eParamIdx[] RequiredForCompute = new eParamIdx[0];
	}

	public static class eAttributeIdxConvinient
	{
		public static readonly eAttributeIdx[] DependendAttributes;
		public static readonly tDependendAttributes[] ParamDependendAttributesUnion;

		/// <summary>A parameter's own value attribute comes first in its range, then the attributes whose computation reads it.</summary>
		static eAttributeIdxConvinient()
		{
			Dictionary<eParamIdx, string[]> readers = new Dictionary<eParamIdx, string[]>();
			using (Stream stream = typeof(eAttributeIdxConvinient).Assembly.GetManifestResourceStream("param_dependents.tsv"))
			using (StreamReader reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					string[] cols = line.Split('\t');
					eParamIdx param;
					if (!line.StartsWith("#") && Enum.TryParse(cols[0], out param))
						readers[param] = cols[1].Split(',');
				}
			}
			List<eAttributeIdx> all = new List<eAttributeIdx>();
			ParamDependendAttributesUnion = new tDependendAttributes[CAttributeIdx.NumParams];
			for (int p = 0; p < ParamDependendAttributesUnion.Length; p++)
			{
				int low = all.Count;
				all.Add(CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)p));
				string[] names;
				if (readers.TryGetValue((eParamIdx)p, out names))
					foreach (string name in names)
					{
						eAttributeIdx attr;
						if (Enum.TryParse(name, out attr) && CAttributeIdx_const.Attribute_const[(int)attr].StartCompute != null)
							all.Add(attr);
					}
				ParamDependendAttributesUnion[p] = new tDependendAttributes(low, all.Count - 1);
			}
			DependendAttributes = all.ToArray();
		}
	}

	/// <summary>
	/// The constant part of all 7799 attributes. Each StartCompute_X of CAttributeComputation and each
	/// DDMethod_X of CDDMethod computes attribute X; its initial value follows from the kind of attribute.
	/// The unit lists and unit labels (UnitTables.cs) are constant attributes with an initial value only.
	/// Parameter value attributes are kept up to date by StartComputeGeneric4ConstValue.
	/// </summary>
	public static class CAttributeIdx_const
	{
		public static readonly tAttribute_const[] Attribute_const = Build();

		private static tAttribute_const[] Build()
		{
			tAttribute_const[] table = new tAttribute_const[(int)eAttributeIdx.maxAttribute];
			for (int i = 0; i < table.Length; i++)
				table[i].RequiredForCompute = tDependendAttributes.Empty;
			const BindingFlags all = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
			List<MethodInfo> methods = new List<MethodInfo>(typeof(CAttributeComputation).GetMethods(all));
			methods.AddRange(typeof(CDDMethod).GetMethods(all));
			foreach (MethodInfo method in methods)
			{
				string name = method.Name.StartsWith("StartCompute_") ? method.Name.Substring("StartCompute_".Length)
					: method.Name.StartsWith("DDMethod_") ? method.Name.Substring("DDMethod_".Length) : null;
				eAttributeIdx attr;
				if (name == null || !Enum.IsDefined(typeof(eAttributeIdx), name) || !Enum.TryParse(name, out attr))
					continue;
				table[(int)attr].StartCompute = (tStartCompute)Delegate.CreateDelegate(typeof(tStartCompute), method);
			}
			foreach (string name in Enum.GetNames(typeof(eAttributeIdx)))
				if (name.StartsWith("attrIdx_"))
					table[(int)Enum.Parse(typeof(eAttributeIdx), name)].initvalue = InitValue(name);
			foreach (eParamIdx list in CUnitTables.UnitLists)
				table[(int)CAttributeIdx.ParamAttr(list, "_enumerated")].initvalue = new CAttrValueEnumList(CUnitTables.FirstItem(list), CUnitTables.ListSize(list));
			foreach (CUnitTables.tUnit unit in CUnitTables.Units)
				table[(int)unit.Label].initvalue = new CAttrValueStringId { value = (uint)unit.Text };
			tStartCompute generic = (tStartCompute)Delegate.CreateDelegate(typeof(tStartCompute),
				typeof(CAttributeComputation).GetMethod("StartComputeGeneric4ConstValue", all));
			for (int p = 0; p < CAttributeIdx.NumParams; p++)
				table[(int)CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)p)].StartCompute = generic;
			return table;
		}

		/// <summary>The value a computation of this kind of attribute writes into.</summary>
		private static CAttributeValueBase InitValue(string name)
		{
			if (name.EndsWith("_cil_handling_attr"))
				return new CAttrValueHandling();
			if (name.EndsWith("_cil_validity_attr"))
				return new CAttrValueBoolean(true);
			if (name.EndsWith("_cil_constant_unit_attr") || name.EndsWith("_cil_unit_relation_attr"))
				return new CAttrValueStringId();
			if (name.EndsWith("_LIM_NOTIFY_cil_maximum_value_attr_0"))
				return new CAttrValueUnsignedInteger1();
			if (name.EndsWith("_cil_minimum_value_attr_0") || name.EndsWith("_cil_maximum_value_attr_0"))
				return new CAttrValueReal4();
			if (name.EndsWith("_enumerated"))
				return ListOf<CAttrValueEnumList.eEnumeratorsFirstIdx>(name.Substring("attrIdx_".Length, name.Length - "attrIdx__enumerated".Length) + "_enumlist",
					(first, size) => new CAttrValueEnumList(first, size));
			if (name.EndsWith("_actions_attr"))
				return ListOf<CAttrValueActions.eActionsFirstIdx>(name, (first, size) => new CAttrValueActions(first, size));
			return null;
		}

		/// <summary>A list value starting at the named first item, as long as the gap to the next list.</summary>
		private static CAttributeValueBase ListOf<T>(string first, Func<T, ushort, CAttributeValueBase> create) where T : struct
		{
			T start;
			if (!Enum.TryParse(first, out start))
				return null;
			int next = int.MaxValue;
			foreach (T other in Enum.GetValues(typeof(T)))
				if (Convert.ToInt32(other) > Convert.ToInt32(start) && Convert.ToInt32(other) < next)
					next = Convert.ToInt32(other);
			return create(start, (ushort)(next - Convert.ToInt32(start)));
		}
	}
}
