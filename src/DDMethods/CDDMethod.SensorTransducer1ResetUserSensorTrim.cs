/*
 * Runs an interactive device method that restores factory trim settings on a device. It takes the
 * resource block out of service first, if needed, and can put it back into auto mode afterwards.
 * Mode changes go through the TARGET member and are confirmed by polling the ACTUAL member until
 * it matches or the retries run out. Two byte flags carry decisions between the phases: one
 * records that the block must be returned to auto mode, the other that the run should stop before
 * anything is written. Every builtin shares one CDDMethodContext, and any exception is turned into
 * an error report, a call to TerminateMethod and a final "Method Aborted" exception.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using Types;
using DeviceDriver.Types;


namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        //**********************************************************
        // DD-Method DDMethod_attrIdx_sensor_transducer_1_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr
        //**********************************************************
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx OnOffl)
        {
            // The cast and the context creation sit outside the try, so an exception thrown here
            // bypasses the catch and finally blocks below and reaches the caller directly.
            CProducerConsumer a_me = (CProducerConsumer)me;
            // Every builtin below takes this context. The dotted name is the same one used in both
            // error messages in the catch blocks.
            CDDMethodContext cddm = new CDDMethodContext(a_me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
            try
            {
                // Holds the result of the most recent builtin. A non-zero value after any call
                // leads to method_abort with the same message.
                int retCode = 0;
                // Shared by mode readings and menu answers. After each select_from_menu it holds 1
                // or 2, so the mode must be read again before it is compared with 128 or 8.
                byte sel_value = 0;
                Int16 _methbuiltin_i = 0;
                // Set to 1 only in the Yes branch of the out-of-service prompt. If set, the user
                // is offered auto mode at the end, on both the success path and the aborted path.
                byte _methvar_offer_auto_mode = 0;
                // Set by No answers and by poll timeouts. Before the trim write it prevents the
                // write. After the write it only selects the "completed with errors" message.
                byte _methvar_abort = 0;
                uint[] _methbuiltin_item_id = new uint[1];
                uint[] _methbuiltin_item_id_subindex = new uint[1];
                uint _methbuiltin_unsigned = 0;
                // Single-element arrays are passed to the UI builtins. They stay at 0 throughout,
                // and each call passes a count of 0, so no prompt shows a device value.
                uint[] _methbuiltin_prompt_ids = new uint[1];
                uint[] _methbuiltin_prompt_indices = new uint[1];
                uint _methbuiltin_value = 0;
                uint _methbuiltin_value2 = 0;
                uint[] _methbuiltin_item_id_list = new uint[2];
                uint[] _methbuiltin_item_list_subindex = new uint[2];
                uint _methbuiltin_gettime = 0;
                uint _methbuiltin_settime = 0;
                // Counts polling passes. It is reset to 0 before each of the three
                // mode-confirmation loops.
                uint _methbuiltin_timeout = 0;

                // set variables
                _methbuiltin_prompt_ids[0] = 0;
                _methbuiltin_prompt_indices[0] = 0;
                _methvar_offer_auto_mode = 0;
                _methvar_abort = 0;
                // get current actual mode
                _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                retCode = get_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], ref sel_value);
                if (retCode != 0)
                {
                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                }
                // On a byte, masking with 255 leaves the value unchanged. For example, a mode of
                // 128 stays 128.
                sel_value &= 255;
                if (retCode != 0)
                {
                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                }
                // 128 is the mode value that is written as TARGET when the operator agrees to out
                // of service. If the block already reports it, the prompt is skipped and the
                // _methvar_offer_auto_mode flag stays 0.
                if (sel_value != 128)
                {
                    // The answer is the position in "Yes;No": 1 for Yes and 2 for No. It replaces
                    // the mode reading held in sel_value.
                    retCode = select_from_menu(cddm, @"During the wizard execution the block should be in out of service mode.
         Would you like to set the block to out of service mode (OOS)?
         Otherwise the wizard execution will be cancelled.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0, "Yes;No", ref sel_value);
                    if (retCode != 0)
                    {
                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Any value other than 1 or 2 falls to default. That sets neither flag, so the
                    // method goes on to the trim prompt without changing the mode.
                    switch (sel_value)
                    {
                        case 1:
                            retCode = display_message(cddm, @"
        Reading actual mode....
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                            if (retCode != 0)
                            {
                                method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            // The mode is read again because sel_value now holds the menu answer
                            // (1), not the mode. The block may also have changed mode while the
                            // prompt was open.
                            _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                            _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            retCode = get_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], ref sel_value);
                            if (retCode != 0)
                            {
                                method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            sel_value &= 255;
                            if (retCode != 0)
                            {
                                method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            // If the block reached 128 in the meantime, nothing is written and
                            // only the "already in out of service" acknowledgement is shown.
                            if (sel_value != 128)
                            {
                                // write variable to device 
                                _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // put_unsigned_value stores the value. It is sent to the device
                                // separately by send_value below, after the status message.
                                retCode = put_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], 128);
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                retCode = display_message(cddm, @"Sending OOS mode to device...
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                // The item and member ids still hold RESOURCE_BLOCK / TARGET from
                                // the put, so this sends exactly the value just stored.
                                retCode = send_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0]);
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                // Each pass raises the counter first and then checks the exit
                                // condition. Polling therefore stops after the first pass that
                                // reads 128, or after pass 15 at the latest, for at most 15 reads
                                // and 15 delays.
                                _methbuiltin_timeout = 0;
                                do
                                {
                                    _methbuiltin_timeout = _methbuiltin_timeout + 1;
                                    _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                    _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // read_value refreshes ACTUAL from the device, so the
                                    // following get_unsigned_value sees the current mode, not the
                                    // value read before the write.
                                    retCode = read_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0]);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    retCode = get_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], ref _methbuiltin_value);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    // Keeps only the low 8 bits of the 32-bit reading. For
                                    // example, 0x188 becomes 0x88 (136), which does not count as
                                    // 128.
                                    _methbuiltin_value = (_methbuiltin_value & 255);

                                    // Pauses for a duration of 1 between passes and shows
                                    // "Checking device..." while waiting.
                                    retCode = delayfor(cddm, 1, @"Checking device...
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                } while (!(_methbuiltin_value == 128 || _methbuiltin_timeout >= 15));
                                // The result is judged by the counter, not by the last value. A
                                // counter of 15 is reported as the error case, and any lower count
                                // as success.
                                if (_methbuiltin_timeout == 15)
                                {
                                    retCode = get_acknowledgement(cddm, @"Error:
        Block does not change to out of service mode.
        Routine will abort....", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    // With this flag set, the trim prompt and the trim write are
                                    // skipped and control goes to the aborted branch.
                                    // _methvar_offer_auto_mode is still set to 1 below.
                                    _methvar_abort = 1;
                                }
                                else
                                {
                                    retCode = get_acknowledgement(cddm, @"Completed:
        Block is set to out of service mode.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            else
                            {
                                // The result of this acknowledgement is not compared with 0,
                                // unlike the other calls.
                                retCode = get_acknowledgement(cddm, @"Completed:
        Block was already in out of service mode.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                            }
                            // Reached after every outcome of the Yes branch: already out of
                            // service, switched, or timed out. Each of them leads to the auto-mode
                            // offer later.
                            _methvar_offer_auto_mode = 1;
                            break;
                        case 2:
                            // No leaves _methvar_offer_auto_mode at 0. The aborted branch
                            // therefore shows only its acknowledgement and offers no mode change.
                            _methvar_abort = 1;
                            break;
                        default:
                            break;
                    }
                }
                // The trim confirmation is asked only if no earlier step set the abort flag. The
                // user can still decline here.
                if (_methvar_abort == 0)
                {
                    retCode = select_from_menu(cddm, @"This method will restore the factory trim settings.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0, "Yes;No", ref sel_value);
                    if (retCode != 0)
                    {
                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Only 2 (No) cancels. Any other value, including 1 and the default case, lets
                    // the trim write go ahead.
                    switch (sel_value)
                    {
                        case 1:
                            break;
                        case 2:
                            _methvar_abort = 1;
                            break;
                        default:
                            break;
                    }
                }
                if (_methvar_abort == 0)
                {
                    // The only write that performs the trim restore: the value 103 goes to member
                    // 0 of rb_cal_ds_dd_item.
                    _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.rb_cal_ds_dd_item);
                    _methbuiltin_item_id_subindex[0] = 0;
                    retCode = put_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], 103);
                    if (retCode != 0)
                    {
                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Unlike the mode writes, which use send_value, this sends all pending values,
                    // including the 103 just stored.
                    retCode = send_all_values(cddm);
                    if (retCode != 0)
                    {
                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Waits for a duration of 10 (ten times a single polling pause) while the
                    // device applies the factory trim. The mode is not checked during this wait.
                    retCode = delayfor(cddm, 10, @"
        Restoring factory trim. Wait...
        
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                    if (retCode != 0)
                    {
                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Offered only if the user agreed to out of service at the start. A block that
                    // was already at 128 when the method began is left in its mode.
                    if (_methvar_offer_auto_mode != 0)
                    {
                        // The answer overwrites sel_value again. The Yes branch below therefore
                        // re-reads ACTUAL before comparing it with 8.
                        retCode = select_from_menu(cddm, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0, "Yes;No", ref sel_value);
                        if (retCode != 0)
                        {
                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        switch (sel_value)
                        {
                            case 1:
                                retCode = display_message(cddm, @"
        Reading actual mode....
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                // Reading again replaces the menu answer (1) in sel_value with the
                                // current mode before the comparison with 8.
                                _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                retCode = get_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], ref sel_value);
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                sel_value &= 255;
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                // 8 is the value written to TARGET to request auto mode. If ACTUAL
                                // already reads 8, only the "already in auto mode" acknowledgement
                                // is shown.
                                if (sel_value != 8)
                                {
                                    // write variable to device 
                                    _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                    _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    retCode = put_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], 8);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    retCode = display_message(cddm, @"
        Sending auto mode to device...
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    retCode = send_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0]);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    // Same polling scheme as for out of service, but waiting for
                                    // ACTUAL to read 8: at most 15 passes, each with a read, a
                                    // mask and a delay of 1.
                                    _methbuiltin_timeout = 0;
                                    do
                                    {
                                        _methbuiltin_timeout = _methbuiltin_timeout + 1;
                                        _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                        _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        retCode = read_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0]);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        retCode = get_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], ref _methbuiltin_value);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        _methbuiltin_value = (_methbuiltin_value & 255);

                                        retCode = delayfor(cddm, 1, @"Checking device...
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                    } while (!(_methbuiltin_value == 8 || _methbuiltin_timeout >= 15));
                                    // As in the out-of-service loop, a counter of 15 selects the
                                    // error message.
                                    if (_methbuiltin_timeout == 15)
                                    {
                                        retCode = get_acknowledgement(cddm, @"Error:
        Block does not change to auto mode.
        Routine will abort....", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        // Setting the flag here changes only which closing message
                                        // is shown below. The trim has already been sent.
                                        _methvar_abort = 1;
                                    }
                                    else
                                    {
                                        retCode = get_acknowledgement(cddm, @"Completed:
        Block is set to auto mode.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                    }
                                }
                                else
                                {
                                    retCode = get_acknowledgement(cddm, @"Completed:
        Block was already in auto mode.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                }
                                break;
                            case 2:
                                // Declining auto mode also sets the flag, so this choice leads to
                                // the "completed with errors" message as well.
                                _methvar_abort = 1;
                                break;
                            default:
                                break;
                        }
                    }
                    // The closing message depends only on _methvar_abort. On this path that flag
                    // can be set only by the auto-mode timeout or by the No answer just above.
                    if (_methvar_abort == 0)
                    {
                        retCode = get_acknowledgement(cddm, @"------------------------------------------------------------
         Method successfully completed!
        ------------------------------------------------------------
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                        if (retCode != 0)
                        {
                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                    }
                    else
                    {
                        // Clears the flag before the final acknowledgement. Nothing later in the
                        // method reads it.
                        _methvar_abort = 0;
                        retCode = get_acknowledgement(cddm, @"------------------------------------------------------------
         Method completed with errors!
         Device did not chance to auto mode
        ------------------------------------------------------------
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                        if (retCode != 0)
                        {
                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                    }
                }
                else
                {
                    // Reached when the user declined out of service or the trim, or when the
                    // out-of-service poll timed out. No trim value was put or sent on this path.
                    discard_on_exit(cddm);
                    // This test looks at retCode left by the last builtin that assigned it,
                    // because discard_on_exit's result is not stored.
                    if (retCode != 0)
                    {
                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Shown on every aborted path before any offer to return to auto mode.
                    retCode = get_acknowledgement(cddm, @"------------------------------------------------------------
         Method aborted! No data within the device was modified.
        ------------------------------------------------------------
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                    if (retCode != 0)
                    {
                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Even after an abort, the block is offered a return to auto mode if the user
                    // agreed to out of service earlier. This includes the case where out of
                    // service timed out.
                    if (_methvar_offer_auto_mode != 0)
                    {
                        retCode = select_from_menu(cddm, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0, "Yes;No", ref  sel_value);
                        if (retCode != 0)
                        {
                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        switch (sel_value)
                        {
                            case 1:
                                retCode = display_message(cddm, @"
        Reading actual mode....
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                // Re-read for the same reason as in the success path: sel_value
                                // holds the menu answer, not the mode.
                                retCode = get_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], ref sel_value);
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                sel_value &= 255;
                                if (retCode != 0)
                                {
                                    method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                if (sel_value != 8)
                                {
                                    // write variable to device 
                                    _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                    _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // Requests auto mode by writing 8 to TARGET, then shows a
                                    // message and sends only that item.
                                    retCode = put_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], 8);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    retCode = display_message(cddm, @"
        Sending auto mode to device...
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    retCode = send_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0]);
                                    if (retCode != 0)
                                    {
                                        method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    // Same 15-pass confirmation loop, waiting for ACTUAL to read
                                    // 8.
                                    _methbuiltin_timeout = 0;
                                    do
                                    {
                                        _methbuiltin_timeout = _methbuiltin_timeout + 1;
                                        _methbuiltin_item_id[0] = __ddc__item_id(ddl_item_id.RESOURCE_BLOCK_ID_IDATS0_BLOCK);
                                        _methbuiltin_item_id_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        retCode = read_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0]);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        retCode = get_unsigned_value(cddm, _methbuiltin_item_id[0], _methbuiltin_item_id_subindex[0], ref _methbuiltin_value);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        _methbuiltin_value = (_methbuiltin_value & 255);

                                        retCode = delayfor(cddm, 1, @"Checking device...
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                    } while (!(_methbuiltin_value == 8 || _methbuiltin_timeout >= 15));
                                    // On timeout only an error is acknowledged. No closing message
                                    // follows on this path.
                                    if (_methbuiltin_timeout == 15)
                                    {
                                        retCode = get_acknowledgement(cddm, @"Error:
        Block does not change to auto mode.
        Routine will abort....", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        // Nothing reads the flag after this point in the aborted
                                        // branch.
                                        _methvar_abort = 1;
                                    }
                                    else
                                    {
                                        retCode = get_acknowledgement(cddm, @"Completed:
        Block is set to auto mode.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                        if (retCode != 0)
                                        {
                                            method_abort(cddm, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                    }
                                }
                                else
                                {
                                    retCode = get_acknowledgement(cddm, @"Completed:
        Block was already in auto mode.
        ", _methbuiltin_prompt_ids, _methbuiltin_prompt_indices, 0);
                                }
                                break;
                            case 2:
                                // Declining here ends the method after the earlier "Method
                                // aborted!" acknowledgement, with no further message.
                                _methvar_abort = 1;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (ThreadAbortException e)
            {
                // Thread.ResetAbort cancels the pending thread abort, so the exception is not
                // raised again when this catch block ends. The method can then finish through
                // finally and the throw below.
                Thread.ResetAbort();
                cddm.m_Aborting = true;
                // Reports the abort with the method name and the exception message. The exception
                // itself is not rethrown.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + e.Message);

            }
            catch (Exception e)
            {
                // Any other exception is handled the same way: the abort is recorded on the
                // context and reported through DeviceInteraction.
                cddm.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + e.Message);

            }
            finally
            {
                // Runs on every exit from the try, whether it completed or ended in an exception
                // caught above, so the context is always terminated once the try has started.
                cddm.TerminateMethod();
            }
            // Set only by the two catch blocks. A failed run therefore reaches the caller as a new
            // generic exception, raised after TerminateMethod, which does not carry the original
            // exception.
            if (cddm.m_Aborting)
                // exit method implementation
                throw (new Exception("Method Aborted !!!"));
        }
    }
}
