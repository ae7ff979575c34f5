/*
 * Computes boolean validity attributes for menus, methods and parameters from device parameter
 * values. Each static method receives the owning instance as me, the attribute to fill, and idx,
 * which selects the online or offline copy of both the parameters read and the attribute written.
 * Every method runs the same three steps in the same order. It tests parameters read through
 * me.m_DeviceInteraction, writes true or false into the attribute's CAttrValueBoolean, then
 * removes the dirty flag bits and informs observers. Because observers are told last, they are
 * reached only after the value and the flags for this idx have both been updated.
 */
namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// The validity is true in any of three cases, tested left to right. In the first, both
		/// sensor type parameters hold a code from the same set of 30. In the second, both hold 104
		/// or 65528, in any mix. In the third, both equal 103. Because &amp;&amp; binds tighter
		/// than ||, the expression groups as (set1 &amp;&amp; set2) || (g3 &amp;&amp; g4) || (c1
		/// &amp;&amp; c2) without extra parentheses. Mixing a code from the 30-code set with 104,
		/// or 103 with 104, gives false.
		/// </summary>
		static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The 30-code set is 128 through 144, 148, 65520 through 65527 and 65531 through
			// 65534, repeated for sensor 2. Each comparison fetches the parameter again, and
			// short-circuiting stops fetching at the first decisive match. If a fetched value is
			// not a CAttrValueEnum2, the as cast yields null and reading .value throws. Example:
			// sensor 1 = 130 and sensor 2 = 65528 fails the set test and the 104/65528 test, so
			// the result is false. Sensor 1 = 104 and sensor 2 = 65528 gives true, and 103 with
			// 103 gives true.
			if (( ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 128
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 130
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 131
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 148
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65523
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65524
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65525
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65526
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 129
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65522
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65520
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65521
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 132
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 133
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65534
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2) .value == 134
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 135
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65527
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 136
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 137
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 138
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 143
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 139
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 140
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 141
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 142
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 144
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65533
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65532
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value == 65531) 
				&& (( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 128
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 130
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 131
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 148
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65523
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65524
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65525
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65526
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 129
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65522
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65520
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65521
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 132
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 133
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65534
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2) .value == 134
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 135
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65527
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 136
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 137
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 138
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 143
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 139
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 140
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 141
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 142
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 144
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65533
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 65532
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value == 65531)
				 || ( ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 104
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value == 65528)
				 && (( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2 ).value == 104
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value == 65528) 
				 || ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value == 103
				 && ( me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value == 103)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			// Removes the bits in attr_dirty_flag_mask from this attribute's flags for idx. This
			// runs only after the new boolean has been stored, so the cleared state always goes
			// with the current value.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notifies observers of attr for this idx last, after both the value and the flags
			// have changed.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Here the input is a parameter rather than a sensor type. The validity follows the value
		/// of the PARAM15 drift-monitoring parameter, read as a CAttrValueEnum1. Any nonzero value
		/// gives true, so 1 and 2 both enable it, and only 0 disables it.
		/// </summary>
		static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM16_SENSOR_DRIFT_MODE_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The test is != 0 rather than == 1, so any enumeration value other than zero counts
			// as enabled.
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING,
					idx) as Types.CAttrValueEnum1).value != 0)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			// The same dirty-clear then notify order as every other method here, run whichever
			// branch the if took.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The validity of this block 3 menu mirrors the block's LOCAL0__DDC_IsInstantiate
		/// parameter. The test is a strict == 1, so 0, 2 or any other value gives false.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_MENU1_PrineDex_AI_BLOCK_MENU_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The parameter is read as CAttrValueEnum1. If a different value type comes back, the
			// as cast yields null and reading .value throws before any attribute is written.
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_LOCAL0__DDC_IsInstantiate,
					idx) as Types.CAttrValueEnum1).value == 1)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same strict == 1 test as the block 3 menu, applied to block 4's instantiation parameter.
		/// For example, a value of 0 makes the menu invalid.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_MENU1_PrineDex_AI_BLOCK_MENU_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_4_LOCAL0__DDC_IsInstantiate,
					idx) as Types.CAttrValueEnum1).value == 1)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same strict == 1 test, applied to block 5's instantiation parameter. Each block's menu
		/// depends only on its own block.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_5_MENU1_PrineDex_AI_BLOCK_MENU_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_5_LOCAL0__DDC_IsInstantiate,
					idx) as Types.CAttrValueEnum1).value == 1)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The validity of this input selector method is the input selector's own instantiation
		/// parameter compared with 1. A value of 1 gives true, and any other value gives false.
		/// </summary>
		static void StartCompute_attrIdx___input_selector_0_METHOD1_method_set_to_oos_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___input_selector_0_LOCAL0__DDC_IsInstantiate,
					idx) as Types.CAttrValueEnum1).value == 1)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The same instantiation test, applied to the PID block's method. The method's validity is
		/// true only when that block's parameter equals 1.
		/// </summary>
		static void StartCompute_attrIdx___proportional_integral_derivative_block_0_METHOD1_method_set_to_oos_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_LOCAL0__DDC_IsInstantiate,
					idx) as Types.CAttrValueEnum1).value == 1)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// This simulation menu is not keyed on a parameter of its own. It reads analog input block
		/// 0's LOCAL0__DDC_IsInstantiate, so the menu is valid exactly when that block's value is
		/// 1.
		/// </summary>
		static void StartCompute_attrIdx_DTMObjects_0_MENU3_DTM_Simulation_FunctionBlocks_MENU_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only analog input block 0 is consulted. Blocks 3, 4 and 5 do not affect this menu.
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate,
					idx) as Types.CAttrValueEnum1).value == 1)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The validity of the sensor 2 special linearization menu depends on sensor 2's type. It
		/// is valid for every type except 127, so 104, 130 or 65528 all give true.
		/// </summary>
		static void StartCompute_attrIdx_DTMObjects_0_MENU26_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The sensor type is read as CAttrValueEnum2 and compared with != 127. This inverts
			// the usual pattern, where one value disables rather than one value enabling.
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value != 127)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The same != 127 test as the sensor 2 menu, but this one reads sensor 1's type. For
		/// example, 127 makes it false and 128 makes it true.
		/// </summary>
		static void StartCompute_attrIdx_DTMObjects_0_MENU27_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value != 127)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The offline variant of the sensor 2 menu uses the identical != 127 test on sensor 2's
		/// type. The idx argument alone decides which copy of the parameter and attribute is used.
		/// </summary>
		static void StartCompute_attrIdx_DTMObjects_0_MENU46_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value != 127)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The offline variant of the sensor 1 menu uses the same != 127 test on sensor 1's type.
		/// Online and offline results agree whenever both copies of the parameter hold the same
		/// value.
		/// </summary>
		static void StartCompute_attrIdx_DTMObjects_0_MENU47_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_validity_attr(
			CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE,
					idx) as Types.CAttrValueEnum2).value != 127)
				(me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = true;
			else (me.AttributeGetValue(attr, idx) as Types.CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)global::Types.tAttributeFlags.attr_dirty_flag_mask);
			// Notification again comes after the dirty bits are removed, matching every method
			// above.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
