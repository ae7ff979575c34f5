/*
 * Decides, for sixteen analog-input-block-3 parameters, whether the handling attribute is ReadOnly
 * or ReadWrite, based on the current values of other device parameters. Each static method
 * receives the owning CAttributeComputation instance, an attribute index and an on/offline index.
 * It reads the parameters it needs through m_DeviceInteraction for that same index and stores the
 * result in the attribute's CAttrValueHandling. It then clears the attribute's dirty flag and
 * notifies its observers. Fifteen methods share one rule: read-only when download-active is 1,
 * when data-set state is 0, or when the write lock is 1 and bit 7 of the actual mode is set. The
 * PARAM21 method drops the mode-bit test, so the write lock alone is enough.
 */
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Reaches all state through me. The same idx goes to every parameter read and to the
		/// attribute access, so one computation never mixes online and offline values.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Download-active wins: when it is 1, the else-if is never evaluated and the data-set,
			// write-lock and mode parameters are not read. Each cast expects the returned value
			// object to be of the named type; any other runtime type makes the cast throw
			// InvalidCastException before anything is written.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Runs after the handling value is stored, so the attribute is marked clean only once
			// it holds the freshly computed result.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Comes last, after the value and the flags are updated, so a callback that reads this
			// attribute sees the new handling with the dirty flag already removed.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Applies the shared rule unchanged to the IO_OPTS attribute passed in attr.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Worked case: download-active 0, data-set state 1, write lock 1 and actual mode 0x88.
			// Since 0x88 & 0x80 = 0x80, which is non-zero, the result is ReadOnly. With mode 0x08
			// the AND gives 0, so the result is ReadWrite.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Clears only the bits in attr_dirty_flag_mask; any other flags on the attribute are
			// left as they were.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for STATUS_OPTS. Only the attribute that attr selects is written.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Because || short-circuits, a data-set state of 0 gives ReadOnly without reading the
			// write lock. Because && short-circuits, the actual-mode parameter is read only when
			// the write lock is exactly 1.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Flags are cleared for the same idx that was computed; the other on/offline slot of
			// this attribute is not touched.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for CHANNEL.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only the exact tested values count. A download-active value of 2 is not 1 and falls
			// through to the second test, and any non-zero data-set state leaves the outcome to
			// the write-lock test.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Dirty flag is removed on every path, whichever of the three branches assigned the
			// handling.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for L_TYPE.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only bit 7 (value 128) of the actual mode matters. Example: mode 0x7F has every
			// lower bit set but gives 0 after the AND, so with download-active 0 and data-set
			// state 1 the result is ReadWrite.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Both closing calls receive the same attr and idx as the computation, so they act on
			// the slot that was just written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for LOW_CUT.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The write lock is compared for equality with 1, so any other value, such as 2, does
			// not count as locked here.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Clearing after the assignment matters: reversed, the attribute would be marked clean
			// while still holding the previous handling.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for PV_FTIME.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Every branch writes through the same cast to CAttrValueHandling, so the attribute
			// slot must already hold that value type for this attr and idx.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Observers are notified on every call, even when the computed handling matches the
			// value it replaces.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Differs from the other methods in this file: its second condition does not test the
		/// actual-mode bit.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The write lock alone makes this attribute read-only. Example: download-active 0,
			// data-set state 1, write lock 1 and mode 0x00 gives ReadOnly here, where the other
			// methods give ReadWrite for the same inputs. The actual-mode parameter is never read.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Clearing and notifying follow the same order as in the other methods despite the
			// different condition.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same three-way decision as most methods here, applied to HI_HI_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// When download-active is 1 the result is ReadOnly no matter what the write lock or
			// mode hold, because the else-if is skipped.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Runs only after one of the three assignments has completed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for HI_HI_LIM.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// A data-set state of 0 makes the attribute read-only even when the write lock is 0.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Dirty mask removal is unconditional; no branch leaves the flag set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for HI_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// ReadWrite needs all three: download-active not 1, data-set state not 0, and either a
			// write lock other than 1 or bit 7 of the actual mode clear.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for HI_LIM.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download-active 0, data-set state 0 gives ReadOnly at once; neither the
			// write lock nor the actual mode is read.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for LO_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// A write lock of 1 with bit 7 of the mode clear, for example mode 0x10, does not lock
			// the attribute; the result is ReadWrite when the other tests also pass.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for LO_LIM.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Each DevParameterGetValue call is made afresh for this evaluation; no value read
			// here is stored between methods.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for LO_LO_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The actual mode is read as a CAttrValueBitEnum1, unlike the other inputs, which are
			// read as CAttrValueEnum1, because it is tested bitwise rather than compared for
			// equality.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for LO_LO_LIM, the last of the sixteen attributes handled here.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Same precedence as above: download-active first, then data-set state, then write
			// lock combined with bit 7 of the actual mode.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (1 << 7)) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed only after the dirty flag is cleared, as in every method of
			// this file.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
