/*
 * Sets the read/write handling attribute for several parameters of the first sensor transducer.
 * Each static routine receives the owning instance as me, the attribute to set and the
 * eOnOfflineIdx to evaluate. It reads parameter values through me.m_DeviceInteraction and writes
 * ReadOnly or ReadWrite into the CAttrValueHandling object that me.AttributeGetValue returns. It
 * then clears the attribute's dirty flag and tells its observers, in that order. Every routine
 * except PRIMARY_VALUE_TYPE applies one lock rule: an active download, a DATASETSTATE of 0, or a
 * WRITE_LOCK of 1 with bit 128 set in MODE_BLK2_ACTUAL gives ReadOnly. PRIMARY_VALUE_TYPE applies
 * that rule only when both transducers' SENSOR_TYPE values form one of the combinations it lists,
 * and otherwise gives ReadWrite.
 */
using Types;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;


/// @addtogroup CAttributeComputation
/// @{

namespace DeviceDriver
{
    namespace AttributeComputation
    {

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
		/// <summary>
		/// Static, so the instance arrives as me and all state read or changed lives there. Every
		/// parameter read and the final write use the same idx, so the handling stored for idx
		/// depends only on values read at that idx.
		/// </summary>
		static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// The test is (transducer 1 type in the list and transducer 2 type in the same list)
			// or (both types are 0x68 or 0xfff8, in any mix) or (both are 0x67); && binds tighter
			// than ||, so each pair is judged as a unit. Example: types 0x80 and 0xfffb pass the
			// first pair, 0x68 and 0xfff8 pass the second, while 0x67 with 0x80 passes none and
			// falls to the ReadWrite else branch. The parameter is fetched again for every
			// comparison, and || stops at the first match.
			if(((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x80)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x82)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x83)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x94)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff3)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff4)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff5)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff6)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x81)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff2)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff0)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff1)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x84)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x85)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffe)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x86)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x87)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff7)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x88)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x89)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8a)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8f)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8b)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8c)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8d)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8e)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x90)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffd)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffc)
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffb))
				&& ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x80)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x82)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x83)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x94)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff3)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff4)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff5)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff6)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x81)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff2)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff0)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff1)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x84)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x85)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffe)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x86)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x87)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff7)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x88)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x89)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8a)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8f)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8b)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8c)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8d)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x8e)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x90)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffd)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffc)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfffb))
				|| ((((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x68)
					|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff8))
					&& ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x68)
						|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0xfff8)))
				|| (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 0x67
					&& ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 0x67))) {
				// Reached only when the sensor types matched. A download value of 1 makes the
				// attribute ReadOnly at once and none of the later parameters is read; any other
				// value goes on to the dataset and write-lock checks.
				if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					// ReadOnly when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 of
					// MODE_BLK2_ACTUAL is set; the lock alone or the mode bit alone leaves
					// ReadWrite. Example: WRITE_LOCK 1 with mode 0x88 gives 0x88 & 128 = 128, so
					// ReadOnly, while mode 0x08 gives 0 and ReadWrite. Because && short-circuits,
					// the mode is read only when WRITE_LOCK is 1.
					if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
						|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) {
							((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
					} else {
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =
						global::Types.eHandling.ReadWrite;
					}
				}
			} else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
			}
			// Runs on every path, including the unmatched-sensor ReadWrite branch, so the freshly
			// written handling is never left marked dirty.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Called only after the value is set and the flag cleared, so observers that inspect
			// the attribute at this point see the finished state.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same lock rule as the inner branch of PRIMARY_VALUE_TYPE but with no sensor-type gate,
		/// so this handling follows download, dataset and write-lock state alone.
		/// </summary>
		static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Only a value of exactly 1 forces ReadOnly here; 0 or any other value falls through
			// to the next test.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Example: download 0, DATASETSTATE 1 and WRITE_LOCK 0 give ReadWrite whatever the
				// mode; DATASETSTATE 0 gives ReadOnly whatever the lock or mode, and the lock is
				// then not read.
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) {
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =
					global::Types.eHandling.ReadWrite;
				}
			}
			// Runs after either assignment, so the dirty flag is cleared whether the handling
			// changed or not.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Called on every path, without any comparison against the previous handling.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same decision as PRIMARY_VALUE_UNIT, applied to THRESHOLD_VALUE. Each routine carries
		/// its own copy of the condition, so a change to the shared rule must be repeated in each
		/// of them.
		/// </summary>
		static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM17_THRESHOLD_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Checked first, so an active download overrides a dataset state that would otherwise
			// allow writing.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// The mode is always read from the sensor_transducer_1 block; its bit 128 must be
				// set together with WRITE_LOCK 1 for the lock to apply. Example: mode 0x80 with
				// lock 1 gives ReadOnly, mode 0x40 with lock 1 gives ReadWrite when DATASETSTATE
				// is nonzero.
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) {
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =
					global::Types.eHandling.ReadWrite;
				}
			}
			// Clears only the dirty bits of attr at idx, after the handling has been written.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Last step, so observers are told only once the value and flags are final.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// PV_MAX_INDICATOR routine; its result for idx comes solely from the download,
		/// dataset-state, write-lock and mode parameters at that idx.
		/// </summary>
		static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM18_PV_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Download value 1 gives ReadOnly at once; other values fall through to the dataset
			// and lock checks.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Both halves of the write-lock test must hold. Example: WRITE_LOCK 1 with mode
				// 0x7F gives 0x7F & 128 = 0, so ReadWrite as long as DATASETSTATE is nonzero.
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) {
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =
					global::Types.eHandling.ReadWrite;
				}
			}
			// Performed whichever branch set the handling.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notification follows the flag change, never precedes it.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// PV_MIN_INDICATOR routine, with the same inputs and outcome as PV_MAX_INDICATOR for any
		/// given idx.
		/// </summary>
		static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// The download check takes priority over every dataset and lock condition below.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Example: DATASETSTATE 0 with WRITE_LOCK 0 still gives ReadOnly, since the first
				// operand of || alone is enough.
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) {
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =
					global::Types.eHandling.ReadWrite;
				}
			}
			// Reached after both outcomes, so the dirty flag never survives this computation.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers hear of the result only after the handling and flags are settled.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_TYPE's own handling uses the plain lock rule with no sensor-type gate, unlike
		/// PRIMARY_VALUE_TYPE, whose handling depends on the SENSOR_TYPE values themselves.
		/// </summary>
		static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM21_SENSOR_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Value 1 makes SENSOR_TYPE ReadOnly for this idx; nothing else is read on that path.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// ReadWrite needs DATASETSTATE nonzero and either WRITE_LOCK other than 1 or bit
				// 128 of the mode clear. Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x00 give
				// ReadWrite.
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) {
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =
					global::Types.eHandling.ReadWrite;
				}
			}
			// Clears the dirty mask for this attribute and idx after the write.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Final notification, made on both the ReadOnly and ReadWrite paths.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_CONNECTION routine, following the same lock rule as the other parameters without
		/// a sensor-type gate.
		/// </summary>
		static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Download value 1 short-circuits to ReadOnly before the dataset or lock parameters
			// are read.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			} else {
				// Example: DATASETSTATE 2, WRITE_LOCK 1 and mode 0xC0 give 0xC0 & 128 = 128, so
				// ReadOnly; with WRITE_LOCK 0 the mode is not read and the result is ReadWrite.
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) {
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				} else {
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =
					global::Types.eHandling.ReadWrite;
				}
			}
			// Clears the dirty flag so the handling just written is no longer marked as needing
			// recomputation.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified last, after the handling value and flags are both final.
			me.AttributeInformObservers(attr, idx);
		}

    }

    }
}
/// @}
