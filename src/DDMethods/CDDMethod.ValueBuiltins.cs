using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using Types;

namespace DeviceDriver.DDMethods
{
	#region public class CDDMethod

	public partial class CDDMethod
	{
		#region private static function get_date_value

		/// <summary>
		/// Return (date) values identified by <paramref name="id"/> and <paramref name="member_id"/> as number.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="id">The date param index.</param>
		/// <param name="member_id">The date param member index.</param>
		/// <param name="data">The date of <paramref name="id"/> or its <i>member_idacc</i> member.</param>
		/// <param name="size">The date size.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, ref int size)
		{
			eBIRC ret;
			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

			IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			if ((pdt is CParamValueDate) || (pdt is CParamValueDateTime) || (pdt is CParamValueDuration) || (pdt is CParamValueTime) || (pdt is CParamValueTimeValue))
			{
				ret = eBIRC.BLTIN_SUCCESS;

				byte[] tmp = pdt.GetValueBytes();
				// A date-like value is expected to fit in 8 bytes.
				CDeviceDriver.Assert(tmp.Length <= 8, "Date-Type is too big", log);
				// The caller's buffer must hold at least 8 bytes even when the value is shorter.
				// Only tmp.Length bytes are copied, bytes after them keep their old contents, and
				// size is not changed.
				if (data.Length < 8)
					ret = eBIRC.BLTIN_BUFFER_TOO_SMALL;
				else
				{
					for (int idx = 0; idx < tmp.Length; idx++)
						data[idx] = (sbyte)tmp[idx];
				}
			}
			else
				ret = eBIRC.BLTIN_BAD_ITEM_TYPE;

			return (int)ret;
		}

        private static int get_dds_error(CDDMethodContext context, sbyte[] _string, int maxlen)
		{
            // A null buffer is allowed. Otherwise the first byte is cleared, which yields an empty
            // string, and 0 is always returned.
            if (_string != null)
			    _string[0] = 0;

			return (int)0;
		}
		#endregion
		#region private static function get_double

        /// <summary>
        /// Generic 'get_value' method.
        /// </summary>
		private static int get_double(CDDMethodContext context, ref double value)
		{
            // Works on the context's current item and member, set outside this method.
            return get_double_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Returns a REAL-Value as a double referenced by <i>(*var_ptr).id.member</i>.
		/// </summary>
		/// <param name="pMeth">The method context.</param>
		/// <param name="id">The 64 bit double id.</param>
		/// <param name="member_id">The 64 bit double member id.</param>
		/// <param name="value">The 64 bit double value.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_double_value(CDDMethodContext context, uint id, uint member_id, ref double value)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;

			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

			IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			if (pdt is CAttrValueReal8)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				value = (pdt as CAttrValueReal8).GetValue();
			}
			else
			{
				ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// On a type mismatch value is set to 1, not 0, so callers must check the return
				// code before using it.
				value = 1;
			}

			return (int)ret;
		}


        #endregion
        #region private static function get_float

        /// <summary>
        /// Generic 'get_value' method.
        /// </summary>
		private static int get_float(CDDMethodContext context, ref float value)
		{
            return get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Returns a REAL-Value as a float referenced by <i>(*var_ptr).id.member</i>.
		/// </summary>
		/// <param name="pMeth">The method context.</param>
		/// <param name="id">The 32 bit float id.</param>
		/// <param name="member_id">The 32 bit float member id.</param>
		/// <param name="value">The 32 bit float value.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_float_value(CDDMethodContext context, uint id, uint member_id, ref float value)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;

			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

			IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			if (pdt is CAttrValueReal4)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				value = (pdt as CAttrValueReal4).GetValue();
			}
			else
			{
				ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// On a type mismatch value is set to 1, so only the return code tells a real 1
				// from a failure.
				value = 1;
			}

