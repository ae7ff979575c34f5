using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;
namespace DeviceDriver.DDMethods {
    public partial class CDDMethod {
        /// <summary>
        /// Runs the two-wire compensation wizard as a single pass. UINT8id_5 is the abort flag and
        /// UINT8id_6 records that this run moved the block out of service. Every later step checks
        /// the abort flag, so any step that sets it skips the rest of the calculation and lands in
        /// the abort handling at the end.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
                                                                                                                               eAttributeIdx attr,
                                                                                                                               eOnOfflineIdx OnOffl) {


            CProducerConsumer cm = (CProducerConsumer)me;
            // The context carries the method name used in error messages, and it must be
            // terminated in the finally block on every path.
            CDDMethodContext c = new CDDMethodContext(cm, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP");

            try {

                // declare int variables
                byte UINT8id_1 = 0;
                // INTid_2 holds the status of each builtin call, where any nonzero value aborts
                // the method. It is also reused as the loop counter in the square-root iteration.
                int INTid_2 = 0;
                byte UINT8id_3 = 0;
                // INT16id_4 counts the polls while waiting for a mode change.
                Int16 INT16id_4 = 0;
                byte UINT8id_5 = 0;
                byte UINT8id_6 = 0;
                // Every display call receives these one-element index arrays, both set to zero
                // below.
                UInt32[] IDXid_7 = new UInt32[1];
                UInt32[] iIDXid_8 = new UInt32[1];
                UInt32[] INTDXid_9 = new UInt32[1];
                UInt32[] iINTDXid_10 = new UInt32[1];
                UInt32 UNSIGNED32id_11 = 0;
                UInt32 UNSIGNED32id_12 = 0;
                UInt32[] MDXid_13 = new UInt32[2];
                UInt32[] iMDXid_14 = new UInt32[2];
                UInt32 UNSIGNED32id_15 = 0;
                UInt32 UNSIGNED32id_16 = 0;
                UInt32 UNSIGNED32id_17 = 0;
                byte UINT8id_18 = 0;
                byte UINT8id_19 = 0;

                // declare float variables
                float FLOating_POINTid_20 = 0.0F;
                float id_21 = 0.0F;
                float FLOating_POINTid_22 = 0.0F;
                float FLOating_POINTid_23 = 0.0F;
                float FLOating_POINTid_24 = 0.0F;
                float FLOating_POINTid_25 = 0.0F;
                float id_26 = 0.0F;
                float id_27 = 0.0F;
                float FLOating_POINTid_28 = 0.0F;
                float FLOating_POINTid_29 = 0.0F;
                float FLOating_POINTid_30 = 0.0F;
                float FLOating_POINTid_31 = 0.0F;
                float FLOating_POINTid_32 = 0.0F;
                float FLOating_POINTid_33 = 0.0F;
                float FLOating_POINTid_34 = 0.0F;
                float FLOating_POINTid_35 = 0.0F;

                // init indices
                IDXid_7[0] = 0;
                iIDXid_8[0] = 0;

                // init variables
                UINT8id_5 = 0;
                UINT8id_3 = 0;
                UINT8id_18 = 0;
                UINT8id_19 = 0;

                // insert user code
                INTid_2 = get_acknowledgement(c, @"Welcome to the wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.
        "
                                               , IDXid_7, iIDXid_8
                                               , 0);


                // RBC
                if (INTid_2 != 0)
                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                // read block mode
                iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                // The actual mode is read here, not the target, so the check reflects what the
                // block is really doing.
                iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                // A byte is passed as the destination, so only the low byte of the mode matters.
                // The mask below keeps the same rule for the 32-bit reads in the polling loops.
                INTid_2 = get_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], ref UINT8id_1);


                // RBC
                if (INTid_2 != 0)
                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                // DD I_O_BBV1 Types::Target_Mode_BBV1 
                UINT8id_1 &= 0xff;


                // RBC
                if (INTid_2 != 0)
                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                // check if block is in oos mode
                if (UINT8id_1 != 0x80) {

                    // ask if user wants to change block mode
                    INTid_2 = select_from_menu(c, @"During the wizard execution the block should be in out of service mode.
         Would you like to set the block to out of service mode (OOS)?
         Otherwise the wizard execution will be cancelled.
        "
                                                , IDXid_7, iIDXid_8
                                                , 0, "Yes;No", ref UINT8id_3);


                    // RBC
                    if (INTid_2 != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // In the menu answer, 1 means Yes and 2 means No. Any other value leaves both
                    // flags untouched, so the wizard continues without changing the mode.
                    switch (UINT8id_3) {
                        // Yes, change block mode
                        case 1:
                            // display Please wait Message
                            INTid_2 = display_message(c, @"
        Reading actual mode....
        "
                                           , IDXid_7, iIDXid_8
                                           , 0);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            // read block mode
                            iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                            // The mode is read again after the user answers, because it may have
                            // changed while the prompt was open.
                            iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                            INTid_2 = get_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], ref UINT8id_1);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            // DD I_O_BBV1 Types::Target_Mode_BBV1 
                            UINT8id_1 &= 0xff;


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            // if actual mode is not OOS
                            if (UINT8id_1 != 0x80) {
                                // set block to OOS mode
                                iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET); // target
                                // Writing the target only changes the local value. The send_value
                                // call below is what transmits it to the device.
                                INTid_2 = put_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], 0x80);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                INTid_2 = display_message(c, @"Sending OOS mode to device...
        "
                                               , IDXid_7, iIDXid_8
                                               , 0);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // Send Target Mode
                                INTid_2 = send_value(c, iINTDXid_10[0], iMDXid_14[0]);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // check oos mode
                                INT16id_4 = 0;

