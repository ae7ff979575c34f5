/*
 * Decides, for sixteen attributes, whether an attribute's handling is ReadOnly or ReadWrite, based
 * on four device parameters; all sixteen methods apply the identical rule. Each method reads the
 * parameters through me.m_DeviceInteraction for the given idx. It writes the chosen eHandling into
 * the attribute value that AttributeGetValue returns for attr and idx, then calls
 * AttributeDelFlags with the dirty mask and AttributeInformObservers, in that order. The methods
 * keep no state of their own: everything they read or change belongs to the CAttributeComputation
 * instance passed in as me. No method calls another, so a change to the rule has to be made in
 * every copy.
 */
using DeviceDriver;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Provides the values of Attributes for the Device Driver.
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Static, with the instance passed as me; the attribute written is whatever attr the
        /// caller supplies, not one fixed by the method name. Because &amp;&amp; binds tighter than
        /// ||, the second test reads as DATASETSTATE == 0, or both WRITE_LOCK == 1 and bit 128 of
        /// MODE_BLK2_ACTUAL set. Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1,
        /// MODE_BLK2_ACTUAL 0x88 gives 0x88 &amp; 128 = 128, which is nonzero, so ReadOnly. With
        /// MODE_BLK2_ACTUAL 0x08 the mask gives 0, so ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA1_CONFIG_AREA_1_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // This first test takes precedence over the rest: when DOWNLOAD_ACTIVE reads 1, the
          // handling is ReadOnly and none of the other three parameters is read. Any other value,
          // such as 0 or 2, falls through to the second test.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          // Runs on every path, after the handling value has been written, so the dirty mask is
          // removed only once a new value has been assigned.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          // Comes after both the value write and the flag call, so observers are reached only once
          // those two steps have completed for this attr and idx.
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule as the AREA1 method; only the name differs, so any change to the handling rule
        /// has to be repeated here and in every other method of this file to keep them aligned.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA2_CONFIG_AREA_2_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give ReadOnly from the left side of
          // the ||. Because || short-circuits, WRITE_LOCK and MODE_BLK2_ACTUAL are never fetched
          // in that case.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Every parameter read and the attribute write use the same idx, so the handling for one
        /// idx is never derived from another idx's parameter values.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA3_CONFIG_AREA_3_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0. The && fails on its
          // first operand, MODE_BLK2_ACTUAL is not read, and the result is ReadWrite even if that
          // mode value has bit 128 set.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          // Called on the ReadOnly and ReadWrite paths alike, so the dirty mask is cleared
          // whichever handling was chosen.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Nothing in the body refers to the area number in the method name; the rule and the
        /// written attribute depend only on the arguments and the device parameters.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA4_CONFIG_AREA_4_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 127.
          // Here 127 & 128 is 0, so the lock alone does not make the attribute ReadOnly and the
          // result is ReadWrite; bits of the mode value other than 128 never affect the outcome.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          // Calling this method again with unchanged parameters writes the same handling and
          // informs observers again; nothing here compares the old value with the new one first.
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Only one branch of the if chain runs per call, so AttributeGetValue is called exactly
        /// once per call to fetch the object that receives the handling.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA5_CONFIG_AREA_5_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: MODE_BLK2_ACTUAL 255 with WRITE_LOCK 1 and DATASETSTATE 1 gives 255 & 128
          // = 128, which is nonzero, so the result is ReadOnly.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          // Observers are informed whether or not the handling actually changed from its previous
          // value.
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// ReadWrite is the fallback. It is written only when DOWNLOAD_ACTIVE is not 1,
        /// DATASETSTATE is not 0, and either WRITE_LOCK is not 1 or bit 128 of MODE_BLK2_ACTUAL is
        /// clear.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA6_CONFIG_AREA_6_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // DATASETSTATE is tested only for equality with 0, so any other value, such as 1 or 2,
          // passes the decision on to the WRITE_LOCK and mode test.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Identical to the other fifteen methods; for the same idx and parameter values, it always
        /// produces the same handling as they do.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA7_CONFIG_AREA_7_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 1 gives ReadOnly even when DATASETSTATE is 1 and
          // WRITE_LOCK is 0, values that would otherwise have produced ReadWrite.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The whole decision uses only values read during this call, so the result reflects the
        /// parameters as they stand at the moment of computation.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA8_CONFIG_AREA_8_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 3, WRITE_LOCK 1, MODE_BLK2_ACTUAL 128.
          // Since 128 & 128 = 128, the result is ReadOnly, reached through the right side of the
          // || because DATASETSTATE is not 0.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          // Clearing happens before observers are informed, so an observer reached from the next
          // call runs after the dirty mask has already been removed for this attr and idx.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Three outcomes lead to ReadOnly: an active download, a DATASETSTATE of 0, or a write
        /// lock combined with bit 128 of the mode value; every other combination leads to
        /// ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA9_CONFIG_AREA_9_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Every cast is a hard cast. If a parameter object is not of the expected
          // CAttrValueEnum1 or CAttrValueBitEnum1 type, an InvalidCastException leaves the method
          // before any handling is written, and the flag and observer calls at the end are skipped
          // as well.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same body as the methods above, applied to whichever attr and idx the caller passes.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA10_CONFIG_AREA_10_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 2 is not 1, so the first test fails and the second
          // decides. With DATASETSTATE 0 the result is ReadOnly.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The handling value is written through a cast to CAttrValueHandling, so the attribute
        /// behind attr has to hold that value type, or the cast throws before the flags change.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA11_CONFIG_AREA_11_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DATASETSTATE 5, WRITE_LOCK 2, MODE_BLK2_ACTUAL 128. WRITE_LOCK is not
          // exactly 1, so the mode bit is never checked and the result is ReadWrite.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The four parameter reads happen in a fixed left-to-right order, and short-circuiting
        /// decides how many of them run.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA12_CONFIG_AREA_12_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Count of reads: DOWNLOAD_ACTIVE 1 needs one read; DATASETSTATE 0 needs two; WRITE_LOCK
          // other than 1 needs three; every other case reads all four parameters.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Uses the same three-step decision and the same flag and observer sequence as every other
        /// method here.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA13_CONFIG_AREA_13_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0.
          // Since 0 & 128 = 0, the lock does not apply and the result is ReadWrite.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Both ReadOnly branches write the same value; they differ only in which parameters led
        /// there.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA14_CONFIG_AREA_14_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 0, WRITE_LOCK 1, MODE_BLK2_ACTUAL 128.
          // The left side of the || already holds, so the result is ReadOnly without the lock test
          // being evaluated.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Follows the same write, clear and notify sequence as the other methods.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA15_CONFIG_AREA_15_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0, MODE_BLK2_ACTUAL 0. No
          // ReadOnly condition holds, so the result is ReadWrite.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling rule for the STATUS_SELECT_42 attribute. Its body matches the fifteen area
        /// methods exactly, so for the same idx and parameter values its handling always equals
        /// theirs.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM47_STATUS_SELECT_42_cil_handling_attr(
          CAttributeComputation me,
          eAttributeIdx attr,
          eOnOfflineIdx idx
        )
        {
          // Worked case: DOWNLOAD_ACTIVE 1 gives ReadOnly whatever DATASETSTATE, WRITE_LOCK and
          // MODE_BLK2_ACTUAL hold, since the else-if is never evaluated.
          if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else if (((int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (int) ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((int) ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
          }
          else
          {
            ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
          }
          // Reached after either branch has written the handling, matching the sequence used by
          // the area methods.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
          // Last step of the computation: observers of this attr and idx are informed after the
          // value and flag updates.
          me.AttributeInformObservers(attr, idx);
        }
    }
}
