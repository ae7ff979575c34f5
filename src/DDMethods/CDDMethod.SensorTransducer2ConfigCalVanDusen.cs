/*
 * Runs an interactive wizard that sets up a temperature transducer for Callendar-Van Dusen RTD
 * measurement. It asks to put the block out of service, checks and sets the sensor type, sets the
 * units, and collects R0. It then takes either A, B and C directly, or Alpha, Delta and Beta and
 * converts them to A, B and C, collects the range limits, and writes everything after a
 * confirmation. A byte flag, ending, carries an abort decision forward: each later stage checks it
 * first, so a "No" or "Abort wizard" falls through to one shared abort block at the end. startAuto
 * records that the user accepted out-of-service mode, and both the success path and the abort path
 * use it to offer a return to auto mode. Helper calls report status in iRet, which is handed to
 * method_abort when nonzero, and exceptions are reported and turned into a generic exception after
 * the method context is terminated.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using global::Types;
  
    public partial class CDDMethod
    {

        /// <summary>
        /// Entry point for the wizard, run against the attribute computation object me, which must
        /// be a CProducerConsumer. All device access, prompts and delays go through the
        /// CDDMethodContext built from it. The method returns nothing: it either finishes normally
        /// or throws after cleanup when the context was marked as aborting.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // This cast runs before the try block, so an object of another type throws
            // InvalidCastException here without reaching the error reporting or TerminateMethod.
            CProducerConsumer pc = (CProducerConsumer)me;
            // The context carries the producer/consumer, attribute, online/offline index and the
            // method's qualified name. Every helper call below receives it as m, and the finally
            // block terminates it.
            CDDMethodContext m = new CDDMethodContext(pc, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");
            try
            {
		// Mode is reused for two things: menu selections, read back as 1-based option numbers, and
		// mode values read from the device. Each new use overwrites the previous one.
		byte Mode = 0;
		int iRet;
		short cycle;
		byte startAuto = 0;
		// Single-element arrays passed where a helper expects item and member lists. dummy0 and
		// dummy1 stay zero and serve only as placeholders for prompts that reference no device
		// item.
		UInt32[] dummy0 = { 0 };
		UInt32[] dummy1 = { 0 };
		// item_id and member_id are scratch slots refilled before each device read or write, so
		// their contents always reflect the most recent assignment.
		UInt32[] item_id /* UInt32[1] */ = { 0 };
		UInt32[] member_id /* UInt32[1] */ = { 0 };
		UInt16 PVUnitsVal = 0;
		UInt32 ActualMode = 0;
		Single coefficient_r0 = 0;
		Single coefficient_a = 0;
		Single coefficient_b = 0;
		Single coefficient_c = 0;
		Single coefficient_alpha = 0;
		Single coefficient_beta = 0;
		Single coefficient_delta = 0;
		Single data_lower_range = 0;
		Single data_upper_range = 0;
		UInt16 SensorType = 0;
		SByte Coefficient_Type;
		// Index of the mode parameter. It is paired with the ACTUAL member for reads and with the
		// TARGET member for writes, here and in both later auto-mode restore sequences.
		UInt32[] mode_item_indexes = { 208 };
		byte ending;
		ending = 0;
		// Coefficient_Type starts at 3, which matches neither formula branch. If the coefficient
		// menu is aborted it keeps this value, and no coefficient prompts run.
		Coefficient_Type = 3;

		// First prompt; a nonzero return from any prompt helper ends the run through method_abort.
		iRet = get_acknowledgement(m,
			/*MsgText:*/ "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n        ",
			dummy0,
			dummy1,
			0);
		if (iRet != 0)
			method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

		// The mode item and member ids are resolved through the __ddc__ helpers rather than
		// written as literals, and get_unsigned_value then reads the actual mode into Mode.
		item_id[0] = __ddc__item_id(mode_item_indexes[0]);
		member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
		iRet = get_unsigned_value(m, item_id[0], member_id[0], ref Mode);
		if (iRet != 0)
			method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// The mask keeps only the low 8 bits of the mode. On a byte it changes nothing, but the
		// same step on the UInt32 ActualMode below turns, for example, 0x0180 into 0x80 (128).
		Mode = (byte)(Mode & 0xff);
		if (iRet != 0)
			method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

		// 128 is the value this method treats as out-of-service mode, both when comparing and when
		// writing the target. If the block already reads 128, the whole offer is skipped and
		// startAuto stays 0, so no return to auto mode is offered later.
		if (Mode != 128)
		{
			iRet = select_from_menu(m,
					/*MsgText:*/  "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",
					dummy0,
					dummy1,
					0,
					/*MsgOptions:*/ "Yes;No",
					ref Mode);
			if (iRet != 0)
                method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			// Option 1 ("Yes") re-reads the mode and switches it if needed, and option 2 ("No")
			// sets the abort flag. Any other value leaves ending and startAuto at 0 and the wizard
			// continues.
			switch (Mode)
			{
				case 1:
					iRet = display_message(m,
					/*MsgText:*/ "\r\n        Reading actual mode....\r\n        ",
					dummy0,
					dummy1,
					0);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					item_id[0] = __ddc__item_id(mode_item_indexes[0]);
					member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
					iRet = get_unsigned_value(m, item_id[0], member_id[0], ref Mode);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					Mode = (byte)(Mode & 0xff);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The mode is read again after the message because it may have changed since
					// the first read. The target write and polling happen only if the mode is
					// still not 128.
					if (Mode != 128)
					{
						item_id[0] = __ddc__item_id(mode_item_indexes[0]);
						member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.TARGET);
						// put_unsigned_value sets the TARGET member, and send_value then sends
						// that single item, so the two calls must run in this order.
						iRet = put_unsigned_value(m, item_id[0], member_id[0], 128u);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						iRet = display_message(m,
						    /*MsgText:*/ "Sending OOS mode to device...\r\n        ",
							dummy0,
							dummy1,
							0);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iRet = send_value(m, item_id[0], member_id[0]);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// poll out of service mode is set else abort
						cycle = 0;
						// Polling loop: each pass reads the actual mode back from the device,
						// masks it, and waits through delayfor with a duration argument of 1. The
						// loop stops when the mode reads 128 or after the fifteenth pass.
						do
						{
							cycle = (short)(cycle + 1);
							item_id[0] = __ddc__item_id(mode_item_indexes[0]);
							member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
							// read_value refreshes the ACTUAL member from the device before
							// get_unsigned_value copies it out. Without the read, each pass would
							// see the same cached value.
							iRet = read_value(m, item_id[0], member_id[0]);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							iRet = get_unsigned_value(m, item_id[0], member_id[0], ref ActualMode);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ActualMode = (UInt32)(ActualMode & 0xff);
							iRet = delayfor(m, 1,
								/*MsgText:*/ "Checking device...\r\n        ",
                                dummy0,
								dummy1,
								0);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (!((ActualMode == 128) || (cycle == 15)));
						// Reaching cycle 15 is treated as a timeout: the user is told, and ending
						// is set so every later stage is skipped and the abort block runs.
						if (cycle == 15)
						{
							iRet = get_acknowledgement(m,
						        /*MsgText:*/ "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
								dummy0,
								dummy1,
								0);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ending = 1;
						}
						else
						{
							iRet = get_acknowledgement(m,
						        /*MsgText:*/ "Completed:\r\n        Block is set to out of service mode.\r\n        ",
								dummy0,
								dummy1,
								0);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						iRet = get_acknowledgement(m,
						    /*MsgText:*/ "Completed:\r\n        Block was already in out of service mode.\r\n        ",
							dummy0,
							dummy1,
							0);
					}
					// startAuto is set on every "Yes" path, including when the re-read found the
					// block already out of service. That is why the later auto-mode offer can
					// appear even though this wizard did not change the mode.
					startAuto = 1;
					break;

				case 2:
					ending = 1;
					break;
			}
		}

		// From here on, each stage runs only while ending is still 0. Once a stage sets it to 1,
		// the remaining stages are skipped until the abort block at the end.
		if (ending == 0)
		{
			item_id[0] = __ddc__item_id(705);
			member_id[0] = 0;
			// Reads the sensor type into SensorType from item 705 with member 0. The prompt below
			// ties the value 65531 to the Callendar-Van Dusen RTD type.
			iRet = get_unsigned_value(m, item_id[0], member_id[0], ref SensorType);
			if (iRet != 0)
				method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			if (SensorType != 65531)
			{
				iRet = select_from_menu(m,
				    /*MsgText:*/  "The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        ",
					dummy0,
					dummy1,
					0,
				    /*MsgOptions:*/ "Yes;Abort wizard\r\n        ",
					ref Mode);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Option 1 stores 65531 into item 705, while option 2 ("Abort wizard") sets
				// ending. Any other value continues without changing the sensor type.
				switch (Mode)
				{
					case 1:
						SensorType = 65531;
						item_id[0] = __ddc__item_id(705);
						member_id[0] = 0;
						iRet = put_unsigned_value(m, item_id[0], member_id[0], SensorType);
						break;

					case 2:
						ending = 1;
						break;
				}
			}
		}

		if (ending == 0)
		{
			
			iRet = select_from_menu(m,
			    /*MsgText:*/  "Select unit: (primary value unit & sensor value unit) \r\n        ",
				item_id,
				member_id,
				0,
				/*MsgOptions:*/ "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ",
				ref Mode);
			if (iRet != 0)
				method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			// Maps the unit menu to unit codes: 1 (Celsius) to 1001, 2 (Fahrenheit) to 1002, 3
			// (Rankine) to 1003, and 4 (Kelvin) to 1000. The default case handles option 5 ("Abort
			// wizard") and any other value by setting ending.
			switch (Mode)
			{
				case 1:
					PVUnitsVal = 1001;
					break;

				case 2:
					PVUnitsVal = 1002;
					break;

				case 3:
					PVUnitsVal = 1003;
					break;

				case 4:
					PVUnitsVal = 1000;
					break;

				default:
					ending = 1;
					break;
			}

			if (ending == 0)
			{
				// The same unit code goes to two places: the UNITS_INDEX member of item 214 and
				// member 0 of item 699. This matches the menu's "primary value unit & sensor value
				// unit". send_all_values then sends the pending values, including any sensor type
				// set above.
				item_id[0] = __ddc__item_id(214);
				member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.UNITS_INDEX);
				iRet = put_unsigned_value(m, item_id[0], member_id[0], PVUnitsVal);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				item_id[0] = __ddc__item_id(699);
				member_id[0] = 0;
				iRet = put_unsigned_value(m, item_id[0], member_id[0], PVUnitsVal);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				iRet = send_all_values(m);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}

		if (ending == 0)
		{
			iRet = select_from_menu(m,
			    /*MsgText:*/  "Select coefficient type:\r\n        ",
				item_id,
				member_id,
				0,
			    /*MsgOptions:*/ "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ",
				ref Mode);
			if (iRet != 0)
				method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			// Option 1 selects direct A, B and C entry, option 2 selects Alpha, Delta and Beta,
			// and option 3 aborts. For option 3, Coefficient_Type keeps its initial 3, so neither
			// input branch below runs.
			switch (Mode)
			{
				case 1:
					Coefficient_Type = 1;
					break;

				case 2:
					Coefficient_Type = 2;
					break;

                case 3:
				ending = 1;
				break;
			}


			if (Coefficient_Type == 1)
			{
				// The R0 prompt repeats until the value is within 40 to 1050 inclusive. For
				// example, 39.9 gets the range error and is asked for again, while 40 ends the
				// loop.
				do
				{
					iRet = edit_local_value(m,
						/*MsgText:*/ "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",
                        dummy0,
                        dummy0,
                        /*context:*/ 0,
                        /*item_name:*/ "cal_van_dusen_R0",
						ref coefficient_r0);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					if (coefficient_r0 < 40 || coefficient_r0 > 1050)
					{
						iRet = get_acknowledgement(m,
						    /*MsgText:*/ "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ",
							dummy0,
							dummy1,
							0);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				} while (coefficient_r0 < 40 || coefficient_r0 > 1050);

				// Coefficient A is taken as entered, with no range or zero check.
				iRet = edit_local_value(m,
					/*MsgText:*/ "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ",
					/*Menu:*/ dummy0,
					/*DD-Items:*/ dummy0,
					/*context:*/ 0,
					/*item_name:*/ "cal_van_dusen_A",
					ref coefficient_a);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// B is asked for again as long as it equals exactly zero. Any nonzero float,
				// however small, is accepted.
				do
				{
					iRet = edit_local_value(m,
					    /*MsgText:*/ "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ",
						/*Menu:*/ dummy0,
						/*DD-Items:*/ dummy0,
						/*context:*/ 0,
						/*item_name:*/ "cal_van_dusen_B",
						ref coefficient_b);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					if (coefficient_b == 0)
					{
						iRet = get_acknowledgement(m,
							/*MsgText:*/ "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ",
							dummy0,
							dummy1,
							0);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				} while(coefficient_b == 0);
				iRet = edit_local_value(m,
				    /*MsgText:*/ "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ",
					/*Menu:*/ dummy0,
					/*DD-Items:*/ dummy0,
					/*context:*/ 0,
					/*item_name:*/ "cal_van_dusen_C",
					ref coefficient_c);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			else if (Coefficient_Type == 2)
			{
				// This R0 loop uses the same 40 to 1050 range check as the direct-entry branch.
				do
				{
					iRet = edit_local_value(m,
						/*MsgText:*/ "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",
						/*Menu:*/ dummy0,
						/*DD-Items:*/ dummy0,
						/*context:*/ 0,
						/*item_name:*/ "cal_van_dusen_R0",
						ref coefficient_r0);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					if (coefficient_r0 < 40 || coefficient_r0 > 1050)
					{
						iRet = get_acknowledgement(m,
						    /*MsgText:*/ "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ",
							dummy0,
							dummy1,
							0);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				} while (coefficient_r0 < 40 || coefficient_r0 > 1050);

				iRet = edit_local_value(m,
				    /*MsgText:*/ "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ",
					/*Menu:*/ dummy0,
					/*DD-Items:*/ dummy0,
					/*context:*/ 0,
					/*item_name:*/ "flAlpha",
					ref coefficient_alpha);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				iRet = edit_local_value(m,
				    /*MsgText:*/ "\r\n        Enter coefficient Delta:\r\n        ",
					/*Menu:*/ dummy0,
					/*DD-Items:*/ dummy0,
					/*context:*/ 0,
					/*item_name:*/ "flDelta",
					ref coefficient_delta);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Only Beta is checked for zero. Alpha and Delta are accepted as entered.
				do
				{
					iRet = edit_local_value(m,
					    /*MsgText:*/ "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ",
						/*Menu:*/ dummy0,
						/*DD-Items:*/ dummy0,
						/*context:*/ 0,
						/*item_name:*/ "flBeta",
						ref coefficient_beta);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					if (coefficient_beta == 0)
					{
						iRet = get_acknowledgement(m,
						    /*MsgText:*/ "\r\n        You entered an invalid value (you entered zero)\r\n        ",
							dummy0,
							dummy1,
							0);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				} while(coefficient_beta == 0);

				// Converts Alpha, Delta and Beta into A, B and C. Example: Alpha 3.85E-03, Delta
				// 1.5, Beta 0.1 give A = 0.00385 + 0.00385*1.5/100 = 0.00390775, B =
				// -0.00385*1.5/10000 = -5.775E-07 and C = -0.00385*0.1/1E8 = -3.85E-12. B here is
				// derived, so a Delta of 0 yields B = 0 without the zero check used in the direct
				// branch.
				coefficient_a = (Single)(coefficient_alpha + coefficient_alpha * coefficient_delta / 100.0f);
				coefficient_b = (Single)(-coefficient_alpha * coefficient_delta / 10000.0f);
				coefficient_c = (Single)(-coefficient_alpha * coefficient_beta / 100000000.0f);


			}

	  		// An abort from the coefficient menu is the only way ending can be 1 here. It sends
	  		// control to the else branch, which reports the errors.
	  		if (ending != 1)
	  		{
				iRet = edit_local_value(m,
				    /*MsgText:*/ "\r\n        Enter measurement range minimum value:\r\n        ",
					/*Menu:*/ dummy0,
					/*DD-Items:*/ dummy0,
					/*context:*/ 0,
					/*item_name:*/ "meas_range_minimum",
					ref data_lower_range);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// The minimum and maximum are taken as entered and are not compared with each
				// other.
				iRet = edit_local_value(m,
				    /*MsgText:*/ "\r\n        Enter measurement range maximum value:\r\n        ",
					/*Menu:*/ dummy0,
					/*DD-Items:*/ dummy0,
					/*context:*/ 0,
					/*item_name:*/ "meas_range_maximum",
					ref data_upper_range);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// The summary shows A, B and C in their final form, so in the Alpha/Delta/Beta
				// branch the user confirms the derived values rather than the inputs.
				iRet = select_from_menu(m,
				    /*MsgText:*/  "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " 
						+ __ddc__ToString(coefficient_r0, "") 
						+ "\r\n        Coefficient A:                     " 
						+ __ddc__ToString(coefficient_a, "") 
						+ "\r\n        Coefficient B:                     " 
						+ __ddc__ToString(coefficient_b, "") 
						+ "\r\n        Coefficient C:                     " 
						+ __ddc__ToString(coefficient_c, "") 
						+ "\r\n        Measurement range maximum value:   " 
						+ __ddc__ToString(data_upper_range, "") 
						+ "\r\n        Measurement range minimum value:   "
						+ __ddc__ToString(data_lower_range, "") 
						+ "\r\n        Do you want to write this data to the device?\r\n        ",
					item_id,
					member_id,
					0,
				    /*MsgOptions:*/ "Yes;No",
					ref Mode);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Only option 1 writes, and it writes six float items in this order: R0 (728), A
				// (725), B (726), C (727), range maximum (729) and range minimum (730). A single
				// send_all_values then sends them all; option 2 sets ending instead.
				switch (Mode)
				{
					case 1:
						item_id[0] = __ddc__item_id(728);
						member_id[0] = 0;
						iRet = put_float_value(m, item_id[0], member_id[0], coefficient_r0);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						item_id[0] = __ddc__item_id(725);
						member_id[0] = 0;
						iRet = put_float_value(m, item_id[0], member_id[0], coefficient_a);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						item_id[0] = __ddc__item_id(726);
						member_id[0] = 0;
						iRet = put_float_value(m, item_id[0], member_id[0], coefficient_b);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						item_id[0] = __ddc__item_id(727);
						member_id[0] = 0;
						iRet = put_float_value(m, item_id[0], member_id[0], coefficient_c);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						item_id[0] = __ddc__item_id(729);
						member_id[0] = 0;
						iRet = put_float_value(m, item_id[0], member_id[0], data_upper_range);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						item_id[0] = __ddc__item_id(730);
						member_id[0] = 0;
						iRet = put_float_value(m, item_id[0], member_id[0], data_lower_range);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iRet = send_all_values(m);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						iRet = display_message(m,
						    /*MsgText:*/ "All data has been sent to the device.",
							dummy0,
						    dummy1,
							0);
						break;
	
					case 2:
						ending = 1;
						break;
				}

				if (ending == 0)
				{
					// startAuto reflects the earlier "Yes" to out-of-service mode. Without it, the
					// success path goes straight to the final message.
					if (startAuto != 0)
					{
						iRet = select_from_menu(m,
						    /*MsgText:*/  "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
							dummy0,
							dummy1,
							0,
						    /*MsgOptions:*/ "Yes;No",
							ref Mode);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch (Mode)
						{
							case 1:
								iRet = display_message(m,
								    /*MsgText:*/ "\r\n        Reading actual mode....\r\n        ", 
									dummy0, 
									dummy1,
									0);
								if (iRet != 0)
									method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								item_id[0] = __ddc__item_id(mode_item_indexes[0]);
								member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
								iRet = get_unsigned_value(m, item_id[0], member_id[0], ref Mode);
								if (iRet != 0)
									method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								Mode = (byte)(Mode & 0xff);
								if (iRet != 0)
									method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								// 8 is the value this method treats as auto mode. The restore
								// sequence mirrors the out-of-service one: re-read, write TARGET,
								// send_value, then poll up to 15 times for the actual mode to read
								// 8.
								if (Mode != 8)
								{
									item_id[0] = __ddc__item_id(mode_item_indexes[0]);
									member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.TARGET);
									iRet = put_unsigned_value(m, item_id[0], member_id[0], 8u);
									if (iRet != 0)
										method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									iRet = display_message(m,
									    /*MsgText:*/ "\r\n        Sending auto mode to device...\r\n        ",
										dummy0,
										dummy1,
										0);
									if (iRet != 0)
										method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									iRet = send_value(m, item_id[0], member_id[0]);
									if (iRet != 0)
										method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									cycle = 0;
									do
									{
										cycle = (short)(cycle + 1);
										item_id[0] = __ddc__item_id(mode_item_indexes[0]);
										member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
										iRet = read_value(m, item_id[0], member_id[0]);
										if (iRet != 0)
											method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										iRet = get_unsigned_value(m, item_id[0], member_id[0], ref ActualMode);
										if (iRet != 0)
											method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										ActualMode = (UInt32)(ActualMode & 0xff);
										iRet = delayfor(m, 1,
										    /*MsgText:*/ "Checking device...\r\n        ",
											dummy0,
											dummy1,
											0);
										if (iRet != 0)
											method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									} while (!((ActualMode == 8) || (cycle == 15)));
									// A timeout sets ending, but the success message below is
									// still shown. After this branch, ending is not checked again,
									// so the abort block does not run.
									if (cycle == 15)
									{
										iRet = get_acknowledgement(m,
									        /*MsgText:*/ "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
											dummy0,
											dummy1,
											0);
										if (iRet != 0)
											method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										ending = 1;
									}
									else
									{
										iRet = get_acknowledgement(m,
									        /*MsgText:*/ "Completed:\r\n        Block is set to auto mode.\r\n        ",
											dummy0,
											dummy1,
											0);
										if (iRet != 0)
											method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
								else
								{
									iRet = get_acknowledgement(m,
										/*MsgText:*/ "Completed:\r\n        Block was already in auto mode.\r\n        ",
										dummy0,
										dummy1,
										0);
								}
								break;

							case 2:
								ending = 0;
								break;
						}
					}

					// This final message is also reached when the user declined auto mode.
					iRet = get_acknowledgement(m,
						/*MsgText:*/ "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
						dummy0,
						dummy1,
						0);
					if (iRet != 0)
						method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			}
			else
			{
				// ending stays set after the coefficient-menu abort, so the abort block below
				// discards and offers to restore auto mode.
				ending = 1;
				iRet = get_acknowledgement(m,
				    /*MsgText:*/ "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ",
					dummy0,
					dummy1,
					0);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		if (ending != 0)
		{
			// The abort path calls discard_on_exit, then announces that no device data was
			// modified. After that it offers the same auto-mode restore as the success path
			// whenever startAuto is set.
			discard_on_exit(m);
			if (iRet != 0)
				method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			iRet = get_acknowledgement(m,
			    /*MsgText:*/ "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
				dummy0,
				dummy1,
				0);
			if (iRet != 0)
				method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			if (startAuto != 0)
			{
				iRet = select_from_menu(m,
				    /*MsgText:*/  "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
					dummy0,
					dummy1,
					0,
				    /*MsgOptions:*/ "Yes;No",
					ref Mode);
				if (iRet != 0)
					method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// This copy of the restore sequence runs after the discard. Setting ending in its
				// timeout or "No" cases has no further effect, because nothing after it reads the
				// flag.
				switch (Mode)
				{
					case 1:
						iRet = display_message(m,
						    /*MsgText:*/ "\r\n        Reading actual mode....\r\n        ", 
							dummy0, 
							dummy1,
							0);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						item_id[0] = __ddc__item_id(mode_item_indexes[0]);
						member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
						iRet = get_unsigned_value(m, item_id[0], member_id[0], ref Mode);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						Mode = (byte)(Mode & 0xff);
						if (iRet != 0)
							method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						if (Mode != 8)
						{
							item_id[0] = __ddc__item_id(mode_item_indexes[0]);
							member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.TARGET);
							iRet = put_unsigned_value(m, item_id[0], member_id[0], 8u);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								
							iRet = display_message(m,
							    /*MsgText:*/ "\r\n        Sending auto mode to device...\r\n        ",
								dummy0,
								dummy1,
								0);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							iRet = send_value(m, item_id[0], member_id[0]);
							if (iRet != 0)
								method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							cycle = 0;
							do
							{
								cycle = (short)(cycle + 1);
								item_id[0] = __ddc__item_id(mode_item_indexes[0]);
								member_id[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
								iRet = read_value(m, item_id[0], member_id[0]);
								if (iRet != 0)
									method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								iRet = get_unsigned_value(m, item_id[0], member_id[0], ref ActualMode);
								if (iRet != 0)
									method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								ActualMode = (UInt32)(ActualMode & 0xff);
								iRet = delayfor(m, 1,
								    /*MsgText:*/ "Checking device...\r\n        ",
									dummy0,
									dummy1,
									0);
								if (iRet != 0)
	                                method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while (!((ActualMode == 8) || (cycle == 15)));
							if (cycle == 15)
							{
								iRet = get_acknowledgement(m,
							        /*MsgText:*/ "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
									dummy0,
									dummy1,
									0);
								if (iRet != 0)
									method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								ending = 1;
							}
							else
							{
								iRet = get_acknowledgement(m,
							        /*MsgText:*/ "Completed:\r\n        Block is set to auto mode.\r\n        ",
									dummy0,
									dummy1,
									0);
								if (iRet != 0)
									method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
						else
						{
							iRet = get_acknowledgement(m,
								/*MsgText:*/ "Completed:\r\n        Block was already in auto mode.\r\n        ",
								dummy0,
								dummy1,
								0);
						}
						break;

					case 2:
						ending = 1;
						break;
				}
			}
		}
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort cancels the pending thread abort so the catch can finish, and the
                // method then continues into finally and the rethrow below. Without it, the
                // runtime would raise the abort again at the end of this catch block.
                System.Threading.Thread.ResetAbort();
                m.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + e.Message);
            }
            catch (System.Exception e)
            {
                // Any other exception is reported with the method name and message, and marks the
                // context as aborting in the same way.
                m.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every path through the try block, including both
                // catches, before the aborting flag is examined.
                m.TerminateMethod();
            }
            // The caught exception is replaced by a generic one, so callers see only "Method
            // Aborted !!!". The original message reaches them only through EmitError.
            if (m.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
