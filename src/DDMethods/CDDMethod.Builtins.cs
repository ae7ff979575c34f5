using System;
using DeviceDriver.Types;
using Types;
using System.Runtime.InteropServices;


namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region Builtins
        /// <summary>
        /// Maps a communication error code to short text. Codes 0 to 60 have text, and any other
        /// code yields an empty string, which get_comm_error_string turns into BLTIN_BAD_ID.
        /// </summary>
        private static string mapErrorCode2Text(uint errorCode)
        {
            string result;
            switch (errorCode)
            {
                case 0:
                    result = "no error";
                    break;
                case 1:
                    result = "invalid descriptor";
                    break;
                case 2:
                    result = "not found";
                    break;
                case 3:
                    result = "multiple";
                    break;
                case 4:
                    result = "timeout";
                    break;
                case 5:
                    result = "bad argument";
                    break;
                case 6:
                    result = "resources";
                    break;
                case 7:
                    result = "buf too small";
                    break;
                case 8:
                    result = "config error";
                    break;
                case 9:
                    result = "symbol file not found";
                    break;
                case 10:
                    result = "concurency full";
                    break;
                case 11:
                    result = "comm error";
                    break;
                case 12:
                    result = "obsolete desc.";
                    break;
                case 13:
                    result = "server not responding";
                    break;
                case 14:
                    result = "obsolete device";
                    break;
                case 15:
                    result = "vcr full";
                    break;
                case 16:
                    result = "linkage full";
                    break;
                case 17:
                    result = "trend full";
                    break;
                case 18:
                    result = "device not cleared";
                    break;
                case 19:
                    result = "pub vcr no configured";
                    break;
                case 20:
                    result = "las sched. full";
                    break;
                case 21:
                    result = "fb sched. full";
                    break;
                case 22:
                    result = "device is not master";
                    break;
                case 23:
                    result = "sched. not in device";
                    break;
                case 24:
                    result = "DD lookup failed";
                    break;
                case 25:
                    result = "DD load failed";
                    break;
                case 26:
                    result = "DD type unsupported";
                    break;
                case 27:
                    result = "ordinal num out of range";
                    break;
                case 28:
                    result = "sm not operational";
                    break;
                case 29:
                    result = "sm not initialized";
                    break;
                case 30:
                    result = "object undefined";
                    break;
                case 31:
                    result = "device out of memory";
                    break;
                case 32:
                    result = "object state conflict";
                    break;
                case 33:
                    result = "illegal parameter";
                    break;
                case 34:
                    result = "object access denied";
                    break;
                case 35:
                    result = "object access unsupported";
                    break;
                case 36:
                    result = "acc elem unsupported";
                    break;
                case 37:
                    result = "parameter check";
                    break;
                case 38:
                    result = "exceed limit";
                    break;
                case 39:
                    result = "wrong mode for request";
                    break;
                case 40:
                    result = "write is prohibited";
                    break;
                case 41:
                    result = "data never writable";
                    break;
                case 42:
                    result = "block instantiate failure";
                    break;
                case 43:
                    result = "block delete failure";
                    break;
                case 44:
                    result = "alarm acknowledged";
                    break;
                case 45:
                    result = "server connection lost";
                    break;
                case 46:
                    result = "other";
                    break;
                case 47:
                    result = "bad device data";
                    break;
                case 48:
                    result = "too many entries specified";
                    break;
                case 49:
                    result = "partial config";
                    break;
                case 50:
                    result = "device changed";
                    break;
                case 51:
                    result = "obsolte block";
                    break;
                case 52:
                    result = "application unreachable";
                    break;
                case 53:
                    result = "vfd changed";
                    break;
                case 54:
                    result = "network disturbed";
                    break;
                case 55:
                    result = "already executing";
                    break;
                case 56:
                    result = "runtime error";
                    break;
                case 57:
                    result = "buf too large";
                    break;
                case 58:
                    result = "assembly object full";
                    break;
                case 59:
                    result = "invalid interface";
                    break;
                case 60:
                    result = "action objects unsupported";
                    break;
                // The empty string is the only result for an unknown code. Callers test for it
                // instead of a separate flag.
                default:
                    result = "";
                    break;
            }
            return result;
        }

        /// <summary>
        /// This builtin instructs the visual method programmer to abort this method on all communication errors.
        /// </summary>
        /// <param name="context"></param>
        private static void abort_on_all_comm_errors(CDDMethodContext context)
        {
            // This only sets a flag and, unlike abort_on_comm_error, returns no status.
            context.m_AbortOnAllCommErrors = true;
        }

        /// <summary>
        /// This builtin instructs the visual method programmer to abort this method on the specified
        /// communication error.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="error"></param>
        private static int abort_on_comm_error(CDDMethodContext context, uint error)
        {
            // One field holds one code, so a second call replaces the first code rather than
            // adding to it.
            context.m_AbortOnCommErrors = error;
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// This builtin instructs the visual method programmer to abort this method on all
        /// response errors..
        /// </summary>
        /// <param name="context"></param>
        private static void abort_on_all_response_codes(CDDMethodContext context)
        {
            context.m_AbortOnAllResponseCodes = true;
        }

        /// <summary>
        /// This builtin instructs the visual method programmer to abort this method on the
        /// specified response code.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="code"></param>
        private static int abort_on_response_code(CDDMethodContext context, uint code)
        {
            // Like abort_on_comm_error, this keeps a single code, and a later call replaces it.
            context.m_AbortOnResponseCode = code;
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// This builtin adds the method identified by its Item ID to the list of abort methods.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="method_id">Item id of the abort method</param>
        private static int add_abort_method(CDDMethodContext context, uint method_id)
        {
            // Abort methods accumulate in m_AbortMethods, and this builtin never removes one.
            context.m_AbortMethods.Add(method_id);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        
        /// <summary>
        /// Assigns the values of source to destination.  The role of an item is
        /// to provide access to the underlying variable.  As such, conceptually,
        /// all that should need to change in the source and destination items is
        /// the reference to the underlying variable.  For example, assigning one
        /// enumeration to another would mean that the destination enumeration should
        /// have its variable reference changed to that of the source enumeration.
        /// With this builtin, we are not that flexible.  Instead we read the value
        /// of the source and write the value to the destination.  This means that
        /// the source and destination must be of compatible data types (ex. enums must
        /// be assigned to enums or unsigneds - so the value can be written to the
        /// destination.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="dst_id"></param>
        /// <param name="dst_member_id"></param>
        /// <param name="src_id"></param>
        /// <param name="src_member_id"></param>
        /// <returns></returns>
        private static int assign(CDDMethodContext context, uint dst_id, uint dst_member_id, uint src_id, uint src_member_id )
        {
            eBIRC r = eBIRC.BLTIN_SUCCESS;

            int src_index;
            eParamIdx src_paramidx = mapItemXMember2Param(src_id, src_member_id, out src_index);
            IParamValue src_paramvalue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_paramidx, context.m_OnOffl);
            tParamType src_paramtype = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(src_paramidx);

            int dst_index;
            eParamIdx dst_paramidx = mapItemXMember2Param(dst_id, dst_member_id, out dst_index);
            IParamValue dst_paramvalue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(dst_paramidx, context.m_OnOffl);
            tParamType dst_paramtype = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(dst_paramidx);

            // The types must match exactly. On a mismatch nothing is backed up or written, and
            // BLTIN_WRONG_DATA_TYPE is returned.
            if (src_paramtype == dst_paramtype)
            {
                // The old destination bytes are backed up before SetValueBytes overwrites them.
                // Reversing these steps would back up the new value instead.
                AppendToBackup(context, dst_id, dst_member_id, dst_paramvalue.GetValueBytes());
                // bitoffset starts at 0, so the source bytes are written from the start of the
                // destination value.
                int bitoffset = 0;
                byte[] valuebytes = src_paramvalue.GetValueBytes();
                dst_paramvalue.SetValueBytes(valuebytes, ref bitoffset);
            }
            else
            {
                r = eBIRC.BLTIN_WRONG_DATA_TYPE;
            }

            return (int)r;
        }

        /// <summary>
        /// This builtin causes the specified delay while indicating the obtaining of dynamic data.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="duration">duration of the wait in seconds</param>
        /// <param name="prompt">message that is displayed with a replacement for variables inside</param>
        /// <param name="ids"></param>
        /// <param name="indices"></param>
        /// <param name="id_count"></param>
        /// <returns></returns>
        private static int delayfor(CDDMethodContext context, int duration, String prompt, uint[] ids, uint[] indices, int id_count)
        {
            // prepare dynamic values
            object[] DynValues = new object[0];
            // ids must hold at least id_count entries, and so must indices when it is not null. A
            // null indices uses member 0 for every item. An id_count of zero or less leaves the
            // argument list empty, so the prompt must then contain no {n} placeholders, or
            // String.Format throws FormatException.
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    // The cast requires the parameter value to implement
                    // IAttrValueSingleValueBase. Any other value throws InvalidCastException.
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }
           
            // display prompt, set cursor
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingTime);
            // An empty prompt skips setting the text and making the prompt visible, but the status
            // is still waitingTime for the whole wait. A null prompt is not equal to "" and
            // reaches String.Format, which throws ArgumentNullException.
            if (prompt != "")
            {
                // The placeholders {0}, {1}, ... take the dynamic values in the order of ids.
                // Literal braces in the prompt must be doubled.
                context.m_GUI.Prompt(String.Format(prompt, DynValues));
                context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
            }
            
            // wait specified time
            for (int i = 0; i < duration * 10; i++) 
                System.Threading.Thread.Sleep(100);


            // hide prompt cursor , restore cursor
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            // The wait above sleeps duration*10 times for 100 ms each, so a duration of 3 gives 30
            // sleeps, about 3 s. Zero or a negative duration skips the wait. A duration above
            // int.MaxValue / 10 makes the product wrap in the default unchecked context.
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// This builtin instructs the visual method programmer to discard any value that the user changes in a VARIABLE_TYPE parameter.
        /// </summary>
        /// <param name="context"></param>
        private static void discard_on_exit(CDDMethodContext context)
        {
            // This records the exit action only; nothing is discarded when this builtin runs.
            context.m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
        }

        // DISPLAY_BUILTIN_ERROR -> Returns success for known error codes / displays message in ACK_MESSAGE form / message is determined by the ERROR_CODE passed 
        private static int display_builtin_error (CDDMethodContext context, int error)
        {
            int r=(int)eBIRC.BLTIN_SUCCESS;
            string strError;
            // The known codes are 0 and 1801 to 1817. Each of them, 0 included, returns
            // BLTIN_SUCCESS after the text is shown.
            switch(error)
            {
                case 0:
                     strError = "Success";
                    break;
                case 1801:
                    strError = "Out of memory.";
                    break;
                case 1802:
                    strError = "Cannot find variable.";
                    break;
                case 1803:
                    strError = "Specified Item or Member ID does not exist.";
                    break;
                case 1804:
                    strError = "No value to send to device.";
                    break;
                case 1805:
                    strError = "Wrong variable type for builtin.";
                    break;
                case 1806:
                    strError = "Item type does not have response codes.";
                    break;
                case 1807:
                    strError = "Invalid method ID.";
                    break;
                case 1808:
                    strError = "Supplied buffer for starting string is too small.";
                    break;
                case 1809:
                    strError = "Cannot read the specified variable.";
                    break;
                case 1810:
                    strError = "Bad prompt string.";
                    break;
                case 1811:
                    strError = "No valid string for current language.";
                    break;
                case 1812:
                    strError = "A DDS error has occurred.";
                    break;
                case 1813:
                    strError = "Response code received from the device caused builtin to fail.";
                    break;
                case 1814:
                    strError = "Communication error caused builtin to fail.";
                    break;
                case 1815:
                    strError = "Builtin function not yet implemented.";
                    break;
                case 1816:
                    strError = "Wrong item type for builtin.";
                    break;
                case 1817:
                    strError = "A variable with a DD Class of LOCAL has not been initialized before being used.";
                    break;
                default:
                    strError = "unknown ErrorCode:" + error.ToString();
                    // An unknown code is still shown, with its number appended. The call then
                    // returns 1812, the code whose text here is "A DDS error has occurred.".
                    r = 1812;
                    break;
            }

            // Acknowledge is called on every path, so display_builtin_error with 0 also shows
            // "Success" to the operator.
            context.m_AttributeComputation.SDKModule.Acknowledge(strError);
            return r;
        }

        /// <summary>
        /// This builtin displays an acknowledgement prompt with a string for the comm status value.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="error">Error code returned from comm interface</param>
        /// <returns>Only returns fail if the supplied error code is invalid or some other error code specified  in DDC4000ENU.pdf</returns>
        private static int display_comm_error(CDDMethodContext context, uint error)
        {
            eBIRC r = eBIRC.BLTIN_SUCCESS;

            // Error 0 shows nothing and returns BLTIN_SUCCESS.
            if (error != 0)
            {
                // 255 is the capacity passed to get_comm_error_string. A text that does not fit
                // makes it return BLTIN_BUFFER_TOO_SMALL.
                int maxlen = 255;
                sbyte[] _string = new sbyte[maxlen];
                r = (eBIRC)get_comm_error_string(context, error, _string, maxlen);
                // The acknowledgement is shown only when the text lookup succeeded. An unknown
                // code returns BLTIN_BAD_ID without any prompt. The null ids and indices passed
                // below are never read, because id_count is 0.
                if (r == eBIRC.BLTIN_SUCCESS)
                    r=(eBIRC)get_acknowledgement(context, _string, null, null, 0);
            }

            return (int)r;
        }

       

        /// <summary>
        /// This builtin displays an acknowledgement prompt with dynamic values.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="prompt">Text to display</param>
        /// <param name="ids">Item ids of the dynamic values</param>
        /// <param name="indices">Member ids of the dynamic values</param>
        /// <param name="id_count">Number of dynamic values</param>
        /// <returns></returns>
        private static int display_dynamics(CDDMethodContext context, String prompt, uint[] ids, uint[] indices, int id_count)
        {
            // prepare dynamic values
            object[] DynValues = new object[0];
            // The dynamic values follow the same rules as in delayfor. A null indices means member
            // 0, and ids must hold at least id_count entries.
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            // Unlike the other prompts, this waits in its own polling loop rather than
            // WaitDialogButton1. It never throws METHOD_ABORT and never returns anything but
            // success.
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

             
            // wait for display button - active wait b/c user is waiting:
            for(;;)
            {
                // This loop polls every 100 ms with no timeout and no cancel path. The only exit
                // is the button reporting Activated, so the calling thread blocks until the
                // operator presses it.
                global::Types.tAttributeFlags msgflags;
                global::Types.tParamFlags paramflags;
                object valattr = context.m_AttributeComputation.TriggerObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, 0, out msgflags, out paramflags);
                // The button value is read only when the mask 16 is set in the attribute flags
                // returned by TriggerObserve. While it is clear, the loop just sleeps.
                if ((((int)msgflags) & 16) != 0)
                {
                    // The value is cast through IAttrValueEnum1 to IAttrValueUnsignedInteger1. An
                    // attribute of any other type throws InvalidCastException here.
                    CMethodGUIBase.eButtonStatus buttonnumber = (CMethodGUIBase.eButtonStatus)((global::Types.IAttrValueUnsignedInteger1)((global::Types.IAttrValueEnum1)valattr)).GetValue();
                    if (buttonnumber == CMethodGUIBase.eButtonStatus.Activated)
                    {
                        break;
                    }
                }
                System.Threading.Thread.Sleep(100);
            }

                // hide prompt cursor , restore cursor
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// This builtin displays the specified message to the user
        /// </summary>
        /// <param name="context"></param>
        /// <param name="prompt">message that is displayed</param>
        /// <param name="ids"></param>
        /// <param name="indices"></param>
        /// <param name="id_count"></param>
        /// <returns></returns>
        private static int display_message(CDDMethodContext context, String prompt, uint[] ids, uint[] indices, int id_count)
        {
            // With a duration of zero, delayfor skips its wait, so the prompt is set and the
            // dialog elements are reset to none within the same call.
            return delayfor(context, 0, prompt, ids, indices, id_count);
        }

        /// <summary>
        /// This builtin displays an acknowledgement prompt with a string for the response code value.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="id"></param>
        /// <param name="member_id"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private static int display_response_code(CDDMethodContext context, uint id, uint member_id, uint code)
        {
            // The text comes from the context's response-code lookup for code.
            string strError = context.GetResponseCodeText(code);
            uint[] p = new uint[0];
            // An empty array with a count of 0 means no dynamic values. The returned code is
            // ignored, and a cancel still escapes as METHOD_ABORT.
            get_acknowledgement(context, strError, p, p, p.Length);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// This builtin displays the prompt message and places the cursor at the appropriate edit position for the available edit item. Method execution is halted until the user acknowledges. When the user edits the value, it is written to the device.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="prompt"></param>
        /// <param name="ids"></param>
        /// <param name="indices"></param>
        /// <param name="id_count"></param>
        /// <param name="param_id"></param>
        /// <param name="param_member_id"></param>
        /// <returns>BLTIN_SUCCESS, BLTIN_BAD_INT_LIST, BLTIN_NOT_FOUND, BLTIN_OUT_OF_MEMORY, BLTIN_CAN_NOT_READ_VAR, BLTIN_ERROR, BLTIN_DDS_ERROR, BLTIN_BAD_DYN_TYPE, BLTIN_BAD_LANG_STR</returns>
        private static int edit_device_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, uint param_id, uint param_member_id)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    // Unlike the other builtins here, each dynamic item is passed to read_value
                    // before its value string is taken.
                    read_value(context, ids[i], (indices != null ? indices[i] : 0));
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            int res_indexx;
            eParamIdx paramidxx = mapItemXMember2Param(param_id, param_member_id, out res_indexx);
            IParamValue paramvalue_backup = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidxx, context.m_OnOffl);
            string paramname = context.m_AttributeComputation.DeviceInteraction.DevParameterGetName(paramidxx);
            // The current bytes are backed up before the editor is shown, so the previous value is
            // recorded whether the operator accepts or cancels.
            AppendToBackup(context, param_id, param_member_id, paramvalue_backup.GetValueBytes());

            // prevent device value update from clearing value edit 
            context.m_AttributeComputation.DeviceInteraction.DevParameterSetFlags(paramidxx, (global::Types.tParamFlags)int.MinValue);

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.EditVar(paramname);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            
            // wait for user to press 'ok'
            bool cancel = true;
            // cancel starts true so that, if WaitDialogButton1 throws, the finally block still
            // clears the editor and the flag but skips the polling loop.
            try
            {
                cancel = !context.m_GUI.WaitDialogButton1();
            }
            finally
            {
                context.m_GUI.EditVar("");
                context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
                // This is in the finally block so the high-bit flag set before the dialog is
                // removed even when WaitDialogButton1 throws. Otherwise device value updates would
                // stay blocked from clearing the value edit.
                context.m_AttributeComputation.DeviceInteraction.DevParameterDelFlags(paramidxx, (global::Types.tParamFlags)int.MinValue);
                // This loop runs only when the dialog was accepted. paramflags starts as
                // int.MinValue, so the body always sleeps 10 ms at least once. It then re-reads
                // the flags with DevParameterGetFlags and keeps polling every 10 ms until the high
                // bit reads clear. There is no timeout. On cancel the condition is false at once
                // and the body never runs.
                for (global::Types.tParamFlags paramflags = (global::Types.tParamFlags)int.MinValue; (!cancel) && ((((int)paramflags) & int.MinValue) != 0); paramflags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(paramidxx))
                    if ((((int)paramflags) & int.MinValue) != 0)
                        System.Threading.Thread.Sleep(10);
            }

            // A cancel never returns a code. It leaves through the METHOD_ABORT exception, after
            // the finally block has already cleared the editor and the flag.
            if (cancel) throw new Exception("METHOD_ABORT"); // canceled
            // This is reached only when cancel is false, so it always yields BLTIN_SUCCESS.
            return (cancel ? 1817 : (int)eBIRC.BLTIN_SUCCESS);
        }


        /// <summary>
        /// This builtin displays the prompt message and places the cursor at the appropriate edit position for the available edit item. Method execution is halted until the user acknowledges. When the user edits the value, it is copied to localvar.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="prompt"></param>
        /// <param name="ids"></param>
        /// <param name="indices"></param>
        /// <param name="id_count"></param>
        /// <param name="localvarname"></param>
        /// <param name="localvar"></param>
        /// <returns>BLTIN_SUCCESS, BLTIN_BAD_INT_LIST, BLTIN_NOT_FOUND, BLTIN_OUT_OF_MEMORY, BLTIN_CAN_NOT_READ_VAR, BLTIN_ERROR, BLTIN_DDS_ERROR, BLTIN_BAD_DYN_TYPE, BLTIN_BAD_LANG_STR</returns>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref float localvar)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            // The editor starts from the current value of localvar.
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            // On cancel the exception leaves localvar unchanged, because the edited value is read
            // only after this check.
            if (cancel) throw new Exception("METHOD_ABORT"); // canceled
           
            // The current value is passed to GetEditedValue, and localvar is assigned only here,
            // after acceptance.
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        /// <summary>
        /// This follows the same flow as the float overload, for a double local variable.
        /// </summary>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref double localvar)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            
            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            if (cancel) throw new Exception("METHOD_ABORT"); // canceled
            
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        /// <summary>
        /// This follows the same flow as the float overload, for a uint local variable.
        /// </summary>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref uint localvar)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            
            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            if (cancel) throw new Exception("METHOD_ABORT"); // canceled
            
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        /// <summary>
        /// This follows the same flow as the float overload, for an int local variable.
        /// </summary>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref int localvar)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.EditValue(localvar);

            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            if (cancel) throw new Exception("METHOD_ABORT"); // canceled
            
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        /// <summary>
        /// This follows the same flow as the float overload, for a ushort local variable.
        /// </summary>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref ushort localvar)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0) 
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++) 
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            if (cancel) throw new Exception("METHOD_ABORT"); // canceled

            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        /// <summary>
        /// This follows the same flow as the float overload, for a short local variable.
        /// </summary>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref short localvar)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.EditValue(localvar);

            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            if (cancel) throw new Exception("METHOD_ABORT"); // canceled

            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        /// <summary>
        /// This follows the same flow as the float overload, for a string local variable.
        /// </summary>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref String localvar)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            if (cancel) throw new Exception("METHOD_ABORT"); // canceled

            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref byte[] localvar)
        {
            // The bytes are edited as a string made by ConvertByteArrayToString. The edited string
            // is converted back with ConvertStringToByteArray only after acceptance, so on cancel
            // localvar keeps its original array.
            string localvarasString = CDeviceDriver.ConvertByteArrayToString(localvar);

            // collect dynamic values
            object[] DynValues = new object[0];
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            // Display prompt and edit control, set cursor to control
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.EditValue(localvarasString);

            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            if (cancel) throw new Exception("METHOD_ABORT"); // canceled

            // localvar is replaced by the array converted from the edited string, not modified in
            // place.
            localvar = CDeviceDriver.ConvertStringToByteArray(context.m_GUI.GetEditedValue(localvarasString));
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// This builtin indicates the method handler of the test device should abort on all communication errors.  The test device should continue the test.
        /// </summary>
        /// <param name="context"></param>
        private static void fail_on_all_comm_errors(CDDMethodContext context)
        {
            // This is a separate flag from m_AbortOnAllCommErrors; setting one leaves the other
            // unchanged.
            context.m_FailOnAllCommErrors = true;
        }

        /// <summary>
        /// This builtin indicates the method handler of the test device should abort on all response codes.  The test device should continue the test.
        /// </summary>
        /// <param name="context"></param>
        private static void fail_on_all_response_codes(CDDMethodContext context)
        {
            // This is a separate flag from m_AbortOnAllResponseCodes; setting one leaves the other
            // unchanged.
            context.m_FailOnAllResponseCodes = true;
        }

        /// <summary>
        /// This builtin indicates the method handler of the test device should abort on the specified communication error.  The test device should continue the test.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="error">error</param>
        private static int fail_on_comm_error(CDDMethodContext context, uint error)
        {
            // This holds a single code, so a later call replaces it. It is kept apart from
            // m_AbortOnCommErrors.
            context.m_FailOnCommErrors = error;
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// This builtin indicates the method handler of the test device should abort on the specified response code.  The test device should continue the test.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="code">response code</param>
        private static int fail_on_response_code(CDDMethodContext context, uint code)
        {
            // This holds a single code, so a later call replaces it. It is kept apart from
            // m_AbortOnResponseCode.
            context.m_FailOnResponseCode = code;
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        // GET_ACKNOWLEDGMENT -> Returns success
        private static int get_acknowledgement(CDDMethodContext context, String prompt, uint[] ids, uint[] indices, int id_count)
        {
            // collect dynamic values
            object[] DynValues = new object[0];
            // The dynamic values follow the same rules as in delayfor. With id_count 0, ids and
            // indices may be null.
            if (id_count > 0)
            {
                DynValues = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int res_index;
                    eParamIdx paramidx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out res_index);
                    IParamValue paramval_ret = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramidx, context.m_OnOffl);
                    DynValues[i] = ((global::Types.IAttrValueSingleValueBase)paramval_ret).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);

            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
            context.m_GUI.Prompt(String.Format(prompt, DynValues));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

            // wait for user to press 'ok'
            bool cancel = true;
            cancel = !context.m_GUI.WaitDialogButton1();

            // A cancel leaves through the METHOD_ABORT exception, so callers that ignore the
            // return code still stop.
            if (cancel) throw new Exception("METHOD_ABORT"); // canceled

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            // The status goes back to running only on the accepted path.
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            return (int)eBIRC.BLTIN_SUCCESS;
        }
        /// <summary>
        /// This overload converts the sbyte prompt with __ddc__ToString and then follows the string
        /// version.
        /// </summary>
        private static int get_acknowledgement(CDDMethodContext context, sbyte[] prompt, uint[] ids, uint[] indices, int id_count)
        {
            String s = __ddc__ToString(prompt);
            return get_acknowledgement(context, s, ids, indices, id_count);
        }

        /// <summary>
        /// This builtin returns the communication error for the last builtin method executed.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private static uint get_comm_error(CDDMethodContext context)
        {
            // This returns the stored value without clearing it.
            return context.m_LastCommErrorOfBuiltinMethod;
        }

        /// <summary>
        /// This builtin returns the communication error string associated with the
        /// specified error.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="error"></param>
        /// <param name="string"></param>
        /// <param name="maxlen"></param>
        /// <returns></returns>
        private static int get_comm_error_string(CDDMethodContext context, uint error, sbyte[] _string, int maxlen)
        {
            eBIRC r = eBIRC.BLTIN_SUCCESS;
            string strError = mapErrorCode2Text(error);
            // An empty text marks a code outside 0 to 60 in mapErrorCode2Text.
            if (strError == "")
                r = eBIRC.BLTIN_BAD_ID;
            // The copy is attempted even for an unknown code. A failed copy overrides BLTIN_BAD_ID
            // with BLTIN_BUFFER_TOO_SMALL, so when both apply only the buffer failure is reported.
            if (!__ddc__ToCharArray(strError, _string, maxlen))
                r = eBIRC.BLTIN_BUFFER_TOO_SMALL;
            return (int)r;
        }

        // GET_DATE -> Returns success / prompts user for date as a string according to the current locale and then converts the string to number of seconds since January 1, 1972 / date is stored as a DATE_AND_TIME variable in the Method Variable List
        private static int get_date(CDDMethodContext context, sbyte[] data, ref int size)
        {
            // This delegates using the context's current item and member ids, and size is passed
            // through by reference.
            return get_date_value(context, context.m_currItemId, context.m_currMemberId, data, ref size);
        }
        #endregion Builtins
    }
}
