/*
 * Decides, for seventeen parameters, whether each is ReadOnly or ReadWrite, and stores that result
 * in the CAttrValueHandling attribute passed in as attr. Each static method takes the instance as
 * me and reads a few device parameters through m_DeviceInteraction, all for the same
 * eOnOfflineIdx. It picks a handling by a fixed cascade, writes it, clears the attribute's dirty
 * flag and then notifies observers, in that order. Two rules are used. The first four methods lock
 * on WRITE_LOCK alone. The other thirteen lock only when WRITE_LOCK is 1 and bit 128 of
 * MODE_BLK2_ACTUAL is set. In every method, DOWNLOAD_ACTIVE equal to 1 and DATASETSTATE equal to 0
 * force ReadOnly.
 */
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region user attribute methods

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The checks run top to bottom and stop at the first match. DOWNLOAD_ACTIVE equal to 1
            // wins over everything. Next, DATASETSTATE equal to 0 or WRITE_LOCK equal to 1 gives
            // ReadOnly. Only when none of these holds is ReadWrite stored. Short-circuiting means
            // DATASETSTATE and WRITE_LOCK are not read at all while DOWNLOAD_ACTIVE is 1. Example:
            // DOWNLOAD_ACTIVE 0, DATASETSTATE 2 and WRITE_LOCK 1 give ReadOnly; the same values
            // with WRITE_LOCK 0 give ReadWrite.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The dirty bits are cleared only after the handling has been stored, so the flag
            // never reports the attribute as clean while the old value is still in place. Only the
            // slot for this idx is touched.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told last, after both the value and the flags are final. Anything they
            // read back from this attribute therefore sees the new handling and a cleared dirty
            // flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same rule as the PARAM33 method. The three device parameters read are shared, so any
            // given set of their values yields the same handling in all four methods of this form.
            // Only attr decides which attribute receives it.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // Only the flags named by attr_dirty_flag_mask are passed for removal, and the call
            // gets the same attr and idx as the assignment above.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The notification carries the same attr and idx, so observers learn which attribute
            // and which eOnOfflineIdx slot was recomputed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each device value is fetched through an as-cast to CAttrValueEnum1, so the parameter
            // must hold that type. If it holds any other type, the cast yields null and reading
            // .value throws NullReferenceException before any handling is chosen.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // This step runs on every path of the cascade above. Whichever handling was stored,
            // the attribute leaves the method with its dirty bits cleared.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified even when the stored handling equals the previous one, since
            // nothing here compares the old and new values.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The target attribute is also fetched with an as-cast, here to CAttrValueHandling.
            // The assignment works only when attr refers to an attribute of that type for this
            // idx.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // Clearing happens here after ReadOnly and after ReadWrite alike; no branch returns
            // early.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // This is the last step for PARAM36. The next method switches to the rule that
            // combines WRITE_LOCK with the block mode bit.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM37_FSAFE_TYPE__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Unlike the four methods above, WRITE_LOCK equal to 1 no longer locks by itself. It
            // must coincide with bit 128 of MODE_BLK2_ACTUAL, which is read as CAttrValueBitEnum1.
            // The inner parentheses group the rule as: DATASETSTATE 0, or both lock conditions.
            // Example: WRITE_LOCK 1 and mode 136 give 136 & 128 = 128, so ReadOnly. WRITE_LOCK 1
            // and mode 8 give 8 & 128 = 0, so ReadWrite, provided DATASETSTATE is not 0.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The dirty flag is reset here no matter which of the three branches above ran.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers get the new handling after the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM38_FSAFE_VAL__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode parameter is read only when DOWNLOAD_ACTIVE is not 1, DATASETSTATE is
            // nonzero and WRITE_LOCK is 1. On every other path short-circuiting skips it, so its
            // CAttrValueBitEnum1 cast is exercised only on that path.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The flag is cleared for the idx given, leaving any other eOnOfflineIdx slot of the
            // same attribute as it was.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed once per call, after the single assignment made by the
            // cascade.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only bit 128 of the mode value matters. Example: a value of 127 gives 127 & 128 = 0,
            // so WRITE_LOCK 1 leaves the result at ReadWrite. A value of 128 or 200 has that bit
            // set and gives ReadOnly.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The order matters: the value is set first, then the flag is cleared, then observers
            // run, so observers never see a dirty flag on a freshly computed value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // This notification uses the same attr and idx that the assignment and the flag
            // clearing used.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE still overrides both write-lock checks. With it at 1, the result is
            // ReadOnly whatever DATASETSTATE, WRITE_LOCK or the mode hold, and none of those three
            // is read.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // This step is the same for every method in this file.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified after the flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM40_HI_OUT_D1_STATUS__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The equality tests demand exact values. DATASETSTATE must be exactly 0 and
            // WRITE_LOCK exactly 1 to count. A WRITE_LOCK of 2, for example, skips the lock branch
            // even with bit 128 set.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The flag is cleared after the handling is stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers then read a value that is already final.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM40_HI_OUT_D2_VALUE__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 with WRITE_LOCK 0 gives ReadOnly regardless of the mode,
            // because the left operand of || is already true and the parenthesised lock test is
            // never evaluated.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The flag is cleared on every outcome of the cascade.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification follows the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM41_LO_OUT_D1_STATUS__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same inputs and rule as every method from PARAM37 on. Any change to the mode-bit
            // condition must be made in each of these thirteen methods to keep them consistent.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The dirty bits for this attr and idx are dropped here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM41_LO_OUT_D2_VALUE__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The eHandling value is written into the existing attribute object through its value
            // field. The call does not replace the attribute, so references held elsewhere see the
            // change.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // This runs after that in-place write.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification follows for the same attribute and idx.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and mode 0 give 0 & 128 =
            // 0, so neither lock condition completes and ReadWrite is stored.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // This runs after the ReadWrite assignment in that example as well as after ReadOnly.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers receive the recomputed handling.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The same idx is passed to every DevParameterGetValue call, so the handling reflects
            // one consistent eOnOfflineIdx slot and never mixes parameter values from different
            // slots.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The flag is cleared for that same slot.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified for that same slot.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM43_ALM_OUT_D_MODE__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With WRITE_LOCK 1, the mode value decides: any value with bit 128 set gives
            // ReadOnly, and any value with it clear gives ReadWrite, unless DATASETSTATE is 0 or
            // DOWNLOAD_ACTIVE is 1.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The flags are updated after the value is set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers follow the flag update.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // All four device parameters are read fresh on each call. Nothing is cached between
            // calls, so a recompute always uses the current values returned by
            // m_DeviceInteraction.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // The dirty bits are cleared once the fresh handling is stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed after that.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// computes the handling of one parameter // __analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE__cil_handling_attr
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This is the last method of this form in the file, with the same cascade. ReadWrite
            // results only when DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not 0, and WRITE_LOCK is
            // not 1 or bit 128 of the mode is clear.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == (int)0 ||
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == (int)1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0))
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;

            // Clearing the dirty bits completes the recompute for this attribute and idx.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are called last, once the handling and flags are both settled.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion
    }
}
