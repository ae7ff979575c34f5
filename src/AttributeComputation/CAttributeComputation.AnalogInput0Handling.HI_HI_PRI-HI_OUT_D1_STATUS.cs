/*
 * Computes the access handling of a run of analog-input attributes, ReadOnly or ReadWrite, from
 * device parameter values, with one static method per attribute taking the owning
 * CAttributeComputation as me plus the attribute and idx. Each method reads parameters through
 * me.m_DeviceInteraction for the same idx and writes the chosen eHandling into the attribute's
 * CAttrValueHandling. It then clears the attribute's dirty flag and informs its observers, in that
 * order. Most methods share one rule. The four UNACKNOWLEDGED methods drop the mode-bit test, so a
 * write lock alone makes them read-only.
 */
using DeviceDriver.Types;
using Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation {
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {


		/// <summary>
		/// Sets the handling of attr from up to four device parameters read at idx. It is static
		/// with the instance passed in as me, and every sibling below has this same signature and
		/// body shape.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// The first test wins: DOWNLOAD_ACTIVE equal to exactly 1 forces ReadOnly before any
			// other parameter is read. Any other value, including 2, falls through to the second
			// test.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		// This runs after the value has been written, so the dirty flag is cleared only once
    		// the attribute holds its new handling.
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Notification comes last, so an observer reading the attribute or its flags during
			// the callback sees the new handling with the dirty flag already cleared.
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Computes HI_HI_LIM handling with exactly the rule of the method above. A change to that
		/// rule must be repeated in each copy, since none of them calls a shared helper.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// The second test gives ReadOnly when DATASETSTATE is 0, or when WRITE_LOCK is 1 and
			// the mode value has bit 0x80 set. Example: with DATASETSTATE 3 and WRITE_LOCK 1, mode
			// 0x88 gives 0x88 & 0x80 = 0x80, so ReadOnly, while mode 0x08 gives 0 and so
			// ReadWrite.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		// Both branches reach this call, so the flag is cleared whichever handling was chosen.
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed even when the computed handling equals the previous one,
			// because no comparison is made.
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same rule for HI_PRI. Because || and &amp;&amp; short-circuit, WRITE_LOCK is read only
		/// when DATASETSTATE is nonzero, and the mode parameter only when WRITE_LOCK is 1.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// Each parameter value is hard-cast to CAttrValueEnum1 or CAttrValueBitEnum1. If
			// DevParameterGetValue returns another type, the cast throws InvalidCastException, and
			// then neither the handling write, the flag clear nor the notification runs.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same rule for HI_LIM. Every read uses the caller's idx, so the handling comes from
		/// parameters at the same idx as the attribute being computed.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// Worked case: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give ReadOnly from the first
			// operand of the ||. WRITE_LOCK and mode are then not read at all.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same rule for LO_PRI.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 0 give ReadWrite. The
			// && is already false, so the mode value is never read.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same rule for LO_LIM.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// A write lock alone does not make this attribute read-only, because the mode bit 0x80
			// must also be set. This differs from the UNACKNOWLEDGED methods further down.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same rule for LO_LO_PRI.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// The attribute value object is fetched again in each branch and cast to
			// CAttrValueHandling. Only the selected branch runs, so exactly one handling write
			// occurs per call.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same rule for LO_LO_LIM, the last of the priority and limit attributes in this file.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Computes HI_HI_ALM1_UNACKNOWLEDGED handling with a shorter rule. The mode parameter is
		/// never read, so WRITE_LOCK equal to 1 alone makes the attribute read-only.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 2 and WRITE_LOCK 1 give ReadOnly here
			// whatever the mode value. The limit and priority methods would give ReadWrite for the
			// same inputs with mode 0x00.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		// The flag is cleared and observers are informed as in the full-rule methods; only the
    		// condition differs.
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same shortened rule for HI_ALM1_UNACKNOWLEDGED.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// ReadWrite results only when DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not 0 and
			// WRITE_LOCK is not 1.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same shortened rule for LO_ALM1_UNACKNOWLEDGED.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// This makes at most three parameter reads, and with DOWNLOAD_ACTIVE equal to 1 it
			// makes just one.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same shortened rule for LO_LO_ALM1_UNACKNOWLEDGED, the last method without the mode-bit
		/// test.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// Only the value 0 of DATASETSTATE counts as read-only here; every nonzero value
			// passes on to the WRITE_LOCK test.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// FSAFE_TYPE returns to the full rule, including the test of mode bit 0x80.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// The WRITE_LOCK and mode conditions are grouped inside their own parentheses, so
			// DATASETSTATE 0 gives ReadOnly by itself without needing the lock.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Same full rule for FSAFE_VAL.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// Worked case: DOWNLOAD_ACTIVE 1 gives ReadOnly even when DATASETSTATE is nonzero and
			// WRITE_LOCK is 0.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// Handling for the status part of HIHI_OUT under the full rule. The value part below is
		/// computed identically, so for the same parameter values both end with the same handling.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// The mode value is read as CAttrValueBitEnum1 and only its 0x80 bit is tested. Other
			// bits do not affect the result, so mode 0x7F gives 0x7F & 0x80 = 0, which does not
			// lock.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// The value part of HIHI_OUT shares its PARAM39 prefix with the status method above and
		/// gives the same result for the same inputs.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// Any exception from DevParameterGetValue or a cast leaves the attribute's handling,
			// dirty flag and observers untouched, because the writes come after the reads.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		} 
		/// <summary>
		/// HI_OUT_D1_STATUS, the last method in this file, uses the full rule.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx) { 
			// The priority is download activity first, then dataset state, then the write lock
			// combined with the mode bit. Reordering these tests would change which parameters are
			// read, though not which handling results.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)
				&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x80)!=0)))
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
    		// The dirty flag is cleared here on both the ReadOnly and ReadWrite paths, as in every
    		// method of this file.
    		me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Notification ends the call. The method returns nothing, so callers learn the result
			// only from the attribute or through its observers.
			me.AttributeInformObservers(attr, idx);
		} 	}}
