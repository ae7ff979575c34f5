/*
 * Decides, for a set of attributes of analog_input_block_4 and analog_input_block_5, whether each
 * is read-only or read-write, and stores that as an eHandling value on the attribute. Each method
 * reads device parameters through m_DeviceInteraction with the same online/offline index it was
 * given, so the online and offline sides are computed independently. Most methods share one rule
 * built from the download-active flag, a dataset state, the resource block write lock and bit
 * 0x0080 of the block's actual mode, while the target-mode and simulate attributes use narrower
 * rules. Every method ends by clearing the attribute's dirty flag and then informing its
 * observers, in that order.
 */
using Types;

using DeviceDriver.Types;


using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
    //##########################################################################################################
    /// <summary>
    /// this class is for
    /// AttributeComputation part   of device driver generation tool CapitalWImporter
    /// define the class used for computation of attributes
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        //##########################################################################################################
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The download-active test comes first and wins outright: a value of 1 makes the
            // attribute read-only, and no other parameter is fetched. Otherwise the else-if is
            // parsed as DATASETSTATE == 0 || (WRITE_LOCK == 1 && (ACTUAL & 0x0080) != 0), because
            // && binds tighter than ||. Example: DATASETSTATE 1, WRITE_LOCK 1, ACTUAL 0x0088 gives
            // 0x0088 & 0x0080 = 0x0080, so the attribute is read-only. With ACTUAL 0x0008 the mask
            // gives 0 and the result is read-write. The casts expect these runtime types, and a
            // different one throws InvalidCastException.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // Only the dirty bit is removed from this attribute's flags for this idx. This happens
            // after the handling value has been stored, so a clean flag always sits beside a value
            // computed from the parameters just read.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told last, so anything they read back from the attribute already has
            // the new handling value and the cleared dirty flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same three-stage rule as the mode member above to the D1 status member,
        /// again testing analog_input_block_4's actual mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With the download flag not 1 and DATASETSTATE 0, the || short-circuits: the write
            // lock and actual mode are never fetched, and the result is read-only.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty bit is cleared whichever branch ran, including the read-only ones.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified even when the computed handling equals the previous one,
            // because no comparison is made before this call.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handles the D2 value member with the identical rule. Only the attr passed in differs,
        /// and idx selects the online or offline copy.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // If the write lock reads 0, the && term is false whatever the mode bits hold. With
            // download inactive and DATASETSTATE nonzero, for example 1, the attribute becomes
            // read-write.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The same completion sequence as the other methods: the flag is cleared first, then
            // observers are notified.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }


        //##########################################################################################################
        private static void StartCompute_attrIdx___analog_input_block_4_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This attribute belongs to a character record, yet the mode bit it tests is still
            // taken from analog_input_block_4's actual mode, read as CAttrValueBitEnum1.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty flag is cleared for the same idx that was used for every parameter read
            // above.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told about the block 4 tag only after its handling is final.
            me.AttributeInformObservers(attr, idx);
        }





        //##########################################################################################################
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // From here on the rule tests analog_input_block_5's actual mode instead of block 4's.
            // The download flag, dataset state and write lock are the same shared parameters used
            // above. Example: WRITE_LOCK 1 with block 5 ACTUAL 0x0080 is read-only even if block
            // 4's actual mode lacks that bit.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty bit is cleared only after the tag description handling is written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Strategy uses the same full rule with block 5's mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download flag 0, DATASETSTATE 2, WRITE_LOCK 1, ACTUAL 0x0100. Then 0x0100 &
            // 0x0080 = 0, so neither read-only condition holds and the strategy is read-write.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The flag is cleared before observers run, as in every method here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Alert key uses the same full rule with block 5's mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download flag of 1 makes the alert key read-only even when the dataset state and
            // write lock would otherwise allow writing.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // Completion for the alert key follows the same order: flag, then observers.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Target mode uses a narrower rule than the surrounding members. Only the resource block
        /// write lock is read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A write lock of 1 is the only read-only case. Any other value, for example 0 or 2,
            // gives read-write. The download flag, dataset state and actual mode are not
            // consulted, so those conditions alone never lock the target mode.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty bit is cleared after this single-parameter decision, as after the full
            // rule.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers learn the target mode handling only once it is stored.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The permitted-modes member returns to the full rule, unlike the target member just
        /// above.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download flag 0, DATASETSTATE 0. The dataset test alone makes permitted
            // modes read-only, whatever the write lock holds.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The same completion order as elsewhere: clear the dirty flag, then notify.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The normal-mode member uses the same full rule with block 5's actual mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download flag 0, DATASETSTATE 1, WRITE_LOCK 1, ACTUAL 0x0081. The mask
            // gives 0x0080, so normal mode is read-only.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty flag is cleared for the normal-mode attribute only after its handling is
            // set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The output value member uses the same full rule with block 5's mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download flag of 0 or any value other than 1 lets evaluation fall through to the
            // dataset and lock tests.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // Clearing follows the write, so the clean state always matches the computed handling.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling here depends only on block 5's simulate enable/disable member.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Equality with 2 is the only read-only case. Values such as 0 or 1 give read-write.
            // The shared download, dataset, lock and mode tests play no part here.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == 2)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty bit is cleared once the simulate status handling is stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The simulate value member uses the same test as the status member. For a given
        /// enable/disable value, both get the same handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: enable/disable read as 2 gives read-only. Read as 1, it gives read-write.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == 2)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The completion order is the same as for the status member.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The enable/disable member itself is gated by a resource block error bit before the full
        /// rule is applied.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Bit 0x0008 of the resource block's BLOCK_ERR gates the whole rule. This parameter is
            // read as CAttrValueBitEnum2, not the BitEnum1 used for the mode. Example: BLOCK_ERR
            // 0x000C & 0x0008 = 0x0008, so the nested tests run. With 0x0004 the mask gives 0, and
            // the attribute goes straight to read-write.
            if ((((CAttrValueBitEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx))).value & 0x0008) != 0)
            {
                // Read-only can be reached only inside this branch. While the error bit is clear,
                // even a download flag of 1 leaves the member read-write.
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
                }
                else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
                   ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
                   (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
                }
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
                }
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty flag is cleared on both the outer and inner paths.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified whichever path decided the handling.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The upper scale value uses the same full rule with block 5's mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download flag 0, DATASETSTATE 1, WRITE_LOCK 0. The && term is false, so
            // EU_100 is read-write whatever the mode holds.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty bit is cleared after the scale handling is written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The lower scale value is treated exactly like the upper one, so the two change handling
        /// together for the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download flag of 1 locks EU_0 before any other parameter is read.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The same flag-then-observer completion as for EU_100.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The scale units index uses the same full rule with block 5's mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 makes the units index read-only through the first operand of
            // ||, with no lock or mode read.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||
               ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 &&
               (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x0080) != 0)
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
            }
            // The dirty flag for the units index is cleared only after its handling is final.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification is the last step, matching every other method here.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
