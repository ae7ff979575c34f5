using System;
using System.Threading;
using System.Security.Permissions;
using System.Xml.Serialization;
using DeviceDriverAccess;
using DeviceDriver.Types;
using Types;


namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
  {
    /// <summary>
    /// Guided setup for polynomial copper RTD: ensures OOS mode, sets sensor type, asks unit, R0,
    /// A, B, C and range, writes them after confirmation, then offers to restore auto mode. Any
    /// nonzero return from a helper goes to method_abort; a thread abort or exception is turned
    /// into a final "Method Aborted" exception after the context is terminated.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD7_method_polynom_copper_cil_method_definition_attr(
      DeviceDriver.AttributeComputation.CAttributeComputation me,
      DeviceDriver.Types.eAttributeIdx attr, 
      global::Types.eOnOfflineIdx OnOffl)
    {
      // The attribute computation object is used as a producer/consumer for all reads and writes
      // of this method.
      DeviceDriver.AttributeComputation.CProducerConsumer pthis = ((DeviceDriver.AttributeComputation.CProducerConsumer)(me));
      CDDMethodContext _context = new CDDMethodContext(pthis, attr, OnOffl,
                "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER");
      try
      {



        // activMode is reused for the mode read from the device and for every menu choice, so its
        // value is only meaningful right after the call that set it.
        byte activMode = ((byte)(0));

        int lRetVal = ((int)(0));

        byte abort = ((byte)(0));

        byte setBackToAuto = ((byte)(0));

        float R0 = ((float)(0));

        // Single-element arrays are passed to the dialog helpers as the abort identifiers; both
        // stay zero throughout.
        UInt32[] method_id = new UInt32[1] { ((UInt32)(0)) };

        UInt32[] transaction_nr = new UInt32[1] { ((UInt32)(0)) };

        UInt32[] item_id_1 = new UInt32[1] { ((UInt32)(0)) };

        UInt32[] member_id_1 = new UInt32[1] { ((UInt32)(0)) };

        UInt32 gDD_method_var_3 = ((UInt32)(0));

        UInt32 actualMode = ((UInt32)(0));

        // item_id_2 and member_id_2 are reused as scratch ids for several writes and also passed
        // as abort identifiers to two menus, so their contents at those points depend on the
        // previous write.
        UInt32[] item_id_2 = new UInt32[2];

        UInt32[] member_id_2 = new UInt32[2];

        UInt32 gDD_method_var_2 = ((UInt32)(0));

        UInt32 gDD_method_var_4 = ((UInt32)(0));

        UInt32 gDD_method_var_5 = ((UInt32)(0));

        UInt16 retriesOrSensorType = ((UInt16)(0));

        UInt16 unitCode = ((UInt16)(0));

        float gDD_method_var_7 = ((float)(0));

        float coeffA = ((float)(0));

        float coeffB = ((float)(0));

        float coeffC = ((float)(0));

        float gDD_method_var_11 = ((float)(0));

        float gDD_method_var_12 = ((float)(0));

        float measRangeMax = ((float)(0));

        float measRangeMin = ((float)(0));

        float gDD_method_var_15 = ((float)(0));



        /* --=( Attribute compution code )=-- */
        //** DD-BLOCK Method block POLYNOME_COPPER (id: 1)
        //** DD-ITEM Target Mode block
        #region Init abort calls

        method_id[0]= 0;

        transaction_nr[0]= 0;

        #endregion Init abort calls
        #region Variables

        abort = 0;

        setBackToAuto= 0;

        coeffB = 0;

        R0= 0;



        #endregion Variables
              
        // Every step below checks lRetVal and calls method_abort on failure, so a failed dialog or
        // device access ends the method through the catch blocks.
        lRetVal = get_acknowledgement(_context,"Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type.\r\n        ",
          method_id, // variable id that should be aborted when the user selects the 'Abort' button;
          transaction_nr, // id of method call for abort
          0); // transaction number for user aborted call

        if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


        #region got_formvar
        {
          /*VARIABLE local ITEM id*/
          item_id_1[0] = __ddc__item_id(199);

          /*VARIABLE local MEMBER id*/
          member_id_1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

          // Reads the actual mode of the block (item 199); only the low byte is compared
          // afterwards.
          lRetVal = get_unsigned_value(_context, item_id_1[0], member_id_1[0], ref activMode);


        }
        #endregion got_formvar

        if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        activMode = (byte)(activMode & (0x00FF));

        if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // 0x80 is the out of service mode value used throughout; any other value leads to the
        // offer to switch.
        if (activMode != (0x80))
        {

          lRetVal = select_from_menu(_context,"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",
            method_id, // variable id that should be aborted when the user selects the 'Abort' button;
            transaction_nr, // id of method call for abort
            0, // transaction number for user aborted call
            "Yes;No", ref activMode);

          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // Menu choices are 1-based in the order of the "Yes;No" list; any other value falls to
          // default and continues without setting abort.
          switch (activMode)
          {

            case (0x1): //* Yes *//
              {

                lRetVal = display_message(_context,"\r\n        Reading actual mode....\r\n        ",
                    method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                    transaction_nr, // id of method call for abort
                    0); // transaction number for user aborted call

                if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                #region got_formvar
                {
                  /*VARIABLE local ITEM id*/
                  item_id_1[0] = __ddc__item_id(199);

                  /*VARIABLE local MEMBER id*/
                  member_id_1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                  // Mode is read again after the user agreed, since it may have changed while the
                  // dialog was open.
                  lRetVal = get_unsigned_value(_context, item_id_1[0], member_id_1[0], ref activMode);


                }
                #endregion got_formvar

                if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                activMode = (byte)(activMode & (0x00FF));

                if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                if (activMode != (0x80))
                {

                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_1[0] = __ddc__item_id(199);

                    /*VARIABLE local MEMBER id*/
                    member_id_1[0] = __ddc__member_id(eUsedMemberIds.TARGET);


                    // The target mode is first stored locally, then sent to the device by
                    // send_value; without the send the device never sees the request.
                    lRetVal = put_unsigned_value(_context, item_id_1[0], member_id_1[0], ((UInt32)(0x80)));




                  }
                  #endregion sent_formvar

                  if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}




                  lRetVal = display_message(_context,"Sending OOS mode to device...\r\n        ",
                      method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                      transaction_nr, // id of method call for abort
                      0); // transaction number for user aborted call

                  if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  #region send_value
                  {
                    /*VARIABLE member ITEM*/
                    item_id_1[0] = __ddc__item_id(199);

                    /*VARIABLE member MEMBER*/
                    member_id_1[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    //send data
                    lRetVal = send_value(_context, item_id_1[0], member_id_1[0]);


                  }
                  #endregion send_value

                  if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");





                  // Poll counter: the loop reads the actual mode up to 15 times with a 1 second
                  // delay each, e.g. a device that never switches is given about 15 seconds.
                  retriesOrSensorType = 0;

                  // Loop:do/for/while
                  do
                  {
                    retriesOrSensorType = (UInt16)(retriesOrSensorType + 1);

                    #region got_formvar
                    {
                      /*VARIABLE local ITEM id*/
                      item_id_1[0] = __ddc__item_id(199);

                      /*VARIABLE local MEMBER id*/
                      member_id_1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                      // read_value fetches a fresh value from the device before
                      // get_unsigned_value, otherwise the cached value would be polled.
                      lRetVal = read_value(_context, item_id_1[0], member_id_1[0]);

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                      lRetVal = get_unsigned_value(_context, item_id_1[0], member_id_1[0], ref actualMode);


                    }
                    #endregion got_formvar

                    if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    actualMode = (UInt32)(actualMode & (0x000000FF));

                    lRetVal = delayfor(_context, 1,
                          "Checking device...\r\n        ",
                          method_id, // variable id that should be aborted when the user selects the 'Abort' button "Method_selection_Block_Target"
                            transaction_nr,  // id of method call for abort
                              0); // transaction number for user aborted call

                    if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  } while (actualMode != (0x80) &&  retriesOrSensorType< 15);



                  // Counter equal to 15 is treated as timeout; note that a switch detected exactly
                  // on the 15th read also ends with the counter at 15.
                  if (retriesOrSensorType == (0x0F))
                  {

                    lRetVal = get_acknowledgement(_context,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
                      method_id, // variable id that should be aborted when the user selects the 'Abort' button
                      transaction_nr, // id of method call for abort
                      0); // transaction number for user aborted call

                    if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    abort = 0x1;
                  }
                  else
                  {

                    lRetVal = get_acknowledgement(_context,"Completed:\r\n        Block is set to out of service mode.\r\n        ",
                      method_id, // variable id that should be aborted when the user selects the 'Abort' button
                      transaction_nr, // id of method call for abort
                      0); // transaction number for user aborted call

                    if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }

                }
                else
                {

                  lRetVal = get_acknowledgement(_context,"Completed:\r\n        Block was already in out of service mode.\r\n        ",
                    method_id, // variable id that should be aborted when the user selects the 'Abort' button
                    transaction_nr, // id of method call for abort
                    0); // transaction number for user aborted call

                }

                //Variables to set
                setBackToAuto =(byte)0x1;
                break;
              }
            case (0x2): //* No *//
              {

                //Variables to set
                abort = 1;
                break;
              }

            default:
              {
                break;
              }

          } // end switch

        }// not in OOS

        // From here each stage runs only while abort is still 0.
        if (abort == 0)
        {
          //================================================================================
          //== Check sensor type
          //================================================================================


          #region got_formvar
          {
            /*VARIABLE local ITEM id*/
            item_id_2[0] = __ddc__item_id(615);

            /*VARIABLE local MEMBER id*/
            member_id_2[0] = 0/*not_in_variable_list value*/;

            // Item 615 holds the sensor type; 0xFFFD is the value this method writes and expects
            // for polynomial copper.
            lRetVal = get_unsigned_value(_context, item_id_2[0], member_id_2[0], ref retriesOrSensorType);


          }
          #endregion got_formvar

          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          if (retriesOrSensorType != (0xFFFD))
          {

            lRetVal = select_from_menu(_context,"The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\".\r\n        Otherwise the wizard will abort.\r\n        ",
              method_id, // variable id that should be aborted when the user selects the 'Abort' button;
              transaction_nr, // id of method call for abort
              0, // transaction number for user aborted call
              "Yes;Abort wizard\r\n        ", ref activMode);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            switch (activMode)
            {

              case (0x1): //* Yes *//
                {

                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_2[0] = __ddc__item_id(615);

                    /*VARIABLE local MEMBER id*/
                    member_id_2[0] = 0/*not_in_variable_list value*/;


                    // Only stored locally here; it reaches the device with the send_all_values
                    // that follows the unit selection.
                    lRetVal = put_unsigned_value(_context, item_id_2[0], member_id_2[0], ((UInt32)(0xFFFD)));




                  }
                  #endregion sent_formvar




                  //Variables to set
                  retriesOrSensorType =(UInt16)0xFFFD;
                  break;
                }
              case (0x2): //* Abort wizard *//
                {

                  //Variables to set
                  abort = 1;
                  break;
                }

              default:
                {
                  break;
                }

            } // end switch

          }// not in  RTD- Polynomial Copper mode

        }// not in abort  

        if (abort == 0)
        {
          //================================================================================
          //== Set sensor unit
          //================================================================================

          lRetVal = select_from_menu(_context,"Select unit: (primary value unit & sensor value unit) \r\n        ",
            item_id_2, // variable id that should be aborted when the user selects the 'Abort' button;
            member_id_2, // id of method call for abort
            0, // transaction number for user aborted call
            "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref activMode);

          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // Choices 1 to 4 map to the unit codes below; "Abort wizard" and any other value set
          // abort.
          switch (activMode)
          {

            case (0x1): //* Celsius (deg C) *//
              {

                //Variables to set
                unitCode =(UInt16)(0x03E9);
                break;
              }
            case (0x2): //* Fahrenheit (deg F) *//
              {

                //Variables to set
                unitCode =(UInt16)(0x03EA);
                break;
              }
            case (0x3): //* Rankine (deg R) *//
              {

                //Variables to set
                unitCode =(UInt16)(0x03EB);
                break;
              }
            case (0x4): //* Kelvin (K) *//
              {

                //Variables to set
                unitCode =(UInt16)(0x03E8);
                break;
              }
            case (0x5): //* Abort wizard *//
            default:
              {

                //Variables to set
                abort=(byte)0x1;
                break;
              }

          } // end switch

        }// not in abort

        if (abort == 0)
        {





          #region sent_formvar
          {

            // The same unit code is written to item 205 (UNITS_INDEX member) and to item 609, so
            // both units match.
            item_id_2[0] = __ddc__item_id(205);
            member_id_2[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
            // This write runs only when a unit was selected in the menu above.
            lRetVal = put_unsigned_value(_context, item_id_2[0], member_id_2[0], unitCode);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            /*VARIABLE local ITEM id*/
            item_id_2[0] = __ddc__item_id(609);

            /*VARIABLE local MEMBER id*/
            member_id_2[0] = 0/*not_in_variable_list value*/;


            lRetVal = put_unsigned_value(_context, item_id_2[0], member_id_2[0], unitCode);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Sends all locally stored values, including the sensor type from the previous stage,
            // in one transfer.
            lRetVal = send_all_values(_context);



          }
          #endregion sent_formvar

          if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}



          // R0 is asked until it lies within 40 to 1050 Ohm inclusive; e.g. 39.9 or 1050.1 repeat
          // the prompt.
          do
          {
            lRetVal = edit_local_value(_context, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",
          method_id, // variable id that should be aborted when the user selects the 'Abort' button "wizard_sensor_type_copper"
            method_id,  // id of method call for abort
              0, // transaction number for user aborted call
             "poly_copper_R0", ref R0);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            if ((R0 < 40) || (R0 > 1050))
            {
              lRetVal = get_acknowledgement(_context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ",
             method_id, // variable id that should be aborted when the user selects the 'Abort' button
             transaction_nr, // id of method call for abort
             0); // transaction number for user aborted call

              if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
          } while ((R0 < 40) || (R0 > 1050));


          // Coefficient A accepts any value, including zero.
          lRetVal = edit_local_value(_context,"\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ",
            method_id, // variable id that should be aborted when the user selects the 'Abort' button "wizard_sensor_type_copper"
            method_id, // id of method call for abort
            0, // transaction number for user aborted call
            "poly_copper_A", ref coeffA);

          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


          // Coefficient B is asked until it is nonzero.
          do
          {
            lRetVal = edit_local_value(_context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ",
          method_id, // variable id that should be aborted when the user selects the 'Abort' button "wizard_sensor_type_copper"
            method_id,  // id of method call for abort
              0, // transaction number for user aborted call
             "poly_copper_B", ref coeffB);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            if (coeffB == 0)
            {
              lRetVal = get_acknowledgement(_context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ",
             method_id, // variable id that should be aborted when the user selects the 'Abort' button
             transaction_nr, // id of method call for abort
             0); // transaction number for user aborted call

              if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
          } while (coeffB == 0);


          // Coefficient C accepts any value, including zero.
          lRetVal = edit_local_value(_context,"\r\n        Enter coefficient C:\r\n        ",
            method_id, // variable id that should be aborted when the user selects the 'Abort' button "wizard_sensor_type_copper"
            method_id, // id of method call for abort
            0, // transaction number for user aborted call
            "poly_copper_C", ref coeffC);

          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");









          // abort cannot change between the check above and this one, so this branch always runs
          // here.
          if (abort == 0)
          {
            //================================================================================
            //== add default min and max
            //================================================================================

            lRetVal = edit_local_value(_context,"\r\n        Enter measurement range minimum value:\r\n        ",
              method_id, // variable id that should be aborted when the user selects the 'Abort' button "wizard_sensor_type_copper"
              method_id, // id of method call for abort
              0, // transaction number for user aborted call
              "meas_range_minimum", ref measRangeMin);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            lRetVal = edit_local_value(_context,"\r\n        Enter measurement range maximum value:\r\n        ",
              method_id, // variable id that should be aborted when the user selects the 'Abort' button "wizard_sensor_type_copper"
              method_id, // id of method call for abort
              0, // transaction number for user aborted call
              "meas_range_maximum", ref measRangeMax);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


            //================================================================================
            //== Final Dialog
            //================================================================================



            lRetVal = select_from_menu(_context, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(coeffA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(coeffB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(coeffC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(measRangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(measRangeMin, "") + "\r\n        Do you want to write this data to the device?\r\n        ",
              item_id_2, // variable id that should be aborted when the user selects the 'Abort' button;
              member_id_2, // id of method call for abort
              0, // transaction number for user aborted call
              "Yes;No", ref activMode);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            switch (activMode)
            {

              case (0x1): //* Yes *//
                {

                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_2[0] = __ddc__item_id(644);

                    /*VARIABLE local MEMBER id*/
                    member_id_2[0] = 0/*not_in_variable_list value*/;


                    // Items 644, 641, 642, 643, 645 and 646 receive R0, A, B, C, maximum and
                    // minimum; each is stored locally and all are sent together afterwards.
                    lRetVal = put_float_value(_context, item_id_2[0], member_id_2[0], R0);




                  }
                  #endregion sent_formvar

                  if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}


                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_2[0] = __ddc__item_id(641);

                    /*VARIABLE local MEMBER id*/
                    member_id_2[0] = 0/*not_in_variable_list value*/;


                    lRetVal = put_float_value(_context, item_id_2[0], member_id_2[0], coeffA);




                  }
                  #endregion sent_formvar

                  if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}


                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_2[0] = __ddc__item_id(642);

                    /*VARIABLE local MEMBER id*/
                    member_id_2[0] = 0/*not_in_variable_list value*/;


                    lRetVal = put_float_value(_context, item_id_2[0], member_id_2[0], coeffB);




                  }
                  #endregion sent_formvar

                  if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}


                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_2[0] = __ddc__item_id(643);

                    /*VARIABLE local MEMBER id*/
                    member_id_2[0] = 0/*not_in_variable_list value*/;


                    lRetVal = put_float_value(_context, item_id_2[0], member_id_2[0], coeffC);




                  }
                  #endregion sent_formvar

                  if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}


                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_2[0] = __ddc__item_id(645);

                    /*VARIABLE local MEMBER id*/
                    member_id_2[0] = 0/*not_in_variable_list value*/;


                    lRetVal = put_float_value(_context, item_id_2[0], member_id_2[0], measRangeMax);




                  }
                  #endregion sent_formvar

                  if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}


                  #region sent_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_2[0] = __ddc__item_id(646);

                    /*VARIABLE local MEMBER id*/
                    member_id_2[0] = 0/*not_in_variable_list value*/;


                    lRetVal = put_float_value(_context, item_id_2[0], member_id_2[0], measRangeMin);




                  }
                  #endregion sent_formvar

                  if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}


                  // Single transfer of all six values; a failure here aborts after none or some of
                  // them may have reached the device.
                  lRetVal = send_all_values(_context);

                  if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  lRetVal = display_message(_context,"All data has been sent to the device.",
                      method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                      transaction_nr, // id of method call for abort
                      0); // transaction number for user aborted call




                  //Variables to set
                  break;
                }
              // Declining the write sets abort, which leads to discard_on_exit and the "no data
              // modified" message below.
              case (0x2): //* No *//
                {

                  //Variables to set
                  abort=(byte)0x1;
                  break;
                }

              default:
                {
                  break;
                }

            } // end switch

            // Offer to restore auto mode only if the block was switched to OOS by this method.
            if (abort == 0)
            {
              //================================================================================
              //== Reset TARGET_MODEAGAIN
              //================================================================================


              if (setBackToAuto != 0)
              {

                lRetVal = select_from_menu(_context,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
                  method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                  transaction_nr, // id of method call for abort
                  0, // transaction number for user aborted call
                  "Yes;No", ref activMode);

                if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                switch (activMode)
                {

                  case (0x1): //* Yes *//
                    {

                      lRetVal = display_message(_context,"\r\n        Reading actual mode....\r\n        ",
                          method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                          transaction_nr, // id of method call for abort
                          0); // transaction number for user aborted call

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                      #region got_formvar
                      {
                        /*VARIABLE local ITEM id*/
                        item_id_1[0] = __ddc__item_id(199);

                        /*VARIABLE local MEMBER id*/
                        member_id_1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                        // Mode is read again before switching back; 0x08 is the auto mode value
                        // used here.
                        lRetVal = get_unsigned_value(_context, item_id_1[0], member_id_1[0], ref activMode);


                      }
                      #endregion got_formvar

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                      activMode = (byte)(activMode & (0x00FF));

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                      if (activMode != (0x08))
                      {

                        #region sent_formvar
                        {
                          /*VARIABLE local ITEM id*/
                          item_id_1[0] = __ddc__item_id(199);

                          /*VARIABLE local MEMBER id*/
                          member_id_1[0] = __ddc__member_id(eUsedMemberIds.TARGET);


                          // As with OOS, the target is stored locally and then sent by send_value.
                          lRetVal = put_unsigned_value(_context, item_id_1[0], member_id_1[0], ((UInt32)(0x08)));




                        }
                        #endregion sent_formvar

                        if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}




                        lRetVal = display_message(_context,"\r\n        Sending auto mode to device...\r\n        ",
                            method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                            transaction_nr, // id of method call for abort
                            0); // transaction number for user aborted call

                        if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        #region send_value
                        {
                          /*VARIABLE member ITEM*/
                          item_id_1[0] = __ddc__item_id(199);

                          /*VARIABLE member MEMBER*/
                          member_id_1[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                          //send data
                          lRetVal = send_value(_context, item_id_1[0], member_id_1[0]);


                        }
                        #endregion send_value

                        if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");





                        // Same 15-attempt, 1 second poll as for the OOS switch, now waiting for
                        // auto mode.
                        retriesOrSensorType = 0;

                        // Loop:do/for/while
                        do
                        {
                          retriesOrSensorType = (UInt16)(retriesOrSensorType + 1);

                          #region got_formvar
                          {
                            /*VARIABLE local ITEM id*/
                            item_id_1[0] = __ddc__item_id(199);

                            /*VARIABLE local MEMBER id*/
                            member_id_1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                            lRetVal = read_value(_context, item_id_1[0], member_id_1[0]);

                            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            lRetVal = get_unsigned_value(_context, item_id_1[0], member_id_1[0], ref actualMode);


                          }
                          #endregion got_formvar

                          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                          actualMode = (UInt32)(actualMode & (0x000000FF));

                          lRetVal = delayfor(_context, 1,
                                "Checking device...\r\n        ",
                                method_id, // variable id that should be aborted when the user selects the 'Abort' button "Method_selection_Block_Target"
                                  transaction_nr,  // id of method call for abort
                                    0); // transaction number for user aborted call

                          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        } while (actualMode != (0x08) &&  retriesOrSensorType< 15);



                        if (retriesOrSensorType == (0x0F))
                        {

                          lRetVal = get_acknowledgement(_context,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                            method_id, // variable id that should be aborted when the user selects the 'Abort' button
                            transaction_nr, // id of method call for abort
                            0); // transaction number for user aborted call

                          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          // Setting abort here after the data were already sent leads into the
                          // abort branch below, which discards and asks again about auto mode.
                          abort = 0x1;
                        }
                        else
                        {

                          lRetVal = get_acknowledgement(_context,"Completed:\r\n        Block is set to auto mode.\r\n        ",
                            method_id, // variable id that should be aborted when the user selects the 'Abort' button
                            transaction_nr, // id of method call for abort
                            0); // transaction number for user aborted call

                          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }

                      }
                      else
                      {

                        lRetVal = get_acknowledgement(_context,"Completed:\r\n        Block was already in auto mode.\r\n        ",
                          method_id, // variable id that should be aborted when the user selects the 'Abort' button
                          transaction_nr, // id of method call for abort
                          0); // transaction number for user aborted call

                      }

                      //Variables to set
                      break;
                    }
                  case (0x2): //* No *//
                    {

                      //Variables to set
                      abort = 0x0;
                      break;
                    }

                  default:
                  {
                    break;
                  }

                } // end switch

              }// Reset Block

              //================================================================================
              //== Complete OK
              //================================================================================



              lRetVal = get_acknowledgement(_context,"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
                method_id, // variable id that should be aborted when the user selects the 'Abort' button
                transaction_nr, // id of method call for abort
                0); // transaction number for user aborted call

              if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }//complete

          }// Sensor Set
        }//abort 


        // Abort path: discards pending local values, informs the user and offers to restore auto
        // mode if the method had set OOS.
        if (abort != 0)
        {
          #region Discard on abort

          // discard_on_exit returns nothing, so the following check tests the last lRetVal from
          // earlier steps.
          discard_on_exit(_context);

          #endregion Discard on abort
          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          lRetVal = get_acknowledgement(_context,"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
            method_id, // variable id that should be aborted when the user selects the 'Abort' button
            transaction_nr, // id of method call for abort
            0); // transaction number for user aborted call

          if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Same restore sequence as above; on failure or "No" abort stays set and the method
          // simply ends.
          if (setBackToAuto != 0)
          {

            lRetVal = select_from_menu(_context,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
              method_id, // variable id that should be aborted when the user selects the 'Abort' button;
              transaction_nr, // id of method call for abort
              0, // transaction number for user aborted call
              "Yes;No", ref activMode);

            if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            switch (activMode)
            {

              case (0x1): //* Yes *//
                {

                  lRetVal = display_message(_context,"\r\n        Reading actual mode....\r\n        ",
                      method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                      transaction_nr, // id of method call for abort
                      0); // transaction number for user aborted call

                  if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  #region got_formvar
                  {
                    /*VARIABLE local ITEM id*/
                    item_id_1[0] = __ddc__item_id(199);

                    /*VARIABLE local MEMBER id*/
                    member_id_1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                    lRetVal = get_unsigned_value(_context, item_id_1[0], member_id_1[0], ref activMode);


                  }
                  #endregion got_formvar

                  if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  activMode = (byte)(activMode & (0x00FF));

                  if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  if (activMode != (0x08))
                  {

                    #region sent_formvar
                    {
                      /*VARIABLE local ITEM id*/
                      item_id_1[0] = __ddc__item_id(199);

                      /*VARIABLE local MEMBER id*/
                      member_id_1[0] = __ddc__member_id(eUsedMemberIds.TARGET);


                      lRetVal = put_unsigned_value(_context, item_id_1[0], member_id_1[0], ((UInt32)(0x08)));




                    }
                    #endregion sent_formvar

                    if (lRetVal != 0){ method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");}




                    lRetVal = display_message(_context,"\r\n        Sending auto mode to device...\r\n        ",
                        method_id, // variable id that should be aborted when the user selects the 'Abort' button;
                        transaction_nr, // id of method call for abort
                        0); // transaction number for user aborted call

                    if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    #region send_value
                    {
                      /*VARIABLE member ITEM*/
                      item_id_1[0] = __ddc__item_id(199);

                      /*VARIABLE member MEMBER*/
                      member_id_1[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                      //send data
                      lRetVal = send_value(_context, item_id_1[0], member_id_1[0]);


                    }
                    #endregion send_value

                    if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");





                    // Same 15-attempt poll waiting for auto mode.
                    retriesOrSensorType = 0;

                    // Loop:do/for/while
                    do
                    {
                      retriesOrSensorType = (UInt16)(retriesOrSensorType + 1);

                      #region got_formvar
                      {
                        /*VARIABLE local ITEM id*/
                        item_id_1[0] = __ddc__item_id(199);

                        /*VARIABLE local MEMBER id*/
                        member_id_1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                        lRetVal = read_value(_context, item_id_1[0], member_id_1[0]);

                        if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        lRetVal = get_unsigned_value(_context, item_id_1[0], member_id_1[0], ref actualMode);


                      }
                      #endregion got_formvar

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                      actualMode = (UInt32)(actualMode & (0x000000FF));

                      lRetVal = delayfor(_context, 1,
                            "Checking device...\r\n        ",
                            method_id, // variable id that should be aborted when the user selects the 'Abort' button "Method_selection_Block_Target"
                              transaction_nr,  // id of method call for abort
                                0); // transaction number for user aborted call

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (actualMode != (0x08) &&  retriesOrSensorType< 15);



                    if (retriesOrSensorType == (0x0F))
                    {

                      lRetVal = get_acknowledgement(_context,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                        method_id, // variable id that should be aborted when the user selects the 'Abort' button
                        transaction_nr, // id of method call for abort
                        0); // transaction number for user aborted call

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      abort = 0x1;
                    }
                    else
                    {

                      lRetVal = get_acknowledgement(_context,"Completed:\r\n        Block is set to auto mode.\r\n        ",
                        method_id, // variable id that should be aborted when the user selects the 'Abort' button
                        transaction_nr, // id of method call for abort
                        0); // transaction number for user aborted call

                      if (lRetVal != 0)method_abort(_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }

                  }
                  else
                  {

                    lRetVal = get_acknowledgement(_context,"Completed:\r\n        Block was already in auto mode.\r\n        ",
                      method_id, // variable id that should be aborted when the user selects the 'Abort' button
                      transaction_nr, // id of method call for abort
                      0); // transaction number for user aborted call

                  }

                  //Variables to set
                  break;
                }
              case (0x2): //* No *//
                {

                  //Variables to set
                  abort = 0x1;
                  break;
                }

              default:
                {
                  break;
                }

            } // end switch

          }// Reset Block
        }// create complete

      }
      catch (System.Threading.ThreadAbortException abortEx)
      {
        // ResetAbort cancels the pending thread abort so the finally block and the final throw run
        // normally.
        System.Threading.Thread.ResetAbort();
        // Marks the method as aborted so the caller receives the exception after cleanup.
        _context.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + abortEx.Message);

      }
      catch (Exception ex)
      {
        _context.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + ex.Message);
      }
      finally
      {
        // Always ends the method context, whether the method completed, was aborted or failed.
        _context.TerminateMethod();
      }

      // Raised after cleanup so the caller learns of the abort; errors were already reported
      // through EmitError.
      if (_context.m_Aborting)
      {
        throw new System.Exception("Method Aborted !!!");
      }




    }//end main attribute: METHOD_POLYNOM_COPPER
  }//class CDDMethod
}//namespace
