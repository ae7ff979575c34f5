/*
 * Runs after the sensor type has been edited: it reads the write mode, the new sensor type and the
 * unit, and makes the unit items 699 and the UNITS_INDEX member of 214 agree with the sensor
 * class. It clears the 606/696 values when the sensor class changes, and in write mode 0 it fills
 * the EU_0/EU_100 range of 214 from a per-type Celsius table, converted by
 * PostEditSensorType_ToUnits. It then clears some rejection codes in 789, 795 and 801 that are
 * tied to type 127, saves, and in write mode 1 sends the unit items and reads back range items.
 * The three classifier helpers share one set of type codes, so a code added to one switch must be
 * checked against the others and the range switch. Any failure is reported through EmitError and
 * rethrown as a generic exception after the context is terminated.
 */
using System;

#region .NET specific usings
using System.Threading;
using StdComponents = System.ComponentModel;
#endregion .NET specific usings


using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;


namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// All device access goes through the context built below, so reads and writes run in the
        /// order written: the unit is settled first, then the 606/696 values, then the range, then
        /// the rejection codes, then saving and sending.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD14_method_post_edit_sensor_type_cil_method_definition_attr(CAttributeComputation /* DD.DeviceDriver.AttributeComputation.CAttributeComputation */ me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
        {
			// The cast sits outside the try, so if me is not a CProducerConsumer, the
			// InvalidCastException leaves the method without EmitError and without
			// TerminateMethod.
			CProducerConsumer pc /* DD.DeviceDriver.AttributeComputation.CProducerConsumer */ = (CProducerConsumer)me;
			// The name string passed here is the same name used in the error messages below; the
			// context is always closed by TerminateMethod in the finally block.
			CDDMethodContext context /* CDDMethod.CDDMethodContext */ = new CDDMethodContext(pc, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");
			try 
        	{
            	int tmp = 0; 
            	UInt32 sensor_type_temp = 0; 
            	UInt32 pv_unit = 0; 
            	UInt32 dl_cpd_tag_part_ident = 0; 
            	UInt32 dl_cpd_tag_part_order_num = 0; 
            	UInt32 param_rejected1 = 0; 
            	UInt32 param_rejected2 = 0; 
            	UInt32 t_changed = 0; 
            	UInt32 t_changed_temp = 0; 
            	UInt32 param_rejected3 = 0; 
            	// Only 0 and 1 are acted on: 0 writes the range table, 1 sends the units and reads
            	// back ranges, and any other value does neither.
            	byte write_mode = 0; 

            	tmp = get_unsigned_value(context, __ddc__item_id(1775), 0, ref write_mode); 

            	tmp = get_unsigned_value(context, __ddc__item_id(705), 0, ref sensor_type_temp); 
            	tmp = get_unsigned_value(context, __ddc__item_id(699), 0, ref pv_unit); 

            	// 1342 counts as a temperature unit here, but PostEditSensorType_ToUnits passes it
            	// through unchanged, as it does for 1001.
            	bool temperature_unit = pv_unit == 1000 || pv_unit == 1001 || pv_unit == 1002 || pv_unit == 1003 || pv_unit == 1342;
            	// Only the first matching branch runs. The local pv_unit is not updated after 1001
            	// is written, but these branches fire only when pv_unit is not 1000 to 1003 or
            	// 1342, so the later PutRange calls pass the Celsius values through unchanged,
            	// which gives the same numbers as unit 1001.
            	if ((PostEditSensorType_IsPrimaryTemperatureSensor(sensor_type_temp) || sensor_type_temp == 65533 || sensor_type_temp == 65532) && !temperature_unit)
            	{
                	tmp = put_unsigned_value(context, __ddc__item_id(699), 0, 1001);
                	// Both unit copies, 699 and the UNITS_INDEX member of 214, are written
                	// together in every branch so that they stay equal.
                	tmp = put_unsigned_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001);
            	}
            	else if (PostEditSensorType_IsSecondaryTemperatureSensor(sensor_type_temp) && !temperature_unit)
            	{
                	tmp = put_unsigned_value(context, __ddc__item_id(699), 0, 1001);
                	tmp = put_unsigned_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001);
                	// Unlike the primary branch, the secondary types also set 706 to 3.
                	tmp = put_unsigned_value(context, __ddc__item_id(706), 0, 3);
            	}
            	else if ((sensor_type_temp == 104 || sensor_type_temp == 65528) && pv_unit != 1281)
            	{
                	tmp = put_unsigned_value(context, __ddc__item_id(699), 0, 1281);
                	tmp = put_unsigned_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1281);
            	}
            	else if (sensor_type_temp == 103 && pv_unit != 1243)
            	{
                	tmp = put_unsigned_value(context, __ddc__item_id(699), 0, 1243);
                	tmp = put_unsigned_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1243);
                	tmp = put_unsigned_value(context, __ddc__item_id(706), 0, 3);
            	}
            	else if (sensor_type_temp == 127)
            	{
                	// Type 127 is reached only here and has no unit test, so 1001 and 706 = 3 are
                	// written on every run, even when the unit already matches.
                	tmp = put_unsigned_value(context, __ddc__item_id(699), 0, 1001);
                	tmp = put_unsigned_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001);
                	tmp = put_unsigned_value(context, __ddc__item_id(706), 0, 3);
            	}

            	// 705 is read again into t_changed_temp, and 615 supplies the other type,
            	// t_changed, that the class-change test compares with it.
            	tmp = get_unsigned_value(context, __ddc__item_id(606), 0, ref dl_cpd_tag_part_ident); 
            	tmp = get_unsigned_value(context, __ddc__item_id(696), 0, ref dl_cpd_tag_part_order_num); 
            	tmp = get_unsigned_value(context, __ddc__item_id(615), 0, ref t_changed); 
            	tmp = get_unsigned_value(context, __ddc__item_id(705), 0, ref t_changed_temp); 
            	// The class-change reset is skipped entirely when both 606 and 696 are already
            	// zero.
            	if (dl_cpd_tag_part_ident > 0 || dl_cpd_tag_part_order_num > 0)
            	{
                	bool old_is_temperature = PostEditSensorType_IsTemperatureSensor(t_changed);
                	bool new_is_temperature = PostEditSensorType_IsTemperatureSensor(t_changed_temp);
                	bool sensor_class_changed;
                	// For example, t_changed 103 and t_changed_temp 128 fail the first test,
                	// because 103 is not a temperature type, then match the 103 test, so both
                	// values are cleared. A move between two temperature types, such as 128 to
                	// 136, sets no flag.
                	if (old_is_temperature && !new_is_temperature)
                    	sensor_class_changed = true;
                	else if (t_changed == 103 && t_changed_temp != 103)
                    	sensor_class_changed = true;
                	else if ((t_changed == 104 || t_changed == 65528) && t_changed_temp != 104 && t_changed_temp != 65528)
                    	sensor_class_changed = true;
                	else
                    	sensor_class_changed = t_changed == 127 || t_changed_temp == 127;

                	if (sensor_class_changed)
                	{
                    	// Both values are reset together, whichever of them was nonzero.
                    	put_unsigned_value(context, __ddc__item_id(606), 0, 0);
                    	put_unsigned_value(context, __ddc__item_id(696), 0, 0);
                	}
            	}

            	// The range writes below use the pv_unit read at the start, not a unit written
            	// above.
            	if (write_mode == 0) 
            	{ 
                	switch (sensor_type_temp) 
                	{ 
                    	// These types keep whatever range the device already holds.
                    	case 145: 
                    	case 146: 
                    	case 147: 
                    	case 65529: 
                    	case 65530: 
                        	break; 
                    	case 128: 
                        	// The range is given in Celsius and converted into the unit held in
                        	// pv_unit. For example, -200..850 in unit 1002 becomes -328..1562.
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 850); 
                        	break; 
                    	case 130: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 850); 
                        	break; 
                    	case 131: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 250); 
                        	break; 
                    	case 148: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 250); 
                        	break; 
                    	case 65523: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 1100); 
                        	break; 
                    	case 65524: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 850); 
                        	break; 
                    	case 65525: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 200); 
                        	break; 
                    	case 65526: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 200); 
                        	break; 
                    	case 129: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 649); 
                        	break; 
                    	case 65522: 
                        	PostEditSensorType_PutRange(context, pv_unit, -100, 700); 
                        	break; 
                    	case 65520: 
                        	PostEditSensorType_PutRange(context, pv_unit, -60, 250); 
                        	break; 
                    	case 65521: 
                        	PostEditSensorType_PutRange(context, pv_unit, -60, 150); 
                        	break; 
                    	case 132: 
                        	PostEditSensorType_PutRange(context, pv_unit, -70, 270); 
                        	break; 
                    	case 133: 
                        	// These wide bounds go through the same conversion and rounding as the
                        	// other cases.
                        	PostEditSensorType_PutRange(context, pv_unit, -1e+09, 4.294967295e+09); 
                        	break; 
                    	case 65531: 
                        	PostEditSensorType_PutRange(context, pv_unit, 0, 100); 
                        	// 65531 also copies the converted 0..100 span into 729/730, so those
                        	// items match EU_0/EU_100.
                        	tmp = put_float_value(context, __ddc__item_id(729), 0, PostEditSensorType_ToUnits(0, pv_unit)); 
                        	tmp = put_float_value(context, __ddc__item_id(730), 0, PostEditSensorType_ToUnits(100, pv_unit)); 
                        	break; 
                    	case 65533: 
                        	PostEditSensorType_PutRange(context, pv_unit, 0, 100); 
                        	// The span in 735/736 is the same converted 0..100 pair that PutRange
                        	// writes to EU_0/EU_100.
                        	tmp = put_float_value(context, __ddc__item_id(735), 0, PostEditSensorType_ToUnits(0, pv_unit)); 
                        	tmp = put_float_value(context, __ddc__item_id(736), 0, PostEditSensorType_ToUnits(100, pv_unit)); 
                        	// The coefficients are written as fixed numbers and are not converted
                        	// into the selected unit. Only the 735/736 span and the range follow
                        	// pv_unit.
                        	tmp = put_float_value(context, __ddc__item_id(731), 0, 0.00428); 
                        	tmp = put_float_value(context, __ddc__item_id(732), 0, -6.2032e-07); 
                        	tmp = put_float_value(context, __ddc__item_id(733), 0, 8.5154e-10); 
                        	tmp = put_float_value(context, __ddc__item_id(734), 0, 100d); 
                        	break; 
                    	case 65532: 
                        	PostEditSensorType_PutRange(context, pv_unit, 0, 100); 
                        	tmp = put_float_value(context, __ddc__item_id(735), 0, PostEditSensorType_ToUnits(0, pv_unit)); 
                        	tmp = put_float_value(context, __ddc__item_id(736), 0, PostEditSensorType_ToUnits(100, pv_unit)); 
                        	// 65532 shares the 735/736 span with 65533 but uses its own
                        	// coefficients, with 733 set to zero.
                        	tmp = put_float_value(context, __ddc__item_id(731), 0, 0.0054963); 
                        	tmp = put_float_value(context, __ddc__item_id(732), 0, 6.7556e-06); 
                        	tmp = put_float_value(context, __ddc__item_id(733), 0, 0d); 
                        	tmp = put_float_value(context, __ddc__item_id(734), 0, 100d); 
                        	break; 
                    	case 134: 
                        	PostEditSensorType_PutRange(context, pv_unit, 0, 1820); 
                        	break; 
                    	case 135: 
                        	PostEditSensorType_PutRange(context, pv_unit, 0, 2315); 
                        	break; 
                    	case 65527: 
                        	PostEditSensorType_PutRange(context, pv_unit, 0, 2315); 
                        	break; 
                    	case 136: 
                        	PostEditSensorType_PutRange(context, pv_unit, -270, 1000); 
                        	break; 
                    	case 137: 
                        	PostEditSensorType_PutRange(context, pv_unit, -210, 1200); 
                        	break; 
                    	case 138: 
                        	PostEditSensorType_PutRange(context, pv_unit, -270, 1372); 
                        	break; 
                    	case 143: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 900); 
                        	break; 
                    	case 139: 
                        	PostEditSensorType_PutRange(context, pv_unit, -270, 1300); 
                        	break; 
                    	case 140: 
                        	PostEditSensorType_PutRange(context, pv_unit, -50, 1768); 
                        	break; 
                    	case 141: 
                        	PostEditSensorType_PutRange(context, pv_unit, -50, 1768); 
                        	break; 
                    	case 142: 
                        	PostEditSensorType_PutRange(context, pv_unit, -270, 400); 
                        	break; 
                    	case 144: 
                        	PostEditSensorType_PutRange(context, pv_unit, -200, 600); 
                        	break; 
                    	case 104: 
                        	// Types 104, 65528 and 103 write fixed EU values without conversion,
                        	// and set 671 to the same unit that the first block gives 699 for
                        	// these types.
                        	tmp = put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_0), 10d); 
                        	tmp = put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_100), 400d); 
                        	tmp = put_unsigned_value(context, __ddc__item_id(671), 0, 1281); 
                        	break; 
                    	case 65528: 
                        	tmp = put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_0), 10d); 
                        	tmp = put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_100), 2000d); 
                        	tmp = put_unsigned_value(context, __ddc__item_id(671), 0, 1281); 
                        	break; 
                    	case 103: 
                        	tmp = put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_0), -20d); 
                        	tmp = put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_100), 100d); 
                        	tmp = put_unsigned_value(context, __ddc__item_id(671), 0, 1243); 
                        	break; 
                    	// Types with no case, such as 127 and 65534, get no range change here,
                    	// although the earlier block may still have changed their unit.
                    	default: 
                        	break; 
                	} 
            	} 

            	// Each rejection code is read once, so both blocks below test the values as they
            	// were before any clearing.
            	tmp = get_unsigned_value(context, __ddc__item_id(789), 0, ref param_rejected1); 
            	tmp = get_unsigned_value(context, __ddc__item_id(795), 0, ref param_rejected2); 
            	tmp = get_unsigned_value(context, __ddc__item_id(801), 0, ref param_rejected3); 
            	// When t_changed is 127, codes 1 and 2 are cleared in each of the three items;
            	// other codes stay as they are.
            	if (t_changed == 127) 
            	{ 
                	if ((param_rejected1 == 1) || (param_rejected1 == 2)) put_unsigned_value(context, __ddc__item_id(789), 0, 0); 
                	if ((param_rejected2 == 1) || (param_rejected2 == 2)) put_unsigned_value(context, __ddc__item_id(795), 0, 0); 
                	if ((param_rejected3 == 1) || (param_rejected3 == 2)) put_unsigned_value(context, __ddc__item_id(801), 0, 0); 
            	} 
            	// When t_changed_temp is 127, codes 8 and 16 are cleared instead; both blocks can
            	// run on the same call.
            	if (t_changed_temp == 127) 
            	{ 
                	if ((param_rejected1 == 8) || (param_rejected1 == 16)) put_unsigned_value(context, __ddc__item_id(789), 0, 0); 
                	if ((param_rejected2 == 8) || (param_rejected2 == 16)) put_unsigned_value(context, __ddc__item_id(795), 0, 0); 
                	if ((param_rejected3 == 8) || (param_rejected3 == 16)) put_unsigned_value(context, __ddc__item_id(801), 0, 0); 
            	} 
            	// Saving happens in every write mode, before anything is sent.
            	save_on_exit(context);
            	// In mode 1 the unit items are sent, the range items 214 EU_0/EU_100 and 717 to
            	// 720 are read back from the device, and the result is saved again before
            	// send_on_exit.
            	if (write_mode == 1) 
            	{
                	send_value(context, __ddc__item_id(699), 0); 
                	send_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.UNITS_INDEX)); 
                	tmp = read_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_0)); 
                	tmp = read_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_100)); 
                	tmp = read_value(context, __ddc__item_id(719), 0); 
                	tmp = read_value(context, __ddc__item_id(720), 0); 
                	tmp = read_value(context, __ddc__item_id(717), 0); 
                	tmp = read_value(context, __ddc__item_id(718), 0); 
                	save_on_exit(context); 
                	send_on_exit(context);
            	} 

			} 
			catch (ThreadAbortException ae) 
			{ 
				// Without ResetAbort, the thread abort would be raised again at the end of this
				// catch, and the code after the try would not run.
				Thread.ResetAbort(); 
				context.m_Aborting = true; 
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + ae.Message);
			} 
			catch (Exception e) 
			{ 
				// Setting m_Aborting makes the exception be rethrown after TerminateMethod has run
				// in the finally block.
				context.m_Aborting = true; 
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
			} 
			finally 
			{ 
				context.TerminateMethod();
			} 
			// The caller sees only this generic message; the original error text has already been
			// sent through EmitError.
			if (context.m_Aborting) throw new Exception("Method Aborted !!!"); 
        }

        /// <summary>
        /// Lists the types that are set to unit 1001 without changing 706; 65533 and 65532 are
        /// tested next to this helper by the callers rather than listed in it.
        /// </summary>
        private static bool PostEditSensorType_IsPrimaryTemperatureSensor(UInt32 sensor_type)
        {
            switch (sensor_type)
            {
                case 128:
                case 130:
                case 131:
                case 148:
                case 65523:
                case 65524:
                case 65525:
                case 65526:
                case 129:
                case 65522:
                case 65520:
                case 65521:
                case 132:
                case 133:
                case 65531:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the types that get unit 1001 together with 706 = 3; 65534 is among them but has no
        /// range case.
        /// </summary>
        private static bool PostEditSensorType_IsSecondaryTemperatureSensor(UInt32 sensor_type)
        {
            switch (sensor_type)
            {
                case 65534:
                case 134:
                case 135:
                case 65527:
                case 136:
                case 137:
                case 138:
                case 143:
                case 139:
                case 140:
                case 141:
                case 142:
                case 144:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Used only for the class-change test; it joins both lists and adds 65533 and 65532, but
        /// not 103, 104, 65528 or 127.
        /// </summary>
        private static bool PostEditSensorType_IsTemperatureSensor(UInt32 sensor_type)
        {
            return PostEditSensorType_IsPrimaryTemperatureSensor(sensor_type)
                || PostEditSensorType_IsSecondaryTemperatureSensor(sensor_type)
                || sensor_type == 65533
                || sensor_type == 65532;
        }

        // Converts a Celsius value into the selected unit, rounded to two decimals;
        // other units get the value unchanged.
        private static double PostEditSensorType_ToUnits(double celsius, UInt32 units)
        {
            // The arithmetic is done in float, so a double input loses precision before the offset
            // and scale are applied.
            float value;
            switch (units)
            {
                case 1000:
                    value = (float)celsius + 273.15f;
                    break;
                case 1002:
                    value = (float)celsius * 1.8f + 32f;
                    break;
                case 1003:
                    value = ((float)celsius + 273.15f) * 1.8f;
                    break;
                default:
                    // Returns before rounding, so unit 1001, unit 1342 and any unknown unit get
                    // the input back exactly.
                    return celsius;
            }
            long scaled;
            // Casting to long cuts toward zero, so adding 0.5 for positive values and subtracting
            // it for negative ones rounds half away from zero. For example, -12.345 becomes
            // -1234.5, then -1235, then -12.35.
            if (value >= 0f)
            {
                value *= 100f;
                scaled = (long)(value + 0.5f);
            }
            else
            {
                value *= 100f;
                scaled = (long)(value - 0.5f);
            }
            // Dividing a long by 100f yields a float, which widens to double on return. The result
            // may differ from the exact decimal in the last bits.
            return scaled / 100f;
        }

        /// <summary>
        /// EU_0 is written before EU_100, and each bound is converted on its own; the order of
        /// lower and upper is not checked.
        /// </summary>
        private static void PostEditSensorType_PutRange(CDDMethodContext context, UInt32 units, double lower, double upper)
        {
            put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_0), PostEditSensorType_ToUnits(lower, units));
            put_float_value(context, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_100), PostEditSensorType_ToUnits(upper, units));
        }
	}
}
