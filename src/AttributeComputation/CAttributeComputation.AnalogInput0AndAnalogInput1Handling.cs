/*
 * Decides, for a set of analog input parameters, whether the user may edit each one, by reading
 * other device parameters and writing ReadOnly or ReadWrite into the handling attribute for the
 * given attr and idx. Every method is static and receives the owning instance as me. It reaches
 * device values through me.m_DeviceInteraction and the attribute store through
 * me.AttributeGetValue. Most methods walk the same chain: download active, then dataset state,
 * then write lock combined with a bit of an actual mode. The block 0 methods test block 0's mode
 * and the block 1 methods test block 1's. The MODE_BLK1_TARGET and SIMULATE_STATUS methods each
 * test a single parameter instead. Every method ends by clearing the dirty-flag mask and then
 * informing observers.
 */
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using Types;
using DeviceDriverAccess;
namespace DeviceDriver.AttributeComputation
{
    #region [ StartComputeAttribute calls ]

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Computes the handling of this attribute for one dataset view. All four device reads and
        /// the write use the same idx, so the online and offline results never depend on each
        /// other. The branches are tested in order and the first match wins. ReadWrite is the fallback
        /// when none match.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download in progress (value 1) makes the parameter read-only whatever the other
            // inputs hold, so the dataset state, the write lock and the mode are not read. Each
            // cast assumes the device returns that value type. Any other type throws
            // InvalidCastException before the handling is touched.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Every branch above reaches this line, so the dirty-flag mask is cleared only after
            // the handling has its new value. If any cast above throws, this call and the
            // notification are skipped, and this method leaves the attribute's handling and flags
            // as they were.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told last, after both the value and the flags have been updated, so a
            // listener that reads the attribute back gets the finished result.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same rule chain as the PARAM40 method, for PARAM41 LO_OUT_D1_STATUS. For example,
        /// download 0, dataset state 3, write lock 1 and actual mode 136 give 136 &amp; 128 = 128,
        /// which is not 0, so the result is ReadOnly.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the exact value 1 counts as active. A value of 0, 2 or any other number falls
            // through to the dataset state test.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Uses the same attr and idx as the write above, which ties the flag clearing to the
            // slot whose handling was just set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification follows the flag change, in the same order as every other method here.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Identical rule set for PARAM41 LO_OUT_D2_VALUE. Only the attribute index passed in
        /// differs, so any change to the rules has to be repeated in each sibling method.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // If download active reads 0 and dataset state reads 0, the second branch gives
            // ReadOnly and the write lock is never read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Runs on whichever of the four branches was taken. A value that exists but is 0 in
            // any test does not skip this step.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers learn of the result once for each call, whichever branch set it.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// PARAM42 LOLO_OUT_D1_STATUS uses the block 0 mode parameter in its third test, like all
        /// the block 0 methods in this file.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because else-if stops at the first match, a download value of 1 overrides every
            // later condition, even a write lock of 0 or a dataset state of 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Clearing comes only after the single handling write. Keep it below the if chain so
            // it never runs before a result exists.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Kept as the final step, after the flag change.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Worked case for PARAM42 LOLO_OUT_D2_VALUE: download 0, dataset state 1, write lock 1,
        /// actual mode 8. Then 8 &amp; 128 = 0, the third test fails, and the fallback gives
        /// ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The read uses the caller's idx, so the online and offline views are decided
            // separately.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Same flag clearing as the other handling methods.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed for this attr and idx only.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM43 ALM_OUT_D_MODE follows the same chain. Once the first two tests
        /// pass, a write lock of 0 alone is enough to reach ReadWrite, because &amp;&amp; then
        /// skips the mode read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The cast to CAttrValueEnum1 expects that exact value type from DevParameterGetValue.
            // A different type throws here, before any branch runs.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Reached only if no cast in the chain threw.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notify after the flags, as elsewhere.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// For PARAM44 ALM_OUT_D1_STATUS the third test needs both a write lock of exactly 1 and
        /// bit value 128 set in block 0's actual mode. Either one alone leaves ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first test again. A result of 1 ends the chain at ReadOnly.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // The mask is cleared whether the result was ReadOnly or ReadWrite.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed once the handling and flags are final.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// PARAM44 ALM_OUT_D2_VALUE repeats the D1_STATUS rules exactly, so the two attributes
        /// always get the same handling for the same idx.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Dataset state is only consulted when this value is not 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Same clearing step as the siblings.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Same notification step as the siblings.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// CHAR0 BLOCK_TAG belongs to block 0, so its third test reads block 0's actual mode, even
        /// though it sits just before the block 1 methods.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The shared download active parameter is read here, as in all the chain-based
            // methods.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Clears the dirty mask for the tag's handling attribute.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Tells observers the tag handling is recomputed.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// From here the third branch tests analog_input_block_1's actual mode. Download active,
        /// dataset state and write lock still come from the same shared parameters as for block 0.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download value of 1 makes the block 1 tag description ReadOnly regardless of block
            // 1's mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Follows the single handling write from the chain above.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed after the flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// STRATEGY uses the same block 1 chain. For example, write lock 1 and actual mode 128 give
        /// 128 &amp; 128 = 128, so the result is ReadOnly once the first two tests pass.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first test reads the download parameter for the same idx as the later tests.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Clearing happens for every outcome of the chain.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// ALERT_KEY in block 1 shares the STRATEGY rules. Editing one method does not change the
        /// other.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Any cast failure here leaves the handling untouched and skips the clear and notify
            // steps.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // The dirty mask is cleared for this attribute after its handling is set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers see the handling that was just written.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Unlike its neighbours, the handling of block 1's target mode ignores download active,
        /// dataset state and the actual mode. Only one device parameter is read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the exact value 1 gives ReadOnly. Every other write lock value, including 0,
            // leaves the target mode editable even while a download is active.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Runs after the single test just as in the longer methods, so this attribute has its
            // flag cleared and is announced the same way.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification order matches the chain-based methods.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// PERMITTED goes back to the full chain, so it can be ReadOnly while the target mode stays
        /// ReadWrite. For example, a dataset state of 0 with a write lock of 0 gives PERMITTED
        /// ReadOnly and TARGET ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download value of 1 gives ReadOnly here, although it has no effect on the target
            // mode method above.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Flag clearing comes after whichever branch matched.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed of the PERMITTED handling.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// NORMAL mode uses the same four-step chain as PERMITTED, with block 1's actual mode in
        /// the third test.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only 1 triggers ReadOnly. A nonzero value such as 2 moves on to the dataset state
            // test.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Same clearing step as the other block 1 methods.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notify after the flags are updated.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// OUT2_VALUE in block 1 uses the same chain. A write lock of 1 with block 1's mode reading
        /// 0 gives 0 &amp; 128 = 0, so the result is ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first of up to four reads. The chain stops at the first condition that matches.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // Cleared on every path of the chain.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told last.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// SIMULATE_STATUS depends only on block 1's SIMULATE5_ENABLE_DISABLE parameter. Download
        /// state, dataset state, write lock and mode play no part.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the value 2 makes the status read-only. Any other value, including 0 or 1,
            // leaves it ReadWrite. A cast failure throws before the handling is changed, the flag is
            // cleared and observers are told.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

            // The same clear-then-notify ending as elsewhere, so callers can treat this method
            // like the chain-based ones.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers receive the result of the single simulate test.
            me.AttributeInformObservers(attr, idx);
        }
    }
    #endregion
}
