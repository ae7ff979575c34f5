
/*
 * Decides, for several sensor transducer 2 parameters, whether each is read-only or read-write,
 * and stores the result as the handling attribute of the attribute index passed in. Each method is
 * static and receives the owning CAttributeComputation as me, the attribute index and the
 * online/offline index. It reads other device parameters through me.m_DeviceInteraction for that
 * same online/offline index. It then writes eHandling.ReadOnly or eHandling.ReadWrite into the
 * CAttrValueHandling object from AttributeGetValue, and only afterwards clears the dirty flag and
 * notifies observers. Most methods share a three-step rule built on the download-active flag, the
 * dataset state, the resource block write lock and one bit of the block 2 actual mode. Some
 * methods use a reduced form of that rule, and the primary value type method applies it only for
 * certain pairs of sensor types.
 */
using Types;
using eOnOfflineIdx = Types.eOnOfflineIdx;



namespace DeviceDriver.AttributeComputation
{
  /// <summary>
  ///  class that manages the access to all attributes of the device
  ///  It contains the generated code for the computation of the attributes and
  ///  the management of the attribute data
  /// </summary>
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    #region Property Evaluation Attributes with 'secondary methods only'

/// <summary>
/// Handling for PARAM3_STRATEGY, where the first match wins. A download-active value of 1 makes it
/// ReadOnly. Otherwise, a dataset state of 0 makes it ReadOnly, as does a write lock of 1 together
/// with bit 0x0080 set in MODE_BLK2_ACTUAL. Anything else gives ReadWrite. Each parameter is read
/// with a direct cast, so a parameter object of another type raises InvalidCastException before any
/// handling is written.
/// </summary>
private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
{
  // Because || and && short-circuit, later parameters are read only when needed: with download
  // active, nothing else is fetched, and with dataset state 0 the write lock and mode are skipped.
  // Example: download 0, dataset state 1, write lock 1 and mode actual 0x0088 give 0x0088 & 0x0080
  // = 0x0080 = 128, so ReadOnly. With mode 0x0008 the mask yields 0 and the result is ReadWrite.
  if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
  {
    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
  }
  else if (
    (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
    ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&  //READWRITEMODEROW_BLK2_WLOCK
    ( (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) == 128)))
  {
    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
  }
  else
  {
    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
  }

  // Every branch above writes a handling before this step, so the flag is cleared only once the
  // new value is in place.
  me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);    //clear NotYetComputed-flag
  // Notification is the final step, after both the stored handling and the cleared flag for this
  // attribute and online/offline index.
  me.AttributeInformObservers(attr, idx);          //inform DD - and call Elem-ValueChange-methods
}


		/// <summary>
		/// Handling for PARAM4_ALERT_KEY, with the same decision as the strategy method. None of
		/// these methods calls a shared helper, so a change to the common rule has to be repeated
		/// in each method that carries it.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
		{
		  // Only a download value of exactly 1 takes priority; any other value falls through to
		  // the next test. Example: download 0 and dataset state 0 give ReadOnly without reading
		  // the write lock or the mode.
		  if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else if (
		    (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
		    ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
		    ( (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) == 128)))
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		  }

		  // Same closing order as the other methods: handling written, then dirty flag cleared,
		  // then observers informed.
		  me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);    //clear NotYetComputed-flag
		  me.AttributeInformObservers(attr, idx);          //inform DD - and call Elem-ValueChange-methods
		}
		
		
		/// <summary>
		/// Handling for PARAM5_MODE_BLK1_TARGET uses a reduced rule that consults only the resource
		/// block write lock. Download active and dataset state are not read here, so this parameter
		/// stays ReadWrite in those states as long as the write lock is not 1.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
		{
		  // Only a write lock of exactly 1 yields ReadOnly, and the block 2 actual mode plays no
		  // part. Example: write lock 1 with mode actual 0x0008 still gives ReadOnly here, unlike
		  // the methods that also require bit 0x0080.
		  if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		  }

		  // Reached from both branches, so the target handling is marked computed after a single
		  // write lock read.
		  me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);    //clear NotYetComputed-flag
		  me.AttributeInformObservers(attr, idx);          //inform DD - and call Elem-ValueChange-methods
		}
		
		
		/// <summary>
		/// Handling for PARAM5_MODE_BLK3_PERMITTED uses the full three-step rule, the same as the
		/// strategy and alert key methods. The permitted mode therefore responds to download,
		/// dataset state and mode-qualified write lock, while the target mode above responds only
		/// to the write lock.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
		{
		  // Example: download 1 makes the permitted mode ReadOnly even when the write lock is 0
		  // and the dataset state is non-zero.
		  if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else if (
		    (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
		    ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
		     ( (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) == 128)))
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		  }

		  me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);    //clear NotYetComputed-flag
		  me.AttributeInformObservers(attr, idx);          //inform DD - and call Elem-ValueChange-methods
		}
		
		
		/// <summary>
		/// Handling for PARAM5_MODE_BLK4_NORMAL, again with the full three-step rule. Among the
		/// mode parameters in this file, only the target uses a different rule.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
		{
		  // Example: download 0, dataset state 1 and write lock 0 fail the && on its first
		  // operand, so the mode is never read and the result is ReadWrite.
		  if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else if (
		    (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
		    ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
		    ( (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) == 128)))
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		  }

		  me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);    //clear NotYetComputed-flag
		  me.AttributeInformObservers(attr, idx);          //inform DD - and call Elem-ValueChange-methods
		}
		
		
		/// <summary>
		/// Handling for PARAM8_BLOCK_ALM1_UNACKNOWLEDGED leaves out the mode condition. After the
		/// download check, either a dataset state of 0 or a write lock of 1 on its own makes this
		/// parameter ReadOnly.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
		{
		  // Example: download 0, dataset state 1, write lock 1 and mode actual 0x0008 give
		  // ReadOnly here. The same inputs give ReadWrite in the strategy method because bit
		  // 0x0080 is clear.
		  if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else if (
		    (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
		    (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) //READWRITEMODEROW_BLK2_WLOCK
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		  }
		  else
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		  }

		  me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);    //clear NotYetComputed-flag
		  me.AttributeInformObservers(attr, idx);          //inform DD - and call Elem-ValueChange-methods
		}
		
		/// <summary>
		/// Handling for PARAM14_PRIMARY_VALUE_TYPE works in two stages. The outer condition
		/// compares the SENSOR_TYPE of sensor transducer 1 with that of sensor transducer 2, both
		/// read as CAttrValueEnum2 rather than the Enum1 type used for the flags. Only a pair
		/// matching one of three combinations goes on to the usual three-step rule. Every other
		/// pair gives ReadWrite without reading download, dataset state, write lock or mode.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
		{
		  // The first alternative needs both sensor types in the same 30-code set: 0x80 through
		  // 0x90, 0x94, 65520 through 65527 and 65531 through 65534. The second needs each type to
		  // be 0x68 (written as 104 for block 2) or 65528. The third needs both types to be 0x67.
		  // Example: block 1 type 0x85 with block 2 type 65530 matches none, since 65530 lies
		  // between the two upper ranges, so the result is ReadWrite.
		  if (((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x80 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x82 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x83 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x94 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65523 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65524 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65525 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65526 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x81 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65522 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65520 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65521 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x84 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x85 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65534 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x86 ||
		  ( (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x87) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65527) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x88) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x89) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8a) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8f) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8b) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8c) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8d) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8e) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x90) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65533) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65532) ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65531)) &&
		  ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x80 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x82 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x83 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x94 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65523 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65524 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65525 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65526 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x81 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65522 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65520 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65521 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x84 ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x85 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65534 || ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x86 ||
		  ( (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x87) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65527) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x88) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x89) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8a) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8f) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8b) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8c) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8d) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8e) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x90) ||
		      (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65533) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65532) ||
		  ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65531)))
		  ||
		  ( ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x68) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65528)) &&
		  ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 104) || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65528))) ||
		  (  (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x67) &&
		  (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x67))))
		  {
		    // Reached only for a matching sensor type pair, and from here the decision is the same
		    // three-step rule as the strategy method. Example: both types 0x67 with download 1
		    // gives ReadOnly. A non-matching pair with download 1 still gives ReadWrite through
		    // the outer else.
		    if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
		    {
		      ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		    }
		    else if (
		      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ||
		      ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&     //READWRITEMODEROW_BLK2_WLOCK
		       ( (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) == 128)))
		    {
		      ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		    }
		    else
		    {
		      ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		    }
		  }
		  else
		  {
		    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		  }

		  // The flag is cleared on both outer paths, including a non-matching sensor pair, so this
		  // attribute is marked computed whichever branch wrote its handling.
		  me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);    //clear NotYetComputed-flag
		  // Observers are notified on every path too, including when the handling is set to
		  // ReadWrite by the outer else.
		  me.AttributeInformObservers(attr, idx);          //inform DD - and call Elem-ValueChange-methods
		}
		#endregion

  }
}
