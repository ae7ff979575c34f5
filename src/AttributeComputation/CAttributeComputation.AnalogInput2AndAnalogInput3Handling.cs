/*
 * Computes a read-only or read-write handling for sixteen attributes of analog input blocks 2 and
 * 3, using current device parameter values from the online or offline data set selected by idx.
 * Each static method receives the owning CAttributeComputation as me. It reads parameters through
 * me.m_DeviceInteraction and writes an eHandling value into the object returned by
 * me.AttributeGetValue. It then clears that attribute's dirty flag and informs its observers. All
 * sixteen methods use the same order of checks: an active download first, then an uninitialized
 * data set, then a write lock combined with the block's Read_only mode bit; any other case gives
 * ReadWrite.
 */
using System.Runtime.CompilerServices;
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Writes ReadOnly or ReadWrite into the handling attribute given by attr for block 2's
		/// PARAM37_FSAFE_TYPE entry and returns nothing, so callers see the result only through the
		/// attribute object and its observers. It is static and works through me rather than this.
		/// Every parameter read and the attribute access use the same idx, so one call never mixes
		/// the online and offline data sets.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Three-way decision. If download-active equals Active, the result is ReadOnly.
			// Otherwise, if the data set state is uninitialized, or the write lock is Locked while
			// block 2's actual mode has the Read_only bit set, the result is also ReadOnly. Any
			// other case gives ReadWrite. Example: download not Active, data set initialized, lock
			// Locked, Read_only bit clear; the AND is zero, the else-if fails, and the attribute
			// becomes ReadWrite.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			// The dirty flag is cleared only after the new handling is written. If a cast in the
			// decision above throws, this line is never reached and the attribute stays marked
			// dirty.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed last, once the new handling and the cleared flag are both in
			// place. If anything earlier in the method throws, they are not informed at all.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Makes the same decision for block 2's PARAM38_FSAFE_VAL attribute from the same four
		/// parameters. For equal parameter values it therefore lands on the same handling as the
		/// PARAM37_FSAFE_TYPE method.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// The download-active test comes first, so it overrides every other rule. Example:
			// download Active, data set initialized, lock open; the result is ReadOnly after a
			// single parameter read, because the else-if condition is never evaluated.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			// This line is reached on every branch, so the flag is cleared whichever handling was
			// chosen.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed without comparing the new handling with the previous one, so
			// they hear of every computation even when the handling did not change.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM39_HIHI_OUT_D1_STATUS attribute. Like every method
		/// here, it only ever writes ReadOnly or ReadWrite and never any other eHandling value.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// An uninitialized data set forces ReadOnly on its own. The || stops evaluation there,
			// so the write lock and mode parameters are never read. Example: download not Active,
			// data set uninitialized, lock open, Read_only bit clear; the result is ReadOnly after
			// two parameter reads.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM39_HIHI_OUT_D2_VALUE attribute from the same
		/// parameters as its D1_STATUS sibling above.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// A Locked write lock is not enough by itself, because the && also requires the
			// Read_only bit in block 2's actual mode. Example: download not Active, data set
			// initialized, lock Locked, Read_only bit clear; all four parameters are read, the AND
			// gives zero, and the result is ReadWrite.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM40_HI_OUT_D1_STATUS attribute. The download, data
		/// set state and resource block write lock parameters are the same ones every method here
		/// reads. The mode parameter is the only block-specific input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// A Locked write lock is also required for the mode bit to count. Example: download
			// not Active, data set initialized, lock not Locked; the == fails and && skips the
			// mode read. The result is ReadWrite after three reads, whatever the mode holds.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM40_HI_OUT_D2_VALUE attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// The mode parameter is a bit enumeration, so it is tested with & instead of ==, and
			// other mode bits set alongside Read_only make no difference. Example: lock Locked and
			// a mode value holding Read_only plus another bit; the AND keeps the Read_only bit, so
			// it is nonzero and the result is ReadOnly.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM41_LO_OUT_D1_STATUS attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Each parameter value is cast directly to CAttrValueEnum1 or CAttrValueBitEnum1
			// before its value is read. A null or differently typed value therefore throws instead
			// of counting as false. Only the parameters the short-circuit chain actually reaches
			// can cause such a throw.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM41_LO_OUT_D2_VALUE attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Each enumerator is cast first to its enum type and then to byte, so every ==
			// compares byte values against the value field of the parameter object. The handling
			// object is fetched inside whichever branch runs, so AttributeGetValue is called once
			// per computation.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM42_LOLO_OUT_D1_STATUS attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// A call reads between one and four parameters. It reads one when the download is
			// Active, two when the data set is uninitialized, three when the lock is not Locked,
			// and four in every other case.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM42_LOLO_OUT_D2_VALUE attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Worked cases with download not Active and data set initialized: Locked with
			// Read_only set gives ReadOnly. Locked with Read_only clear gives ReadWrite, and so
			// does a lock that is not Locked, whatever the mode.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM43_ALM_OUT_D_MODE attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Two separate branches can give ReadOnly: an Active download, or the combined data
			// set and lock condition. Both write the same value and go on to the same flag
			// clearing and notification.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM44_ALM_OUT_D1_STATUS attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// The decision reads parameter values through me.m_DeviceInteraction at the moment of
			// the call. The method stores nothing of its own, so it does not follow later
			// parameter changes.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's PARAM44_ALM_OUT_D2_VALUE attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Example: download Active with data set uninitialized; the first test already gives
			// ReadOnly, so the data set state is never examined.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 2's CHAR0___ai_character1_BLOCK_TAG attribute, using the
		/// same parameters and order as the PARAM37 to PARAM44 methods.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Example: download not Active, data set initialized, lock Locked, Read_only bit set;
			// the data set test fails, the lock and mode test passes, and the result is ReadOnly
			// after four reads.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 3's PARAM2_TAG_DESC attribute. It shares the download, data
		/// set state and write lock parameters with the block 2 methods, so only the mode test can
		/// make the two blocks come out differently.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Same order as the block 2 methods, except that the Read_only test is applied to
			// block 3's MODE_BLK2_ACTUAL parameter. Example: lock Locked, block 2's Read_only bit
			// set but block 3's clear; this attribute becomes ReadWrite while the block 2
			// attributes become ReadOnly.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			// Flag clearing and notification work as in the block 2 methods; only the mode input
			// above differs.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes handling for block 3's PARAM3_STRATEGY attribute, with the same inputs as the
		/// PARAM2_TAG_DESC method just above.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx) 
		{ 
			// Example: download not Active, data set initialized, lock Locked, and block 3's mode
			// with the Read_only bit set; the result is ReadOnly. If the lock is not Locked, the
			// same mode value gives ReadWrite.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values)(DeviceDriver.Types.tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values.value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,idx)).value==(byte)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values)(DeviceDriver.Types.tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values.value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized)||(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,idx)).value==(byte)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values)(DeviceDriver.Types.tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values.value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked)&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL ,idx)).value & (byte)(DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values)DeviceDriver.Types.tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values.value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only)!=0)) {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadOnly;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers of this attribute are informed after the handling and dirty flag are
			// settled, as in every method above.
			me.AttributeInformObservers(attr,idx);
		}
	};
}
