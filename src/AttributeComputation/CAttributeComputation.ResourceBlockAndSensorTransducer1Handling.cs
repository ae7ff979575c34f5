/*
 * Sets each listed attribute's handling to ReadOnly or ReadWrite from current device parameter
 * values, with one static method per attribute that receives the owning instance as me. Each
 * method reads parameters through me.m_DeviceInteraction using the same idx it was given, and
 * casts each result to an enum or bit-enum wrapper. It then stores an eHandling in the attribute's
 * CAttrValueHandling, clears the attribute's dirty flag mask and notifies observers, in that
 * order. Most methods test download-active first, then dataset state or write lock. Some also
 * require a mode bit before the write lock counts, one is gated on a block error bit, and one
 * reads only the write lock.
 */
using System;
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Summary description for CAttributeComputation.
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region Handling Attribute Computation

        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM63_FD_CHECK_MASK_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // The checks run in a fixed priority. A download-active value of 1 forces ReadOnly
            // before anything else is read. Otherwise a dataset state of 0 or a write lock of 1
            // forces ReadOnly, and only the remaining case becomes ReadWrite. Example: download 0,
            // dataset state 2 and write lock 0 give ReadWrite; the same values with write lock 1
            // give ReadOnly. Each returned parameter value is cast directly, so a value of another
            // type throws InvalidCastException.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // The dirty bits are removed only after the new handling is stored and before
            // observers are told. An observer that reads this attribute during notification
            // therefore finds the updated value with no dirty mark; moving this after the
            // notification would expose a still-dirty attribute.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified on every call, even when the computed handling equals the
            // stored one, because old and new values are never compared.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM64_FD_FAIL_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // This uses the same priority as the check-mask attribute above. Because ||
            // short-circuits, the write lock is read only when the dataset state is nonzero.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // The dirty mask is cleared for the same attr and idx pair whose handling was just
            // written.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification comes after the flag clear, so listeners see the settled state.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM65_FD_OFFSPEC_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // A download-active value of 1 returns ReadOnly without reading dataset state or write
            // lock at all.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // The flags are cleared after the value is assigned on all three branches, so none of
            // them skips it.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers run last and see the final handling.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM66_FD_MAINT_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // The rule is written out inline in each method, so editing it here changes only this
            // attribute's handling.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Clears the dirty mask after the handling is stored.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notifies observers of the recomputed handling.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM67_FD_CHECK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Worked case: download 0 and dataset state 0 give ReadOnly whatever the write lock
            // holds, and the write lock is not read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // The same clear-then-notify order as the other methods.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told after the dirty mask is gone.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM68_FD_FAIL_PRI_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // The priority attributes follow the same rule as the unacknowledged-alarm ones. For
            // example, download 1 gives ReadOnly even with dataset state 1 and write lock 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Dirty mask removed once the handling is set.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers informed for this attr and idx.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM69_FD_OFFSPEC_PRI_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Worked case: download 0, dataset state 3 and write lock 1 give ReadOnly, because the
            // write lock alone is enough in this rule.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Clears the dirty mask after assignment.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification follows the flag clear.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM70_FD_MAINT_PRI_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Only a download-active value of exactly 1 counts. Any other value, such as 0 or 2,
            // falls through to the dataset-state and write-lock test.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Dirty mask cleared before observers run.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers see the new handling.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM71_FD_CHECK_PRI_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Only a write-lock value of exactly 1 locks. For example, a write lock of 2 with
            // nonzero dataset state and no active download gives ReadWrite.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Same clear step as the methods above.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers informed last.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM72_FD_SIMULATE3_ENABLE_DISABLE_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // The block error bits gate everything. The download, dataset and write-lock chain
            // runs only when BLOCK_ERR has the bit of value 8 set. Otherwise the trailing else,
            // which C# pairs with this outermost if, sets ReadWrite without reading any other
            // parameter. Inside the chain && binds tighter than ||, so the write lock yields
            // ReadOnly only when the resource block mode actual also has bit 128. Example:
            // BLOCK_ERR 0x0009, download 0, dataset 1, lock 1, mode 0x08 gives ReadWrite;
            // BLOCK_ERR 0x0001 gives ReadWrite directly.
            if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                    ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
                else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                     ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
                 else
                     ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Reached after every one of the four assignments, so the dirty mask is always
            // cleared.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified whichever branch was taken.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Unlike the alarm and priority attributes, the write lock alone does not make this
            // ReadOnly: the && term also requires bit 128 in the resource block's
            // MODE_BLK2_ACTUAL. Dataset state 0 still forces ReadOnly on its own. Example:
            // download 0, dataset state 1, write lock 1 and mode actual 0x88 give ReadOnly because
            // 0x88 & 128 is nonzero; mode actual 0x08 gives ReadWrite.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Clears the dirty mask after assignment.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers informed of the result.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM2_TAG_DESC_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // The rule has the same shape as the block tag rule, but the mode bit 128 is read from
            // the sensor transducer's MODE_BLK2_ACTUAL. The write lock still comes from the
            // resource block, so one block's lock is combined with the other block's mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Dirty mask cleared once the handling is set.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers notified afterwards.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM3_STRATEGY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // The mode parameter is read only when dataset state is nonzero and the write lock
            // equals 1, because both || and && short-circuit.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Same clear step as above.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers see the new handling.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM4_ALERT_KEY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Worked case: download 0, dataset state 1, write lock 0 gives ReadWrite. The && term
            // is false at the lock check, so the mode bit is never read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Clears the dirty mask after assignment.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed last.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Only the write lock decides here, and download-active and dataset state are never
            // read. During an active download this attribute can still be ReadWrite when the write
            // lock is not 1; any other lock value, such as 0 or 2, gives ReadWrite.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // The dirty mask is cleared on both branches.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified after the flags change.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Uses the sensor-transducer mode bit rule. For example, dataset state 1, write lock 1
            // and mode actual 0x80 give ReadOnly.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Clears the dirty mask after assignment.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers see the updated handling.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Dataset state 0 makes this ReadOnly whatever the lock and mode values are.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Dirty mask removed after the value is stored.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers informed of the final handling.
            me.AttributeInformObservers (attr, idx);
        }
        
        // start of the handling attribute idx computing once
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
        {
            // Although this attribute belongs to the sensor transducer, its rule has no mode-bit
            // term. A write lock of 1 therefore makes it ReadOnly whatever that block's mode
            // actual holds.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadOnly;
             else
                 ((CAttrValueHandling)me.AttributeGetValue (attr, idx)).value = eHandling.ReadWrite;
            // Clears the dirty mask for this attr and idx.
            me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified last, as in every method here.
            me.AttributeInformObservers (attr, idx);
        }
        #endregion
    }
}
