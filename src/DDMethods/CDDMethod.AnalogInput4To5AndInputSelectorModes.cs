/*
 * Six device methods each bring one block's mode to a fixed value: prompt the user, read the
 * ACTUAL member of one item, and if it differs, write the value to TARGET, send it, and poll
 * ACTUAL until it matches or 15 passes run out. The methods differ only in the item id (315, 336
 * or 357), the value (128 for the three OOS methods, 8 for the three auto methods) and the context
 * name. Each builds a CDDMethodContext from the caller's arguments and passes it to every prompt,
 * read, write and delay helper. Each calls TerminateMethod in a finally block. Any exception
 * raised inside the try, including a thread abort, is reported through
 * me.DeviceInteraction.EmitError and then reaches the caller as a new plain Exception, thrown only
 * after the context has been terminated.
 */
using System;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods {
 public partial class CDDMethod {
  #region __ANALOG_INPUT_BLOCK_4_METHOD1_METHOD_SET_TO_OOS   CIL-Method Definition

  /// <summary>
  /// Drives item 315 to 128, the value this method writes as the out-of-service target. It prompts,
  /// reads ACTUAL once, and skips all writing when the value already equals 128. Otherwise it sets
  /// TARGET, sends it and polls ACTUAL. The argument must also be a CProducerConsumer: the cast and
  /// the context constructor sit outside the try, so an exception from either reaches the caller
  /// without EmitError or TerminateMethod.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_4_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   CProducerConsumer producerConsumer = (CProducerConsumer) me;
   // The name string given to the context is the same text repeated in both EmitError messages
   // below, so the three must be kept in step when copying this method.
   CDDMethodContext Ctxt    = new CDDMethodContext(producerConsumer, attr, OnOffl, "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS");

   try {
    // All working variables are declared inside the try, so the catch and finally blocks depend
    // only on me and Ctxt.
    Byte Value        = new Byte();
    int  ddRetCode    = new int();
    Byte ErrorOccured = new Byte();
    Int16 PassCounter = new Int16();
    Byte PressCounter = new Byte();
    
    UInt32 i                = new UInt32();
    // ddMask and Selection are one-element arrays that every prompt, message and delay call in
    // this method receives. They are zeroed just below, before the first prompt uses them.
    UInt32[] ddMask         = new UInt32[1];
    UInt32[] Selection      = new UInt32[1];
    UInt32[] Item           = new UInt32[1];
    UInt32[] Member         = new UInt32[1];
    UInt32 count            = new UInt32();
    UInt32 Type             = new UInt32();
    UInt32[] Indices        = new UInt32[2];
    UInt32[] CbStatements   = new UInt32[2];
    UInt32 ActualMode       = new UInt32();
    UInt32 Bit              = new UInt32();

    ddMask[0] = 0x00000000;
    Selection[0] = 0x00000000;
    PressCounter = 0;
    ErrorOccured = 0;

    // Ask to continue
    ddRetCode    = get_acknowledgement(Ctxt,"Press NEXT to set this block to out of service (OOS) mode", ddMask, Selection, 0 );

    //Start OOS
    ddRetCode    = display_message(Ctxt,"\r\n        Reading actual mode....\r\n        ",ddMask,Selection, 0 );
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Item[0] and Member[0] are reassigned before each device access because Member[0] is switched
    // between ACTUAL and TARGET during the method.
    Item[0]      = __ddc__item_id(315);
    Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
    // This first read fills the Byte Value with no read_value call before it, unlike each pass of
    // the poll loop below.
    ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref Value);
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Value is already a Byte, so this mask leaves it unchanged. It only keeps the pattern used
    // for ActualMode below.
    Value        = (Byte) (Value & 0xFF); /* Recast into original var type */

    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

    // 128 is the same constant written to TARGET and awaited in the loop. A reading equal to it
    // skips the write, the send and the poll, and goes straight to the "already" message.
    if (Value != 128)
    {
     // From here Member[0] names TARGET. The loop must set it back to ACTUAL before reading, which
     // is why each pass assigns both array slots again.
     Item[0]      = __ddc__item_id(315);
     Member[0]    = __ddc__member_id(eUsedMemberIds.TARGET);
     // TARGET is set to 128 first. send_value two steps later uses the same Item[0] and Member[0]
     // pair, so these assignments must not change in between.
     ddRetCode    = put_unsigned_value(Ctxt,Item[0],Member[0], 128);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     ddRetCode    = display_message( Ctxt, "Sending OOS mode to device...\r\n        ", ddMask, Selection, 0);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     ddRetCode    = send_value(Ctxt,Item[0],Member[0]);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // PassCounter restarts at 0 and is raised at the top of each pass. The first pass therefore
     // counts 1, and the loop runs at most 15 passes.
     PassCounter = 0;
     do
     {
      // The cast is needed because Int16 plus an int literal yields an int in C#.
      PassCounter = (Int16)(PassCounter + 1);
      Item[0]      = __ddc__item_id(315);
      Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
      // read_value is called on every pass before get_unsigned_value, so each comparison follows a
      // new read request for ACTUAL.
      ddRetCode    = read_value(Ctxt,Item[0],Member[0]);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref ActualMode);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // ActualMode is a UInt32. The Byte cast keeps the low 8 bits only, so 0x0180 becomes 0x80 (128)
      // and counts as a match.
      ActualMode   = (Byte) (ActualMode & 0xFF); /* Recast into original var type */

      // The delay comes after the read, so it also runs on the pass where ActualMode already matches. 15
      // passes therefore mean 15 reads and 15 delays.
      ddRetCode    = delayfor(Ctxt, 1, "Checking device...\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
     while (!(( ( (ActualMode == 128))) || PassCounter >= 15));

     // A count of 15 is taken as the timeout branch. Any lower count means the loop left because
     // ActualMode equalled 128.
     if (PassCounter == 15)
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // The timeout branch throws nothing by itself. If the acknowledgement returns 0, the method
      // leaves the try normally and only the message tells the user that the routine failed.
      ErrorOccured = 1;
     }
     else
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block is set to out of service mode.\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
    }
    else
    {
     // With ACTUAL already at 128, TARGET is neither written nor sent. This acknowledgement is the
     // last call before the method leaves the try.
     ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block was already in out of service mode.\r\n        ", ddMask,Selection,0);
    }
   }
   catch (ThreadAbortException Exp1) 
   {
    // ResetAbort cancels the pending abort so the thread can continue past this catch. Without it
    // the runtime would raise the abort again at the end of the block, and the flag check below
    // would never run.
    Thread.ResetAbort();
    // m_Aborting is the only signal the check after finally reads. Both catch blocks set it before
    // reporting.
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + Exp1.Message );
   }
   catch (Exception Exp2) 
   {
    // ThreadAbortException derives from Exception, so it must be caught in the earlier clause to
    // get ResetAbort. Every other exception lands here and takes the same route without it.
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + Exp2.Message );
   }
   finally {
    // TerminateMethod runs on success, on timeout and on any caught exception, and always before
    // the exception below is thrown.
    Ctxt.TerminateMethod();
   }

   // The caller sees a new Exception with a fixed message. The original exception text reaches the
   // user only through the EmitError call in the catch.
   if (Ctxt.m_Aborting)
    throw new Exception("Method Aborted !!!");
  }

  #endregion __ANALOG_INPUT_BLOCK_4_METHOD1_METHOD_SET_TO_OOS

  #region __ANALOG_INPUT_BLOCK_4_METHOD2_METHOD_SET_TO_AUTO   CIL-Method Definition

  /// <summary>
  /// Same flow as the block 4 OOS method on the same item 315, but it waits for 8 instead of 128.
  /// Unlike the OOS variant, the return code of the opening prompt is tested at once.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_4_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   CProducerConsumer producerConsumer = (CProducerConsumer) me;
   CDDMethodContext Ctxt    = new CDDMethodContext(producerConsumer, attr, OnOffl, "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO");

   try {
    Byte Value        = new Byte();
    int  ddRetCode    = new int();
    Byte ErrorOccured = new Byte();
    Int16 PassCounter = new Int16();
    Byte PressCounter = new Byte();
    
    UInt32 i                = new UInt32();
    UInt32[] ddMask         = new UInt32[1];
    UInt32[] Selection      = new UInt32[1];
    UInt32[] Item           = new UInt32[1];
    UInt32[] Member         = new UInt32[1];
    UInt32 count            = new UInt32();
    UInt32 Type             = new UInt32();
    UInt32[] Indices        = new UInt32[2];
    UInt32[] CbStatements   = new UInt32[2];
    UInt32 ActualMode       = new UInt32();
    UInt32 Bit              = new UInt32();

    ddMask[0] = 0x00000000;
    Selection[0] = 0x00000000;
    PressCounter = 0;
    ErrorOccured = 0;

    // Ask to continue
    ddRetCode    = get_acknowledgement(Ctxt,"Press NEXT to set this block to auto mode", ddMask, Selection, 0 );
    // A nonzero return from the opening prompt goes to method_abort before the device is read.
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

    //Start Auto
    ddRetCode    = display_message(Ctxt,"\r\n        Reading actual mode....\r\n        ",ddMask,Selection, 0 );
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Item 315 is shared with the OOS method above, so the two methods switch the same item
    // between 128 and 8.
    Item[0]      = __ddc__item_id(315);
    Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
    // The single read goes into the Byte Value. The low-byte mask on the next line therefore
    // leaves it unchanged.
    ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref Value);
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    Value        = (Byte) (Value & 0xFF); /* Recast into original var type */

    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // 8 is both the value written to TARGET and the value the loop waits for. A first reading of 8
    // skips directly to the "already in auto mode" acknowledgement.
    if (Value != 8)
    {
     Item[0]      = __ddc__item_id(315);
     Member[0]    = __ddc__member_id(eUsedMemberIds.TARGET);
     // Member[0] holds TARGET from here until the loop resets it to ACTUAL.
     ddRetCode    = put_unsigned_value(Ctxt,Item[0],Member[0], 8);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // Write Value into device
     ddRetCode    = display_message( Ctxt, "\r\n        Sending auto mode to device...\r\n        ", ddMask, Selection, 0);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     // send_value uses the Item[0] and Member[0] set just above. The display_message in between
     // does not touch them.
     ddRetCode    = send_value(Ctxt,Item[0],Member[0]);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // Example: if ACTUAL reads 5, 5 and then 8, passes 1 to 3 each do one read and one delay. The
     // loop leaves with PassCounter 3, and the completed branch runs.
     PassCounter = 0;
     do
     {
      PassCounter = (Int16)(PassCounter + 1);
      Item[0]      = __ddc__item_id(315);
      Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
      ddRetCode    = read_value(Ctxt,Item[0],Member[0]);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref ActualMode);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Only the low byte of the 32-bit reading is compared. A reading of 0x0108 therefore counts
      // as 8.
      ActualMode   = (Byte) (ActualMode & 0xFF); /* Recast into original var type */

      // The delay follows the read on every pass, including the pass on which the mode already
      // matches.
      ddRetCode    = delayfor(Ctxt, 1, "Checking device...\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
     while (!(( ( (ActualMode == 8))) || PassCounter >= 15));

     // A count of 15 takes the timeout branch. Lower counts mean ActualMode reached 8.
     if (PassCounter == 15)
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // On this branch the method still returns without an exception unless a call above raised
      // one. The flag set here changes no later step.
      ErrorOccured = 1;
     }
     else
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block is set to auto mode.\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
    }
    else
    {
     // Reached only when the first reading is already 8. No TARGET write or send happens.
     ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block was already in auto mode.\r\n        ", ddMask, Selection, 0 );
    }
   }
   catch (ThreadAbortException Exp1) 
   {
    // Cancels the abort so that the flag, the report, TerminateMethod and the final throw can all
    // run in order.
    Thread.ResetAbort();
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + Exp1.Message );
   }
   catch (Exception Exp2) 
   {
    // Catches every exception other than a thread abort, for example one raised from a helper call
    // or from method_abort.
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + Exp2.Message );
   }
   finally {
    // Runs before the throw below, so the context is always terminated by the time the caller sees
    // the failure.
    Ctxt.TerminateMethod();
   }

   // m_Aborting is set only in the two catch blocks, so a timeout on its own does not make this
   // method throw.
   if (Ctxt.m_Aborting)
    throw new Exception("Method Aborted !!!");
  }

  #endregion __ANALOG_INPUT_BLOCK_4_METHOD2_METHOD_SET_TO_AUTO

  #region __ANALOG_INPUT_BLOCK_5_METHOD1_METHOD_SET_TO_OOS   CIL-Method Definition

  /// <summary>
  /// Same steps as the block 4 OOS method, but on item 336. The context and error messages carry
  /// the block 5 name.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_5_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   CProducerConsumer producerConsumer = (CProducerConsumer) me;
   // The context name and the EmitError strings below name block 5 and must match the item 336
   // used throughout.
   CDDMethodContext Ctxt    = new CDDMethodContext(producerConsumer, attr, OnOffl, "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS");

   try {
    Byte Value        = new Byte();
    int  ddRetCode    = new int();
    Byte ErrorOccured = new Byte();
    Int16 PassCounter = new Int16();
    Byte PressCounter = new Byte();
    
    UInt32 i                = new UInt32();
    UInt32[] ddMask         = new UInt32[1];
    UInt32[] Selection      = new UInt32[1];
    UInt32[] Item           = new UInt32[1];
    UInt32[] Member         = new UInt32[1];
    UInt32 count            = new UInt32();
    UInt32 Type             = new UInt32();
    UInt32[] Indices        = new UInt32[2];
    UInt32[] CbStatements   = new UInt32[2];
    UInt32 ActualMode       = new UInt32();
    UInt32 Bit              = new UInt32();

    // Both helper arrays start at zero and are not changed later in the method.
    ddMask[0] = 0x00000000;
    Selection[0] = 0x00000000;
    PressCounter = 0;
    ErrorOccured = 0;

    // Ask to continue
    ddRetCode    = get_acknowledgement(Ctxt,"Press NEXT to set this block to out of service (OOS) mode", ddMask, Selection, 0 );

    //Start OOS
    ddRetCode    = display_message(Ctxt,"\r\n        Reading actual mode....\r\n        ",ddMask,Selection, 0 );
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Item 336 is used for the first read, the TARGET write and every poll, and each use sets
    // Item[0] again.
    Item[0]      = __ddc__item_id(336);
    Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
    ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref Value);
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // The Byte mask keeps the value as read, since a Byte never exceeds 0xFF.
    Value        = (Byte) (Value & 0xFF); /* Recast into original var type */

    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

    // A first reading of 128 ends the method with the "already" message and no device write.
    if (Value != 128)
    {
     Item[0]      = __ddc__item_id(336);
     Member[0]    = __ddc__member_id(eUsedMemberIds.TARGET);
     // 128 goes into TARGET before the send. The poll below then watches ACTUAL, not TARGET, for
     // the change.
     ddRetCode    = put_unsigned_value(Ctxt,Item[0],Member[0], 128);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     ddRetCode    = display_message( Ctxt, "Sending OOS mode to device...\r\n        ", ddMask, Selection, 0);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     ddRetCode    = send_value(Ctxt,Item[0],Member[0]);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // If ACTUAL never reads 128, the loop ends after pass 15 with PassCounter at 15, and the
     // error acknowledgement runs.
     PassCounter = 0;
     do
     {
      PassCounter = (Int16)(PassCounter + 1);
      Item[0]      = __ddc__item_id(336);
      Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
      // The read request comes first on each pass, and the value is fetched into ActualMode on the
      // next call.
      ddRetCode    = read_value(Ctxt,Item[0],Member[0]);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref ActualMode);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // ActualMode keeps only its low 8 bits here, so the loop test compares a value between 0 and
      // 255.
      ActualMode   = (Byte) (ActualMode & 0xFF); /* Recast into original var type */

      ddRetCode    = delayfor(Ctxt, 1, "Checking device...\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
     while (!(( ( (ActualMode == 128))) || PassCounter >= 15));

     // 15 matches the limit in the loop condition. Changing one without the other would mix up
     // which branch reports success.
     if (PassCounter == 15)
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Only the timeout branch sets this. The success and "already" paths leave it at 0.
      ErrorOccured = 1;
     }
     else
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block is set to out of service mode.\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
    }
    else
    {
     // With the item already at 128, this acknowledgement alone runs before the try ends.
     ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block was already in out of service mode.\r\n        ", ddMask,Selection,0);
    }
   }
   catch (ThreadAbortException Exp1) 
   {
    // ResetAbort lets the code after this catch run instead of the abort propagating out of the
    // method.
    Thread.ResetAbort();
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + Exp1.Message );
   }
   catch (Exception Exp2) 
   {
    // Other exceptions are flagged and reported the same way, without ResetAbort.
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + Exp2.Message );
   }
   finally {
    // Ends the context whether the try finished, timed out or failed.
    Ctxt.TerminateMethod();
   }

   // The failure reaches the caller as a new Exception carrying a fixed message and no inner
   // exception.
   if (Ctxt.m_Aborting)
    throw new Exception("Method Aborted !!!");
  }

  #endregion __ANALOG_INPUT_BLOCK_5_METHOD1_METHOD_SET_TO_OOS

  #region __ANALOG_INPUT_BLOCK_5_METHOD2_METHOD_SET_TO_AUTO   CIL-Method Definition

  /// <summary>
  /// Same steps as the block 4 auto method, but on item 336, waiting for ACTUAL to read 8.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_5_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   CProducerConsumer producerConsumer = (CProducerConsumer) me;
   CDDMethodContext Ctxt    = new CDDMethodContext(producerConsumer, attr, OnOffl, "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO");

   try {
    Byte Value        = new Byte();
    int  ddRetCode    = new int();
    Byte ErrorOccured = new Byte();
    Int16 PassCounter = new Int16();
    Byte PressCounter = new Byte();
    
    UInt32 i                = new UInt32();
    UInt32[] ddMask         = new UInt32[1];
    UInt32[] Selection      = new UInt32[1];
    UInt32[] Item           = new UInt32[1];
    UInt32[] Member         = new UInt32[1];
    UInt32 count            = new UInt32();
    UInt32 Type             = new UInt32();
    UInt32[] Indices        = new UInt32[2];
    UInt32[] CbStatements   = new UInt32[2];
    UInt32 ActualMode       = new UInt32();
    UInt32 Bit              = new UInt32();

    ddMask[0] = 0x00000000;
    Selection[0] = 0x00000000;
    PressCounter = 0;
    ErrorOccured = 0;

    // Ask to continue
    ddRetCode    = get_acknowledgement(Ctxt,"Press NEXT to set this block to auto mode", ddMask, Selection, 0 );
    // The opening prompt's return is tested here, as in the other auto methods, before any device
    // read.
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

    //Start Auto
    ddRetCode    = display_message(Ctxt,"\r\n        Reading actual mode....\r\n        ",ddMask,Selection, 0 );
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Item 336 is the same item the block 5 OOS method switches to 128.
    Item[0]      = __ddc__item_id(336);
    Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
    ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref Value);
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    Value        = (Byte) (Value & 0xFF); /* Recast into original var type */

    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Any first reading other than 8, including 128, leads to the write, the send and the poll.
    if (Value != 8)
    {
     Item[0]      = __ddc__item_id(336);
     Member[0]    = __ddc__member_id(eUsedMemberIds.TARGET);
     // Sets TARGET to 8, and the send two steps later takes this pair of item and member.
     ddRetCode    = put_unsigned_value(Ctxt,Item[0],Member[0], 8);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // Write Value into device
     ddRetCode    = display_message( Ctxt, "\r\n        Sending auto mode to device...\r\n        ", ddMask, Selection, 0);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     ddRetCode    = send_value(Ctxt,Item[0],Member[0]);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // PassCounter counts passes from 1 up. With a match on the first read, the loop still does
     // one delay and leaves with PassCounter 1.
     PassCounter = 0;
     do
     {
      PassCounter = (Int16)(PassCounter + 1);
      Item[0]      = __ddc__item_id(336);
      Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
      ddRetCode    = read_value(Ctxt,Item[0],Member[0]);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref ActualMode);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Readings that differ from 8 only above the low byte still end the loop, because only the
      // low 8 bits are kept.
      ActualMode   = (Byte) (ActualMode & 0xFF); /* Recast into original var type */

      ddRetCode    = delayfor(Ctxt, 1, "Checking device...\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
     while (!(( ( (ActualMode == 8))) || PassCounter >= 15));

     // PassCounter is 15 only when the pass limit ended the loop. Lower values come from a
     // matching reading.
     if (PassCounter == 15)
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ErrorOccured = 1;
     }
     else
     {
      // A nonzero return from this final acknowledgement goes to method_abort like the other
      // checked calls.
      ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block is set to auto mode.\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
    }
    else
    {
     // Ends the method without a write when the first reading already equals 8.
     ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block was already in auto mode.\r\n        ", ddMask, Selection, 0 );
    }
   }
   catch (ThreadAbortException Exp1) 
   {
    // Cancels the thread abort so the method can flag it, report it and rethrow it as an ordinary
    // exception.
    Thread.ResetAbort();
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + Exp1.Message );
   }
   catch (Exception Exp2) 
   {
    // Flags and reports any other exception before the finally block runs.
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + Exp2.Message );
   }
   finally {
    // Terminates the block 5 auto context on every path that reaches the try.
    Ctxt.TerminateMethod();
   }

   // Converts the flag into the exception the caller sees, after termination.
   if (Ctxt.m_Aborting)
    throw new Exception("Method Aborted !!!");
  }

  #endregion __ANALOG_INPUT_BLOCK_5_METHOD2_METHOD_SET_TO_AUTO

  #region __INPUT_SELECTOR_0_METHOD1_METHOD_SET_TO_OOS   CIL-Method Definition

  /// <summary>
  /// Same OOS flow on item 357, with the context and messages naming the input selector block
  /// instead of an analog input block.
  /// </summary>
  internal static void DDMethod_attrIdx___input_selector_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   CProducerConsumer producerConsumer = (CProducerConsumer) me;
   // This name must match the two EmitError strings below for the input selector OOS method.
   CDDMethodContext Ctxt    = new CDDMethodContext(producerConsumer, attr, OnOffl, "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS");

   try {
    Byte Value        = new Byte();
    int  ddRetCode    = new int();
    Byte ErrorOccured = new Byte();
    Int16 PassCounter = new Int16();
    Byte PressCounter = new Byte();
    
    UInt32 i                = new UInt32();
    UInt32[] ddMask         = new UInt32[1];
    UInt32[] Selection      = new UInt32[1];
    UInt32[] Item           = new UInt32[1];
    UInt32[] Member         = new UInt32[1];
    UInt32 count            = new UInt32();
    UInt32 Type             = new UInt32();
    UInt32[] Indices        = new UInt32[2];
    UInt32[] CbStatements   = new UInt32[2];
    UInt32 ActualMode       = new UInt32();
    UInt32 Bit              = new UInt32();

    ddMask[0] = 0x00000000;
    Selection[0] = 0x00000000;
    PressCounter = 0;
    ErrorOccured = 0;

    // Ask to continue
    ddRetCode    = get_acknowledgement(Ctxt,"Press NEXT to set this block to out of service (OOS) mode", ddMask, Selection, 0 );

    //Start OOS
    ddRetCode    = display_message(Ctxt,"\r\n        Reading actual mode....\r\n        ",ddMask,Selection, 0 );
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Item 357 is used for every read and write in this method and in the selector auto method
    // below.
    Item[0]      = __ddc__item_id(357);
    Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
    // This single read has no read_value before it, and its result decides whether anything is
    // sent at all.
    ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref Value);
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    Value        = (Byte) (Value & 0xFF); /* Recast into original var type */

    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

    // 128 is compared here, written to TARGET and awaited in the loop. All three uses must change
    // together.
    if (Value != 128)
    {
     Item[0]      = __ddc__item_id(357);
     Member[0]    = __ddc__member_id(eUsedMemberIds.TARGET);
     // TARGET receives 128, and send_value follows once the progress message has been shown.
     ddRetCode    = put_unsigned_value(Ctxt,Item[0],Member[0], 128);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     ddRetCode    = display_message( Ctxt, "Sending OOS mode to device...\r\n        ", ddMask, Selection, 0);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     ddRetCode    = send_value(Ctxt,Item[0],Member[0]);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // The loop runs between 1 and 15 passes, each doing one read request, one value fetch and one
     // delay.
     PassCounter = 0;
     do
     {
      PassCounter = (Int16)(PassCounter + 1);
      Item[0]      = __ddc__item_id(357);
      Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
      // Each pass requests a new read before fetching, unlike the single read before the write.
      ddRetCode    = read_value(Ctxt,Item[0],Member[0]);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref ActualMode);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // The comparison below sees only the low byte of the 32-bit reading.
      ActualMode   = (Byte) (ActualMode & 0xFF); /* Recast into original var type */

      ddRetCode    = delayfor(Ctxt, 1, "Checking device...\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
     while (!(( ( (ActualMode == 128))) || PassCounter >= 15));

     // Chooses between the error and the completed acknowledgement from the pass count alone.
     if (PassCounter == 15)
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // The flag is local and affects no later step of this method.
      ErrorOccured = 1;
     }
     else
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block is set to out of service mode.\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
    }
    else
    {
     // Reached only when the selector's first reading was already 128.
     ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block was already in out of service mode.\r\n        ", ddMask,Selection,0);
    }
   }
   catch (ThreadAbortException Exp1) 
   {
    // Without ResetAbort the abort would be raised again at the end of this catch, skipping the
    // flag check after finally.
    Thread.ResetAbort();
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " + Exp1.Message );
   }
   catch (Exception Exp2) 
   {
    // Same handling for any non-abort exception: flag, report, terminate, rethrow.
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " + Exp2.Message );
   }
   finally {
    // The finally block runs TerminateMethod whether the method succeeded, timed out or caught an
    // exception.
    Ctxt.TerminateMethod();
   }

   // The caller receives a fixed-message Exception and does not see the original exception type.
   if (Ctxt.m_Aborting)
    throw new Exception("Method Aborted !!!");
  }

  #endregion __INPUT_SELECTOR_0_METHOD1_METHOD_SET_TO_OOS

  #region __INPUT_SELECTOR_0_METHOD2_METHOD_SET_TO_AUTO   CIL-Method Definition

  /// <summary>
  /// Same auto flow on item 357: prompt, test the prompt's return, read ACTUAL, and write, send and
  /// poll for 8 when it differs.
  /// </summary>
  internal static void DDMethod_attrIdx___input_selector_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   CProducerConsumer producerConsumer = (CProducerConsumer) me;
   CDDMethodContext Ctxt    = new CDDMethodContext(producerConsumer, attr, OnOffl, "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO");

   try {
    Byte Value        = new Byte();
    int  ddRetCode    = new int();
    Byte ErrorOccured = new Byte();
    Int16 PassCounter = new Int16();
    Byte PressCounter = new Byte();
    
    UInt32 i                = new UInt32();
    UInt32[] ddMask         = new UInt32[1];
    UInt32[] Selection      = new UInt32[1];
    UInt32[] Item           = new UInt32[1];
    UInt32[] Member         = new UInt32[1];
    UInt32 count            = new UInt32();
    UInt32 Type             = new UInt32();
    UInt32[] Indices        = new UInt32[2];
    UInt32[] CbStatements   = new UInt32[2];
    UInt32 ActualMode       = new UInt32();
    UInt32 Bit              = new UInt32();

    ddMask[0] = 0x00000000;
    Selection[0] = 0x00000000;
    PressCounter = 0;
    ErrorOccured = 0;

    // Ask to continue
    ddRetCode    = get_acknowledgement(Ctxt,"Press NEXT to set this block to auto mode", ddMask, Selection, 0 );
    // The auto methods stop here on a failed prompt, before the "Reading actual mode" message.
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

    //Start Auto
    ddRetCode    = display_message(Ctxt,"\r\n        Reading actual mode....\r\n        ",ddMask,Selection, 0 );
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // Item 357 is the item the selector OOS method switches to 128.
    Item[0]      = __ddc__item_id(357);
    Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
    ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref Value);
    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    Value        = (Byte) (Value & 0xFF); /* Recast into original var type */

    if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // A first reading of 8 skips the write and the loop and goes to the "already in auto mode"
    // acknowledgement.
    if (Value != 8)
    {
     Item[0]      = __ddc__item_id(357);
     Member[0]    = __ddc__member_id(eUsedMemberIds.TARGET);
     // TARGET takes 8, and the same Item[0] and Member[0] pair is then passed to send_value.
     ddRetCode    = put_unsigned_value(Ctxt,Item[0],Member[0], 8);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // Write Value into device
     ddRetCode    = display_message( Ctxt, "\r\n        Sending auto mode to device...\r\n        ", ddMask, Selection, 0);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     ddRetCode    = send_value(Ctxt,Item[0],Member[0]);
     if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

     // Example: a match on the second pass leaves the loop with PassCounter 2 after two reads and
     // two delays, and the completed message follows.
     PassCounter = 0;
     do
     {
      PassCounter = (Int16)(PassCounter + 1);
      Item[0]      = __ddc__item_id(357);
      Member[0]    = __ddc__member_id(eUsedMemberIds.ACTUAL);
      ddRetCode    = read_value(Ctxt,Item[0],Member[0]);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ddRetCode    = get_unsigned_value(Ctxt,Item[0],Member[0], ref ActualMode);
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Low-byte mask as in the other loops, so 0x0208 also reads as 8.
      ActualMode   = (Byte) (ActualMode & 0xFF); /* Recast into original var type */

      // One delay per pass keeps polling spaced out, including on the final matching pass.
      ddRetCode    = delayfor(Ctxt, 1, "Checking device...\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
     while (!(( ( (ActualMode == 8))) || PassCounter >= 15));

     // A count of 15 means the pass limit stopped the loop without a matching reading.
     if (PassCounter == 15)
     {
      ddRetCode    = get_acknowledgement(Ctxt,  "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
      ErrorOccured = 1;
     }
     else
     {
      // Success acknowledgement. A nonzero return from it goes to method_abort.
      ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block is set to auto mode.\r\n        ", ddMask, Selection, 0 );
      if (ddRetCode != 0)  method_abort(Ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     }
    }
    else
    {
     // No write is made to an item that already reads 8.
     ddRetCode    = get_acknowledgement(Ctxt,  "Completed:\r\n        Block was already in auto mode.\r\n        ", ddMask, Selection, 0 );
    }
   }
   catch (ThreadAbortException Exp1) 
   {
    // Turns the thread abort into the same flagged, reported and rethrown failure as any other
    // exception.
    Thread.ResetAbort();
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + Exp1.Message );
   }
   catch (Exception Exp2) 
   {
    // Any other exception is reported with the selector auto name before the context is
    // terminated.
    Ctxt.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + Exp2.Message );
   }
   finally {
    // Context termination happens here, before the rethrow check below.
    Ctxt.TerminateMethod();
   }

   // Only the catch blocks set m_Aborting, so success and timeout both return without throwing.
   if (Ctxt.m_Aborting)
    throw new Exception("Method Aborted !!!");
  }

  #endregion __INPUT_SELECTOR_0_METHOD2_METHOD_SET_TO_AUTO
 }
}
