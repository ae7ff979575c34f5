/*
 * Computes whether each of a run of analog_input_block_4 attributes, from LO_LIM through
 * LOLO_OUT_D2_VALUE, is ReadOnly or ReadWrite. Each one is a static handler that receives the
 * owning CAttributeComputation as me, plus the attribute and its on/offline index. Every handler
 * reads a few device parameters through me.m_DeviceInteraction for that same idx, writes the
 * result into the CAttrValueHandling returned by AttributeGetValue, clears the dirty flag and then
 * informs observers. DOWNLOAD_ACTIVE equal to 1 or DATASETSTATE equal to 0 makes any of them
 * ReadOnly. The four ALM1_UNACKNOWLEDGED handlers are also locked by WRITE_LOCK equal to 1 alone,
 * while all the others lock on WRITE_LOCK only when bit 128 of MODE_BLK2_ACTUAL is also set.
 */
namespace DeviceDriver.AttributeComputation
{
    using DeviceDriver.Types;
    using global::Types;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// The method is static, so the instance arrives as me. attr and idx select the attribute
        /// and its online or offline copy, and the same idx is passed to every parameter read, so
        /// each copy is judged from its own data. The method returns nothing; its result is one of
        /// two eHandling values, stored on the attribute and reported only through observers.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first matching branch wins, and DOWNLOAD_ACTIVE equal to 1 forces ReadOnly
            // before anything else is read. Otherwise ReadOnly follows if DATASETSTATE is 0, or if
            // WRITE_LOCK is 1 and MODE_BLK2_ACTUAL has bit 128 set; ReadWrite is chosen only when
            // neither holds. Because || and && short-circuit, WRITE_LOCK is read only when
            // DATASETSTATE is nonzero, and the mode only when WRITE_LOCK is 1. Each cast to
            // CAttrValueEnum1 or CAttrValueBitEnum1 throws InvalidCastException if the returned
            // object is of another type.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            // The dirty bits are removed only after the new handling has been written, so the flag
            // is never cleared while the previous handling is still in place.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed last, once both the value and the flags are final. Calling
            // this earlier would let them read the previous handling or an attribute still marked
            // dirty.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler uses the same mode-gated rule as LO_LIM. The conditions are written out
        /// separately in each handler, so a change to the rule has to be repeated in every copy
        /// meant to follow it.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0x08.
            // Here 0x08 & 128 is 0, so the second condition fails and the attribute becomes
            // ReadWrite even though WRITE_LOCK is set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            // Every handler follows the same order here: value first, then flags, then observers.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler uses the mode-gated rule again, exactly as LO_LIM and LO_LO_PRI do.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Worked case: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give ReadOnly at once. WRITE_LOCK
            // and MODE_BLK2_ACTUAL are not read at all, so neither their values nor their types
            // can affect this outcome.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This is the first of the four ALM1_UNACKNOWLEDGED handlers, which drop the
        /// MODE_BLK2_ACTUAL test. WRITE_LOCK equal to 1 is enough on its own for ReadOnly, and the
        /// mode parameter is never read in these handlers.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0x08.
            // A mode-gated handler would give ReadWrite, but this one gives ReadOnly because its
            // second condition is only DATASETSTATE == 0 || WRITE_LOCK == 1. With WRITE_LOCK 0 the
            // result is ReadWrite.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler uses the write-lock-only rule, identical to the HI_HI_ALM1_UNACKNOWLEDGED
        /// handler, with no dependence on the block mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler also uses the write-lock-only rule shared by the ALM1_UNACKNOWLEDGED
        /// handlers.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This is the last handler with the write-lock-only rule; from FSAFE_TYPE onward, the mode
        /// check on WRITE_LOCK returns.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // WRITE_LOCK is compared with exactly 1, so any other value leaves the attribute
            // ReadWrite, unless DOWNLOAD_ACTIVE is 1 or DATASETSTATE is 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler returns to the mode-gated rule: WRITE_LOCK makes the attribute read-only
        /// only while bit 128 of MODE_BLK2_ACTUAL is set.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Worked case, with DOWNLOAD_ACTIVE 0 and DATASETSTATE nonzero: WRITE_LOCK 1 and
            // MODE_BLK2_ACTUAL 0x88 give 0x88 & 128 = 128, which is nonzero, so the result is
            // ReadOnly. With 0x7F the mask gives 0 and the result is ReadWrite.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler uses the same mode-gated rule as FSAFE_TYPE, so the two are always given
        /// the same handling for a given parameter state.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DATASETSTATE is tested for exactly 0, so any nonzero value, not only 1, lets
            // WRITE_LOCK and the mode decide.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// The OUT_D1_STATUS and OUT_D2_VALUE handlers for HIHI, HI, LO and LOLO all use the
        /// mode-gated rule. The status and value of each output therefore always get the same
        /// handling for a given parameter state.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE equal to 1 overrides everything else. Even with DATASETSTATE nonzero
            // and WRITE_LOCK 0, the result is ReadOnly.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler's rule is identical to that of its D1_STATUS partner just above.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler uses the mode-gated rule for the HI output status.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler's rule is identical to that of HI_OUT_D1_STATUS, so the pair always agree.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler uses the mode-gated rule for the LO output status.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler's rule is identical to that of LO_OUT_D1_STATUS.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This handler uses the mode-gated rule for the LOLO output status.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This is the last handler here. It uses the same mode-gated rule as LOLO_OUT_D1_STATUS
        /// and the other non-alarm handlers.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Every handler ends with these two calls unconditionally, even when the computed
            // handling equals the stored one, so observers are informed on each computation.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
