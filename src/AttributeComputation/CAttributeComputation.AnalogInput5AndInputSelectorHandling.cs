/*
 * Each method here recomputes one handling attribute, deciding whether it is ReadOnly or ReadWrite
 * from the current values of a few device parameters read through m_DeviceInteraction. The methods
 * are static and receive the owning CAttributeComputation as me, so every read and write goes
 * through that instance, and all of them use the one on/offline index idx passed in. Each follows
 * the same order: evaluate the parameter conditions, store the resulting eHandling into the
 * attribute value, clear the attribute's dirty flag, then inform observers. The
 * analog_input_block_5 methods test that block's MODE parameter, the input_selector_0 methods test
 * the input selector's MODE parameter, and the MODE_BLK1_TARGET method tests the shared resource
 * block WRITE_LOCK alone.
 */
#define DEFINE_NEW_DEFAULT_IMPLEMENTATIONS
#define USE_MESSAGE_BASED_IMPLEMENTATION_FOR_THE_STARTING_COMPUTATIONS

namespace DeviceDriver.AttributeComputation
{
    using global::Types;
    using DeviceDriverAccess;

    using DeviceDriver.DeviceInteraction;
    using DeviceDriver.Types;
    #region CAttributeComputation: Declaration
    /// <summary>
    /// This class provides a method to compute an attribute value from other attribute values.
    /// </summary>
    
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        //*******************************************************************
        // Pseudo member functions.
        //*******************************************************************
        #region CAttributeComputation: Pseudo Member Functions
        /// <summary>
        /// This function provides the update of the attribute "@@@analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_cil_handling@@@"
        /// and the context of attribute @@@analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The ladder is checked top down and the first match wins. DOWNLOAD_ACTIVE equal to 1
            // forces ReadOnly. Otherwise DATASETSTATE equal to 0 forces ReadOnly. Otherwise the
            // result is ReadOnly only when WRITE_LOCK is 1 and the MODE actual value has the 128
            // bit set. Every other combination gives ReadWrite. Only the exact value 1 counts for
            // DOWNLOAD_ACTIVE, so a value such as 2 falls through to the later tests.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The dirty flag is cleared only after the new handling has been written. The
            // attribute is therefore marked current only once it holds the recomputed value.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // Observers are informed last, so when they run the attribute already holds the new
            // handling and the flag update has been requested. This happens in all three branches,
            // even when the stored handling equals the previous one, because nothing compares old
            // and new values.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_cil_handling@@@"
        /// and the context of attribute @@@analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Because the conditions use || and &&, parameters are read lazily. With DATASETSTATE
            // equal to 0, neither WRITE_LOCK nor MODE is fetched. With WRITE_LOCK different from
            // 1, MODE is not fetched. Reordering the operands would change which parameter reads
            // take place on each call.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // Only attr_dirty_flag_mask is passed, together with this attr and idx. The call is
            // therefore scoped to the one attribute and data set just recomputed.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // Observers are notified with the same attr and idx that were written. The
            // notification stays tied to the data set whose handling was just decided.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_cil_handling@@@"
        /// and the context of attribute @@@analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and MODE actual 136
            // (binary 10001000). Then 136 & 128 = 128, which is not 0, so the second branch
            // applies and the attribute becomes ReadOnly.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // Exactly one of the three branches has written the handling by this point. The if,
            // else if, else chain has no path that skips the write, so the flag is never cleared
            // on a stale value.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // This call stays after AttributeDelFlags, as in every method of this file. Callbacks
            // triggered here therefore run after both the value write and the flag clearing.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@analog_input_block_5_PARAM43_ALM_OUT_D_MODE_cil_handling@@@"
        /// and the context of attribute @@@analog_input_block_5_PARAM43_ALM_OUT_D_MODE_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and MODE actual 127
            // (binary 01111111). Then 127 & 128 = 0, so the second condition fails and the else
            // branch sets ReadWrite, even though WRITE_LOCK is 1.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // Each DevParameterGetValue result above is cast directly: the three enum parameters
            // to CAttrValueEnum1, and MODE to CAttrValueBitEnum1. A returned object of another
            // type makes the cast throw InvalidCastException before any write, so neither the
            // handling nor the flags are changed.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // If an exception was thrown above, this line is not reached. Observers are then left
            // with the earlier handling, and the dirty flag is left as it was.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_cil_handling@@@"
        /// and the context of attribute @@@analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // & 128 tests a single bit of the MODE actual value and ignores the others. Values
            // such as 128, 129 or 255 pass, while every value from 0 to 127 fails. WRITE_LOCK
            // equal to 1 therefore only locks the attribute when that one bit is set.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // If AttributeGetValue returns null, the cast gives null and accessing .value throws
            // NullReferenceException. That leaves this flag clearing and the following
            // notification unexecuted.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // The condition does not depend on attr. Two analog_input_block_5 attributes
            // recomputed with the same idx and unchanged parameters therefore reach the same
            // handling, and each informs its own observers.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_cil_handling@@@"
        /// and the context of attribute @@@analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked example: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0. The || short-circuits and
            // yields ReadOnly at once, whatever WRITE_LOCK and MODE hold. WRITE_LOCK 0 with MODE
            // 255 still gives ReadOnly here.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // Clearing happens on every branch. A ReadOnly result is marked current exactly as a
            // ReadWrite result is, so the dirty flag says nothing about which handling was chosen.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // Notification does not depend on the branch taken. Observers must read the attribute
            // value to learn whether the result is ReadOnly or ReadWrite.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@analog_input_block_5_CHAR0___ai_character1_BLOCK_TAG_cil_handling@@@"
        /// and the context of attribute @@@analog_input_block_5_CHAR0___ai_character1_BLOCK_TAG_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This BLOCK_TAG handling uses the same analog_input_block_5 MODE parameter as the
            // PARAM41 to PARAM44 methods above. With unchanged parameters and the same idx, they
            // all land on the same handling.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The dirty flag is removed here even if the handling was already correct. A later
            // change of any of the read parameters needs a new recomputation to update it again.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // This is the last of the analog_input_block_5 methods. The input_selector_0 methods
            // below keep the same write, clear and notify order.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM2_TAG_DESC_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM2_TAG_DESC_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The ladder is the same as in the analog input methods, but the MODE test reads
            // input_selector_0 PARAM5_MODE_BLK2_ACTUAL. WRITE_LOCK from resource_block_2 is
            // shared, so the two blocks can end with different handling for the same WRITE_LOCK
            // value when their MODE bits differ.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The dirty flag is cleared for the input selector attribute passed in attr. This is
            // scoped to the given idx, like in the analog input methods.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // Observers of this TAG_DESC handling are informed after the value and flag update, in
            // the same order as every other method here.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM3_STRATEGY_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM3_STRATEGY_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked example: DOWNLOAD_ACTIVE 1 takes the first branch and returns ReadOnly
            // without reading DATASETSTATE, WRITE_LOCK or the input selector MODE. Only one
            // parameter read happens in this case.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // Reaching this line means one of the three eHandling values was stored for this attr
            // and idx. The flag clearing always follows a completed write.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // STRATEGY observers receive the notification even when the computed handling matches
            // the earlier one. The value is not compared before it is stored.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM4_ALERT_KEY_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM4_ALERT_KEY_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked example: DOWNLOAD_ACTIVE 0, DATASETSTATE 2 and WRITE_LOCK 0. DATASETSTATE is
            // not 0 and WRITE_LOCK is not 1, so MODE is never read and the else branch sets
            // ReadWrite.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The flag update follows the write for ALERT_KEY handling, using the same dirty mask
            // as every other method here.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // Calling this after the flag update keeps ALERT_KEY observers from running before the
            // handling has been decided and stored.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM5_MODE_BLK1_TARGET_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM5_MODE_BLK1_TARGET_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Unlike the other methods, this one looks only at WRITE_LOCK. A value of 1 gives
            // ReadOnly and any other value gives ReadWrite, regardless of DOWNLOAD_ACTIVE,
            // DATASETSTATE or the MODE actual value. For example, DOWNLOAD_ACTIVE 1 with
            // WRITE_LOCK 0 yields ReadWrite here, while the neighbouring methods would yield
            // ReadOnly.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // Only one parameter is read in this method. A failing cast of the WRITE_LOCK value is
            // the only parameter-side case that stops the method before this flag clearing.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // MODE_BLK1_TARGET observers get the same notification step as the others, although
            // its handling follows the shorter two-way rule.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The full three-step ladder returns for PERMITTED. Here DOWNLOAD_ACTIVE and
            // DATASETSTATE can make the attribute ReadOnly, unlike the TARGET method above.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The flag is cleared for PERMITTED handling only after one of the three assignments
            // has run.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // Observers of PERMITTED handling are informed once per call, after the attribute
            // holds its recomputed value.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM5_MODE_BLK4_NORMAL_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM5_MODE_BLK4_NORMAL_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and input selector
            // MODE actual 200. Then 200 & 128 = 128, which is non-zero, so NORMAL handling becomes
            // ReadOnly.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The same idx passed to every DevParameterGetValue call is used here. The flag change
            // applies to the data set the decision was taken from.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // NORMAL observers are notified after the handling is stored, whichever of the three
            // branches produced it.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM7_OUT2_VALUE_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM7_OUT2_VALUE_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM7_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Every call reads the parameters afresh through m_DeviceInteraction; no value is kept
            // between calls. Two calls with different parameter states can therefore give
            // different handling for OUT2_VALUE.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The flag clearing for OUT2_VALUE follows the same rule as the rest: value first,
            // then the dirty mask.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // OUT2_VALUE observers are informed even if the result is ReadWrite again. No
            // comparison with the earlier value is made.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM8_OUT_RANGE1_EU_100_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM8_OUT_RANGE1_EU_100_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Worked example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 2. WRITE_LOCK is
            // not exactly 1, so the && fails without reading MODE, and EU_100 handling is
            // ReadWrite.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The dirty flag for EU_100 handling is removed only after the assignment. An
            // exception from a cast above skips this step.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // EU_100 observers run after the flag update, the same order as the other range
            // entries below.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM8_OUT_RANGE2_EU_0_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM8_OUT_RANGE2_EU_0_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE2_EU_0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // EU_0 uses the identical ladder and parameters as EU_100. With the same idx and
            // unchanged parameters, both range attributes end with the same handling.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // The flag is cleared here for the EU_0 handling attribute and the idx it was computed
            // for.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // EU_0 observers receive the notification as the last step of the recomputation.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This function provides the update of the attribute "@@@input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_cil_handling@@@"
        /// and the context of attribute @@@input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_cil_handling@@@.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // UNITS_INDEX follows the same ladder. Only DOWNLOAD_ACTIVE equal to 1, DATASETSTATE
            // equal to 0, or WRITE_LOCK 1 combined with the MODE 128 bit make it ReadOnly.
            if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else if
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                ||
                (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                 &&
                 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0
                )
                )
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
            }

            // As in every method of the file, the dirty mask is removed only once the handling
            // value has been written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);

            // Notification closes the recomputation for UNITS_INDEX. Nothing else in the method
            // runs after observers are informed.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion
    }
    #endregion CAttributeComputation
}
