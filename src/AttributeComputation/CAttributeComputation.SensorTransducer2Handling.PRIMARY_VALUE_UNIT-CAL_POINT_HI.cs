/*
 * Works out whether each of a series of sensor transducer 2 parameters is ReadOnly or ReadWrite,
 * with one static method per parameter that receives the computation instance as me, the attribute
 * to set and the idx to compute it for. Each method reads up to four parameters for the same idx
 * through me.m_DeviceInteraction: a download flag, a data set state, a resource block write lock
 * and the block's actual mode. SENSOR_SN and CAL_POINT_HI also read SENSOR_CAL_METHOD. The verdict
 * goes into the handling value from me.AttributeGetValue, then the dirty flag is cleared and
 * observers are informed, in that order. The methods keep no state of their own.
 */
using System.Resources;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using DeviceDriverAccess;
using Microsoft.Win32;

namespace DeviceDriver.AttributeComputation
{
	using global::Types;

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Decides whether PRIMARY_VALUE_UNIT is editable for the data set picked by idx. A running
		/// download wins outright and gives ReadOnly. Otherwise the result is ReadOnly when the data
		/// set state is 0, or when the write lock is 1 and bit 128 of MODE_BLK2_ACTUAL is set.
		/// Every other combination gives ReadWrite. The methods for PARAM17 to PARAM29, except
		/// SENSOR_SN, repeat this rule unchanged.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The tests run in order and stop at the first decision, so with DOWNLOAD_ACTIVE equal
			// to 1 none of the other three parameters is fetched. Each fetched object is cast
			// directly. A value of another type throws InvalidCastException, and a null one throws
			// on .value, before any handling is stored.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// The dirty mask is cleared only after one of the three assignments has run. So on
			// every path that reaches here, the handling for this attr and idx is written before
			// the attribute stops being marked dirty.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified last, after both the new handling and the cleared flag are in
			// place. Moving this call above either step would notify before the change is
			// complete.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Worked case for THRESHOLD_VALUE: download 0, data set state 3, write lock 1 and mode
		/// actual 136 give 136 &amp; 128 = 128, which is not 0, so the result is ReadOnly.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only a download value of exactly 1 forces ReadOnly. A value of 0, 2 or anything else
			// falls through to the data set test.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Clears the dirty bits for this idx only; the same attribute under another idx keeps
			// whatever flags it had.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notification is per attr and idx, matching the single value just computed.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// PV_MAX_INDICATOR shares the three-part rule, with no dependence on the calibration
		/// method.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM18_PV_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Write lock 1 alone does not lock the value. With mode actual 8, 8 & 128 = 0, so the
			// lock branch fails, and with a nonzero data set state the result is ReadWrite.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Runs after whichever branch assigned the handling, so the flag change never depends
			// on the outcome.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Informs observers whether the handling changed or was rewritten with the value it
			// already had; no comparison is made first.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// PV_MIN_INDICATOR follows the same rule as PV_MAX_INDICATOR, so the two indicators always
		/// get the same handling for the same idx.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM19_PV_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// A data set state of 0 short-circuits the ||, so neither the write lock nor the mode
			// is fetched. Any other state value moves on to the lock test.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Dirty flag cleared after the handling assignment; same order as the other methods.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers hear about this attribute after its handling has been stored.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_TYPE uses the three-part rule.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM21_SENSOR_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// A write lock other than 1, such as 0 or 2, makes the && false at once. The mode
			// parameter is then not read, and with a nonzero data set state the result is
			// ReadWrite.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Clears only the bits in attr_dirty_flag_mask; other flags on the attribute are not
			// touched here.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Called once per computation, after the flag change.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_CONNECTION uses the three-part rule.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only bit 128 of MODE_BLK2_ACTUAL is examined. With write lock 1, a mode of 0xFF or
			// 0x90 locks the value just as 0x80 does, while 0x7F does not.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Same closing step as the other methods: clear dirty, then notify.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers run after the handling for SENSOR_CONNECTION is final for this idx.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_RANGE3_UNITS_INDEX shares the PARAM23 number with SENSOR_RANGE4_DECIMAL, and both
		/// use the three-part rule.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Both ReadOnly branches store the same value. A reader of the handling therefore
			// cannot tell whether a download, a zero data set state or the lock caused it.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// The flag is cleared even when the result is ReadWrite, so dirty does not mean
			// editable.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notifies after the store.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_RANGE4_DECIMAL carries the same PARAM23 number as the units index method, but is
		/// computed for its own attribute.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace: download 0, data set state 1 and write lock 0 give ReadWrite without the mode
			// being read, even if the mode actual is 128.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Clearing follows the assignment for this attribute alone.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed once the decimal attribute's handling is stored.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_OFFSET uses the three-part rule.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// When no read throws, the else-if chain runs exactly one of the three assignments.
			// The handling is therefore overwritten on every call and never left at an earlier
			// value.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// The dirty mask is removed only after the handling is written.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notification comes last.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// TWO_WIRE_COMPENSATION uses the three-part rule.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The mode is the only parameter cast to CAttrValueBitEnum1 and the only one tested
			// with a mask. The other three are cast to CAttrValueEnum1 and compared with ==.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Dirty flag cleared for this attr and idx.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers see the result only after both steps above.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Unlike its neighbours, the serial number adds a third condition to the lock branch.
		/// Write lock equal to 1 and bit 128 of the block's actual mode must hold together with
		/// SENSOR_CAL_METHOD equal to 104. A data set state of 0 still makes it ReadOnly on its own,
		/// because that test sits outside the added conjunction.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM26_SENSOR_SN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace: download 0, data set state 2, write lock 1, mode actual 128 and cal method
			// 103 give ReadWrite here, where the three-part methods would give ReadOnly. With cal
			// method 104 the same inputs give ReadOnly. The cal method is fetched only when both
			// lock terms already hold.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| (((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104)))))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// As in the other methods, the flag is cleared after the handling is stored, whichever
			// of the four conditions decided it.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified last.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_MAX_INDICATOR goes back to the three-part rule, so its lock branch ignores
		/// SENSOR_CAL_METHOD.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace: download 0, data set state 0 gives ReadOnly without reading the write lock or
			// the mode.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Cleared after the handling assignment.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notification follows the flag change.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// SENSOR_MIN_INDICATOR uses the same three-part rule as SENSOR_MAX_INDICATOR.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The three parameters after the download flag are read only when it is not 1, so
			// during a download their values cannot affect the outcome.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Dirty flag removed once the handling is final.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers informed after the store and the flag change.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// MAINS_FILTER is the last method here that uses the three-part rule.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM29_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace: download 1 gives ReadOnly whatever the data set state, the write lock or the
			// mode hold, because the else branch is never entered.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// Cleared after the value is written.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notification comes last, as in every method here.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// CAL_POINT_HI uses the same four-part rule as SENSOR_SN. It is ReadOnly when the data set
		/// state is 0, or when write lock 1, bit 128 of the actual mode and SENSOR_CAL_METHOD 104
		/// all hold together.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM30_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace: cal method 104 with write lock 0 fails on the first term of the conjunction,
			// so the result is ReadWrite and the cal method is never read. Write lock 1, mode 128
			// and cal method 104 give ReadOnly.
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else			
			if ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
				|| (((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
				&& ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104)))))
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
			else
				((Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;

			// The dirty mask is cleared after the handling is set, whichever condition decided it.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified once the CAL_POINT_HI handling and flags are in place.
			me.AttributeInformObservers(attr, idx);
		}
	}

}
