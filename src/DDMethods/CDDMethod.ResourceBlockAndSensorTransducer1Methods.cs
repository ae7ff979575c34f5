using System;
namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		
		public CDDMethod()
		{
		}

		/// <summary>
		/// Asks the operator to confirm, then puts the resource block into out-of-service mode (128
		/// in the actual and target members of item 186) and polls until the device reports that
		/// mode. If the block already reports 128, nothing is written.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, 
			DeviceDriver.Types.eAttributeIdx attr, 
			global::Types.eOnOfflineIdx OnOffl)
		{
			// The context is created before the try block so the finally block can always
			// terminate it, whichever exit path is taken.
			CDDMethodContext l = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
				attr, OnOffl,
				"__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS");
			
			try
			{
				byte varCommErrors = 0;
				int intReturnCode = 0;
				byte varRetryCounter = 0;
				short loopcount1 = 0;
				byte varBlockModeActual = 0;
				uint varIdx = 0;
				
				// The message and menu helpers take item and member ids as arrays, so
				// single-element arrays are passed. Member id 0 with item id 0 is what these calls
				// receive here.
				uint[] MenuItemsItemId = new uint[1];
				uint[] MenuItemsMemberId = new uint[1];
				uint[] MenuSizeItemId = new uint[1];
				uint[] MenuSizeMemberId = new uint[1];
				uint varSelectedMenuItem = 0;
				uint varSelectedMenuItemSize = 0;
				uint[] HelpStringItemId = new uint[2];
				uint[] HelpStringMemberId = new uint[2];
				uint varPolledMode = 0;
				uint varHelpLength = 0;
				uint varHelpMaxLen = 0;
				MenuItemsItemId[0] = 0;
				MenuItemsMemberId[0] = 0;
				
				varBlockModeActual = 0;
				varRetryCounter = 0;
				intReturnCode = get_acknowledgement(l, "Press NEXT to set this block to out of service (OOS) mode", MenuItemsItemId,
					MenuItemsMemberId, 0);
				intReturnCode = display_message(l, "\r\n        Reading actual mode....\r\n        ", MenuItemsItemId,
					MenuItemsMemberId, 0);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let command return from device
				
				MenuSizeItemId[0] = __ddc__item_id(186);
				// Reads the mode member currently held for item 186, without a fresh device read.
				// A stale cached value only means an extra write when the block is already out of
				// service.
				MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varBlockModeActual);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				// Keeps only the low byte, so any mode value is compared within 0 to 255.
				varBlockModeActual = (byte)(varBlockModeActual & 0xff);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let command return from device
				/*
				  Check actual mode -> If actual value is OOS, the method will be done.
				  if actual mode is other mode than OOS, try to set itto OOS.           
				  Break, if blockmode does not change from001 or to the correct mode.															
				*/
				
				if (varBlockModeActual != 128) 	{
					// we are not in OOS mode
					//Try to change it to OOS
					
					MenuSizeItemId[0] = __ddc__item_id(186);
					MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// The target value is staged first and then transmitted by send_value.
					// Swapping these two calls would send whatever value was staged before.
					intReturnCode = put_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], 128);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					intReturnCode = display_message(l, "Sending OOS mode to device...\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let message return from operator interface
					//send value
					intReturnCode = send_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let command return from device
					loopcount1= 0;
					//wait until mode change or timeout
					do
					{
						// Each pass waits one unit through delayfor, so the device gets at most 15
						// polls to report the new mode.
						loopcount1 = (short)(loopcount1 + 1);
						MenuSizeItemId[0] = __ddc__item_id(186);
						MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						// read_value refreshes the actual mode from the device before
						// get_unsigned_value takes it. Without the refresh, every pass would see
						// the same value.
						intReturnCode = read_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let command return from device
						intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varPolledMode);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						// Masked to the low byte so the comparison with 128 ignores any upper
						// bits.
						varPolledMode = (varPolledMode & 0xff);
						intReturnCode = delayfor(l, 1, "Checking device...\r\n        ", MenuItemsItemId, MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
					}
					while (!(varPolledMode == 128) && loopcount1 < 15);
					
					// A count of 15 is treated as a timeout. The operator is told the block did
					// not change, and varCommErrors is set.
					if (loopcount1 == 15)
					{
						
						intReturnCode = get_acknowledgement(l, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						varCommErrors = 1;
						
					}
					else
					{
						
						intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block is set to out of service mode.\r\n        ", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						
					}
					
				}
				else
				{
					intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block was already in out of service mode.\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				// ResetAbort stops the runtime from rethrowing the abort when this catch ends.
				// That lets the finally block run and the method report the abort through its own
				// exception below.
				System.Threading.Thread.ResetAbort();
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message );
			}
			catch (Exception ex)
			{
				// Any other failure is reported with the method name, so the error log shows which
				// routine stopped.
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message );
			}
			finally
			{
				// Always runs, so the context is released whether the method finished, aborted, or
				// failed.
				l.TerminateMethod();
			}
			// exit 
			if (l.m_Aborting)
				throw new Exception("Method Aborted !!!");
			// Reached only when no abort was flagged. A flagged abort leaves through the exception
			// thrown just above.
			return ;
		}
		/// <summary>
		/// Same flow as the out-of-service routine for item 186, but the wanted mode is auto (8).
		/// The first acknowledgement is checked here as well.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, 
			DeviceDriver.Types.eAttributeIdx attr, 
			global::Types.eOnOfflineIdx OnOffl)
		{
			CDDMethodContext l = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
				attr, OnOffl,
				"__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO");
			
			try
			{
				byte varCommErrors = 0;
				int intReturnCode = 0;
				byte varRetryCounter = 0;
				short loopcount1 = 0;
				byte varBlockModeActual = 0;
				uint varIdx = 0;
				
				uint[] MenuItemsItemId = new uint[1];
				uint[] MenuItemsMemberId = new uint[1];
				uint[] MenuSizeItemId = new uint[1];
				uint[] MenuSizeMemberId = new uint[1];
				uint varSelectedMenuItem = 0;
				uint varSelectedMenuItemSize = 0;
				uint[] HelpStringItemId = new uint[2];
				uint[] HelpStringMemberId = new uint[2];
				uint varPolledMode = 0;
				uint varHelpLength = 0;
				uint varHelpMaxLen = 0;
				MenuItemsItemId[0] = 0;
				MenuItemsMemberId[0] = 0;
				
				varBlockModeActual = 0;
				varRetryCounter = 0;
				intReturnCode = get_acknowledgement(l, "Press NEXT to set this block to auto mode", MenuItemsItemId,
					MenuItemsMemberId, 0);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let message return from operator interface
				intReturnCode = display_message(l, "\r\n        Reading actual mode....\r\n        ", MenuItemsItemId,
					MenuItemsMemberId, 0);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				
				MenuSizeItemId[0] = __ddc__item_id(186);
				MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varBlockModeActual);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				// Low-byte mask, so only 0 to 255 is compared with 8.
				varBlockModeActual = (byte)(varBlockModeActual & 0xff);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let command return from device
				/*
				  Check actual mode -> If actual value is auto, the method will be done.
				  if actual mode is other mode than auto, try to set itto auto.           
				  Break, if blockmode does not change from to auto mode.															
				*/
				
				if (varBlockModeActual != 8) 	{
					// we are not in auto mode
					//Try to change it to auto
					
					MenuSizeItemId[0] = __ddc__item_id(186);
					MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// Staged target 8 must be in place before send_value transmits it.
					intReturnCode = put_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], 8);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					intReturnCode = display_message(l, "\r\n        Sending auto mode to device...\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let message return from operator interface
					//send value
					intReturnCode = send_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let command return from device
					loopcount1= 0;
					//wait until mode change or timeout
					do
					{
						// Up to 15 one-unit polls for the actual mode to read 8.
						loopcount1 = (short)(loopcount1 + 1);
						MenuSizeItemId[0] = __ddc__item_id(186);
						MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						intReturnCode = read_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let command return from device
						intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varPolledMode);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						varPolledMode = (varPolledMode & 0xff);
						intReturnCode = delayfor(l, 1, "Checking device...\r\n        ", MenuItemsItemId, MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
					}
					while (!(varPolledMode == 8) && loopcount1 < 15);
					
					// 15 counts as timeout, and the operator sees the failure message.
					if (loopcount1 == 15)
					{
						
						intReturnCode = get_acknowledgement(l, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						varCommErrors = 1;
						
					}
					else
					{
						
						intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block is set to auto mode.\r\n        ", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						
					}
					
				}
				else
				{
					intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block was already in auto mode.\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message );
			}
			catch (Exception ex)
			{
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message );
			}
			finally
			{
				l.TerminateMethod();
			}
			// exit 
			if (l.m_Aborting)
				throw new Exception("Method Aborted !!!");
			return ;
		}
		/// <summary>
		/// Lets the operator pick a reset or restart kind from a menu, asks for a Yes/No
		/// confirmation, and only on Yes writes the chosen mode to item 471 and sends it.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, 
			DeviceDriver.Types.eAttributeIdx attr, 
			global::Types.eOnOfflineIdx OnOffl)
		{
			CDDMethodContext l = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
				attr, OnOffl,
				"__RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART");
			
			try
			{
				byte varCommErrors = 0;
				int intReturnCode = 0;
				byte varRetryCounter = 0;
				short loopcount1 = 0;
				byte varBlockModeActual = 0;
				byte varIdx = 0;
				
				uint[] MenuItemsItemId = new uint[1];
				uint[] MenuItemsMemberId = new uint[1];
				uint[] MenuSizeItemId = new uint[1];
				uint[] MenuSizeMemberId = new uint[1];
				uint varSelectedMenuItem = 0;
				uint varSelectedMenuItemSize = 0;
				uint[] HelpStringItemId = new uint[2];
				uint[] HelpStringMemberId = new uint[2];
				uint varStringIsValued = 0;
				uint varHelpLength = 0;
				uint varHelpMaxLen = 0;
				byte varRestartMode = 0;
				MenuItemsItemId[0] = 0;
				MenuItemsMemberId[0] = 0;
				
				varBlockModeActual = 0;
				varRetryCounter = 0;
				// Mode 1 is the fallback, so the variable always holds a defined value even when
				// the menu choice is rejected.
				varRestartMode = 1;
				varCommErrors = 0;
				
				// Item 471 is both the menu target and the item the chosen mode is written to.
				// Member 0 addresses the item itself.
				MenuSizeItemId[0] = __ddc__item_id(471);
				MenuSizeMemberId[0] = 0;
				intReturnCode = select_from_menu(l, "\r\n        Select the kind of reset / restart:\r\n        ", MenuSizeItemId,
					MenuSizeMemberId, 0, "Run;Resource;Defaults;Processor;Factory;Order Configuration;Default Blocks;Abort wizard\r\n        ", ref varIdx);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				// Selections 1 to 5 keep their number as the restart mode, and 6 and 11 both map
				// to mode 6. Any other value, including the abort entry, sets varCommErrors, so
				// nothing is written.
				switch (varIdx)
				{
					//eAction
					case 1:
						
						varRestartMode = 1;
						break;
					case 2:
						
						varRestartMode = 2;
						break;
					case 3:
						
						varRestartMode = 3;
						break;
					case 4:
						
						varRestartMode = 4;
						break;
					case 5:
						
						varRestartMode = 5;
						break;
					case 6:
					case 11:
						
						varRestartMode = 6;
						break;
					default:
						
						varCommErrors = 1;
						varRestartMode = 1;
						break;
				}
				// The confirmation is asked only for an accepted selection. It reuses varIdx, so
				// the first selection is no longer available after this call.
				if (varCommErrors == 0)
				{
					intReturnCode = select_from_menu(l, "\r\n        You decided to do a restart of the device.\r\n        Depending on the kind of restart\r\n        you selected the configuration of the device will get lost.\r\n        Are you sure?\r\n        ", MenuSizeItemId,
						MenuSizeMemberId, 0, "Yes;No", ref varIdx);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let message return from operator interface
					switch (varIdx)
					{
						//eAction
						case 1:
							
							//eAction is yes -> do restart with eId 
							//set variable
							intReturnCode = put_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], varRestartMode);
							// A write failure aborts before send_value, so the device never
							// receives a partly applied request.
							if (intReturnCode != 0) //Buildin return error
								method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
							//send value
							intReturnCode = send_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
							if (intReturnCode != 0) //Buildin return error
								method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
							//Let command return from device
							break;
						// No, or any other answer, leaves the device untouched. The staged value
						// on item 471 is not changed.
						case 2:
							
							//eAction is no -> abort
							break;
					}
					
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + ex.Message );
			}
			catch (Exception ex)
			{
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + ex.Message );
			}
			finally
			{
				l.TerminateMethod();
			}
			// exit 
			if (l.m_Aborting)
				throw new Exception("Method Aborted !!!");
			return ;
		}
		/// <summary>
		/// Copies the simulation bit from the word in item 446 into item 437, then marks the change
		/// to be saved on exit.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, 
			DeviceDriver.Types.eAttributeIdx attr, 
			global::Types.eOnOfflineIdx OnOffl)
		{
			CDDMethodContext l = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
				attr, OnOffl,
				"__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR");
			
			try
			{
				uint tempvar = 0;
				get_unsigned_value(l, __ddc__item_id(446), 0, ref tempvar);
				// Keeps only bit 3. For example, 0x0C becomes 0x08 and 0x07 becomes 0, so item 437
				// always holds either 0 or 8.
				tempvar &= 0x8;
				// The return codes of these calls are not examined, so a failed read leaves
				// tempvar at 0 and writes 0.
				put_unsigned_value(l, __ddc__item_id(437), 0, tempvar);
				// Requests that the written value be kept when the method ends, rather than
				// discarded with the method's local edits.
				save_on_exit(l);
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + ex.Message );
			}
			catch (Exception ex)
			{
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + ex.Message );
			}
			finally
			{
				l.TerminateMethod();
			}
			// exit 
			if (l.m_Aborting)
				throw new Exception("Method Aborted !!!");
			return ;
		}
		/// <summary>
		/// Reads the write-lock value of item 489 from the device and aborts with a message unless
		/// it is exactly 1.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, 
			DeviceDriver.Types.eAttributeIdx attr, 
			global::Types.eOnOfflineIdx OnOffl)
		{
			CDDMethodContext l = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
				attr, OnOffl,
				"__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK");
			
			try
			{
				uint varItemId1 = 0;
				uint varWriteProtect = 0;
				
				// first read the value
				//-----------------
				
				varItemId1 = __ddc__item_id(489);
				// Refreshes the value from the device first, so the check does not rely on an
				// older cached copy.
				read_value(l, varItemId1, 0);
				get_unsigned_value(l, varItemId1, 0, ref varWriteProtect);
				// Only 1 passes. Zero and every other value are treated as an active hardware
				// lock.
				if (varWriteProtect != 1)
				{
					method_abort(l, "Hardwarelock is active. Parameters can't be written.");
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + ex.Message );
			}
			catch (Exception ex)
			{
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + ex.Message );
			}
			finally
			{
				l.TerminateMethod();
			}
			// exit 
			if (l.m_Aborting)
				throw new Exception("Method Aborted !!!");
			return ;
		}
		/// <summary>
		/// Out-of-service routine for the sensor transducer block. It follows the same steps as the
		/// resource block version, but uses item 199.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, 
			DeviceDriver.Types.eAttributeIdx attr, 
			global::Types.eOnOfflineIdx OnOffl)
		{
			CDDMethodContext l = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
				attr, OnOffl,
				"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS");
			
			try
			{
				byte varCommErrors = 0;
				int intReturnCode = 0;
				byte varRetryCounter = 0;
				short loopcount1 = 0;
				byte varBlockModeActual = 0;
				uint varIdx = 0;
				
				uint[] MenuItemsItemId = new uint[1];
				uint[] MenuItemsMemberId = new uint[1];
				uint[] MenuSizeItemId = new uint[1];
				uint[] MenuSizeMemberId = new uint[1];
				uint varSelectedMenuItem = 0;
				uint varSelectedMenuItemSize = 0;
				uint[] HelpStringItemId = new uint[2];
				uint[] HelpStringMemberId = new uint[2];
				uint varPolledMode = 0;
				uint varHelpLength = 0;
				uint varHelpMaxLen = 0;
				MenuItemsItemId[0] = 0;
				MenuItemsMemberId[0] = 0;
				
				varBlockModeActual = 0;
				varRetryCounter = 0;
				intReturnCode = get_acknowledgement(l, "Press NEXT to set this block to out of service (OOS) mode", MenuItemsItemId,
					MenuItemsMemberId, 0);
				intReturnCode = display_message(l, "\r\n        Reading actual mode....\r\n        ", MenuItemsItemId,
					MenuItemsMemberId, 0);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let command return from device
				
				MenuSizeItemId[0] = __ddc__item_id(199);
				MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varBlockModeActual);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				// Low-byte mask before comparing with 128.
				varBlockModeActual = (byte)(varBlockModeActual & 0xff);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let command return from device
				/*
				  Check actual mode -> If actual value is OOS, the method will be done.
				  if actual mode is other mode than OOS, try to set itto OOS.           
				  Break, if blockmode does not change from001 or to the correct mode.															
				*/
				
				if (varBlockModeActual != 128) 	{
					// we are not in OOS mode
					//Try to change it to OOS
					
					MenuSizeItemId[0] = __ddc__item_id(199);
					MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// The target must be staged before send_value transmits it.
					intReturnCode = put_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], 128);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					intReturnCode = display_message(l, "Sending OOS mode to device...\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let message return from operator interface
					//send value
					intReturnCode = send_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let command return from device
					loopcount1= 0;
					//wait until mode change or timeout
					do
					{
						// At most 15 polls, each followed by a one-unit delay.
						loopcount1 = (short)(loopcount1 + 1);
						MenuSizeItemId[0] = __ddc__item_id(199);
						MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						// The refresh from the device is needed, otherwise the loop keeps seeing
						// the cached mode.
						intReturnCode = read_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let command return from device
						intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varPolledMode);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						varPolledMode = (varPolledMode & 0xff);
						intReturnCode = delayfor(l, 1, "Checking device...\r\n        ", MenuItemsItemId, MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
					}
					while (!(varPolledMode == 128) && loopcount1 < 15);
					
					// Reaching 15 is reported to the operator as a failed change.
					if (loopcount1 == 15)
					{
						
						intReturnCode = get_acknowledgement(l, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						varCommErrors = 1;
						
					}
					else
					{
						
						intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block is set to out of service mode.\r\n        ", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						
					}
					
				}
				else
				{
					intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block was already in out of service mode.\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				// Clears the pending abort so the finally block runs and the abort surfaces as the
				// method's own exception.
				System.Threading.Thread.ResetAbort();
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message );
			}
			catch (Exception ex)
			{
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message );
			}
			finally
			{
				l.TerminateMethod();
			}
			// exit 
			if (l.m_Aborting)
				throw new Exception("Method Aborted !!!");
			return ;
		}
		/// <summary>
		/// Auto-mode routine for the sensor transducer block, item 199, with target value 8. The
		/// steps match the resource block auto routine.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, 
			DeviceDriver.Types.eAttributeIdx attr, 
			global::Types.eOnOfflineIdx OnOffl)
		{
			CDDMethodContext l = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
				attr, OnOffl,
				"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO");
			
			try
			{
				byte varCommErrors = 0;
				int intReturnCode = 0;
				byte varRetryCounter = 0;
				short loopcount1 = 0;
				byte varBlockModeActual = 0;
				uint varIdx = 0;
				
				uint[] MenuItemsItemId = new uint[1];
				uint[] MenuItemsMemberId = new uint[1];
				uint[] MenuSizeItemId = new uint[1];
				uint[] MenuSizeMemberId = new uint[1];
				uint varSelectedMenuItem = 0;
				uint varSelectedMenuItemSize = 0;
				uint[] HelpStringItemId = new uint[2];
				uint[] HelpStringMemberId = new uint[2];
				uint varPolledMode = 0;
				uint varHelpLength = 0;
				uint varHelpMaxLen = 0;
				MenuItemsItemId[0] = 0;
				MenuItemsMemberId[0] = 0;
				
				varBlockModeActual = 0;
				varRetryCounter = 0;
				intReturnCode = get_acknowledgement(l, "Press NEXT to set this block to auto mode", MenuItemsItemId,
					MenuItemsMemberId, 0);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let message return from operator interface
				intReturnCode = display_message(l, "\r\n        Reading actual mode....\r\n        ", MenuItemsItemId,
					MenuItemsMemberId, 0);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				
				MenuSizeItemId[0] = __ddc__item_id(199);
				MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varBlockModeActual);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				// Only the low byte is compared with 8.
				varBlockModeActual = (byte)(varBlockModeActual & 0xff);
				if (intReturnCode != 0) //Buildin return error
					method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
				//Let command return from device
				/*
				  Check actual mode -> If actual value is auto, the method will be done.
				  if actual mode is other mode than auto, try to set itto auto.           
				  Break, if blockmode does not change from to auto mode.															
				*/
				
				if (varBlockModeActual != 8) 	{
					// we are not in auto mode
					//Try to change it to auto
					
					MenuSizeItemId[0] = __ddc__item_id(199);
					MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// Stage 8 before sending, since send_value transmits the staged value.
					intReturnCode = put_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], 8);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					intReturnCode = display_message(l, "\r\n        Sending auto mode to device...\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let message return from operator interface
					//send value
					intReturnCode = send_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
					if (intReturnCode != 0) //Buildin return error
						method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
					//Let command return from device
					loopcount1= 0;
					//wait until mode change or timeout
					do
					{
						// Up to 15 delayed polls for the actual mode to become 8.
						loopcount1 = (short)(loopcount1 + 1);
						MenuSizeItemId[0] = __ddc__item_id(199);
						MenuSizeMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						intReturnCode = read_value(l, MenuSizeItemId[0], MenuSizeMemberId[0]);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let command return from device
						intReturnCode = get_unsigned_value(l, MenuSizeItemId[0], MenuSizeMemberId[0], ref varPolledMode);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						varPolledMode = (varPolledMode & 0xff);
						intReturnCode = delayfor(l, 1, "Checking device...\r\n        ", MenuItemsItemId, MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
					}
					while (!(varPolledMode == 8) && loopcount1 < 15);
					
					// 15 is treated as timeout, and varCommErrors is set after the operator
					// acknowledges.
					if (loopcount1 == 15)
					{
						
						intReturnCode = get_acknowledgement(l, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						varCommErrors = 1;
						
					}
					else
					{
						
						intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block is set to auto mode.\r\n        ", MenuItemsItemId,
							MenuItemsMemberId, 0);
						if (intReturnCode != 0) //Buildin return error
							method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        "); 
						//Let message return from operator interface
						
					}
					
				}
				else
				{
					intReturnCode = get_acknowledgement(l, "Completed:\r\n        Block was already in auto mode.\r\n        ", MenuItemsItemId,
						MenuItemsMemberId, 0);
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				// Resets the abort so the finally block still terminates the context before the
				// method throws.
				System.Threading.Thread.ResetAbort();
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message );
			}
			catch (Exception ex)
			{
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message );
			}
			finally
			{
				l.TerminateMethod();
			}
			// exit 
			if (l.m_Aborting)
				throw new Exception("Method Aborted !!!");
			return ;
		}
	}
}
