/*
 * Runs device-description methods on a device: two change a block's mode, and four write or send
 * download and upload state. Each method builds a CDDMethodContext under its method name and
 * passes it to every helper call. It ends the context in a finally block and rethrows a generic
 * exception when the run was aborted. The mode methods read item 374's ACTUAL member and write its
 * TARGET member if needed. They send that value and poll ACTUAL until it matches or 15 passes run
 * out, prompting the user along the way. The download methods write flag items or send item values
 * that are nonzero, and schedule saving with save_on_exit.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Sets the block's mode to 128 and reports the result through prompts. It skips the write
		/// when ACTUAL already reads 128. Otherwise it writes TARGET, sends it and polls ACTUAL for
		/// at most 15 passes. Any exception ends the method with "Method Aborted !!!" after the
		/// context is terminated.
		/// </summary>
		internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer me2 = (CProducerConsumer)me;
			// The context carries the method name used in error messages, and every helper call
			// below receives it; TerminateMethod releases it in the finally block.
			CDDMethodContext cDDMethodContext = new CDDMethodContext(me2, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				byte b = 0;
				int num = 0;
				byte b2 = 0;
				short num2 = 0;
				byte b3 = 0;
				uint num3 = 0u;
				// array and array2 are single-element buffers passed with 0 to every prompt call.
				// array3 and array4 hold the item id and member id of the access currently in
				// progress.
				uint[] array = new uint[1];
				uint[] array2 = new uint[1];
				uint[] array3 = new uint[1];
				uint[] array4 = new uint[1];
				uint num4 = 0u;
				uint num5 = 0u;
				uint[] array5 = new uint[2];
				uint[] array6 = new uint[2];
				uint num6 = 0u;
				uint num7 = 0u;
				uint item3 = 0u;
				array[0] = 0u;
				array2[0] = 0u;
				b3 = 0;
				b2 = 0;
				num = get_acknowledgement(cDDMethodContext, "Press NEXT to set this block to out of service (OOS) mode", array, array2, 0);
				// A nonzero status from any helper call leads to method_abort with the same
				// message throughout the method.
				num = display_message(cDDMethodContext, "\r\n        Reading actual mode....\r\n        ", array, array2, 0);
				if (num != 0)
				{
					method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// The first check of item 374's ACTUAL member uses get_unsigned_value with no
				// read_value before it, unlike the polling loop further down.
				array3[0] = __ddc__item_id(374);
				array4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				num = get_unsigned_value(cDDMethodContext, array3[0], array4[0], ref b);
				if (num != 0)
				{
					method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// Keeps only the low 8 bits, the same mask the polling loop applies to num6.
				b = (byte)((uint)b & 0xFFu);
				if (num != 0)
				{
					method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// When ACTUAL already equals 128, the write and polling are skipped and only the
				// "already in out of service" prompt appears.
				if (b != 128)
				{
					array3[0] = __ddc__item_id(374);
					array4[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// Writes 128 to the TARGET member; array3 and array4 keep these ids for the
					// send_value call that follows.
					num = put_unsigned_value(cDDMethodContext, array3[0], array4[0], 128u);
					if (num != 0)
					{
						method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					num = display_message(cDDMethodContext, "Sending OOS mode to device...\r\n        ", array, array2, 0);
					if (num != 0)
					{
						method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// send_value takes the TARGET item and member ids still held in array3 and
					// array4, so it sends the value just put.
					num = send_value(cDDMethodContext, array3[0], array4[0]);
					if (num != 0)
					{
						method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// num2 counts the polling passes. Example: if ACTUAL reads 128 on the third
					// pass, the loop stops with num2 = 3 and the success prompt is shown. If
					// ACTUAL never reaches 128, the loop stops when num2 reaches 15.
					num2 = 0;
					do
					{
						num2 += 1;
						array3[0] = __ddc__item_id(374);
						array4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						// read_value is called before get_unsigned_value on each pass, so every
						// poll asks the device for ACTUAL again.
						num = read_value(cDDMethodContext, array3[0], array4[0]);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						num = get_unsigned_value(cDDMethodContext, array3[0], array4[0], ref num6);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						num6 &= 0xFFu;
						// delayfor with 1 pauses between polls and shows "Checking device..."
						// while waiting.
						num = delayfor(cDDMethodContext, 1, "Checking device...\r\n        ", array, array2, 0);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while (num6 != 128 && num2 < 15);
					// The test uses the counter, not num6, so any run that uses all 15 passes
					// takes the error branch.
					if (num2 == 15)
					{
						num = get_acknowledgement(cDDMethodContext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", array, array2, 0);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						b2 = 1;
					}
					else
					{
						num = get_acknowledgement(cDDMethodContext, "Completed:\r\n        Block is set to out of service mode.\r\n        ", array, array2, 0);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				else
				{
					num = get_acknowledgement(cDDMethodContext, "Completed:\r\n        Block was already in out of service mode.\r\n        ", array, array2, 0);
				}
			}
			catch (ThreadAbortException ex)
			{
				ThreadAbortException ex2 = ex;
				// ResetAbort cancels the pending thread abort, so the finally block and the
				// rethrow below run normally instead of the abort propagating.
				System.Threading.Thread.ResetAbort();
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + ex2.Message);
			}
			catch (Exception ex3)
			{
				Exception ex2 = ex3;
				// Every other exception, including any raised through the helper calls, is logged
				// with the method name and marks the context as aborting.
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + ex2.Message);
			}
			finally
			{
				// TerminateMethod runs on every path, normal or aborted, before the outcome is
				// reported to the caller.
				cDDMethodContext.TerminateMethod();
			}
			// The original exception is not rethrown; callers see only a generic exception, and
			// the detail is what EmitError logged.
			if (cDDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}

		/// <summary>
		/// Same sequence as the out-of-service method, with 8 as the target and expected ACTUAL
		/// value. Here the status of the first prompt is also checked.
		/// </summary>
		internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext cDDMethodContext = new CDDMethodContext(me2, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				byte b = 0;
				int num = 0;
				byte b2 = 0;
				short num2 = 0;
				byte b3 = 0;
				uint num3 = 0u;
				uint[] array = new uint[1];
				uint[] array2 = new uint[1];
				uint[] array3 = new uint[1];
				uint[] array4 = new uint[1];
				uint num4 = 0u;
				uint num5 = 0u;
				uint[] array5 = new uint[2];
				uint[] array6 = new uint[2];
				uint num6 = 0u;
				uint num7 = 0u;
				uint item3 = 0u;
				array[0] = 0u;
				array2[0] = 0u;
				b3 = 0;
				b2 = 0;
				num = get_acknowledgement(cDDMethodContext, "Press NEXT to set this block to auto mode", array, array2, 0);
				if (num != 0)
				{
					method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				num = display_message(cDDMethodContext, "\r\n        Reading actual mode....\r\n        ", array, array2, 0);
				if (num != 0)
				{
					method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				array3[0] = __ddc__item_id(374);
				array4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				num = get_unsigned_value(cDDMethodContext, array3[0], array4[0], ref b);
				if (num != 0)
				{
					method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				b = (byte)((uint)b & 0xFFu);
				if (num != 0)
				{
					method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// When ACTUAL already equals 8, the method only shows the "already in auto mode"
				// prompt.
				if (b != 8)
				{
					array3[0] = __ddc__item_id(374);
					array4[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// Writes 8 to item 374's TARGET member; the send_value call below uses these
					// same ids.
					num = put_unsigned_value(cDDMethodContext, array3[0], array4[0], 8u);
					if (num != 0)
					{
						method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					num = display_message(cDDMethodContext, "\r\n        Sending auto mode to device...\r\n        ", array, array2, 0);
					if (num != 0)
					{
						method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					num = send_value(cDDMethodContext, array3[0], array4[0]);
					if (num != 0)
					{
						method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					num2 = 0;
					// Up to 15 passes, each doing read_value, get_unsigned_value, the 0xFF mask
					// and delayfor. The loop stops early once ACTUAL equals 8.
					do
					{
						num2 += 1;
						array3[0] = __ddc__item_id(374);
						array4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						num = read_value(cDDMethodContext, array3[0], array4[0]);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						num = get_unsigned_value(cDDMethodContext, array3[0], array4[0], ref num6);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						num6 &= 0xFFu;
						num = delayfor(cDDMethodContext, 1, "Checking device...\r\n        ", array, array2, 0);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while (num6 != 8 && num2 < 15);
					// Reaching 15 shows the error prompt even if ACTUAL matched on that last pass.
					if (num2 == 15)
					{
						num = get_acknowledgement(cDDMethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", array, array2, 0);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						b2 = 1;
					}
					else
					{
						num = get_acknowledgement(cDDMethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", array, array2, 0);
						if (num != 0)
						{
							method_abort(cDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				else
				{
					num = get_acknowledgement(cDDMethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", array, array2, 0);
				}
			}
			catch (ThreadAbortException ex)
			{
				ThreadAbortException ex2 = ex;
				System.Threading.Thread.ResetAbort();
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + ex2.Message);
			}
			catch (Exception ex3)
			{
				Exception ex2 = ex3;
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + ex2.Message);
			}
			finally
			{
				cDDMethodContext.TerminateMethod();
			}
			if (cDDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}

		/// <summary>
		/// Writes 1 to member 0 of item 1770 and calls save_on_exit. The statuses returned by these
		/// calls are not checked, so only exceptions reach the catch blocks.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext cDDMethodContext = new CDDMethodContext(me2, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");
			try
			{
				// Member id 0 is passed as is, the same as for the flag reads in
				// DownloadSendParameters.
				put_unsigned_value(cDDMethodContext, __ddc__item_id(1770), 0u, 1u);
				// save_on_exit follows the write, and TerminateMethod runs after it in the finally
				// block.
				save_on_exit(cDDMethodContext);
			}
			catch (ThreadAbortException ex)
			{
				ThreadAbortException ex2 = ex;
				System.Threading.Thread.ResetAbort();
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + ex2.Message);
			}
			catch (Exception ex3)
			{
				Exception ex2 = ex3;
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + ex2.Message);
			}
			finally
			{
				cDDMethodContext.TerminateMethod();
			}
			if (cDDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}

		/// <summary>
		/// Mirror of SetDownloadActive: writes 0 instead of 1 to member 0 of item 1770, then calls
		/// save_on_exit.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_SetDownloadInactive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext cDDMethodContext = new CDDMethodContext(me2, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");
			try
			{
				put_unsigned_value(cDDMethodContext, __ddc__item_id(1770), 0u, 0u);
				save_on_exit(cDDMethodContext);
			}
			catch (ThreadAbortException ex)
			{
				ThreadAbortException ex2 = ex;
				System.Threading.Thread.ResetAbort();
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + ex2.Message);
			}
			catch (Exception ex3)
			{
				Exception ex2 = ex3;
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + ex2.Message);
			}
			finally
			{
				cDDMethodContext.TerminateMethod();
			}
			if (cDDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}

		/// <summary>
		/// Works through six groups. In each, a flag item read with member 0 decides whether three
		/// items are checked. Each of those three is sent only when its value is nonzero, and
		/// save_on_exit follows every group whose flag is 1.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD3_DownloadSendParameters_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext cDDMethodContext = new CDDMethodContext(me2, attr, OnOffl, "DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS");
			try
			{
				uint value = 0u;
				uint item = 0u;
				uint value2 = 0u;
				uint item2 = 0u;
				// Only a flag value of exactly 1 enables the group; 0, 2 or any other value skips
				// all three items.
				get_unsigned_value(cDDMethodContext, __ddc__item_id(1559), 0u, ref value);
				if (value == 1)
				{
					item = __ddc__item_id(915);
					// item2 is never assigned, so member id 0 is used for every read and send in
					// this group, and the same holds for item4 through item12.
					get_unsigned_value(cDDMethodContext, item, item2, ref value2);
					// A value of 0 leaves the item unsent. For example, values 5, 0 and 3 lead to
					// sends of the first and third items only.
					if (value2 != 0)
					{
						send_value(cDDMethodContext, item, item2);
					}
					item = __ddc__item_id(942);
					get_unsigned_value(cDDMethodContext, item, item2, ref value2);
					if (value2 != 0)
					{
						send_value(cDDMethodContext, item, item2);
					}
					item = __ddc__item_id(943);
					get_unsigned_value(cDDMethodContext, item, item2, ref value2);
					if (value2 != 0)
					{
						send_value(cDDMethodContext, item, item2);
					}
					// save_on_exit is called once per enabled group, so with all six flags at 1 it
					// runs six times.
					save_on_exit(cDDMethodContext);
				}
				uint value3 = 0u;
				uint item3 = 0u;
				uint value4 = 0u;
				uint item4 = 0u;
				// Second group: flag item 1558 gates items 1022, 1049 and 1050 under the same
				// rules.
				get_unsigned_value(cDDMethodContext, __ddc__item_id(1558), 0u, ref value3);
				if (value3 == 1)
				{
					item3 = __ddc__item_id(1022);
					get_unsigned_value(cDDMethodContext, item3, item4, ref value4);
					if (value4 != 0)
					{
						send_value(cDDMethodContext, item3, item4);
					}
					item3 = __ddc__item_id(1049);
					get_unsigned_value(cDDMethodContext, item3, item4, ref value4);
					if (value4 != 0)
					{
						send_value(cDDMethodContext, item3, item4);
					}
					item3 = __ddc__item_id(1050);
					get_unsigned_value(cDDMethodContext, item3, item4, ref value4);
					if (value4 != 0)
					{
						send_value(cDDMethodContext, item3, item4);
					}
					save_on_exit(cDDMethodContext);
				}
				uint value5 = 0u;
				uint item5 = 0u;
				uint value6 = 0u;
				uint item6 = 0u;
				// Third group: flag item 1557 gates items 1129, 1156 and 1157.
				get_unsigned_value(cDDMethodContext, __ddc__item_id(1557), 0u, ref value5);
				if (value5 == 1)
				{
					item5 = __ddc__item_id(1129);
					get_unsigned_value(cDDMethodContext, item5, item6, ref value6);
					if (value6 != 0)
					{
						send_value(cDDMethodContext, item5, item6);
					}
					item5 = __ddc__item_id(1156);
					get_unsigned_value(cDDMethodContext, item5, item6, ref value6);
					if (value6 != 0)
					{
						send_value(cDDMethodContext, item5, item6);
					}
					item5 = __ddc__item_id(1157);
					get_unsigned_value(cDDMethodContext, item5, item6, ref value6);
					if (value6 != 0)
					{
						send_value(cDDMethodContext, item5, item6);
					}
					save_on_exit(cDDMethodContext);
				}
				uint value7 = 0u;
				uint item7 = 0u;
				uint value8 = 0u;
				uint item8 = 0u;
				// Fourth group: flag item 1556 gates items 1236, 1263 and 1264.
				get_unsigned_value(cDDMethodContext, __ddc__item_id(1556), 0u, ref value7);
				if (value7 == 1)
				{
					item7 = __ddc__item_id(1236);
					get_unsigned_value(cDDMethodContext, item7, item8, ref value8);
					if (value8 != 0)
					{
						send_value(cDDMethodContext, item7, item8);
					}
					item7 = __ddc__item_id(1263);
					get_unsigned_value(cDDMethodContext, item7, item8, ref value8);
					if (value8 != 0)
					{
						send_value(cDDMethodContext, item7, item8);
					}
					item7 = __ddc__item_id(1264);
					get_unsigned_value(cDDMethodContext, item7, item8, ref value8);
					if (value8 != 0)
					{
						send_value(cDDMethodContext, item7, item8);
					}
					save_on_exit(cDDMethodContext);
				}
				uint value9 = 0u;
				uint item9 = 0u;
				uint value10 = 0u;
				uint item10 = 0u;
				// Fifth group: flag item 1555 gates items 1343, 1370 and 1371.
				get_unsigned_value(cDDMethodContext, __ddc__item_id(1555), 0u, ref value9);
				if (value9 == 1)
				{
					item9 = __ddc__item_id(1343);
					get_unsigned_value(cDDMethodContext, item9, item10, ref value10);
					if (value10 != 0)
					{
						send_value(cDDMethodContext, item9, item10);
					}
					item9 = __ddc__item_id(1370);
					get_unsigned_value(cDDMethodContext, item9, item10, ref value10);
					if (value10 != 0)
					{
						send_value(cDDMethodContext, item9, item10);
					}
					item9 = __ddc__item_id(1371);
					get_unsigned_value(cDDMethodContext, item9, item10, ref value10);
					if (value10 != 0)
					{
						send_value(cDDMethodContext, item9, item10);
					}
					save_on_exit(cDDMethodContext);
				}
				uint value11 = 0u;
				uint item11 = 0u;
				uint value12 = 0u;
				uint item12 = 0u;
				// Sixth group: flag item 1554 gates items 1450, 1477 and 1478.
				get_unsigned_value(cDDMethodContext, __ddc__item_id(1554), 0u, ref value11);
				if (value11 == 1)
				{
					item11 = __ddc__item_id(1450);
					get_unsigned_value(cDDMethodContext, item11, item12, ref value12);
					if (value12 != 0)
					{
						send_value(cDDMethodContext, item11, item12);
					}
					item11 = __ddc__item_id(1477);
					get_unsigned_value(cDDMethodContext, item11, item12, ref value12);
					if (value12 != 0)
					{
						send_value(cDDMethodContext, item11, item12);
					}
					item11 = __ddc__item_id(1478);
					get_unsigned_value(cDDMethodContext, item11, item12, ref value12);
					if (value12 != 0)
					{
						send_value(cDDMethodContext, item11, item12);
					}
					save_on_exit(cDDMethodContext);
				}
			}
			catch (ThreadAbortException ex)
			{
				ThreadAbortException ex2 = ex;
				System.Threading.Thread.ResetAbort();
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + ex2.Message);
			}
			catch (Exception ex3)
			{
				Exception ex2 = ex3;
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + ex2.Message);
			}
			finally
			{
				cDDMethodContext.TerminateMethod();
			}
			// An exception stops the remaining groups; groups already finished have had their
			// sends and save_on_exit calls made.
			if (cDDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}

		/// <summary>
		/// Writes 0 to member 0 of item 581 and calls save_on_exit, using the same abort handling
		/// and context cleanup as the other methods.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD4_SetUploadReady_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext cDDMethodContext = new CDDMethodContext(me2, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETUPLOADREADY");
			try
			{
				put_unsigned_value(cDDMethodContext, __ddc__item_id(581), 0u, 0u);
				save_on_exit(cDDMethodContext);
			}
			catch (ThreadAbortException ex)
			{
				ThreadAbortException ex2 = ex;
				System.Threading.Thread.ResetAbort();
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADREADY:  " + ex2.Message);
			}
			catch (Exception ex3)
			{
				Exception ex2 = ex3;
				cDDMethodContext.m_Aborting = true;
				me2.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADREADY:  " + ex2.Message);
			}
			finally
			{
				cDDMethodContext.TerminateMethod();
			}
			if (cDDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
	}
}