			return (int)ret;
		}

        #endregion
        #region private static function get_unsigned

        /// <summary>
        /// Generic 'get_value' method.
        /// </summary>
		private static int get_unsigned(CDDMethodContext context, ref uint value)
		{
            return get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Returns a unsigned integer referenced by <i>(*var_ptr).id.member</i>.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// /// <param name="id">The unsigned id.</param>
		/// /// <param name="member_id">The unsigned member id.</param>
		/// <param name="value">The unsigned value.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;

			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

			IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			if (pdt is CAttrValueUnsignedInteger1 ||
				pdt is CAttrValueUnsignedInteger2 ||
				pdt is CAttrValueUnsignedInteger3 ||
				pdt is CAttrValueUnsignedInteger4)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				// Every unsigned width from one to four is widened to uint through the boxed
				// value.
				value = Convert.ToUInt32((pdt as IAttrValueSingleValueBase).GetValueAnyType());
			}
			else
			{
				ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// On a mismatch value becomes 1, and the narrowing overloads below pass that 1 on.
				value = 1;
			}

			return (int)ret;
		}

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref int value)
        {
            uint val = 0;
            int ret = get_unsigned_value(context, id, member_id, ref val);

            // Values above int.MaxValue wrap to negative, e.g. 0xFFFFFFFF becomes -1.
            value = (int)val;

            return ret;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref sbyte value)
        {
            uint val = 0;
            int ret = get_unsigned_value(context, id, member_id, ref val);

            // Only the low byte is kept, so 0x1234 gives 0x34 and 0xFF gives -1.
            value = (sbyte)(val & 0xFF);

            return ret;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref byte value)
        {
            uint val = 0;
            int ret = get_unsigned_value(context, id, member_id, ref val);

            // Only the low byte is kept, e.g. 0x1234 gives 0x34.
            value = (byte)(val & 0xFF);

            return ret;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref ushort value)
        {
            uint val = 0;
            int ret = get_unsigned_value(context, id, member_id, ref val);

            // Only the low 16 bits are kept, e.g. 0x12345 gives 0x2345.
            value = (ushort)(val & 0xFFFF);

            return ret;
        }

        #endregion
        #region private static function get_resolve_status

		/// <summary>
		/// Returns the status of the last function call to <i>resolve_array_ref</i>.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <returns>The last resolve status.</returns>
        private static uint get_resolve_status(CDDMethodContext context)
		{
            // This only returns the stored status and does not query the device.
            return context.m_lastResolveStatus;
		}

        #endregion
        #region private function get_response_code

        /// <summary>
        /// Returns the response codes of the last access for <i>(*var_ptr).id.member.</i>
        /// </summary>
        /// <param name="context">The method context.</param>
        /// <param name="resp_code">The response code.</param>
        /// <param name="err_id">The id of the item that got the response.</param>
        /// <param name="err_member_id">The member_id of the item that got the response.</param>
        /// <returns><see cref="eBIRC"/></returns>
        private static int get_response_code(CDDMethodContext context, ref uint resp_code, ref uint err_id, ref uint err_member_id)
        {
            // The item reported is the one last touched by read_value or send_value, not the
            // current item.
            err_id = context.m_LastAccessedItemId;
            err_member_id = context.m_LastAccessedMemberId;

            int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(err_id, err_member_id, out mapped_member_id);

            resp_code = context.m_AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(paramIdx);
            // This always returns 0. Failure shows only in resp_code.
            return (int)0;
        }

        #endregion
        #region private function get_response_code_string

		private static int get_response_code_string(CDDMethodContext context, uint id, uint member_id, uint code, sbyte[] _string, int maxlen)
        {
            string resp_msg = context.GetResponseCodeText(code);

            __ddc__ToCharArray(resp_msg, _string, maxlen);
		    return (int)0;
        }

		#endregion
#region private static function get_signed

        /// <summary>
        /// Generic 'get_value' method.
        /// </summary>
		private static int get_signed(CDDMethodContext context, ref int value)
		{
            return get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Returns a signed integer values referenced by <i>(*var_ptr).id.member</i>.
		/// <param name="context">The method context.</param>
		/// <param name="id">The integer id.</param>
		/// <param name="member_id">The integer member id.</param>
		/// <param name="value">The integer value.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref int value)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;

			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

			IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			if (pdt is CAttrValueSignedInteger1 || 
				pdt is CAttrValueSignedInteger2 || 
				pdt is CAttrValueSignedInteger3 ||
				pdt is CAttrValueSignedInteger4)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				// Every signed width from one to four is widened to int through the boxed value.
				value = Convert.ToInt32((pdt as IAttrValueSingleValueBase).GetValueAnyType());
			}
			else
			{
				ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// On a mismatch value becomes 1, and the overloads below pass that 1 on.
				value = 1;
			}

			return (int)ret;
		}
        /// <summary>
        /// Returns a signed integer values referenced by <i>(*var_ptr).id.member</i>.
        /// <param name="context">The method context.</param>
        /// <param name="id">The 32 bit unsigned integer id.</param>
        /// <param name="member_id">The 32 bit unsigned member integer id.</param>
        /// <param name="value">The 32 bit unsigned integer value.</param>
        /// <returns><see cref="eBIRC"/></returns>
        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
        {
            int val = 0;
            int ret = get_signed_value(context, id, member_id, ref val);

            // Negative values wrap, e.g. -1 becomes 0xFFFFFFFF.
            value = (uint)val;

            return ret;
        }

        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref short value)
        {
            int val = 0;
            int ret = get_signed_value(context, id, member_id, ref val);

            // Only the low 16 bits are kept, e.g. 40000 becomes -25536.
            value = (short)(val & 0xFFFF);

            return ret;
        }
		#endregion
