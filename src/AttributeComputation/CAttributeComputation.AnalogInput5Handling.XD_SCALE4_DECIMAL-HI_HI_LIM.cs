#region Using Directives


using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;


using Types;


#endregion

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// This class represents all attribute value calculations
	/// </summary>
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region StartCompute Functions

// == PROJECT-HOOK Section =======================================================

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM10_XD_SCALE4_DECIMAL_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The handling value is final by this point. The download flag is checked first, then a
		// dataset state of 0, then write lock 1 together with bit 128 of the actual mode. All
		// three reads use the same idx, so online and offline values are never mixed.
		// CHANGE_LOCKED is cleared on every path, whether the result is ON or OFF.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Observers are told only after both the handling value and the flags are updated, so
			// a listener never sees the new handling together with a stale CHANGE_LOCKED flag.
			// Moving this call above the flag removal would break that order.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The rule is the same as for the other scale settings. A download flag of 1 turns editing
		// off without reading the other parameters. Otherwise editing is off when the dataset
		// state is 0. It is also off when write lock is 1 and the mode value masked with 128 is
		// non-zero. For example, 136 & 128 = 128 gives OFF, and 8 & 128 = 0 gives ON.
		// CHANGE_LOCKED is then cleared unconditionally.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// The notification comes last so subscribers read the finished handling and flag state
			// for this idx.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The flag is cleared after the handling decision and regardless of its outcome. The ON or
		// OFF result alone carries whether the setting is editable.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed once per computation, even when the handling value has not
			// changed.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The units index uses the same three checks as its neighbouring scale fields. Keep them
		// in step, or one field of the scale could become editable while the others stay off. The
		// dataset state is compared with exactly 0. Any other value passes on to the write lock
		// check.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Informing observers after the flag update keeps the displayed state consistent for
			// this idx.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The write lock counts only together with bit 128 of the actual mode. With write lock 1
		// and a mode value of 16, 16 & 128 = 0, so the setting stays ON. CHANGE_LOCKED is cleared
		// whatever the result.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Notification is the last step so that subscribers see both the value and the flags
			// already settled.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The grant field follows the common pattern: download first, then dataset state, then
		// write lock combined with the mode bit. The cast to CAttrValueBitEnum1 is needed because
		// the actual mode is read as a bit set, not a single enumeration value.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed after all state for this attribute and idx is written.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM12_GRANT_DENY2_DENY_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM12_GRANT_DENY2_DENY_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The deny field must give the same result as the grant field under the same device state,
		// so its condition is kept identical. CHANGE_LOCKED is cleared on every path.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Subscribers are notified only once the handling and flags are both final.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM13_IO_OPTS_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM13_IO_OPTS_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The rule is unchanged here. A download flag of 1 wins over everything else. Because that
		// check comes first, the dataset state and lock values are not read while the flag is 1.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// The notification follows the flag removal so listeners never act on a half-updated
			// attribute.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// Only the exact value 1 of the write lock counts as locked. Any other value makes the
		// mode bit irrelevant, because the && needs both conditions.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed after the flag update, in the same order as every sibling
			// computation.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM15_CHANNEL_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM15_CHANNEL_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The channel setting uses the common three-step rule. CHANGE_LOCKED is cleared regardless
		// of whether the handling became ON or OFF.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Notification comes last so that a redraw triggered by it reads the finished state.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM16_L_TYPE_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM16_L_TYPE_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// Bit 128 is tested with a bitwise AND, so other bits in the actual mode are ignored. For
		// example, 128 and 255 both give OFF when write lock is 1.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed once the handling and flags have been written for this idx.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// Same rule as the other block settings: download flag 1, dataset state 0, or write lock 1
		// with mode bit 128 set all give OFF. Every other combination gives ON. The flag is
		// cleared in every case.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Keep this after the flag removal so that subscribers see a consistent attribute.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The filter time uses the common rule unchanged. Any change to the conditions should be
		// made in all the sibling methods together, so the block stays uniform.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Notification is the final step of the computation.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1))

			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// Unlike the other settings in this block, this alarm setting is turned off by the write
		// lock alone; the operating mode is never read here. With write lock 1 it stays off even
		// when bit 128 of the actual mode is clear, such as a mode value of 8. Leave this branch
		// as it is when copying the common pattern from the other methods.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Observers learn of a handling that depends only on download, dataset state and write
			// lock. A change to the actual mode alone therefore never changes this result.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The alarm priority uses the mode-bit check, unlike the unacknowledged alarm field, which
		// uses the write lock alone. CHANGE_LOCKED is cleared regardless of the result.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed after the handling and flags are both updated.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------

		
// ----- CodeGen User Hook: attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM_cil_handling_HKUSERAREABEGIN ----- DO NOT modify this section ------

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PROJECT-HOOK section begin: attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM_cil_handling_attr
			// This area is used for this attribute only and will not be overwritten

		if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
			((CAttrValueHandling) me.AttributeGetValue(attr,idx)).value = eHandling.ReadOnly;
		else if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0) || 

		        ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) &&

		         ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 
		           128) != 0)))
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		else
			((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
		
		// The alarm limit follows the common three-step rule with the same idx for every read. The
		// flag is cleared on every path.
		me.AttributeDelFlags(attr, idx, (tAttributeFlags) 
			tAttributeFlags.attr_dirty_flag_mask);
			// Keep the notification last, so listeners read the completed state for this attribute
			// and idx.
			me.AttributeInformObservers(attr,idx);
		}

// ----- User Hook: strCompleteFunctionName ----- DO NOT modify this section ------


#endregion


	}
}
