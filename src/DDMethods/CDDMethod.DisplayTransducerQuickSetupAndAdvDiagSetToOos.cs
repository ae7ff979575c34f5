/*
 * Two device-description method bodies each drive a dialog with a device block through the context
 * helpers, and both end with the same abort handling. The first is a setup wizard for a display
 * block. It reads the block mode from item 217 and can force the out-of-service target 128,
 * polling until the actual mode follows. It then asks how many of three display channels to
 * configure, lets the user edit each one, sends everything on confirmation, and offers to set the
 * target back to 8 (auto). The second runs only the out-of-service step, for item 225. Every
 * helper returns an int status, and the CDDMethodContext built at entry carries the abort flag
 * that is checked after finally calls TerminateMethod.
 */
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {


        /* ----------------------- CIL_METHOD_DEFINITION_ATTR ---------------------- */
        /* --ATTRIBUTE METHOD_INVOKE: */

        internal static void DDMethod_attrIdx_display_transducer_0_METHOD3_method_disp_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast sits outside the try block, so if me is not a CProducerConsumer, the
            // InvalidCastException leaves the method without EmitError or TerminateMethod running.
            CProducerConsumer deviceDD = (CProducerConsumer)me;
            // The context carries the device, the attribute, the online/offline index and the
            // method path, and every helper below receives it. Its m_Aborting flag decides whether
            // the method ends by throwing.
            CDDMethodContext context = new CDDMethodContext(deviceDD, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP");


            // Every dialog and device call sits inside this try. Any exception, including a thread
            // abort, becomes an emitted error, and finally terminates the context on every path.
            try
            {
                /* PLEASE ENSURE THAT YOUR CHANGES TO THE DD METHODS WILL BE IN THE TRY CATCH AREA */

                byte mode = 0;
                // retval holds the status of the most recent helper call. Zero means success, and
                // any other value is passed to method_abort with the same message everywhere.
                int retval = 0;
                // This is the wizard's own cancel flag. A No answer, the Abort menu entry or a
                // mode poll timeout sets it, which skips the later stages and selects the cleanup
                // branch.
                byte method_aborted = 0;
                // Bounds each mode poll loop at 15 passes.
                short heartbeat_count = 0;
                // Set to 1 only when the first read found a mode other than 128 and the user
                // answered Yes. It later decides whether returning to auto is offered.
                byte in_oos = 0;

                // The helpers take prompt reference lists as arrays, so single-element arrays are
                // used and count 0 is passed where no references apply. item_id and member_id also
                // hold the item currently being read or written.
                uint[] prompt_ids = new uint[1];
                uint[] prompt_indices = new uint[1];
                uint[] item_id = new uint[1];
                uint[] member_id = new uint[1];
                // The polled mode is fetched as a uint. mode is a byte that is reused for mode
                // reads and for menu answers.
                uint actual_mode = 0;
                // value_count ends up between 0 and 3 and selects how many channel blocks run.
                // channel_no only feeds the prompt text.
                byte value_count = 0, channel_no = 0;

                prompt_ids[0] = 0;
                prompt_indices[0] = 0;
                in_oos = 0;
                method_aborted = 0;

                value_count = 0;


                // This is the first interaction. A nonzero status here goes to method_abort before
                // any device item is touched.
                retval = get_acknowledgement(context, "Welcome to the setup wizard. This wizard will guide you through the configuration process of the display transducer block.\r\n        ", prompt_ids, prompt_indices, 0);
                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Item 217 with member ACTUAL is the mode value that every check in this method
                // compares.
                item_id[0] = __ddc__item_id(217);
                member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                retval = get_unsigned_value(context, item_id[0], member_id[0], ref mode);
                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                mode &= 255;

                if (retval != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Only a block whose mode is not 128 gets the out-of-service question. A block
                // already at 128 goes straight to the channel count with in_oos still 0, so no
                // return to auto is offered later.
                if (mode != 128)
                {
                    // The answer overwrites mode with its 1-based position in "Yes;No". 1 enters
                    // the mode change and 2 cancels. Any other value matches no case, so the
                    // wizard continues with neither flag set.
                    retval = select_from_menu(context, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", prompt_ids, prompt_indices, 0, "Yes;No", ref mode);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (mode)
                    {
                        case 1:
                            retval = display_message(context, "\r\n        Reading actual mode....\r\n        ", prompt_ids, prompt_indices, 0);
                            if (retval != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Because the mode is read again here, the comparison below uses the
                            // value current after the question rather than the first read.
                            item_id[0] = __ddc__item_id(217);
                            member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                            retval = get_unsigned_value(context, item_id[0], member_id[0], ref mode);
                            if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            mode &= 255;
                            if (retval != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            if (mode != 128)
                            {

                                item_id[0] = __ddc__item_id(217);
                                member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                                // TARGET is written with 128 and then sent with send_value for the
                                // same item and member. The loop below then watches ACTUAL, not
                                // TARGET, to confirm the change.
                                retval = put_unsigned_value(context, item_id[0], member_id[0], 128);
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                retval = display_message(context, "Sending OOS mode to device...\r\n        ", prompt_ids, prompt_indices, 0);
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                retval = send_value(context, item_id[0], member_id[0]);
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // Each pass calls read_value, fetches ACTUAL, masks it to the low
                                // byte, then calls delayfor with 1. For example, if ACTUAL shows
                                // 128 on the third pass, the loop stops with heartbeat_count 3 and
                                // the success message follows.
                                heartbeat_count = 0;
                                do
                                {
                                    heartbeat_count = (short)(heartbeat_count + 1);
                                    item_id[0] = __ddc__item_id(217);
                                    member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                    retval = read_value(context, item_id[0], member_id[0]);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    retval = get_unsigned_value(context, item_id[0], member_id[0], ref actual_mode);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    actual_mode = (actual_mode & 255);
                                    retval = delayfor(context, 1, "Checking device...\r\n        ", prompt_ids, prompt_indices, 0);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                }
                                while (actual_mode != 128 && heartbeat_count < 15);

                                // A count of 15 means the poll used all its passes. method_aborted
                                // is set, so configuration is skipped and the cancel branch runs
                                // later.
                                if (heartbeat_count == 15)
                                {
                                    retval = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", prompt_ids, prompt_indices, 0);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    method_aborted = 1;
                                }
                                else
                                {
                                    retval = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", prompt_ids, prompt_indices, 0);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                }
                            }
                            else
                            {
                                // The reread already found 128, so nothing is written. in_oos is
                                // still set below because the user answered Yes.
                                retval = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", prompt_ids, prompt_indices, 0);
                            }
                            // Set on both inner paths, including a poll timeout, so the cancel
                            // branch can still offer the return to auto.
                            in_oos = 1;
                            break;
                        case 2:
                            // Answering No cancels before any channel item is written.
                            method_aborted = 1;
                            break;
                    }
                }
                if (method_aborted == 0)
                {
                    // Positions 1 to 3 map directly to value_count, and position 4 cancels. Any
                    // other value leaves value_count at 0. That skips every channel edit but still
                    // reaches the zeroing writes and the download question.
                    retval = select_from_menu(context, "\r\n        How many values do you want to display?\r\n        ", prompt_ids, prompt_indices, 0, "1;2;3;Abort method\r\n        ", ref mode);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (mode)
                    {
                        case 1:
                            value_count = 1;
                            break;
                        case 2:
                            value_count = 2;
                            break;
                        case 3:
                            value_count = 3;
                            break;
                        case 4:
                            method_aborted = 1;
                            break;
                    }

                }

                if (method_aborted == 0)
                {

                    // All three channel source items (789, 795, 801) are set to 0 before editing.
                    // A channel that is not configured, such as channel 3 when value_count is 2,
                    // therefore keeps source 0 when send_all_values runs.
                    item_id[0] = __ddc__item_id(789);
                    // member_id stays 0 for the next two writes, which change only item_id.
                    member_id[0] = 0;

                    retval = put_unsigned_value(context, item_id[0], member_id[0], 0);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    item_id[0] = __ddc__item_id(795);

                    retval = put_unsigned_value(context, item_id[0], member_id[0], 0);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    item_id[0] = __ddc__item_id(801);

                    retval = put_unsigned_value(context, item_id[0], member_id[0], 0);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    // The interval is asked only when two or more channels are shown. With
                    // value_count 1 it is skipped and item 785 is left as it is.
                    if (value_count > 1)
                    {
                        item_id[0] = __ddc__item_id(785);
                        member_id[0] = 0;

                        // edit_device_value receives the item arrays twice: once as a prompt
                        // reference list with count 1, and again as the item and member to edit.
                        retval = edit_device_value(context, "Enter the interval for changing between displayed values (in sec., Min: 4s, Max: 60s):", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }

                    // The channel blocks use cumulative thresholds. value_count 3 runs all three
                    // blocks, 2 runs channels 1 and 2, and 1 runs only channel 1.
                    if (value_count > 0)
                    {
                        // Each channel block edits three consecutive items: source, displayed text
                        // and decimal places. These are 789–791 for channel 1, 795–797 for channel
                        // 2 and 801–803 for channel 3.
                        channel_no = 1;
                        item_id[0] = __ddc__item_id(789);
                        member_id[0] = 0;

                        // __ddc__ToString puts channel_no into the prompt, so channel 1 produces
                        // "Configuration of display channel 1:".
                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(channel_no, "") + ":\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id[0] = __ddc__item_id(790);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(channel_no, "") + ".\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id[0] = __ddc__item_id(791);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(channel_no, "") + ".\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    }
                    if (value_count > 1)
                    {
                        // Same three edits as channel 1, shifted to items 795, 796 and 797.
                        channel_no = 2;
                        item_id[0] = __ddc__item_id(795);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(channel_no, "") + ":\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id[0] = __ddc__item_id(796);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(channel_no, "") + ".\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id[0] = __ddc__item_id(797);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(channel_no, "") + ".\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    }
                    if (value_count > 2)
                    {
                        // Same three edits again, on items 801, 802 and 803.
                        channel_no = 3;
                        item_id[0] = __ddc__item_id(801);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(channel_no, "") + ":\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id[0] = __ddc__item_id(802);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(channel_no, "") + ".\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id[0] = __ddc__item_id(803);
                        member_id[0] = 0;

                        retval = edit_device_value(context, "Configuration of display channel " + __ddc__ToString(channel_no, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(channel_no, "") + ".\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    }

                    // This is the only point where the collected values are sent. Answer 1 sends
                    // and answer 2 cancels into the discard branch. This menu passes item_id and
                    // member_id as its prompt arrays, with count 0.
                    retval = select_from_menu(context, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", item_id, member_id, 0, "Yes;No", ref mode);
                    if (retval != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (mode)
                    {
                        case 1:
                            retval = display_message(context, "\r\n        Sending values...\r\n        ", prompt_ids, prompt_indices, 0);
                            if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Sends all values in one call. The earlier put_unsigned_value and
                            // edit_device_value steps were not followed by any send in this
                            // method.
                            retval = send_all_values(context);
                            if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            break;
                        case 2:
                            method_aborted = 1;
                            break;
                    }
                }


                // Success path, reached only when no stage set method_aborted.
                if (method_aborted == 0)
                {
                    // Returning to auto is offered whenever in_oos is 1, whether the block was
                    // switched to 128 or the reread found it already there.
                    if (in_oos != 0)
                    {
                        retval = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", prompt_ids, prompt_indices, 0, "Yes;No", ref mode);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Same Yes/No mapping as before: 1 runs the mode change and 2 sets
                        // method_aborted. Other values do neither.
                        switch (mode)
                        {
                            case 1:
                                retval = display_message(context, "\r\n        Reading actual mode....\r\n        ", prompt_ids, prompt_indices, 0);
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                item_id[0] = __ddc__item_id(217);
                                member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                retval = get_unsigned_value(context, item_id[0], member_id[0], ref mode);
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                mode &= 255;
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // 8 is the value this method writes to TARGET and waits for in
                                // ACTUAL for auto. The read, write, send and poll sequence mirrors
                                // the 128 sequence above.
                                if (mode != 8)
                                {
                                    item_id[0] = __ddc__item_id(217);
                                    member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                                    retval = put_unsigned_value(context, item_id[0], member_id[0], 8);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    retval = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", prompt_ids, prompt_indices, 0);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    retval = send_value(context, item_id[0], member_id[0]);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    // Same 15-pass poll as the out-of-service loop, stopping as
                                    // soon as ACTUAL shows 8.
                                    heartbeat_count = 0;
                                    do
                                    {
                                        heartbeat_count = (short)(heartbeat_count + 1);
                                        item_id[0] = __ddc__item_id(217);
                                        member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                        retval = read_value(context, item_id[0], member_id[0]);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        retval = get_unsigned_value(context, item_id[0], member_id[0], ref actual_mode);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        actual_mode = (actual_mode & 255);
                                        retval = delayfor(context, 1, "Checking device...\r\n        ", prompt_ids, prompt_indices, 0);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    }
                                    while (actual_mode != 8 && heartbeat_count < 15);

                                    // A timeout here sets method_aborted after the configuration
                                    // was already sent. It therefore leads to the
                                    // completed-with-errors message, not to the discard branch.
                                    if (heartbeat_count == 15)
                                    {
                                        retval = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", prompt_ids, prompt_indices, 0);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        method_aborted = 1;
                                    }
                                    else
                                    {
                                        retval = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", prompt_ids, prompt_indices, 0);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    }
                                }
                                else
                                {
                                    retval = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", prompt_ids, prompt_indices, 0);
                                }
                                break;
                            case 2:
                                method_aborted = 1;
                                break;
                        }
                    }
                    // A No at the return-to-auto question and a poll timeout both set
                    // method_aborted, and both end in the same completed-with-errors message.
                    if (method_aborted == 0)
                    {

                        retval = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, prompt_indices, 0);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    }
                    else
                    {
                        //method_aborted == 1
                        method_aborted = 0;
                        // The flag is cleared before this message. On this path the values were
                        // already sent by send_all_values, and discard_on_exit is not called.
                        retval = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, prompt_indices, 0);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    }

                }
                else
                {
                    // Cancel path, reached from any cancel before the download: the first No, the
                    // Abort entry, a timeout going to 128, or No at the download question.
                    // discard_on_exit runs first, then the message saying no device data was
                    // modified.
                    discard_on_exit(context);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    retval = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", prompt_ids, prompt_indices, 0);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // If the user had accepted the out-of-service step, they can still set the
                    // block back to 8 here, using the same sequence as the success path.
                    if (in_oos != 0)
                    {
                        // Same Yes/No mapping as the out-of-service question.
                        retval = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", prompt_ids, prompt_indices, 0, "Yes;No", ref mode);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch (mode)
                        {
                            case 1:
                                retval = display_message(context, "\r\n        Reading actual mode....\r\n        ", prompt_ids, prompt_indices, 0);
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                item_id[0] = __ddc__item_id(217);
                                member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                retval = get_unsigned_value(context, item_id[0], member_id[0], ref mode);
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // The reread is masked to the low byte before being compared with
                                // 8.
                                mode &= 255;
                                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                if (mode != 8)
                                {
                                    item_id[0] = __ddc__item_id(217);
                                    member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                                    retval = put_unsigned_value(context, item_id[0], member_id[0], 8);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    retval = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", prompt_ids, prompt_indices, 0);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    retval = send_value(context, item_id[0], member_id[0]);
                                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    // Same 15-pass poll for ACTUAL reaching 8. For example, a
                                    // match on the first pass ends the loop with heartbeat_count
                                    // 1.
                                    heartbeat_count = 0;
                                    do
                                    {
                                        heartbeat_count = (short)(heartbeat_count + 1);
                                        item_id[0] = __ddc__item_id(217);
                                        member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                        retval = read_value(context, item_id[0], member_id[0]);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        retval = get_unsigned_value(context, item_id[0], member_id[0], ref actual_mode);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        actual_mode = (actual_mode & 255);
                                        retval = delayfor(context, 1, "Checking device...\r\n        ", prompt_ids, prompt_indices, 0);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    }
                                    while (actual_mode != 8 && heartbeat_count < 15);

                                    // A timeout here only shows the error message. No further
                                    // summary message follows on this path.
                                    if (heartbeat_count == 15)
                                    {
                                        retval = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", prompt_ids, prompt_indices, 0);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        method_aborted = 1;
                                    }
                                    else
                                    {
                                        retval = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", prompt_ids, prompt_indices, 0);
                                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    }
                                }
                                else
                                {
                                    // The block already reports 8, so nothing is written or sent.
                                    retval = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", prompt_ids, prompt_indices, 0);
                                }
                                break;
                            case 2:
                                method_aborted = 1;
                                break;
                        }
                    }
                }


                /* PLEASE ENSURE THAT YOUR CHANGES TO THE DD METHODS WILL BE IN THE TRY CATCH AREA */
            }

            catch (System.Threading.ThreadAbortException te)
            {
                // ResetAbort cancels the pending thread abort. Execution then continues through
                // finally to the throw below, instead of the abort being raised again when this
                // catch block ends.
                System.Threading.Thread.ResetAbort();
                // Setting the flag makes the check after finally throw.
                context.m_Aborting = true;

                // The method path and the exception text are reported through the device
                // interaction before the method terminates.
                me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " + te.Message);

            }

            catch (Exception e)
            {
                // Any other exception, including one raised from the helpers, is handled the same
                // way as a thread abort, except that there is no ResetAbort.
                context.m_Aborting = true;

                me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try block, whether normal or caught,
                // and always before the abort check below.
                context.TerminateMethod();

            }

            // After any caught failure the caller gets one generic exception. The original message
            // reaches only EmitError.
            if (context.m_Aborting)
                throw new System.Exception("Method Aborted !!!");

        }
        /* --ATTRIBUTE METHOD_INVOKE: */

        internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Entry for the standalone out-of-service method. The cast sits outside try in the
            // same way as in the wizard.
            CProducerConsumer deviceDD = (CProducerConsumer)me;
            // The same context setup as the wizard, with this block's method path.
            CDDMethodContext context = new CDDMethodContext(deviceDD, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");


            try
            {
                /* PLEASE ENSURE THAT YOUR CHANGES TO THE DD METHODS WILL BE IN THE TRY CATCH AREA */

                byte mode = 0;
                // Same status convention: zero is success, and nonzero goes to method_abort.
                int retval = 0;
                byte method_aborted = 0;
                // Bounds the single poll loop at 15 passes.
                short heartbeat_count = 0;

                // Single-element arrays serve as prompt reference lists and as the holder for the
                // current item.
                uint[] prompt_ids = new uint[1];
                uint[] prompt_indices = new uint[1];
                uint[] item_id = new uint[1];
                uint[] member_id = new uint[1];
                uint actual_mode = 0;

                prompt_ids[0] = 0;
                prompt_indices[0] = 0;
                method_aborted = 0;

                // There is no Yes/No choice. The user only acknowledges, and the mode comparison
                // below is the only gate.
                retval = get_acknowledgement(context, "Press NEXT to set this block to out of service (OOS) mode", prompt_ids, prompt_indices, 0);

                retval = display_message(context, "\r\n        Reading actual mode....\r\n        ", prompt_ids, prompt_indices, 0);
                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Item 225 with member ACTUAL is this block's mode. It is read once here and again
                // on each poll pass.
                item_id[0] = __ddc__item_id(225);
                member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                retval = get_unsigned_value(context, item_id[0], member_id[0], ref mode);
                if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                mode &= 255;

                if (retval != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // If the block already reports 128, nothing is written and the user only sees the
                // already-in-OOS message.
                if (mode != 128)
                {
                    item_id[0] = __ddc__item_id(225);
                    member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                    // TARGET is written with 128 and sent with send_value. The loop below confirms
                    // the change by watching ACTUAL.
                    retval = put_unsigned_value(context, item_id[0], member_id[0], 128);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    retval = display_message(context, "Sending OOS mode to device...\r\n        ", prompt_ids, prompt_indices, 0);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    retval = send_value(context, item_id[0], member_id[0]);
                    if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Polls ACTUAL up to 15 times with read_value, get_unsigned_value, a low-byte
                    // mask and delayfor(1). For example, a match on the second pass ends the loop
                    // with heartbeat_count 2.
                    heartbeat_count = 0;
                    do
                    {
                        heartbeat_count = (short)(heartbeat_count + 1);
                        item_id[0] = __ddc__item_id(225);
                        member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                        retval = read_value(context, item_id[0], member_id[0]);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        retval = get_unsigned_value(context, item_id[0], member_id[0], ref actual_mode);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        actual_mode = (actual_mode & 255);
                        retval = delayfor(context, 1, "Checking device...\r\n        ", prompt_ids, prompt_indices, 0);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    }
                    while (actual_mode != 128 && heartbeat_count < 15);

                    // A count of 15 means the poll used all its passes, and the user gets the
                    // error message. No mode is restored afterwards in this method.
                    if (heartbeat_count == 15)
                    {
                        retval = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", prompt_ids, prompt_indices, 0);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        method_aborted = 1;
                    }
                    else
                    {
                        // Success message once ACTUAL reports 128 within the pass limit.
                        retval = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", prompt_ids, prompt_indices, 0);
                        if (retval != 0)  method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    }
                }
                else
                {
                    retval = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", prompt_ids, prompt_indices, 0);
                }
                /* PLEASE ENSURE THAT YOUR CHANGES TO THE DD METHODS WILL BE IN THE TRY CATCH AREA */
            }

            catch (System.Threading.ThreadAbortException te)
            {
                // ResetAbort lets execution continue through finally to the throw below, exactly
                // as in the wizard.
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;

                me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + te.Message);

            }

            catch (Exception e)
            {
                // Any other exception also marks the context as aborting and reports the method
                // path with the exception text.
                context.m_Aborting = true;

                me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try block, before the abort check.
                context.TerminateMethod();

            }

            // Any caught failure surfaces to the caller as one generic exception after
            // termination.
            if (context.m_Aborting)
                throw new System.Exception("Method Aborted !!!");

        }
    }
}
