/*
 * Decides, for a group of sensor-transducer attributes, whether each is shown read-only or
 * read-write, and stores that decision in the attribute's handling value. Each method reads a few
 * device parameters through m_DeviceInteraction for the same online/offline index it was called
 * with and picks ReadOnly or ReadWrite. It then clears the attribute's dirty flag and informs its
 * observers, in that order. Most methods share one rule: an active download forces ReadOnly;
 * otherwise DATASETSTATE 0, or WRITE_LOCK 1 together with bit 7 of the block's MODE_BLK2_ACTUAL,
 * gives ReadOnly; anything else gives ReadWrite. The methods are static and work only through the
 * instance passed in as me, so they share whatever parameter and attribute state that instance
 * holds.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Computes the handling of the attribute given by attr for the data set idx. The result is
        /// written into the CAttrValueHandling object that AttributeGetValue returns, so that
        /// object must already exist and be of that type, or the cast throws InvalidCastException.
        /// Nothing is returned; callers see the result only through the stored value and the
        /// observer notification.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM39_CVD_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The three branches are tested in order and the first match wins. A download flag of
            // 1 gives ReadOnly before DATASETSTATE, WRITE_LOCK or MODE_BLK2_ACTUAL is read. In the
            // second condition && binds tighter than ||, so it reads as DATASETSTATE == 0 ||
            // (WRITE_LOCK == 1 && (MODE & 128) != 0). Example: DATASETSTATE 2, WRITE_LOCK 1 and
            // MODE 136 give 136 & 128 = 128, so ReadOnly; with MODE 8 the AND yields 0 and the
            // result is ReadWrite.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Clearing the dirty flag marks the handling as freshly computed. It comes after the
            // value is stored, so the flag is not reported clean before the new value is in place.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told last, so any observer that reacts by reading the attribute finds
            // both the new handling value and the cleared dirty flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same decision as the CVD_COEFF_B method to the CVD_COEFF_C attribute. Every
        /// parameter is read with the same idx, so the online and offline data sets are judged
        /// independently of each other.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM40_CVD_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each parameter value object must be of the expected type: CAttrValueEnum1 for the
            // download flag, DATASETSTATE and WRITE_LOCK, and CAttrValueBitEnum1 for the mode.
            // Otherwise the cast throws, the handling is left unchanged, the dirty flag stays set
            // and no observer is informed.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Runs on every path through the branches above, including the download case, so each
            // successful call ends with the attribute marked clean.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for CVD_COEFF_R0. Trace: download flag 0, DATASETSTATE 1, WRITE_LOCK 0. The
        /// first test fails, DATASETSTATE is nonzero and WRITE_LOCK is not 1, so the &amp;&amp; is
        /// false whatever the mode bit holds, and ReadWrite is stored.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM41_CVD_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the exact value 1 counts as a download in progress; 0 or any other value falls
            // through to the later tests.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for CVD_COEFF_MAX, computed by the same rule as the other coefficients. The
        /// methods here share no helper for that rule, so a change to it has to be made in each
        /// method that uses it.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only bit 7 of MODE_BLK2_ACTUAL is tested. Other bits in the mode value do not affect
            // the result; for example, 127 & 128 = 0, so a mode of 127 counts as clear.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for CVD_COEFF_MIN. With WRITE_LOCK 1 but bit 7 of the mode clear, the attribute
        /// stays ReadWrite, because the write lock alone does not make it ReadOnly.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DATASETSTATE 0 by itself is enough for ReadOnly, whatever WRITE_LOCK and the mode
            // hold; in that case neither of them is read.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Runs after whichever branch was taken, so the flag is cleared for both ReadOnly and
            // ReadWrite results.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for POLY_COEFF_A. The polynomial coefficients use exactly the same gating as
        /// the CVD coefficients above, including the mode of sensor transducer 1.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM44_POLY_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The parameters are read fresh on every call and not kept in a local cache, so a
            // recompute picks up any change made to them since the previous one.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for POLY_COEFF_B. Worked case: download flag 0 and DATASETSTATE 0. The second
        /// test succeeds on its left operand, so ReadOnly is stored even when WRITE_LOCK is 0.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM45_POLY_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for POLY_COEFF_C, decided by the same three ordered tests as the other
        /// coefficient attributes.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM46_POLY_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A null result from DevParameterGetValue for any parameter that is read would make
            // the .value access throw NullReferenceException. The method would then stop before a
            // handling value is stored.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for POLY_COEFF_R0. The coefficient's own value is never read; the handling is
        /// derived only from the download, data-set-state, write-lock and mode parameters.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM47_POLY_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for POLY_COEFF_MAX. Only ReadOnly or ReadWrite can be stored here; no other
        /// eHandling member is assigned on any path.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for POLY_COEFF_MIN, the last of the polynomial coefficient group, with the same
        /// rule and the same parameter sources as POLY_COEFF_A through POLY_COEFF_MAX.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // The dirty flag is cleared even when the result equals the previous handling value,
            // because no comparison is made; every call counts as a completed recompute.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed on every call, whether or not the handling value actually
            // changed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for DEVTEMP_VALUE2_VALUE uses a different rule from the other methods here. It
        /// reads only PRIMARY_VALUE_UNIT and does not consult the download, DATASETSTATE,
        /// WRITE_LOCK or mode parameters.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // PRIMARY_VALUE_UNIT is cast to CAttrValueEnum2, not CAttrValueEnum1, and the read
            // throws if the value object has any other type. Both outcomes of the > 0 test store
            // ReadWrite, so units 0 and 5 give the same result.
            if (((CAttrValueEnum2)
                me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value > 0)
            {
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            else
            {
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // As in the other methods, the dirty flag is cleared and observers are informed only
            // after the handling value has been stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for DEVTEMP_MAX_INDICATOR. Unlike DEVTEMP_VALUE2_VALUE, it goes through the
        /// full download, data-set-state and write-lock tests, using the mode of sensor transducer
        /// 1.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM54_DEVTEMP_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: a download flag of 1 gives ReadOnly even when DATASETSTATE is nonzero and
            // WRITE_LOCK is 0, because the later tests are never reached.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for DEVTEMP_MIN_INDICATOR, using the same rule and the same parameters as the
        /// max indicator.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM55_DEVTEMP_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // The dirty flag is cleared before observers are notified, the same order used
            // everywhere here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the block tag of sensor transducer 1. It is gated like that block's
        /// parameters, by transducer 1's MODE_BLK2_ACTUAL.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_CHAR0_sens1_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The download and DATASETSTATE parameters come from DTMObjects and __DDC_addons, and
            // WRITE_LOCK comes from resource_block_2. These three are the same for every method
            // here, while the mode parameter is specific to the block.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for TAG_DESC of sensor transducer 2. It is the only method here that tests
        /// sensor transducer 2's MODE_BLK2_ACTUAL; its download, DATASETSTATE and WRITE_LOCK
        /// parameters are the same ones the transducer 1 methods read.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example, with download flag 0, DATASETSTATE nonzero and WRITE_LOCK 1: if bit 7 is
            // set in transducer 1's mode but clear in transducer 2's, the transducer 1 attributes
            // become ReadOnly while this one stays ReadWrite.
            if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                // Special case: Download of DD in progress
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==
                     0 ||
                     ((CAttrValueEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                     (((CAttrValueBitEnum1)
                         me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value &
                      128) != 0)
            {
                // DATASETSTATE = d_undefined or Write Lock = 1 and NotAccessible = 1
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                // all devicetype specific stuff
                ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Completes in the same order as the other methods: the value is stored, then the
            // dirty flag is cleared, then observers are notified.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }

    };
}
