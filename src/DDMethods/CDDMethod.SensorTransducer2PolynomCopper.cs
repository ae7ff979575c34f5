/*
 * Runs an interactive wizard that sets up a polynomial copper resistance thermometer input. It may
 * switch the block to out of service, checks the sensor type value, asks for a unit, then collects
 * R0, A, B, C and a measurement range, and writes them after a confirmation. Most device and
 * prompt calls return a status that is tested at once, and a nonzero status goes to method_abort.
 * The local flag cancel carries each refusal or failure forward so later steps are skipped, and
 * set_back_to_auto decides whether a return to auto mode is offered at the end. Everything runs
 * inside a try whose finally calls TerminateMethod on the context, and any caught exception is
 * reported and then turned into a new exception after that cleanup.
 */
using System;
using global::Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.DDMethods;

namespace DeviceDriver {
    namespace DDMethods {
        public partial class CDDMethod {
            /// <summary>
            /// attr and OnOffl are used only to build the context. me is used twice: it is cast for
            /// the context, and its DeviceInteraction reports errors in the catch blocks.
            /// </summary>
            internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD7_method_polynom_copper_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
                // The cast sits outside the try, so if me is not a CProducerConsumer an
                // InvalidCastException leaves the method without EmitError or TerminateMethod.
                CProducerConsumer CAC = (CProducerConsumer)me;
                // The context is created before the try so that the finally block can call
                // TerminateMethod on it on every path that enters the try. The string is the
                // method name that is also repeated in the error texts below.
                CDDMethodContext context = new CDDMethodContext(CAC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER");
                try {
                    //////// Method declaration ////////
                    uint[] value_array = new uint[1];
                    // value_array and subindex_array are one-element arrays passed with the
                    // trailing 0 to every prompt. The edit_local_value calls pass value_array in
                    // both array positions.
                    uint[] subindex_array = new uint[1];
                    // item_ids and member_ids hold one slot each and are overwritten before every
                    // device access, so each read or write first reassigns index 0.
                    uint[] item_ids = new uint[1];
                    uint[] member_ids = new uint[1];
                    // mode_or_choice holds both the mode read from the device and the menu selections,
                    // so its value depends on the last call that wrote it.
                    byte mode_or_choice = 0;
                    // eh_status receives the status of the last call; most calls are followed by a
                    // test that aborts on any nonzero value.
                    Int32 eh_status;
                    // i counts polling attempts in the mode-change loops and is reset to 0 before
                    // each loop.
                    short i;
                    // cancel becomes 1 on any refusal or failed mode change; every later stage is
                    // guarded by it, and a nonzero value at the end leads to the abort block.
                    byte cancel = 0;
                    // set_back_to_auto records that "Yes" was chosen for switching to out of service, which
                    // allows the later offer to return to auto mode.
                    byte set_back_to_auto = 0;

                    // use_sensor is compared with 65533, the value the prompt below ties to the
                    // polynomial copper sensor type.
                    ushort use_sensor = 0;
                    // unit takes the code chosen in the unit menu and is written to two
                    // parameters.
                    ushort unit = 0;
                    // actual_mode is kept apart from mode_or_choice, so polling the mode in the
                    // loops does not disturb the menu selection variable.
                    uint actual_mode = 0;

                    // The coefficients are initialised because C# requires a definitely assigned
                    // variable before it is passed by ref to edit_local_value.
                    float coeff_R0 = 0;
                    float coeff_A = 0;
                    float coeff_B = 0;
                    float coeff_C = 0; ;
                    // The range values are asked for only after the coefficients and are shown in
                    // the summary before anything is written.
                    float meas_range_max = 0;
                    float meas_range_min = 0;

                    //////// Method variables initialization ////////
                    value_array[0] = 0U;
                    subindex_array[0] = 0U;
                    cancel = 0;
                    set_back_to_auto = 0;
                    coeff_B = 0;
                    coeff_R0 = 0;
                    //////// Method body ////////
                    eh_status = get_acknowledgement(context, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type." +
    "\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Item 208 with the ACTUAL member is the mode parameter read here; the same
                    // pair is used for every mode check below.
                    item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    // No read_value call comes first here, unlike the polling loops, so the value
                    // comes from get_unsigned_value alone.
                    eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    mode_or_choice &= 0xFF; if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Only the low byte of the actual mode is compared, and 128 is treated as out
                    // of service. In that case no prompt is shown and set_back_to_auto stays 0.
                    if (mode_or_choice != 128) {
                        // The offer to switch is shown only when the mode value is not 128;
                        // answering "No" cancels the whole wizard.
                        eh_status = select_from_menu(context, "During the wizard execution the block should be in out of service mode." +
         "\r\n         Would you like to set the block to out of service mode (OOS)?" +
         "\r\n         Otherwise the wizard execution will be cancelled." +
        "\r\n        ", value_array, subindex_array, 0, "Yes;No", ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // select_from_menu stores the 1-based choice in mode_or_choice, so the mode
                        // value read just before is overwritten. 1 is "Yes", 2 is "No", and
                        // anything else falls through without cancelling.
                        switch (mode_or_choice) {
                            case 1: {
                                    // The message is shown before the mode is read again for the
                                    // "Yes" branch.
                                    eh_status = display_message(context, "\r\n        Reading actual mode....\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // The actual mode is read again, because the selection above
                                    // replaced mode_or_choice.
                                    eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    mode_or_choice &= 0xFF; if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // If the re-read mode is already 128, nothing is written and
                                    // only the "already in out of service" acknowledgement is
                                    // shown.
                                    if (mode_or_choice != 128) {
                                        // The TARGET member of item 208 is written, while ACTUAL
                                        // is the one polled for the result.
                                        item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        eh_status = put_unsigned_value(context, item_ids[0], member_ids[0], 128); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        eh_status = display_message(context, "Sending OOS mode to device...\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // send_value sends only this one item and member; the
                                        // other values staged so far are sent later by
                                        // send_all_values.
                                        eh_status = send_value(context, item_ids[0], member_ids[0]); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // i starts at 0, and each pass increments it before
                                        // reading, so the loop makes at most 15 reads.
                                        i = 0;
                                        // Each pass calls read_value before get_unsigned_value,
                                        // masks the low byte, then waits with delayfor(1). The
                                        // loop ends as soon as the mode is 128 or after the
                                        // fifteenth pass.
                                        do {
                                            i++; item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            // read_value comes before get_unsigned_value so that
                                            // each pass reads the value again instead of reusing
                                            // the one from the pass before.
                                            eh_status = read_value(context, item_ids[0], member_ids[0]); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual_mode); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            actual_mode &= 0xFF; /* Bit mask for the block parameter ActMode.Actual bit 0..7 */
                                            eh_status = delayfor(context, 1, "Checking device...\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        } while ((actual_mode != 128) && i < 15);
                                        // When i reaches 15, the error is acknowledged and cancel
                                        // is set, which skips the sensor, unit and coefficient
                                        // steps.
                                        if (i == 15) {
                                            eh_status = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            cancel = 1;
                                        } else {
                                            eh_status = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    } else eh_status = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", value_array, subindex_array, 0);
                                    // This runs after every outcome of the "Yes" branch, even
                                    // after the 15-pass failure. So the abort block later still
                                    // offers a return to auto mode.
                                    set_back_to_auto = 1;
                                    break;
                                }
                            // "No" sets cancel, so every later stage is skipped and only the abort
                            // block runs; set_back_to_auto stays 0 here.
                            case 2: { cancel = 1; break; }
                            default: break;
                        }
                    }
                    // The sensor type is checked only when the mode step did not cancel.
                    if (cancel == 0) {
                        // Item 705 is used with member 0, the form used for every plain parameter
                        // in this method.
                        item_ids[0] = __ddc__item_id(705); member_ids[0] = 0;
                        eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref use_sensor); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Any value other than 65533 leads to the offer to change it; an equal
                        // value skips straight to the unit step.
                        if (use_sensor != 65533) {

                            eh_status = select_from_menu(context, "The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\"." +
        "\r\n        Otherwise the wizard will abort.\r\n        ", value_array, subindex_array, 0, "Yes;Abort wizard\r\n        ", ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The switch has no default, so a selection other than 1 or 2 leaves
                            // both the sensor value and cancel unchanged.
                            switch (mode_or_choice) {
                                case 1: {
                                        // use_sensor is set first so the put writes the value that
                                        // was just compared against.
                                        use_sensor = 65533;
                                        // The status of this put is not tested. The next send call
                                        // is send_all_values in the unit step.
                                        item_ids[0] = __ddc__item_id(705); member_ids[0] = 0; eh_status = put_unsigned_value(context, item_ids[0], member_ids[0], use_sensor); /* Use Sensor Type */

                                        break;
                                    }
                                // "Abort wizard" sets cancel, so the unit step is skipped and the
                                // method goes to the abort block.
                                case 2: { cancel = 1; break; }
                            }
                        }
                    }
                    // The unit, coefficient and summary steps run only if neither earlier step
                    // cancelled.
                    if (cancel == 0) {
                        // The menu has five entries; the fifth, "Abort wizard", and any other
                        // value fall into the default case.
                        eh_status = select_from_menu(context, "Select unit: (primary value unit & sensor value unit) " +
        "\r\n        ", item_ids, member_ids, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard" +
        "\r\n        ", ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (mode_or_choice) {
                            // The codes do not follow menu order: choices 1 to 3 give 1001 to
                            // 1003, and choice 4 gives 1000.
                            case 1: { unit = 1001; break; }
                            case 2: { unit = 1002; break; }
                            case 3: { unit = 1003; break; }
                            case 4: { unit = 1000; break; }
                            // cancel set here skips the coefficient and summary steps and leads to
                            // the else branch further down.
                            default: cancel = 1; break;
                        }
                        // The same unit code is written to both the sensor units index and the
                        // primary value units. If cancel was set above, nothing is written or sent, and no
                        // coefficient is asked for.
                        if (cancel == 0) {
                        // Item 214 takes the UNITS_INDEX member, while item 699 is a plain
                        // parameter with member 0.
                        item_ids[0] = __ddc__item_id(214); member_ids[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        eh_status = put_unsigned_value(context, item_ids[0], member_ids[0], unit);  /* Sensor Units Index */
                        if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(699); member_ids[0] = 0;
                        eh_status = put_unsigned_value(context, item_ids[0], member_ids[0], unit);  /* PRIMARY_VALUE_UNITS */
                        if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // send_all_values runs here, before any coefficient is entered, so the
                        // unit values and the staged sensor value are sent at this point rather
                        // than after the summary.
                        eh_status = send_all_values(context); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // R0 is asked for again until it lies in 40 to 1050 inclusive. For
                        // example, 39.9 or 1050.5 gives the error and a new prompt, while 40 and
                        // 1050 are accepted.
                        do {
                            eh_status = edit_local_value(context, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", value_array, value_array, 0, "poly_copper_R0", ref coeff_R0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (coeff_R0 < 40 || coeff_R0 > 1050) {
                                eh_status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        } while (coeff_R0 < 40 || coeff_R0 > 1050);
                        // A is taken as entered, with no range check; the prompt shows scientific
                        // notation as an accepted form.
                        eh_status = edit_local_value(context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)" +
        "\r\n        ", value_array, value_array, 0, "poly_copper_A", ref coeff_A); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Only an exact zero is rejected for B. A value such as 1E-30 is accepted,
                        // and -0.0 is rejected because it compares equal to 0.
                        do {
                            eh_status = edit_local_value(context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", value_array, value_array, 0, "poly_copper_B", ref coeff_B); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (coeff_B == 0) {
                                eh_status = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        } while (coeff_B == 0);
                        // C is taken as entered, with no check, like A.
                        eh_status = edit_local_value(context, "\r\n        Enter coefficient C:\r\n        ", value_array, value_array, 0, "poly_copper_C", ref coeff_C); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }

                        // At this point cancel can have been set only by the unit menu, because
                        // the earlier cancels skip the whole enclosing block.
                        if (cancel == 0) {
                            // The minimum is asked for before the maximum, and neither is checked
                            // against the other.
                            eh_status = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", value_array, value_array, 0, "meas_range_minimum", ref meas_range_min); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            eh_status = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", value_array, value_array, 0, "meas_range_maximum", ref meas_range_max); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The summary formats each value with __ddc__ToString and an empty
                            // format, and lists the maximum before the minimum. Only "Yes" leads
                            // to any write of these six values.
                            eh_status = select_from_menu(context, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(coeff_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(coeff_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(coeff_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(coeff_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_max, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_min, "") + "\r\n        Do you want to write this data to the device?\r\n        ", item_ids, member_ids, 0, "Yes;No", ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // There is no default case, so a selection other than 1 or 2 writes
                            // nothing and leaves cancel at 0, which still leads on to the
                            // auto-mode question.
                            switch (mode_or_choice) {
                                case 1: {
                                        // The six values go to items 734 (R0), 731 (A), 732 (B),
                                        // 733 (C), 735 (maximum) and 736 (minimum), each with
                                        // member 0.
                                        item_ids[0] = __ddc__item_id(734); member_ids[0] = 0;
                                        eh_status = put_float_value(context, item_ids[0], member_ids[0], coeff_R0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        item_ids[0] = __ddc__item_id(731); member_ids[0] = 0;
                                        eh_status = put_float_value(context, item_ids[0], member_ids[0], coeff_A); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        item_ids[0] = __ddc__item_id(732); member_ids[0] = 0;
                                        eh_status = put_float_value(context, item_ids[0], member_ids[0], coeff_B); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        item_ids[0] = __ddc__item_id(733); member_ids[0] = 0;
                                        eh_status = put_float_value(context, item_ids[0], member_ids[0], coeff_C); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        item_ids[0] = __ddc__item_id(735); member_ids[0] = 0;
                                        eh_status = put_float_value(context, item_ids[0], member_ids[0], meas_range_max); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        item_ids[0] = __ddc__item_id(736); member_ids[0] = 0;
                                        eh_status = put_float_value(context, item_ids[0], member_ids[0], meas_range_min); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // One send_all_values call sends all six staged values
                                        // after the puts.
                                        eh_status = send_all_values(context); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        eh_status = display_message(context, "All data has been sent to the device.", value_array, subindex_array, 0);
                                        break;
                                    }
                                // "No" sets cancel, so the auto-mode offer and closing message are
                                // skipped and the abort block below runs.
                                case 2: { cancel = 1; break; }
                            }
                            // The return to auto mode is offered only when the data was written
                            // and set_back_to_auto shows that this method changed the mode.
                            if (cancel == 0) {
                                // set_back_to_auto is nonzero only when "Yes" was chosen for the
                                // out-of-service switch at the start.
                                if (set_back_to_auto != 0) {
                                    eh_status = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?" +
        "\r\n        ", value_array, subindex_array, 0, "Yes;No", ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Choosing "No" here leaves the block out of service; the data
                                    // was already sent.
                                    switch (mode_or_choice) {
                                        // This branch repeats the mode-change sequence from the
                                        // start, using target 8 in place of 128.
                                        case 1: {
                                                eh_status = display_message(context, "\r\n        Reading actual mode....\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                mode_or_choice &= 0xFF; if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // An actual mode of 8 means no write is needed; only
                                                // the "already in auto mode" acknowledgement is
                                                // shown.
                                                if (mode_or_choice != 8) {
                                                    item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                                    // As before, TARGET is written and then sent alone
                                                    // with send_value, while ACTUAL is polled.
                                                    eh_status = put_unsigned_value(context, item_ids[0], member_ids[0], 8); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    eh_status = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    eh_status = send_value(context, item_ids[0], member_ids[0]); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    i = 0;
                                                    // The poll runs as in the out-of-service loop: at
                                                    // most 15 passes of read_value, get_unsigned_value,
                                                    // masking and delayfor(1), and it ends early when
                                                    // the mode is 8.
                                                    do {
                                                        i++; item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                        eh_status = read_value(context, item_ids[0], member_ids[0]); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                        eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual_mode); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                        actual_mode &= 0xFF; /* Bit mask for the block parameter Actual bit 0..7 */
                                                        eh_status = delayfor(context, 1, "Checking device...\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    } while ((actual_mode != 8) && i < 15);
                                                    if (i == 15) {
                                                        eh_status = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                        // Setting cancel here means the abort block below
                                                        // also runs after this failure.
                                                        cancel = 1;
                                                    } else {
                                                        eh_status = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                } else eh_status = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", value_array, subindex_array, 0);
                                                break;
                                            }
                                        // cancel is already 0 on this path, so "No" leaves the
                                        // block out of service and goes on to the closing message.
                                        case 2: { cancel = 0; break; }
                                        default: break;
                                    }
                                }
                                // This acknowledgement ends the write path and follows the
                                // auto-mode question whatever its outcome.
                                eh_status = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        } else {
                            // Reached when cancel was set before the coefficient entry. Keeping
                            // it set here means the final abort block below runs on this path.
                            cancel = 1;
                            // This branch runs when the unit menu cancelled; cancel is still 1, so
                            // the abort block runs right after this message.
                            eh_status = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // Entered from any branch that set cancel after line 144. This includes "No"
                    // in the summary, failing the return to auto mode, and the
                    // earlier cancels on the paths that bypass this else.
                    if (cancel != 0) {
                        // discard_on_exit runs first in the abort block; the test after it checks
                        // the eh_status left by the previous call.
                        discard_on_exit(context);
                        if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // This abort message is shown on every path that reaches this block.
                        eh_status = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // If the out-of-service switch was accepted at the start, the return to
                        // auto mode is offered here too, with the same steps as on the success
                        // path.
                        if (set_back_to_auto != 0) {
                            eh_status = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?" +
        "\r\n        ", value_array, subindex_array, 0, "Yes;No", ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            switch (mode_or_choice) {
                                // Same steps as on the success path: read the mode, write 8 to
                                // TARGET unless it is already 8, send, then poll up to 15 times.
                                case 1: {
                                        eh_status = display_message(context, "\r\n        Reading actual mode....\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref mode_or_choice); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        mode_or_choice &= 0xFF; if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        if (mode_or_choice != 8) {
                                            item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                            eh_status = put_unsigned_value(context, item_ids[0], member_ids[0], 8); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            eh_status = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            eh_status = send_value(context, item_ids[0], member_ids[0]); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            i = 0;
                                            do {
                                                i++; item_ids[0] = __ddc__item_id(208); member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                eh_status = read_value(context, item_ids[0], member_ids[0]); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                eh_status = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual_mode); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                actual_mode &= 0xFF; /* Bit mask for the block parameter ActMode.Actual bit 0..7 */
                                                eh_status = delayfor(context, 1, "Checking device...\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            } while ((actual_mode != 8) && i < 15);
                                            if (i == 15) {
                                                eh_status = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // Nothing reads cancel after this block, so the flag
                                                // set here and in case 2 only records the outcome.
                                                cancel = 1;
                                            } else {
                                                eh_status = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", value_array, subindex_array, 0); if (eh_status != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        } else eh_status = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", value_array, subindex_array, 0);
                                        break;
                                    }
                                case 2: { cancel = 1; break; }
                                default: break;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException ex) {
                    // Thread.ResetAbort cancels the pending abort, so the ThreadAbortException is
                    // not raised again when this catch block ends. The method can then reach the
                    // finally block and the rethrow below normally.
                    System.Threading.Thread.ResetAbort();
                    // m_Aborting is set on both catch paths and is tested after the finally block
                    // to decide whether to throw.
                    context.m_Aborting = true;
                    // The original exception message is reported through the device interaction
                    // but is not carried into the exception thrown below.
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  " + ex.Message);
                }
                catch (Exception ex) {
                    // Any other exception, including one raised inside method_abort or a prompt,
                    // is handled the same way, without ResetAbort.
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  " + ex.Message);
                }
                finally {
                    // TerminateMethod runs whether the body completed or an exception was caught.
                    context.TerminateMethod();
                }
                // The new exception is thrown only after TerminateMethod has run, so the caller
                // sees a generic "Method Aborted !!!" without the original message or stack.
                if (context.m_Aborting) {
                    throw new System.Exception("Method Aborted !!!");
                }
            }
        }
    }
}
