/*
 * Derives whether each listed parameter of analog input block 3 is ReadOnly or ReadWrite from the
 * current values of other device parameters. Each static method reads those parameters through
 * me.m_DeviceInteraction for the same online/offline index it was called with, and stores the
 * result in the handling attribute returned by me.AttributeGetValue. It then clears that
 * attribute's dirty flag and notifies its observers, always in that order. Most methods share one
 * rule built from DOWNLOAD_ACTIVE, DATASETSTATE, WRITE_LOCK and bit 128 of MODE_BLK2_ACTUAL.
 * MODE_BLK1_TARGET checks WRITE_LOCK alone, the two SIMULATE values depend on
 * SIMULATE5_ENABLE_DISABLE, and ENABLE_DISABLE itself adds a BLOCK_ERR gate around the shared
 * rule.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using TD = global::Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods 
    {
        /// <summary>
        /// Computes the handling of ALERT_KEY and overwrites the value held in the attribute object
        /// for idx, so nothing is returned. The instance is passed in as me because the method is
        /// static, and every read and write goes through it.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // A DOWNLOAD_ACTIVE of 1 makes the attribute ReadOnly before anything else is checked.
            // Otherwise && binds tighter than ||, so it is ReadOnly when DATASETSTATE is 0, or
            // when WRITE_LOCK is 1 and MODE_BLK2_ACTUAL has bit 128 set. For example, with
            // DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x88, 0x88 &
            // 128 is 128, so the result is ReadOnly. With MODE_BLK2_ACTUAL 0x08 the mask gives 0,
            // so it is ReadWrite even though the lock is set. Each cast is a direct cast, so a
            // value object of another type throws InvalidCastException.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            // The dirty flag is cleared only after the new handling value has been written, so the
            // attribute is never marked clean while it still holds the old result. The mask passed
            // in selects which flag bits AttributeDelFlags removes.
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told only after both the value and the flags are updated. A callback
            // that reads the attribute back therefore sees the new handling with the dirty bit
            // already cleared. Every method in this file ends with this same pair of calls.
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// MODE_BLK1_TARGET uses a narrower rule than its sibling mode entries. Only WRITE_LOCK is
        /// consulted here, so DOWNLOAD_ACTIVE, DATASETSTATE and the MODE_BLK2_ACTUAL bit have no
        /// effect on it.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // A WRITE_LOCK of exactly 1 gives ReadOnly, and any other value, including 0 or 2,
            // gives ReadWrite. For example, WRITE_LOCK 1 gives ReadOnly even while
            // MODE_BLK2_ACTUAL has bit 128 clear.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            // The flag is cleared after the value is set, as in every other method here.
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// MODE_BLK3_PERMITTED applies the same three-step rule as ALERT_KEY rather than the
        /// WRITE_LOCK-only rule used for MODE_BLK1_TARGET. A change to one mode entry therefore
        /// does not carry over to the others.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The DOWNLOAD_ACTIVE test comes first, so while it is 1 the DATASETSTATE, WRITE_LOCK
            // and MODE_BLK2_ACTUAL values are never read.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// MODE_BLK4_NORMAL repeats the ALERT_KEY rule condition for condition. Each copy is
        /// separate code, so editing the rule means editing every method that holds it.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // A DOWNLOAD_ACTIVE of 1 decides ReadOnly on its own. Otherwise the DATASETSTATE /
            // WRITE_LOCK-and-mode test below settles the result.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// OUT2_VALUE follows the shared rule, with one case that is easy to miss. With
        /// DOWNLOAD_ACTIVE 0, DATASETSTATE 0 and WRITE_LOCK 0, the || short-circuits and the result
        /// is ReadOnly without reading WRITE_LOCK or the mode bits.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only the value 1 counts as active; 0 or any other value falls through to the nested
            // test.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// SIMULATE_STATUS depends only on SIMULATE5_ENABLE_DISABLE of the same block. A value of 2
        /// gives ReadOnly, and every other value, such as 1 or 0, gives ReadWrite.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The comparison is against 2, not 1. This differs from the ==1 tests on
            // DOWNLOAD_ACTIVE and WRITE_LOCK, so the two must not be merged into one helper
            // without keeping that value.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == 2)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            // The dirty flag is cleared whichever branch ran, so the attribute is marked computed
            // even when its handling did not change.
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// SIMULATE_VALUE uses exactly the same test as SIMULATE_STATUS, so the two entries always
        /// end up with the same handling for a given idx.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Because both SIMULATE entries read SIMULATE5_ENABLE_DISABLE, a change to that
            // parameter has to recompute both of them to keep them in step.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == 2)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// ENABLE_DISABLE is the entry that the two SIMULATE methods read. Its own handling is
        /// gated by the resource block's BLOCK_ERR before the shared rule is applied.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // BLOCK_ERR is cast to CAttrValueBitEnum2, not CAttrValueBitEnum1, and tested with
            // mask 8. For example, 0x0018 & 8 is 8, so the nested rule runs, while 0x0010 & 8 is 0
            // and goes straight to ReadWrite. While that bit is clear the entry stays writable
            // even if DOWNLOAD_ACTIVE is 1 or WRITE_LOCK is set.
            if((((CAttrValueBitEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx))).value & 8) != 0)
            {
                // Inside the gate the logic is the same DOWNLOAD_ACTIVE-first rule used by
                // ALERT_KEY. ReadOnly therefore needs bit 8 of BLOCK_ERR plus one of the ReadOnly
                // conditions of that rule.
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                        ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                    else
                        ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            }
            else
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            // The flags are cleared after either path of the BLOCK_ERR test, so the outer else
            // still ends with a clean, notified attribute.
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// The four XD_SCALE parts (EU_100, EU_0, UNITS_INDEX, DECIMAL) each have their own
        /// handling attribute, but all four compute it with the identical shared rule. They can
        /// only differ if their inputs differ between calls.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // A DOWNLOAD_ACTIVE of 1 gives ReadOnly; otherwise the combined DATASETSTATE /
            // WRITE_LOCK-and-mode-bit test decides.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// XD_SCALE EU_0 uses the same rule as EU_100. For example, DATASETSTATE 0 makes both
        /// ReadOnly regardless of WRITE_LOCK.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// UNITS_INDEX of XD_SCALE has no extra condition of its own. It changes only through the
        /// four parameters of the shared rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// The DECIMAL part of XD_SCALE is handled the same way as the other XD_SCALE parts.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// The four OUT_SCALE parts mirror the XD_SCALE group with the same shared rule, so an
        /// OUT_SCALE part and its XD_SCALE counterpart get the same handling for the same idx.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only the value 1 counts as active here; any other value moves on to the nested
            // condition.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// OUT_SCALE EU_0 uses the same rule, so with WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x80 it
        /// becomes ReadOnly.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// UNITS_INDEX of OUT_SCALE uses the shared rule with no unit-specific check.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// The DECIMAL part of OUT_SCALE is computed like the other OUT_SCALE parts.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
        
        /// <summary>
        /// GRANT of GRANT_DENY also uses the shared rule. Its handling therefore depends on
        /// resource block and DTM state, not on any other GRANT_DENY value.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Reads are made with the same idx that selects the attribute, so the online and
            // offline copies are each computed only from parameters of that same copy.
            if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
            else
                if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 ||  ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!= 0)
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadOnly;
                else
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = TD.eHandling.ReadWrite;
            // As everywhere else in this file, the dirty flag is cleared before observers are
            // informed.
            me.AttributeDelFlags(attr, idx, TD.tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);            
        }
    }
}
