/*
 * Implements the user sensor trim wizard as one static method on the partial CDDMethod class. The
 * method drives a host dialog through several phases. It puts block item 208 into the value 128,
 * which the prompts call out of service. It then confirms with the user and collects a low and a
 * high reference value, checking ranges and span. Each value is written to the device only after a
 * valid input signal is detected. It then records calibration details and offers to restore the
 * value 8, which the prompts call auto mode. Device access goes through builtins that take a
 * CDDMethodContext and return a status, and the phases share only the local flags abort, auto_flag
 * and again.
 */
using System;
using DeviceDriver;
using DeviceDriver.DDMethods;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  { 
    #region SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM
    /// <summary>
    /// Runs the two-point user sensor trim as one modal dialog sequence. Every helper call returns
    /// a status in rc, and any nonzero status goes to method_abort with the same text. The flag
    /// abort records that the user declined or a step failed. Once it is set, every later step
    /// is skipped and control falls through to the revert block near the end.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
    {
      // The cast and the context construction sit outside both try blocks, so an exception here
      // reaches the caller directly and TerminateMethod is not called for this run.
      CProducerConsumer m_Me = (CProducerConsumer)me;
      // The context carries the host object, the attribute, the online/offline index and the
      // method's name. Every builtin below receives it, so it must exist before the first prompt.
      CDDMethodContext context = new CDDMethodContext(m_Me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM");
      // This outer try exists only for its finally, which ends the context after the inner try
      // returns normally or after one of its catch blocks has run.
      try
      {
      // This inner try turns any exception raised by the builtins, including the one method_abort
      // may raise, into the m_Aborting flag that is checked after the finally block.
      try
      {
      // mode is reused in two ways. It holds the block mode read from item 208 and also the
      // 1-based answer of every Yes/No menu, so each switch reads whatever was stored last.
      Byte mode = 0;
      int rc = 0;
      // abort is 0 or 1. It gates each later phase and, if still 1 at the end, selects the revert
      // block.
      Byte abort = 0;
      // i counts the passes of the mode polling loops. Each loop stops after at most 15 passes.
      Int16 i = 0;
      // auto_flag becomes 1 only when the user answered Yes to the out of service prompt. It later
      // decides whether the restore-auto prompt is shown.
      Byte auto_flag = 0;
      UInt32 actual_mode = 0;
      // These one-element arrays hold 0 and are passed with a count of 0 to every prompt, so no
      // prompt substitutes any variables.
      UInt32[] prompt_ids = new UInt32[1];
      UInt32[] prompt_indices = new UInt32[1];
      UInt32[] id_of_item = new UInt32[1];
      UInt32[] id_of_member = new UInt32[1];
      UInt32 units_id;
      UInt32 units_member;
      UInt32[] id_of_2nditem = new UInt32[2];
      UInt32[] id_of_2ndmember = new UInt32[2];
      UInt32 index_of_units = 0;
      UInt32 index_of_units_menu = 0;
      // up_range and down_range are filled from the EU_100 and EU_0 members of item 214. They
      // bound the reference values and appear in every prompt.
      float up_range = (float)0;
      float down_range = (float)0;
      // The 256-element buffer matches the length passed to get_status_string, which writes the
      // units label into it.
      SByte[] units_label = new sbyte[256];
      // These defaults are replaced before use. down_in and up_in are reset again before each
      // point loop and then preloaded from the device.
      float down_in = (float)-10000;
      float up_in = (float)10000;
      // min_span is read from item 719. The high point is accepted only if up_in minus down_in is
      // at least this value.
      float min_span = (float)0;
      // again keeps a point loop running while it is 1. reading becomes 1 or 0 depending on bit 7
      // of the status byte.
      Byte again = 0;
      Byte reading = 0;
      prompt_ids[0] = 0;
      prompt_indices[0] = 0;
      auto_flag = 0;
      abort = 0;

      index_of_units = 0;

      // The welcome prompt must be acknowledged before anything is read, and a nonzero status
      // aborts at once.
      rc = get_acknowledgement(context, "Welcome to the user trim wizard.  This wizard will guide you through the trim process of the sensor 1 measurement.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


      // The ACTUAL member of item 208 is read here to decide whether the out of service prompt is
      // needed at all.
      id_of_item[0] = __ddc__item_id(208);
      id_of_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

      rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                             ref mode);
      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }
      mode = (byte)(mode & (Byte)255);

      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


      // For a Byte, the short casts and 0xffff masks leave the value unchanged, so this tests mode
      // != 128. If the block already reads 128, the whole prompt is skipped and auto_flag stays 0.
      if (!(((short)((int)(mode) & 0xffff) == (short)((int)(128) & 0xffff))))
      {
        {
          // The menu answer goes into mode, so mode holds the choice (1 = Yes, 2 = No) until it is
          // re-read from the device below. Any other answer leaves abort and auto_flag
          // unchanged.
          rc = select_from_menu(context, $"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          // Answer 1 switches the block, answer 2 sets abort. Any other value of mode matches
          // neither case.
          switch (mode)
          {
            case 1:
              {
                rc = display_message(context, @"
        Reading actual mode....
        ", prompt_ids, prompt_indices, (UInt32)(0));
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


                // The device is read again here because mode now holds the menu answer, not the
                // block mode.
                id_of_item[0] = __ddc__item_id(208);
                id_of_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                                    ref mode);
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }
                mode = (byte)(mode & (Byte)255);

                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                // The second check avoids writing TARGET when the block reached 128 between the
                // first read and the user's answer.
                if (!(((short)((int)(mode) & 0xffff) == (short)((int)(128) & 0xffff))))
                {
                  id_of_item[0] = __ddc__item_id(208);
                  id_of_member[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                  // put_unsigned_value only stores 128 into the TARGET member. The send_value call
                  // further down is the step that transfers it, so the two must stay in this
                  // order.
                  rc = put_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]), (UInt32)128);
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


                  rc = display_message(context, $"Sending OOS mode to device...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


                  rc = send_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]));
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  i = 0;

                  // Each pass refreshes ACTUAL with read_value, copies it into actual_mode, then
                  // pauses with delayfor(1). For example, if the third pass reads 128, the loop
                  // exits with i = 3 and the success message is shown.
                  do
                  {
                    i = (short)(i + 1);
                    id_of_item[0] = __ddc__item_id(208);
                    id_of_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                    rc = read_value(context, id_of_item[0], id_of_member[0]);
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                    rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                                      ref actual_mode);
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }
                    actual_mode = (UInt32)((UInt32)(actual_mode) & 255);

                    rc = delayfor(context, (UInt32)((Byte)1), $"Checking device...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  }
                  while (!((UInt32)(actual_mode) == (UInt32)(128)) && (i < 15));


                  // If the counter reaches 15, the block is treated as having failed to change
                  // mode. The flag abort then sends the routine to the revert path.
                  if (i == 15)
                  {
                    rc = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", prompt_ids, prompt_indices, (UInt32)(0));
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                    abort = (byte)(1);

                  }
                  else
                  {
                    rc = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  }
                }
                else
                {

                  // Already at 128: no write is made, but auto_flag is still set below, so the
                  // restore-auto prompt will be offered later.
                  rc = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));

                }

                // auto_flag is set on every case 1 path, including the timeout path that set
                // abort. The revert block can therefore still offer to restore auto.
                auto_flag = (byte)(1);

              }
              break;
            // Declining out of service skips every trim step. Because abort is 1 and auto_flag is
            // 0, only the revert block's reset and message run.
            case 2:
              {
                abort = (byte)(1);
              }
              break;
          }
        }
      }


      // Only when out of service was reached, or the block was already at 128, does the wizard ask
      // for the final confirmation.
      if (((abort) == 0))
      {
        {
          // Item 147 is registered as the abort method only after the mode phase has passed
          // without abort, just before the trim confirmation.
          add_abort_method(context, __ddc__item_id(147));

          // The reply reuses mode. Answering No sets abort, so no trim value is written.
          rc = select_from_menu(context, $"User sensor trim routine will be started. Are you sure?", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          // Answer 1 needs no action, since abort stays 0 and the trim phase below runs.
          switch (mode)
          {
            case 1:
              {

              }
              break;
            case 2:
              {
                abort = (byte)(1);
              }
              break;
          }
        }
      }


      // The trim phase. It stages 104 into item 721, reads the units, range and minimum span, then
      // runs the low and high point loops in that order.
      if (((abort) == 0))
      {
        id_of_item[0] = __ddc__item_id(721);
        id_of_member[0] = (0);

        // The 104 written to item 721 is transferred by send_all_values before any reference value
        // is requested. The revert block writes 103 to the same item.
        rc = put_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]), (UInt32)104);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        rc = send_all_values(context);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        // UNITS_INDEX of item 214 is read first because get_status_string needs that index to look
        // up the matching label text.
        id_of_item[0] = __ddc__item_id(214);
        id_of_member[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);

        rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                           ref index_of_units);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        units_id = __ddc__item_id(214); units_member = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);

        // The label is written into units_label, at most 256 elements, and is shown after the
        // range in each reference prompt.
        rc = get_status_string(context, units_id, units_member, index_of_units, units_label, (UInt32)(256));
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        // EU_0 becomes down_range, the lower limit that the low reference value is checked
        // against.
        id_of_item[0] = __ddc__item_id(214);
        id_of_member[0] = __ddc__member_id(eUsedMemberIds.EU_0);

        rc = get_float_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                        ref down_range);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        // EU_100 becomes up_range, the upper limit for the high reference value.
        id_of_item[0] = __ddc__item_id(214);
        id_of_member[0] = __ddc__member_id(eUsedMemberIds.EU_100);

        rc = get_float_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                        ref up_range);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        // The minimum span comes from item 719, member 0, and is used only in the high point
        // check.
        id_of_item[0] = __ddc__item_id(719);
        id_of_member[0] = (0);

        rc = get_float_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                        ref min_span);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }



        // Worked value: -10000 & 0xffff is 55536, and the unchecked cast to short gives back
        // -10000. So down_in restarts at -10000 before the device value replaces it.
        down_in = unchecked((short)((int)(-10000) & 0xffff));

        again = (byte)(0);
        reading = 0;


        // The low-point loop repeats while again is 1. Answering Yes to a retry prompt sets again
        // to 1. Answering No clears again and sets abort, which also skips the high point.
        do
        {
          // Each pass first asks the user to connect the low reference, showing down_range,
          // up_range and the units label.
          rc = get_acknowledgement(context, "\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(down_range, "") + " to " + __ddc__ToString(up_range, "") + " " + __ddc__ToString(units_label, "") + ":\r\n        Press NEXT when connected...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          // Item 718 is read into down_in so that edit_local_value opens with the device's current
          // low trim value as its starting entry.
          id_of_item[0] = __ddc__item_id(718);
          id_of_member[0] = (0);

          rc = get_float_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                          ref down_in);
          // The value the user edits stays local in down_in. It reaches the device only through
          // the put_float_value and send_all_values calls further down in this loop.
          rc = edit_local_value(context, "\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(down_range, "") + " to " + __ddc__ToString(up_range, "") + " " + __ddc__ToString(units_label, "") + ":\r\n        ", prompt_ids, prompt_ids, (UInt32)(0), "cal_value_low", ref down_in);
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          // Only the lower limit is checked for the low point. For example, with down_range 0, an
          // entry of -5 triggers the retry prompt, while 50 goes on to signal detection.
          if (down_in < down_range)
          {
            rc = select_from_menu(context, $"\r\n        Value is below the lower sensor range limit. Try again?\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            switch (mode)
            {
              case 1:
                {
                  again = (byte)(1);

                }
                break;
              case 2:
                {
                  again = (byte)(0);
                  abort = (byte)(1);

                }
                break;
            }
          }
          else
          {
            // again is cleared before detection, so the loop ends unless the signal check below
            // sets it back to 1.
            again = (byte)(0);
            rc = display_message(context, $"\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            // delayfor(10) gives the input time to settle before item 213's STATUS is refreshed
            // with read_value.
            rc = delayfor(context, (UInt32)(10), $"System is working, please wait...\r\n        \r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            // read_value fetches STATUS from the device. The short delay that follows precedes
            // get_unsigned_value, which copies it into reading.
            id_of_item[0] = __ddc__item_id(213);
            id_of_member[0] = __ddc__member_id(eUsedMemberIds.STATUS);

            rc = read_value(context, id_of_item[0], id_of_member[0]);
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            rc = delayfor(context, (UInt32)((Byte)1), $" ", prompt_ids, prompt_indices, (UInt32)(0));
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            id_of_item[0] = __ddc__item_id(213);
            id_of_member[0] = __ddc__member_id(eUsedMemberIds.STATUS);

            rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                               ref reading);
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            // This tests bit 7 of the status byte. For example, 0xC0 shifted right by 7 gives 1,
            // so reading becomes 1. 0x40 gives 0, so reading becomes 0 and the retry prompt
            // follows.
            if (!(((short)((int)(((short)((int)(reading) & 0xffff) >> (byte)(7))) & 0xffff) < (short)((int)(1) & 0xffff))))
              reading = (byte)1;
            else
              reading = (byte)0;

            if (reading == 0)
            {
              // No signal: answering Yes sets again so the connect prompt repeats, answering No
              // sets abort and ends the loop.
              rc = select_from_menu(context, $"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
              if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

              switch (mode)
              {
                case 1:
                  {
                    again = (byte)(1);
                  }
                  break;
                case 2:
                  {
                    again = (byte)(0);
                    abort = (byte)(1);
                  }
                  break;
              }
            }
            else
            {
              // The accepted low value is written to item 718. After a delayfor(5),
              // send_all_values transfers it.
              id_of_item[0] = __ddc__item_id(718);
              id_of_member[0] = (0);

              rc = put_float_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]), (float)(down_in));
              if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

              rc = delayfor(context, (UInt32)((Byte)5), $" ", prompt_ids, prompt_indices, (UInt32)(0));
              if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

              rc = send_all_values(context);
              if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

              rc = get_acknowledgement(context, "Low trim point completed...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
              if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

              // again is cleared once more after the low point is stored, so the do-while exits.
              again = (byte)(0);
            }
          }

          // This check sees whatever rc the last step of the pass left, just before the again test
          // decides whether to repeat.
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        }
        while (again == (byte)1);


        // The high point runs only if the low loop ended without the user choosing No at a retry
        // prompt.
        if (((abort) == 0))
        {
          // (short)(10000 & 0xffff) is 10000, so up_in restarts at 10000 before the read from item
          // 717 replaces it.
          up_in = (short)((int)(10000) & 0xffff);

          again = (byte)(0);
          reading = 0;


          do
          {

            rc = get_acknowledgement(context, "\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(down_range, "") + " to " + __ddc__ToString(up_range, "") + " " + __ddc__ToString(units_label, "") + ":\r\n        Press NEXT when connected...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            // Item 717 is read into up_in so that the edit prompt opens with the device's current
            // high trim value.
            id_of_item[0] = __ddc__item_id(717);
            id_of_member[0] = (0);

            rc = get_float_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                            ref up_in);
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            rc = edit_local_value(context, "\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(down_range, "") + " to " + __ddc__ToString(up_range, "") + " " + __ddc__ToString(units_label, "") + ":\r\n        ", prompt_ids, prompt_ids, (UInt32)(0), "cal_value_high", ref up_in);
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            // The span check comes before the range check. For example, with down_in 4 and
            // min_span 10, up_in 20 gives 16 and passes, while up_in 10 gives 6 and shows the
            // too-low-span retry.
            if (!(((float)(((float)((float)(up_in) - (float)(down_in)))) >= (float)(min_span))))
            {
              rc = select_from_menu(context, $"\r\n        The span between the calibration poins is too low. Try again?\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
              if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

              switch (mode)
              {
                case 1:
                  {
                    again = (byte)(1);

                  }
                  break;
                case 2:
                  {
                    again = (byte)(0);
                    abort = (byte)(1);

                  }
                  break;
              }
            }
            else
            {

              // Only the upper limit is checked here. An up_in above up_range offers a retry, and
              // any lower value that passed the span check goes on to signal detection.
              if (((float)(up_in) > (float)(up_range)))
              {
                rc = select_from_menu(context, $"\r\n        Value is above the higher sensor range limit. Try again?\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                switch (mode)
                {
                  case 1:
                    {
                      again = (byte)(1);

                    }
                    break;
                  case 2:
                    {
                      again = (byte)(0);
                      abort = (byte)(1);

                    }
                    break;
                }
              }
              else
              {
                // The same detection sequence as the low point: wait 10, refresh STATUS of item
                // 213, wait 1, then copy it into reading.
                again = (byte)(0);
                rc = display_message(context, $"\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                rc = delayfor(context, (UInt32)(10), $"System is working, please wait...\r\n        \r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                id_of_item[0] = __ddc__item_id(213);
                id_of_member[0] = __ddc__member_id(eUsedMemberIds.STATUS);

                rc = read_value(context, id_of_item[0], id_of_member[0]);
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                rc = delayfor(context, (UInt32)((Byte)1), $" ", prompt_ids, prompt_indices, (UInt32)(0));
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                id_of_item[0] = __ddc__item_id(213);
                id_of_member[0] = __ddc__member_id(eUsedMemberIds.STATUS);

                rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                                   ref reading);
                if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                // The same bit 7 test as for the low point: status bytes from 128 to 255 count as
                // a valid signal.
                if (!(((short)((int)(((short)((int)(reading) & 0xffff) >> (byte)(7))) & 0xffff) < (short)((int)(1) & 0xffff))))
                  reading = (byte)1;
                else
                  reading = (byte)0;

                if (reading == 0)
                {
                  rc = select_from_menu(context, $"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  switch (mode)
                  {
                    case 1:
                      {
                        again = (byte)(1);
                      }
                      break;
                    case 2:
                      {
                        again = (byte)(0);
                        abort = (byte)(1);
                      }
                      break;
                  }
                }
                else
                {
                  // The accepted high value is written to item 717. After a delayfor(5),
                  // send_all_values transfers it, mirroring the low point.
                  id_of_item[0] = __ddc__item_id(717);
                  id_of_member[0] = (0);

                  rc = put_float_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]), (float)(up_in));
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  rc = delayfor(context, (UInt32)((Byte)5), $" ", prompt_ids, prompt_indices, (UInt32)(0));
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  rc = send_all_values(context);
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  rc = get_acknowledgement(context, "High trim point completed...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  again = (byte)(0);
                }
              }
            }
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          }
          while (again == (byte)1);


        }



        // Reached only when both points were stored. The three calibration records are edited and
        // sent, and then the block may be returned to auto.
        if (((abort) == 0))
        {
          id_of_item[0] = __ddc__item_id(722);
          id_of_member[0] = (0);

          // edit_device_value receives the one-element id arrays as its prompt variable list, with
          // a count of 1, plus the same item and member to edit. Here that is item 722, member 0.
          rc = edit_device_value(context, $"Enter calibration Location:\r\n        ", id_of_item, id_of_member,
                                             (UInt32)(1), (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]));
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          id_of_item[0] = __ddc__item_id(723);
          id_of_member[0] = (0);

          rc = edit_device_value(context, $"Enter calibration date:\r\n        ", id_of_item, id_of_member,
                                             (UInt32)(1), (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]));
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          id_of_item[0] = __ddc__item_id(724);
          id_of_member[0] = (0);

          rc = edit_device_value(context, $"Enter person in charge:\r\n        ", id_of_item, id_of_member,
                                             (UInt32)(1), (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]));
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          // One send_all_values transfers the location, date and person entries together after all
          // three have been edited.
          rc = send_all_values(context);
          if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          rc = get_acknowledgement(context, "\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
          // The restore prompt is shown only when the wizard itself handled the out of service
          // step. A block found already at 128 at the start is left as it is.
          if (auto_flag != 0)
          {
            {
              rc = select_from_menu(context, $"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
              if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

              switch (mode)
              {
                case 1:
                  {
                    rc = display_message(context, @"
        Reading actual mode....
        ", prompt_ids, prompt_indices, (UInt32)(0));
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                    id_of_item[0] = __ddc__item_id(208);
                    id_of_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                    rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                                        ref mode);
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }
                    mode = (byte)(mode & (Byte)255);

                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                    // As with the 128 check, this reduces to mode != 8. A block already at 8 gets
                    // only the acknowledgement.
                    if (!(((short)((int)(mode) & 0xffff) == (short)((int)(8) & 0xffff))))
                    {
                      id_of_item[0] = __ddc__item_id(208);
                      id_of_member[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                      // The value 8 is stored in TARGET and then transferred by send_value, the
                      // same order as the out of service request.
                      rc = put_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]), (UInt32)8);
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


                      rc = display_message(context, $"\r\n        Sending auto mode to device...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


                      rc = send_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]));
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                      i = 0;

                      // The loop polls ACTUAL until it reads 8 or 15 passes have run, each pass
                      // pausing with delayfor(1).
                      do
                      {
                        i = (short)(i + 1);
                        id_of_item[0] = __ddc__item_id(208);
                        id_of_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                        rc = read_value(context, id_of_item[0], id_of_member[0]);
                        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                        rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                                          ref actual_mode);
                        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }
                        actual_mode = (UInt32)((UInt32)(actual_mode) & 255);

                        rc = delayfor(context, (UInt32)((Byte)1), $"Checking device...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                      }
                      while (!((UInt32)(actual_mode) == (UInt32)(8)) && (i < 15));


                      // A timeout here sets abort, so the run is reported as completed with
                      // errors.
                      if (i == 15)
                      {
                        rc = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", prompt_ids, prompt_indices, (UInt32)(0));
                        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                        abort = (byte)(1);

                      }
                      else
                      {
                        rc = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                      }
                    }
                    else
                    {

                      rc = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));

                    }

                  }
                  break;
                // Declining to restore auto also sets abort, so the run ends with the
                // completed-with-errors message rather than the success one.
                case 2:
                  {
                    abort = (byte)(1);
                  }
                  break;
              }
            }
          }


          // abort is 1 here only if the restore-auto step timed out or was declined. The trim
          // itself had already been sent.
          if (((abort) == 0))
          {
            rc = get_acknowledgement(context, $"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          }
          else
          {
            // Clearing abort here keeps the revert block below from running after a finished
            // trim. The trim values that were already sent remain in place.
            abort = (byte)(0);

            rc = get_acknowledgement(context, $"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

          }
        }
      }

      // Reached after any abort set before the final phase: declined out of service, a mode
      // timeout, declined confirmation, or No at a low or high retry prompt.
      if (((abort) != 0))
      {
        id_of_item[0] = __ddc__item_id(721);
        id_of_member[0] = (0);

        // The revert stores 103 in item 721, the item that received 104 before the trim. No send
        // call follows this put in the revert block.
        rc = put_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]), (UInt32)103);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        // discard_on_exit asks the host to drop values that have not been sent when the method
        // ends.
        discard_on_exit(context);
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

        // This message tells the user the data has been reset to factory trim, whichever earlier
        // step set abort.
        rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
        if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


        // Restore auto is offered on the revert path too, which includes the case where the out of
        // service wait timed out after Yes.
        if (((auto_flag) != 0))
        {
          {
            rc = select_from_menu(context, $"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", prompt_ids, prompt_indices, (UInt32)(0), $"Yes;No", ref mode);
            if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

            switch (mode)
            {
              case 1:
                {
                  rc = display_message(context, @"
        Reading actual mode....
        ", prompt_ids, prompt_indices, (UInt32)(0));
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  id_of_item[0] = __ddc__item_id(208);
                  id_of_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                  rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                                      ref mode);
                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }
                  mode = (byte)(mode & (Byte)255);

                  if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                  if (!(((short)((int)(mode) & 0xffff) == (short)((int)(8) & 0xffff))))
                  {
                    id_of_item[0] = __ddc__item_id(208);
                    id_of_member[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                    rc = put_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]), (UInt32)8);
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


                    rc = display_message(context, $"\r\n        Sending auto mode to device...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }


                    rc = send_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]));
                    if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                    i = 0;

                    do
                    {
                      i = (short)(i + 1);
                      id_of_item[0] = __ddc__item_id(208);
                      id_of_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                      rc = read_value(context, id_of_item[0], id_of_member[0]);
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                      rc = get_unsigned_value(context, (UInt32)(id_of_item[0]), (UInt32)(id_of_member[0]),
                                                        ref actual_mode);
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }
                      actual_mode = (UInt32)((UInt32)(actual_mode) & 255);

                      rc = delayfor(context, (UInt32)((Byte)1), $"Checking device...\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                    }
                    while (!((UInt32)(actual_mode) == (UInt32)(8)) && (i < 15));


                    if (i == 15)
                    {
                      rc = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", prompt_ids, prompt_indices, (UInt32)(0));
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                      abort = (byte)(1);

                    }
                    else
                    {
                      rc = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));
                      if (rc != 0) { method_abort(context, @"
        Buildin Error. Try to check write lock.
        "); }

                    }
                  }
                  else
                  {

                    rc = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", prompt_ids, prompt_indices, (UInt32)(0));

                  }

                }
                break;
              case 2:
                {
                  // abort is not read after this point, so declining here only skips the restore.
                  abort = (byte)(1);
                }
                break;
            }
          }
        }
      }
      }
      catch (System.Threading.ThreadAbortException ex)
      {
        // ResetAbort cancels the pending ThreadAbortException, so it is not raised again when this
        // catch ends. Execution then continues into the finally block and the m_Aborting check.
        System.Threading.Thread.ResetAbort();
        // The abort is recorded rather than rethrown here, so the context is ended in finally
        // before the exception at the end is raised.
        context.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
      }
      catch (Exception ex)
      {
        // Any other exception, including one raised through method_abort, is reported through
        // EmitError with the method's name and message.
        context.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
      }
      }
      finally
      {
        // TerminateMethod runs after a normal return and after either catch block, so the context
        // is closed before control leaves the method.
        context.TerminateMethod();
      }
      // The failure is raised again only after the context has ended. Callers see a generic
      // exception, and the original message goes only to EmitError.
      if (context.m_Aborting) throw new Exception("Method Aborted !!!");
    }
    #endregion SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM
  }
} // namespace DeviceDriver.DDMethods
