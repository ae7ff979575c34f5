/*
 * Works out whether parameters of a second sensor transducer block and of a display transducer
 * block are shown as ReadOnly or ReadWrite, from the current values of other device parameters.
 * Each method reads its controlling parameters through m_DeviceInteraction with the same
 * online/offline index it was given. It then stores the result into the handling value returned by
 * AttributeGetValue, clears the attribute's dirty flag and notifies observers, in that order. Most
 * methods share one rule: a download-active flag comes first, then a dataset-state check, then a
 * write-lock check that may be combined with bit 0x80 of the block's actual mode. The other
 * methods are variants of that rule: some drop the mode bit, one tests only the write lock, and
 * one sets ReadWrite on either branch.
 */
namespace DeviceDriver.AttributeComputation
{
	using DeviceDriver.Types;
	using global::Types;
	
	public partial class CAttributeComputation :
		IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Handling for the sensor transducer 2 POLY_COEFF_MAX parameter, using the full shared
		/// rule; me is the instance whose attribute store and device interaction are used, since
		/// the method is static.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// A download-active value of exactly 1 wins over everything else, and because of the
			// if/else the dataset state, write lock and mode are not read at all in that case; any
			// other value, including 2, falls through to the inner test.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Because && binds tighter than ||, this reads as DATASETSTATE == 0 OR (WRITE_LOCK
				// == 1 AND mode bit 0x80 set). Example: dataset state 1, write lock 1 and actual
				// mode 0x88 gives 0x88 & 0x80 = 0x80, so ReadOnly; with mode 0x08 the mask gives
				// 0, so ReadWrite. Short-circuiting means a dataset state of 0 skips reading the
				// write lock and mode.
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			// Clearing the dirty mask marks the handling as freshly computed for this idx only;
			// the online and offline copies are tracked separately.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are told only after the value is written and the flag cleared, so anything
			// they read back sees the new handling and a clean attribute.
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// POLY_COEFF_MIN handling, using the same three-stage rule and the same sensor transducer
		/// 2 mode parameter as POLY_COEFF_MAX.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Same grouping as the other full-rule methods: the write lock makes the value
				// ReadOnly only while bit 0x80 is also set in the sensor transducer 2 actual mode,
				// but a dataset state of 0 makes it ReadOnly on its own.
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DEVTEMP_VALUE2_VALUE handling depends only on the primary value unit of sensor
		/// transducer 1, not on any sensor transducer 2 parameter, and uses neither the download
		/// flag nor the write lock.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE2_VALUE_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The unit is read as CAttrValueEnum2 rather than CAttrValueEnum1, so the stored value
			// must be of that type for the cast to succeed. Both branches of this test assign
			// ReadWrite, so a unit of 0 and a unit of 5 give the same handling.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value > (uint)0) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			} else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DEVTEMP_MAX_INDICATOR handling follows the full rule, including the sensor transducer 2
		/// mode bit.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM54_DEVTEMP_MAX_INDICATOR_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Example: download inactive, dataset state 0 and write lock 0 gives ReadOnly from
				// the first operand alone, and the mode parameter is never read.
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DEVTEMP_MIN_INDICATOR handling, the same as the max indicator: the same controlling
		/// parameters and the same order of checks.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM55_DEVTEMP_MIN_INDICATOR_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// Handling for the block tag of sensor transducer 2. It uses the full rule, so the tag
		/// becomes writable only when download is not active, the dataset state is nonzero, and the
		/// write lock is not in effect together with mode bit 0x80.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_CHAR0_sens2_trans1_BLOCK_TAG_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The display transducer methods in this group keep the full rule but take the mode bit
		/// from the display transducer's own actual mode instead of sensor transducer 2's.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM2_TAG_DESC_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Only the mode parameter differs from the sensor transducer version. Example:
				// write lock 1 with a display transducer actual mode of 0x10 masks to 0, so the
				// tag description stays ReadWrite when the dataset state is nonzero.
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// STRATEGY handling, using the full rule with the display transducer mode bit.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM3_STRATEGY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// ALERT_KEY handling, using the full rule with the display transducer mode bit.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// MODE_BLK1_TARGET handling is decided by the resource block write lock alone. The
		/// download flag, the dataset state and the mode bit are not consulted, so the target mode
		/// stays writable during a download as long as the lock is not 1.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the exact value 1 locks; 0 and any other value give ReadWrite.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// MODE_BLK3_PERMITTED uses the full rule, unlike the target mode above it, so its
		/// writability also depends on the download flag, the dataset state and bit 0x80 of the
		/// actual mode.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// MODE_BLK4_NORMAL handling mirrors the permitted mode: full rule with the display
		/// transducer actual mode.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)0x80) != 0)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// From here to the end of the file, the display transducer methods use a reduced rule.
		/// Download active gives ReadOnly; otherwise a dataset state of 0 or a write lock of 1 each
		/// give ReadOnly on their own, with no mode bit check.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Without the mode term, a write lock of 1 is enough for ReadOnly. Example:
				// dataset state 1 and write lock 1 gives ReadOnly whatever the actual mode holds;
				// only dataset state nonzero with write lock not 1 gives ReadWrite.
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DISP_ALTERNATING_TIME handling, using the reduced rule: the download flag, then dataset
		/// state or write lock.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM14_DISP_ALTERNATING_TIME_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DISP_SOURCE_1 handling, using the reduced rule, so the write lock alone can block
		/// changes to the first display source.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM17_DISP_SOURCE_1_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DISP_VALUE_1_DESC handling, the same reduced rule as the source it describes.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM18_DISP_VALUE_1_DESC_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DISP_VALUE_1_FORMAT handling, the same reduced rule; each read passes idx, so the online
		/// and offline handling can differ when their parameter sets differ.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM19_DISP_VALUE_1_FORMAT_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// DISP_SOURCE_2 handling, the same reduced rule as DISP_SOURCE_1.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM22_DISP_SOURCE_2_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (uint)1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (uint)0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (uint)1)
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// As in every method here, notification comes last, after the handling value is set
			// and the dirty flag is cleared for this idx.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
