/*
 * Runs three device-description methods for a sensor transducer block, each against a
 * CProducerConsumer through its own CDDMethodContext. All three share one frame: the body runs in
 * a try block; a thread abort or any other exception sets m_Aborting and reports through
 * EmitError; TerminateMethod always runs in finally; and an aborted run is then raised to the
 * caller as an exception. The first method writes and sends a value to item 631, then may drive
 * the mode member of item 199 and poll until it reports the requested value. The second copies the
 * unit index from item 609 into item 205 and, if item 1775 holds 1, sends it and rereads dependent
 * items. The third reads item 609 from the device and copies it into item 580.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Resources;
    using System.Threading;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using global::Types;

    public partial class CDDMethod
    {
        /// <summary>
        /// The caller passes a CAttributeComputation that must actually be a CProducerConsumer,
        /// because the cast on the next line throws otherwise, and that happens before the try
        /// block, so nothing is reported through EmitError.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer o = (CProducerConsumer)me;

            CDDMethodContext ctx = new CDDMethodContext(o, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");

            try
            {
                // Declaration of locals
                
                byte _result = 0;
                int _ret;
                byte _fail;
                short _i;
                byte _initialmode;
                uint _label;
                // Single-element arrays are passed to every prompt call with 0 as the last
                // argument, so one pair of buffers serves all messages.
                uint[] _messageIds = new uint[1];
                uint[] _messageIndices = new uint[1];
                uint[] _item_id = new uint[1];
                uint[] _member_id = new uint[1];
                uint _actualmode = 0;
                uint _ack;
                uint[] _classification_id = new uint[2];
                uint[] _description_id = new uint[2];
                uint _hex_status;
                uint _status;
                uint _spaceandtextheat;

                // START OF CODE

                // Initialize Method variables

                _messageIds[0] = 0;
                _messageIndices[0] = 0;

                // _initialmode decides whether the mode restore prompt below is offered, and _fail
                // records a refused or timed-out restore.
                _initialmode = 0;
                _fail        = 0;

                // Each builtin returns 0 on success; any nonzero return goes to method_abort with
                // the same write lock hint, so the steps run strictly one after another.
                _ret = get_acknowledgement(ctx, "Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ", _messageIds, _messageIndices, 0);
                if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                _item_id[0] = __ddc__item_id(631);
                _member_id[0] = 0;
                // put_unsigned_value only stores 103 in the method's copy of item 631; the
                // send_value call below is what transfers it to the device.
                _ret = put_unsigned_value(ctx, _item_id[0], _member_id[0], 103);
                if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                _ret = send_value(ctx, _item_id[0], _member_id[0]);
                if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                _ret = get_acknowledgement(ctx, "\r\n        Factory settings restored.\r\n        ", _messageIds, _messageIndices, 0);
                if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                if (_initialmode != 0)
                {
                    // The menu text "Yes;No" makes _result 1 for the first choice and 2 for the
                    // second, matching the two switch cases; any other value falls through the
                    // switch and changes nothing.
                    _ret = select_from_menu(ctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", _messageIds, _messageIndices, 0, "Yes;No", ref _result);
                    if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch (_result)
                    {
                        case 1:
                            _ret = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", _messageIds, _messageIndices, 0);
                            if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            _item_id[0] = __ddc__item_id(199);
                            _member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); // ACTUAL
                            // The mode is read from the value already held, with no read_value
                            // first, and the result goes into _result, reusing the menu variable
                            // now that the choice has been acted on.
                            _ret = get_unsigned_value(ctx, _item_id[0], _member_id[0], ref _result);
                            if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            _result &= 255; // mask;
                            if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Only when ACTUAL differs from 8 is 8 written to TARGET; otherwise
                            // the block is reported as already in that mode and nothing is sent.
                            if (_result != 8)
                            {
                                _item_id[0] = __ddc__item_id(199);
                                _member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET); // TARGET
                                _ret = put_unsigned_value(ctx, _item_id[0], _member_id[0], 8);
                                if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                _ret = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", _messageIds, _messageIndices, 0);
                                if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // TARGET is sent only after the status message, so the user sees
                                // the prompt before the device is contacted.
                                _ret = send_value(ctx, _item_id[0], _member_id[0]);
                                if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Each pass reads ACTUAL fresh from the device, masks it to one
                                // byte, and waits one second with a status text; the loop stops
                                // when ACTUAL equals 8 or after 15 passes, about 15 seconds.
                                _i = 0;
                                do
                                {
                                    _i = (short)(_i + 1);
                                    _item_id[0] = __ddc__item_id(199);
                                    _member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); // ACTUAL
                                    _ret = read_value(ctx, _item_id[0], _member_id[0]);
                                    if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    _ret = get_unsigned_value(ctx, _item_id[0], _member_id[0], ref _actualmode);
                                    if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    _actualmode &= 255; // mask;
                                    _ret = delayfor(ctx, 1, "Checking device...\r\n        ", _messageIds, _messageIndices, 0);
                                    if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                while ((_actualmode != 8 && _i < 15));
                                // The loop leaves _i at 15 when it ran out of passes, so this
                                // branch reports the timeout and marks _fail, while an earlier
                                // exit reports success.
                                if (_i == 15)
                                {
                                    _ret = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", _messageIds, _messageIndices, 0);
                                    if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    _fail = 1;
                                }
                                else
                                {
                                    _ret = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", _messageIds, _messageIndices, 0);
                                    if (_ret != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                _ret = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", _messageIds, _messageIndices, 0);
                            }
                            break;
                        // Choosing the second menu entry leaves the mode untouched and only marks
                        // _fail.
                        case 2:
                            _fail = 1;
                            break;
                    }
                }
            }
            catch (ThreadAbortException e)
            {
                // ResetAbort cancels the pending thread abort; without it the runtime would raise
                // ThreadAbortException again at the end of this catch, skipping the reporting path
                // and the final throw below.
                Thread.ResetAbort();
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + e.Message);
            }
            catch (Exception e)
            {
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + e.Message);
            }
            finally { ctx.TerminateMethod(); }
            // Checked after finally so TerminateMethod has already released the context before the
            // caller sees the failure as a plain exception.
            if (ctx.m_Aborting)
                throw (new System.Exception("Method Aborted !!!"));
        }

        /// <summary>
        /// Propagates a changed primary value unit into item 205 and, on request, to the device. No
        /// return code is checked, so a failing builtin does not stop the later steps.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD11_method_post_edit_pv_unit_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer o = (CProducerConsumer)me;

            CDDMethodContext ctx = new CDDMethodContext(o, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_PV_UNIT");

            try
            {
                // Declaration of locals
                
                int _ret;
                uint _newUnitIndex = 0;
                byte _makeChanges = 0;

                // START OF CODE

                _ret = get_unsigned_value(ctx, __ddc__item_id(1775), 0, ref _makeChanges);

                // The new unit index is taken from item 609 as held locally; it is not reread from
                // the device first.
                _ret = get_unsigned_value(ctx, __ddc__item_id(609), 0, ref _newUnitIndex);

                // Copying the index into the UNITS_INDEX member of item 205 keeps both items on
                // the same unit before any save or send.
                _ret = put_unsigned_value(ctx, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), _newUnitIndex);

                // Saving here keeps the updated unit index even when item 1775 does not hold 1 and
                // nothing is sent.
                save_on_exit(ctx);

                // Only the value 1 in item 1775 triggers sending; 0 or any other value leaves the
                // device untouched.
                if (_makeChanges == 1)
                {
                    // Item 609 is sent before item 205's unit index, so the device receives the
                    // unit source first.
                    send_value(ctx, __ddc__item_id(609), 0);

                    send_value(ctx, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX));

                    // After the unit change the device may have rescaled its values, so EU_0,
                    // EU_100 and items 621, 650, 629, 630, 627 and 628 are reread to replace the
                    // local copies.
                    _ret = read_value(ctx, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_0));

                    _ret = read_value(ctx, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_100));

                    _ret = read_value(ctx, __ddc__item_id(621), 0);

                    _ret = read_value(ctx, __ddc__item_id(650), 0);
                
                    _ret = read_value(ctx, __ddc__item_id(629), 0);
                
                    _ret = read_value(ctx, __ddc__item_id(630), 0);
                
                    _ret = read_value(ctx, __ddc__item_id(627), 0);
                
                    _ret = read_value(ctx, __ddc__item_id(628), 0);

                    // The second save_on_exit also covers the reread values, and send_on_exit
                    // requests transfer to the device when the method ends.
                    save_on_exit(ctx);
                    send_on_exit(ctx);
                }
            }
            catch (ThreadAbortException e)
            {
                Thread.ResetAbort();
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_PV_UNIT:  " + e.Message);
            }
            catch (Exception e)
            {
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_PV_UNIT:  " + e.Message);
            }
            finally { ctx.TerminateMethod(); }
            if (ctx.m_Aborting)
                throw (new System.Exception("Method Aborted !!!"));
        }

        /// <summary>
        /// Reads item 609 from the device and copies that value into item 580; return codes are
        /// ignored.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD12_method_copy_upload_unit_to_save_unit_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer o = (CProducerConsumer)me;

            CDDMethodContext ctx = new CDDMethodContext(o, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT");

            try
            {
                // Declaration of locals
                
                uint save_value_units = 0;
                int _ret;

                // START OF CODE

                _ret = read_value(ctx, __ddc__item_id(609), 0);

                _ret = get_unsigned_value(ctx, __ddc__item_id(609), 0, ref save_value_units);

                // Item 580 is only written locally; save_on_exit then keeps the change when the
                // method ends, and nothing is sent to the device.
                _ret = put_unsigned_value(ctx, __ddc__item_id(580), 0, save_value_units);

                save_on_exit(ctx);
            }
            catch (ThreadAbortException e)
            {
                Thread.ResetAbort();
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + e.Message);
            }
            catch (Exception e)
            {
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + e.Message);
            }
            finally { ctx.TerminateMethod(); }
            if (ctx.m_Aborting)
                throw (new System.Exception("Method Aborted !!!"));
        }
    }
}
