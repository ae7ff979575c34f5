/*
 * Decides whether attributes of the adv_diag_transducer and analog_input_block parameters are
 * ReadOnly or ReadWrite, and publishes each decision. Every method is a static handler that
 * receives the owning CAttributeComputation, an attribute index and an online/offline index. It
 * reads one or more device parameters for that same index through m_DeviceInteraction and writes
 * an eHandling value into the attribute's CAttrValueHandling. It then passes the dirty flag mask
 * to AttributeDelFlags and notifies the attribute's observers. Most handlers share one rule built
 * from DOWNLOAD_ACTIVE, DATASETSTATE, WRITE_LOCK and the block's MODE_BLK2_ACTUAL, while the rest
 * key on WRITE_LOCK alone, on SIMULATE5_ENABLE_DISABLE, or on BLOCK_ERR.
 */
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    #region Public methods
    #region Generated code
    #region IAttributeComputationDirect_ForDDMethods Members

    /// <summary>
    /// Applies the shared rule. The result is ReadOnly when DOWNLOAD_ACTIVE equals 1. Otherwise it
    /// is ReadOnly when DATASETSTATE equals 0, or when WRITE_LOCK equals 1 and bit 0x80 of the
    /// adv_diag_transducer MODE_BLK2_ACTUAL is set. Every other case gives ReadWrite. Example:
    /// DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x88 give 0x88 &amp;
    /// 0x80 = 0x80, so ReadOnly. With MODE_BLK2_ACTUAL 0x08 the mask yields 0, and the result is
    /// ReadWrite.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM48_STATUS_SELECT_103_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Each DevParameterGetValue result is cast directly to the expected value class. A result of
      // another type therefore throws InvalidCastException, and a null result throws
      // NullReferenceException on .value, before any handling value is written. The else-if uses
      // short-circuit || and &&, so when DATASETSTATE is 0 neither WRITE_LOCK nor MODE_BLK2_ACTUAL
      // is read.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
      }
      // The handling value is already stored at this point, so the flag change and the
      // notification that follows both refer to the value just computed.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      // No comparison with the earlier handling value is made here, so observers are called on
      // every computation, even when the result did not change.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same rule and same parameters as the PARAM48 handler, with the mode bit taken from the
    /// adv_diag_transducer MODE_BLK2_ACTUAL. Only the attribute passed in as attr is updated, in
    /// the slot selected by idx.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM49_STATUS_SELECT_901_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // DOWNLOAD_ACTIVE is checked first and wins outright. With it at 1 the attribute is ReadOnly
      // even if DATASETSTATE is 1 and WRITE_LOCK is 0.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Same rule as the two handlers above. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and
    /// WRITE_LOCK 0 make the &amp;&amp; false without reading the mode, giving ReadWrite.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM50_STATUS_SELECT_902_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
      }
      // Clearing and notifying happen after whichever of the three branches ran, so every outcome
      // is published the same way.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Shared rule again, keyed on the adv_diag_transducer mode. Example: DOWNLOAD_ACTIVE 0 and
    /// DATASETSTATE 0 give ReadOnly at once, whatever WRITE_LOCK holds.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM51_DIAGSIM_ENABLE_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Each branch fetches the attribute object again through AttributeGetValue instead of
      // holding it in a local, so the write always goes to the object returned for attr and idx at
      // that moment.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Shared rule on the adv_diag_transducer mode. A WRITE_LOCK value other than 1 (for example 0
    /// or 2) cannot make the attribute ReadOnly through the second condition. Only DOWNLOAD_ACTIVE
    /// 1 or DATASETSTATE 0 can then do so.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM52_DIAGSIM_NUMBER_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Shared rule on the adv_diag_transducer mode, this time for the BLOCK_TAG attribute. It is
    /// the last handler here that reads that block's MODE_BLK2_ACTUAL.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_CHAR0_adv_diag1_BLOCK_TAG_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Only the exact value 1 counts as active download. Any other value falls through to the
      // DATASETSTATE and WRITE_LOCK test.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// The analog_input_block handlers keep DOWNLOAD_ACTIVE, DATASETSTATE and the resource block
    /// WRITE_LOCK as before, but take the mode bit from the analog_input_block MODE_BLK2_ACTUAL.
    /// Example: WRITE_LOCK 1 with an analog_input_block mode of 0x80 gives ReadOnly, even when the
    /// adv_diag_transducer mode has that bit clear.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM2_TAG_DESC_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // As in the other handlers, the parameters are read for the same idx as the attribute. The
      // online and offline handling values are therefore computed from their own parameter sets.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Shared rule with the analog_input_block mode. Bits other than 0x80 do not matter: 0x7F &amp;
    /// 0x80 = 0, so WRITE_LOCK 1 alone does not make the attribute ReadOnly.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM3_STRATEGY_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Shared rule with the analog_input_block mode, applied to ALERT_KEY.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Uses a narrower rule. The attribute is ReadOnly only when WRITE_LOCK equals 1, and ReadWrite
    /// for any other value. DOWNLOAD_ACTIVE, DATASETSTATE and the block mode are not read. So with
    /// DOWNLOAD_ACTIVE 1 and WRITE_LOCK 0 this attribute stays ReadWrite while its sibling mode
    /// attributes become ReadOnly.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // WRITE_LOCK is the only parameter read here, so only its retrieval or cast can throw before
      // the handling is set.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
      }
      // The dirty flag mask and notification follow the simpler two-way choice exactly as in the
      // longer handlers.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Shared rule with the analog_input_block mode, unlike the TARGET handler above, which uses
    /// WRITE_LOCK alone.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Shared rule with the analog_input_block mode. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 2,
    /// WRITE_LOCK 1 and mode 0x81 give 0x81 &amp; 0x80 = 0x80, so ReadOnly.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// Shared rule with the analog_input_block mode, applied to OUT2_VALUE.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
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
    /// The attribute is ReadOnly only when SIMULATE5_ENABLE_DISABLE equals exactly 2. Values such
    /// as 0 or 1 give ReadWrite. Download state, data set state and write lock play no part here.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The comparison is against the single value 2, so any other enum value, including
      // unexpected ones, leads to ReadWrite.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2)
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
    /// Uses the same ENABLE_DISABLE test as the SIMULATE_STATUS handler, so the status and value
    /// handling always come out equal for a given idx.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2)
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
    /// Gated on bit 0x8 of the resource block BLOCK_ERR, read as CAttrValueBitEnum2. If the bit is
    /// set, the shared rule with the analog_input_block mode decides. If it is clear, the attribute
    /// is ReadWrite without reading any other parameter. Example: BLOCK_ERR 0x0C gives 0x0C &amp;
    /// 0x8 = 0x8, so the shared rule applies. BLOCK_ERR 0x04 gives 0, so the result is ReadWrite
    /// even while DOWNLOAD_ACTIVE is 1.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Because the gate is tested first, DOWNLOAD_ACTIVE is consulted only when the BLOCK_ERR bit
      // is set. An active download cannot lock this attribute on its own.
      if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 0x8) != 0)
      {
        // Inner decision identical to the shared rule used by the other analog_input_block
        // handlers.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        {
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
        }
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
        {
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
        }
        else
        {
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
        }
      }
      else
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
      }
      // Reached from the inner branches and from the outer ReadWrite branch alike, so the flag
      // change and notification happen on every path.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Shared rule with the analog_input_block mode, applied to XD_SCALE1_EU_100.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0))
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
      }
      else
      {
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
      }
      // As in every handler, the order is: write the handling value, pass the dirty mask to
      // AttributeDelFlags, then inform observers.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      me.AttributeInformObservers(attr, idx);
    }
    #endregion

    #endregion
    #endregion
  }
}
