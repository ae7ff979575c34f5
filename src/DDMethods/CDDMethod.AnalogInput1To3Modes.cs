/*
 * Six static routines on the partial CDDMethod class each put one analog input block into one
 * mode. Blocks 1, 2 and 3 are addressed through item ids 252, 273 and 294, and the mode is 128 for
 * out of service or 8 for auto. Each routine builds its own CDDMethodContext, asks the user to
 * confirm, and reads the block's ACTUAL member. If that value differs from the wanted mode, it
 * writes the mode into TARGET, sends it, and polls ACTUAL up to 15 times with a delay between
 * reads. Every builtin returns an int code, and a nonzero code is passed to method_abort with a
 * fixed message. Exceptions are reported through me.DeviceInteraction.EmitError and marked on the
 * context, TerminateMethod runs in the finally, and a marked run ends by throwing a plain
 * Exception.
 */
using System;
using System.Threading;
using System.Xml.XPath;
using System.Xml.Schema;
using Types;
using DeviceDriver;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
	{
  /// <summary>
  /// Puts block 1 (item 252) into the OOS mode value 128. It returns normally on success, when the
  /// block is already OOS, and also when polling gives up after 15 rounds; it throws only after an
  /// exception was caught and cleanup has finished.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_1_METHOD1_method_set_to_oos_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
	{
    // The cast sits outside the try, so if me is not a CProducerConsumer the InvalidCastException
    // goes straight to the caller, with no context created and no TerminateMethod call.
    CProducerConsumer me2 = (CProducerConsumer) me;
    // The context binds this run to attr and OnOffl and carries the method name; every builtin
    // below takes it, and its m_Aborting flag decides whether the method throws at the end.
    CDDMethodContext dd_Context = new CDDMethodContext (me2, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS");
		try
		{
      // Holds the first ACTUAL read; it is a byte passed by ref, while the polling loop reads into
      // a uint temp instead.
      byte DD_UNSIGNED_S_byte_var_actual_mode = (byte) 0;
			int dd_rc = 0;
      byte DD_UNSIGNED_S_cancel = (byte) 0;
      // Polling round counter; it starts at 0, is raised at the top of each round, and is compared
      // with 15 both to stop the loop and to pick the result message.
      short DD_UNSIGNED_S_max_loop_count = (short) 0;
      byte DD_UNSIGNED_S_modes_addr = (byte) 0;
			// One-element arrays handed to every prompt, message and delay builtin; both are
			// zeroed before the first prompt.
			uint[] __ddc__sel_param_curr_value = new uint [1], __ddc__sel_param_var_value = new uint [1];
			// Each holds a single id and is reassigned before each device call, so every read or
			// write names the item and member it means.
			uint[] item_id = new uint [1], member_id = new uint [1];
      // The value written to TARGET and then expected back in ACTUAL.
      uint DD_UNSIGNED_S_OOS = (uint) 128;
			uint[] __DD_UNSIGNED_param__refresh_sel_req_resp_codes__ = new uint [2];
			uint[] __DD_UNSIGNED_param__sel_req_resp_codes__ = new uint [2];
			uint __DD_UNSIGNED__tmp_value = 0, __DD_UNSIGNED__tmp_value_5 = 0, __DD_UNSIGNED__tmp_value_6 = 0;
      __ddc__sel_param_curr_value [0] = 0;
      __ddc__sel_param_var_value [0] = 0;
      DD_UNSIGNED_S_modes_addr = (byte) 0;
      DD_UNSIGNED_S_cancel = (byte) 0;
      // Asks the user to confirm before anything is read from or written to the block.
      dd_rc = get_acknowledgement (dd_Context, "Press NEXT to set this block to out of service (OOS) mode", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      dd_rc = display_message (dd_Context, "\r\n        Reading actual mode....\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      // A nonzero code from the status message stops the method through method_abort before any
      // value is read.
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Item id 252 is the parameter block 1's methods work on; blocks 2 and 3 use 273 and 294 in
      // the same places.
      item_id [0] = __ddc__item_id (252);
      member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
      // Unlike the polling loop, no read_value call comes before this get, so it takes whatever
      // value get_unsigned_value reports at this point.
      dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref DD_UNSIGNED_S_byte_var_actual_mode);
      if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Keeps the low 8 bits, which for a byte is the whole value; for example 128 & 255 stays
      // 128.
      DD_UNSIGNED_S_byte_var_actual_mode = (byte) (DD_UNSIGNED_S_byte_var_actual_mode & (byte) 255);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Only a mode other than 128 leads to a write; for example ACTUAL 8 takes this branch,
        // while ACTUAL 128 goes to the "already" message with no device write.
        if (DD_UNSIGNED_S_byte_var_actual_mode != DD_UNSIGNED_S_OOS)
        {
        item_id [0] = __ddc__item_id (252);
        member_id [0] = __ddc__member_id (eUsedMemberIds.TARGET); // Target;
          // put_unsigned_value stages 128 in TARGET, and send_value below transmits it, so the put
          // must come first.
          dd_rc = put_unsigned_value (dd_Context, item_id [0], member_id [0], (uint) DD_UNSIGNED_S_OOS);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          dd_rc = display_message (dd_Context, "Sending OOS mode to device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // item_id and member_id still hold 252 and TARGET from the put, which is the member being
        // sent.
        dd_rc = send_value (dd_Context, item_id [0], member_id [0]);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Counter is reset just before the loop so each write gets a fresh budget of 15 rounds.
        DD_UNSIGNED_S_max_loop_count = (short) 0;
          do
          {
            // Raised first, so the first round runs with 1 and the fifteenth with 15.
            DD_UNSIGNED_S_max_loop_count = (short) (DD_UNSIGNED_S_max_loop_count + 1);
            // The ids are set back to ACTUAL because the write left them pointing at TARGET.
            item_id [0] = __ddc__item_id (252);
            member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
            // Each round calls read_value before get_unsigned_value, so a fresh read of ACTUAL is
            // taken every time rather than reusing the first one.
            dd_rc = read_value (dd_Context, item_id [0], member_id [0]);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref __DD_UNSIGNED__tmp_value_6);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Only the low 8 bits of the uint are compared with 128; for example 0x180 masks to
            // 0x80, which is 128.
            __DD_UNSIGNED__tmp_value_6 = (__DD_UNSIGNED__tmp_value_6 & (uint) 255);
            // Waits between polls through delayfor with 1 and a status text; a nonzero code aborts
            // like every other call in the loop.
            dd_rc = delayfor (dd_Context, (int) 1, "Checking device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          while (!( ((__DD_UNSIGNED__tmp_value_6) == ((uint) DD_UNSIGNED_S_OOS)) || ((DD_UNSIGNED_S_max_loop_count) == ((short) 15)) ));
          // The loop ends when ACTUAL reads 128 or the count reaches 15. If ACTUAL shows 128 on
          // round 3, the count is 3 and the success message follows. If it never matches, the
          // count reaches 15 and the error message follows.
          if (DD_UNSIGNED_S_max_loop_count == (short) 15)
        {
            dd_rc = get_acknowledgement (dd_Context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // The timeout is recorded only in this local; the method still returns normally,
            // because no exception is raised for this case.
            DD_UNSIGNED_S_cancel = (byte) 1;
          }
          else
          {
            // Reached when ACTUAL matched before the counter hit 15.
            dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        {
          // No put, send or polling happens on this path; the user is only told the block is
          // already out of service.
          dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        }
		}
    catch (ThreadAbortException e)
    {
      // Thread.ResetAbort cancels the pending ThreadAbortException, which .NET would otherwise
      // raise again at the end of this catch, so execution goes on through finally and the check
      // below.
      Thread.ResetAbort();
      // Setting the flag here is what makes the method throw after cleanup.
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
    }
		catch (Exception e)
		{
      // Every other exception is reported the same way and marked on the context, so it is not
      // lost silently.
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
    }
    finally
    {
      // Runs on every path through the try, whether it succeeded or threw, so the context is
      // always ended before the caller sees a result.
      dd_Context.TerminateMethod();
    }
    // The caller gets a generic Exception; the original message only appears in the EmitError text
    // sent above.
    if (dd_Context.m_Aborting)
      throw new Exception("Method Aborted !!!");
  }
  /// <summary>
  /// Puts block 1 (item 252) into the auto mode value 8, following the same order of steps as the
  /// OOS routine: confirm, read ACTUAL, write TARGET, send, poll, report.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_1_METHOD2_method_set_to_auto_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
	{
    CProducerConsumer me2 = (CProducerConsumer) me;
    // A separate context with its own method name, so errors and termination are tied to this auto
    // routine and not to the OOS one.
    CDDMethodContext dd_Context = new CDDMethodContext (me2, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO");
		try
		{
      byte DD_UNSIGNED_S_byte_var_actual_mode = (byte) 0;
			int dd_rc = 0;
      byte DD_UNSIGNED_S_cancel = (byte) 0;
      // Counts polling rounds toward the limit of 15.
      short DD_UNSIGNED_S_max_loop_count = (short) 0;
      byte DD_UNSIGNED_S_modes_addr = (byte) 0;
			uint[] __ddc__sel_param_curr_value = new uint [1], __ddc__sel_param_var_value = new uint [1];
			uint[] item_id = new uint [1], member_id = new uint [1];
      // Mode value 8 is written to TARGET and must show up in ACTUAL before the routine reports
      // success.
      uint DD_UNSIGNED_S_Auto_mode = (uint) 8;
			uint[] __DD_UNSIGNED_param__refresh_sel_req_resp_codes__ = new uint [2];
			uint[] __DD_UNSIGNED_param__sel_req_resp_codes__ = new uint [2];
			uint __DD_UNSIGNED__tmp_value_7 = 0, __DD_UNSIGNED__tmp_value_8 = 0, __DD_UNSIGNED__tmp_value_9 = 0;
      __ddc__sel_param_curr_value [0] = 0;
      __ddc__sel_param_var_value [0] = 0;
      DD_UNSIGNED_S_modes_addr = (byte) 0;
      DD_UNSIGNED_S_cancel = (byte) 0;
      dd_rc = get_acknowledgement (dd_Context, "Press NEXT to set this block to auto mode", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      // Here the confirmation's return code is checked, so a nonzero code aborts before any
      // message or read.
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      dd_rc = display_message (dd_Context, "\r\n        Reading actual mode....\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      item_id [0] = __ddc__item_id (252);
      member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
      // Takes ACTUAL into the byte once before deciding whether a write is needed.
      dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref DD_UNSIGNED_S_byte_var_actual_mode);
      if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      DD_UNSIGNED_S_byte_var_actual_mode = (byte) (DD_UNSIGNED_S_byte_var_actual_mode & (byte) 255);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // An ACTUAL of 8 skips straight to the "already in auto" message; any other value, for
        // example 128, leads to a write of 8.
        if (DD_UNSIGNED_S_byte_var_actual_mode != DD_UNSIGNED_S_Auto_mode)
        {
        item_id [0] = __ddc__item_id (252);
        member_id [0] = __ddc__member_id (eUsedMemberIds.TARGET); // Target;
          // Stages 8 in TARGET; it does not reach the block until send_value runs.
          dd_rc = put_unsigned_value (dd_Context, item_id [0], member_id [0], (uint) DD_UNSIGNED_S_Auto_mode);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          dd_rc = display_message (dd_Context, "\r\n        Sending auto mode to device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Transmits the staged TARGET value; the ids still name 252 and TARGET here.
        dd_rc = send_value (dd_Context, item_id [0], member_id [0]);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        DD_UNSIGNED_S_max_loop_count = (short) 0;
          do
          {
            // The count after this line is the number of rounds done so far, from 1 up to 15.
            DD_UNSIGNED_S_max_loop_count = (short) (DD_UNSIGNED_S_max_loop_count + 1);
            item_id [0] = __ddc__item_id (252);
            member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
            // A new read of ACTUAL in each round lets the loop see the mode change when it
            // happens.
            dd_rc = read_value (dd_Context, item_id [0], member_id [0]);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // The value goes into the uint temp that the loop condition tests against 8.
            dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref __DD_UNSIGNED__tmp_value_9);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            __DD_UNSIGNED__tmp_value_9 = (__DD_UNSIGNED__tmp_value_9 & (uint) 255);
            // The delay keeps the polls apart; its nonzero return code aborts the routine like the
            // others.
            dd_rc = delayfor (dd_Context, (int) 1, "Checking device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          while (!( ((__DD_UNSIGNED__tmp_value_9) == ((uint) DD_UNSIGNED_S_Auto_mode)) || ((DD_UNSIGNED_S_max_loop_count) == ((short) 15)) ));
          // The count alone decides failure: the error message is chosen when it equals 15 after
          // the loop.
          if (DD_UNSIGNED_S_max_loop_count == (short) 15)
        {
            dd_rc = get_acknowledgement (dd_Context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Marks the timeout locally; control then leaves the try and reaches TerminateMethod
            // with m_Aborting still false.
            DD_UNSIGNED_S_cancel = (byte) 1;
          }
          else
          {
            dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block is set to auto mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        {
          // Nothing was written on this path, because ACTUAL already equaled 8.
          dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block was already in auto mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        }
		}
    catch (ThreadAbortException e)
    {
      // Cancels the thread abort so the finally and the rethrow below still run in order.
      Thread.ResetAbort();
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
    }
		catch (Exception e)
		{
      // Any other exception is reported with this routine's name and marks the run as aborted.
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
    }
    finally
    {
      // Ends the context whether the routine succeeded, timed out or threw.
      dd_Context.TerminateMethod();
    }
    // Only a caught exception sets the flag; a timeout or a normal completion returns without
    // throwing.
    if (dd_Context.m_Aborting)
      throw new Exception("Method Aborted !!!");
  }
  /// <summary>
  /// Puts block 2, addressed by item id 273, into OOS (128) by the same sequence of confirm, read,
  /// write, send and poll.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_2_METHOD1_method_set_to_oos_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
	{
    CProducerConsumer me2 = (CProducerConsumer) me;
    // The method name in the context identifies block 2's OOS routine in every builtin call and in
    // the error text.
    CDDMethodContext dd_Context = new CDDMethodContext (me2, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS");
		try
		{
      byte DD_UNSIGNED_S_byte_var_actual_mode = (byte) 0;
			int dd_rc = 0;
      byte DD_UNSIGNED_S_cancel = (byte) 0;
      short DD_UNSIGNED_S_max_loop_count = (short) 0;
      byte DD_UNSIGNED_S_modes_addr = (byte) 0;
			uint[] __ddc__sel_param_curr_value = new uint [1], __ddc__sel_param_var_value = new uint [1];
			uint[] item_id = new uint [1], member_id = new uint [1];
      // OOS value for block 2, the same 128 that blocks 1 and 3 use.
      uint DD_UNSIGNED_S_OOS = (uint) 128;
			uint[] __DD_UNSIGNED_param__refresh_sel_req_resp_codes__ = new uint [2];
			uint[] __DD_UNSIGNED_param__sel_req_resp_codes__ = new uint [2];
			uint __DD_UNSIGNED__tmp_value_10 = 0, __DD_UNSIGNED__tmp_value_11 = 0, __DD_UNSIGNED__tmp_value_12 = 0;
      __ddc__sel_param_curr_value [0] = 0;
      __ddc__sel_param_var_value [0] = 0;
      DD_UNSIGNED_S_modes_addr = (byte) 0;
      DD_UNSIGNED_S_cancel = (byte) 0;
      dd_rc = get_acknowledgement (dd_Context, "Press NEXT to set this block to out of service (OOS) mode", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      // The status message comes straight after the prompt, and its nonzero code aborts before the
      // first read.
      dd_rc = display_message (dd_Context, "\r\n        Reading actual mode....\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Item id 273 replaces 252 in every item lookup of this routine; the member ids stay the
      // same.
      item_id [0] = __ddc__item_id (273);
      member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
      dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref DD_UNSIGNED_S_byte_var_actual_mode);
      if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      DD_UNSIGNED_S_byte_var_actual_mode = (byte) (DD_UNSIGNED_S_byte_var_actual_mode & (byte) 255);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // A block already at 128 gets no write and only the "already" message.
        if (DD_UNSIGNED_S_byte_var_actual_mode != DD_UNSIGNED_S_OOS)
        {
        item_id [0] = __ddc__item_id (273);
        member_id [0] = __ddc__member_id (eUsedMemberIds.TARGET); // Target;
          // Writes 128 into block 2's TARGET member, ready for send_value.
          dd_rc = put_unsigned_value (dd_Context, item_id [0], member_id [0], (uint) DD_UNSIGNED_S_OOS);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          dd_rc = display_message (dd_Context, "Sending OOS mode to device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Sends the TARGET member staged just above.
        dd_rc = send_value (dd_Context, item_id [0], member_id [0]);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        DD_UNSIGNED_S_max_loop_count = (short) 0;
          do
          {
            // Round counter goes 1, 2, … up to at most 15.
            DD_UNSIGNED_S_max_loop_count = (short) (DD_UNSIGNED_S_max_loop_count + 1);
            // The ids are pointed back at ACTUAL, since they were left on TARGET by the write and
            // send.
            item_id [0] = __ddc__item_id (273);
            member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
            // A fresh read in each round, so a later mode change can be seen.
            dd_rc = read_value (dd_Context, item_id [0], member_id [0]);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref __DD_UNSIGNED__tmp_value_12);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            __DD_UNSIGNED__tmp_value_12 = (__DD_UNSIGNED__tmp_value_12 & (uint) 255);
            // Pause between rounds; without it the 15 rounds would run back to back.
            dd_rc = delayfor (dd_Context, (int) 1, "Checking device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          while (!( ((__DD_UNSIGNED__tmp_value_12) == ((uint) DD_UNSIGNED_S_OOS)) || ((DD_UNSIGNED_S_max_loop_count) == ((short) 15)) ));
          // A count of 15 means no match was seen before the limit, so the error text is shown.
          if (DD_UNSIGNED_S_max_loop_count == (short) 15)
        {
            dd_rc = get_acknowledgement (dd_Context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Marks the timeout in a local only; no exception follows from it.
            DD_UNSIGNED_S_cancel = (byte) 1;
          }
          else
          {
            dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        {
          // ACTUAL was already 128, so nothing was sent to the block.
          dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        }
		}
    catch (ThreadAbortException e)
    {
      // Stops the runtime from raising the abort again so the rest of the method still runs.
      Thread.ResetAbort();
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
    }
		catch (Exception e)
		{
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
    }
    finally
    {
      // Cleanup of the context happens before any rethrow.
      dd_Context.TerminateMethod();
    }
    // Turns a caught failure into a generic Exception for the caller.
    if (dd_Context.m_Aborting)
      throw new Exception("Method Aborted !!!");
  }
  /// <summary>
  /// Puts block 2 (item 273) into auto mode 8, checking ACTUAL first and polling after the write.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_2_METHOD2_method_set_to_auto_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
	{
    CProducerConsumer me2 = (CProducerConsumer) me;
    // The context is named for block 2's auto routine and is passed to every builtin below.
    CDDMethodContext dd_Context = new CDDMethodContext (me2, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO");
		try
		{
      byte DD_UNSIGNED_S_byte_var_actual_mode = (byte) 0;
			int dd_rc = 0;
      byte DD_UNSIGNED_S_cancel = (byte) 0;
      short DD_UNSIGNED_S_max_loop_count = (short) 0;
      byte DD_UNSIGNED_S_modes_addr = (byte) 0;
			uint[] __ddc__sel_param_curr_value = new uint [1], __ddc__sel_param_var_value = new uint [1];
			uint[] item_id = new uint [1], member_id = new uint [1];
      // Target and expected mode value for auto.
      uint DD_UNSIGNED_S_Auto_mode = (uint) 8;
			uint[] __DD_UNSIGNED_param__refresh_sel_req_resp_codes__ = new uint [2];
			uint[] __DD_UNSIGNED_param__sel_req_resp_codes__ = new uint [2];
			uint __DD_UNSIGNED__tmp_value_13 = 0, __DD_UNSIGNED__tmp_value_14 = 0, __DD_UNSIGNED__tmp_value_15 = 0;
      __ddc__sel_param_curr_value [0] = 0;
      __ddc__sel_param_var_value [0] = 0;
      DD_UNSIGNED_S_modes_addr = (byte) 0;
      DD_UNSIGNED_S_cancel = (byte) 0;
      dd_rc = get_acknowledgement (dd_Context, "Press NEXT to set this block to auto mode", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      // A nonzero code from the confirmation prompt stops the routine here.
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      dd_rc = display_message (dd_Context, "\r\n        Reading actual mode....\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      item_id [0] = __ddc__item_id (273);
      member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
      // The first read decides whether a write is needed at all.
      dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref DD_UNSIGNED_S_byte_var_actual_mode);
      if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      DD_UNSIGNED_S_byte_var_actual_mode = (byte) (DD_UNSIGNED_S_byte_var_actual_mode & (byte) 255);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // ACTUAL 8 goes to "already in auto"; any other value causes a write of 8 to TARGET.
        if (DD_UNSIGNED_S_byte_var_actual_mode != DD_UNSIGNED_S_Auto_mode)
        {
        item_id [0] = __ddc__item_id (273);
        member_id [0] = __ddc__member_id (eUsedMemberIds.TARGET); // Target;
          // Stages 8 in TARGET of item 273.
          dd_rc = put_unsigned_value (dd_Context, item_id [0], member_id [0], (uint) DD_UNSIGNED_S_Auto_mode);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          dd_rc = display_message (dd_Context, "\r\n        Sending auto mode to device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Transmits the staged value; the polling loop below then waits for ACTUAL to follow.
        dd_rc = send_value (dd_Context, item_id [0], member_id [0]);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        DD_UNSIGNED_S_max_loop_count = (short) 0;
          do
          {
            // The counter is raised before the read, so the limit check sees the number of rounds
            // done.
            DD_UNSIGNED_S_max_loop_count = (short) (DD_UNSIGNED_S_max_loop_count + 1);
            item_id [0] = __ddc__item_id (273);
            member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
            // Refreshes ACTUAL before its value is taken into the temp.
            dd_rc = read_value (dd_Context, item_id [0], member_id [0]);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref __DD_UNSIGNED__tmp_value_15);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Masks to the low 8 bits before the loop compares with 8.
            __DD_UNSIGNED__tmp_value_15 = (__DD_UNSIGNED__tmp_value_15 & (uint) 255);
            dd_rc = delayfor (dd_Context, (int) 1, "Checking device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          while (!( ((__DD_UNSIGNED__tmp_value_15) == ((uint) DD_UNSIGNED_S_Auto_mode)) || ((DD_UNSIGNED_S_max_loop_count) == ((short) 15)) ));
          // Picks the error message when all 15 rounds ran without a match, otherwise the success
          // message.
          if (DD_UNSIGNED_S_max_loop_count == (short) 15)
        {
            dd_rc = get_acknowledgement (dd_Context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // The timeout is recorded locally; the method still returns without throwing.
            DD_UNSIGNED_S_cancel = (byte) 1;
          }
          else
          {
            dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block is set to auto mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        {
          // No device write happened on this path.
          dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block was already in auto mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        }
		}
    catch (ThreadAbortException e)
    {
      // Cancels the abort so the context is still ended and the method rethrows a plain Exception.
      Thread.ResetAbort();
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
    }
		catch (Exception e)
		{
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
    }
    finally
    {
      // Always ends the context, on success or failure.
      dd_Context.TerminateMethod();
    }
    // Only a caught exception makes the method throw here.
    if (dd_Context.m_Aborting)
      throw new Exception("Method Aborted !!!");
  }
  /// <summary>
  /// Puts block 3, addressed by item id 294, into OOS (128) by the same read, write, send and poll
  /// sequence.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_3_METHOD1_method_set_to_oos_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
	{
    CProducerConsumer me2 = (CProducerConsumer) me;
    // The context name ties builtin calls and error text to block 3's OOS routine.
    CDDMethodContext dd_Context = new CDDMethodContext (me2, attr, OnOffl, "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS");
		try
		{
      byte DD_UNSIGNED_S_byte_var_actual_mode = (byte) 0;
			int dd_rc = 0;
      byte DD_UNSIGNED_S_cancel = (byte) 0;
      short DD_UNSIGNED_S_max_loop_count = (short) 0;
      byte DD_UNSIGNED_S_modes_addr = (byte) 0;
			uint[] __ddc__sel_param_curr_value = new uint [1], __ddc__sel_param_var_value = new uint [1];
			uint[] item_id = new uint [1], member_id = new uint [1];
      // The mode value written and then expected back in ACTUAL.
      uint DD_UNSIGNED_S_OOS = (uint) 128;
			uint[] __DD_UNSIGNED_param__refresh_sel_req_resp_codes__ = new uint [2];
			uint[] __DD_UNSIGNED_param__sel_req_resp_codes__ = new uint [2];
			uint __DD_UNSIGNED__tmp_value_16 = 0, __DD_UNSIGNED__tmp_value_17 = 0, __DD_UNSIGNED__tmp_value_18 = 0;
      __ddc__sel_param_curr_value [0] = 0;
      __ddc__sel_param_var_value [0] = 0;
      DD_UNSIGNED_S_modes_addr = (byte) 0;
      DD_UNSIGNED_S_cancel = (byte) 0;
      // Asks the user to confirm before any access to item 294.
      dd_rc = get_acknowledgement (dd_Context, "Press NEXT to set this block to out of service (OOS) mode", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      dd_rc = display_message (dd_Context, "\r\n        Reading actual mode....\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      // Item id 294 is used for every item lookup in this routine.
      item_id [0] = __ddc__item_id (294);
      member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
      dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref DD_UNSIGNED_S_byte_var_actual_mode);
      if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      DD_UNSIGNED_S_byte_var_actual_mode = (byte) (DD_UNSIGNED_S_byte_var_actual_mode & (byte) 255);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // If ACTUAL is already 128, nothing is written and only the "already" message follows.
        if (DD_UNSIGNED_S_byte_var_actual_mode != DD_UNSIGNED_S_OOS)
        {
        item_id [0] = __ddc__item_id (294);
        member_id [0] = __ddc__member_id (eUsedMemberIds.TARGET); // Target;
          // Stages 128 in TARGET; send_value below transmits it.
          dd_rc = put_unsigned_value (dd_Context, item_id [0], member_id [0], (uint) DD_UNSIGNED_S_OOS);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          dd_rc = display_message (dd_Context, "Sending OOS mode to device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Sends the TARGET value of item 294.
        dd_rc = send_value (dd_Context, item_id [0], member_id [0]);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        DD_UNSIGNED_S_max_loop_count = (short) 0;
          do
          {
            // Round count from 1 up to 15.
            DD_UNSIGNED_S_max_loop_count = (short) (DD_UNSIGNED_S_max_loop_count + 1);
            item_id [0] = __ddc__item_id (294);
            member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
            // A new read of ACTUAL in each round before its value is taken.
            dd_rc = read_value (dd_Context, item_id [0], member_id [0]);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref __DD_UNSIGNED__tmp_value_18);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            __DD_UNSIGNED__tmp_value_18 = (__DD_UNSIGNED__tmp_value_18 & (uint) 255);
            // Delay between rounds; a nonzero code aborts the routine.
            dd_rc = delayfor (dd_Context, (int) 1, "Checking device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          while (!( ((__DD_UNSIGNED__tmp_value_18) == ((uint) DD_UNSIGNED_S_OOS)) || ((DD_UNSIGNED_S_max_loop_count) == ((short) 15)) ));
          // A count of 15 selects the error text; a match in rounds 1 to 14 selects success.
          if (DD_UNSIGNED_S_max_loop_count == (short) 15)
        {
            dd_rc = get_acknowledgement (dd_Context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Timeout noted locally; the method returns normally afterwards.
            DD_UNSIGNED_S_cancel = (byte) 1;
          }
          else
          {
            dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        {
          // The block was already OOS, so no write happened.
          dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        }
		}
    catch (ThreadAbortException e)
    {
      // Lets execution continue past the catch so cleanup and the rethrow still happen.
      Thread.ResetAbort();
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
    }
		catch (Exception e)
		{
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
    }
    finally
    {
      // Ends the context on every path.
      dd_Context.TerminateMethod();
    }
    // Rethrows only when an exception was caught.
    if (dd_Context.m_Aborting)
      throw new Exception("Method Aborted !!!");
  }
  /// <summary>
  /// Puts block 3 (item 294) into auto mode 8, reading ACTUAL, writing TARGET only when needed, and
  /// polling until it matches or 15 rounds pass.
  /// </summary>
  internal static void DDMethod_attrIdx___analog_input_block_3_METHOD2_method_set_to_auto_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
	{
    CProducerConsumer me2 = (CProducerConsumer) me;
    // The context is named for block 3's auto routine.
    CDDMethodContext dd_Context = new CDDMethodContext (me2, attr, OnOffl, "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO");
		try
		{
      byte DD_UNSIGNED_S_byte_var_actual_mode = (byte) 0;
			int dd_rc = 0;
      byte DD_UNSIGNED_S_cancel = (byte) 0;
      short DD_UNSIGNED_S_max_loop_count = (short) 0;
      byte DD_UNSIGNED_S_modes_addr = (byte) 0;
			uint[] __ddc__sel_param_curr_value = new uint [1], __ddc__sel_param_var_value = new uint [1];
			uint[] item_id = new uint [1], member_id = new uint [1];
      // Auto mode value, written to TARGET and awaited in ACTUAL.
      uint DD_UNSIGNED_S_Auto_mode = (uint) 8;
			uint[] __DD_UNSIGNED_param__refresh_sel_req_resp_codes__ = new uint [2];
			uint[] __DD_UNSIGNED_param__sel_req_resp_codes__ = new uint [2];
			uint __DD_UNSIGNED__tmp_value_19 = 0, __DD_UNSIGNED__tmp_value_20 = 0, __DD_UNSIGNED__tmp_value_21 = 0;
      __ddc__sel_param_curr_value [0] = 0;
      __ddc__sel_param_var_value [0] = 0;
      DD_UNSIGNED_S_modes_addr = (byte) 0;
      DD_UNSIGNED_S_cancel = (byte) 0;
      dd_rc = get_acknowledgement (dd_Context, "Press NEXT to set this block to auto mode", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      // The confirmation's code is checked, so a nonzero result aborts before any read.
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      dd_rc = display_message (dd_Context, "\r\n        Reading actual mode....\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      item_id [0] = __ddc__item_id (294);
      member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
      // A single read of ACTUAL picks between the write path and the "already" path.
      dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref DD_UNSIGNED_S_byte_var_actual_mode);
      if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
      DD_UNSIGNED_S_byte_var_actual_mode = (byte) (DD_UNSIGNED_S_byte_var_actual_mode & (byte) 255);
      if (0 != dd_rc) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // For example, ACTUAL 128 leads to writing 8, while ACTUAL 8 gives the "already in auto"
        // message.
        if (DD_UNSIGNED_S_byte_var_actual_mode != DD_UNSIGNED_S_Auto_mode)
        {
        item_id [0] = __ddc__item_id (294);
        member_id [0] = __ddc__member_id (eUsedMemberIds.TARGET); // Target;
          // Stages 8 in TARGET of item 294 before it is sent.
          dd_rc = put_unsigned_value (dd_Context, item_id [0], member_id [0], (uint) DD_UNSIGNED_S_Auto_mode);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          dd_rc = display_message (dd_Context, "\r\n        Sending auto mode to device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Transmits the staged TARGET value.
        dd_rc = send_value (dd_Context, item_id [0], member_id [0]);
        if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        DD_UNSIGNED_S_max_loop_count = (short) 0;
          do
          {
            // Rounds are counted from 1; the loop stops at 15 at the latest.
            DD_UNSIGNED_S_max_loop_count = (short) (DD_UNSIGNED_S_max_loop_count + 1);
            item_id [0] = __ddc__item_id (294);
            member_id [0] = __ddc__member_id (eUsedMemberIds.ACTUAL); // Actual;
            // Reads ACTUAL again in each round so a change made by the block can be seen.
            dd_rc = read_value (dd_Context, item_id [0], member_id [0]);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            dd_rc = get_unsigned_value (dd_Context, item_id [0], member_id [0], ref __DD_UNSIGNED__tmp_value_21);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Keeps the low 8 bits for the comparison with 8.
            __DD_UNSIGNED__tmp_value_21 = (__DD_UNSIGNED__tmp_value_21 & (uint) 255);
            dd_rc = delayfor (dd_Context, (int) 1, "Checking device...\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          while (!( ((__DD_UNSIGNED__tmp_value_21) == ((uint) DD_UNSIGNED_S_Auto_mode)) || ((DD_UNSIGNED_S_max_loop_count) == ((short) 15)) ));
          // The error message is shown when the counter reached 15; otherwise the mode matched
          // earlier.
          if (DD_UNSIGNED_S_max_loop_count == (short) 15)
        {
            dd_rc = get_acknowledgement (dd_Context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Records the timeout only locally; the method ends without an exception.
            DD_UNSIGNED_S_cancel = (byte) 1;
          }
          else
          {
            dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block is set to auto mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
            if (dd_rc != 0) method_abort (dd_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        {
          // Nothing was written, because ACTUAL already showed 8.
          dd_rc = get_acknowledgement (dd_Context, "Completed:\r\n        Block was already in auto mode.\r\n        ", __ddc__sel_param_curr_value, __ddc__sel_param_var_value, 0);
        }
		}
    catch (ThreadAbortException e)
    {
      // Cancels the thread abort so finally and the rethrow below still run.
      Thread.ResetAbort();
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
    }
		catch (Exception e)
		{
      dd_Context.m_Aborting = true;
      me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
    }
    finally
    {
      // Ends the context before any exception leaves the method.
      dd_Context.TerminateMethod();
    }
    // Gives the caller a generic Exception only when one was caught above.
    if (dd_Context.m_Aborting)
      throw new Exception("Method Aborted !!!");
  }

  }
}
