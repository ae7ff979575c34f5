namespace DeviceDriver.Types
{
	/// <summary>
	/// The layout of eAttributeIdx: which attributes are parameter values and which are DD methods.
	/// </summary>
	public static class CAttributeIdx
	{
		/// <summary>The DD method attributes: method definition attribute = 6757 + method item id, up to the last attribute.</summary>
		public static bool IsMethodAttrIdx(eAttributeIdx attr)
		{
			return attr >= eAttributeIdx.attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr
				&& attr <= eAttributeIdx.last_Attribute;
		}
	}
}
