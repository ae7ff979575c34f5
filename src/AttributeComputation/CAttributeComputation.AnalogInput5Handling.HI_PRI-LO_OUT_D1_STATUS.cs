/*
 * Decides whether each of a set of analog input block 5 parameters is read-only or read-write,
 * separately for the online or offline data set chosen by idx. Each static method reads a few
 * device parameters through me.m_DeviceInteraction and writes eHandling.ReadOnly or
 * eHandling.ReadWrite into the attribute's CAttrValueHandling. It then removes the flags in
 * attr_dirty_flag_mask and informs the attribute's observers, in that order. Thirteen methods also
 * test bit 128 of MODE_BLK2_ACTUAL when the write lock is set; the four *_ALM1_UNACKNOWLEDGED
 * methods make the write lock alone enough for read-only.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Computes the handling for PARAM27_HI_PRI. The method is static, so the owning instance
        /// comes in as me. The same attr and idx are used for every parameter read and for the
        /// result, so the online and offline copies are computed independently.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE equal to 1 decides first, and nothing else is read. In the else-if,
            // && binds tighter than ||, so the test is DATASETSTATE == 0 || (WRITE_LOCK == 1 &&
            // (MODE & 128) != 0). For example, with DATASETSTATE 1 and WRITE_LOCK 1, a MODE value
            // of 136 gives 136 & 128 = 128, which is non-zero, so the result is ReadOnly. A MODE
            // value of 8 gives 8 & 128 = 0, so the result is ReadWrite. With DATASETSTATE 0 the
            // result is ReadOnly whatever the lock or mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            // The handling value is written before the dirty flags are removed, so the attribute
            // is never marked clean while it still holds its old value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed last, so anything they read back already sees the new
            // handling and the cleared dirty flags.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// PARAM28_HI_LIM uses exactly the same rule as PARAM27. The thirteen mode-testing methods
        /// each carry their own copy of the condition, so a change to that rule has to be made in
        /// every one of them.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because || short-circuits, WRITE_LOCK and MODE_BLK2_ACTUAL are only fetched when
            // DATASETSTATE is not 0. Because && short-circuits, MODE_BLK2_ACTUAL is only fetched
            // when WRITE_LOCK is 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            // Only the flags in attr_dirty_flag_mask are passed, so the call is limited to the
            // dirty bits of this attribute and data set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM29_LO_PRI, following the same three-way rule as PARAM27.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each read casts the returned value to CAttrValueEnum1 or CAttrValueBitEnum1 and
            // compares its value field. The comparisons are exact: a DOWNLOAD_ACTIVE of 2 does not
            // count as 1 and falls through to the next test.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            // Clearing the dirty flags here marks the handling attribute as up to date for idx
            // only. The other data set keeps its own flags.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM30_LO_LIM, using the same rule as PARAM27.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only bit 128 of MODE_BLK2_ACTUAL is examined, so other bits set in that value have
            // no effect. For example, a value of 127 gives 127 & 128 = 0, which counts as the bit
            // not set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM31_LO_LO_PRI, using the same mode-testing rule as PARAM27.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // There are three outcomes: ReadOnly from DOWNLOAD_ACTIVE, ReadOnly from the data-set
            // or lock test, or ReadWrite otherwise. The two ReadOnly branches store the same
            // value; they differ only in which parameters get read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM32_LO_LO_LIM, the last of the limit and priority parameters that use
        /// the mode-testing rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // When WRITE_LOCK is 0, only DOWNLOAD_ACTIVE and DATASETSTATE can make the result
            // ReadOnly. For example, DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 0 give
            // ReadWrite without MODE_BLK2_ACTUAL ever being read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM33_HI_HI_ALM1_UNACKNOWLEDGED. This is the first of four methods whose
        /// condition leaves out the MODE_BLK2_ACTUAL test.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Here the test is DATASETSTATE == 0 || WRITE_LOCK == 1, so a set write lock alone
            // gives ReadOnly. For example, with DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1
            // and MODE 8, this method gives ReadOnly, while PARAM27 with the same inputs gives
            // ReadWrite.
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
        /// Handling for PARAM34_HI_ALM1_UNACKNOWLEDGED, using the lock-only rule of PARAM33.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only three parameters are ever read here. The result is ReadWrite only when
            // DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not 0 and WRITE_LOCK is not 1.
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
        /// Handling for PARAM35_LO_ALM1_UNACKNOWLEDGED, using the lock-only rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // If DATASETSTATE is 0, the result is ReadOnly and WRITE_LOCK is not read at all.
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
        /// Handling for PARAM36_LO_LO_ALM1_UNACKNOWLEDGED, the last method that uses the lock-only
        /// rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE is still checked first here, so an active value of 1 gives ReadOnly
            // before the lock is considered.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            // Dirty flags are removed and observers informed in the same order as in every other
            // method here, so callers can rely on that sequence for every attribute in this file.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM37_FSAFE_TYPE. From this method on, the mode-testing rule of PARAM27
        /// applies again.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With WRITE_LOCK 1, the MODE_BLK2_ACTUAL bit decides the outcome. Both an unset lock
            // and a set lock with bit 128 clear give ReadWrite, provided DATASETSTATE is not 0 and
            // DOWNLOAD_ACTIVE is not 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM38_FSAFE_VAL, computed the same way as PARAM37.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // None of the parameters that are read depend on attr, so every mode-testing method
            // gives the same handling for the same device state and idx.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the D1_STATUS part of PARAM39_HIHI_OUT. The D1 and D2 parts each have their
        /// own method and attribute, even though they compute the same result.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The status part follows the mode-testing rule, not the lock-only rule of the
            // *_ALM1_UNACKNOWLEDGED methods.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the D2_VALUE part of PARAM39_HIHI_OUT, using the same rule as its D1_STATUS
        /// part.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same condition as the D1 method. If only one part should change, edit only that
            // method's copy.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the D1_STATUS part of PARAM40_HI_OUT.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For example, DOWNLOAD_ACTIVE 0, DATASETSTATE 0 and WRITE_LOCK 0 still give ReadOnly,
            // because the DATASETSTATE test alone satisfies the ||.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the D2_VALUE part of PARAM40_HI_OUT, using the mode-testing rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // All four reads pass the same idx, so an offline computation never looks at online
            // parameter values.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the D1_STATUS part of PARAM41_LO_OUT, the last attribute in this group,
        /// using the mode-testing rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The same condition is used as in PARAM27. Compare it with the lock-only form in
            // PARAM33 to PARAM36 before changing either one.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            // The dirty flags are removed only after the new handling value has been stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed last, so they see the handling value just stored.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
