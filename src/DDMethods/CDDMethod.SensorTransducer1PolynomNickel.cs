/*
 * Runs an interactive setup wizard that configures a sensor transducer block for the "RTD-
 * Polynomial Nickel" sensor type, using the device-method helpers of CDDMethod. It first makes
 * sure the low byte of the block's actual mode is 128, the mode the prompts call out of service;
 * if it is not, it asks the user, writes the target mode and polls the device. It then sets item
 * 615 to 65532, lets the user pick a unit code, collects R0, A, B, C and the range limits, and
 * writes them once the user confirms. One flag, criticalErrorOccured, carries any refusal or
 * failure from stage to stage; once it is set, later stages are skipped and the run ends through
 * discard_on_exit and an abort notice. If the user agreed to the out-of-service switch, the wizard
 * offers at the end to return the block to mode 8, which the prompts call auto, and it always
 * terminates the context before rethrowing any caught failure.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using Types;
using DeviceDriver;

using DeviceDriver.DDMethods;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
/// <summary>
/// Runs the whole wizard in one call. me must be a CProducerConsumer; attr and OnOffl are only
/// passed on into the method context.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,eOnOfflineIdx OnOffl)
 {
    // The cast sits outside the try, so if me is not a CProducerConsumer the InvalidCastException
    // leaves the method before any context exists, and neither the catch blocks nor the finally
    // block run.
    DeviceDriver.AttributeComputation.CProducerConsumer producerConsumer = (DeviceDriver.AttributeComputation.CProducerConsumer)me ;

    // Every helper call below takes this context. The same dotted method name is built into the
    // error texts in the catch blocks, and the context is terminated in the finally block.
    CDDMethodContext context = new CDDMethodContext(producerConsumer,attr,OnOffl,"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL");

    try 
     {  
    

        // This variable is reused for two things: the masked low byte of a mode reading, and the
        // 1-based answer from each select_from_menu call. Each reuse overwrites the previous
        // value, so a mode reading is lost as soon as a menu is shown.
        Byte method_actual_mode = 0;
        Int32 ErrorCode = 0;
        Byte set_block_to_oos = 0;
        // Non-zero means the run is being cancelled. Every stage after the mode check tests it,
        // and it decides whether the success ending or the abort ending runs.
        Byte criticalErrorOccured = 0;
        // Counts the passes of the mode-polling loops; each loop stops at 15.
        UInt16 method_retries = 0;
        // Set to 1 only after the user answers "Yes" to the out-of-service prompt, even when the
        // block turns out to be in mode 128 already. Both endings use it to decide whether to
        // offer a return to mode 8.
        Byte set_back_to_auto = 0;
        UInt32 result = 0;
        // One-element arrays that are handed to the UI helpers (get_acknowledgement,
        // display_message, select_from_menu, delayfor, edit_local_value) along with each prompt.
        // They stay at 0 for the whole run.
        UInt32[] aIdx = new UInt32[1];
        UInt32[] varSubIdx = new UInt32[1];
        // iddItemID[0] and iddMemberID[0] are rewritten before each value access. Whatever item
        // and member pair was set last is the one the next get, put or send call addresses.
        UInt32[] iddItemID = new UInt32[1];
        UInt32[] iddMemberID = new UInt32[1];
        UInt32 temp_actual_mode = 0;
        UInt32 actual_mode = 0;
        UInt32[] aIdxArr = new UInt32[2];
        UInt32[] varSubIdxArr = new UInt32[2];
        UInt32 units_temp = 0;
        UInt32 unitIdx_temp = 0;
        UInt32 unitIdx_temp2 = 0;
        UInt16 sensor_type_temp = 0;
        UInt16 unit_index = 0;
        Single temp_poly_nickel_R0 = 0;
        Single temp_poly_nickel_A = 0;
        Single temp_poly_nickel_B = 0;
        Single temp_poly_nickel_C = 0;
        Single temp_meas_range_maximum = 0;
        Single temp_meas_range_minimum = 0;
        // Coefficient B is compared with this value to reject it. It stays 0, so the only B
        // refused is one equal to 0.
        Single temp_poly_nickel_limit_check_value = 0;

        aIdx[0] = 0;
        varSubIdx[0] = 0;
        criticalErrorOccured = 0;
        set_block_to_oos = 0;
        temp_poly_nickel_limit_check_value = 0;
        temp_poly_nickel_R0 = 0;

        // This is the welcome prompt. From here on, any non-zero ErrorCode from a helper leads to
        // method_abort with the same write-lock text.
        ErrorCode = get_acknowledgement (context , "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        " , aIdx , varSubIdx, 0 ) ;

        if(ErrorCode != 0)
            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Item 199 with member ACTUAL is the mode reading used by every mode check. Requests to
        // change the mode are written to member TARGET of the same item.
        iddItemID[0] = __ddc__item_id(199) ;
        iddMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

       ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref method_actual_mode ) ;

        if(ErrorCode != 0)
            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        method_actual_mode &= 0xff;

        if(ErrorCode != 0)
            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // 128 is the value the prompts describe as out of service. If the low byte already equals
        // 128, this whole block is skipped and set_back_to_auto stays 0, so no return-to-auto
        // offer appears later.
        if (method_actual_mode != 128)
          {
                // The answer comes back in method_actual_mode: 1 for "Yes" and 2 for "No". Any
                // other value matches neither case, which leaves both flags at 0, and the wizard
                // continues without touching the mode.
                ErrorCode = select_from_menu (context , "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        " , aIdx , varSubIdx , 0 , "Yes;No" , ref method_actual_mode ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch(method_actual_mode)
                 {
                     case 1 :
                    {
                        // The mode is read again below because method_actual_mode now holds the
                        // menu answer (1), not the mode.
                        ErrorCode = display_message (context , "\r\n        Reading actual mode....\r\n        " , aIdx , varSubIdx , 0 ) ;

                        if(ErrorCode != 0)
                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        iddItemID[0] = __ddc__item_id(199) ;
                        iddMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                       ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref method_actual_mode ) ;

                        if(ErrorCode != 0)
                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        method_actual_mode &= 0xff;

                        if(ErrorCode != 0)
                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // If the fresh reading already shows 128, no write is made; only the
                        // "already in out of service mode" notice appears.
                        if (method_actual_mode != 128)
                          {
                            iddItemID[0] = __ddc__item_id(199) ;
                            iddMemberID[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                            // 128 is placed in TARGET locally first. The send_value call below
                            // transfers it to the device.
                            ErrorCode = put_unsigned_value (context , iddItemID[0] , iddMemberID[0] , 128 ) ;

                            if(ErrorCode != 0)
                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            ErrorCode = display_message (context , "Sending OOS mode to device...\r\n        " , aIdx , varSubIdx , 0 ) ;

                            if(ErrorCode != 0)
                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Sends only the item and member just set, so the mode request goes
                            // out on its own, ahead of any other change.
                            ErrorCode = send_value (context , iddItemID[0] , iddMemberID[0] ) ;

                            if(ErrorCode != 0)
                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Each polling pass increments the counter first, re-reads ACTUAL,
                            // keeps its low byte and then waits through delayfor. The loop ends
                            // when the byte equals 128 or after the 15th pass. For example, if the
                            // device reports 128 on the third reading, method_retries ends at 3.
                            // The delay also runs on the pass that sees 128.
                            method_retries = 0;

                            do
                              {
                                method_retries++;

                                iddItemID[0] = __ddc__item_id(199) ;
                                iddMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                ErrorCode = read_value (context , iddItemID[0] , iddMemberID[0] ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref actual_mode ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                // actual_mode is 32 bits wide. Only the low byte takes part in the
                                // comparison with 128.
                                actual_mode &= 0xff;

                                // delayfor is called with 1 and shows "Checking device..." while
                                // it waits between readings.
                                ErrorCode = delayfor (context , 1 , "Checking device...\r\n        " , aIdx , varSubIdx , 0 ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                              }
                            while((actual_mode != 128) && (method_retries < 15));

                            // Reaching 15 passes is treated as a failure: the user is told, and
                            // criticalErrorOccured is set, which sends the flow to the abort
                            // ending.
                            if(method_retries == 15)
                              {
                                ErrorCode = get_acknowledgement (context , "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort...." , aIdx , varSubIdx , 0 ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                criticalErrorOccured = 1;
                              }
                            else
                              {
                                ErrorCode = get_acknowledgement (context , "Completed:\r\n        Block is set to out of service mode.\r\n        " , aIdx , varSubIdx , 0 ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                              }
                            }

                        else
                          {
                                // In this branch no write and no polling take place.
                                ErrorCode = get_acknowledgement (context , "Completed:\r\n        Block was already in out of service mode.\r\n        " , aIdx , varSubIdx , 0 ) ;
                          }

                        // Set on every outcome of the "Yes" choice, including a failed switch and
                        // the already-out-of-service case, so both endings offer to go back to
                        // mode 8.
                        set_back_to_auto = 1;
                        break ;
                    }

                    case 2 :
                         {
                         // Choosing "No" cancels the run: set_back_to_auto stays 0 and every later
                         // stage is skipped.
                         criticalErrorOccured = 1;
                         break ;
                        }

                     }
           }

        // The sensor type stage runs only if the mode stage did not cancel.
        if (criticalErrorOccured == 0)
          {

                // Member id 0 is used directly here, as for the other single-value items below,
                // instead of a value from __ddc__member_id.
                iddItemID[0] = __ddc__item_id(615);
                iddMemberID[0] = 0;

                ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref sensor_type_temp ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

               // Only a value other than 65532 brings up the prompt. If item 615 already holds
               // 65532, this stage passes without asking anything.
               if(sensor_type_temp != 65532) // if sensor type does not already set to RTD poly nickel
               {
                    // The same 1/2 convention applies: 1 places 65532 in item 615, and 2 cancels.
                    // Any other answer leaves the sensor type unchanged and the run continues.
                    ErrorCode = select_from_menu (context , "The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        " , aIdx , varSubIdx , 0 , "Yes;Abort wizard\r\n        " , ref method_actual_mode ) ;

                    if(ErrorCode != 0)
                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch(method_actual_mode)
                     {
                         case 1 :
                        {
                            sensor_type_temp = 65532;

                            iddItemID[0] = __ddc__item_id(615);
                            iddMemberID[0] = 0;

                            // No send follows this write. The next transfer to the device is the
                            // send_all_values call after the unit choice.
                            ErrorCode = put_unsigned_value (context , iddItemID[0] , iddMemberID[0] , sensor_type_temp ) ;

                            break ;
                         }

                        case 2 :
                              {
                              criticalErrorOccured = 1;
                              break ;
                             }
                     }
              }
          }

        if (criticalErrorOccured == 0)
          {
                // The menu has five entries. Entries 1 to 4 map to unit codes; "Abort wizard" (5),
                // or any other answer, falls to the default case and cancels.
                ErrorCode = select_from_menu (context , "Select unit: (primary value unit & sensor value unit) \r\n        " , iddItemID , iddMemberID , 0 , "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        " , ref method_actual_mode ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch(method_actual_mode)
                 {
                     case 1 :
                        {
                        // The menu order maps to codes as follows: choice 1 gives 1001, 2 gives
                        // 1002, 3 gives 1003 and 4 gives 1000. The fourth entry therefore breaks
                        // the ascending pattern of the first three.
                        unit_index = 1001;
                        break ;
                        }
                     case 2 :
                        {
                        unit_index = 1002;
                        break ;
                        }

                     case 3 :
                        {
                        unit_index = 1003;
                        break ;
                        }

                     case 4 :
                        {
                        unit_index = 1000;
                        break ;
                        }

                     default :
                        {
                        criticalErrorOccured = 1;
                        break ;
                        }
                 }

                if (criticalErrorOccured == 0)
                {
                // The same unit code goes to two places, member UNITS_INDEX of item 205 and item
                // 609, so both receive exactly the same value.
                iddItemID[0] = __ddc__item_id(205);
                iddMemberID[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);

                ErrorCode = put_unsigned_value (context , iddItemID[0] , iddMemberID[0] , unit_index ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                iddItemID[0] = __ddc__item_id(609);
                iddMemberID[0] = 0;

                ErrorCode = put_unsigned_value (context , iddItemID[0] , iddMemberID[0] , unit_index ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Both unit writes, and the sensor type if it was changed, are sent together here,
                // before any coefficient is entered.
                ErrorCode = send_all_values (context ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");



                // Repeats until R0 lies between 40 and 1050 inclusive. A value of 39.9 or 1050.5
                // brings up the error and the prompt again, while exactly 40 or 1050 is accepted.
                // The loop condition ends only on a value in that range.
                do
                    {
                // The entered value comes back through the ref argument into temp_poly_nickel_R0.
                // Like the other coefficients, it stays in a local until the confirmation below.
                ErrorCode = edit_local_value (context , "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        " , aIdx , aIdx , 0 , "poly_nickel_R0" , ref temp_poly_nickel_R0  ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // This uses the same bounds as the loop condition, so the error notice appears
                // exactly on the passes that will repeat.
                if((temp_poly_nickel_R0 < 40) || (temp_poly_nickel_R0 > 1050))
                {
                ErrorCode = get_acknowledgement (context , "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        " , aIdx , varSubIdx , 0 ) ;

                    if(ErrorCode != 0)
                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                } while ((temp_poly_nickel_R0 < 40) || (temp_poly_nickel_R0 > 1050));

                // Coefficient A is taken once, with no range check and no zero check.
                ErrorCode = edit_local_value (context , "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        " , aIdx , aIdx , 0 , "poly_nickel_A" , ref temp_poly_nickel_A  ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // B is asked for again as long as it compares equal to
                // temp_poly_nickel_limit_check_value, which is 0. For example, 0 and -0.0 are
                // refused, while 1E-12 is accepted, because the comparison is exact.
                do
                {
                ErrorCode = edit_local_value (context , "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        " , aIdx , aIdx , 0 , "poly_nickel_B" , ref temp_poly_nickel_B  ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                if(temp_poly_nickel_B == temp_poly_nickel_limit_check_value)
                {
                ErrorCode = get_acknowledgement (context , "\r\n        Error:\r\n        Input invalid! Try again!\r\n        " , aIdx , varSubIdx , 0 ) ;

                    if(ErrorCode != 0)
                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                } while ((temp_poly_nickel_B == temp_poly_nickel_limit_check_value));

                // Coefficient C, like A, is taken once without any check.
                ErrorCode = edit_local_value (context , "\r\n        Enter coefficient C:\r\n        " , aIdx , aIdx , 0 , "poly_nickel_C" , ref temp_poly_nickel_C  ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                if (criticalErrorOccured == 0)
                    {
                        // The range minimum and maximum are held only in locals until the
                        // confirmation menu.
                        ErrorCode = edit_local_value (context , "\r\n        Enter measurement range minimum value:\r\n        " , aIdx , aIdx , 0 , "meas_range_minimum" , ref temp_meas_range_minimum  ) ;

                        if(ErrorCode != 0)
                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        ErrorCode = edit_local_value (context , "\r\n        Enter measurement range maximum value:\r\n        " , aIdx , aIdx , 0 , "meas_range_maximum" , ref temp_meas_range_maximum  ) ;

                        if(ErrorCode != 0)
                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // The summary shows the values as entered, with the maximum listed before
                        // the minimum, each formatted by __ddc__ToString with an empty format.
                        // Answer 1 writes everything and 2 cancels. Any other answer matches
                        // neither case, so nothing is written and the flow goes on to the
                        // return-to-auto stage and the completion message.
                        ErrorCode = select_from_menu (context , "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(temp_poly_nickel_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(temp_poly_nickel_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(temp_poly_nickel_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(temp_poly_nickel_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(temp_meas_range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(temp_meas_range_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        " , iddItemID , iddMemberID , 0 , "Yes;No" , ref method_actual_mode ) ;

                        if(ErrorCode != 0)
                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch(method_actual_mode)
                         {
                             case 1 :
                            {
                                // Six float values are written with member id 0, in this order: R0
                                // to 644, A to 641, B to 642, C to 643, maximum to 645 and minimum
                                // to 646.
                                iddItemID[0] = __ddc__item_id(644);
                                iddMemberID[0] = 0;

                                ErrorCode = put_float_value (context , iddItemID[0] , iddMemberID[0] , temp_poly_nickel_R0 ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                iddItemID[0] = __ddc__item_id(641);
                                iddMemberID[0] = 0;

                                ErrorCode = put_float_value (context , iddItemID[0] , iddMemberID[0] , temp_poly_nickel_A ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                iddItemID[0] = __ddc__item_id(642);
                                iddMemberID[0] = 0;

                                ErrorCode = put_float_value (context , iddItemID[0] , iddMemberID[0] , temp_poly_nickel_B ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                iddItemID[0] = __ddc__item_id(643);
                                iddMemberID[0] = 0;

                                ErrorCode = put_float_value (context , iddItemID[0] , iddMemberID[0] , temp_poly_nickel_C ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                iddItemID[0] = __ddc__item_id(645);
                                iddMemberID[0] = 0;

                                ErrorCode = put_float_value (context , iddItemID[0] , iddMemberID[0] , temp_meas_range_maximum ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                iddItemID[0] = __ddc__item_id(646);
                                iddMemberID[0] = 0;

                                ErrorCode = put_float_value (context , iddItemID[0] , iddMemberID[0] , temp_meas_range_minimum ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // A single send_all_values transfers all six values together,
                                // after every one of them has been written locally.
                                ErrorCode = send_all_values (context ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // After this message the switch ends and the flow continues to the
                                // return-to-auto stage.
                                ErrorCode = display_message (context , "All data has been sent to the device." , aIdx , varSubIdx , 0 ) ;

                                break ;
                            }

                             case 2 :
                                  {
                                  // Choosing "No" here means none of the six values are written.
                                  // The run then takes the abort ending with discard_on_exit.
                                  criticalErrorOccured = 1;
                                  break ;
                                 }

                            }

                    // This is the success ending, reached when no stage cancelled. The
                    // return-to-auto offer appears only when set_back_to_auto is 1.
                    if (criticalErrorOccured == 0)
                      {
                         if (set_back_to_auto != 0)
                         {
                            // Follows the same pattern as the switch to out of service, but with 8
                            // as the target: read ACTUAL, write 8 to TARGET and send it unless the
                            // low byte is already 8, then poll up to 15 times with a delay on each
                            // pass.
                            ErrorCode = select_from_menu (context , "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        " , aIdx , varSubIdx , 0 , "Yes;No" , ref method_actual_mode ) ;

                            if(ErrorCode != 0)
                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            switch(method_actual_mode)
                             {
                                 case 1 :
                                    {
                                    ErrorCode = display_message (context , "\r\n        Reading actual mode....\r\n        " , aIdx , varSubIdx , 0 ) ;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    // The mode is re-read because method_actual_mode holds the
                                    // menu answer at this point, not the mode.
                                    iddItemID[0] = __ddc__item_id(199) ;
                                    iddMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                    ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref method_actual_mode ) ;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    method_actual_mode &= 0xff;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    // If the low byte is already 8, only the "already in auto
                                    // mode" notice appears and nothing is sent.
                                    if (method_actual_mode != 8)
                                      {
                                        iddItemID[0] = __ddc__item_id(199) ;
                                        iddMemberID[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                                        ErrorCode = put_unsigned_value (context , iddItemID[0] , iddMemberID[0] , 8 ) ;

                                        if(ErrorCode != 0)
                                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        ErrorCode = display_message (context , "\r\n        Sending auto mode to device...\r\n        " , aIdx , varSubIdx , 0 ) ;

                                        if(ErrorCode != 0)
                                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        ErrorCode = send_value (context , iddItemID[0] , iddMemberID[0] ) ;

                                        if(ErrorCode != 0)
                                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        method_retries = 0;

                                        do
                                          {
                                            method_retries++;

                                            iddItemID[0] = __ddc__item_id(199) ;
                                            iddMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                            ErrorCode = read_value (context , iddItemID[0] , iddMemberID[0] ) ;

                                            if(ErrorCode != 0)
                                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref actual_mode ) ;

                                            if(ErrorCode != 0)
                                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                            actual_mode &= 0xff;

                                            ErrorCode = delayfor (context , 1 , "Checking device...\r\n        " , aIdx , varSubIdx , 0 ) ;

                                            if(ErrorCode != 0)
                                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                          }
                                        while((actual_mode != 8) && (method_retries < 15));

                                        // If the block never reports 8, criticalErrorOccured is
                                        // set here. The completion message below still follows,
                                        // and because the flag is now set, the abort ending also
                                        // runs afterwards, including discard_on_exit and a second
                                        // return-to-auto offer.
                                        if(method_retries == 15)
                                          {
                                            ErrorCode = get_acknowledgement (context , "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...." , aIdx , varSubIdx , 0 ) ;

                                            if(ErrorCode != 0)
                                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            criticalErrorOccured = 1;
                                          }
                                        else
                                          {
                                            ErrorCode = get_acknowledgement (context , "Completed:\r\n        Block is set to auto mode.\r\n        " , aIdx , varSubIdx , 0 ) ;

                                            if(ErrorCode != 0)
                                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                          }
                                        }

                                    else
                                      {
                                            ErrorCode = get_acknowledgement (context , "Completed:\r\n        Block was already in auto mode.\r\n        " , aIdx , varSubIdx , 0 ) ;
                                      }

                                    break ;
                                    }

                                case 2 :
                                     {
                                     // Declining here keeps criticalErrorOccured at 0, so the run
                                     // ends only with the completion message.
                                     criticalErrorOccured = 0;
                                     break ;
                                    }
                                 }
                          }
                        // This completion message is also shown when the user chose not to return
                        // to auto mode.
                        ErrorCode = get_acknowledgement (context , "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        " , aIdx , varSubIdx , 0 ) ;

                        if(ErrorCode != 0)
                            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                   }
                }

                }

        // The abort ending runs whenever any stage set the flag, including a failed return to mode
        // 8 in the success ending above.
        if(criticalErrorOccured != 0)
          {
        // discard_on_exit is requested first, before any further prompt in this ending.
        discard_on_exit(context);

        if(ErrorCode != 0)
            method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                ErrorCode = get_acknowledgement (context , "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        " , aIdx , varSubIdx , 0 ) ;

                if(ErrorCode != 0)
                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Offered whenever the user had agreed to the out-of-service switch, including
                // when that switch failed after 15 polls.
                if (set_back_to_auto != 0)
                 {
                    // Uses the same read, write and poll sequence with target 8 as the success
                    // ending. Here, choosing "No" sets criticalErrorOccured to 1; no later code
                    // reads the flag.
                    ErrorCode = select_from_menu (context , "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        " , aIdx , varSubIdx , 0 , "Yes;No" , ref method_actual_mode ) ;

                    if(ErrorCode != 0)
                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch(method_actual_mode)
                     {
                         case 1 :
                            {
                            // The mode is read fresh because method_actual_mode holds the menu
                            // answer, not the mode.
                            ErrorCode = display_message (context , "\r\n        Reading actual mode....\r\n        " , aIdx , varSubIdx , 0 ) ;

                            if(ErrorCode != 0)
                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            iddItemID[0] = __ddc__item_id(199) ;
                            iddMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                            ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref method_actual_mode ) ;

                            if(ErrorCode != 0)
                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            method_actual_mode &= 0xff;

                            if(ErrorCode != 0)
                                method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // A block already reporting 8 gets only the "already in auto mode"
                            // notice.
                            if (method_actual_mode != 8)
                              {
                                iddItemID[0] = __ddc__item_id(199) ;
                                iddMemberID[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                                ErrorCode = put_unsigned_value (context , iddItemID[0] , iddMemberID[0] , 8 ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                ErrorCode = display_message (context , "\r\n        Sending auto mode to device...\r\n        " , aIdx , varSubIdx , 0 ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                ErrorCode = send_value (context , iddItemID[0] , iddMemberID[0] ) ;

                                if(ErrorCode != 0)
                                    method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                method_retries = 0;

                                do
                                  {
                                    method_retries++;

                                    iddItemID[0] = __ddc__item_id(199) ;
                                    iddMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                    ErrorCode = read_value (context , iddItemID[0] , iddMemberID[0] ) ;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    ErrorCode = get_unsigned_value (context , iddItemID[0] , iddMemberID[0] , ref actual_mode ) ;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                    actual_mode &= 0xff;

                                    ErrorCode = delayfor (context , 1 , "Checking device...\r\n        " , aIdx , varSubIdx , 0 ) ;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                  }
                                while((actual_mode != 8) && (method_retries < 15));

                                if(method_retries == 15)
                                  {
                                    ErrorCode = get_acknowledgement (context , "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...." , aIdx , varSubIdx , 0 ) ;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    // A failure to reach mode 8 in this ending only sets the flag;
                                    // the try block then finishes normally.
                                    criticalErrorOccured = 1;
                                  }
                                else
                                  {
                                    ErrorCode = get_acknowledgement (context , "Completed:\r\n        Block is set to auto mode.\r\n        " , aIdx , varSubIdx , 0 ) ;

                                    if(ErrorCode != 0)
                                        method_abort(context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                  }
                                }

                            else
                              {
                                    ErrorCode = get_acknowledgement (context , "Completed:\r\n        Block was already in auto mode.\r\n        " , aIdx , varSubIdx , 0 ) ;
                              }

                            break ;
                            }

                        case 2 :
                             {
                             criticalErrorOccured = 1;
                             break ;
                            }
                         }
                  }
         }

 }
      catch(ThreadAbortException lAbortException)
      {
         // Thread.ResetAbort cancels the pending thread abort. Without it, the abort would be
         // raised again at the end of this catch block, and the code after finally would not run.
         Thread.ResetAbort();
         // m_Aborting is the flag read by the check after the finally block, which turns it into
         // the rethrow.
         context.m_Aborting = true;
         me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  " + lAbortException.Message);
      }

     catch(Exception lException)
     {  
       // Any other exception is reported the same way, with its message appended to the method
       // name, and also marks the context as aborting.
       context.m_Aborting = true;
       me.DeviceInteraction.EmitError( "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  " + lException.Message);
     }

     finally
     {
                // Runs on every exit from the try block, normal or exceptional, so the context is
                // always terminated before the rethrow below.
                context.TerminateMethod();
     }

     // After termination, an aborted run reaches the caller as a plain Exception carrying only
     // "Method Aborted !!!"; the original message survives only in the EmitError text. A run that
     // cancels through the abort ending without an exception returns normally.
     if (context.m_Aborting)
         throw new Exception("Method Aborted !!!");
 } 

}
}