#region private static function get_status_string

		/// <summary>
		/// Returns the Description for a given status value.
		/// </summary>
		/// <param name="context">The method context.</param>
        /// <param name="id">The 32 bit unsigned integer id of the status item.</param>
        /// <param name="member_id">The 32 bit unsigned member integer id member of the status item.</param>
		/// <param name="status">The status id.</param>
		/// <param name="_string">Returns the Description for status id.</param>
		/// <param name="maxlen">Maximum Length of Description.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_status_string(CDDMethodContext context, uint id, uint member_id, uint status, sbyte[] _string, int maxlen)
		{
		    eBIRC ret = eBIRC.BLTIN_SUCCESS;

            int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

            short tlo_id = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(paramIdx);
            eAttributeIdx devStatusIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(tlo_id, 8);

		    IAttributeValueBase bvalue;
#pragma warning disable 219
            tAttributeFlags fAttr;
            tParamFlags dummyPFlag;
#pragma warning restore 219

		    // When the observed value is not flagged as a response code, the status is fetched by
		    // subscribing and blocking until the callback signals. The observation is then stopped
		    // and the value read again below.
		    bvalue = context.m_AttributeComputation.TriggerObserve(devStatusIndex, context.m_OnOffl, out fAttr, out dummyPFlag);
		    if ((fAttr & tAttributeFlags.fIsRespCode) == tAttributeFlags.none)
		    {
		        tObserverCallBack deviceStatusReceived = new tObserverCallBack(context.myCallBackMethod4GetStatusString);

		        ((CProducerConsumer)context.m_AttributeComputation).StartObserve(devStatusIndex, context.m_OnOffl, deviceStatusReceived);
		        context.Wait4GetStatusString();
		        ((CProducerConsumer)context.m_AttributeComputation).StopObserve(devStatusIndex, context.m_OnOffl, deviceStatusReceived);
		    }

		    bvalue = context.m_AttributeComputation.AttributeGetValue(devStatusIndex, context.m_OnOffl);

		    if (bvalue is CAttrValueEnumList)
		    {
                CAttrValueEnumList statusEnum = (CAttrValueEnumList)bvalue;
		        // A status missing from the enumeration gives -1. The text then stays empty, the
		        // buffer is still zeroed and BLTIN_SUCCESS is returned.
		        int statusIdx = statusEnum.GetItem_ItemNo(status);
		        string statusText = string.Empty;
		        if (statusIdx != -1)
		        {
		            eAttributeIdx statusStringID = (eAttributeIdx)statusEnum.GetItem_Label((ushort)statusIdx);
		            IAttributeValueBase statusStringValue = context.m_AttributeComputation.AttributeGetValue(statusStringID, context.m_OnOffl);
		            statusText = (statusStringValue as CAttrValueStringId).GetValue();
		        }

                // The whole buffer is zeroed first, so the copied text is always followed by zero
                // bytes up to the buffer end.
                for (int idx = 0; idx < _string.Length; idx++)
                    _string[idx] = 0;

				for (int iLoop = 0; iLoop < statusText.Length && iLoop < maxlen - 1; iLoop++)
				{
					char aChar = statusText[iLoop];
					byte[] byteArray = new byte[5];
					try {
						// Each character is encoded on its own and only its first byte is kept, so
						// the output holds one byte per character. UTF-7 is used only if the
						// windows-1252 call throws.
						Encoding.GetEncoding("windows-1252").GetBytes(statusText, iLoop, 1, byteArray, 0);
					} catch {
						Encoding.UTF7.GetBytes(statusText, iLoop, 1, byteArray, 0);
					}
					sbyte bChar = (sbyte)byteArray[0];
					_string[iLoop] = bChar;
				}
		    }
		    else
		    {
				ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// A non-enumeration status value only clears the first byte.
				_string[0] = 0;
		    }

		    return (int)ret;
		}
       #endregion 
        #region private static function get_stddict_string

		/// <summary>
		/// Return the string referenced by description or string within standard dictionary.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="id">The 32 byte string id.</param>
		/// <param name="_string">The returned description.</param>
		/// <param name="maxlen">Maximum lenght of description.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_stddict_string(CDDMethodContext context, uint id, sbyte[] _string, int maxlen)
		{
			_string[0] = 0;

            CDeviceDriver.Fail("get_stddict_string() not implemented", log);

			return 0x00000717;
		}

		#endregion
		#region private static function get_string

        /// <summary>
        /// Generic 'get_value' method.
        /// </summary>
		private static int get_string(CDDMethodContext context, sbyte[] _string, ref int len)
		{
            return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len);
		}
		/// <summary>
		/// Returns a string value referenced by <i>(*var_ptr).id.member</i>.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="id">The 32 bit string id.</param>
		/// <param name="member_id">The 32 bit string member id.</param>
		/// <param name="_string">The returned string.</param>
		/// <param name="len">The expected maximum length of <i>_string</i>.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int get_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, ref int len)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;

			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

			IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			if (pdt is CParamValueString)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				byte[] tmp = (pdt as CParamValueString).GetValueBytes();
				int idx = 0;
				// At most len bytes are copied, and len is set to the number actually copied. No
				// terminator is added, so a 20-byte value with len 16 gives 16 bytes and len 16.
				for (; idx < tmp.Length && idx < len; idx++)
					_string[idx] = (sbyte)tmp[idx];

				len = idx;
			}
			else
			{
				ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
				_string[0] = 0;
				// On a type mismatch the result is an empty string and len is 0.
				len = 0;
			}

			return (int)ret;
		}

        #endregion

		#region private int is_NaN

		/// <summary>
		/// Check if value is not a number (NaN).
		/// </summary>
		/// <param name="dvalue">The 64 bit value, that should be checked.</param>
		/// <returns>Returns 0 (false) or 1 (true).</returns>
		private int is_NaN(double dvalue)
		{
            int ret = Double.IsNaN(dvalue) ? 1 : 0;

            return ret;
		}

		/// <summary>
		/// Check if value is not a number (NaN).
		/// </summary>
		/// <param name="value">The 32 bit value, that should be checked.</param>
		/// <returns>Returns 0 (false) or 1 (true).</returns>
		private int is_NaN(float value)
		{
            int ret = float.IsNaN(value) ? 1 : 0;

		    return ret;
		}

		#endregion
		#region private static function method_abort

		/// <summary>
		/// Abort the running method. The <i>Resume method after last dialog</i> mechanism is not supported.
		/// </summary>
		/// <param name="pMeth">The method context.</param>
		/// <param name="prompt">A string, presented to the user when aborting the method. When abort is running internally unexpected,
		/// the user gets an error-message <i>prompt</i> and the method is aborted without further communication.</param>
		private static void method_abort(CDDMethodContext context, string prompt)
		{
		    // The prompt is shown before the exception is thrown. The exception text matches the
		    // one select_from_menu throws on cancel.
		    context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
            throw new Exception("METHOD_ABORT");
		}
		#endregion
		#region private static function put_date, put_date_value

        /// <summary>
        /// Generic 'put_value' method.
        /// </summary>
		private static int put_date(CDDMethodContext context, sbyte[] data, int size)
		{
            return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size);
		}
		/// <summary>
		/// Assign date value referenced by <i>(*var_ptr).id.member</i>.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="id">The date param id.</param>
		/// <param name="member_id">The date param member id.</param>
		/// <param name="data">The date.</param>
		/// <param name="size">The size of data.</param>
		/// <returns>Returns <see cref="eBIRC"/></returns>
		private static int put_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, int size)
		{
			eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;

			int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);
            IParamValue dtValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			// The value's old bytes are recorded before it is overwritten below. The entry is
			// appended even when the type check then fails. send_all_values later sends every item
			// recorded this way.
			AppendToBackup(context, id, member_id, dtValue.GetValueBytes());

			if ((dtValue is CParamValueDate) || (dtValue is CParamValueDateTime) || (dtValue is CParamValueDuration) ||
              (dtValue is CParamValueTime) || (dtValue is CParamValueTimeValue))
			{
                // data must hold at least size bytes. Only the first size bytes are used.
                byte[] parameterdata = new byte[size];
				int idx;
				for (idx = 0; idx < size; idx++)
                    parameterdata[idx] = (byte)data[idx];

				int pos = 0;
				dtValue.SetValueBytes(parameterdata,ref pos);
			    // SetValueBytes advances pos by the bytes it consumed, and only an exact match
			    // counts as success. For example, with size 8 and a type that consumes 6 bytes,
			    // the result is BLTIN_BUFFER_TOO_SMALL.
			    if (pos == size)
					ret = eBIRC.BLTIN_SUCCESS;
				else
					ret = eBIRC.BLTIN_BUFFER_TOO_SMALL;
			}
			else
				ret = eBIRC.BLTIN_WRONG_DATA_TYPE;
		
			return (int)ret;
		}

		private static int put_double(CDDMethodContext context, double value)
		{
            return put_double_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		private static int put_double_value(CDDMethodContext context, uint id, uint member_id, double value)
		{
			eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;

			int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);
            IParamValue doubleValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			AppendToBackup(context, id, member_id, doubleValue.GetValueBytes());

			// A float parameter takes the double narrowed with Convert.ToSingle, so a value beyond
			// float range becomes infinity. Any other type returns BLTIN_VALUE_NOT_SET.
			if (doubleValue is CParamValueReal4)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(doubleValue as CParamValueReal4).value = Convert.ToSingle(value);
			}
			else if (doubleValue is CParamValueReal8)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(doubleValue as CParamValueReal8).value = value;
			}

			return (int)ret;
		}

        private static int put_float(CDDMethodContext context, double value)
		{
            return put_float_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		private static int put_float_value(CDDMethodContext context, uint id, uint member_id, double value)
		{
			eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;

			int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);
            IParamValue floatValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			AppendToBackup(context, id, member_id, floatValue.GetValueBytes());

            // The value arrives as a double even for float parameters. Types other than the two
            // real kinds return BLTIN_VALUE_NOT_SET.
            if (floatValue is CParamValueReal4)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(floatValue as CParamValueReal4).value = Convert.ToSingle(value);
			}
			else if (floatValue is CParamValueReal8)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(floatValue as CParamValueReal8).value = value;
			}
		
			return (int)ret;
		}

		private static int put_signed(CDDMethodContext context, int value)
		{
            return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		private static int put_signed_value(CDDMethodContext context, uint id, uint member_id, int value)
		{
			eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;

			int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);
            IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			AppendToBackup(context, id, member_id, pdt.GetValueBytes());

			// Convert.ToSByte and Convert.ToInt16 throw OverflowException for out-of-range input.
			// For example, 200 into a one-byte signed value throws rather than returning a code.
			if (pdt is CAttrValueSignedInteger1)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueSignedInteger1).value = Convert.ToSByte(value);
			}
			else if (pdt is CAttrValueSignedInteger2)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueSignedInteger2).value = Convert.ToInt16(value);
			}
			else if (pdt is CAttrValueSignedInteger3)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueSignedInteger3).value = Convert.ToInt32(value);
			}
			else if (pdt is CAttrValueSignedInteger4)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueSignedInteger4).value = Convert.ToInt32(value);
			}
			else
				ret = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (int)ret;
		}

        /// <summary>
        /// Generic 'put_value' method.
        /// </summary>
		private static int put_string(CDDMethodContext context, sbyte[] _string, int len)
		{
            return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len);
		}
		/// <summary>
		/// Assign string value referenced by <i>(*var_ptr).id.member</i>.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="id">The string id.</param>
		/// <param name="member_id">The string member id.</param>
		/// <param name="_string">The string.</param>
		/// <param name="len">The length of the string <i>data</i>.</param>
		/// <returns>Returns <see cref="eBIRC"/></returns>
		private static int put_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, int len)
		{
            // len is passed on, but the string overload below does not use it. The text length
            // comes from the byte-array conversion.
            return put_string_value(context, id, member_id, __ddc__ToString(_string), len);
        }

        private static int put_string_value(CDDMethodContext context, uint id, uint member_id, string str, int len)
		{
			eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;

			int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);
            IParamValue content = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			AppendToBackup(context, id, member_id, content.GetValueBytes());

			if (content is CParamValueString)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(content as CParamValueString).AssignString(str);
			}
			else
				ret = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (int)ret;
		}

		/// <summary>
		/// Generic 'put_value' method.
		/// </summary>
        private static int put_string(CDDMethodContext context, string str, int len)
        {
            return put_string_value(context, context.m_currItemId, context.m_currMemberId, str, len);
        }
		/// <summary>
		/// Generic 'put_value' method.
		/// </summary>
		private static int put_unsigned(CDDMethodContext context, uint value)
		{
            return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		/// <summary>
		/// Assigns unsigned value referenced by <i>(*var_ptr).id.member</i>.
		/// </summary>
		/// <param name="context">The method context.></param>
		/// <param name="id">The unsigned id.</param>
		/// <param name="member_id">The unsigned member id.</param>
		/// <param name="value">The unsigned value.</param>
		/// <returns><see cref="eBIRC"/>.</returns>
		private static int put_unsigned_value(CDDMethodContext context, uint id, uint member_id, uint value)
		{
			eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;

			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);
			IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
			AppendToBackup(context, id, member_id, pdt.GetValueBytes());

			// Convert.ToByte and Convert.ToUInt16 throw OverflowException when the value does not
			// fit, e.g. 300 into a one-byte value. There is no else branch, so other types return
			// BLTIN_VALUE_NOT_SET.
			if (pdt is CAttrValueUnsignedInteger1)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueUnsignedInteger1).value = Convert.ToByte(value);
			}
			else if (pdt is CAttrValueUnsignedInteger2)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueUnsignedInteger2).value = Convert.ToUInt16(value);
			}
			else if (pdt is CAttrValueUnsignedInteger3)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueUnsignedInteger3).value = Convert.ToUInt32(value);
			}
			else if (pdt is CAttrValueUnsignedInteger4)
			{
				ret = eBIRC.BLTIN_SUCCESS;
				(pdt as CAttrValueUnsignedInteger4).value = Convert.ToUInt32(value);
			}

			return (int)ret;
		}
		#endregion
		#region private static function read_value

		/// <summary>
		/// Transfer a new device value for the item referenced by <i>id</i> from device to DD.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="id">The item specific <i>id</i>.</param>
		/// <param name="member_id">The item specific <i>id</i> of the member.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int read_value(CDDMethodContext context, uint id, uint member_id)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;

            // Only offline mode contacts the device here. Online, the call returns BLTIN_SUCCESS
            // at once without reading anything.
            if (context.m_OnOffl == eOnOfflineIdx.OFFLINE_INDEX)        //only used for offline
            {
                int mapped_member_id;
                eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);
                eAttributeIdx pvIndex = CAttributeIdx.ParamIdx2ValueAttrIdx(paramIdx);

                ObserverCallbackReceiver receiver = new ObserverCallbackReceiver();

                //register response directly to ReadValue 
                context.m_LastAccessedItemId = id;
                context.m_LastAccessedMemberId = member_id;

                ((CProducerConsumer)context.m_AttributeComputation).StartObserve(pvIndex, context.m_OnOffl, receiver.ObserverCallback);
                // The observer is registered before Destroy, so notifications raised by the reread
                // reach the receiver.
                context.m_AttributeComputation.DeviceInteraction.Destroy(paramIdx, context.m_OnOffl);

                bool receivePending = false;
                bool receivedResponce = false;
                bool receivedAbortion = false;
                bool offlineAborted = false;
                bool abort = false;

                IAttributeValueBase receivedValue;
                tAttributeFlags fAttr;
                tParamFlags fParam;
                int param_id;
                eOnOfflineIdx onOffline;

                int waitingtime = 0;

                // The loop ends on a response only after at least one busy notification has been
                // seen and a later non-busy one carries abort or response-code flags. A single
                // non-busy reply without an earlier busy one does not end it.
                while (true)
                {
                    if (receiver.WaitGetReceivedData(1000, out receivedValue, out fAttr, out fParam, out param_id, out onOffline))
                    {
                        waitingtime = 0;
                        bool Busy = (fParam & tParamFlags.fIsBusy) != 0;
                        receivePending |= Busy;
                        receivedAbortion = (fParam & tParamFlags.fAbortRetries) != 0;
                        receivedResponce = (!receivedAbortion) && ((fParam & tParamFlags.fResponseCodesGot) != 0);
                        if (!Busy && receivePending && (receivedAbortion || receivedResponce))
                        {
                            break;
                        }
                    }
                    else
                    {
                        waitingtime += 1000;
                        // Ten empty one-second waits in a row end the wait. Any notification
                        // resets the count, so steady notifications can keep the loop running.
                        abort = (waitingtime >= 10000);
                        offlineAborted = context.m_AttributeComputation.SDKModule.isOfflineAborted();
                        if (offlineAborted || abort)
                        {
                            break;
                        }
                    }
                }
                //Check for comm-status
                ((CProducerConsumer)context.m_AttributeComputation).StopObserve(pvIndex, context.m_OnOffl, receiver.ObserverCallback);

                // Outcome precedence is comm abort, then timeout, then response. If the loop ended
                // through isOfflineAborted with neither flag set, ret stays BLTIN_SUCCESS.
                if (receivedAbortion)
                {
                    ret = eBIRC.BLTIN_FAIL_COMM_ERROR;
                }
                else if (abort)
                {
                    ret = eBIRC.BLTIN_CANNOT_READ_VARIABLE;
                }
                else if (receivedResponce)
                {
                    ret = eBIRC.BLTIN_SUCCESS;
                }
            }
			return (int)ret;
		}

		#endregion

		#region private function send_all_values

		/// <summary>
		/// Transfer all values, written with the methods <i>put_...</i> into device.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <returns><see cref="eBIRC"/></returns>
		private static int send_all_values(CDDMethodContext context)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;
            // The loop runs over a copy because send_value calls RemoveFromBackup in offline mode,
            // which shrinks m_ParamBackup while it is being walked.
            ArrayList backupList = context.m_ParamBackup.Clone() as ArrayList;
            for (int i = 0; i < backupList.Count; i++)
			{
                CParamBackup backup = (CParamBackup)backupList[i];
                eBIRC rt = (eBIRC)send_value(context, backup.itemId, backup.memberId);
				// Only the first failing code is kept, but every remaining entry is still sent
				// after a failure.
				if (ret == eBIRC.BLTIN_SUCCESS && rt != eBIRC.BLTIN_SUCCESS)
					ret = rt;
			}

            // The list is emptied whatever the outcome, so a value whose send failed is not sent
            // again by a later call.
            context.m_ParamBackup.Clear();
			return (int)ret;
		}

		#endregion
		#region private static function send_on_exit

		/// <summary>
		/// This function forces a device write to be sent when the menu exits. This function has no parameters and has no return value.
		/// </summary>
		/// <param name="context">The method context.</param>
		private static void send_on_exit(CDDMethodContext context)
		{
	        // Only one exit action is kept, so a later save_on_exit replaces this.
	        context.m_MethodExitActionKind = eMethodExitActionKind.SendOnExit;
		}

		#endregion
		#region private static function send_value
		
		/// <summary>
		/// Transfer a new variable value for the item referenced by <i>id</i> and possibly <i>member_id</i> from DD to device.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="id">The item-specific <i>id</i>.</param>
		/// <param name="member_id">The <i>member_id</i> of member.</param>
		/// <returns><see cref="eBIRC"/></returns>
        private static int send_value(CDDMethodContext context, uint id, uint member_id)
		{
		    eBIRC ret = eBIRC.BLTIN_SUCCESS;
            int mapped_member_id;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

		    object sendValue = null;
		    // String parameters are sent as their string value and all others through
		    // GetValueAnyType, so a value of neither kind fails on the cast below.
		    if (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) is IParamValueString)
		        sendValue = (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) as IParamValueString).GetValue();
		    else
                sendValue = (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) as IAttrValueSingleValueBase).GetValueAnyType();

            // The last-accessed ids are set before SetValue so that get_response_code reports this
            // item.
            context.m_LastAccessedItemId = id;
            context.m_LastAccessedMemberId = member_id;
            context.m_AttributeComputation.DeviceInteraction.SetValue(paramIdx, context.m_OnOffl, sendValue, null);

            // Online, the call returns right after SetValue without waiting, and the backup entry
            // is left in place.
            if (context.m_OnOffl == eOnOfflineIdx.OFFLINE_INDEX)	//only wait in off-line-case
            {
                int waitingTime = 0;
                while (true)
                {
                    tParamFlags pflags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(paramIdx);
                    // The success flag is tested before the abort flag, so if both are set the
                    // write counts as successful. The flags are polled every 100 ms.
                    if ((pflags & (tParamFlags.fWrite_PV_Changed)) != 0)	//if write-sequence is finished, and write was successful
                    {
                        ret = eBIRC.BLTIN_SUCCESS;
                        break;
                    }
                    else if ((pflags & (tParamFlags.fAbortRetries)) != 0)	//if write-sequence is finished, but an error occurred
                    {
                        ret = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }

                    //Wait until send is done
                    Thread.Sleep(100);
                    waitingTime += 100;
                    if (waitingTime >= 10000)
                    {
                        ret = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }
                }

                // The backup entry is removed only after an offline write has finished, whether it
                // succeeded or not.
                RemoveFromBackup(context, id, member_id);
            }

		    return (int)ret;
		}

		#endregion
		#region private static function remove_abort_method

		/// <summary>
		/// Removes a <see cref="MEE_ID_METHOD_ABORT"/> from a previously added <i>method id</i>. See function <i>add_abort_method</i>.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <param name="method_id">The method 32 bit id of method that should not be interrupted by a particular command.The method may never have been added by calling the function <i>add_abort_method</i>, because it has no effect.</param>
		/// <returns><see cref="eBIRC"/></returns>
        private static int remove_abort_method(CDDMethodContext context, uint method_id)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;
            // A method id that was never registered gives BLTIN_BAD_METHOD_ID, and the list is
            // unchanged.
            if (context.m_AbortMethods.Contains(method_id))
                context.m_AbortMethods.Remove(method_id);
            else
                ret = eBIRC.BLTIN_BAD_METHOD_ID;

			return (int)ret;
		}
		#endregion
		#region private static function remove_all_abort_methods
		
		/// <summary>
		/// Removes all MEE_ID_METHOD_ABORT from previously. See functions <i>add_abort_method</i>.
		/// </summary>
		/// <param name="context">The method context.</param>
        private static void remove_all_abort_methods(CDDMethodContext context)
		{
            context.m_AbortMethods.Clear();
		}
		#endregion
		#region private static function resolve_array_ref

		private static uint resolve_array_ref(CDDMethodContext context, uint id, uint member_id)
		{
            CDeviceDriver.Fail("resolve_array_ref() not implemented", log);

			int mapped_member_id;
			eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out mapped_member_id);

            IParamValue pdt = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            var cAttrValueMembers = pdt as CAttrValueMembers;
		    var aAr = cAttrValueMembers.GetItem_Reference((ushort) mapped_member_id);
            return 0x00000717;
		}

		#endregion
		#region private static function retry

		/// <param name="context">The method context.</param>
		private static void retry_on_all_comm_errors(CDDMethodContext context)
		{
		}
		#endregion
		#region private static function save_on_exit

		/// <summary>
		/// This function forces a device write to be sent when the menu exits. This function has no parameters and has no return value.
		/// </summary>
		/// <param name="context">The method context.</param>
		private static void save_on_exit(CDDMethodContext context)
		{
		    // This overwrites any exit action set earlier, e.g. by send_on_exit.
		    context.m_MethodExitActionKind = eMethodExitActionKind.SaveOnExit;
		}
		#endregion
		#region private static function select_from_menu, select_from_menu_value

        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref int selection)
		{
            // With id_count of 0 or less no format arguments exist, so a placeholder in prompt
            // makes String.Format throw FormatException.
            object[] arrayOfObjects = new object[0];

            if (id_count > 0)
            {
                arrayOfObjects = new object[id_count];

                int mapped_member_id;
                for (int idx = 0; idx < id_count; idx++)
                {
                    // A null indices array means member 0 for every id.
                    eParamIdx paramIdx = mapItemXMember2Param(ids[idx], indices != null ? indices[idx] : 0, out mapped_member_id);
                    IParamValue dtValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
                    // Each item's display string fills the placeholder of its position, e.g.
                    // prompt "Value {0}" with a value shown as "12.5" gives "Value 12.5".
                    arrayOfObjects[idx] = (dtValue as IAttrValueSingleValueBase).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, arrayOfObjects));
			context.m_GUI.PresentChoices(options);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices | CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

			bool bButtonPressed = true;

            // A false result from WaitDialogButton1 ends the method with the abort exception, and
            // the dialog elements are then not hidden.
            bButtonPressed = !context.m_GUI.WaitDialogButton1();

		    if (bButtonPressed)
                throw new Exception("METHOD_ABORT");

			selection = context.m_GUI.GetSelectedChoice();
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}

        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref byte selection)
		{
			int inner_selection = 0;

            int ret = select_from_menu(context, prompt, ids, indices, id_count, options, ref inner_selection);
			// An out-of-range choice such as 300 leaves selection unchanged, while the return code
			// still reports success.
			if ((inner_selection >=0) && (inner_selection <= 0xff))
				selection = System.Convert.ToByte(inner_selection);

			return ret;
		}

        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref ushort selection)
		{
			int inner_selection = 0;

            int ret = select_from_menu(context, prompt, ids, indices, id_count, options, ref inner_selection);
			// A choice outside 0 to 0xFFFF leaves selection unchanged.
			if ((inner_selection >=0) && (inner_selection <= 0xffff))
				selection = System.Convert.ToUInt16(inner_selection);

			return ret;
		}
		#endregion

		#region function __DDC__DD_MANUFAC_ID

		/// <summary>
		/// Get device manufacturer id.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <returns>Returns the device manufacturer id.</returns>
		private static uint __DDC__DD_MANUFAC_ID(CDDMethodContext context)
		{
			// This is a fixed value, and context is not consulted.
			return 0x452B48;
		}
		#endregion
		#region function __DDC__DD_DEV_TYPE

		/// <summary>
		/// Get device type.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <returns>Returns the device type.</returns>
		private static ushort __DDC__DD_DEV_TYPE(CDDMethodContext context)
		{
            // This is a fixed value, independent of context.
            return 0x10CE;
		}
		#endregion
		#region function __DDC__DD_DEV_REV

		/// <summary>
		/// Get device revision.
		/// </summary>
		/// <param name="context">The method context.</param>
		/// <returns>Returns the device revision.</returns>
		private static byte __DDC__DD_DEV_REV(CDDMethodContext context)
		{
			// This is a fixed value, independent of context.
			return 0x02;
		}
		#endregion
		#region function __DDC__FDTErrorMessage

		private static void __DDC__FDTErrorMessage(CDDMethodContext context, string message)
		{
			context.m_AttributeComputation.SDKModule.ErrorMessage(message);			
		}
        private static void __DDC__FDTErrorMessage(CDDMethodContext context, sbyte[] message)
        {
            // The byte buffer is converted with __ddc__ToString before it is shown.
            __DDC__FDTErrorMessage(context, __ddc__ToString(message));
        }

        #endregion
    }

	#endregion
}
