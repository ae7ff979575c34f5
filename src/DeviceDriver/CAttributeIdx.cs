namespace DeviceDriver.Types
{
	/// <summary>
	/// The layout of eAttributeIdx: which attributes are parameter values and which are DD methods.
	/// </summary>
	public static class CAttributeIdx
	{
		private const int ValueAttrOffset = 3712;

		/// <summary>The parameters (eParamIdx 0..1374) are the DD items from 437 on.</summary>
		internal const int NumParams = 1375;
		internal const int FirstParamItemId = 437;

		/// <summary>The attribute that holds a parameter's value: parameter + 3712.</summary>
		public static eAttributeIdx ParamIdx2ValueAttrIdx(eParamIdx param) { return (eAttributeIdx)((int)param + ValueAttrOffset); }
		public static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx attr) { return (eParamIdx)((int)attr - ValueAttrOffset); }
		public static bool IsValueAttrIdx(eAttributeIdx attr) { return (int)attr >= ValueAttrOffset && (int)attr < ValueAttrOffset + NumParams; }

		/// <summary>The parameter's attribute named attrIdx_&lt;parameter&gt;&lt;suffix&gt;, if there is one.</summary>
		internal static eAttributeIdx ParamAttr(eParamIdx param, string suffix)
		{
			eAttributeIdx attr;
			string name = param.ToString();
			if (name.StartsWith("idxParam_") && System.Enum.TryParse("attrIdx_" + name.Substring("idxParam_".Length) + suffix, out attr))
				return attr;
			return eAttributeIdx.noAttribute;
		}

		/// <summary>The DD method attributes: method definition attribute = 6757 + method item id, up to the last attribute.</summary>
		public static bool IsMethodAttrIdx(eAttributeIdx attr)
		{
			return attr >= eAttributeIdx.attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr
				&& attr <= eAttributeIdx.last_Attribute;
		}
	}
}
