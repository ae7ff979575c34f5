using System;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeIdTable
{
	/// <summary>
	/// Looks up the attributes of the device description's top-level objects (TLOs) by their DD item id.
	/// </summary>
	public static class CAttributeIdTable
	{
		/// <summary>Attribute of the method definition of method item id = item id + this offset.</summary>
		internal const int MethodAttributeOffset = 6757;

		/// <summary>
		/// Attribute n of a TLO: 2 the method definition of a method, 7 the value of a variable, 8 its enumeration list; noAttribute
		/// where the TLO has no such attribute.
		/// </summary>
		public static eAttributeIdx GetTLOAttributeId(short TLOId, int n)
		{
			eAttributeIdx actions;
			if ((n == 4 || n == 5) && GetTLOKind(TLOId) == eTLOKind.TLO_MENU
				&& Enum.TryParse("attrIdx_" + Menus[TLOId - 1] + (n == 4 ? "_cil_pre_edit_actions_attr" : "_cil_post_edit_actions_attr"), out actions))
				return actions;
			if (n == 2 && GetTLOKind(TLOId) == eTLOKind.TLO_METHOD)
				return (eAttributeIdx)(TLOId + MethodAttributeOffset);
			bool isParam = TLOId >= CAttributeIdx.FirstParamItemId && TLOId < CAttributeIdx.FirstParamItemId + CAttributeIdx.NumParams;
			if (n == 7 && isParam)
				return CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)(TLOId - CAttributeIdx.FirstParamItemId));
			if (n == 8 && isParam)
				return CAttributeIdx.ParamAttr((eParamIdx)(TLOId - CAttributeIdx.FirstParamItemId), "_enumerated");
			return eAttributeIdx.noAttribute;
		}

		/// <summary>
		/// The value attribute of a parameter named "BLOCK.0.NAME" (e.g. "__DDC_ADDONS.0.__DDC__DATASETSTATE");
		/// noAttribute for a parameter the driver does not know by that name.
		/// </summary>
		public static eAttributeIdx GetParameterValueAttribute(string name)
		{
			foreach (eParamIdx param in Enum.GetValues(typeof(eParamIdx)))
			{
				string[] parts = param.ToString().Split(new[] { "_PARAM", "_LOCAL", "_CHAR" }, 2, StringSplitOptions.None);
				if (parts.Length < 2 || !parts[0].StartsWith("idxParam_") || !parts[0].EndsWith("_0"))
					continue;
				string block = parts[0].Substring("idxParam_".Length, parts[0].Length - "idxParam_".Length - 2);
				string rest = parts[1].Substring(parts[1].IndexOf('_') + 1);
				if (string.Equals(block + ".0." + rest, name, StringComparison.OrdinalIgnoreCase))
					return CAttributeIdx.ParamIdx2ValueAttrIdx(param);
			}
			return eAttributeIdx.noAttribute;
		}

		/// <summary>The method definition attribute of a DD method named "BLOCK.0.METHOD.NAME".</summary>
		public static eAttributeIdx GetDDMethodDefinitionAttribute(string name)
		{
			string[] parts = name.Split('.');
			foreach (eAttributeIdx attr in Enum.GetValues(typeof(eAttributeIdx)))
			{
				string s = attr.ToString();
				if (CAttributeIdx.IsMethodAttrIdx(attr) && s.EndsWith("_" + parts[parts.Length - 1] + "_cil_method_definition_attr", StringComparison.OrdinalIgnoreCase)
					&& s.StartsWith("attrIdx_" + parts[0] + "_" + parts[1] + "_METHOD", StringComparison.OrdinalIgnoreCase))
					return attr;
			}
			return eAttributeIdx.noAttribute;
		}

		/// <summary>
		/// The menus, TLOs 1..94 in the order of eMenuItemListIdx (the code names no item id of a menu; the ids below
		/// the first method's, 110, are used by nothing else here). Attribute 4 of a menu: its pre-edit (enter)
		/// actions, 5: its post-edit (exit) actions.
		/// </summary>
		private static readonly string[] Menus = Array.ConvertAll(Array.FindAll(Enum.GetNames(typeof(eMenuItemListIdx)), m => m.EndsWith(MenuItems)),
			m => m.Substring("attrIdx_".Length, m.Length - "attrIdx_".Length - MenuItems.Length));
		private const string MenuItems = "_cil_menu_items_attr";

		/// <summary>The TLO id of a menu named like "__DDC_addons_0_MENU2___DDC__download_menu"; 0 for no such menu.</summary>
		public static short GetMenuTLOId(string menu) { return (short)(Array.IndexOf(Menus, menu) + 1); }

		public static eTLOKind GetTLOKind(short TLOId)
		{
			if (TLOId >= 1 && TLOId <= Menus.Length)
				return eTLOKind.TLO_MENU;
			eAttributeIdx attr = (eAttributeIdx)(TLOId + MethodAttributeOffset);
			if (Enum.IsDefined(typeof(eAttributeIdx), attr) && CAttributeIdx.IsMethodAttrIdx(attr))
				return eTLOKind.TLO_METHOD;
			return eTLOKind.TLO_UNKNOWN;
		}
	}
}
