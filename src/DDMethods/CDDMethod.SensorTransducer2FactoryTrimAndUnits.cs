/*
 * Three device-description methods are defined here, and all of them share one wrapper. Each
 * builds a CDDMethodContext from the caller and the method's name, runs a fixed sequence of
 * builtin calls, and emits any exception as an error. It then calls TerminateMethod in a finally
 * block and, if the abort flag was set, throws a generic exception to the caller. The first method
 * writes one value to the device between two acknowledgement prompts. The second copies a unit
 * code into UNITS_INDEX of item 214 and, when a flag item reads 1, sends it and re-reads dependent
 * items. The third reads a unit from the device and copies it into another item.
 */
using System;
using System.Runtime.CompilerServices;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
	{
		/// <summary>
		/// Restores factory trim settings. It prompts the user, stores 103 into item 721 member 0,
		/// sends it to the device, then prompts again. Every builtin call returns an int, and any
		/// nonzero result is handed to method_abort with the same write-lock text.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The cast sits before the try, so a caller that is not a CProducerConsumer gets an
			// InvalidCastException with no context created and no TerminateMethod call.
			CProducerConsumer _self = (CProducerConsumer) me;
			// The name given here matches the text used in both catch messages.
			CDDMethod.CDDMethodContext dDMethodContext = new CDDMethod.CDDMethodContext(_self, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");
			try
			{
				byte selection = 0;
				int result = 0;
				byte finished = 0;
				short attempts = 0;
				byte wasAuto = 0;
				// Single-element arrays serve as the message id and index lists the prompt
				// builtins expect, and as reusable item and member slots for each value access.
				uint[] messageIds = new uint[1];
				uint[] messageIndices = new uint[1];
				uint[] itemIds = new uint[1];
				uint[] memberIds = new uint[1];
				uint actualMode = 0u;
				messageIds[0] = 0u;
				messageIndices[0] = 0u;
				wasAuto = 0;
				finished = 0;
				result = get_acknowledgement(dDMethodContext, "Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ", messageIds, messageIndices, 0);
				if (result != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				itemIds[0] = __ddc__item_id(721u);
				memberIds[0] = 0u;
				// The value is first put into the local copy; send_value on the same item and
				// member then pushes it to the device, so the put must come first.
				result = put_unsigned_value(dDMethodContext, itemIds[0], memberIds[0], 103u);
				if (result != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				result = send_value(dDMethodContext, itemIds[0], memberIds[0]);
				if (result != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				result = get_acknowledgement(dDMethodContext, "\r\n        Factory settings restored.\r\n        ", messageIds, messageIndices, 0);
				if (result != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				if (wasAuto != 0)
				{
					// The menu options are listed as "Yes;No", and the switch handles only
					// selections 1 and 2. Any other value falls through with nothing done.
					result = select_from_menu(dDMethodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", messageIds, messageIndices, 0, "Yes;No", ref selection);
					if (result != 0)
					{
						method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					switch (selection)
					{
					case 1:
						result = display_message(dDMethodContext, "\r\n        Reading actual mode....\r\n        ", messageIds, messageIndices, 0);
						if (result != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						itemIds[0] = __ddc__item_id(208u);
						memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
						// The byte selection is reused to hold the ACTUAL member of item 208 and
						// is masked to its low 8 bits before the comparison with 8.
						result = get_unsigned_value(dDMethodContext, itemIds[0], memberIds[0], ref selection);
						if (result != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						selection = (byte)(selection & 255);
						if (result != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// The messages treat 8 as auto mode. When ACTUAL is not 8, 8 is written to
						// TARGET and sent, and the code then waits for ACTUAL to follow.
						if (selection != 8)
						{
							itemIds[0] = __ddc__item_id(208u);
							memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
							result = put_unsigned_value(dDMethodContext, itemIds[0], memberIds[0], 8u);
							if (result != 0)
							{
								method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							result = display_message(dDMethodContext, "\r\n        Sending auto mode to device...\r\n        ", messageIds, messageIndices, 0);
							if (result != 0)
							{
								method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							result = send_value(dDMethodContext, itemIds[0], memberIds[0]);
							if (result != 0)
							{
								method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// Each pass refreshes ACTUAL from the device with read_value, copies
							// it into actualMode, masks it to 8 bits and calls delayfor with 1.
							// The loop exits when ACTUAL is 8 or after 15 passes. For example, if
							// the device reports 8 on the third pass, attempts is 3 and the
							// success prompt follows.
							attempts = 0;
                            while (true)
                            {
                                attempts += 1;
                                itemIds[0] = __ddc__item_id(208u);
                                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                result = read_value(dDMethodContext, itemIds[0], memberIds[0]);
                                if (result != 0)
                                {
                                    method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                result = get_unsigned_value(dDMethodContext, itemIds[0], memberIds[0], ref actualMode);
                                if (result != 0)
                                {
                                    method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                actualMode &= 255u;
                                result = delayfor(dDMethodContext, 1, "Checking device...\r\n        ", messageIds, messageIndices, 0);
                                if (result != 0)
                                {
                                    method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if (actualMode == 8u || attempts >= 15)
                                {
                                    break;
                                }
                            }
							// An attempts count of exactly 15 is treated as a timeout. The user
							// gets an error prompt and finished is set to 1.
							if (attempts == 15)
							{
								result = get_acknowledgement(dDMethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", messageIds, messageIndices, 0);
								if (result != 0)
								{
									method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								finished = 1;
							}
							else
							{
								result = get_acknowledgement(dDMethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", messageIds, messageIndices, 0);
								if (result != 0)
								{
									method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
						}
						else
						{
							result = get_acknowledgement(dDMethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", messageIds, messageIndices, 0);
						}
						break;
					case 2:
						finished = 1;
						break;
					}
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				// ResetAbort cancels the pending thread abort so that the finally block and the
				// method's own exception can still run after the error is emitted.
				System.Threading.Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				_self.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				_self.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex2.Message);
			}
			finally
			{
				// TerminateMethod runs on every path, normal or failed, and always before the
				// abort check below.
				dDMethodContext.TerminateMethod();
			}
			// The caller sees only this generic message. The underlying exception text goes out
			// solely through EmitError.
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}

		/// <summary>
		/// Propagates a PV unit edit. The flag from item 1775 and the unit code from item 699 are
		/// read from the local copies, and the unit code is written into UNITS_INDEX of item 214
		/// before the first save_on_exit.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD11_method_post_edit_pv_unit_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			CProducerConsumer _self = (CProducerConsumer) me;
			CDDMethod.CDDMethodContext dDMethodContext = new CDDMethod.CDDMethodContext(_self, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT");
			try
			{
				int result = 0;
				uint unitCode = 0u;
				byte onlineFlag = 0;
				result = get_unsigned_value(dDMethodContext, __ddc__item_id(1775u), 0u, ref onlineFlag);
				result = get_unsigned_value(dDMethodContext, __ddc__item_id(699u), 0u, ref unitCode);
				result = put_unsigned_value(dDMethodContext, __ddc__item_id(214u), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), unitCode);
				save_on_exit(dDMethodContext);
				// Only a flag value of exactly 1 triggers device traffic; any other value leaves
				// the edit saved locally.
				if (onlineFlag == 1)
				{
					// Both the source unit and the copied UNITS_INDEX are sent before any re-read,
					// so the reads that follow come after the new unit has been sent.
					send_value(dDMethodContext, __ddc__item_id(699u), 0u);
					send_value(dDMethodContext, __ddc__item_id(214u), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX));
					// After the sends, EU_0 and EU_100 of item 214 and six further items are
					// re-read from the device, and then save_on_exit and send_on_exit are
					// requested.
					result = read_value(dDMethodContext, __ddc__item_id(214u), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0));
					result = read_value(dDMethodContext, __ddc__item_id(214u), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100));
					result = read_value(dDMethodContext, __ddc__item_id(711u), 0u);
					result = read_value(dDMethodContext, __ddc__item_id(650u), 0u);
					result = read_value(dDMethodContext, __ddc__item_id(719u), 0u);
					result = read_value(dDMethodContext, __ddc__item_id(720u), 0u);
					result = read_value(dDMethodContext, __ddc__item_id(717u), 0u);
					result = read_value(dDMethodContext, __ddc__item_id(718u), 0u);
					save_on_exit(dDMethodContext);
					send_on_exit(dDMethodContext);
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				_self.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				_self.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT:  " + ex2.Message);
			}
			finally
			{
				dDMethodContext.TerminateMethod();
			}
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}

		/// <summary>
		/// Copies the unit held in item 699 into item 671 and marks the change with save_on_exit.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD12_method_copy_upload_unit_to_save_unit_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			CProducerConsumer _self = (CProducerConsumer) me;
			CDDMethod.CDDMethodContext dDMethodContext = new CDDMethod.CDDMethodContext(_self, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT");
			try
			{
				uint unitCode = 0u;
				int result = 0;
				// read_value refreshes item 699 from the device first, so get_unsigned_value
				// copies the freshly read unit rather than a stale local value.
				read_value(dDMethodContext, __ddc__item_id(699u), 0u);
				get_unsigned_value(dDMethodContext, __ddc__item_id(699u), 0u, ref unitCode);
				result = put_unsigned_value(dDMethodContext, __ddc__item_id(671u), 0u, unitCode);
				save_on_exit(dDMethodContext);
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				_self.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				_self.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + ex2.Message);
			}
			finally
			{
				dDMethodContext.TerminateMethod();
			}
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
	}
}
