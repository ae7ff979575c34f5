/*
 * Runs an interactive device setup wizard as one static method of the partial class CDDMethod,
 * driving a block through prompts and through reads and writes on numbered device items. Control
 * passes through stages gated by the byte flag cancel: a mode check that may write mode 128 and
 * poll until the device reports it, a sensor type check, a unit choice, entry and checking of the
 * coefficients and range, a confirmation before the float writes, and an optional return to mode
 * 8. The one-element arrays item_ids and member_ids name the target of each builtin call and are
 * refilled before each one, while act_mode holds device modes at some points and menu selections
 * at others. Any stage that sets cancel sends control to a closing block that calls
 * discard_on_exit and may offer the return to mode 8. The try/catch/finally runs TerminateMethod
 * on the context whenever the try is entered, and turns any caught exception into one fixed
 * exception thrown after that cleanup.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods {
    public partial class CDDMethod {
        /// <summary>
        /// Guided setup for the polynomial nickel sensor: optionally forces the block out of
        /// service, sets sensor type and unit, collects R0, A, B, C and the measuring range, writes
        /// them on confirmation, then offers to restore auto mode. Every later stage is skipped once
        /// the flag cancel is set.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
            // The cast and the context creation sit outside the try, so if me is not a
            // CProducerConsumer the InvalidCastException leaves the method directly: no error is
            // emitted and TerminateMethod is not called.
            CProducerConsumer cProducerConsumer = (CProducerConsumer)me;
            // The context carries the attribute, the online/offline index and the method's
            // qualified name; every builtin below receives this context, and the same name is
            // repeated in the error texts of the catch block.
            CDDMethodContext context = new CDDMethodContext(cProducerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL");
            try {
                byte act_mode = 0;
                int return_val = 0;
                byte cancel = 0;
                short count_read = 0;
                byte set_back_to_auto = 0;
                uint actual_mode = 0;
                // These four arrays each have one slot. item_ids and member_ids name the device
                // item and member for the next get, put, send or read call, so both are set again
                // right before each such call and never carry a meaning from one stage to the
                // next.
                uint[] prompt_ids = new uint[1];
                uint[] confirm_msgs = new uint[1];
                uint[] item_ids = new uint[1];
                uint[] member_ids = new uint[1];
                prompt_ids[0] = 0;
                confirm_msgs[0] = 0;
                set_back_to_auto = 0;
                cancel = 0;
                float coeff_R0 = 0f;
                float meas_range_max = 0f;
                float meas_range_min = 0f;
                float coeff_A = 0f;
                float coeff_B = 0f;
                float coeff_C = 0f;
                // Each builtin returns an int that is 0 on success; every nonzero result leads to
                // method_abort with the same message, a pattern repeated after nearly every call
                // in this method.
                return_val = get_acknowledgement(context, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                if (return_val != 0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Item 208 with member ACTUAL is read into act_mode, and the mode checks below
                // compare that value with 128 and 8.
                item_ids[0] = __ddc__item_id(208);
                member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref act_mode);
                if (return_val != 0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                act_mode &= 255;
                if (return_val != 0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Mode 128 is the out-of-service value used throughout; if the block already
                // reports it, no prompt is shown and set_back_to_auto stays 0, so the wizard never
                // offers to return to auto at the end.
                if (act_mode != 128) {
                    // The menu writes its selection into act_mode, replacing the mode just read.
                    // This is why case 1 reads the mode again from the device before deciding
                    // whether to write. The switch treats 1 as the first entry ("Yes") and 2 as
                    // the second ("No").
                    return_val = select_from_menu(context, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", prompt_ids, confirm_msgs, (byte)0, "Yes;No", ref act_mode);
                    if (return_val != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // A selection other than 1 or 2 matches neither case, so cancel and
                    // set_back_to_auto both stay 0 and the wizard goes on without changing the
                    // mode.
                    switch (act_mode) {
                    case 1:
                        return_val = display_message(context, "\r\n        Reading actual mode....\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(208);
                        member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref act_mode);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        act_mode &= 255;
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The second read covers a block that reached mode 128 after the first
                        // read; in that case nothing is written and only the "already" message is
                        // shown.
                        if (act_mode != 128) {
                            item_ids[0] = __ddc__item_id(208);
                            member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            // The target mode is first placed with put_unsigned_value and then
                            // transmitted by send_value on the same item and member; changing the
                            // order would send the old target.
                            return_val = put_unsigned_value(context, item_ids[0], member_ids[0], 128u);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            return_val = display_message(context, "Sending OOS mode to device...\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            return_val = send_value(context, item_ids[0], member_ids[0]);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Polls up to 15 times. Each pass calls read_value before
                            // get_unsigned_value so that the mode is fetched from the device
                            // again, then waits through delayfor with 1. For example, if the
                            // device reports 128 on the third pass, the loop ends with count_read
                            // at 3 and the success message follows.
                            count_read = 0;
                            do {
                                count_read++;
                                item_ids[0] = __ddc__item_id(208);
                                member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                return_val = read_value(context, item_ids[0], member_ids[0]);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual_mode);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Masking keeps only the low 8 bits of the uint, so only that byte
                                // is compared with 128.
                                actual_mode &= 255u;
                                return_val = delayfor(context, 1, "Checking device...\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            while (actual_mode != 128u && count_read < 15);
                            // The counter alone decides which message follows: reaching 15 selects
                            // the error text, any smaller count the success text.
                            if (count_read == 15) {
                                return_val = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", prompt_ids, confirm_msgs, (byte)0);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Setting cancel here skips the sensor, unit, coefficient and
                                // write stages. set_back_to_auto is still set just below, so the
                                // closing abort block will offer the return to mode 8.
                                cancel = 1;
                            }
                            else {
                                return_val = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else {
                            return_val = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                        }
                        // Set after the success path, the timeout path and the "already" path
                        // alike, because in each of them the wizard has tried to move the block to
                        // mode 128.
                        set_back_to_auto = 1;
                        break;
                    case 2:
                        // Declining goes straight to the closing abort block. set_back_to_auto
                        // stays 0 there, so only the abort message appears.
                        cancel = 1;
                        break;
                    }
                }
                if (cancel == 0) {
                    // Item 705, member 0, is read as a ushort and compared with 65532; when it
                    // already matches, no menu is shown and the wizard goes on to the unit choice.
                    item_ids[0] = __ddc__item_id(705);
                    member_ids[0] = 0;
                    ushort sensorType = 0;
                    return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref sensorType);
                    if (return_val != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    if (sensorType != 65532) {
                        // From here on act_mode only holds menu selections. Case 1 places 65532
                        // into item 705 but does not send it; the value goes out with the later
                        // send_all_values in the unit stage, or is dropped by discard_on_exit if
                        // the wizard is cancelled first.
                        return_val = select_from_menu(context, "The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ", prompt_ids, confirm_msgs, (byte)0, "Yes;Abort wizard\r\n        ", ref act_mode);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (act_mode) {
                        case 1:
                            sensorType = 65532;
                            item_ids[0] = __ddc__item_id(705);
                            member_ids[0] = 0;
                            return_val = put_unsigned_value(context, item_ids[0], member_ids[0], sensorType);
                            break;
                        case 2:
                            cancel = 1;
                            break;
                        }
                    }
                }
                // Five entries are offered. Entries 1 to 4 map to unit codes, and the fifth entry
                // or any other value goes to the default, which sets cancel.
                if (cancel == 0) {
                    return_val = select_from_menu(context, "Select unit: (primary value unit & sensor value unit) \r\n        ", item_ids, member_ids, (byte)0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref act_mode);
                    if (return_val != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ushort unit = 0;
                    switch (act_mode) {
                    case 1:
                        // Mapping follows the menu order: selecting 1 (Celsius) stores 1001, 2
                        // stores 1002, 3 stores 1003, and 4 (Kelvin) stores 1000.
                        unit = 1001;
                        break;
                    case 2:
                        unit = 1002;
                        break;
                    case 3:
                        unit = 1003;
                        break;
                    case 4:
                        unit = 1000;
                        break;
                    default:
                        cancel = 1;
                        break;
                    }
                    // These writes are skipped when the abort choice was made. The same code goes
                    // to both the block units index and the sensor unit, so the primary value and
                    // the sensor value stay in one unit.
                    if (cancel == 0) {
                        // The block unit goes to item 214 under member UNITS_INDEX, while the
                        // sensor unit at item 699 is addressed with member 0.
                        item_ids[0] = __ddc__item_id(214);
                        member_ids[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        return_val = put_unsigned_value(context, item_ids[0], member_ids[0], unit);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(699);
                        member_ids[0] = 0;
                        return_val = put_unsigned_value(context, item_ids[0], member_ids[0], unit);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Sends every staged value at this point, which covers both unit writes
                        // and the sensor type placed in the earlier stage. The coefficients have
                        // not yet been entered at this moment.
                        return_val = send_all_values(context);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        do {
                            // edit_local_value edits the float through the local name given and
                            // returns it via ref. The loop accepts R0 only within 40 to 1050
                            // inclusive: 100 is kept at once, while 30 or 1100 shows the range
                            // error and asks again.
                            return_val = edit_local_value(context, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", prompt_ids, prompt_ids, (byte)0, "poly_nickel_R0", ref coeff_R0);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if ((coeff_R0 < 40) || (coeff_R0 > 1050)) {
                                return_val = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        while ((coeff_R0 < 40) || (coeff_R0 > 1050));
                        // Coefficient A has no range check; any value, including zero or a
                        // negative number, is kept as entered.
                        return_val = edit_local_value(context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", prompt_ids, prompt_ids, (byte)0, "poly_nickel_A", ref coeff_A);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // B is asked again as long as it compares equal to zero. Because -0.0 == 0
                        // holds for floats, a negative zero is also rejected.
                        do {
                            return_val = edit_local_value(context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", prompt_ids, prompt_ids, (byte)0, "poly_nickel_B", ref coeff_B);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (coeff_B == 0) {
                                return_val = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        while (coeff_B == 0);
                        // Coefficient C is taken as entered with no check.
                        return_val = edit_local_value(context, "\r\n        Enter coefficient C:\r\n        ", prompt_ids, prompt_ids, (byte)0, "poly_nickel_C", ref coeff_C);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // This check makes the range prompts and the write step depend on the unit
                    // menu not having been aborted. After an abort, no coefficient was asked for.
                    if (cancel == 0) {
                        // Minimum and maximum are each taken as entered; neither is checked here
                        // against the other or against any fixed bound.
                        return_val = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", prompt_ids, prompt_ids, (byte)0, "meas_range_minimum", ref meas_range_min);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        return_val = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", prompt_ids, prompt_ids, (byte)0, "meas_range_maximum", ref meas_range_max);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The summary lists the maximum before the minimum. Each value is
                        // formatted by __ddc__ToString with an empty format string, and the Yes/No
                        // choice again lands in act_mode.
                        return_val = select_from_menu(context, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(coeff_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(coeff_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(coeff_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(coeff_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_max, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_min, "") + "\r\n        Do you want to write this data to the device?\r\n        ", item_ids, member_ids, (byte)0, "Yes;No", ref act_mode);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (act_mode) {
                        case 1:
                            // Each float goes to its own item with member 0: R0 to 734, A to 731,
                            // B to 732, C to 733, the range maximum to 735 and the minimum to 736.
                            // They are only placed here and travel together in the send_all_values
                            // that follows.
                            item_ids[0] = __ddc__item_id(734);
                            member_ids[0] = 0;
                            return_val = put_float_value(context, item_ids[0], member_ids[0], coeff_R0);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(731);
                            member_ids[0] = 0;
                            return_val = put_float_value(context, item_ids[0], member_ids[0], coeff_A);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(732);
                            member_ids[0] = 0;
                            return_val = put_float_value(context, item_ids[0], member_ids[0], coeff_B);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(733);
                            member_ids[0] = 0;
                            return_val = put_float_value(context, item_ids[0], member_ids[0], coeff_C);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(735);
                            member_ids[0] = 0;
                            return_val = put_float_value(context, item_ids[0], member_ids[0], meas_range_max);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(736);
                            member_ids[0] = 0;
                            return_val = put_float_value(context, item_ids[0], member_ids[0], meas_range_min);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            return_val = send_all_values(context);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            return_val = display_message(context, "All data has been sent to the device.", prompt_ids, confirm_msgs, (byte)0);
                            break;
                        case 2:
                            // Declining the summary sets cancel, so the closing abort block runs
                            // discard_on_exit on the values not yet sent.
                            cancel = 1;
                            break;
                        }
                        // Reached only after the data was sent. Declining the auto prompt leaves the
                        // abort flag clear, and this success branch ends with the "successfully
                        // completed" message.
                        if (cancel == 0) {
                            // The auto-mode offer appears only when the first stage set
                            // set_back_to_auto, which happens only when the block did not report
                            // 128 at the start and the user chose "Yes".
                            if (set_back_to_auto != 0) {
                                return_val = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", prompt_ids, confirm_msgs, (byte)0, "Yes;No", ref act_mode);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                switch (act_mode) {
                                case 1:
                                    return_val = display_message(context, "\r\n        Reading actual mode....\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // act_mode holds the menu selection at this point, so the mode
                                    // is read from item 208 again before it is compared with 8.
                                    item_ids[0] = __ddc__item_id(208);
                                    member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref act_mode);
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    act_mode &= 255;
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    if (act_mode != 8) {
                                        // Same write-then-send order as the switch to 128, now
                                        // with target 8 placed on member TARGET and sent by
                                        // send_value.
                                        item_ids[0] = __ddc__item_id(208);
                                        member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        return_val = put_unsigned_value(context, item_ids[0], member_ids[0], 8u);
                                        if (return_val != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        return_val = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                        if (return_val != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        return_val = send_value(context, item_ids[0], member_ids[0]);
                                        if (return_val != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Same bounded poll as before: up to 15 passes, each
                                        // reading ACTUAL afresh and waiting through delayfor,
                                        // ending early once the masked mode equals 8.
                                        count_read = 0;
                                        do {
                                            count_read++;
                                            item_ids[0] = __ddc__item_id(208);
                                            member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            return_val = read_value(context, item_ids[0], member_ids[0]);
                                            if (return_val != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual_mode);
                                            if (return_val != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            actual_mode &= 255u;
                                            return_val = delayfor(context, 1, "Checking device...\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                            if (return_val != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        while (actual_mode != 8u && count_read < 15);
                                        if (count_read == 15) {
                                            return_val = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", prompt_ids, confirm_msgs, (byte)0);
                                            if (return_val != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // The timeout here sets cancel after the coefficients
                                            // were already sent. The success message below is
                                            // still shown, and then the closing abort block runs.
                                            cancel = 1;
                                        }
                                        else {
                                            return_val = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                            if (return_val != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    else {
                                        return_val = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                    }
                                    break;
                                case 2:
                                    cancel = 0;
                                    break;
                                }
                            }
                            // This message is shown on every path through the success branch,
                            // whether auto mode was reached, declined, already set or timed out.
                            return_val = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else {
                        // Reached when the unit menu was aborted. The flag stays set, so the final
                        // abort block below discards the staged values and offers auto mode. The unit
                        // codes and sensor type were not sent to the device.
                        cancel = 1;
                        return_val = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                // Entered whenever any earlier stage left cancel at 1: the mode menu refused, the
                // mode timeout, the sensor type refused, the unit menu aborted, the summary
                // declined, or the auto-mode timeout in the success branch.
                if (cancel != 0) {
                    // discard_on_exit is called before the abort message and before any attempt to
                    // return to mode 8.
                    discard_on_exit(context);
                    if (return_val != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    return_val = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                    if (return_val != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Can run after the success path too, when the return to auto mode failed
                    // there; in that case the same question is asked a second time.
                    if (set_back_to_auto != 0) {
                        return_val = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", prompt_ids, confirm_msgs, (byte)0, "Yes;No", ref act_mode);
                        if (return_val != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (act_mode) {
                        case 1:
                            return_val = display_message(context, "\r\n        Reading actual mode....\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // As in the success branch, act_mode holds a menu selection here, so
                            // the device mode is read again from item 208 before the comparison
                            // with 8.
                            item_ids[0] = __ddc__item_id(208);
                            member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref act_mode);
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            act_mode &= 255;
                            if (return_val != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // When the block already reports 8, nothing is written and only the
                            // "already in auto mode" acknowledgement follows.
                            if (act_mode != 8) {
                                item_ids[0] = __ddc__item_id(208);
                                member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                return_val = put_unsigned_value(context, item_ids[0], member_ids[0], 8u);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                return_val = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                return_val = send_value(context, item_ids[0], member_ids[0]);
                                if (return_val != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                count_read = 0;
                                // Same 15-pass poll with a delayfor between reads; the masked mode
                                // must equal 8 to end the loop early.
                                do {
                                    count_read++;
                                    item_ids[0] = __ddc__item_id(208);
                                    member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    return_val = read_value(context, item_ids[0], member_ids[0]);
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    return_val = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual_mode);
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    actual_mode &= 255u;
                                    return_val = delayfor(context, 1, "Checking device...\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                while (actual_mode != 8u && count_read < 15);
                                if (count_read == 15) {
                                    return_val = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", prompt_ids, confirm_msgs, (byte)0);
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Nothing runs after this block, so setting cancel here, and
                                    // in case 2 below, has no further effect inside the method.
                                    cancel = 1;
                                }
                                else {
                                    return_val = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                                    if (return_val != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else {
                                return_val = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", prompt_ids, confirm_msgs, (byte)0);
                            }
                            break;
                        case 2:
                            cancel = 1;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception ex) {
                // The as-cast gives null for any other exception type, which routes it to the else
                // branch.
                System.Threading.ThreadAbortException ex2 = ex as System.Threading.ThreadAbortException;
                if (ex2 != null) {
                    // Thread.ResetAbort cancels the pending abort, so the exception is not raised
                    // again when the catch ends and the thread goes on to the finally block and
                    // the throw below.
                    System.Threading.Thread.ResetAbort();
                    // Both branches set m_Aborting and report the exception message through
                    // EmitError; they differ only in whether the thread abort is reset.
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + ex2.Message);
                }
                else {
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + ex.Message);
                }
            }
            finally {
                // TerminateMethod runs on every exit from the try, whether it ends normally or
                // through the catch, and runs before the exception below is raised.
                context.TerminateMethod();
            }
            // The caught exception is not rethrown; callers see only this fixed message, and the
            // original text reaches them only through the EmitError call above.
            if (context.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
