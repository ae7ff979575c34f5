/*
 * Decides whether each of a set of analog input block 4 attributes is read-only or read-write,
 * based on current device parameter values. Every method reads the same gating parameters through
 * m_DeviceInteraction: download-active flag, dataset state, write lock and, in most methods, the
 * actual mode. It then stores eHandling.ReadOnly or eHandling.ReadWrite into the attribute
 * returned by AttributeGetValue, clears that attribute's dirty flag and informs its observers, in
 * that order. All reads and the write use the attr and idx passed in, so one call settles one
 * attribute for one eOnOfflineIdx view. The methods share no state beyond the
 * CAttributeComputation instance passed as me.
 */
namespace DeviceDriver.AttributeComputation
{
	using DeviceDriver.Types;
	using global::Types;

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Sets the handling for OUT_SCALE3_UNITS_INDEX. It is ReadOnly when the download flag is
		/// 1, when the dataset state is 0, or when the write lock is 1 and bit 7 (mask 0x80) of the
		/// actual mode is set, and ReadWrite otherwise. Example: download 0, dataset state 1, write
		/// lock 1, mode 0x08 gives 0x08 &amp; 0x80 = 0, so the result is ReadWrite.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// The download check comes first and short-circuits the rest. While it is 1, the
			// dataset state, write lock and mode are never read, and the handling is ReadOnly
			// whatever they hold.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// The dirty flag is cleared only after the new handling is stored, so the attribute is
			// no longer marked dirty once its value is final.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are told last, after both the value and the flags have their final state
			// for this computation.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Applies the same rule to OUT_SCALE4_DECIMAL. Each method carries its own copy of the
		/// condition, so changing the rule for one attribute means editing only that method, and
		/// changing it for all means editing every copy.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Because || short-circuits, a dataset state of 0 gives ReadOnly without reading the
			// write lock or mode. Example: download 0, dataset state 0, write lock 0 gives
			// ReadOnly.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// The dirty flag is cleared whichever branch was taken, including when the handling
			// did not change.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed on every run, even if the stored handling equals the previous
			// one.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for GRANT_DENY1_GRANT, same rule. Example: download 0, dataset state 1, write
		/// lock 1, mode 0x88 gives 0x88 &amp; 0x80 = 0x80, which is not 0, so the attribute becomes
		/// ReadOnly.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Each parameter value is cast to CAttrValueEnum1, or CAttrValueBitEnum1 for the mode,
			// before .value is read. A value of another type makes the cast throw, and the method
			// then stops before the dirty flag is cleared or observers are informed.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Reached only when all parameter reads and casts succeed.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for GRANT_DENY2_DENY, same rule. The mode is read only when the write lock is
		/// 1. With write lock 0 and dataset state non-zero, the result is ReadWrite no matter which
		/// mode bits are set.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// The first branch casts straight to CAttrValueHandling, while the later branches cast
			// through object. Either way, the result is written into the attribute object returned
			// by AttributeGetValue.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Clears only attr_dirty_flag_mask, leaving any other flags on the attribute
			// unchanged.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for IO_OPTS, using the same download, dataset-state, write-lock and mode-bit
		/// rule as the other block 4 methods.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// A download flag of 1 wins over every other parameter.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Runs after the handling is set in any of the three branches.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for STATUS_OPTS, same rule. Example: download 0, dataset state 2, write lock 1,
		/// mode 0x00 gives ReadWrite, because the mode test fails.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Only a value of exactly 1 counts as an active download. Any other value, such as 2,
			// falls through to the next check.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// The flag is cleared on attr and idx, the same pair that was written above.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for CHANNEL, same rule as the other block 4 methods.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// The order of tests matters: download, then dataset state, then write lock combined
			// with the mode bit.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Clearing happens before notification, matching every other method here.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for L_TYPE, same rule. Example: download 0, dataset state 1, write lock 1, mode
		/// 0xFF gives 0x80, so the result is ReadOnly.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// The download flag is read for the same idx as the attribute, so both views stay
			// separate.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Dirty flag cleared once the ReadOnly or ReadWrite value is in place.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for LOW_CUT, same rule as the other block 4 methods.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// First branch: an active download forces ReadOnly.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Clears the dirty flag for this attribute and idx only.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for PV_FTIME, same rule. Example: download 0, dataset state 0, write lock 0,
		/// mode 0x80 gives ReadOnly, because of the dataset state alone.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Download check first, as in every method in this class part.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Reached on every normal return, after the handling is set.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for BLOCK_ALM1_UNACKNOWLEDGED. Unlike every other method here, it has no mode
		/// test, so a write lock of 1 alone makes it ReadOnly. Example: download 0, dataset state
		/// 1, write lock 1, mode 0x00 gives ReadOnly here, but ReadWrite in the other methods.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Download check, the same as in the other methods.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Cleared after the simplified rule has chosen the handling.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for HI_HI_PRI, same rule as the other block 4 methods, including the mode-bit
		/// test.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// An active download gives ReadOnly before any other parameter is read.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Dirty flag cleared for this attr and idx.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for HI_HI_LIM, same rule. Example: download 0, dataset state 1, write lock 0
		/// gives ReadWrite, and the mode is never read.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Same first test as the other methods.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Clears the dirty flag after the handling is set.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for HI_PRI, same rule as the other block 4 methods.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// The download flag is tested before the dataset state.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Clears the dirty flag before observers are informed below.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for HI_LIM, same rule. Example: download 1 gives ReadOnly even if the dataset
		/// state is 1 and the write lock is 0.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Short-circuits on an active download.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Clears the dirty flag for the computed attribute.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for LO_PRI. The parentheses in its else-if differ from the other methods, but
		/// the result is the same rule, ReadOnly when the dataset state is 0 or when the write lock
		/// is 1 and mode bit 7 is set.
		/// </summary>
		static private void StartCompute_attrIdx___analog_input_block_4_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
			// Download check, the same as in the other methods.
			if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0)
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
			((CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Clears the dirty flag once LO_PRI's handling is stored.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Informs observers last, as every method here does.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
