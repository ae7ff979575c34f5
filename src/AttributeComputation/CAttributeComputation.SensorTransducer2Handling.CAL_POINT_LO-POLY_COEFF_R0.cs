/*
 * Works out whether each of a set of sensor transducer 2 calibration and coefficient attributes is
 * ReadOnly or ReadWrite in one online or offline view. Each method is static and gets its instance
 * as me. It reads device parameters through me.m_DeviceInteraction, using the same view index for
 * every read. It then writes an eHandling into the attribute's CAttrValueHandling value, clears
 * the attribute's dirty flag bits and informs observers, in that order. A download flag of 1
 * forces ReadOnly before anything else is read. Otherwise the result depends on the dataset state,
 * the resource block write lock and bit 128 of the actual mode, and for some attributes on a
 * calibration method of 104.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
  /// <summary>
  /// This module contains the driver specific attribute computation. </summary>
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// Computes the handling of this calibration attribute for the given online or offline view.
    /// The result is Read_only or Read_write, and every path writes one of the two. Observers are
    /// told each time, even if the value is unchanged.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM31_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The download check comes first and short-circuits the rest. While a download is active,
      // the dataset state, write lock, mode and calibration method are not read.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The flag is cleared before observers are informed, so they never see the new handling with
      // the old AttrDeviceDiagnose flag still set.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // This runs after both the value and the flags are final, so an observer that reads the
      // attribute back gets a consistent state.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same rule as the other calibration attributes, but without the calibration method term. This
    /// attribute holds the calibration method itself, so its handling must not depend on its own
    /// value. With the write lock at 1 and mode bit 128 set, it is read-only whatever method is
    /// chosen.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Only a download value of exactly 1 takes this branch. Any other value, such as 0 or 2,
      // falls through to the second test, which here has three terms and never reads the
      // calibration method.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The flag is cleared before notifying, as in the other handling computations.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Nothing compares the old and new handling, so observers are called on every computation,
      // whether or not ReadOnly or ReadWrite differs from the value stored before.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CAL_POINT_LO handling. The write lock applies only when the
    /// calibration method is 104. Any other method leaves this attribute writable, unless a
    /// download is active or the dataset state is 0.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Because && binds tighter than ||, the second test means: dataset state 0, or write lock 1
      // and mode bit 128 and method 104 all together. For example, state 1, lock 1, mode 136 and
      // method 104 give 136 & 128 = 128, so the result is ReadOnly. The same inputs with method
      // 103 give ReadWrite.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // Only the bits in attr_dirty_flag_mask are removed, and only for this attr and idx. The
      // handling value written above is left as it is.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // The notification uses the same attr and idx as the write, so it reports this attribute in
      // this view alone.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CAL_POINT_LO handling, including the calibration method term. A change
    /// of the calibration method can therefore change this result.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM36_SENSOR_CAL_DATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Every parameter read passes the attribute's own idx, so the result for one view is built
      // only from parameter values fetched for that same view index.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The flags are cleared after the branch has run, so the bits are removed only once a
      // handling value has really been stored.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Observers run last. By then both the value and the flags hold their final state for this
      // call.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CAL_POINT_LO handling, including the calibration method term.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM37_SENSOR_CAL_WHO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Each value is cast directly to CAttrValueEnum1 or CAttrValueBitEnum1. If a stored value
      // has another type, the cast throws InvalidCastException before any assignment, and the
      // handling, the flags and the observers are all left untouched.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // Flag clearing is the same step as in every method here. If it were moved before the
      // branch, an exception in a parameter cast would leave the flag cleared with no new value
      // written.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // One notification per call. Running this method twice in a row informs observers twice,
      // even with identical inputs.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// The coefficient attributes use the shorter condition without the calibration method term.
    /// With the write lock at 1 and mode bit 128 set, they are read-only for every calibration
    /// method.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM38_CVD_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Without the method term, the second test means: dataset state 0, or write lock 1 with mode
      // bit 128. For example, state 1, lock 1 and mode 128 give ReadOnly whatever the method is.
      // Mode 127 gives 127 & 128 = 0, so the result is ReadWrite.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The mask removes the dirty bits for this attribute only. The other coefficient attributes
      // keep their flags until their own methods run.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Observers see the result of the shorter rule, so a change of calibration method alone
      // never changes what they are told here.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CVD_COEFF_A handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM39_CVD_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // With dataset state 0 the || short-circuits, so the write lock and mode are never read and
      // the result is ReadOnly whatever they hold.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // Clearing comes after the assignment in all three branches, so it runs exactly once per
      // successful computation.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Observers are informed even when the download branch was taken, so they also hear about
      // results forced by an active download.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CVD_COEFF_A handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM40_CVD_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // A write lock other than 1, such as 0, makes the && group false. With a non-zero dataset
      // state the attribute is then ReadWrite, whatever the mode bits are.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The dirty bits are cleared for ReadOnly and ReadWrite results alike. Nothing in this
      // method leaves them set after a normal return.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // The call passes attr rather than a fixed index, so it informs observers of whichever
      // attribute this method was invoked for.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CVD_COEFF_A handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM41_CVD_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Only bit 128 of the mode value is tested. Other set bits don't matter: 136 (128 + 8)
      // counts as set, and 8 alone gives 8 & 128 = 0, which counts as not set.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The dirty bits are removed only after the value is final, so the attribute stays dirty
      // until its handling has been written.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // The notification follows the flag change, as in the CAL_POINT_LO method.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CVD_COEFF_A handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The handling object is fetched again in each branch with AttributeGetValue(attr, idx) and
      // cast to CAttrValueHandling. Only its value field is assigned, and the object reference is
      // not replaced.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The attribute's remaining flags outside attr_dirty_flag_mask are kept as they were.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Informing observers is the last step. No further state is changed after they are called.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the CVD_COEFF_A handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Truth table for the shorter rule when download is not 1: state 0 gives ReadOnly; a
      // non-zero state with lock 1 and bit 128 gives ReadOnly; every other combination gives
      // ReadWrite.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The same attr and idx are passed as for the value, so the flags change only for the entry
      // that was just computed.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Observers read after the flags are cleared, so they find this attribute no longer marked
      // dirty.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// The polynomial coefficients share the shorter condition with the CVD coefficients. The
    /// calibration method is not read here.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM44_POLY_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The dataset state is compared only with 0. Any non-zero value, not just 1, lets the write
      // lock and the mode decide.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The dirty bits are cleared here exactly as for the CVD coefficients.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Observers are told after every computation, matching the other coefficient attributes.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the POLY_COEFF_A handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM45_POLY_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // A download flag of 1 wins even with state 1 and lock 0, which would otherwise give
      // ReadWrite. The first branch is taken before the second test is reached.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // Clearing sits outside the if/else chain, so it runs whichever of the three branches was
      // taken.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // The notification sits outside the branches too, so every path through the method reaches
      // it.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the POLY_COEFF_A handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM46_POLY_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Exactly one of the three assignments runs, so the handling value is always overwritten
      // before the flags are touched.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // The dirty flag is removed only for this idx, so the other view of the same attribute keeps
      // its flags.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // Observers are informed per view. Computing the online and offline results needs two calls,
      // and each one notifies separately.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same condition as the POLY_COEFF_A handling. If the rule changes, the CVD and polynomial
    /// methods must stay in step, or related coefficients will differ in handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM47_POLY_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The calibration method parameter is never read here, so changing it alone leaves this
      // attribute's handling unchanged.
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
      if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      else
         ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

      // As in every method here, the flag bits are cleared after the handling value has been
      // assigned.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);

      // This is the final step, and the method returns nothing. Callers learn the result only
      // through the stored handling value and these observers.
      me.AttributeInformObservers(attr, idx);
    }
  }
}
