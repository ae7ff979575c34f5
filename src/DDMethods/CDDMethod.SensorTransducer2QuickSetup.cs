/*
 * Runs an interactive quick-setup wizard for a sensor transducer block. It reads item 744 to
 * choose the sensor-1 or sensor-2 menus, offers to set the block out of service, then asks for
 * measurement type, primary value type, unit, sensor, wiring, coefficients, offset and mains
 * frequency. Most choices stay in locals and are written with put_unsigned_value and
 * put_float_value only after the user agrees to download; send_all_values then pushes them. Each
 * later stage checks one cancel flag. Once it is set, pending changes are dropped with
 * discard_on_exit and the user may restore auto mode. A nonzero builtin status leads to
 * method_abort.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using OnOffl = global::Types.eOnOfflineIdx;

//! @brief This namespace contains Device specific source for DD Methods.
namespace DeviceDriver
{
    namespace DDMethods
    {
        //! @brief The class implements the DD Method visualisation and local system interface for the device.
        public partial class CDDMethod
        {
            /// <summary>
            /// Entry point that the attribute computation calls to run the wizard. Every builtin
            /// receives the context c. Any exception caught in the try is turned into an error
            /// message, and after cleanup into a new exception, so the caller sees either a normal
            /// return or an exception carrying "Method Aborted !!!". The attr and OnOffl arguments
            /// are used only to build the context.
            /// </summary>
            internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, OnOffl OnOffl)
            {
                // The cast and the context construction sit before the try. If me is not a
                // CProducerConsumer, InvalidCastException goes straight to the caller, and neither
                // the catch handlers nor TerminateMethod in the finally run for it.
                CProducerConsumer me_ = (CProducerConsumer)me;
                // The context carries the method's qualified name. The same name is repeated in
                // the error text of both catch blocks, so a rename must change all three places.
                CDDMethodContext c = new CDDMethodContext(me_, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
                try
                {
                    // l_bFlag holds every menu answer and also the mode reads, so each switch sees
                    // only the latest answer. A value from one menu must be copied to its own
                    // local before the next select_from_menu overwrites it.
                    byte l_bFlag = 0;
                    int l_iStatus = 0;
                    // l_iWasAuto records that this run took the Yes branch of the out-of-service
                    // offer at the start. It decides whether the return-to-auto prompt appears,
                    // both after a download and in the cancel block.
                    byte l_iWasAuto = 0;
                    short l_iLoopCount = 0;
                    // l_iCancel is the single abort flag: 0 lets the next stage run, and 1 skips
                    // each remaining stage up to the cancel block at the end. An Abort wizard
                    // entry, a declined out-of-service offer, a declined download or an
                    // out-of-service timeout sets it.
                    byte l_iCancel = 0;
                    byte l_bMeasurementType = 0;
                    // The builtins take id lists as one-element arrays. item_id1 and member_id1
                    // are set to 0 and never assigned again here; they serve prompts that name no
                    // device variable. item_id2 and member_id2 are reloaded before each device
                    // access.
                    uint[] item_id1 = new uint[1];
                    uint[] member_id1 = new uint[1];
                    uint[] item_id2 = new uint[1];
                    uint[] member_id2 = new uint[1];
                    uint unitItemId = 0;
                    uint unitMemberId = 0;
                    // actualMode receives the polled mode in all three wait loops. It is a uint,
                    // so the low byte can be masked off a wider read.
                    uint actualMode = 0;
                    byte l_bSelectedSensor = 0;
                    byte l_bSelectedConnectionType = 0;
                    // l_bSelectedPV is the primary value code that the download writes to item
                    // 696. It stays 0 when no PV menu runs, which is the case for No Measurement.
                    ushort l_bSelectedPV = 0;
                    ushort l_bUnit = 0;
                    ushort l_bSelectedUnit = 0;
                    // Sensor type code written to the device, not only for an RTD. It also holds
                    // thermocouple, millivolt, ohm and no-sensor codes. The default 128 is the
                    // code the RTD menu assigns to Pt100 IEC.
                    ushort l_bSensorCode = 0;
                    // l_iUnitCode is a uint copy of l_bUnit for get_status_string, and l_sUnitText
                    // receives that unit's text for the offset prompts. The 256-element buffer
                    // matches the length argument passed with it.
                    uint l_iUnitCode = 0;
                    sbyte[] l_sUnitText = new sbyte[256];
                    // The offset bounds are set per unit just before the offset prompt and are
                    // used both in the prompt text and in the range test.
                    float l_fOffsetMin = 0.0F;
                    float l_fOffsetMax = 0.0F;
                    float l_fOffset = 0.0F;
                    float l_f2WireComp = 0.0F;
                    float l_fCVDR0 = 0.0F;
                    float l_fCVDA = 0.0F;
                    float l_fCVDB = 0.0F;
                    float l_fCVDC = 0.0F;
                    float l_fPolyCopperR0 = 0.0F;
                    float l_fPolyCopperA = 0.0F;
                    float l_fPolyCopperB = 0.0F;
                    float l_fPolyCopperC = 0.0F;
                    float l_fPolyNickelR0 = 0.0F;
                    float l_fPolyNickelA = 0.0F;
                    float l_fPolyNickelB = 0.0F;
                    float l_fPolyNickelC = 0.0F;
                    // Alpha, Delta and Beta are used only on the second Callendar-Van Dusen entry
                    // form, where they are turned into A, B and C. They are never written to the
                    // device themselves.
                    float l_flAlpha = 0.0F;
                    float l_flDelta = 0.0F;
                    float l_flBeta = 0.0F;
                    float l_fRangeMax = 0.0F;
                    float l_fRangeMin = 0.0F;
                    // l_bDownload is set by the final Yes/No menu and is the only gate on writing
                    // the collected settings and calling send_all_values.
                    byte l_bDownload = 0;
                    byte l_bTransducerNumber = 0;
                    item_id1[0] = 0;
                    member_id1[0] = 0;
                    l_iWasAuto = 0;
                    l_iCancel = 0;
                    // These defaults are used when a stage does not assign its value. Unit 1001 is
                    // the Celsius code from the temperature unit menu, and connection type 3 is
                    // what the wiring menus use for 3-wire. A thermocouple or millivolt run never
                    // asks for wiring, so it downloads connection type 3.
                    l_bUnit = 1001;
                    l_bSelectedPV = 0;
                    l_bSensorCode = 128;
                    l_bSelectedConnectionType = 3;
                    l_fOffset = 0.0F;
                    l_f2WireComp = 0.0F;
                    l_bDownload = 0;
                    // Reads item 744 into l_bTransducerNumber. The value is shown in the welcome
                    // text and is later compared with 1: a value of 1 selects the SV1-first PV
                    // menu and allows 4-wire, and any other value selects the SV2-first menu and
                    // 2- or 3-wire only. No read_value precedes this read, unlike the polling
                    // loops below.
                    item_id2[0] = __ddc__item_id(744);
                    member_id2[0] = 0;
                    l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref l_bTransducerNumber);
                    if (l_iStatus != 0)
                    {
                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The welcome prompt is built by concatenation. __ddc__ToString formats the
                    // byte with an empty format string, and only an acknowledgement is expected
                    // back.
                    l_iStatus = get_acknowledgement(c, "Welcome to the setup wizard. This wizard will guide you through the configuration process of the sensor transducer block " + __ddc__ToString(l_bTransducerNumber, "") + ".\r\n        ", item_id1, member_id1, 0);
                    if (l_iStatus != 0)
                    {
                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Reads the ACTUAL member of item 208 and compares it with 128, the value the
                    // code writes to TARGET when the user agrees to out-of-service mode. A block
                    // already at 128 skips the whole offer and leaves l_iWasAuto at 0, so no
                    // return-to-auto prompt appears at the end.
                    item_id2[0] = __ddc__item_id(208);
                    member_id2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref l_bFlag);
                    if (l_iStatus != 0)
                    {
                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    l_bFlag = (byte)(0xFF & l_bFlag);
                    if (l_iStatus != 0)
                    {
                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    if (l_bFlag != 128)
                    {
                        // The Yes/No answer arrives in l_bFlag as 1 or 2, matching the case labels
                        // below. Any other value runs neither case, so the wizard continues with
                        // l_iCancel and l_iWasAuto both still 0 and no mode change.
                        l_iStatus = select_from_menu(c, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", item_id1, member_id1, 0, "Yes;No", ref l_bFlag);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (l_bFlag)
                        {
                            case 1:
                            {
                                // The mode is read again after the question, so a change made
                                // while the question was open is seen before TARGET is written.
                                l_iStatus = display_message(c, "\r\n        Reading actual mode....\r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(208);
                                member_id2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_bFlag = (byte)(0xFF & l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if (l_bFlag != 128)
                                {
                                    item_id2[0] = __ddc__item_id(208);
                                    member_id2[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // Puts 128 into the TARGET member of item 208. The send_value
                                    // below transmits this single item straight away, apart from
                                    // the settings download at the end.
                                    l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], 128u);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_iStatus = display_message(c, "Sending OOS mode to device...\r\n        ", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // send_value uses the same item_id2 and member_id2 that were
                                    // just loaded for TARGET. The ids must not be reassigned
                                    // between the put and the send.
                                    l_iStatus = send_value(c, item_id2[0], member_id2[0]);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Polls up to 15 times. Each pass calls read_value to fetch
                                    // ACTUAL from the device, copies it with get_unsigned_value
                                    // and waits with delayfor. The loop stops early once the low
                                    // byte equals 128.
                                    l_iLoopCount = 0;
                                    do
                                    {
                                        l_iLoopCount = (short)(l_iLoopCount + 1);
                                        item_id2[0] = __ddc__item_id(208);
                                        member_id2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        l_iStatus = read_value(c, item_id2[0], member_id2[0]);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref actualMode);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // Keeps only the low byte of the mode. For example, a read
                                        // of 0x0180 leaves 0x80, which is 128 and ends the loop.
                                        actualMode = 0xFF & actualMode;
                                        // delayfor shows "Checking device..." while it waits. Its
                                        // first argument, 1, sets the length of each wait, so the
                                        // 15-pass limit bounds the total wait to 15 such delays.
                                        l_iStatus = delayfor(c, 1, "Checking device...\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    while (actualMode != 128 && l_iLoopCount < 15);
                                    // Failure is judged from the pass counter. Reaching 15 sets
                                    // l_iCancel, so every later stage is skipped and the cancel
                                    // block at the end runs.
                                    if (l_iLoopCount == 15)
                                    {
                                        l_iStatus = get_acknowledgement(c, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_iCancel = 1;
                                    }
                                    else
                                    {
                                        // Reached when the loop ended early because ACTUAL showed
                                        // 128.
                                        l_iStatus = get_acknowledgement(c, "Completed:\r\n        Block is set to out of service mode.\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the second read already shows 128, for example
                                    // when the mode changed while the Yes/No question was open.
                                    l_iStatus = get_acknowledgement(c, "Completed:\r\n        Block was already in out of service mode.\r\n        ", item_id1, member_id1, 0);
                                }
                                // Set on each Yes path, including a timeout, so the cancel block
                                // still offers to restore auto mode after a failed change.
                                l_iWasAuto = 1;
                                break;
                            }

                            case 2:
                            {
                                // Declining out-of-service mode cancels before any setting is
                                // collected. l_iWasAuto stays 0, so the cancel block asks about no
                                // mode restore.
                                l_iCancel = 1;
                                break;
                            }
                        }
                    }
                    // Each stage below starts with a test of l_iCancel, so one Abort choice passes
                    // straight through to the cancel block at the end.
                    if (l_iCancel == 0)
                    {
                        item_id2[0] = 0;
                        // Menu positions map one to one onto l_bMeasurementType: 1 temperature, 2
                        // millivolt, 3 resistance, 4 no sensor, and 5 cancels. An unmatched answer
                        // leaves the type at 0. That still runs the PV, offset, frequency and
                        // download stages with the default codes, but skips every sensor stage.
                        l_iStatus = select_from_menu(c, "Select type of measurement:\r\n        ", item_id2, member_id2, 0, "Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard\r\n        ", ref l_bFlag);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (l_bFlag)
                        {
                            case 1:
                            {
                                l_bMeasurementType = 1;
                                break;
                            }

                            case 2:
                            {
                                l_bMeasurementType = 2;
                                break;
                            }

                            case 3:
                            {
                                l_bMeasurementType = 3;
                                break;
                            }

                            case 4:
                            {
                                l_bMeasurementType = 4;
                                break;
                            }

                            case 5:
                            {
                                l_iCancel = 1;
                                break;
                            }
                        }
                    }
                    // No Measurement skips the primary value menu, and l_bSelectedPV stays 0. For
                    // type 4 the download stops after the sensor code, so the PV value is not
                    // written either.
                    if (l_iCancel == 0 && l_bMeasurementType != 4)
                    {
                        // Both PV menus map positions to the same codes: 1 gives 0, 2 gives 1, 3
                        // gives 128, 4 gives 192, 5 gives 193, 6 gives 220 and 7 gives 222; 8
                        // cancels. Only the labels swap SV1 and SV2, so picking "SV2" on a non-1
                        // block writes 0, the same code as "SV1" on block 1.
                        if (l_bTransducerNumber == 1)
                        {
                            l_iStatus = select_from_menu(c, "\r\n        Select Primary value type:\r\n        ", item_id2, member_id2, 0, "PV = Sensor value 1 (SV1);PV = Sensor value 2 (SV2);PV = Sensor value 1 - sensor value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) redundancy;PV = Sensor value 1 (OR sensor value 2);PV = Sensor value 1 (sensor value 2 IF (sensor value 1 > threshold) );Abort wizard\r\n        ", ref l_bFlag);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // This switch has no default branch. An answer outside 1 to 8 keeps
                            // l_bSelectedPV at 0 and does not cancel.
                            switch (l_bFlag)
                            {
                                case 1:
                                {
                                    l_bSelectedPV = 0;
                                    break;
                                }

                                case 2:
                                {
                                    l_bSelectedPV = 1;
                                    break;
                                }

                                case 3:
                                {
                                    l_bSelectedPV = 128;
                                    break;
                                }

                                case 4:
                                {
                                    l_bSelectedPV = 192;
                                    break;
                                }

                                case 5:
                                {
                                    l_bSelectedPV = 193;
                                    break;
                                }

                                case 6:
                                {
                                    l_bSelectedPV = 220;
                                    break;
                                }

                                case 7:
                                {
                                    l_bSelectedPV = 222;
                                    break;
                                }

                                case 8:
                                {
                                    l_iCancel = 1;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Any transducer number other than 1 gets this SV2-first menu, not
                            // just 2.
                            l_iStatus = select_from_menu(c, "\r\n        Select Primary value type:\r\n        ", item_id2, member_id2, 0, "PV = Sensor value 2 (SV2);PV = Sensor value 1 (SV1);PV = Sensor value 2 - sensor value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) redundancy;PV = Sensor value 2 (OR sensor value 1);PV = Sensor value 2 (sensor value 1 IF (sensor value 2 > threshold) );Abort wizard\r\n        ", ref l_bFlag);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (l_bFlag)
                            {
                                case 1:
                                {
                                    l_bSelectedPV = 0;
                                    break;
                                }

                                case 2:
                                {
                                    l_bSelectedPV = 1;
                                    break;
                                }

                                case 3:
                                {
                                    l_bSelectedPV = 128;
                                    break;
                                }

                                case 4:
                                {
                                    l_bSelectedPV = 192;
                                    break;
                                }

                                case 5:
                                {
                                    l_bSelectedPV = 193;
                                    break;
                                }

                                case 6:
                                {
                                    l_bSelectedPV = 220;
                                    break;
                                }

                                case 7:
                                {
                                    l_bSelectedPV = 222;
                                    break;
                                }

                                case 8:
                                {
                                    l_iCancel = 1;
                                    break;
                                }
                            }
                        }
                    }
                    // Only code 222, position 7 in either PV menu, needs a threshold.
                    // edit_device_value lets the user edit item 700 directly. The value is not
                    // copied into a local and is not part of the download writes.
                    if (l_bSelectedPV == 222 && l_iCancel == 0)
                    {
                        item_id2[0] = __ddc__item_id(700);
                        member_id2[0] = 0;
                        l_iStatus = edit_device_value(c, "\r\n        You have selected a distributed primary value type,\r\n        Enter the threshold value for switching to sensor 2:\r\n        ", item_id2, member_id2, 1, item_id2[0], member_id2[0]);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // Temperature path: the unit comes first, then RTD or thermocouple, then for
                    // an RTD the wiring, the 2-wire compensation, the RTD type and any custom
                    // coefficients.
                    if (l_bMeasurementType == 1 && l_iCancel == 0)
                    {
                        l_iStatus = select_from_menu(c, "Select unit: (primary value unit & sensor value unit) \r\n        ", item_id2, member_id2, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Percentage (%);Abort wizard\r\n        ", ref l_bFlag);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Unit codes by menu position: Celsius 1001, Fahrenheit 1002, Rankine
                        // 1003, Kelvin 1000 and percent 1342. The millivolt and resistance paths
                        // use the same 1342 for percent. Here a default branch cancels on any
                        // other answer, including the Abort entry.
                        switch (l_bFlag)
                        {
                            case 1:
                            {
                                l_bUnit = 1001;
                                break;
                            }

                            case 2:
                            {
                                l_bUnit = 1002;
                                break;
                            }

                            case 3:
                            {
                                l_bUnit = 1003;
                                break;
                            }

                            case 4:
                            {
                                l_bUnit = 1000;
                                break;
                            }

                            case 5:
                            {
                                l_bUnit = 1342;
                                break;
                            }

                            default:
                            {
                                l_iCancel = 1;
                                break;
                            }
                        }
                        // The sensor kind is asked only if the unit choice did not cancel. After a
                        // cancel, l_bSelectedSensor stays 0 and neither sensor branch below runs.
                        if (l_iCancel == 0)
                        {
                            l_iStatus = select_from_menu(c, "Select type of sensor:\r\n        ", item_id2, member_id2, 0, "Resistance temperature detector (RTD);Thermocouple (TC);Abort wizard\r\n        ", ref l_bFlag);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (l_bFlag)
                            {
                                case 1:
                                {
                                    l_bSelectedSensor = 1;
                                    break;
                                }

                                case 2:
                                {
                                    l_bSelectedSensor = 2;
                                    break;
                                }

                                default:
                                {
                                    l_iCancel = 1;
                                    break;
                                }
                            }
                        }
                        // RTD branch. Wiring options depend on the transducer number: block 1 may
                        // choose 4-wire, and others only 2- or 3-wire. Each side shows a caution
                        // about combining 4-wire on sensor 1 with a resistive sensor 2.
                        if (l_bSelectedSensor == 1)
                        {
                            if (l_bTransducerNumber == 1)
                            {
                                // Connection codes equal the wire count: positions 1, 2 and 3 give
                                // 2, 3 and 4. The default branch cancels on the Abort entry or any
                                // other answer.
                                l_iStatus = select_from_menu(c, "Select type of sensor connection:\r\n        ", item_id2, member_id2, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (l_bFlag)
                                {
                                    case 1:
                                    {
                                        l_bSelectedConnectionType = 2;
                                        break;
                                    }

                                    case 2:
                                    {
                                        l_bSelectedConnectionType = 3;
                                        break;
                                    }

                                    case 3:
                                    {
                                        l_bSelectedConnectionType = 4;
                                        break;
                                    }

                                    default:
                                    {
                                        l_iCancel = 1;
                                        break;
                                    }
                                }
                                // On block 1 the 4-wire caution appears only for 4-wire and only
                                // if the wiring menu did not cancel.
                                if (l_bSelectedConnectionType == 4 && l_iCancel == 0)
                                {
                                    l_iStatus = get_acknowledgement(c, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else
                            {
                                // Blocks other than 1 have no 4-wire entry, so their menu offers
                                // only codes 2 and 3.
                                l_iStatus = select_from_menu(c, "Select type of sensor connection:\r\n        ", item_id2, member_id2, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (l_bFlag)
                                {
                                    case 1:
                                    {
                                        l_bSelectedConnectionType = 2;
                                        break;
                                    }

                                    case 2:
                                    {
                                        l_bSelectedConnectionType = 3;
                                        break;
                                    }

                                    default:
                                    {
                                        l_iCancel = 1;
                                        break;
                                    }
                                }
                                // This caution follows the wiring menu without a cancel test, so
                                // it is shown whatever was picked, including Abort.
                                l_iStatus = get_acknowledgement(c, "\r\n        \r\n         CAUTION:\r\n        You have selected a RTD type as sensor 2.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals.\r\n        \r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            // Compensation is asked only for 2-wire. A 3- or 4-wire download
                            // writes l_f2WireComp at its initial 0.
                            if (l_iCancel == 0 && l_bSelectedConnectionType == 2)
                            {
                                do
                                {
                                    // edit_local_value receives item_id1 for both id arguments and
                                    // the local name "two_wire_comp". The entered number comes
                                    // back through the ref float.
                                    l_iStatus = edit_local_value(c, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", item_id1, item_id1, 0, "two_wire_comp", ref l_f2WireComp);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The valid range is 0 to 30 Ohm inclusive, with values down
                                    // to -1e-10 also passing. For example, 0 and 30 are accepted,
                                    // while -0.5 and 30.01 give the error and a new prompt. The
                                    // loop has no abort entry, so only an in-range value leaves
                                    // it.
                                    if (l_f2WireComp < -0.0000000001F || l_f2WireComp > 30F)
                                    {
                                        l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                while (l_f2WireComp < -0.0000000001F || l_f2WireComp > 30F);
                            }
                            // The RTD type menu runs only if earlier steps did not cancel. Codes
                            // follow menu position, not ascending order: 1 Pt100 IEC gives 128, 2
                            // Pt200 gives 130, 3 Pt500 gives 131, 4 Pt1000 gives 148, 9 Pt100 JIS
                            // gives 129, 13 Ni120 Edison gives 132 and 14 Cu10 Edison gives 133.
                            if (l_iCancel == 0)
                            {
                                l_iStatus = select_from_menu(c, "\r\n        Select type of RTD:\r\n        ", item_id2, member_id2, 0, "Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard\r\n        ", ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (l_bFlag)
                                {
                                    case 1:
                                    {
                                        l_bSensorCode = 128;
                                        break;
                                    }

                                    case 2:
                                    {
                                        l_bSensorCode = 130;
                                        break;
                                    }

                                    case 3:
                                    {
                                        l_bSensorCode = 131;
                                        break;
                                    }

                                    case 4:
                                    {
                                        l_bSensorCode = 148;
                                        break;
                                    }

                                    case 5:
                                    {
                                        // The GOST, SAMA and DIN types use codes near the top of
                                        // the ushort range: positions 5 to 8 give 65523 to 65526,
                                        // 10 gives 65522, and 11 and 12 give 65520 and 65521. All
                                        // of them fit the ushort l_bSensorCode.
                                        l_bSensorCode = 65523;
                                        break;
                                    }

                                    case 6:
                                    {
                                        l_bSensorCode = 65524;
                                        break;
                                    }

                                    case 7:
                                    {
                                        l_bSensorCode = 65525;
                                        break;
                                    }

                                    case 8:
                                    {
                                        l_bSensorCode = 65526;
                                        break;
                                    }

                                    case 9:
                                    {
                                        l_bSensorCode = 129;
                                        break;
                                    }

                                    case 10:
                                    {
                                        l_bSensorCode = 65522;
                                        break;
                                    }

                                    case 11:
                                    {
                                        l_bSensorCode = 65520;
                                        break;
                                    }

                                    case 12:
                                    {
                                        l_bSensorCode = 65521;
                                        break;
                                    }

                                    case 13:
                                    {
                                        l_bSensorCode = 132;
                                        break;
                                    }

                                    case 14:
                                    {
                                        l_bSensorCode = 133;
                                        break;
                                    }

                                    case 15:
                                    {
                                        // Positions 15 to 17 pick the custom curves. Their codes
                                        // 65531, 65532 and 65533 are tested right below to decide
                                        // which coefficient dialog runs.
                                        l_bSensorCode = 65531;
                                        break;
                                    }

                                    case 16:
                                    {
                                        l_bSensorCode = 65532;
                                        break;
                                    }

                                    case 17:
                                    {
                                        l_bSensorCode = 65533;
                                        break;
                                    }

                                    default:
                                    {
                                        l_iCancel = 1;
                                        break;
                                    }
                                }
                            }
                            // The coefficient dialogs depend only on l_bSensorCode. After an
                            // earlier cancel the RTD menu is skipped and the code keeps 128, so
                            // none of these branches run.
                            if (l_bSensorCode == 65531)
                            {
                                // There are two entry forms. Position 1 takes R0, A, B and C
                                // directly, position 2 takes R0, Alpha, Delta and Beta and derives
                                // A, B and C, and position 3 cancels. With no default case, any
                                // other answer leaves the coefficients at 0 and goes on to the
                                // range prompts.
                                l_iStatus = select_from_menu(c, "Select coefficient type:\r\n        ", item_id2, member_id2, 0, "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ", ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (l_bFlag)
                                {
                                    case 1:
                                    {
                                        do
                                        {
                                            // R0 must lie between 40 and 1050 Ohm inclusive. The
                                            // error is shown and the prompt repeats until it does,
                                            // with no way to abort from here.
                                            l_iStatus = edit_local_value(c, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", item_id1, item_id1, 0, "cal_van_dusen_R0", ref l_fCVDR0);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if (l_fCVDR0 < 40F || l_fCVDR0 > 1050F)
                                            {
                                                l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", item_id1, member_id1, 0);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while (l_fCVDR0 < 40F || l_fCVDR0 > 1050F);
                                        // A is not range-checked; any float, including 0, is
                                        // accepted.
                                        l_iStatus = edit_local_value(c, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", item_id1, item_id1, 0, "cal_van_dusen_A", ref l_fCVDA);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // B is asked again while it equals exactly 0. A tiny
                                        // nonzero value such as 1E-30 passes.
                                        do
                                        {
                                            l_iStatus = edit_local_value(c, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", item_id1, item_id1, 0, "cal_van_dusen_B", ref l_fCVDB);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if (l_fCVDB == 0F)
                                            {
                                                l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", item_id1, member_id1, 0);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while (l_fCVDB == 0F);
                                        // C is accepted as entered, with no zero or range check.
                                        l_iStatus = edit_local_value(c, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", item_id1, item_id1, 0, "cal_van_dusen_C", ref l_fCVDC);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        break;
                                    }

                                    case 2:
                                    {
                                        do
                                        {
                                            // Same R0 loop as the direct form, with the same 40 to
                                            // 1050 Ohm range.
                                            l_iStatus = edit_local_value(c, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", item_id1, item_id1, 0, "cal_van_dusen_R0", ref l_fCVDR0);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if (l_fCVDR0 < 40F || l_fCVDR0 > 1050F)
                                            {
                                                l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", item_id1, member_id1, 0);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while (l_fCVDR0 < 40F || l_fCVDR0 > 1050F);
                                        // Alpha and Delta are taken as entered. Only Beta has a
                                        // check, against exactly zero.
                                        l_iStatus = edit_local_value(c, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", item_id1, item_id1, 0, "flAlpha", ref l_flAlpha);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_iStatus = edit_local_value(c, "\r\n        Enter coefficient Delta:\r\n        ", item_id1, item_id1, 0, "flDelta", ref l_flDelta);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        do
                                        {
                                            l_iStatus = edit_local_value(c, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", item_id1, item_id1, 0, "flBeta", ref l_flBeta);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if (l_flBeta == 0F)
                                            {
                                                l_iStatus = get_acknowledgement(c, "\r\n        You entered an invalid value (you entered zero)\r\n        ", item_id1, member_id1, 0);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while (l_flBeta == 0F);
                                        // A = Alpha * (1 + Delta / 100). With Alpha 3.85E-03 and
                                        // Delta 1.5: 0.00385 + 0.00385 * 1.5 / 100 = 0.00390775. A
                                        // Delta of 0 makes A equal Alpha.
                                        l_fCVDA = l_flAlpha + l_flAlpha * l_flDelta / 100F;
                                        // B = -Alpha * Delta / 10^4. With the same numbers,
                                        // -0.00385 * 1.5 / 10000 = -5.775E-07. A Delta of 0 gives
                                        // a B of 0.
                                        l_fCVDB = -l_flAlpha * l_flDelta / 10000F;
                                        // C = -Alpha * Beta / 10^8. With Beta 0.1 this is -0.00385
                                        // * 0.1 / 100000000 = -3.85E-12. Float arithmetic applies,
                                        // so the stored values are rounded.
                                        l_fCVDC = -l_flAlpha * l_flBeta / 100000000F;
                                        break;
                                    }

                                    case 3:
                                    {
                                        l_iCancel = 1;
                                        break;
                                    }
                                }
                                // The range prompts and the writes follow either entry form. Only
                                // the menu's Abort entry skips them.
                                if (l_iCancel == 0)
                                {
                                    // The minimum and the maximum are taken as entered, and no
                                    // comparison between them is made here.
                                    l_iStatus = edit_local_value(c, "\r\n        Enter measurement range minimum value:\r\n        ", item_id1, item_id1, 0, "meas_range_minimum", ref l_fRangeMin);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_iStatus = edit_local_value(c, "\r\n        Enter measurement range maximum value:\r\n        ", item_id1, item_id1, 0, "meas_range_maximum", ref l_fRangeMax);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // For the Alpha form the summary lists the derived A, B and C,
                                    // the values that are written next. The maximum is listed
                                    // before the minimum.
                                    l_iStatus = display_message(c, "\r\n        You have entered following Callendar- Van Dusen data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(l_fCVDR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(l_fCVDA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(l_fCVDB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(l_fCVDC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(l_fRangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(l_fRangeMin, "") + "\r\n        ", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Writes R0 to item 728, A to 725, B to 726, C to 727, the
                                    // range maximum to 729 and the minimum to 730. These puts
                                    // happen before the download question, so a declined download
                                    // reaches the cancel block, and its discard_on_exit, with them
                                    // already put.
                                    item_id2[0] = __ddc__item_id(728);
                                    member_id2[0] = 0;
                                    l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fCVDR0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_id2[0] = __ddc__item_id(725);
                                    member_id2[0] = 0;
                                    l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fCVDA);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_id2[0] = __ddc__item_id(726);
                                    member_id2[0] = 0;
                                    l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fCVDB);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_id2[0] = __ddc__item_id(727);
                                    member_id2[0] = 0;
                                    l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fCVDC);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_id2[0] = __ddc__item_id(729);
                                    member_id2[0] = 0;
                                    l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fRangeMax);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_id2[0] = __ddc__item_id(730);
                                    member_id2[0] = 0;
                                    l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fRangeMin);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // At this point only put_float_value has been called for the
                                    // coefficients; send_value or send_all_values has not run.
                                    l_iStatus = get_acknowledgement(c, "\r\n        All Callendar Van Dusen coefficients are set.\r\n        ", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else if (l_bSensorCode == 65533)
                            {
                                // Polynomial copper path. It has the same R0 range loop, free A,
                                // nonzero B and free C as the direct Callendar-Van Dusen form, but
                                // no form menu and no abort entry.
                                do
                                {
                                    l_iStatus = edit_local_value(c, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", item_id1, item_id1, 0, "poly_copper_R0", ref l_fPolyCopperR0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (l_fPolyCopperR0 < 40F || l_fPolyCopperR0 > 1050F)
                                    {
                                        l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                while (l_fPolyCopperR0 < 40F || l_fPolyCopperR0 > 1050F);
                                // A is accepted as entered; the scientific-notation hint in the
                                // prompt is only guidance text.
                                l_iStatus = edit_local_value(c, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", item_id1, item_id1, 0, "poly_copper_A", ref l_fPolyCopperA);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                do
                                {
                                    // B is asked again while it equals exactly 0, as on the other
                                    // curves.
                                    l_iStatus = edit_local_value(c, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", item_id1, item_id1, 0, "poly_copper_B", ref l_fPolyCopperB);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (l_fPolyCopperB == 0F)
                                    {
                                        l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                while (l_fPolyCopperB == 0F);
                                l_iStatus = edit_local_value(c, "\r\n        Enter coefficient C:\r\n        ", item_id1, item_id1, 0, "poly_copper_C", ref l_fPolyCopperC);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The range values share the locals and local names with the
                                // Callendar-Van Dusen path, but only one of these branches runs
                                // per call.
                                l_iStatus = edit_local_value(c, "\r\n        Enter measurement range minimum value:\r\n        ", item_id1, item_id1, 0, "meas_range_minimum", ref l_fRangeMin);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_iStatus = edit_local_value(c, "\r\n        Enter measurement range maximum value:\r\n        ", item_id1, item_id1, 0, "meas_range_maximum", ref l_fRangeMax);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The escaped quotes put the curve name in quotation marks in the
                                // displayed summary.
                                l_iStatus = display_message(c, "\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(l_fPolyCopperR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(l_fPolyCopperA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(l_fPolyCopperB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(l_fPolyCopperC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(l_fRangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(l_fRangeMin, "") + "\r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Copper data goes to items 734 (R0), 731 (A), 732 (B), 733 (C),
                                // 735 (maximum) and 736 (minimum). The nickel path below writes
                                // the same six items.
                                item_id2[0] = __ddc__item_id(734);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyCopperR0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(731);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyCopperA);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(732);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyCopperB);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(733);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyCopperC);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(735);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fRangeMax);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(736);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fRangeMin);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_iStatus = get_acknowledgement(c, "All \"Polynom Copper\" data is set.\r\n        \r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else if (l_bSensorCode == 65532)
                            {
                                // Polynomial nickel path. Its steps and checks match the copper
                                // path; only the prompt wording, the local names passed to
                                // edit_local_value and the summary title differ.
                                do
                                {
                                    l_iStatus = edit_local_value(c, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", item_id1, item_id1, 0, "poly_nickel_R0", ref l_fPolyNickelR0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (l_fPolyNickelR0 < 40F || l_fPolyNickelR0 > 1050F)
                                    {
                                        l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                while (l_fPolyNickelR0 < 40F || l_fPolyNickelR0 > 1050F);
                                l_iStatus = edit_local_value(c, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", item_id1, item_id1, 0, "poly_nickel_A", ref l_fPolyNickelA);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                do
                                {
                                    l_iStatus = edit_local_value(c, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", item_id1, item_id1, 0, "poly_nickel_B", ref l_fPolyNickelB);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (l_fPolyNickelB == 0F)
                                    {
                                        l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                while (l_fPolyNickelB == 0F);
                                l_iStatus = edit_local_value(c, "\r\n        Enter coefficient C:\r\n        ", item_id1, item_id1, 0, "poly_nickel_C", ref l_fPolyNickelC);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_iStatus = edit_local_value(c, "\r\n        Enter measurement range minimum value:\r\n        ", item_id1, item_id1, 0, "meas_range_minimum", ref l_fRangeMin);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_iStatus = edit_local_value(c, "\r\n        Enter measurement range maximum value:\r\n        ", item_id1, item_id1, 0, "meas_range_maximum", ref l_fRangeMax);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_iStatus = display_message(c, "\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(l_fPolyNickelR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(l_fPolyNickelA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(l_fPolyNickelB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(l_fPolyNickelC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(l_fRangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(l_fRangeMin, "") + "\r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Uses the same target items as the copper path: 734, 731, 732,
                                // 733, 735 and 736, in that order.
                                item_id2[0] = __ddc__item_id(734);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyNickelR0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(731);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyNickelA);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(732);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyNickelB);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(733);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fPolyNickelC);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(735);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fRangeMax);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(736);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fRangeMin);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_iStatus = get_acknowledgement(c, "All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else if (l_bSelectedSensor == 2)
                        {
                            // Thermocouple codes by menu position: A 134, B 135, C 65527, D 136, E
                            // 137, J 138, K 143, L 139, N 140, R 141, S 142 and T 144. Every other
                            // position takes the default and cancels.
                            l_iStatus = select_from_menu(c, "Choose type of thermocouple:\r\n        ", item_id2, member_id2, 0, "Thermocouple type A;Thermocouple type B;Thermocouple type C;Thermocouple type D;Thermocouple type E;Thermocouple type J;Thermocouple type K;Thermocouple type L;Thermocouple type N;Thermocouple type R;Thermocouple type S;Thermocouple type T;Thermocouple type U;Abort wizard\r\n        ", ref l_bFlag);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (l_bFlag)
                            {
                                case 1:
                                {
                                    l_bSensorCode = 134;
                                    break;
                                }

                                case 2:
                                {
                                    l_bSensorCode = 135;
                                    break;
                                }

                                case 3:
                                {
                                    l_bSensorCode = 65527;
                                    break;
                                }

                                case 4:
                                {
                                    l_bSensorCode = 136;
                                    break;
                                }

                                case 5:
                                {
                                    l_bSensorCode = 137;
                                    break;
                                }

                                case 6:
                                {
                                    l_bSensorCode = 138;
                                    break;
                                }

                                case 7:
                                {
                                    // K at position 7 maps to 143, outside the ascending run of
                                    // its neighbours, so edit this table by position rather than
                                    // by pattern.
                                    l_bSensorCode = 143;
                                    break;
                                }

                                case 8:
                                {
                                    l_bSensorCode = 139;
                                    break;
                                }

                                case 9:
                                {
                                    l_bSensorCode = 140;
                                    break;
                                }

                                case 10:
                                {
                                    l_bSensorCode = 141;
                                    break;
                                }

                                case 11:
                                {
                                    l_bSensorCode = 142;
                                    break;
                                }

                                case 12:
                                {
                                    l_bSensorCode = 144;
                                    break;
                                }

                                default:
                                {
                                    l_iCancel = 1;
                                    break;
                                }
                            }
                        }
                    }
                    else if (l_bMeasurementType == 2 && l_iCancel == 0)
                    {
                        // Millivolt path. The sensor code is fixed at 103 before the unit question
                        // and no sensor menu follows. The units are 1243 for mV and 1342 for
                        // percent.
                        l_bSensorCode = 103;
                        l_iStatus = select_from_menu(c, "Select unit:\r\n        ", item_id2, member_id2, 0, "Millivolt (mV);Percentage (%);Abort wizard\r\n        ", ref l_bFlag);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // This switch has no default branch. An unmatched answer keeps the initial
                        // unit 1001 and does not cancel.
                        switch (l_bFlag)
                        {
                            case 1:
                            {
                                l_bUnit = 1243;
                                break;
                            }

                            case 2:
                            {
                                l_bUnit = 1342;
                                break;
                            }

                            case 3:
                            {
                                l_iCancel = 1;
                                break;
                            }
                        }
                    }
                    else if (l_bMeasurementType == 3 && l_iCancel == 0)
                    {
                        // Resistance path: the unit, then the range, then the wiring and an
                        // optional 2-wire compensation, in the same pattern as the RTD wiring
                        // steps.
                        l_iStatus = select_from_menu(c, "Select unit:\r\n        ", item_id2, member_id2, 0, "Resistance (Ohm);Percentage (%);Abort wizard\r\n        ", ref l_bFlag);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (l_bFlag)
                        {
                            case 1:
                            {
                                l_bUnit = 1281;
                                break;
                            }

                            case 2:
                            {
                                l_bUnit = 1342;
                                break;
                            }

                            case 3:
                            {
                                l_iCancel = 1;
                                break;
                            }
                        }
                        if (l_iCancel == 0)
                        {
                            // Range codes: 10 to 400 Ohm gives 104 and 10 to 2000 Ohm gives 65528.
                            // An unmatched answer keeps the sensor code at its initial 128.
                            l_iStatus = select_from_menu(c, "Select range of measurement:\r\n        ", item_id2, member_id2, 0, "10 -  400 Ohm;10 - 2000 Ohm;Abort wizard\r\n        ", ref l_bFlag);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (l_bFlag)
                            {
                                case 1:
                                {
                                    l_bSensorCode = 104;
                                    break;
                                }

                                case 2:
                                {
                                    l_bSensorCode = 65528;
                                    break;
                                }

                                case 3:
                                {
                                    l_iCancel = 1;
                                    break;
                                }
                            }
                        }
                        if (l_iCancel == 0)
                        {
                            // Same transducer split as the RTD path: block 1 may choose 4-wire and
                            // sees a caution for it, and other blocks choose 2- or 3-wire.
                            if (l_bTransducerNumber == 1)
                            {
                                l_iStatus = select_from_menu(c, "Select type of sensor connection:\r\n        ", item_id2, member_id2, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (l_bFlag)
                                {
                                    case 1:
                                    {
                                        l_bSelectedConnectionType = 2;
                                        break;
                                    }

                                    case 2:
                                    {
                                        l_bSelectedConnectionType = 3;
                                        break;
                                    }

                                    case 3:
                                    {
                                        l_bSelectedConnectionType = 4;
                                        break;
                                    }

                                    default:
                                    {
                                        l_iCancel = 1;
                                        break;
                                    }
                                }
                                if (l_bSelectedConnectionType == 4 && l_iCancel == 0)
                                {
                                    l_iStatus = get_acknowledgement(c, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else
                            {
                                l_iStatus = select_from_menu(c, "Select type of sensor connection:\r\n        ", item_id2, member_id2, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (l_bFlag)
                                {
                                    case 1:
                                    {
                                        l_bSelectedConnectionType = 2;
                                        break;
                                    }

                                    case 2:
                                    {
                                        l_bSelectedConnectionType = 3;
                                        break;
                                    }

                                    default:
                                    {
                                        l_iCancel = 1;
                                        break;
                                    }
                                }
                                // On this path the sensor-2 caution appears only when the wiring
                                // choice did not cancel.
                                if (l_iCancel == 0)
                                {
                                    l_iStatus = get_acknowledgement(c, "\r\n        \r\n         CAUTION:\r\n        You have selected a OHM sensor type on sensor 2 trminals.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals used.", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            // No cancel test is needed here. A cancelled wiring menu leaves the
                            // connection type at its initial 3, so the loop runs only for a real
                            // 2-wire choice.
                            if (l_bSelectedConnectionType == 2)
                            {
                                do
                                {
                                    // Same 0 to 30 Ohm loop as the RTD path, with values down to
                                    // -1e-10 accepted and no abort entry.
                                    l_iStatus = edit_local_value(c, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", item_id1, item_id1, 0, "two_wire_comp", ref l_f2WireComp);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (l_f2WireComp < -0.0000000001F || l_f2WireComp > 30F)
                                    {
                                        l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                while (l_f2WireComp < -0.0000000001F || l_f2WireComp > 30F);
                            }
                        }
                    }
                    else if (l_bMeasurementType == 4 && l_iCancel == 0)
                    {
                        // No Measurement sets only code 127. The unit, PV, offset, wiring and
                        // mains frequency are neither asked nor written.
                        l_bSensorCode = 127;
                    }
                    // Final phase, run unless cancelled: offset and mains frequency for measuring
                    // types, then the download question, the writes and the return to auto mode.
                    if (l_iCancel == 0)
                    {
                        if (l_bMeasurementType != 4)
                        {
                            // get_status_string fills l_sUnitText, up to 256 bytes, with the text
                            // for code l_iUnitCode, using the UNITS_INDEX member of item 214. The
                            // text appears only in the offset prompt and its error message.
                            l_iUnitCode = l_bUnit;
                            unitItemId = __ddc__item_id(214);
                            unitMemberId = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                            l_iStatus = get_status_string(c, unitItemId, unitMemberId, l_iUnitCode, l_sUnitText, 256);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Offset limits are plus or minus 18 for codes 1002 and 1003,
                            // Fahrenheit and Rankine in the unit menu, and plus or minus 10 for
                            // every other unit, including Celsius, Kelvin, percent, mV and Ohm.
                            // For example, an offset of 15 passes in Fahrenheit but is asked again
                            // in Celsius.
                            if (l_bUnit == 1003 || l_bUnit == 1002)
                            {
                                l_fOffsetMin = -18F;
                                l_fOffsetMax = 18F;
                            }
                            else
                            {
                                l_fOffsetMin = -10F;
                                l_fOffsetMax = 10F;
                            }
                            // item_id2 is loaded with item 711 here, but the prompt edits the
                            // local "offset" through edit_local_value. The value reaches item 711
                            // only through the download writes.
                            do
                            {
                                item_id2[0] = __ddc__item_id(711);
                                member_id2[0] = 0;
                                l_iStatus = edit_local_value(c, "Enter sensor offset (Min: " + __ddc__ToString(l_fOffsetMin, "") + " Max: " + __ddc__ToString(l_fOffsetMax, "") + " " + __ddc__ToString(l_sUnitText, "") + "):\r\n        ", item_id1, item_id1, 0, "offset", ref l_fOffset);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Both bounds are inclusive: in Celsius, -10 and 10 pass and 10.5
                                // does not. The loop has no abort entry.
                                if (l_fOffset < l_fOffsetMin || l_fOffset > l_fOffsetMax)
                                {
                                    l_iStatus = get_acknowledgement(c, "\r\n        Error:\r\n        Input out of valid range (Min: " + __ddc__ToString(l_fOffsetMin, "") + " Max: " + __ddc__ToString(l_fOffsetMax, "") + " " + __ddc__ToString(l_sUnitText, "") + "):\r\n         Try again!\r\n        ", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            while (l_fOffset < l_fOffsetMin || l_fOffset > l_fOffsetMax);
                            // The mains frequency is edited directly on item 716 with
                            // edit_device_value and is not kept in a local. Only measuring types
                            // reach this prompt.
                            item_id2[0] = __ddc__item_id(716);
                            member_id2[0] = 0;
                            l_iStatus = edit_device_value(c, "\r\n        Select your mains frequency:\r\n        ", item_id2, member_id2, 1, item_id2[0], member_id2[0]);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        // Every path that reaches this point gets the download question, No
                        // Measurement included.
                        l_iStatus = select_from_menu(c, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", item_id2, member_id2, 0, "Yes;No", ref l_bFlag);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Yes sets l_bDownload. No also sets l_iCancel, so the run ends in the
                        // cancel block with discard_on_exit. With no default case, any other
                        // answer neither downloads nor cancels, and the flow goes on to the
                        // return-to-auto step and the success message.
                        switch (l_bFlag)
                        {
                            case 1:
                            {
                                l_bDownload = 1;
                                break;
                            }

                            case 2:
                            {
                                l_bDownload = 0;
                                l_iCancel = 1;
                                break;
                            }
                        }
                        if (l_bDownload != 0)
                        {
                            item_id2[0] = __ddc__item_id(705);
                            member_id2[0] = 0;
                            // The sensor code is written first and for every measurement type. For
                            // No Measurement it is the only write, because the rest sit under the
                            // type test below.
                            l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], l_bSensorCode);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Writes in this order: connection type to 706, the unit to the
                            // UNITS_INDEX member of item 214, the same unit to 699, the PV code to
                            // 696, the offset to 711 and the 2-wire compensation to 712.
                            if (l_bMeasurementType != 4)
                            {
                                item_id2[0] = __ddc__item_id(706);
                                member_id2[0] = 0;
                                l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], l_bSelectedConnectionType);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // l_bSelectedUnit is a plain copy of l_bUnit, so both unit writes
                                // carry the same code.
                                l_bSelectedUnit = l_bUnit;
                                item_id2[0] = __ddc__item_id(214);
                                member_id2[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                                l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], l_bSelectedUnit);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(699);
                                member_id2[0] = 0;
                                l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], l_bUnit);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(696);
                                member_id2[0] = 0;
                                l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], l_bSelectedPV);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(711);
                                member_id2[0] = 0;
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_fOffset);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id2[0] = __ddc__item_id(712);
                                member_id2[0] = 0;
                                // l_f2WireComp is written even for 3- or 4-wire connections and
                                // thermocouples; in those cases it still holds its initial 0.
                                l_iStatus = put_float_value(c, item_id2[0], member_id2[0], l_f2WireComp);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            l_iStatus = display_message(c, "\r\n        Sending values...\r\n        ", item_id1, member_id1, 0);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // send_all_values sends the values put so far in one call, including
                            // coefficient puts made before the download question. A nonzero status
                            // leads to method_abort.
                            l_iStatus = send_all_values(c);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        // The return-to-auto step follows a finished download or an unmatched
                        // download answer. A declined download already set l_iCancel and skips it.
                        if (l_iCancel == 0)
                        {
                            // The prompt appears only if this run took the Yes branch of the
                            // out-of-service offer at the start.
                            if (l_iWasAuto != 0)
                            {
                                l_iStatus = select_from_menu(c, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", item_id1, member_id1, 0, "Yes;No", ref l_bFlag);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (l_bFlag)
                                {
                                    case 1:
                                    {
                                        l_iStatus = display_message(c, "\r\n        Reading actual mode....\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        item_id2[0] = __ddc__item_id(208);
                                        member_id2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        // The mode is read into l_bFlag, so the Yes/No answer just
                                        // given is overwritten. Only the mode test below uses it.
                                        l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref l_bFlag);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_bFlag = (byte)(0xFF & l_bFlag);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // 8 is the value the code writes to TARGET for auto mode.
                                        // A block that already reports 8 only gets the "already in
                                        // auto mode" message.
                                        if (l_bFlag != 8)
                                        {
                                            item_id2[0] = __ddc__item_id(208);
                                            member_id2[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                            l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], 8u);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            l_iStatus = display_message(c, "\r\n        Sending auto mode to device...\r\n        ", item_id1, member_id1, 0);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            // send_value transmits only the TARGET member that was
                                            // just put, not the whole set of values.
                                            l_iStatus = send_value(c, item_id2[0], member_id2[0]);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            // Same 15-pass poll as the out-of-service wait, this
                                            // time waiting for the low byte of ACTUAL to reach 8.
                                            l_iLoopCount = 0;
                                            do
                                            {
                                                l_iLoopCount = (short)(l_iLoopCount + 1);
                                                item_id2[0] = __ddc__item_id(208);
                                                member_id2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                l_iStatus = read_value(c, item_id2[0], member_id2[0]);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref actualMode);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                actualMode = 0xFF & actualMode;
                                                l_iStatus = delayfor(c, 1, "Checking device...\r\n        ", item_id1, member_id1, 0);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                            while (actualMode != 8 && l_iLoopCount < 15);
                                            // A timeout sets l_iCancel. Here that only selects the
                                            // "completed with errors" message, because that branch
                                            // clears the flag before the cancel block test.
                                            if (l_iLoopCount == 15)
                                            {
                                                l_iStatus = get_acknowledgement(c, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", item_id1, member_id1, 0);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                l_iCancel = 1;
                                            }
                                            else
                                            {
                                                l_iStatus = get_acknowledgement(c, "Completed:\r\n        Block is set to auto mode.\r\n        ", item_id1, member_id1, 0);
                                                if (l_iStatus != 0)
                                                {
                                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            l_iStatus = get_acknowledgement(c, "Completed:\r\n        Block was already in auto mode.\r\n        ", item_id1, member_id1, 0);
                                        }
                                        break;
                                    }

                                    case 2:
                                    {
                                        // Declining auto mode also sets l_iCancel and so leads to
                                        // the same "completed with errors" message.
                                        l_iCancel = 1;
                                        break;
                                    }
                                }
                            }
                            // The success message appears only when the auto step set no cancel,
                            // either because it was not offered or because it completed.
                            if (l_iCancel == 0)
                            {
                                l_iStatus = get_acknowledgement(c, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                // Clearing l_iCancel keeps the cancel block below from running, so
                                // discard_on_exit is not called after a download and the values
                                // already sent stay as they are.
                                l_iCancel = 0;
                                l_iStatus = get_acknowledgement(c, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", item_id1, member_id1, 0);
                                if (l_iStatus != 0)
                                {
                                    method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                    }
                    // Cancel block. It is reached after an Abort choice, a declined out-of-service
                    // offer or download, or an out-of-service timeout. It discards pending
                    // changes, tells the user, and offers to restore auto mode if the start took
                    // the out-of-service branch.
                    if (l_iCancel != 0)
                    {
                        // discard_on_exit is the builtin that asks for the method's pending
                        // changes to be dropped when the method ends. It runs before the message,
                        // so the message follows the discard request.
                        discard_on_exit(c);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        l_iStatus = get_acknowledgement(c, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", item_id1, member_id1, 0);
                        if (l_iStatus != 0)
                        {
                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Same restore sequence as after a download. A timeout or a No here sets
                        // l_iCancel again, but nothing reads it after this block.
                        if (l_iWasAuto != 0)
                        {
                            l_iStatus = select_from_menu(c, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", item_id1, member_id1, 0, "Yes;No", ref l_bFlag);
                            if (l_iStatus != 0)
                            {
                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (l_bFlag)
                            {
                                case 1:
                                {
                                    l_iStatus = display_message(c, "\r\n        Reading actual mode....\r\n        ", item_id1, member_id1, 0);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_id2[0] = __ddc__item_id(208);
                                    member_id2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref l_bFlag);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_bFlag = (byte)(0xFF & l_bFlag);
                                    if (l_iStatus != 0)
                                    {
                                        method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (l_bFlag != 8)
                                    {
                                        item_id2[0] = __ddc__item_id(208);
                                        member_id2[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        l_iStatus = put_unsigned_value(c, item_id2[0], member_id2[0], 8u);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_iStatus = display_message(c, "\r\n        Sending auto mode to device...\r\n        ", item_id1, member_id1, 0);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_iStatus = send_value(c, item_id2[0], member_id2[0]);
                                        if (l_iStatus != 0)
                                        {
                                            method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_iLoopCount = 0;
                                        do
                                        {
                                            l_iLoopCount = (short)(l_iLoopCount + 1);
                                            item_id2[0] = __ddc__item_id(208);
                                            member_id2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            l_iStatus = read_value(c, item_id2[0], member_id2[0]);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            l_iStatus = get_unsigned_value(c, item_id2[0], member_id2[0], ref actualMode);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            // Same low-byte mask as the other waits; for example,
                                            // 0x0108 becomes 8 and ends the loop.
                                            actualMode = 0xFF & actualMode;
                                            l_iStatus = delayfor(c, 1, "Checking device...\r\n        ", item_id1, member_id1, 0);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                        while (actualMode != 8 && l_iLoopCount < 15);
                                        if (l_iLoopCount == 15)
                                        {
                                            l_iStatus = get_acknowledgement(c, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", item_id1, member_id1, 0);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            l_iCancel = 1;
                                        }
                                        else
                                        {
                                            l_iStatus = get_acknowledgement(c, "Completed:\r\n        Block is set to auto mode.\r\n        ", item_id1, member_id1, 0);
                                            if (l_iStatus != 0)
                                            {
                                                method_abort(c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        l_iStatus = get_acknowledgement(c, "Completed:\r\n        Block was already in auto mode.\r\n        ", item_id1, member_id1, 0);
                                    }
                                    break;
                                }

                                case 2:
                                {
                                    l_iCancel = 1;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // Thread.ResetAbort cancels the pending thread abort, so execution continues
                    // past this handler to the finally and the throw below instead of the abort
                    // re-raising here.
                    System.Threading.Thread.ResetAbort();
                    // m_Aborting records the failure for the test after the finally.
                    c.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + ex.Message);
                }
                catch (System.Exception ex)
                {
                    // Any other exception raised in the try is reported through
                    // DeviceInteraction.EmitError with its message, and the flag turns it into the
                    // exception thrown below.
                    c.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + ex.Message);
                }
                finally
                {
                    // TerminateMethod runs on every exit from the try, normal or not, before the
                    // abort test.
                    c.TerminateMethod();
                }
                // A caught failure becomes a new Exception with a fixed message. The original
                // exception's type and stack are not passed on; only its message went to
                // EmitError.
                if (c.m_Aborting)
                {
                    throw new System.Exception("Method Aborted !!!");
                }
            }

        }
    }
}
