/*
 * Derives a string-id value for each of a set of indicator attributes from the unit enum stored in
 * a PRIMARY_VALUE_UNIT parameter, read from either sensor_transducer_1 or sensor_transducer_2.
 * Each static method reads that parameter for the online/offline index it is given and maps the
 * value through a fixed seven-entry switch. It writes the resulting id into the attribute's
 * CAttrValueStringId value, then clears the attribute's dirty flag and finally informs its
 * observers. The methods share no state of their own; they work only through the attribute storage
 * and the device-interaction object. A unit value outside the table leaves the stored id as it
 * was, but the attribute is still marked clean and observers are still told.
 */
using DeviceDriver;
using SDKFFPROTOCOLLib;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Reads sensor_transducer_2's PARAM16 unit and sets this attribute's string id: 1000 to
		/// 1003 give 5 to 8, 1243 gives 9, 1281 gives 10 and 1342 gives 11. For example, a stored
		/// 1002 sets the id to 7, and a stored 1342 sets it to 11.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM18_PV_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The parameter is read with the same online/offline index as the attribute, so each
			// copy of the attribute is computed from the matching copy of the parameter. The cast
			// to CAttrValueEnum2 throws if the returned object has another type, and a null result
			// throws when .value is read.
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			// Each case fetches the attribute value object again and casts it to
			// CAttrValueStringId, so the attribute must hold that type or the cast throws; the
			// fetch happens only in a matching case.
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			// Cases match by value, so placing 1281 ahead of 1243 has no effect; note that 1243
			// maps to 9 and 1281 to 10, so the ids do not follow the numeric order of the inputs.
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// Runs for every input, including an unmatched unit value, in which case the earlier
			// string id stays but is still marked clean; clearing the flag before notifying means
			// observers find the attribute no longer dirty when they react.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same source parameter and same seven-entry table as the PARAM18 method, with only the
		/// target attribute differing; each table is a separate copy, so editing one mapping does
		/// not change the other.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM19_PV_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// The flag is cleared even when the switch matched nothing, so a repeated computation
			// with an unknown unit keeps returning the old id as a clean value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Takes its id from sensor_transducer_2's PARAM16 unit with the standard table; for
		/// example, a stored 1243 gives 9 and a stored 1001 gives 6.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM27_SENSOR_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// The flag is cleared before the notification, in the same order as in every other
			// method here.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Mirrors the PARAM27 method with the same source parameter and table, but writes to the
		/// attribute handed in, which the caller selects through attr.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM28_SENSOR_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The table here differs from the other methods: 1243, 1281 and 1342 all map to 6, the
		/// same id as 1001. For example, a stored 1281 yields 6 here but 10 in the PARAM18 method.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE2_VALUE_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			// Case order here is 1243, 1281, 1342, which is the reverse of the other methods'
			// placement of 1281 and 1243; since all three cases set 6, the order has no effect.
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			}
			// With the collapsed table, four different unit values end as the same id, so the id
			// alone cannot tell which of 1001, 1243, 1281 or 1342 was stored.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// This method sits with the sensor_transducer_2 attributes but switches on
		/// sensor_transducer_1's PARAM16 unit, so its id follows transducer 1's unit. For example,
		/// if transducer 1 holds 1003, the id becomes 8 regardless of transducer 2's value.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM54_DEVTEMP_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the parameter index differs from the methods above; the table is the standard
			// one, with 1281 giving 10 and 1243 giving 9.
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Paired with the PARAM54 method: both read sensor_transducer_1's unit with identical
		/// tables, so with the same input they always produce the same id.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM55_DEVTEMP_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// Marks the attribute clean whether or not the transducer 1 unit matched a case.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// For the adv_diag_transducer drift alert value, takes its id from sensor_transducer_1's
		/// PARAM16 unit; for example, 1000 gives 5 and 1342 gives 11.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// Clearing the flag and then informing observers makes the new id, or the unchanged
			// one on a miss, visible to them as a finished computation.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The PV1 maximum indicator follows sensor_transducer_1's unit with the standard table; a
		/// stored 1281 sets the id to 10.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM29_PV1_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The PV1 minimum indicator has the same source and table as the PV1 maximum method, so
		/// both attributes change together when transducer 1's unit changes.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM30_PV1_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The PV2 maximum indicator switches on sensor_transducer_2's unit instead, so PV1 and PV2
		/// indicators can show different ids when the two transducers hold different units.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM31_PV2_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// For example, if transducer 2 holds 1002 while transducer 1 holds 1000, this method
			// yields 7 and the PV1 methods yield 5.
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The PV2 minimum indicator has the same source parameter and table as the PV2 maximum
		/// method.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM32_PV2_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// Every method in this group ends with the same two calls in the same order.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The SV1 maximum indicator reads sensor_transducer_1's unit; a stored 1243 gives 9.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM33_SV1_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The SV1 minimum indicator reads the same transducer 1 unit with the same table as the
		/// SV1 maximum method.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM34_SV1_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// Reached after any switch outcome, so an unmatched unit still clears the dirty flag.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The SV2 maximum indicator reads sensor_transducer_2's unit, matching the split used for
		/// PV1 and PV2: the index 1 attributes use transducer 1 and the index 2 attributes use
		/// transducer 2.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM35_SV2_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The SV2 minimum indicator has the same source and table as the SV2 maximum method; a
		/// stored 1001 gives 6.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM36_SV2_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The adv_diag_transducer DEVTEMP maximum indicator reads sensor_transducer_1's unit with
		/// the standard table. It therefore uses the full table, unlike the PARAM50 DEVTEMP value
		/// method, which maps 1243, 1281 and 1342 to 6.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// For example, a stored 1342 yields 11 here but 6 in the PARAM50 method, even when
			// both attributes show device temperature data.
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The DEVTEMP minimum indicator has the same source parameter and table as the DEVTEMP
		/// maximum method directly above.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
			{
			case 1000:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 5;
				break;
			case 1001:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 6;
				break;
			case 1002:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 7;
				break;
			case 1003:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8;
				break;
			case 1281:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10;
				break;
			case 1243:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9;
				break;
			case 1342:
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11;
				break;
			}
			// The dirty flag is cleared whether or not a case matched, as in every other method in
			// this group.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed last, after the id has been written and the flag cleared, so
			// any handler that reads the attribute sees the final value for this index.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
