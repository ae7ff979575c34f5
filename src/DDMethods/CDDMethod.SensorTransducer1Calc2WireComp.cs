/*
 * Runs an interactive wizard that works out the loop resistance of a two-wire sensor connection
 * and can write it to the device as a compensation value. The single method walks one fixed
 * sequence. It checks the block mode and may switch the block to out of service. It then asks for
 * unit system, wire material and wire size, computes the one-way resistance of one conductor,
 * doubles it and adds a small offset. Last, it offers to download the result, clamped at 30 ohm.
 * Device and dialog steps go through builtins on one CDDMethodContext, and the local flags fault
 * and switch_block decide which later stages, restore prompts and abort handling run.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;
namespace DeviceDriver.DDMethods {
    public partial class CDDMethod {
        /// <summary>
        /// Runs the two-wire compensation wizard as a single pass. fault is the abort flag and
        /// switch_block records that this run moved the block out of service. Every later step checks
        /// the abort flag, so any step that sets it skips the rest of the calculation and lands in
        /// the abort handling at the end.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
                                                                                                                               eAttributeIdx attr,
                                                                                                                               eOnOfflineIdx OnOffl) {


            // The cast happens before the try block, so if me is not a CProducerConsumer the
            // InvalidCastException leaves the method before a context exists, with no EmitError
            // and no TerminateMethod call.
            CProducerConsumer cm = (CProducerConsumer)me;
            // Every builtin below receives this context as its first argument. The string passed
            // here is the method's own name, which also appears in the error texts of both catch
            // blocks. The finally block releases the context with TerminateMethod.
            CDDMethodContext c = new CDDMethodContext(cm, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP");

            // Everything from here to the end of the wizard runs inside this try. A
            // ThreadAbortException or any other exception ends the dialog, marks the context as
            // aborting and is reported through EmitError. The method then throws a new exception
            // after the finally block.
            try {

                // declare int variables
                byte block_mode = 0;
                // rc holds the status of each builtin call, where any nonzero value aborts
                // the method. It is also reused as the loop counter in the square-root iteration.
                int rc = 0;
                // mode_or_choice receives the answer of every select_from_menu call, numbered from
                // 1 in menu order, and once holds the actual block mode read back in each restore
                // branch. Each switch reads it straight after the menu that filled it, so its
                // earlier content never matters.
                byte mode_or_choice = 0;
                // cnt counts the polls while waiting for a mode change.
                Int16 cnt = 0;
                // fault is only ever 0 or 1. It is set by a refused or cancelled menu, a
                // non-positive size, a zero conductivity, a mode change that does not finish, or a
                // refused restore. Inside the final result stage it is cleared again before the
                // abort check.
                byte fault = 0;
                // switch_block becomes 1 only in the branch where the user agreed to
                // out-of-service mode. Both the result stage and the abort stage read it to decide
                // whether to offer restoring auto mode.
                byte switch_block = 0;
                // response_code_buf and comm_status_buf are one-element arrays handed to the
                // dialog builtins. Only index 0 is used, and it is set to 0 before the first call.
                UInt32[] response_code_buf = new UInt32[1];
                UInt32[] comm_status_buf = new UInt32[1];
                UInt32[] INTDXid_9 = new UInt32[1];
                // Before each device access, index 0 is reloaded with the item id. The block
                // record is labelled block_a by its comment, and the compensation parameter is
                // labelled by its comment as well.
                UInt32[] item_id_buf = new UInt32[1];
                // actual_mode receives the block's actual mode during the polling loops. It is a
                // UInt32, unlike block_mode, and its low byte is kept after each read.
                UInt32 actual_mode = 0;
                UInt32 UNSIGNED32id_12 = 0;
                UInt32[] MDXid_13 = new UInt32[2];
                // Only index 0 of member_id_buf is used. It holds the ACTUAL or TARGET member id
                // for mode accesses, and 0 for the compensation parameter.
                UInt32[] member_id_buf = new UInt32[2];
                UInt32 UNSIGNED32id_15 = 0;
                UInt32 UNSIGNED32id_16 = 0;
                UInt32 UNSIGNED32id_17 = 0;
                // switch_imput_material selects the resistance formula, from 1 to 4 in menu order.
                // It stays 0 if the menu returns a value outside 1 to 5, and then no formula runs
                // and wire_resistance stays 0.
                byte switch_imput_material = 0;
                // imput_system is 1 for metric input and 2 for feet and square inches. It stays 0
                // on an unexpected menu answer, and then neither calculation branch runs.
                byte imput_system = 0;

                // declare float variables
                float cable_area_nautic = 0.0F;
                float id_21 = 0.0F;
                float cable_area_metric = 0.0F;
                // cable_length_or_compensation holds the one-way cable length in metres during the
                // calculation. In the result stage the same variable is overwritten with the loop
                // compensation in ohms that is shown and written to the device.
                float cable_length_or_compensation = 0.0F;
                float cable_length_nautic = 0.0F;
                float cable_diameter_metric = 0.0F;
                float id_26 = 0.0F;
                // wire_resistance is the resistance of one conductor over the one-way length, in
                // ohms. It is computed by exactly one of the four material formulas in whichever
                // unit branch runs.
                float wire_resistance = 0.0F;
                // resistivity is typed by the user in (ohm·mm²)/m and used only for material
                // choice 3. It has no range check.
                float resistivity = 0.0F;
                // conductivity is typed by the user in m/(ohm·mm²) and used only for material
                // choice 4. It is tested against exactly zero before it is divided by.
                float conductivity = 0.0F;
                float cable_diameter_nautic = 0.0F;
                // nautic_radius is the conductor radius in inches. In the feet branch it is filled
                // from the profile, by square root, or from the diameter, and then converted to
                // millimetres.
                float nautic_radius = 0.0F;
                float metric_radius = 0.0F;
                // nautic_radius_estimate is the running value of the Newton iteration that takes
                // the square root of nautic_radius_squared.
                float nautic_radius_estimate = 0.0F;
                float nautic_radius_squared = 0.0F;
                float dimension_input = 0.0F;

                // init indices
                response_code_buf[0] = 0;
                comm_status_buf[0] = 0;

                // init variables
                fault = 0;
                // These assignments repeat the declaration values. With fault at 0 and both
                // selectors at 0, each gated stage below runs only once its own earlier stage has
                // succeeded.
                mode_or_choice = 0;
                switch_imput_material = 0;
                imput_system = 0;

                // insert user code
                rc = get_acknowledgement(c, @"Welcome to the wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.
        "
                                               , response_code_buf, comm_status_buf
                                               , 0);


                // RBC
                if (rc != 0)
                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                // read block mode
                item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                // This first read of the actual mode calls get_unsigned_value without a preceding
                // read_value call. The polling loops further down always call read_value first.
                member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                // The mode comes back through the ref argument into the byte block_mode and is
                // compared with 0x80. 0x80 is the value this method writes as the out-of-service
                // target.
                rc = get_unsigned_value(c, item_id_buf[0], member_id_buf[0], ref block_mode);


                // RBC
                if (rc != 0)
                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                // DD I_O_BBV1 Types::Target_Mode_BBV1 
                block_mode &= 0xff;


                // RBC
                if (rc != 0)
                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                // check if block is in oos mode
                if (block_mode != 0x80) {

                    // ask if user wants to change block mode
                    rc = select_from_menu(c, @"During the wizard execution the block should be in out of service mode.
         Would you like to set the block to out of service mode (OOS)?
         Otherwise the wizard execution will be cancelled.
        "
                                                , response_code_buf, comm_status_buf
                                                , 0, "Yes;No", ref mode_or_choice);


                    // RBC
                    if (rc != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // Answer 1 switches the block, or confirms that it is already out of service.
                    // Answer 2 sets fault and skips the wizard. Any other value leaves both flags
                    // at 0, so the wizard continues without a mode change and without a later
                    // restore prompt.
                    switch (mode_or_choice) {
                        // Yes, change block mode
                        case 1:
                            // display Please wait Message
                            rc = display_message(c, @"
        Reading actual mode....
        "
                                           , response_code_buf, comm_status_buf
                                           , 0);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            // read block mode
                            item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                            // The mode is read a second time after the wait message, and the
                            // decision to write the target uses this newer value, not the one from
                            // the first check.
                            member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                            rc = get_unsigned_value(c, item_id_buf[0], member_id_buf[0], ref block_mode);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            // DD I_O_BBV1 Types::Target_Mode_BBV1 
                            block_mode &= 0xff;


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            // if actual mode is not OOS
                            if (block_mode != 0x80) {
                                // set block to OOS mode
                                item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                // The write goes to the TARGET member, while the loop below
                                // watches the ACTUAL member. The device is expected to move the
                                // actual mode to match the target.
                                member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET); // target
                                // put_unsigned_value only stores 0x80 for the target. The
                                // send_value call after the message transmits that stored item and
                                // member, so this order is needed.
                                rc = put_unsigned_value(c, item_id_buf[0], member_id_buf[0], 0x80);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                // The message is shown between storing the target and sending it.
                                // item_id_buf and member_id_buf still address the target member
                                // when send_value uses them.
                                rc = display_message(c, @"Sending OOS mode to device...
        "
                                               , response_code_buf, comm_status_buf
                                               , 0);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // Send Target Mode
                                rc = send_value(c, item_id_buf[0], member_id_buf[0]);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // check oos mode
                                cnt = 0;

                                // wait until r/w is done
                                do {
                                    // cnt is incremented before each poll. The loop ends as soon
                                    // as the actual mode reads 0x80, or after the fifteenth poll.
                                    // For example, if the device switches during the third poll,
                                    // cnt ends at 3.
                                    ++cnt;

                                    // read block mode
                                    item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                    member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                    // read_value refreshes the block's ACTUAL member from the
                                    // device, so the following get_unsigned_value sees the current
                                    // mode rather than the value held before the send.
                                    rc = read_value(c, item_id_buf[0], member_id_buf[0]);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    rc = get_unsigned_value(c, item_id_buf[0], member_id_buf[0], ref actual_mode);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                    actual_mode &= 0xff;

                                    // delayfor with a duration of 1 spaces the polls. Fifteen
                                    // polls therefore give the device fifteen delay periods to
                                    // reach the requested mode.
                                    rc = delayfor(c, 1, @"Checking device...
        "
                                                , response_code_buf, comm_status_buf
                                                , 0);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                } while ((actual_mode != 0x80) && (cnt < 0xf));

                                // After the loop, cnt equals 15 whenever the fifteenth poll was
                                // reached, and this branch treats that as the mode change failing.
                                // Any smaller cnt means the loop ended on a read of 0x80.
                                if (cnt == 0xf) {
                                    // inform about error
                                    rc = get_acknowledgement(c, @"Error:
        Block does not change to out of service mode.
        Routine will abort....", response_code_buf, comm_status_buf
                                                   , 0);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                    // switch_block is still set after this failure, which means the
                                    // abort path below offers to restore auto mode.
                                    fault = 1;
                                } else {
                                    // inform about success
                                    rc = get_acknowledgement(c, @"Completed:
        Block is set to out of service mode.
        "
                                                   , response_code_buf, comm_status_buf
                                                   , 0);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }  // block is already in OOS mode
                            else {
                                // inform that block was already in oss mode
                                rc = get_acknowledgement(c, @"Completed:
        Block was already in out of service mode.
        "
                                               , response_code_buf, comm_status_buf
                                               , 0);
                            }

                            // in the end flag that the block mode has to be changed backed
                            switch_block = 1;
                            // switch_block is set whether the block was switched here or was already
                            // out of service, so the restore prompt appears in both cases.
                            break;
                        // No, the user do not want to change the block mode
                        // cancel method at this point
                        case 2:
                            // When the user refuses out-of-service mode, switch_block stays 0, so no
                            // restore prompt is shown later.
                            fault = 1;
                            // With fault set and switch_block still 0, every later stage is
                            // skipped and the abort stage shows its message without a restore
                            // prompt.
                            break;
                        // A menu answer other than 1 or 2 leaves fault and switch_block unchanged.
                        default:
                            break;
                    }
                }


                // read user made selection
                if (fault == 0) {
                    // The menu answer in mode_or_choice is mapped to imput_system, where 1 means metric
                    // units and 2 means feet and square inches.
                    rc = select_from_menu(c, @"
        Select the unit system you want to use:
        ", response_code_buf, comm_status_buf
                                    , 0, @"European (mm^2 , m);US and UK (in^2 , ft);Abort wizard
        "
                                    , ref mode_or_choice);


                    // RBC
                    if (rc != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // Answers 1 and 2 pick the unit system, and 3 cancels the wizard. For any
                    // other answer imput_system stays 0: no size, length or material formula runs,
                    // fault stays 0, and the result stage reports 0 * 2 + 0.0005 = 0.0005 ohm.
                    switch (mode_or_choice) {
                        // metric
                        case 1:
                            imput_system = 1;
                            break;
                        // nautic
                        case 2:
                            imput_system = 2;
                            break;
                        // cancel method
                        case 3:
                            // Cancelling here sets fault before any device value other than the
                            // optional out-of-service target has been written.
                            fault = 1;
                            break;
                        default:
                            break;
                    }
                }


                // read user made selection
                if (fault == 0) {
                    // The answer is mapped to switch_imput_material, which selects copper, silver, a typed
                    // resistivity or a typed conductivity. All of the formulas assume ohm·mm²/m.
                    rc = select_from_menu(c, @"Select wire material or kind of material constant:
        "
                                    , response_code_buf, comm_status_buf
                                    , 0, @"Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard
        "
                                    , ref mode_or_choice);


                    // RBC
                    if (rc != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // The material answer only sets switch_imput_material here. The matching
                    // formula runs later, after the size and length prompts, inside the chosen
                    // unit branch.
                    switch (mode_or_choice) {
                        // Copper
                        case 1:
                            switch_imput_material = 1;
                            break;
                        // Silver
                        case 2:
                            switch_imput_material = 2;
                            break;
                        // resistivity value
                        case 3:
                            switch_imput_material = 3;
                            break;
                        // conductivity value
                        case 4:
                            switch_imput_material = 4;
                            break;
                        // cancel method
                        case 5:
                            // Cancelling at the material menu sets fault, so the size menus of
                            // both unit branches are skipped.
                            fault = 1;
                            break;
                        // An unexpected answer leaves switch_imput_material at 0. The size and
                        // length prompts still run, but no resistance formula matches afterwards.
                        default:
                            break;
                    }
                }


                // European
                if ((imput_system == 1) && (fault == 0)) {
                    // read user made selection
                    rc = select_from_menu(c, @"How do you want to input your cable dimension?
        "
                                    , response_code_buf, comm_status_buf
                                    , 0, @"by AWG;by profile;by diameter;Abort wizard
        "
                                    , ref mode_or_choice);


                    // RBC
                    if (rc != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // dimension_input records the size input mode as 1.0 for AWG, 2.0 for
                    // profile and 3.0 for diameter. It is a float and is compared with exact float
                    // literals.
                    switch (mode_or_choice) {
                        // selection variable to by AWG
                        case 1:
                            dimension_input = 1.0F;
                            break;
                        // selection variable to by PROFILE
                        case 2:
                            dimension_input = 2.0F;
                            break;
                        // selection variable to by DIAMETER
                        case 3:
                            dimension_input = 3.0F;
                            break;
                        // cancel method
                        case 4:
                            // Choosing the last menu entry sets fault, which skips the size input,
                            // the length prompt and every formula in this branch.
                            fault = 1;
                            break;
                        // If the answer is not 1 to 4, dimension_input stays 0.0. None of the size
                        // branches match, so cable_area_metric stays 0.
                        default:
                            break;
                    }




                    // cable_area_metric always ends up holding the conductor cross-section in
                    // mm², which every resistance formula divides by.
                    if ((dimension_input == 2.0F) && (fault == 0)) {
                        // edit_local_value lets the user edit the local variable named
                        // cable_area_metric, with the entered value returned through the ref
                        // argument. The area is taken in mm² as entered, with no conversion.
                        rc = edit_local_value(c, @"
        Enter the profile of the wires in [mm^2]:
        "
                                        , response_code_buf, response_code_buf
                                        , 0, "cable_area_metric", ref cable_area_metric);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Negative profiles fail this test as well, though the message speaks of
                        // zero. The check keeps the later division by cable_area_metric from
                        // getting a non-positive area.
                        if (cable_area_metric <= 0.0) {
                            rc = get_acknowledgement(c, @"
        You entered zero as cable profile value. Calculation can not be done. Method will abort!
        "
                                           , response_code_buf, comm_status_buf
                                           , 0);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            // Setting fault here also skips the length prompt and the formulas.
                            // The abort stage then shows its message and, if the block was
                            // switched, the restore prompt.
                            fault = 1;
                        }




                    } else if ((dimension_input == 1.0F) && (fault == 0)) {
                        // select wire size from awt table
                        rc = select_from_menu(c, @"
        Select your cabel size from the AWT Table:
        ", response_code_buf, comm_status_buf
                                        , 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref mode_or_choice);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Each menu entry maps to the cross-section printed in its own text, in
                        // mm², in menu order 1 to 6. For example, answer 2 (22 AWG) gives 0.382.
                        switch (mode_or_choice) {
                            case 1:
                                cable_area_metric = 0.523F;
                                break;
                            case 2:
                                cable_area_metric = 0.382F;
                                break;
                            case 3:
                                cable_area_metric = 0.201F;
                                break;
                            case 4:
                                cable_area_metric = 0.155F;
                                break;
                            case 5:
                                cable_area_metric = 0.087F;
                                break;
                            case 6:
                                cable_area_metric = 0.057F;
                                break;
                            // An answer outside 1 to 6 leaves cable_area_metric at 0. No check
                            // follows, so the later formulas divide by zero.
                            default:
                                break;
                        }


                    } else if ((dimension_input == 3.0F) && (fault == 0)) {
                        // renter cable diameter
                        rc = edit_local_value(c, @"
        Enter the diameter of the wires in [mm]:
        ", response_code_buf, response_code_buf
                                        , 0, "cable_diameter_metric", ref cable_diameter_metric);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // A diameter at or below zero is rejected before it is squared. A negative
                        // diameter would otherwise still give a positive area.
                        if (cable_diameter_metric <= 0.0) {
                            rc = get_acknowledgement(c, @"
        You entered zero as cable diameter value. Calculation can not be done. Method will abort!
        "
                                           , response_code_buf, comm_status_buf
                                           , 0);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            fault = 1;
                        } else {
                            // The variable is halved in place and holds the radius from here on.
                            // The area formula needs the radius, not the entered diameter.
                            cable_diameter_metric = cable_diameter_metric / 2.0F;
                            // The area is π·r² with π taken as 3.1415. For example, a diameter of
                            // 1.0 mm gives r = 0.5 and an area of 0.25 * 3.1415 = 0.7854 mm².
                            cable_area_metric = cable_diameter_metric * cable_diameter_metric * 3.1415F;
                        }
                    }


                    if (fault == 0) {
                        // The one-way length in metres is written straight into
                        // cable_length_or_compensation. It has no range check, so zero or negative
                        // lengths pass on to the formulas.
                        rc = edit_local_value(c, @"
        Enter the cable length in [m] (one way):
        ", response_code_buf, response_code_buf
                                        , 0, "cable_length_metric", ref cable_length_or_compensation);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                    }


                    // calculate with resistivity for copper @ 20°C (68°F)
                    if ((switch_imput_material == 1) && (fault == 0)) {
                        // R = L·ρ/A with ρ = 0.01786 ohm·mm²/m for copper. For example, 100 m of
                        // 0.523 mm² gives 1.786 / 0.523 = 3.415 ohm for one conductor.
                        wire_resistance = cable_length_or_compensation * 0.01786F / cable_area_metric;


                        // calculate with resistivity for silver @ 20°C (68°F)
                    } else if ((switch_imput_material == 2) && (fault == 0)) {
                        // The silver constant is 0.016 ohm·mm²/m. For example, 100 m of 0.382 mm²
                        // gives 1.6 / 0.382 = 4.189 ohm.
                        wire_resistance = cable_length_or_compensation * 0.016F / cable_area_metric;


                        // calculate with resistivity constant
                    } else if ((switch_imput_material == 3) && (fault == 0)) {
                        // The typed resistivity is used without a zero or sign check, because it
                        // appears only in the numerator of the formula below.
                        rc = edit_local_value(c, @"
        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]
        ", response_code_buf, response_code_buf
                                        , 0, "resistivity", ref resistivity);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // For example, 50 m at 0.028 (ohm·mm²)/m over 0.5 mm² gives 1.4 / 0.5 =
                        // 2.8 ohm.
                        wire_resistance = (cable_length_or_compensation * resistivity) / (cable_area_metric);

                        // calculate with conductivity constant
                        // check provided input also, prevent from deviding by zero
                    } else if ((switch_imput_material == 4) && (fault == 0)) {
                        rc = edit_local_value(c, @"
        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]
        ", response_code_buf, response_code_buf
                                        , 0, "conductivity", ref conductivity);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Only an exact zero is rejected. A negative conductivity passes and
                        // yields a negative resistance.
                        if (conductivity == 0.0) {
                            rc = get_acknowledgement(c, @"
        You entered zero as conductivity value. Calculation can not be done. Method will abort!
        "
                                           , response_code_buf, comm_status_buf
                                           , 0);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            fault = 1;
                        }




                        if (fault == 0) {
                            // R = L / (κ·A). For example, 100 m with κ = 56 m/(ohm·mm²) and 0.5
                            // mm² gives 100 / 28 = 3.571 ohm.
                            wire_resistance = cable_length_or_compensation / (conductivity * cable_area_metric);
                        }

                    }

                    // Nautic
                } else if ((imput_system == 2) && (fault == 0)) {
                    // read user made selection
                    rc = select_from_menu(c, @"How do you want to input your cable dimension?
        ", response_code_buf, comm_status_buf
                                    , 0, @"by AWG;by profile;by diameter;Abort wizard
        "
                                    , ref mode_or_choice);


                    // RBC
                    if (rc != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // The size choices match the metric branch. An unexpected answer leaves
                    // dimension_input at 0.0, which makes the inch-to-millimetre conversion below
                    // run with a zero radius.
                    switch (mode_or_choice) {
                        // selection variable to by AWG
                        case 1:
                            dimension_input = 1.0F;
                            break;
                        // selection variable to by PROFILE
                        case 2:
                            dimension_input = 2.0F;
                            break;
                        // selection variable to by DIAMETER
                        case 3:
                            dimension_input = 3.0F;
                            break;
                        // cancel method
                        case 4:
                            fault = 1;
                            break;
                        default:
                            break;
                    }




                    // The profile is entered in square inches, so it is turned into a radius in
                    // inches. The shared conversion below then rebuilds the area in mm².
                    if ((dimension_input == 2.0F) && (fault == 0)) {
                        rc = edit_local_value(c, @"
        Enter the profile of the wires in [in^2]:
        "
                                        , response_code_buf, response_code_buf
                                        , 0, "cable_area_nautic", ref cable_area_nautic);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // A non-positive profile is refused before the square-root iteration,
                        // which would otherwise work on a negative number.
                        if (cable_area_nautic <= 0.0) {
                            rc = get_acknowledgement(c, @"
        You entered zero as cable profile value. Calculation can not be done. Method will abort!
        "
                                           , response_code_buf, comm_status_buf
                                           , 0);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            fault = 1;
                        } else {
                            // The radius squared is the area divided by π, taken as 3.1415, so
                            // that the loop below can take its square root.
                            nautic_radius_squared = cable_area_nautic / 3.1415F;

                            // The Newton iteration starts at 2.0 inches. Each step roughly halves
                            // a large estimate until it nears the root, after which it converges
                            // quickly.
                            nautic_radius_estimate = 2.0F;
                            // rc is reused as the loop counter and runs from 0 to 20, giving 21
                            // steps. It ends at 21, but the next builtin call overwrites rc before
                            // any status check reads it.
                            for (rc = 0; rc <= 20; rc++) {
                                // Each step applies x = (S/x + x)/2. For example, an area of 0.001
                                // in² gives S = 0.000318, and the estimates go 2 → 1.0001 → 0.5002
                                // → … → 0.01784 inches.
                                nautic_radius_estimate = 0.5F * ((nautic_radius_squared / nautic_radius_estimate) + nautic_radius_estimate);
                            }
                            nautic_radius = nautic_radius_estimate;
                        }




                    } else if ((dimension_input == 1.0F) && (fault == 0)) {
                        // select wire size from awt table
                        rc = select_from_menu(c, @"
        Select your cabel size from the AWT Table:
        ", response_code_buf, comm_status_buf
                                        , 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref mode_or_choice);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // In the feet branch the AWG table still writes the cross-section in mm²
                        // directly. dimension_input = 1.0 keeps the radius conversion below from
                        // overwriting it.
                        switch (mode_or_choice) {
                            case 1:
                                cable_area_metric = 0.523F;
                                break;
                            case 2:
                                cable_area_metric = 0.382F;
                                break;
                            case 3:
                                cable_area_metric = 0.201F;
                                break;
                            case 4:
                                cable_area_metric = 0.155F;
                                break;
                            case 5:
                                cable_area_metric = 0.087F;
                                break;
                            case 6:
                                cable_area_metric = 0.057F;
                                break;
                            default:
                                break;
                        }


                    } else if ((dimension_input == 3.0F) && (fault == 0)) {
                        // renter cable diameter
                        rc = edit_local_value(c, @"
        Enter the diameter of the wires in [in]:
        ", response_code_buf, response_code_buf
                                        , 0, "cable_diameter_nautic", ref cable_diameter_nautic);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        if (cable_diameter_nautic <= 0.0) {
                            rc = get_acknowledgement(c, @"
        You entered zero as cable diameter value. Calculation can not be done. Method will abort!
        "
                                           , response_code_buf, comm_status_buf
                                           , 0);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            // fault is set, but the radius assignment after this block still runs.
                            // The length prompt and the formulas are gated on fault, so no
                            // resistance is computed from it.
                            fault = 1;
                        }

                        nautic_radius = cable_diameter_nautic / 2.0F;
                    }

                    // Every feet-branch size choice other than AWG, including an unexpected menu
                    // answer that leaves dimension_input at 0.0, converts the inch radius to
                    // millimetres and rebuilds the area in mm².
                    if (dimension_input != 1.0F) {
                        // 25.4 converts inches to millimetres. For example, a diameter of 0.04 in
                        // gives a radius of 0.02 in, which is 0.508 mm.
                        metric_radius = nautic_radius * 25.4F;
                        // Continuing the example, the area is 0.508² * 3.1415 = 0.8107 mm². For a
                        // 0.001 in² profile this rebuilds 0.6452 mm², matching 0.001 * 645.16.
                        cable_area_metric = metric_radius * metric_radius * 3.1415F;
                    }


                    if (fault == 0) {
                        rc = edit_local_value(c, @"
        Enter the cable length in [ft] (one way):
        ", response_code_buf, response_code_buf
                                        , 0, "cable_length_nautic", ref cable_length_nautic);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Feet are converted to metres with 0.3048, so the metric formulas can be
                        // reused. For example, 328 ft becomes 99.97 m.
                        cable_length_or_compensation = cable_length_nautic * 0.3048F;
                    }


                    // calculate with resistivity for copper @ 20°C (68°F)
                    if ((switch_imput_material == 1) && (fault == 0)) {
                        // From here the four formulas are the same as in the metric branch,
                        // working on metres and mm² after the conversions above.
                        wire_resistance = cable_length_or_compensation * 0.01786F / cable_area_metric;


                        // calculate with resistivity for silver @ 20°C (68°F)
                    } else if ((switch_imput_material == 2) && (fault == 0)) {
                        wire_resistance = cable_length_or_compensation * 0.016F / cable_area_metric;


                        // calculate with resistivity constant
                    } else if ((switch_imput_material == 3) && (fault == 0)) {
                        rc = edit_local_value(c, @"
        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]
        ", response_code_buf, response_code_buf
                                        , 0, "resistivity", ref resistivity);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        wire_resistance = (cable_length_or_compensation * resistivity) / (cable_area_metric);

                        // calculate with conductivity constant
                        // check provided input also, prevent from deviding by zero
                    } else if ((switch_imput_material == 4) && (fault == 0)) {
                        rc = edit_local_value(c, @"
        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]
        ", response_code_buf, response_code_buf
                                        , 0, "conductivity", ref conductivity);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // As in the metric branch, only an exact zero conductivity is refused
                        // before the division.
                        if (conductivity == 0.0) {
                            rc = get_acknowledgement(c, @"
        You entered zero as conductivity value. Calculation can not be done. Method will abort!
        "
                                           , response_code_buf, comm_status_buf
                                           , 0);


                            // RBC
                            if (rc != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            fault = 1;
                        }




                        if (fault == 0) {
                            wire_resistance = cable_length_or_compensation / (conductivity * cable_area_metric);
                        }

                    }
                }
                // end nautic


                if (fault == 0) {
                    // multiply with two wires and two way, two time one way
                    cable_length_or_compensation = wire_resistance * 2.0F;
                    // Add 0.0005 ohm for wire resistance that is in the chips assumed
                    cable_length_or_compensation = cable_length_or_compensation + 0.0005F;
                    // send message
                    rc = get_acknowledgement(c, @"
        The wire resistance is " + __ddc__ToString(cable_length_or_compensation, "") + @" Ohm (for the loop).
        "
                                   , response_code_buf, comm_status_buf
                                   , 0);


                    // The loop value is twice the single-wire resistance plus 0.0005 ohm. For
                    // example, 3.415 ohm gives 6.8305 ohm, which passes this test. Float division
                    // by a zero area gives infinity or NaN rather than an exception, and positive
                    // infinity and NaN both fail this test.
                    if (cable_length_or_compensation <= 30.0) {
                        // send message
                        rc = select_from_menu(c, @"
        Do you like to send this value to the device as two wire compensation value?
        ", response_code_buf, comm_status_buf
                                        , 0, @"Yes;No
        ", ref mode_or_choice);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Answer 1 stores and sends the computed value. Answer 2, or any other
                        // answer, writes nothing, and the wizard goes on to the restore prompt.
                        switch (mode_or_choice) {
                            // download value 
                            case 1:
                                // The compensation parameter is a plain item, so member id 0 is
                                // used instead of a record member.
                                item_id_buf[0] = __ddc__item_id(0x26e); // __CALCULATED_TWO_CONDUCTOR_COMPENSATION
                                member_id_buf[0] = 0;
                                // put_float_value stores the loop resistance in ohms for the
                                // compensation parameter. Nothing reaches the device until
                                // send_all_values is called.
                                rc = put_float_value(c, item_id_buf[0], member_id_buf[0], cable_length_or_compensation);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // send_all_values transmits the values stored by the put builtins,
                                // including the new compensation.
                                rc = send_all_values(c);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                break;
                            // close, do not download value
                            case 2:
                                // Declining the download leaves the compensation parameter
                                // untouched, but the block mode may still be restored below.
                                break;
                        }


                        // max wire resistance calculated 
                    } else {
                        // ask if user will download max value to device 
                        rc = select_from_menu(c, @"
        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.", response_code_buf, comm_status_buf
                                        , 0, @"Yes;No
        ", ref mode_or_choice);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                        // The value is clamped to 30 ohm before the switch, so a Yes answer
                        // downloads exactly 30 and never the computed value.
                        cable_length_or_compensation = 30.0F;

                        switch (mode_or_choice) {
                            // download value 
                            case 1:
                                item_id_buf[0] = __ddc__item_id(0x26e); // __CALCULATED_TWO_CONDUCTOR_COMPENSATION
                                member_id_buf[0] = 0;
                                // This is the same write sequence as for values at or below 30
                                // ohm, with the clamped value.
                                rc = put_float_value(c, item_id_buf[0], member_id_buf[0], cable_length_or_compensation);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                rc = send_all_values(c);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                break;
                            // close, do not download value
                            case 2:
                                break;
                        }
                    }



                    // change target mode back
                    if (switch_block != 0) {
                        // ask if block should be set back
                        rc = select_from_menu(c, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        "
                                        , response_code_buf, comm_status_buf
                                        , 0, "Yes;No", ref mode_or_choice);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // This restore prompt runs only when the result stage was reached. A
                        // failure or refusal here sets fault, which leads to the "completed with
                        // errors" message, not to the abort stage.
                        switch (mode_or_choice) {
                            // send target mode back
                            case 1:
                                // display Please wait Message
                                rc = display_message(c, @"
        Reading actual mode....
        "
                                                , response_code_buf, comm_status_buf
                                                , 0);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // read block mode
                                item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                // The actual mode is read into mode_or_choice, which reuses the
                                // menu-answer variable. The Yes answer has already been consumed
                                // by the switch, so this is harmless.
                                member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                rc = get_unsigned_value(c, item_id_buf[0], member_id_buf[0], ref mode_or_choice);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                mode_or_choice &= 0xff;


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // if actual mode is not AUTO
                                if (mode_or_choice != 0x8) {
                                    // set block back to auto mode
                                    item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                    member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET); // target
                                    // 0x8 is the value this method writes and polls for as auto
                                    // mode. It goes to the TARGET member, as in the out-of-service
                                    // switch.
                                    rc = put_unsigned_value(c, item_id_buf[0], member_id_buf[0], 0x8);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                    rc = display_message(c, @"
        Sending auto mode to device...
        "
                                                   , response_code_buf, comm_status_buf
                                                   , 0);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // Send Target Mode
                                    rc = send_value(c, item_id_buf[0], member_id_buf[0]);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // check auto mode
                                    cnt = 0;

                                    // wait until r/w is done
                                    do {
                                        // The polling mirrors the out-of-service loop: up to
                                        // fifteen read_value and get_unsigned_value rounds, each
                                        // followed by delayfor, ending early when the actual mode
                                        // reads 0x8.
                                        ++cnt;

                                        // read block mode
                                        item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                        member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                        rc = read_value(c, item_id_buf[0], member_id_buf[0]);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        rc = get_unsigned_value(c, item_id_buf[0], member_id_buf[0], ref actual_mode);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                        actual_mode &= 0xff;

                                        rc = delayfor(c, 1, @"Checking device...
        "
                                                    , response_code_buf, comm_status_buf
                                                    , 0);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    } while ((actual_mode != 0x8) && (cnt < 0xf));

                                    // cnt at 15 means the last poll was reached, and this path
                                    // reports that auto mode was not confirmed.
                                    if (cnt == 0xf) {
                                        // inform about error
                                        rc = get_acknowledgement(c, @"Error:
        Block does not change to auto mode.
        Routine will abort....", response_code_buf, comm_status_buf
                                                       , 0);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                        // This fault is not an abort. It only selects the
                                        // "completed with errors" message below, which clears
                                        // fault again.
                                        fault = 1;
                                    } else {
                                        // inform about success
                                        rc = get_acknowledgement(c, @"Completed:
        Block is set to auto mode.
        "
                                                       , response_code_buf, comm_status_buf
                                                       , 0);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }  // block is already in AUTO mode
                                else {
                                    // If the block already reads auto mode, nothing is written and
                                    // fault stays 0.
                                    rc = get_acknowledgement(c, @"Completed:
        Block was already in auto mode.
        "
                                                   , response_code_buf, comm_status_buf
                                                   , 0);
                                }
                                break;
                            // No, the user do not want to change the block mode
                            // cancel method at this point
                            case 2:
                                // Refusing to restore auto mode is reported as "completed with
                                // errors", and the downloaded compensation stays in place.
                                fault = 1;
                                break;
                            default:
                                break;
                        }
                    }


                    // method successfully completed
                    if (fault == 0) {
                        // inform about success
                        rc = get_acknowledgement(c, @"------------------------------------------------------------
         Method successfully completed!
        ------------------------------------------------------------
        "
                                       , response_code_buf, comm_status_buf
                                       , 0);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                    } else {
                        // block was not set back to auto mode
                        fault = 0;
                        // fault is cleared first, so the abort stage after this block never runs
                        // once the result stage is reached. discard_on_exit is then not called and
                        // values already sent stay in effect.
                        rc = get_acknowledgement(c, @"------------------------------------------------------------
         Method completed with errors!
         Device did not chance to auto mode
        ------------------------------------------------------------
        "
                                       , response_code_buf, comm_status_buf
                                       , 0);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                }


                // if method was aborted
                if (fault != 0) {
                    // reset buffer to abort method
                    discard_on_exit(c);

                    // RBC
                    if (rc != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                    // inform about abort
                    rc = get_acknowledgement(c, @"------------------------------------------------------------
         Method aborted! No data within the device was modified.
        ------------------------------------------------------------
        "
                                   , response_code_buf, comm_status_buf
                                   , 0);


                    // RBC
                    if (rc != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // change target mode back
                    if (switch_block != 0) {
                        // ask if block should be set back
                        rc = select_from_menu(c, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        "
                                        , response_code_buf, comm_status_buf
                                        , 0, "Yes;No", ref mode_or_choice);


                        // RBC
                        if (rc != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // The abort stage runs only when fault was set before the result stage, so
                        // put_float_value for the compensation was never called. If the block was
                        // switched to out of service, the same restore sequence is offered here.
                        switch (mode_or_choice) {
                            // send target mode back
                            case 1:
                                // display Please wait Message
                                rc = display_message(c, @"
        Reading actual mode....
        "
                                                , response_code_buf, comm_status_buf
                                                , 0);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // read block mode
                                item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                // The actual mode is read into mode_or_choice, which reuses the
                                // menu-answer variable. The Yes answer has already been consumed
                                // by the switch, so this is harmless.
                                member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                rc = get_unsigned_value(c, item_id_buf[0], member_id_buf[0], ref mode_or_choice);


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                mode_or_choice &= 0xff;


                                // RBC
                                if (rc != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // if actual mode is not AUTO
                                if (mode_or_choice != 0x8) {
                                    // set block back to auto mode
                                    item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                    member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET); // target
                                    // As in the success path, the auto target 0x8 is stored and
                                    // then sent with send_value after the message.
                                    rc = put_unsigned_value(c, item_id_buf[0], member_id_buf[0], 0x8);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                    rc = display_message(c, @"
        Sending auto mode to device...
        "
                                                   , response_code_buf, comm_status_buf
                                                   , 0);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // Send Target Mode
                                    rc = send_value(c, item_id_buf[0], member_id_buf[0]);


                                    // RBC
                                    if (rc != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // check auto mode
                                    cnt = 0;

                                    // wait until r/w is done
                                    do {
                                        // This is the same bounded poll for auto mode: at most
                                        // fifteen rounds, stopping once the actual mode reads 0x8.
                                        ++cnt;

                                        // read block mode
                                        item_id_buf[0] = __ddc__item_id(0xc7); // block_a
                                        member_id_buf[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                        rc = read_value(c, item_id_buf[0], member_id_buf[0]);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        rc = get_unsigned_value(c, item_id_buf[0], member_id_buf[0], ref actual_mode);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                        actual_mode &= 0xff;

                                        rc = delayfor(c, 1, @"Checking device...
        "
                                                    , response_code_buf, comm_status_buf
                                                    , 0);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    } while ((actual_mode != 0x8) && (cnt < 0xf));

                                    // A failed auto-mode change is reported here, and the method
                                    // then runs to its end with the message already shown.
                                    if (cnt == 0xf) {
                                        // inform about error
                                        rc = get_acknowledgement(c, @"Error:
        Block does not change to auto mode.
        Routine will abort....", response_code_buf, comm_status_buf
                                                       , 0);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                        fault = 1;
                                    } else {
                                        // inform about success
                                        rc = get_acknowledgement(c, @"Completed:
        Block is set to auto mode.
        "
                                                       , response_code_buf, comm_status_buf
                                                       , 0);


                                        // RBC
                                        if (rc != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }  // block is already in AUTO mode
                                else {
                                    rc = get_acknowledgement(c, @"Completed:
        Block was already in auto mode.
        "
                                                   , response_code_buf, comm_status_buf
                                                   , 0);
                                }
                                break;
                            // No, the user do not want to change the block mode
                            // cancel method at this point
                            case 2:
                                // The refusal is only recorded in fault. The wizard ends with the
                                // abort message already displayed.
                                fault = 1;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (ThreadAbortException TADe) {
                // Thread.ResetAbort cancels the pending abort, so the thread continues past this
                // catch and reaches the finally block and the rethrow check, instead of
                // ThreadAbortException being raised again at the end of the catch.
                Thread.ResetAbort();
                // m_Aborting marks the context so that the code after the finally block turns the
                // interruption into an exception for the caller.
                c.m_Aborting = true;
                // The error text combines the method name with the exception message, so the
                // caller's error channel can tell which method stopped.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + TADe.Message);
            }
            catch (Exception E) {
                // Any other exception from a builtin or from the wizard logic ends the dialog at
                // that point. Remaining prompts, restore steps and abort messages are skipped.
                c.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + E.Message);

            } finally {
                // TerminateMethod runs after normal completion and after either catch block, so
                // the context is released on every path that passed the cast.
                c.TerminateMethod();
            }
            // m_Aborting is set by both catch blocks. After cleanup the caller then gets a new
            // generic Exception that carries neither the original type nor its message, which was
            // only sent through EmitError.
            if (c.m_Aborting) {
                throw new Exception("Method Aborted !!!");
            }
        }        
    }
}