                                // wait until r/w is done
                                do {
                                    // There are at most 15 polls, each followed by a one-second
                                    // delay, so the wait gives up after roughly 15 seconds.
                                    ++INT16id_4;

                                    // read block mode
                                    iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                    iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                    // read_value fetches the value from the device before
                                    // get_unsigned_value reads it. Without this call the loop
                                    // would keep checking the stale cached value.
                                    INTid_2 = read_value(c, iINTDXid_10[0], iMDXid_14[0]);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // The mode is read into a 32-bit variable here, so the mask on
                                    // the next line is needed to compare just the low byte.
                                    INTid_2 = get_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], ref UNSIGNED32id_11);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                    UNSIGNED32id_11 &= 0xff;

                                    INTid_2 = delayfor(c, 1, @"Checking device...
        "
                                                , IDXid_7, iIDXid_8
                                                , 0);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                } while ((UNSIGNED32id_11 != 0x80) && (INT16id_4 < 0xf));

                                // Reaching the poll limit is treated as failure, so the wizard
                                // stops without calculating anything.
                                if (INT16id_4 == 0xf) {
                                    // inform about error
                                    INTid_2 = get_acknowledgement(c, @"Error:
        Block does not change to out of service mode.
        Routine will abort....", IDXid_7, iIDXid_8
                                                   , 0);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                    // UINT8id_6 is still set after this failure, which means the
                                    // abort path below offers to restore auto mode.
                                    UINT8id_5 = 1;
                                } else {
                                    // inform about success
                                    INTid_2 = get_acknowledgement(c, @"Completed:
        Block is set to out of service mode.
        "
                                                   , IDXid_7, iIDXid_8
                                                   , 0);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }  // block is already in OOS mode
                            else {
                                // inform that block was already in oss mode
                                INTid_2 = get_acknowledgement(c, @"Completed:
        Block was already in out of service mode.
        "
                                               , IDXid_7, iIDXid_8
                                               , 0);
                            }

                            // in the end flag that the block mode has to be changed backed
                            UINT8id_6 = 1;
                            // UINT8id_6 is set whether the block was switched here or was already
                            // out of service, so the restore prompt appears in both cases.
                            break;
                        // No, the user do not want to change the block mode
                        // cancel method at this point
                        case 2:
                            // When the user refuses out-of-service mode, UINT8id_6 stays 0, so no
                            // restore prompt is shown later.
                            UINT8id_5 = 1;
                            break;
                        default:
                            break;
                    }
                }


                // read user made selection
                if (UINT8id_5 == 0) {
                    // The menu answer in UINT8id_3 is mapped to UINT8id_19, where 1 means metric
                    // units and 2 means feet and square inches.
                    INTid_2 = select_from_menu(c, @"
        Select the unit system you want to use:
        ", IDXid_7, iIDXid_8
                                    , 0, @"European (mm^2 , m);US and UK (in^2 , ft);Abort wizard
        "
                                    , ref UINT8id_3);


                    // RBC
                    if (INTid_2 != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    switch (UINT8id_3) {
                        // metric
                        case 1:
                            UINT8id_19 = 1;
                            break;
                        // nautic
                        case 2:
                            UINT8id_19 = 2;
                            break;
                        // cancel method
                        case 3:
                            UINT8id_5 = 1;
                            break;
                        default:
                            break;
                    }
                }


                // read user made selection
                if (UINT8id_5 == 0) {
                    // The answer is mapped to UINT8id_18, which selects copper, silver, a typed
                    // resistivity or a typed conductivity. All of the formulas assume ohm·mm²/m.
                    INTid_2 = select_from_menu(c, @"Select wire material or kind of material constant:
        "
                                    , IDXid_7, iIDXid_8
                                    , 0, @"Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard
        "
                                    , ref UINT8id_3);


                    // RBC
                    if (INTid_2 != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    switch (UINT8id_3) {
                        // Copper
                        case 1:
                            UINT8id_18 = 1;
                            break;
                        // Silver
                        case 2:
                            UINT8id_18 = 2;
                            break;
                        // resistivity value
                        case 3:
                            UINT8id_18 = 3;
                            break;
                        // conductivity value
                        case 4:
                            UINT8id_18 = 4;
                            break;
                        // cancel method
                        case 5:
                            UINT8id_5 = 1;
                            break;
                        default:
                            break;
                    }
                }


                // European
                if ((UINT8id_19 == 1) && (UINT8id_5 == 0)) {
                    // read user made selection
                    INTid_2 = select_from_menu(c, @"How do you want to input your cable dimension?
        "
                                    , IDXid_7, iIDXid_8
                                    , 0, @"by AWG;by profile;by diameter;Abort wizard
        "
                                    , ref UINT8id_3);


                    // RBC
                    if (INTid_2 != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // FLOating_POINTid_35 records the size input mode as 1.0 for AWG, 2.0 for
                    // profile and 3.0 for diameter. It is a float and is compared with exact float
                    // literals.
                    switch (UINT8id_3) {
                        // selection variable to by AWG
                        case 1:
                            FLOating_POINTid_35 = 1.0F;
                            break;
                        // selection variable to by PROFILE
                        case 2:
                            FLOating_POINTid_35 = 2.0F;
                            break;
                        // selection variable to by DIAMETER
                        case 3:
                            FLOating_POINTid_35 = 3.0F;
                            break;
                        // cancel method
                        case 4:
                            UINT8id_5 = 1;
                            break;
                        default:
                            break;
                    }




                    // FLOating_POINTid_22 always ends up holding the conductor cross-section in
                    // mm², which every resistance formula divides by.
                    if ((FLOating_POINTid_35 == 2.0F) && (UINT8id_5 == 0)) {
                        INTid_2 = edit_local_value(c, @"
        Enter the profile of the wires in [mm^2]:
        "
                                        , IDXid_7, IDXid_7
                                        , 0, "cable_area_metric", ref FLOating_POINTid_22);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Zero and negative areas are both rejected, because the area is used as a
                        // divisor later.
                        if (FLOating_POINTid_22 <= 0.0) {
                            INTid_2 = get_acknowledgement(c, @"
        You entered zero as cable profile value. Calculation can not be done. Method will abort!
        "
                                           , IDXid_7, iIDXid_8
                                           , 0);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            UINT8id_5 = 1;
                        }




                    } else if ((FLOating_POINTid_35 == 1.0F) && (UINT8id_5 == 0)) {
                        // select wire size from awt table
                        INTid_2 = select_from_menu(c, @"
        Select your cabel size from the AWT Table:
        ", IDXid_7, iIDXid_8
                                        , 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref UINT8id_3);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // These areas match the mm² figures shown in the menu text. An answer
                        // outside 1 to 6 leaves the area at 0.
                        switch (UINT8id_3) {
                            case 1:
                                FLOating_POINTid_22 = 0.523F;
                                break;
                            case 2:
                                FLOating_POINTid_22 = 0.382F;
                                break;
                            case 3:
                                FLOating_POINTid_22 = 0.201F;
                                break;
                            case 4:
                                FLOating_POINTid_22 = 0.155F;
                                break;
                            case 5:
                                FLOating_POINTid_22 = 0.087F;
                                break;
                            case 6:
                                FLOating_POINTid_22 = 0.057F;
                                break;
                            default:
                                break;
                        }


                    } else if ((FLOating_POINTid_35 == 3.0F) && (UINT8id_5 == 0)) {
                        // renter cable diameter
                        INTid_2 = edit_local_value(c, @"
        Enter the diameter of the wires in [mm]:
        ", IDXid_7, IDXid_7
                                        , 0, "cable_diameter_metric", ref FLOating_POINTid_25);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Zero and negative diameters are rejected, because the area derived from
                        // them is used as a divisor.
                        if (FLOating_POINTid_25 <= 0.0) {
                            INTid_2 = get_acknowledgement(c, @"
        You entered zero as cable diameter value. Calculation can not be done. Method will abort!
        "
                                           , IDXid_7, iIDXid_8
                                           , 0);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            UINT8id_5 = 1;
                        } else {
                            // The diameter is converted to a radius, and the area is pi times the
                            // radius squared. For example, 1 mm gives a radius of 0.5 mm and an
                            // area of 0.785 mm².
                            FLOating_POINTid_25 = FLOating_POINTid_25 / 2.0F;
                            FLOating_POINTid_22 = FLOating_POINTid_25 * FLOating_POINTid_25 * 3.1415F;
                        }
                    }


                    if (UINT8id_5 == 0) {
                        // The length is entered one way only. The doubling for the return
                        // conductor happens after the calculation.
                        INTid_2 = edit_local_value(c, @"
        Enter the cable length in [m] (one way):
        ", IDXid_7, IDXid_7
                                        , 0, "cable_length_metric", ref FLOating_POINTid_23);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                    }


                    // calculate with resistivity for copper @ 20°C (68°F)
                    if ((UINT8id_18 == 1) && (UINT8id_5 == 0)) {
                        // Resistance is length times resistivity divided by area. For example, 10
                        // m × 0.01786 / 0.5 mm² = 0.3572 Ω one way.
                        id_27 = FLOating_POINTid_23 * 0.01786F / FLOating_POINTid_22;


                        // calculate with resistivity for silver @ 20°C (68°F)
                    } else if ((UINT8id_18 == 2) && (UINT8id_5 == 0)) {
                        // This branch uses 0.016 ohm·mm²/m as the silver resistivity.
                        id_27 = FLOating_POINTid_23 * 0.016F / FLOating_POINTid_22;


                        // calculate with resistivity constant
                    } else if ((UINT8id_18 == 3) && (UINT8id_5 == 0)) {
                        INTid_2 = edit_local_value(c, @"
        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]
        ", IDXid_7, IDXid_7
                                        , 0, "resistivity", ref FLOating_POINTid_28);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // This branch uses the resistivity the user typed, in ohm·mm²/m.
                        id_27 = (FLOating_POINTid_23 * FLOating_POINTid_28) / (FLOating_POINTid_22);

                        // calculate with conductivity constant
                        // check provided input also, prevent from deviding by zero
                    } else if ((UINT8id_18 == 4) && (UINT8id_5 == 0)) {
                        INTid_2 = edit_local_value(c, @"
        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]
        ", IDXid_7, IDXid_7
                                        , 0, "conductivity", ref FLOating_POINTid_29);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Only an exact zero is rejected here, because conductivity times area is
                        // the divisor.
                        if (FLOating_POINTid_29 == 0.0) {
                            INTid_2 = get_acknowledgement(c, @"
        You entered zero as conductivity value. Calculation can not be done. Method will abort!
        "
                                           , IDXid_7, iIDXid_8
                                           , 0);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            UINT8id_5 = 1;
                        }




                        if (UINT8id_5 == 0) {
                            // Conductivity is the reciprocal of resistivity, so resistance is
                            // length divided by (conductivity × area). For example, 10 m / (56 ×
                            // 0.5) = 0.357 Ω.
                            id_27 = FLOating_POINTid_23 / (FLOating_POINTid_29 * FLOating_POINTid_22);
                        }

                    }

                    // Nautic
                } else if ((UINT8id_19 == 2) && (UINT8id_5 == 0)) {
                    // read user made selection
                    INTid_2 = select_from_menu(c, @"How do you want to input your cable dimension?
        ", IDXid_7, iIDXid_8
                                    , 0, @"by AWG;by profile;by diameter;Abort wizard
        "
                                    , ref UINT8id_3);


                    // RBC
                    if (INTid_2 != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // The US-unit path collects the same size modes as the metric path. It then
                    // converts the input to a radius in inches before working out an area in mm².
                    switch (UINT8id_3) {
                        // selection variable to by AWG
                        case 1:
                            FLOating_POINTid_35 = 1.0F;
                            break;
                        // selection variable to by PROFILE
                        case 2:
                            FLOating_POINTid_35 = 2.0F;
                            break;
                        // selection variable to by DIAMETER
                        case 3:
                            FLOating_POINTid_35 = 3.0F;
                            break;
                        // cancel method
                        case 4:
                            UINT8id_5 = 1;
                            break;
                        default:
                            break;
                    }




                    if ((FLOating_POINTid_35 == 2.0F) && (UINT8id_5 == 0)) {
                        INTid_2 = edit_local_value(c, @"
        Enter the profile of the wires in [in^2]:
        "
                                        , IDXid_7, IDXid_7
                                        , 0, "cable_area_nautic", ref FLOating_POINTid_20);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Zero and negative profiles are rejected before the square root, because
                        // a zero or negative radius cannot yield a valid area.
                        if (FLOating_POINTid_20 <= 0.0) {
                            INTid_2 = get_acknowledgement(c, @"
        You entered zero as cable profile value. Calculation can not be done. Method will abort!
        "
                                           , IDXid_7, iIDXid_8
                                           , 0);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            UINT8id_5 = 1;
                        } else {
                            // Dividing the area in in² by pi gives the radius squared. The square
                            // root below then gives the radius in inches.
                            FLOating_POINTid_34 = FLOating_POINTid_20 / 3.1415F;

                            FLOating_POINTid_33 = 2.0F;
                            // This is a Newton iteration for the square root. It runs 21 passes
                            // from a starting value of 2.0, which is enough to converge for
                            // wire-sized values. For example, 0.001 in² / 3.1415 = 0.000318, which
                            // gives a radius of about 0.01784 in.
                            for (INTid_2 = 0; INTid_2 <= 20; INTid_2++) {
                                FLOating_POINTid_33 = 0.5F * ((FLOating_POINTid_34 / FLOating_POINTid_33) + FLOating_POINTid_33);
                            }
                            FLOating_POINTid_31 = FLOating_POINTid_33;
                        }




                    } else if ((FLOating_POINTid_35 == 1.0F) && (UINT8id_5 == 0)) {
                        // select wire size from awt table
                        INTid_2 = select_from_menu(c, @"
        Select your cabel size from the AWT Table:
        ", IDXid_7, iIDXid_8
                                        , 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref UINT8id_3);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // For AWG the area is taken straight from the mm² table, and the in-to-mm
                        // conversion below is skipped.
                        switch (UINT8id_3) {
                            case 1:
                                FLOating_POINTid_22 = 0.523F;
                                break;
                            case 2:
                                FLOating_POINTid_22 = 0.382F;
                                break;
                            case 3:
                                FLOating_POINTid_22 = 0.201F;
                                break;
                            case 4:
                                FLOating_POINTid_22 = 0.155F;
                                break;
                            case 5:
                                FLOating_POINTid_22 = 0.087F;
                                break;
                            case 6:
                                FLOating_POINTid_22 = 0.057F;
                                break;
                            default:
                                break;
                        }


                    } else if ((FLOating_POINTid_35 == 3.0F) && (UINT8id_5 == 0)) {
                        // renter cable diameter
                        INTid_2 = edit_local_value(c, @"
        Enter the diameter of the wires in [in]:
        ", IDXid_7, IDXid_7
                                        , 0, "cable_diameter_nautic", ref FLOating_POINTid_30);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        if (FLOating_POINTid_30 <= 0.0) {
                            INTid_2 = get_acknowledgement(c, @"
        You entered zero as cable diameter value. Calculation can not be done. Method will abort!
        "
                                           , IDXid_7, iIDXid_8
                                           , 0);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                            UINT8id_5 = 1;
                        }

                        // The diameter is halved to a radius in inches, to be converted to mm on
                        // the next step.
                        FLOating_POINTid_31 = FLOating_POINTid_30 / 2.0F;
                    }

                    // Only the profile and diameter inputs need their inch radius converted. AWG
                    // already supplies the area in mm².
                    if (FLOating_POINTid_35 != 1.0F) {
                        // There are 25.4 mm per inch, so a 0.01784 in radius becomes 0.453 mm,
                        // which gives an area of 0.645 mm².
                        FLOating_POINTid_32 = FLOating_POINTid_31 * 25.4F;
                        FLOating_POINTid_22 = FLOating_POINTid_32 * FLOating_POINTid_32 * 3.1415F;
                    }


                    if (UINT8id_5 == 0) {
                        INTid_2 = edit_local_value(c, @"
        Enter the cable length in [ft] (one way):
        ", IDXid_7, IDXid_7
                                        , 0, "cable_length_nautic", ref FLOating_POINTid_24);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Feet are converted to metres, because all of the resistivity constants
                        // are per metre. For example, 100 ft becomes 30.48 m.
                        FLOating_POINTid_23 = FLOating_POINTid_24 * 0.3048F;
                    }


                    // calculate with resistivity for copper @ 20°C (68°F)
                    if ((UINT8id_18 == 1) && (UINT8id_5 == 0)) {
                        // From this point the formulas are the same as in the metric path, because
                        // length and area are now in metres and mm².
                        id_27 = FLOating_POINTid_23 * 0.01786F / FLOating_POINTid_22;


                        // calculate with resistivity for silver @ 20°C (68°F)
                    } else if ((UINT8id_18 == 2) && (UINT8id_5 == 0)) {
                        id_27 = FLOating_POINTid_23 * 0.016F / FLOating_POINTid_22;


                        // calculate with resistivity constant
                    } else if ((UINT8id_18 == 3) && (UINT8id_5 == 0)) {
                        INTid_2 = edit_local_value(c, @"
        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]
        ", IDXid_7, IDXid_7
                                        , 0, "resistivity", ref FLOating_POINTid_28);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // The typed resistivity is still expected in ohm·mm²/m, even in the
                        // US-unit path.
                        id_27 = (FLOating_POINTid_23 * FLOating_POINTid_28) / (FLOating_POINTid_22);

                        // calculate with conductivity constant
                        // check provided input also, prevent from deviding by zero
                    } else if ((UINT8id_18 == 4) && (UINT8id_5 == 0)) {
                        INTid_2 = edit_local_value(c, @"
        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]
        ", IDXid_7, IDXid_7
                                        , 0, "conductivity", ref FLOating_POINTid_29);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // Only an exact zero is rejected here, because conductivity times area is
                        // the divisor.
                        if (FLOating_POINTid_29 == 0.0) {
                            INTid_2 = get_acknowledgement(c, @"
        You entered zero as conductivity value. Calculation can not be done. Method will abort!
        "
                                           , IDXid_7, iIDXid_8
                                           , 0);


                            // RBC
                            if (INTid_2 != 0)
                                method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                            UINT8id_5 = 1;
                        }




                        if (UINT8id_5 == 0) {
                            // Conductivity is the reciprocal of resistivity, so resistance is
                            // length divided by (conductivity × area).
                            id_27 = FLOating_POINTid_23 / (FLOating_POINTid_29 * FLOating_POINTid_22);
                        }

                    }
                }
                // end nautic


                if (UINT8id_5 == 0) {
                    // multiply with two wires and two way, two time one way
                    FLOating_POINTid_23 = id_27 * 2.0F;
                    // Add 0.0005 ohm for wire resistance that is in the chips assumed
                    FLOating_POINTid_23 = FLOating_POINTid_23 + 0.0005F;
                    // send message
                    INTid_2 = get_acknowledgement(c, @"
        The wire resistance is " + __ddc__ToString(FLOating_POINTid_23, "") + @" Ohm (for the loop).
        "
                                   , IDXid_7, iIDXid_8
                                   , 0);


                    // 30 Ω is the largest compensation value offered for download. A result of
                    // exactly 30 Ω still goes through the normal path. For example, 0.3572 Ω one
                    // way gives a loop of 0.7149 Ω.
                    if (FLOating_POINTid_23 <= 30.0) {
                        // send message
                        INTid_2 = select_from_menu(c, @"
        Do you like to send this value to the device as two wire compensation value?
        ", IDXid_7, iIDXid_8
                                        , 0, @"Yes;No
        ", ref UINT8id_3);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        switch (UINT8id_3) {
                            // download value 
                            case 1:
                                // The item id selects the compensation parameter, and member 0
                                // addresses the item itself rather than a record member.
                                iINTDXid_10[0] = __ddc__item_id(0x26e); // __CALCULATED_TWO_CONDUCTOR_COMPENSATION
                                iMDXid_14[0] = 0;
                                // put_float_value only stages the value. send_all_values then
                                // transmits every staged change to the device.
                                INTid_2 = put_float_value(c, iINTDXid_10[0], iMDXid_14[0], FLOating_POINTid_23);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                INTid_2 = send_all_values(c);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                break;
                            // close, do not download value
                            case 2:
                                break;
                        }


                        // max wire resistance calculated 
                    } else {
                        // ask if user will download max value to device 
                        INTid_2 = select_from_menu(c, @"
        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.", IDXid_7, iIDXid_8
                                        , 0, @"Yes;No
        ", ref UINT8id_3);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                        // The value is clamped before the user answers, so a Yes downloads exactly
                        // 30 Ω and not the calculated value.
                        FLOating_POINTid_23 = 30.0F;

                        switch (UINT8id_3) {
                            // download value 
                            case 1:
                                iINTDXid_10[0] = __ddc__item_id(0x26e); // __CALCULATED_TWO_CONDUCTOR_COMPENSATION
                                iMDXid_14[0] = 0;
                                // The device receives the clamped 30 Ω here, not the calculated
                                // loop resistance.
                                INTid_2 = put_float_value(c, iINTDXid_10[0], iMDXid_14[0], FLOating_POINTid_23);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                INTid_2 = send_all_values(c);


                                // RBC
                                if (INTid_2 != 0)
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
                    if (UINT8id_6 != 0) {
                        // ask if block should be set back
                        INTid_2 = select_from_menu(c, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        "
                                        , IDXid_7, iIDXid_8
                                        , 0, "Yes;No", ref UINT8id_3);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // An answer of No sets the abort flag. That causes discard_on_exit and the
                        // abort message to run even though the compensation value may already have
                        // been sent.
                        switch (UINT8id_3) {
                            // send target mode back
                            case 1:
                                // display Please wait Message
                                INTid_2 = display_message(c, @"
        Reading actual mode....
        "
                                                , IDXid_7, iIDXid_8
                                                , 0);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // read block mode
                                iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                // The actual mode is read into UINT8id_3, which reuses the
                                // menu-answer variable. The Yes answer has already been consumed
                                // by the switch, so this is harmless.
                                iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                INTid_2 = get_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], ref UINT8id_3);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                UINT8id_3 &= 0xff;


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // if actual mode is not AUTO
                                if (UINT8id_3 != 0x8) {
                                    // set block back to auto mode
                                    iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                    iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET); // target
                                    // Writing the target only changes the local value. The
                                    // send_value call below is what transmits it to the device.
                                    INTid_2 = put_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], 0x8);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                    INTid_2 = display_message(c, @"
        Sending auto mode to device...
        "
                                                   , IDXid_7, iIDXid_8
                                                   , 0);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // Send Target Mode
                                    INTid_2 = send_value(c, iINTDXid_10[0], iMDXid_14[0]);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // check auto mode
                                    INT16id_4 = 0;

                                    // wait until r/w is done
                                    do {
                                        ++INT16id_4;

                                        // read block mode
                                        iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                        iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                        // The value is re-read from the device on each pass, so
                                        // the comparison sees the new mode and not the cached one.
                                        INTid_2 = read_value(c, iINTDXid_10[0], iMDXid_14[0]);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        // The mode is read into a 32-bit variable here, so it is
                                        // masked before being compared.
                                        INTid_2 = get_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], ref UNSIGNED32id_11);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                        UNSIGNED32id_11 &= 0xff;

                                        INTid_2 = delayfor(c, 1, @"Checking device...
        "
                                                    , IDXid_7, iIDXid_8
                                                    , 0);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    } while ((UNSIGNED32id_11 != 0x8) && (INT16id_4 < 0xf));

                                    // A timeout here sets the abort flag. That flag drives the
                                    // "completed with errors" message in the else branch below.
                                    if (INT16id_4 == 0xf) {
                                        // inform about error
                                        INTid_2 = get_acknowledgement(c, @"Error:
        Block does not change to auto mode.
        Routine will abort....", IDXid_7, iIDXid_8
                                                       , 0);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                        // This flag is cleared again in the else branch below, so
                                        // a timeout while restoring auto mode does not lead to the
                                        // abort handling.
                                        UINT8id_5 = 1;
                                    } else {
                                        // inform about success
                                        INTid_2 = get_acknowledgement(c, @"Completed:
        Block is set to auto mode.
        "
                                                       , IDXid_7, iIDXid_8
                                                       , 0);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }  // block is already in AUTO mode
                                else {
                                    // This branch does not check the status of the call.
                                    INTid_2 = get_acknowledgement(c, @"Completed:
        Block was already in auto mode.
        "
                                                   , IDXid_7, iIDXid_8
                                                   , 0);
                                }
                                break;
                            // No, the user do not want to change the block mode
                            // cancel method at this point
                            case 2:
                                // Declining the restore prompt has the same effect as a failed
                                // restore. It produces the "completed with errors" message below.
                                UINT8id_5 = 1;
                                break;
                            default:
                                break;
                        }
                    }


                    // method successfully completed
                    if (UINT8id_5 == 0) {
                        // inform about success
                        INTid_2 = get_acknowledgement(c, @"------------------------------------------------------------
         Method successfully completed!
        ------------------------------------------------------------
        "
                                       , IDXid_7, iIDXid_8
                                       , 0);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                    } else {
                        // block was not set back to auto mode
                        UINT8id_5 = 0;
                        // The abort flag was cleared just above, so the abort block that follows
                        // does not run. This means discard_on_exit is not called after values have
                        // been sent.
                        INTid_2 = get_acknowledgement(c, @"------------------------------------------------------------
         Method completed with errors!
         Device did not chance to auto mode
        ------------------------------------------------------------
        "
                                       , IDXid_7, iIDXid_8
                                       , 0);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                }


                // if method was aborted
                if (UINT8id_5 != 0) {
                    // reset buffer to abort method
                    discard_on_exit(c);

                    // RBC
                    if (INTid_2 != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                    // inform about abort
                    INTid_2 = get_acknowledgement(c, @"------------------------------------------------------------
         Method aborted! No data within the device was modified.
        ------------------------------------------------------------
        "
                                   , IDXid_7, iIDXid_8
                                   , 0);


                    // RBC
                    if (INTid_2 != 0)
                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                    // change target mode back
                    if (UINT8id_6 != 0) {
                        // ask if block should be set back
                        INTid_2 = select_from_menu(c, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        "
                                        , IDXid_7, iIDXid_8
                                        , 0, "Yes;No", ref UINT8id_3);


                        // RBC
                        if (INTid_2 != 0)
                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                        // This is the same restore sequence as in the success path. It applies
                        // when the wizard stopped early after the block had been taken out of
                        // service.
                        switch (UINT8id_3) {
                            // send target mode back
                            case 1:
                                // display Please wait Message
                                INTid_2 = display_message(c, @"
        Reading actual mode....
        "
                                                , IDXid_7, iIDXid_8
                                                , 0);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // read block mode
                                iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                // The actual mode is read into UINT8id_3, which reuses the
                                // menu-answer variable. The Yes answer has already been consumed
                                // by the switch, so this is harmless.
                                iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                INTid_2 = get_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], ref UINT8id_3);


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                UINT8id_3 &= 0xff;


                                // RBC
                                if (INTid_2 != 0)
                                    method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                // if actual mode is not AUTO
                                if (UINT8id_3 != 0x8) {
                                    // set block back to auto mode
                                    iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                    iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET); // target
                                    // Writing the target only changes the local value. The
                                    // send_value call below is what transmits it to the device.
                                    INTid_2 = put_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], 0x8);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                    INTid_2 = display_message(c, @"
        Sending auto mode to device...
        "
                                                   , IDXid_7, iIDXid_8
                                                   , 0);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // Send Target Mode
                                    INTid_2 = send_value(c, iINTDXid_10[0], iMDXid_14[0]);


                                    // RBC
                                    if (INTid_2 != 0)
                                        method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                    // check auto mode
                                    INT16id_4 = 0;

                                    // wait until r/w is done
                                    do {
                                        ++INT16id_4;

                                        // read block mode
                                        iINTDXid_10[0] = __ddc__item_id(0xc7); // block_a
                                        iMDXid_14[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL); // actual
                                        // The value is re-read from the device on each pass, so
                                        // the comparison sees the new mode and not the cached one.
                                        INTid_2 = read_value(c, iINTDXid_10[0], iMDXid_14[0]);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        // The mode is read into a 32-bit variable here, so it is
                                        // masked before being compared.
                                        INTid_2 = get_unsigned_value(c, iINTDXid_10[0], iMDXid_14[0], ref UNSIGNED32id_11);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");

                                        // DD I_O_BBV1 Types::Target_Mode_BBV1 
                                        UNSIGNED32id_11 &= 0xff;

                                        INTid_2 = delayfor(c, 1, @"Checking device...
        "
                                                    , IDXid_7, iIDXid_8
                                                    , 0);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    } while ((UNSIGNED32id_11 != 0x8) && (INT16id_4 < 0xf));

                                    // After the abort path has run, the flag set on failure here
                                    // is no longer checked.
                                    if (INT16id_4 == 0xf) {
                                        // inform about error
                                        INTid_2 = get_acknowledgement(c, @"Error:
        Block does not change to auto mode.
        Routine will abort....", IDXid_7, iIDXid_8
                                                       , 0);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");


                                        UINT8id_5 = 1;
                                    } else {
                                        // inform about success
                                        INTid_2 = get_acknowledgement(c, @"Completed:
        Block is set to auto mode.
        "
                                                       , IDXid_7, iIDXid_8
                                                       , 0);


                                        // RBC
                                        if (INTid_2 != 0)
                                            method_abort(c, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }  // block is already in AUTO mode
                                else {
                                    // This branch does not check the status of the call.
                                    INTid_2 = get_acknowledgement(c, @"Completed:
        Block was already in auto mode.
        "
                                                   , IDXid_7, iIDXid_8
                                                   , 0);
                                }
                                break;
                            // No, the user do not want to change the block mode
                            // cancel method at this point
                            case 2:
                                UINT8id_5 = 1;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (ThreadAbortException TADe) {
                // Without ResetAbort the runtime would raise the ThreadAbortException again at the
                // end of this catch block. Resetting it lets the code after finally run and report
                // the abort as an ordinary exception.
                Thread.ResetAbort();
                c.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + TADe.Message);
            }
            catch (Exception E) {
                // Any other exception is reported through the device interaction and marks the
                // method as aborted.
                c.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + E.Message);

            } finally {
                // This runs on every path, including aborts, so the method context is always
                // closed.
                c.TerminateMethod();
            }
            // The abort is rethrown only after TerminateMethod has run, so callers see a failure
            // after the cleanup has finished.
            if (c.m_Aborting) {
                throw new Exception("Method Aborted !!!");
            }
        }        
    }
}
