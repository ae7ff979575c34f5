/*
 * Derives attributes for parameters of a PID block, two sensor transducers and a resource block:
 * whether a parameter may be edited (its handling), which list items carry the INITIALIZE flag
 * after an edit or a read, and whether a parameter counts as valid. Each static method gets the
 * owning CAttributeComputation as me, the attribute to recompute and an idx. It reads device
 * parameters through me.m_DeviceInteraction with that same idx and writes into the value object
 * returned by me.AttributeGetValue for attr and idx. Every method then clears the attribute's
 * dirty flag and informs observers, in that order. The methods keep no state of their own;
 * everything they read or write goes through me.
 */
using System;

namespace DeviceDriver.AttributeComputation
{
  #region Including Class(es):
  
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    #region Member Functions
    
    /// <summary>
    /// Sets the handling attribute of PARAM49 to ReadOnly or ReadWrite. ReadOnly wins if
    /// DOWNLOAD_ACTIVE is 1, or if DATASETSTATE is 0, or if WRITE_LOCK is 1 and bit 128 of the PID
    /// block's MODE_BLK2_ACTUAL is set at once. Every other combination gives ReadWrite. The same
    /// rule is used for PARAM50 to PARAM55 and for BLOCK_TAG.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM49_HI_HI_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The download check is tested first and overrides everything else. When DOWNLOAD_ACTIVE is
      // 1, none of the other three parameters is read. Each cast assumes the stored value has
      // exactly that runtime type; any other type makes the cast throw InvalidCastException before
      // the attribute is touched.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        // In C# && binds tighter than ||, so this reads as DATASETSTATE == 0 || (WRITE_LOCK == 1
        // && modeBit). DATASETSTATE == 0 alone gives ReadOnly, and then short-circuiting skips the
        // other reads. Example with DATASETSTATE 1 and WRITE_LOCK 1: MODE_BLK2_ACTUAL 0x08 gives 8
        // & 128 = 0, so ReadWrite. MODE_BLK2_ACTUAL 0x88 gives 136 & 128 = 128, so ReadOnly. With
        // WRITE_LOCK 0 the mode bit is never read.
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      // Clears the dirty flag only after the new handling value is in place, so the attribute is
      // never marked clean while it still holds the old value.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      // Notification comes last, so observers that read the attribute back see both the new value
      // and the cleared dirty flag.
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Uses the same rule as PARAM49 for the PARAM50 handling attribute. Download active gives
    /// ReadOnly; otherwise DATASETSTATE 0, or WRITE_LOCK 1 together with mode bit 128, gives
    /// ReadOnly; anything else gives ReadWrite.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM50_HI_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The download flag comes first here as well. A value of 1 fixes ReadOnly no matter what the
      // data set state or write lock hold.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      // The attribute is marked clean and then announced, matching every other method in this
      // class.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Computes the PARAM51 handling attribute with the PARAM49 rule. A change to the rule has to
    /// be repeated in each copy, because the methods share no helper.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM51_HI_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        // Example: DATASETSTATE 0 gives ReadOnly even with WRITE_LOCK 0 and mode bit 128 clear,
        // because the left side of || is already true.
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Computes the PARAM52 handling attribute with the PARAM49 rule: the download check, then the
    /// data set state, then write lock combined with mode bit 128.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM52_LO_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        // The mode parameter is cast to CAttrValueBitEnum1, not CAttrValueEnum1, and only its bit
        // 128 is tested. Other bits in MODE_BLK2_ACTUAL do not change the outcome.
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Computes the PARAM53 handling attribute with the PARAM49 rule. The three reads use the same
    /// idx as the write, so each idx gets its own result from its own parameter values.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM53_LO_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        // Example: DATASETSTATE 1, WRITE_LOCK 0 and any mode value give ReadWrite. The && term is
        // false as soon as WRITE_LOCK differs from 1.
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Computes the PARAM54 handling attribute with the PARAM49 rule, ending with the dirty flag
    /// cleared and observers informed.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM54_LO_LO_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        // ReadOnly here needs either DATASETSTATE 0, or both WRITE_LOCK 1 and mode bit 128. Write
        // lock alone is not enough, unlike the alarm acknowledgement attributes further down.
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Computes the PARAM55 handling attribute with the PARAM49 rule. This is the last of the seven
    /// limit and priority parameters that share it.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM55_LO_LO_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        // The same precedence applies as in PARAM49: the && pair is evaluated as one term, then
        // ORed with DATASETSTATE == 0.
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the PARAM60 acknowledgement attribute follows a shorter rule than the limit
    /// parameters. ReadOnly results if DOWNLOAD_ACTIVE is 1, or DATASETSTATE is 0, or WRITE_LOCK is
    /// 1. The mode parameter is never read. PARAM61 to PARAM65 use the same rule.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: DATASETSTATE 1, WRITE_LOCK 1 and mode bit 128 clear. PARAM49 would get ReadWrite,
      // but here the write lock alone gives ReadOnly. With DATASETSTATE 1 and WRITE_LOCK 0 the
      // result is ReadWrite.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      // The dirty flag is cleared once, after whichever branch ran, so every path leaves the
      // attribute clean.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Uses the PARAM60 rule for the PARAM61 acknowledgement handling: download active, data set
    /// state 0 or write lock 1 each give ReadOnly.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM61_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // If the download flag is 1, the else-if chain stops here and neither DATASETSTATE nor
      // WRITE_LOCK is read.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Uses the PARAM60 rule for the PARAM62 acknowledgement handling, with no dependence on the
    /// PID block mode.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM62_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The second condition is a plain || of two comparisons, so either one on its own makes the
      // attribute ReadOnly.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Uses the PARAM60 rule for the PARAM63 acknowledgement handling.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      // Clearing the flag and then informing observers completes the recomputation for this idx
      // only. The other idx is left as it was.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Uses the PARAM60 rule for the PARAM64 acknowledgement handling.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Uses the PARAM60 rule for the PARAM65 acknowledgement handling. This is the last of the six
    /// methods sharing that rule.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // ReadWrite is reached only when DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not 0 and
      // WRITE_LOCK is not 1.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// The BLOCK_TAG handling attribute follows the PARAM49 rule, mode bit 128 included, not the
    /// shorter acknowledgement rule.
    /// </summary>
    private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_CHAR0___pid_character1_BLOCK_TAG_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
      else
      {
        // Example: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0x80 gives 128 & 128 = 128, so
        // ReadOnly. With MODE_BLK2_ACTUAL 0x00 the same inputs give ReadWrite.
        if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
        else
          ((DeviceDriver.Types.CAttrValueHandling )me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Clears INITIALIZE on every list item first and only then marks items again, so marks left by an
    /// earlier run do not survive. Swapping the two steps would erase the marks just set.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_cil_post_edit_actions_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ((DeviceDriver.Types.CAttrValueListValueBase )me.AttributeGetValue(attr, idx)).ResetItem_Flags(global::Types.tListItemFlags.INITIALIZE);
      // Items are marked INITIALIZE (arguments 0 and 3) only when no download is active. During a
      // download the list ends with no item marked.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 0)
        ((DeviceDriver.Types.CAttrValueListValueBase )me.AttributeGetValue(attr, idx)).SetItem_Flags((UInt16 )(0), (UInt16 )(3), global::Types.tListItemFlags.INITIALIZE);
      // The flag is cleared and observers are informed on both paths, whether or not any item was
      // marked, so observers also learn when the list ends with no marks.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Transducer 2 follows the same rule as transducer 1: reset INITIALIZE on all items, then mark
    /// with arguments 0 and 3 only when DOWNLOAD_ACTIVE is 0.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT_cil_post_edit_actions_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ((DeviceDriver.Types.CAttrValueListValueBase )me.AttributeGetValue(attr, idx)).ResetItem_Flags(global::Types.tListItemFlags.INITIALIZE);
      // Only a download flag of exactly 0 enables the marking. A value of 1 or any other value
      // leaves every item unmarked.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 0)
        ((DeviceDriver.Types.CAttrValueListValueBase )me.AttributeGetValue(attr, idx)).SetItem_Flags((UInt16 )(0), (UInt16 )(3), global::Types.tListItemFlags.INITIALIZE);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// After a read of PARAM15 of transducer 1, INITIALIZE is reset on all items and then set again
    /// with arguments 0 and 1, but only when DATASETSTATE is 1. The reset comes first so that marks
    /// from an earlier run are gone when the condition fails.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE2_VALUE_cil_post_read_actions_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ((DeviceDriver.Types.CAttrValueListValueBase )me.AttributeGetValue(attr, idx)).ResetItem_Flags(global::Types.tListItemFlags.INITIALIZE);
      // Here the data set state is tested, not the download flag used by the post-edit methods.
      // DATASETSTATE 0 or any value other than 1 leaves the list without INITIALIZE marks.
      if (((DeviceDriver.Types.CAttrValueEnum1 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 1)
        ((DeviceDriver.Types.CAttrValueListValueBase )me.AttributeGetValue(attr, idx)).SetItem_Flags((UInt16 )(0), (UInt16 )(1), global::Types.tListItemFlags.INITIALIZE);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Writes the Boolean validity attribute of the resource block's LOCAL1 entry after reading
    /// BLOCK_ERR as a CAttrValueBitEnum2 and comparing it with 0.
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_LOCAL1_SIMULATION_cil_validity_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      if (((DeviceDriver.Types.CAttrValueBitEnum2 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value == 0)
        ((DeviceDriver.Types.CAttrValueBoolean )me.AttributeGetValue(attr, idx)).value = true;
      else
        ((DeviceDriver.Types.CAttrValueBoolean )me.AttributeGetValue(attr, idx)).value = true;
      // As in the other methods, the attribute is marked clean and then announced to observers.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// PARAM14 of transducer 1 counts as valid unless SENSOR_TYPE equals 127. Example: SENSOR_TYPE
    /// 127 gives false; 0 or 128 gives true.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_TYPE_cil_validity_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // SENSOR_TYPE is cast to CAttrValueEnum2 and compared for exact inequality, so only the
      // single value 127 makes the attribute invalid.
      if (((DeviceDriver.Types.CAttrValueEnum2 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
        ((DeviceDriver.Types.CAttrValueBoolean )me.AttributeGetValue(attr, idx)).value = true;
      else
        ((DeviceDriver.Types.CAttrValueBoolean )me.AttributeGetValue(attr, idx)).value = false;
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// PARAM16 of transducer 1 uses the same validity rule as PARAM14. It is false only when
    /// SENSOR_TYPE is 127, so both attributes turn invalid together.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_cil_validity_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Both branches write the Boolean explicitly, so a value left from an earlier computation is
      // always overwritten.
      if (((DeviceDriver.Types.CAttrValueEnum2 )me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
        ((DeviceDriver.Types.CAttrValueBoolean )me.AttributeGetValue(attr, idx)).value = true;
      else
        ((DeviceDriver.Types.CAttrValueBoolean )me.AttributeGetValue(attr, idx)).value = false;
      // Observers are informed after the flag is cleared, so anything that reads back validity in
      // response sees the new value.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    #endregion Member Functions
  };
  #endregion Including Class(es):
}
