/*
 * Runs device-description method bodies against a producer-consumer parameter store: each one
 * wraps its steps in a CDDMethodContext named after the method, reports any exception through
 * DeviceInteraction.EmitError, calls TerminateMethod in finally, and then throws a generic
 * exception if the context was marked as aborting. Four post-edit methods copy a float from one
 * item into member EU_100 or EU_0 of item 214, save, and push all values when the byte in item 581
 * equals 1. Two timer methods write a signed constant into item 1790. Two display-transducer
 * methods prompt the user, write mode 128 or 8 into the TARGET member of item 217, and poll ACTUAL
 * up to 15 times until it matches.
 */
using System;
using DeviceDriver.AttributeComputation;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
		#region Method DDMethod_attrIdx_sensor_transducer_2_0_METHOD15_post_edit_cvd_max_cil_method_definition_attr

		/// <summary>
		/// Copies the float held in item 729 into member EU_100 of item 214, saves it, and sends
		/// all values only when the flag byte in item 581 is 1.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD15_post_edit_cvd_max_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			// The cast sits before the try, so a CAttributeComputation that is not a
			// CProducerConsumer throws InvalidCastException straight to the caller, with no
			// EmitError and no TerminateMethod.
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// Every builtin below receives this context, and the method name given here is the one
			// repeated in the abort messages in the catch blocks.
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX");
			try
			{
				int retVal = 0;
				float fSelect_MeasurandCvdMax                     = 0.0f;
				byte btOfflineFlag                                = 0;
				// Reads member 0 of item 581 into a byte; the value decides at the end whether
				// send_all_values runs.
				retVal = get_unsigned_value(ctx, __ddc__item_id(581), 0, ref btOfflineFlag); 
				// Reads member 0 of item 729, the value that is copied on the next step.
				retVal = get_float_value(ctx, __ddc__item_id(729), 0, ref fSelect_MeasurandCvdMax);
				
				// retVal is replaced by each call and never tested, so the method carries on
				// whatever result codes the read and write return.
				retVal = put_float_value(ctx, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_100), fSelect_MeasurandCvdMax);
				
				save_on_exit(ctx);
				// save_on_exit always runs first; send_all_values follows only for an exact 1, so
				// 0 (the starting value of the flag) or any other byte value skips it.
				if (btOfflineFlag == 1) send_all_values(ctx);
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				// ResetAbort stops the thread abort from being raised again at the end of this
				// catch, so control reaches finally and the aborting check below instead of
				// unwinding out of the method.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + te.Message);
			}
			catch (Exception e)
			{
				// Any other exception is logged with the method name and its message and is not
				// rethrown here; it resurfaces only as the generic exception after finally.
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + e.Message);
			}
			finally
			{
				// Runs on success and on both failure paths, so the context is ended before the
				// aborting check.
				ctx.TerminateMethod();
			}
			// Thrown after TerminateMethod so the caller still learns of the failure; the original
			// message reaches only EmitError, not this exception.
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 

		#region Method DDMethod_attrIdx_sensor_transducer_2_0_METHOD16_post_edit_cvd_min_cil_method_definition_attr

		/// <summary>
		/// Same steps as the CVD max edit, except that the float comes from item 730 and goes into
		/// member EU_0 of item 214.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD16_post_edit_cvd_min_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN");
			try
			{
				int retVal = 0;
				float fSelect_MeasurandCvdMin                     = 0.0f;
				byte btOfflineFlag                                = 0;
				// Flag read from item 581, as in the other post-edit methods.
				retVal = get_unsigned_value(ctx, __ddc__item_id(581), 0, ref btOfflineFlag); 
				retVal = get_float_value(ctx, __ddc__item_id(730), 0, ref fSelect_MeasurandCvdMin);
				
				// EU_0 here, where the max variants write EU_100; both target item 214.
				retVal = put_float_value(ctx, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_0), fSelect_MeasurandCvdMin);
				
				save_on_exit(ctx);
				// Sends only when the flag byte is exactly 1.
				if (btOfflineFlag == 1) send_all_values(ctx);
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + te.Message);
			}
			catch (Exception e)
			{
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + e.Message);
			}
			finally
			{
				ctx.TerminateMethod();
			}
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 

		#region Method DDMethod_attrIdx_sensor_transducer_2_0_METHOD17_post_edit_poly_max_cil_method_definition_attr

		/// <summary>
		/// Same steps as the CVD max edit, with the float taken from item 735 and written into
		/// member EU_100 of item 214.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD17_post_edit_poly_max_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX");
			try
			{
				int retVal = 0;
				float fSelect_MeasurandPolyMax                    = 0.0f;
				byte btOfflineFlag                                = 0;
				retVal = get_unsigned_value(ctx, __ddc__item_id(581), 0, ref btOfflineFlag); 
				retVal = get_float_value(ctx, __ddc__item_id(735), 0, ref fSelect_MeasurandPolyMax);
				
				// Overwrites the same EU_100 member as the CVD max edit, so whichever of the two
				// runs last sets it.
				retVal = put_float_value(ctx, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_100), fSelect_MeasurandPolyMax);
				
				save_on_exit(ctx);
				if (btOfflineFlag == 1) send_all_values(ctx);
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + te.Message);
			}
			catch (Exception e)
			{
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + e.Message);
			}
			finally
			{
				ctx.TerminateMethod();
			}
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 

		#region Method DDMethod_attrIdx_sensor_transducer_2_0_METHOD18_post_edit_poly_min_cil_method_definition_attr

		/// <summary>
		/// Same steps as the CVD min edit, with the float taken from item 736 and written into
		/// member EU_0 of item 214.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD18_post_edit_poly_min_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN");
			try
			{
				int retVal = 0;
				float fSelect_MeasurandPolyMin                    = 0.0f;
				byte btOfflineFlag                                = 0;
				retVal = get_unsigned_value(ctx, __ddc__item_id(581), 0, ref btOfflineFlag); 
				retVal = get_float_value(ctx, __ddc__item_id(736), 0, ref fSelect_MeasurandPolyMin);
				
				// Overwrites the same EU_0 member as the CVD min edit, so whichever runs last sets
				// it.
				retVal = put_float_value(ctx, __ddc__item_id(214), __ddc__member_id(eUsedMemberIds.EU_0), fSelect_MeasurandPolyMin);
				
				save_on_exit(ctx);
				if (btOfflineFlag == 1) send_all_values(ctx);
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + te.Message);
			}
			catch (Exception e)
			{
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + e.Message);
			}
			finally
			{
				ctx.TerminateMethod();
			}
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 

		#region Method DDMethod_attrIdx_sensor_transducer_2_0_METHOD19_methodDownloadSetTimer_cil_method_definition_attr

		/// <summary>
		/// Writes 300000 into member 0 of item 1790 and saves it; unlike the post-edit methods it
		/// reads no flag and never calls send_all_values.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD19_methodDownloadSetTimer_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER");
			try
			{
				uint iItemId = 0;
				iItemId =__ddc__item_id(1790);
				// The result of put_signed_value is discarded, so a failed write still goes on to
				// save_on_exit.
				put_signed_value(ctx, iItemId, 0, 300000);
				save_on_exit(ctx);
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER:  " + te.Message);
			}
			catch (Exception e)
			{
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER:  " + e.Message);
			}
			finally
			{
				ctx.TerminateMethod();
			}
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 

		#region Method DDMethod_attrIdx_sensor_transducer_2_0_METHOD20_methodDownloadResetTimer_cil_method_definition_attr

		/// <summary>
		/// Same as the set-timer method but writes 4000 into the same member of item 1790, so the
		/// later of the two calls decides the stored value.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD20_methodDownloadResetTimer_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER");
			try
			{
				uint iItemId = 0;
				iItemId =__ddc__item_id(1790);
				put_signed_value(ctx, iItemId, 0, 4000);
				save_on_exit(ctx);
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER:  " + te.Message);
			}
			catch (Exception e)
			{
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER:  " + e.Message);
			}
			finally
			{
				ctx.TerminateMethod();
			}
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 

		#region Method DDMethod_attrIdx_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr

		/// <summary>
		/// Prompts the user, and if ACTUAL of item 217 is not 128 it writes 128 to TARGET, sends
		/// it, and polls ACTUAL until it reads 128 or 15 checks have passed, then reports the
		/// outcome.
		/// </summary>
		internal static void DDMethod_attrIdx_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				byte bytActual                                    = 0;
				int retVal                                        = 0;
				byte bytAbortParameter                            = 0;
				short Count                                       = 0;
				byte Step                                         = 0;
				uint tActTime                                     = 0;
				// ids and indices each hold a single zeroed entry and are passed with a count of 0
				// to every prompt, so the message texts carry no embedded values.
				uint[] ids                                        = new uint[1];
				uint[] indices                                    = new uint[1];
				uint[] itemIds                                    = new uint[1];
				uint[] memberIds                                  = new uint[1];
				uint unTimerStartWrite                            = 0;
				uint unStartTime                                  = 0;
				uint[] tempItemIds                                = new uint[2];
				uint[] tempMemberIds                              = new uint[2];
				uint tempValue                                    = 0;
				uint tempModeActual                               = 0;
				uint tempModeTarget                               = 0;
				ids[0] = 0;
				indices[0] = 0;
				Step = 0;
				bytAbortParameter = 0;
				// The user must acknowledge before anything is read or written.
				retVal = get_acknowledgement(ctx, "Press NEXT to set this block to out of service (OOS) mode", ids, indices, 0);
				retVal = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", ids, indices, 0);
				// Every nonzero result code from a builtin leads to method_abort with the same
				// message.
				if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				itemIds[0] = __ddc__item_id(217);
				memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				// No read_value comes before this read, unlike inside the polling loop, so the
				// first decision uses the value already held for ACTUAL.
				retVal = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref bytActual);
				if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// The mask keeps the low 8 bits; on a byte it leaves the value unchanged.
				bytActual &= 255;
				if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// The messages in this method tie 128 to out of service; if ACTUAL already equals
				// 128, nothing is written and only a confirmation is shown.
				if (bytActual != 128)
				{
					itemIds[0] = __ddc__item_id(217);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// TARGET, not ACTUAL, receives the new mode; the device is expected to move
					// ACTUAL to match.
					retVal = put_unsigned_value(ctx, itemIds[0], memberIds[0], 128);
					if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					retVal = display_message(ctx, "Sending OOS mode to device...\r\n        ", ids, indices, 0);
					if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The send must come after the put and before itemIds and memberIds are
					// switched back to ACTUAL, because it uses whatever pair they hold at this
					// point.
					retVal = send_value(ctx, itemIds[0], memberIds[0]);
					if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Count caps the polling: it is raised at the top of each pass, so the loop
					// body runs at most 15 times.
					Count = 0;
					do
					{
						Count++;
						itemIds[0] = __ddc__item_id(217);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						// read_value comes before get_unsigned_value so each pass checks the
						// device's current ACTUAL rather than the value read before the write.
						retVal = read_value(ctx, itemIds[0], memberIds[0]);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						retVal = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref tempModeActual);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Keeps the low 8 bits of the 32-bit value; for example 0x180 becomes
						// 0x80, which is 128, and ends the loop.
						tempModeActual &= 255;
						// Waits between reads, passing 1 and a progress message to delayfor, so
						// the 15 passes are spread out rather than back to back.
						retVal = delayfor(ctx, 1, "Checking device...\r\n        ", ids, indices, 0);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					while (tempModeActual != 128 && Count < 15); 
					// Only Count picks the branch: if ACTUAL reads 128 on the third pass, Count is
					// 3 and success is reported, while 15 passes lead to the error
					// acknowledgement.
					if (Count == 15)
					{
						retVal = get_acknowledgement(ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", ids, indices, 0);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						bytAbortParameter = 1;
					}
					else
					{
						// Reached when the loop ended with Count below 15.
						retVal = get_acknowledgement(ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", ids, indices, 0);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// Taken when ACTUAL was already 128, so no write or send happens.
					retVal = get_acknowledgement(ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", ids, indices, 0);
				}
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + te.Message);
			}
			catch (Exception e)
			{
				ctx.m_Aborting = true;
				// Logged with this method's name, like every other abort path in the file.
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
			}
			finally
			{
				ctx.TerminateMethod();
			}
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 

		#region Method DDMethod_attrIdx_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr

		/// <summary>
		/// Same flow as the out-of-service method with 8 in place of 128, and here the result of
		/// the first acknowledgement is also checked.
		/// </summary>
		internal static void DDMethod_attrIdx_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) 
		{
			DeviceDriver.AttributeComputation.CProducerConsumer myPC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext ctx = new CDDMethodContext(myPC, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				byte bytActual                                    = 0;
				int retVal                                        = 0;
				byte bytAbortParameter                            = 0;
				short Count                                       = 0;
				byte Step                                         = 0;
				uint tActTime                                     = 0;
				uint[] ids                                        = new uint[1];
				uint[] indices                                    = new uint[1];
				uint[] itemIds                                    = new uint[1];
				uint[] memberIds                                  = new uint[1];
				uint unTimerStartWrite                            = 0;
				uint unStartTime                                  = 0;
				uint[] tempItemIds                                = new uint[2];
				uint[] tempMemberIds                              = new uint[2];
				uint tempValue                                    = 0;
				uint tempModeActual                               = 0;
				uint tempModeTarget                               = 0;
				ids[0] = 0;
				indices[0] = 0;
				Step = 0;
				bytAbortParameter = 0;
				retVal = get_acknowledgement(ctx, "Press NEXT to set this block to auto mode", ids, indices, 0);
				// A nonzero result from the first prompt aborts before the mode is read.
				if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				retVal = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", ids, indices, 0);
				if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				itemIds[0] = __ddc__item_id(217);
				memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				// Reads ACTUAL without a prior read_value, as in the out-of-service method.
				retVal = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref bytActual);
				if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				bytActual &= 255;
				if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// The messages in this method tie 8 to auto mode; an ACTUAL already equal to 8
				// skips the write and shows a confirmation.
				if (bytActual != 8)
				{
					itemIds[0] = __ddc__item_id(217);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// Writes 8 into TARGET; send_value below sends this same member.
					retVal = put_unsigned_value(ctx, itemIds[0], memberIds[0], 8);
					if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					retVal = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", ids, indices, 0);
					if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Must stay between the put and the switch of memberIds back to ACTUAL.
					retVal = send_value(ctx, itemIds[0], memberIds[0]);
					if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					Count = 0;
					do
					{
						Count++;
						itemIds[0] = __ddc__item_id(217);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						// A fresh read on each pass, so the check sees the device's current mode.
						retVal = read_value(ctx, itemIds[0], memberIds[0]);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						retVal = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref tempModeActual);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Masks to the low 8 bits before comparing with 8.
						tempModeActual &= 255;
						retVal = delayfor(ctx, 1, "Checking device...\r\n        ", ids, indices, 0);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					while (tempModeActual != 8 && Count < 15); 
					// As in the out-of-service method, Count alone chooses between the error and
					// the success acknowledgement.
					if (Count == 15)
					{
						retVal = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", ids, indices, 0);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						bytAbortParameter = 1;
					}
					else
					{
						retVal = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", ids, indices, 0);
						if (retVal != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// Taken when ACTUAL was already 8, so nothing is written or sent.
					retVal = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", ids, indices, 0);
				}
				;
			}
			catch (System.Threading.ThreadAbortException te)
			{
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + te.Message);
			}
			catch (Exception e)
			{
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
			}
			finally
			{
				ctx.TerminateMethod();
			}
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		#endregion 
	}
}
