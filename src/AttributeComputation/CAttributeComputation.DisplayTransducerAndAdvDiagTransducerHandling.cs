#region File Comment
/***************************************************
This file is written by internal tool:
	osanCOMP (v8.0 Oct 31 2007)
Attribute computation file that contains all static methods.
Add-and-Change possible
Add-in howto
----------------
-> enter include files
-> enter attribute computation method: for standard logics follow the pattern
	- static void <attr-method-name>(CAttributeComputation me, eAttributeIdx attr, ...)
Remarks
-------
ALL WORK INSIDE THE SERVER WORKS WITH THE PHYSICAL UNITS DEFINED IN THE DD.
Also CPS values are interpreted and saved in DD Units.

***************************************************/
#endregion File Comment

using System;
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
    #region Interface Functions

    public partial class CAttributeComputation :
        IAttributeComputationDirect_ForDDMethods
    {
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM23_DISP_VALUE_2_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The handling is chosen by a three-step chain over device parameters, all read at the
            // same idx. A DOWNLOAD_ACTIVE of exactly 1 is checked first and forces ReadOnly.
            // Otherwise a DATASETSTATE of 0 or a WRITE_LOCK of 1 also gives ReadOnly. Only when
            // neither test holds does the attribute become ReadWrite. Example: DOWNLOAD_ACTIVE 0,
            // DATASETSTATE 1 and WRITE_LOCK 0 fail both tests, reach the else branch and yield
            // ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The dirty mask is removed before observers are called. An observer that reads the
            // flags while being notified therefore already sees this attribute as recomputed. Both
            // calls run whichever branch set the value.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM24_DISP_VALUE_2_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The rule set matches the DESC attribute above. Because || short-circuits, a
            // DATASETSTATE of 0 makes the result ReadOnly without the WRITE_LOCK parameter being
            // read at all. The equality tests are exact, so a DOWNLOAD_ACTIVE of 2 does not count
            // as active and evaluation moves on to the second test.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The handling value is assigned directly on the object that AttributeGetValue
            // returned, and no store call follows. This notification is the only step that
            // announces the new ReadOnly or ReadWrite value.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM27_DISP_SOURCE_3_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each parameter is cast to CAttrValueEnum1 before its .value is compared. If the
            // parameter holds another type, the cast throws InvalidCastException; a null result
            // throws when .value is read. All reads happen before any assignment, so such a
            // failure leaves the handling and the dirty flag of this attr untouched.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The previous handling is not compared with the new one, so observers are informed on
            // every run, even when the value did not change.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM28_DISP_VALUE_3_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Trace with DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 1: the first test fails,
            // and the second succeeds on its right-hand side, so the result is ReadOnly. With
            // WRITE_LOCK 0 the second test also fails and the attribute becomes ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The clear and notify steps sit after the whole if/else chain, so they run exactly
            // once per call, after exactly one of the three assignments.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM29_DISP_VALUE_3_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Here the write lock counts on its own: WRITE_LOCK 1 makes the attribute ReadOnly
            // whatever the block mode. This differs from the BLOCK_TAG attribute and most
            // advanced-diagnostic attributes below, which also need bit 128 of MODE_BLK2_ACTUAL.
            // Every method holds its own copy of the condition, so a rule change must be repeated
            // in each method that should follow it.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Only this attr at the given idx is cleared and announced. Any other index keeps
            // whatever handling and flags it already had.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_block}       
        /// </generated>
        static private void StartCompute_attrIdx_display_transducer_0_CHAR0_disp_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The download check comes first. After it, ReadOnly follows from DATASETSTATE 0, or
            // from WRITE_LOCK 1 combined with bit 128 (0x80) set in the display transducer's
            // MODE_BLK2_ACTUAL. That mode is read as CAttrValueBitEnum1 so its value can be
            // masked. The parentheses group the lock and mode tests under &&. Example: WRITE_LOCK
            // 1 with mode 0x88 gives 0x88 & 128 = 128, so ReadOnly. With mode 0x08 the mask gives
            // 0, so ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // If any parameter read above throws, control never reaches this point. The dirty mask
            // then stays set and no observer is told.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }


        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This uses the same combined lock-and-mode test, but the mode comes from the
            // advanced-diagnostic transducer's own MODE_BLK2_ACTUAL, not from the display
            // transducer. A write lock alone does not make this attribute ReadOnly. Example:
            // DATASETSTATE 1, WRITE_LOCK 1 and mode 0x10 give 0x10 & 128 = 0, so the chain falls
            // through to ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification uses the same attr and idx that were passed in, so observers learn
            // which index changed and can read the new handling from it.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Short-circuit evaluation decides which parameters are read. MODE_BLK2_ACTUAL is
            // fetched only when WRITE_LOCK equals 1. Neither is fetched when DATASETSTATE is 0,
            // and none of the three is fetched when DOWNLOAD_ACTIVE is 1.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Clearing and notifying come after the assignment, so an observer never sees the
            // dirty mask removed while the old handling is still in place.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: with DATASETSTATE 0 the attribute is ReadOnly regardless of lock and mode.
            // ReadWrite needs DOWNLOAD_ACTIVE not 1, DATASETSTATE not 0, and either WRITE_LOCK not
            // 1 or bit 128 of the mode clear, for instance WRITE_LOCK 1 with mode 0x04.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Each call informs observers exactly once, whichever of the three assignments ran.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // TARGET depends on WRITE_LOCK alone. A value of 1 gives ReadOnly, and any other
            // value, such as 0 or 2, gives ReadWrite. DOWNLOAD_ACTIVE and DATASETSTATE are not
            // consulted, so this attribute can be ReadWrite while a download is active or
            // DATASETSTATE is 0. Its neighbours PERMITTED and NORMAL are ReadOnly in those states.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Even this shorter two-branch method ends with the same clear-then-inform sequence.
            // Observers are therefore told after either outcome of the single write-lock test.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Unlike TARGET just above, PERMITTED goes through the full chain. Download activity
            // and DATASETSTATE 0 make it ReadOnly, and a write lock makes it ReadOnly only while
            // bit 128 of the advanced-diagnostic MODE_BLK2_ACTUAL is set.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The order matters: the value is assigned first, then the dirty mask is dropped, then
            // observers are informed. An observer that reacts by reading the attribute gets the
            // value computed in this call.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Trace: DOWNLOAD_ACTIVE 1 stops the chain at the first branch with ReadOnly, and no
            // other parameter is read. With DOWNLOAD_ACTIVE 0, DATASETSTATE 3 and WRITE_LOCK 0,
            // the DATASETSTATE test fails because only 0 counts, and the result is ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The flag step only removes the dirty mask and sets nothing, so running this method
            // twice in a row leaves the same flags and informs observers twice.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This alarm attribute uses the simple form without a mode test. WRITE_LOCK 1 alone
            // makes it ReadOnly, even when bit 128 of MODE_BLK2_ACTUAL is clear. Under the same
            // inputs the STRATEGY, ALERT_KEY and CORROSION_DETECTION attributes would stay
            // ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Because AttributeGetValue is used to reach the stored object, the attribute must
            // already exist for this attr and idx when the method runs. Its value must also cast
            // to CAttrValueHandling, or the assignment above throws before this point.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM14_CORROSION_DETECTION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This uses the combined lock-and-mode test with the advanced-diagnostic mode.
            // Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and mode 0x80 give 0x80 &
            // 128 = 128, so ReadOnly. Changing only the mode to 0x40 makes the mask 0, and the
            // attribute becomes ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told even when the handling stays the same, since nothing compares it
            // with the previous value.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This follows the same chain as the corrosion attribute. The download flag and
            // DATASETSTATE each give ReadOnly on their own, while WRITE_LOCK does so only together
            // with bit 128 of the advanced-diagnostic MODE_BLK2_ACTUAL. Each parameter is cast to
            // its own value class, Enum1 or BitEnum1, before .value is read.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // If any parameter read above throws, the dirty mask stays set and this call is
            // skipped.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM16_SENSOR_DRIFT_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give ReadOnly through the left side of
            // ||. The write lock and the mode are not read at all.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The flags are cleared only after the handling has been written, and the notification
            // uses the same idx as every parameter read above.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
        /// <generated>
        /// DD-Programmer function {PolicyHandlingState.changed_attributes}       
        /// </generated>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The chain is the same as for the other drift attributes. Any non-1 DOWNLOAD_ACTIVE,
            // non-0 DATASETSTATE and either WRITE_LOCK not 1 or bit 128 clear lead to ReadWrite.
            // Example: 0, 1, 1 and mode 0x01 give 0x01 & 128 = 0, so ReadWrite.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
 (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))

            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            //--- propagate the change to PCD  and inform observers 
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The last method ends like the others: the dirty mask is removed and then observers
            // are informed once, for this attr and idx only.
            me.AttributeInformObservers(attr, idx);                                    // inform all GDM (GUI)
        }
    }

    #endregion Interface Functions
}
