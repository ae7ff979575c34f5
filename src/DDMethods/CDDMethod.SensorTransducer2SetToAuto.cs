/*
 * Runs an interactive device method that brings a block's mode to the value 8, which its prompts
 * call auto mode. After a user acknowledgement it reads the ACTUAL member of the item that
 * __ddc__item_id(208) yields. If that value is not 8, it stores 8 in TARGET, sends it, and polls
 * ACTUAL up to 15 times with a delay between reads, then tells the user whether the change took
 * effect. On the main path, each nonzero return code from a builtin leads to method_abort with the
 * same write-lock hint. All builtins share one CDDMethodContext, which is closed in the finally
 * block; an exception marks that context as aborting and ends in a new exception after cleanup.
 */
using System;
using Types;
using INT = System.Int32;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;

namespace DeviceDriver.DDMethods
{
  /// <summary>
  /// DD Methods Interface
  /// <remarks>This class will provided all Methods from the the DD-File</remarks>
  /// </summary>
  public partial class CDDMethod
  {

#region DD_Method_SENSOR_TRANSDUCER_2_0_METHOD2_method_set_to_auto(...)
       /// <summary>
       /// Receives the attribute computation object, which must be a CProducerConsumer, plus the
       /// attribute and online/offline indexes that go into the method context.
       /// </summary>
       internal  static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
       {
            // The cast runs before the try block, so if me is not a CProducerConsumer the
            // InvalidCastException leaves the method without reaching the handlers or
            // TerminateMethod.
            CProducerConsumer    CWp   = (CProducerConsumer)me/*  me as CWorkProcessBuildIn      */; 
            // The context carries the caller's attribute and online/offline selectors together
            // with the method name, and is passed to every builtin call below.
            CDDMethodContext     Ctx   = new CDDMethodContext(CWp, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO");
            try {
                        byte   value_actual_1         =0;
                        int    returncode_2           =0;
                        byte   fstat_3                =0;
                        Int16  fstat_counter_4        =0;
                        byte   Loop_ends_5            =0;
                        UInt32 returncode_6           =0;
            // 9.2    Local Variable Declarations
                        uint[] ids_7                  =new uint[1];
                        uint[] indices_8              =new uint[1];
                        uint[] prompt_9               =new uint[1];
                        uint[] help_10                =new uint[1];
                        UInt32 item_id_11             =0;
                        UInt32 member_id_12           =0;
            // 9.3    Local Variable Definitions
                        uint[] item_id_array_13       =new uint[2];
                        uint[] subindex_array_14      =new uint[2];
                        UInt32 value_unsigned_15      =0;
                        UInt32 fstat_counter_16       =0;
                        UInt32 delay_17               =0;
                        // The single zero entries in ids_7 and indices_8 are passed with every
                        // prompt, always with 0 as the last argument.
                        ids_7[0                      ]=0x0;
                        indices_8[0                  ]=0x0;
          // 10    Algorithm
          // Perform auto mode conditional
                fstat_3 = 0;
                Loop_ends_5 = 0;
                returncode_2 = get_acknowledgement(Ctx, "Press NEXT to set this block to auto mode", ids_7, indices_8, 0);
                if (returncode_2 != 0){
                        method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                returncode_2 = display_message(Ctx, "\r\n        Reading actual mode....\r\n        ", ids_7, indices_8, 0);
                if (returncode_2 != 0){
                        method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                item_id_11 = __ddc__item_id(208);
                member_id_12 = __ddc__member_id(eUsedMemberIds.ACTUAL); /* ACTUAL */ 
                // This first check calls get_unsigned_value without a preceding read_value, unlike
                // each pass of the polling loop below.
                returncode_2 = get_unsigned_value(Ctx, item_id_11, member_id_12, ref value_actual_1);
                if (returncode_2 != 0){
                        method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                value_actual_1 = (byte)(((ushort)(value_actual_1))& 255);
                if (returncode_2 != 0){
                        method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Only a value other than 8 leads to a write; otherwise the else branch just
                // reports that the block was already in auto mode.
                if (value_actual_1  != 0x8){
                /* Actual mode is not equal to auto */
                item_id_11 = __ddc__item_id(208);
                member_id_12 = __ddc__member_id(eUsedMemberIds.TARGET); /* TARGET */ 
                // Writes 8 into TARGET of the same item; send_value is called afterwards with the
                // same item and member ids, with a progress message shown in between.
                returncode_2 = put_unsigned_value(Ctx, item_id_11, (uint)member_id_12, 8);
                if (returncode_2 != 0){
                        method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                returncode_2 = display_message(Ctx, "\r\n        Sending auto mode to device...\r\n        ", ids_7, indices_8, 0);
                if (returncode_2 != 0){
                        method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                returncode_2 = send_value(Ctx, item_id_11, (uint)member_id_12);
                if (returncode_2 != 0){
                        method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // The counter restarts at zero before polling; the loop runs at least once and
                // ends when the masked ACTUAL equals 8 or after the 15th pass, so it reads at most
                // 15 times.
                fstat_counter_4 = 0;
                do {
                	fstat_counter_4++;
                        item_id_11 = __ddc__item_id(208);
                        member_id_12 = __ddc__member_id(eUsedMemberIds.ACTUAL); /* ACTUAL */ 
                        returncode_2 = read_value(Ctx, item_id_11, member_id_12);
                        if (returncode_2 != 0){
                        	method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        returncode_2 = get_unsigned_value(Ctx, item_id_11, member_id_12, ref value_unsigned_15);
                        if (returncode_2 != 0){
                        	method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Only the low 8 bits are compared, so a read of 0x108 counts as 8 and
                        // ends the loop.
                        value_unsigned_15 = value_unsigned_15 & 255;
                        // Each pass waits through delayfor with a status text before the loop
                        // condition is tested again.
                        returncode_2 = delayfor(Ctx, 1, "Checking device...\r\n        ", ids_7, indices_8, 0);
                        if (returncode_2 != 0){
                                method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		} while( value_unsigned_15 != 0x8  &&  fstat_counter_4 < 15 );
                // A count of 15 selects the failure message and sets fstat_3; for example, a block
                // reaching 8 on the third read leaves the count at 3 and takes the completed
                // branch.
                if (fstat_counter_4 == 15 ){
                        returncode_2 = get_acknowledgement(Ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", ids_7, indices_8, 0);
                        if (returncode_2 != 0){
                                method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        fstat_3 = 1;
                }
                else {
                        returncode_2 = get_acknowledgement(Ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", ids_7, indices_8, 0);
                        if (returncode_2 != 0){
                                method_abort(Ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        }
                        }
                        else{
        // On this path nothing is written to the device.
        returncode_2 = get_acknowledgement(Ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", ids_7, indices_8, 0);
    }
} 
            catch (System.Threading.ThreadAbortException ex)     {  
                  // ResetAbort cancels the pending thread abort, so execution continues through
                  // finally and the final throw instead of the abort being raised again at the end
                  // of the catch.
                  System.Threading.Thread.ResetAbort();
                  Ctx.m_Aborting = true;
                  me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  "+ex.Message);
            }
            catch (System.Exception ex)
            {
                  // Any other exception is handled the same way: the context is flagged and the
                  // message is reported with the method name.
                  Ctx.m_Aborting = true;
                  me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  "+ex.Message);
            }
            finally {
                  // TerminateMethod runs on every path out of the try, including normal
                  // completion.
                  Ctx.TerminateMethod();
            }
            // The flag set in either handler turns the caught failure into a new exception for the
            // caller, raised only after TerminateMethod has run; the original message reaches the
            // user through EmitError, not through this exception.
            if (Ctx.m_Aborting)  throw new System.Exception("Method Aborted !!!");
       }
       #endregion
	}
}
