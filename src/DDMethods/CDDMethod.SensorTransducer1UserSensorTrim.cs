/*
 * Runs an interactive trim wizard for sensor 1 as one long static method, and every device and
 * user step goes through CDDMethod helper calls that share one method context. It first reads the
 * block mode from item 199 and, if the user agrees, writes 128 to the mode target, then polls the
 * actual mode up to 15 times until it reads 128; the prompts call this out of service mode. It
 * then collects a low and a high trim point in retry loops and checks them against the range read
 * from item 205 and the minimum span from item 629. Each point is written to item 628 or 627 only
 * after a status byte from item 204 passes. It then edits calibration details into items 632 to
 * 634 and can return the block to mode 8. A single process_aborted flag routes every cancel to a
 * closing block that writes 103 to item 631, and exceptions are reported through EmitError and
 * rethrown after the context is terminated.
 */
#region Using directives
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
#endregion

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point bound to an attribute computation: me is cast to CProducerConsumer to build
        /// the method context, and attr and OnOffl are passed through unchanged. The method returns
        /// nothing. Its result is the device writes made along the way, plus an exception at the
        /// very end when the context was marked as aborting.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The context is built before the try block, so every helper call below uses the same
            // instance and the finally block can hand that instance to TerminateMethod on every
            // exit from the try.
            CDDMethod.CDDMethodContext mctx = new CDDMethod.CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM");
            try
            {
                // mode_or_choice is reused for two kinds of value: the block mode byte read
                // from item 199 and the 1-based choice returned by each Yes/No menu. Every menu
                // overwrites it, so any mode value read earlier is gone after the next menu call.
                byte mode_or_choice = 0;
                // s holds the status of the latest helper call; zero means success, and a nonzero
                // value is answered with method_abort and the same fixed message throughout the
                // method.
                int s = 0;
                // process_aborted is the wizard's single cancel flag: each later stage is guarded
                // by a test for 0, and the closing block near the end runs only when it is
                // nonzero.
                byte process_aborted = 0;
                // checktime_counter counts passes of the mode polling loops; it is reset to 0
                // before each loop and caps each loop at 15 reads.
                short checktime_counter = 0;
                // auto_mod_flag becomes 1 only in the Yes branch of the first out-of-service menu,
                // and later decides whether the user is offered a return to mode 8.
                byte auto_mod_flag = 0;
                uint dia_ref_modus = 0;
                // One-element prompt id and index arrays passed to every prompt call together with
                // a count of 0; both are zeroed before the first prompt.
                uint[] pPromptIds = new uint[1];
                uint[] pPromptIndices = new uint[1];
                // pItemId and pMemberId are one-element scratch slots reloaded right before each
                // device access, so every get, put, read or send uses the item and member set just
                // above it.
                uint[] pItemId = new uint[1];
                uint[] pMemberId = new uint[1];
                uint pMemItemId = 0;
                uint pMemberIdIndex = 0;
                uint[] pItemIds = new uint[2];
                uint[] pMemberIds = new uint[2];
                // pDataValue receives the polled mode inside the wait loops, kept apart from
                // mode_or_choice so the loop condition sees only the device value.
                uint pDataValue = 0;
                uint pUnitsIndex = 0;
                uint pDDRevLevel = 0;
                uint pDDItemID = 0;
                // Range limits read from the EU_0 and EU_100 members of item 205; range_low bounds
                // the low point, range_high bounds the high point, and both appear in each trim
                // prompt.
                float range_high = 0.0F;
                float range_low = 0.0F;
                // Receives the text for the units index from get_status_string, with 256 as the
                // size passed along; it is appended to the range shown in the trim prompts.
                sbyte[] strbuf = new sbyte[256];
                // Trim points entered by the user; calpoint_low is declared here rather than
                // inside its loop because the high point's span test subtracts it after the low
                // loop ends.
                float calpoint_low = 0.0F;
                float calpoint_high = 0.0F;
                // min_span is read from item 629 and is the smallest accepted difference between
                // the high and the low trim point.
                float min_span = 0.0F;
                // try_again is the loop condition of both trim loops: 1 repeats the pass, 0 leaves
                // it.
                byte try_again = 0;
                // inputsignal_flag first holds the raw status byte of item 204 and is then
                // replaced with 1 or 0 by the threshold test.
                byte inputsignal_flag = 0;
                pPromptIds[0] = 0;
                pPromptIndices[0] = 0;
                auto_mod_flag = (byte)0;
                process_aborted = (byte)0;
                pDataValue = (uint)0;
                // The welcome prompt must be acknowledged before anything is read from the device.
                s = get_acknowledgement(mctx, "Welcome to the user trim wizard.  This wizard will guide you through the trim process of the sensor 1 measurement.\r\n        ", pPromptIds, pPromptIndices, 0);
                if (s != 0)
                {
                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Item 199 holds the block mode; its ACTUAL member is read here and compared with
                // 128, the value the out-of-service texts go with.
                pItemId[0] = __ddc__item_id(199);
                pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref mode_or_choice);
                if (s != 0)
                {
                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                mode_or_choice &= (byte)255;
                if (s != 0)
                {
                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // If the block already reports 128, the whole mode stage is skipped and
                // auto_mod_flag stays 0, so no menu about returning to auto mode appears later.
                if (mode_or_choice != (byte)128)
                {
                    s = select_from_menu(mctx, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Choice 1 is Yes and 2 is No, in the order of the "Yes;No" list. A value
                    // matching neither case leaves both flags at 0, so the wizard goes on without
                    // touching the mode.
                    switch (mode_or_choice)
                    {
                        case 1:
                            s = display_message(mctx, "\r\n        Reading actual mode....\r\n        ", pPromptIds, pPromptIndices, 0);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            pItemId[0] = __ddc__item_id(199);
                            pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // The mode is read again because the menu call above overwrote
                            // mode_or_choice with the menu choice.
                            s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref mode_or_choice);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            mode_or_choice &= (byte)255;
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // A target is written only when the fresh read still differs from 128;
                            // otherwise the user is told the block was already out of service.
                            if (mode_or_choice != (byte)128)
                            {
                                // The new mode goes to the TARGET member while progress is checked
                                // on the ACTUAL member; pItemId and pMemberId still hold the
                                // TARGET member when send_value runs below, so that is the member
                                // transmitted.
                                pItemId[0] = __ddc__item_id(199);
                                pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                s = put_unsigned_value(mctx, pItemId[0], pMemberId[0], (uint)128);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                s = display_message(mctx, "Sending OOS mode to device...\r\n        ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                s = send_value(mctx, pItemId[0], pMemberId[0]);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Poll loop: each pass increments the counter, reads ACTUAL from
                                // the device, masks it to its low byte and waits one unit. It
                                // stops once the value is 128 or after the 15th pass. Example: if
                                // ACTUAL reads 128 on the third pass, the loop ends with
                                // checktime_counter at 3; if it never does, the counter ends at
                                // 15.
                                checktime_counter = 0;
                                do
                                {
                                    checktime_counter += 1;
                                    pItemId[0] = __ddc__item_id(199);
                                    pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    s = read_value(mctx, pItemId[0], pMemberId[0]);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref pDataValue);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Only the low byte takes part in the comparison; for example
                                    // 0x180 masks to 0x80, which is 128.
                                    pDataValue &= (uint)255;
                                    s = delayfor(mctx, 1, "Checking device...\r\n        ", pPromptIds, pPromptIndices, 0);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                } while (!(pDataValue == (uint)128 || checktime_counter >= (short)15));
                                // A counter of 15 is reported as failure and sets process_aborted,
                                // which skips every trim stage and leads to the closing abort
                                // block.
                                if (checktime_counter == (short)15)
                                {
                                    s = get_acknowledgement(mctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", pPromptIds, pPromptIndices, 0);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    process_aborted = (byte)1;
                                }
                                else
                                {
                                    s = get_acknowledgement(mctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", pPromptIds, pPromptIndices, 0);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else
                            {
                                s = get_acknowledgement(mctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", pPromptIds, pPromptIndices, 0);
                            }
                            // Set after both branches above, including a failed mode change, so
                            // the later return-to-auto menu is offered whenever the user answered
                            // Yes here.
                            auto_mod_flag = (byte)1;
                            break;
                        // No cancels the wizard; auto_mod_flag stays 0, so the abort block asks
                        // nothing about the mode.
                        case 2:
                            process_aborted = (byte)1;
                            break;
                    }
                }
                if (process_aborted == (byte)0)
                {
                    // Item 124 is handed to add_abort_method only once the mode stage has passed,
                    // so the method_abort calls above run before this registration.
                    add_abort_method(mctx, __ddc__item_id(124));
                    s = select_from_menu(mctx, "User sensor trim routine will be started. Are you sure?", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Only No changes anything here; Yes falls through with process_aborted still
                    // 0 and the trim stage starts.
                    switch (mode_or_choice)
                    {
                        case 1:
                            break;
                        case 2:
                            process_aborted = (byte)1;
                            break;
                    }
                }
                if (process_aborted == (byte)0)
                {
                    // 104 is written to item 631 and all pending values are sent once per run,
                    // before any range data is read; the abort block later writes 103 to the same
                    // item.
                    pItemId[0] = __ddc__item_id(631);
                    pMemberId[0] = 0;
                    s = put_unsigned_value(mctx, pItemId[0], pMemberId[0], (uint)104);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    s = send_all_values(mctx);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The units index from item 205 is turned into display text by
                    // get_status_string, which takes the same item and member as its lookup key
                    // plus the index just read.
                    pItemId[0] = __ddc__item_id(205);
                    pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
                    s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref pUnitsIndex);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    pMemItemId = __ddc__item_id(205);
                    pMemberIdIndex = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
                    s = get_status_string(mctx, pMemItemId, pMemberIdIndex, pUnitsIndex, strbuf, 256);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Both range limits are read once, before the loops, so every retry compares
                    // against the same values.
                    pItemId[0] = __ddc__item_id(205);
                    pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0);
                    s = get_float_value(mctx, pItemId[0], pMemberId[0], ref range_low);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    pItemId[0] = __ddc__item_id(205);
                    pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100);
                    s = get_float_value(mctx, pItemId[0], pMemberId[0], ref range_high);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The minimum span comes from item 629 and is used only in the high point's
                    // span test.
                    pItemId[0] = __ddc__item_id(629);
                    pMemberId[0] = 0;
                    s = get_float_value(mctx, pItemId[0], pMemberId[0], ref min_span);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // -10000 is only an initial value; each pass reads item 628 into the same
                    // variable before the user edits it.
                    calpoint_low = -10000f;
                    try_again = (byte)0;
                    inputsignal_flag = (byte)0;
                    // The low point loop repeats only while try_again is 1, which is set
                    // only when the user answers Yes to a "Try again?" menu. Answering No sets
                    // process_aborted instead and leaves the loop.
                    do
                    {
                        // The user confirms the reference signal is connected before each attempt,
                        // including every retry.
                        s = get_acknowledgement(mctx, "\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(range_low, "") + " to " + __ddc__ToString(range_high, "") + " " + __ddc__ToString(strbuf, "") + ":\r\n        Press NEXT when connected...\r\n        ", pPromptIds, pPromptIndices, 0);
                        if (s != 0)
                        {
                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The current value of item 628 is loaded into calpoint_low so the edit
                        // starts from it, and the edited result comes back through the same ref
                        // variable.
                        pItemId[0] = __ddc__item_id(628);
                        pMemberId[0] = 0;
                        s = get_float_value(mctx, pItemId[0], pMemberId[0], ref calpoint_low);
                        s = edit_local_value(mctx, "\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(range_low, "") + " to " + __ddc__ToString(range_high, "") + " " + __ddc__ToString(strbuf, "") + ":\r\n        ", pPromptIds, pPromptIds, 0, "cal_value_low", ref calpoint_low);
                        if (s != 0)
                        {
                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Only the lower bound is checked here; the low point has no upper limit
                        // of its own, but the high point must later exceed it by min_span and stay
                        // at or below range_high. Example: with range_low 0, an entry of -1 goes
                        // to the retry menu, while 0 goes on to the signal check.
                        if (calpoint_low < range_low)
                        {
                            s = select_from_menu(mctx, "\r\n        Value is below the lower sensor range limit. Try again?\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (mode_or_choice)
                            {
                                case 1:
                                    try_again = (byte)1;
                                    break;
                                case 2:
                                    try_again = (byte)0;
                                    process_aborted = (byte)1;
                                    break;
                            }
                        }
                        else
                        {
                            // try_again is cleared before the signal check so that a passed check
                            // leaves the loop unless a later branch sets it again.
                            try_again = (byte)0;
                            s = display_message(mctx, "\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", pPromptIds, pPromptIndices, 0);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // After a ten-unit wait, read_value is called on the STATUS member of
                            // item 204, then after one more unit get_unsigned_value takes that
                            // member's byte, which decides whether an input signal is present.
                            s = delayfor(mctx, 10, "System is working, please wait...\r\n        \r\n        ", pPromptIds, pPromptIndices, 0);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            pItemId[0] = __ddc__item_id(204);
                            pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
                            s = read_value(mctx, pItemId[0], pMemberId[0]);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            s = delayfor(mctx, 1, " ", pPromptIds, pPromptIndices, 0);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            pItemId[0] = __ddc__item_id(204);
                            pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
                            s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref inputsignal_flag);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // A status byte of 128 or more counts as a detected signal and
                            // anything lower as none. Example: 0xC0 gives 1, 0x40 gives 0.
                            if (inputsignal_flag >= (byte)128)
                            {
                                inputsignal_flag = (byte)1;
                            }
                            else
                            {
                                inputsignal_flag = (byte)0;
                            }
                            if (inputsignal_flag == (byte)0)
                            {
                                s = select_from_menu(mctx, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (mode_or_choice)
                                {
                                    case 1:
                                        try_again = (byte)1;
                                        break;
                                    case 2:
                                        try_again = (byte)0;
                                        process_aborted = (byte)1;
                                        break;
                                }
                            }
                            else
                            {
                                // The low point is written to item 628 only after the signal check
                                // passes, then a five-unit wait and send_all_values follow, so an
                                // entry refused by either check is never put into item 628.
                                pItemId[0] = __ddc__item_id(628);
                                pMemberId[0] = 0;
                                s = put_float_value(mctx, pItemId[0], pMemberId[0], calpoint_low);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                s = delayfor(mctx, 5, " ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                s = send_all_values(mctx);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                s = get_acknowledgement(mctx, "Low trim point completed...\r\n        ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                try_again = (byte)0;
                            }
                        }
                        // Repeats the status check on whatever call ran last in this pass before
                        // the loop condition is tested.
                        if (s != 0)
                        {
                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    } while (try_again == (byte)1);
                    // The high point stage runs only when the low loop ended without a No answer.
                    if (process_aborted == (byte)0)
                    {
                        // 10000 is only an initial value; each pass reads item 627 into
                        // calpoint_high before the user edits it.
                        calpoint_high = 10000f;
                        try_again = (byte)0;
                        inputsignal_flag = (byte)0;
                        do
                        {
                            s = get_acknowledgement(mctx, "\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(range_low, "") + " to " + __ddc__ToString(range_high, "") + " " + __ddc__ToString(strbuf, "") + ":\r\n        Press NEXT when connected...\r\n        ", pPromptIds, pPromptIndices, 0);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Item 627 seeds the high point edit, just as item 628 did for the low
                            // point.
                            pItemId[0] = __ddc__item_id(627);
                            pMemberId[0] = 0;
                            s = get_float_value(mctx, pItemId[0], pMemberId[0], ref calpoint_high);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            s = edit_local_value(mctx, "\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(range_low, "") + " to " + __ddc__ToString(range_high, "") + " " + __ddc__ToString(strbuf, "") + ":\r\n        ", pPromptIds, pPromptIds, 0, "cal_value_high", ref calpoint_high);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The span test comes first and is written as a negated >=, so a NaN
                            // difference also counts as too small. Example: low 4, high 5 and
                            // min_span 2 give 1 >= 2, which is false, so the span menu appears;
                            // low 4 and high 7 pass and go on to the range test.
                            if (!(calpoint_high - calpoint_low >= min_span))
                            {
                                s = select_from_menu(mctx, "\r\n        The span between the calibration poins is too low. Try again?\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (mode_or_choice)
                                {
                                    case 1:
                                        try_again = (byte)1;
                                        break;
                                    case 2:
                                        try_again = (byte)0;
                                        process_aborted = (byte)1;
                                        break;
                                }
                            }
                            else if (calpoint_high > range_high)
                            {
                                // Reached only when the span is wide enough; a high point above
                                // range_high goes to this menu, while a point equal to range_high
                                // is accepted.
                                s = select_from_menu(mctx, "\r\n        Value is above the higher sensor range limit. Try again?\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (mode_or_choice)
                                {
                                    case 1:
                                        try_again = (byte)1;
                                        break;
                                    case 2:
                                        try_again = (byte)0;
                                        process_aborted = (byte)1;
                                        break;
                                }
                            }
                            else
                            {
                                // The high point goes through the same signal check as the low
                                // point: ten-unit wait, read of the item 204 status, threshold at
                                // 128.
                                try_again = (byte)0;
                                s = display_message(mctx, "\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                s = delayfor(mctx, 10, "System is working, please wait...\r\n        \r\n        ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                pItemId[0] = __ddc__item_id(204);
                                pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
                                s = read_value(mctx, pItemId[0], pMemberId[0]);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                s = delayfor(mctx, 1, " ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                pItemId[0] = __ddc__item_id(204);
                                pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
                                s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref inputsignal_flag);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // As in the low loop, 128 or more means a signal was detected.
                                if (inputsignal_flag >= (byte)128)
                                {
                                    inputsignal_flag = (byte)1;
                                }
                                else
                                {
                                    inputsignal_flag = (byte)0;
                                }
                                if (inputsignal_flag == (byte)0)
                                {
                                    s = select_from_menu(mctx, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    switch (mode_or_choice)
                                    {
                                        case 1:
                                            try_again = (byte)1;
                                            break;
                                        case 2:
                                            try_again = (byte)0;
                                            process_aborted = (byte)1;
                                            break;
                                    }
                                }
                                else
                                {
                                    // The high point is written to item 627 only after both value
                                    // checks and the signal check pass, followed by the same
                                    // five-unit wait and send_all_values.
                                    pItemId[0] = __ddc__item_id(627);
                                    pMemberId[0] = 0;
                                    s = put_float_value(mctx, pItemId[0], pMemberId[0], calpoint_high);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    s = delayfor(mctx, 5, " ", pPromptIds, pPromptIndices, 0);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    s = send_all_values(mctx);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    s = get_acknowledgement(mctx, "High trim point completed...\r\n        ", pPromptIds, pPromptIndices, 0);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    try_again = (byte)0;
                                }
                            }
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        } while (try_again == (byte)1);
                        // Calibration details are asked for only when both trim points were
                        // written.
                        if (process_aborted == (byte)0)
                        {
                            // edit_device_value gets pItemId and pMemberId as a one-entry prompt
                            // list, with count 1, as well as the item and member to edit. Each of
                            // items 632, 633 and 634 is therefore edited under a prompt that
                            // refers to that same item.
                            pItemId[0] = __ddc__item_id(632);
                            pMemberId[0] = 0;
                            s = edit_device_value(mctx, "Enter calibration Location:\r\n        ", pItemId, pMemberId, 1, pItemId[0], pMemberId[0]);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            pItemId[0] = __ddc__item_id(633);
                            pMemberId[0] = 0;
                            s = edit_device_value(mctx, "Enter calibration date:\r\n        ", pItemId, pMemberId, 1, pItemId[0], pMemberId[0]);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            pItemId[0] = __ddc__item_id(634);
                            pMemberId[0] = 0;
                            s = edit_device_value(mctx, "Enter person in charge:\r\n        ", pItemId, pMemberId, 1, pItemId[0], pMemberId[0]);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // One send_all_values after the three edits sends them together.
                            s = send_all_values(mctx);
                            if (s != 0)
                            {
                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            s = get_acknowledgement(mctx, "\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ", pPromptIds, pPromptIndices, 0);
                            // The return-to-auto menu is offered only when the user agreed to the
                            // mode change at the start.
                            if (auto_mod_flag != (byte)0)
                            {
                                s = select_from_menu(mctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (mode_or_choice)
                                {
                                    case 1:
                                        s = display_message(mctx, "\r\n        Reading actual mode....\r\n        ", pPromptIds, pPromptIndices, 0);
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        pItemId[0] = __ddc__item_id(199);
                                        pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref mode_or_choice);
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        mode_or_choice &= (byte)255;
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // 8 is the mode value the auto-mode texts go with; the
                                        // target is written only when ACTUAL differs from it.
                                        if (mode_or_choice != (byte)8)
                                        {
                                            pItemId[0] = __ddc__item_id(199);
                                            pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                            s = put_unsigned_value(mctx, pItemId[0], pMemberId[0], (uint)8);
                                            if (s != 0)
                                            {
                                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            s = display_message(mctx, "\r\n        Sending auto mode to device...\r\n        ", pPromptIds, pPromptIndices, 0);
                                            if (s != 0)
                                            {
                                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            s = send_value(mctx, pItemId[0], pMemberId[0]);
                                            if (s != 0)
                                            {
                                                method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            // Same 15-pass polling as for the out-of-service
                                            // change, now waiting for ACTUAL to read 8 after
                                            // masking to the low byte.
                                            checktime_counter = 0;
                                            do
                                            {
                                                checktime_counter += 1;
                                                pItemId[0] = __ddc__item_id(199);
                                                pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                                s = read_value(mctx, pItemId[0], pMemberId[0]);
                                                if (s != 0)
                                                {
                                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref pDataValue);
                                                if (s != 0)
                                                {
                                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                pDataValue &= (uint)255;
                                                s = delayfor(mctx, 1, "Checking device...\r\n        ", pPromptIds, pPromptIndices, 0);
                                                if (s != 0)
                                                {
                                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            } while (!(pDataValue == (uint)8 || checktime_counter >= (short)15));
                                            // A failed return to mode 8 sets process_aborted, and
                                            // the branch below turns that into the
                                            // completed-with-errors message.
                                            if (checktime_counter == (short)15)
                                            {
                                                s = get_acknowledgement(mctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", pPromptIds, pPromptIndices, 0);
                                                if (s != 0)
                                                {
                                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                process_aborted = (byte)1;
                                            }
                                            else
                                            {
                                                s = get_acknowledgement(mctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", pPromptIds, pPromptIndices, 0);
                                                if (s != 0)
                                                {
                                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            s = get_acknowledgement(mctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", pPromptIds, pPromptIndices, 0);
                                        }
                                        break;
                                    // Answering No also sets process_aborted, so this path also
                                    // ends in the completed-with-errors message below.
                                    case 2:
                                        process_aborted = (byte)1;
                                        break;
                                }
                            }
                            // process_aborted is 0 here only when no return to mode 8 was asked
                            // for or the requested one succeeded.
                            if (process_aborted == (byte)0)
                            {
                                s = get_acknowledgement(mctx, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                // process_aborted is cleared before the message, so after a
                                // completed trim the closing block, with its write of 103 and its
                                // discard_on_exit call, does not run.
                                process_aborted = (byte)0;
                                s = get_acknowledgement(mctx, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                    }
                }
                // Reached after a No at any menu that sets process_aborted, or after a failed
                // out-of-service change. It writes 103 to item 631, calls discard_on_exit and then
                // shows the factory trim message.
                if (process_aborted != (byte)0)
                {
                    pItemId[0] = __ddc__item_id(631);
                    pMemberId[0] = 0;
                    s = put_unsigned_value(mctx, pItemId[0], pMemberId[0], (uint)103);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    discard_on_exit(mctx);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    s = get_acknowledgement(mctx, "------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        ", pPromptIds, pPromptIndices, 0);
                    if (s != 0)
                    {
                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The return-to-auto menu is repeated here because the abort path never
                    // reaches the one in the success branch. It appears only when auto_mod_flag is
                    // 1, for example when the user agreed to the out-of-service change and then
                    // answered No at the start confirmation.
                    if (auto_mod_flag != (byte)0)
                    {
                        s = select_from_menu(mctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", pPromptIds, pPromptIndices, 0, "Yes;No", ref mode_or_choice);
                        if (s != 0)
                        {
                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (mode_or_choice)
                        {
                            case 1:
                                s = display_message(mctx, "\r\n        Reading actual mode....\r\n        ", pPromptIds, pPromptIndices, 0);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                pItemId[0] = __ddc__item_id(199);
                                pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref mode_or_choice);
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                mode_or_choice &= (byte)255;
                                if (s != 0)
                                {
                                    method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // As in the success branch, mode 8 is written to the target only
                                // when ACTUAL does not already read 8.
                                if (mode_or_choice != (byte)8)
                                {
                                    pItemId[0] = __ddc__item_id(199);
                                    pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                    s = put_unsigned_value(mctx, pItemId[0], pMemberId[0], (uint)8);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    s = display_message(mctx, "\r\n        Sending auto mode to device...\r\n        ", pPromptIds, pPromptIndices, 0);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    s = send_value(mctx, pItemId[0], pMemberId[0]);
                                    if (s != 0)
                                    {
                                        method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Same 15-pass polling for mode 8 as in the success branch.
                                    checktime_counter = 0;
                                    do
                                    {
                                        checktime_counter += 1;
                                        pItemId[0] = __ddc__item_id(199);
                                        pMemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        s = read_value(mctx, pItemId[0], pMemberId[0]);
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        s = get_unsigned_value(mctx, pItemId[0], pMemberId[0], ref pDataValue);
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        pDataValue &= (uint)255;
                                        s = delayfor(mctx, 1, "Checking device...\r\n        ", pPromptIds, pPromptIndices, 0);
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    } while (!(pDataValue == (uint)8 || checktime_counter >= (short)15));
                                    if (checktime_counter == (short)15)
                                    {
                                        s = get_acknowledgement(mctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", pPromptIds, pPromptIndices, 0);
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        process_aborted = (byte)1;
                                    }
                                    else
                                    {
                                        s = get_acknowledgement(mctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", pPromptIds, pPromptIndices, 0);
                                        if (s != 0)
                                        {
                                            method_abort(mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    s = get_acknowledgement(mctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", pPromptIds, pPromptIndices, 0);
                                }
                                break;
                            case 2:
                                process_aborted = (byte)1;
                                break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException exthread)
            {
                // Thread.ResetAbort cancels the pending thread abort, so the exception is not
                // raised again at the end of this catch block, and the finally block and the check
                // below still run.
                System.Threading.Thread.ResetAbort();
                // m_Aborting records the failure, and the check after the finally block turns it
                // into the thrown exception.
                mctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + exthread.Message);
            }
            catch (Exception exc)
            {
                // Any other exception is handled the same way, minus the thread reset: it is
                // reported through EmitError and marked for the rethrow below.
                mctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + exc.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try, before the aborting check
                // below.
                mctx.TerminateMethod();
            }
            // The caught exception is not rethrown; callers see only a plain Exception with a
            // fixed message, and the original message reaches them only through EmitError.
            if (mctx.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }
    }
}
