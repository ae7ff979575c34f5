/*
 * Runs an interactive device routine that restores the factory trim, as its prompts say, by
 * writing 103 to item 721. It wraps that write in a mode change: the block is first taken to
 * out-of-service mode (0x80 in the TARGET member of item 208) and may afterwards be returned to
 * auto mode (0x08). Every builtin returns a status code, and any nonzero code is passed to
 * method_abort with the same message. The abort flag carries a user's No or a polling timeout
 * forward. The oos flag decides whether the auto-mode prompt appears at the end.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
//***************************************************************************
// DT_FE_Sensor20_METHOD_5
// DDMethods.cs 
// 
//   Date of generation 20071106 - 09:53:40
// 
//***************************************************************************



public partial class CDDMethod
{

/// <summary>
/// me must be a CProducerConsumer. The cast below sits before the try block, so an
/// InvalidCastException from it reaches the caller without EmitError or TerminateMethod. attr and
/// OnOffl are only passed into the context.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
 CProducerConsumer CT = (CProducerConsumer) me;
 // The context carries the producer, attribute, online/offline index and the routine's name into
 // every builtin call below. Its m_Aborting flag decides the final throw.
 CDDMethodContext c = new CDDMethodContext (CT, attr, OnOffl,"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
 try
		{
	byte modeOrChoice=0;
	int RC = 0;
	byte abort=0;
	short trys=0;
	byte oos=0;
	// dl1 and dl2 are one-element arrays passed unchanged to every message, menu and delay
	// builtin, and both hold 0 throughout.
	uint[] dl1 = new uint[1];
	uint[] dl2 = new uint[1];
	// idw9 holds the item id and idx9 the member id for the next value access. Both are reloaded
	// before every access because the same pair of slots serves the ACTUAL and TARGET members and
	// item 721.
	uint[] idw9 = new uint[1];
	uint[] idx9 = new uint[1];
	uint To = 0;
	uint L = 0;
	uint[] dl2w24 = new uint[2];
	uint[] dl2x24 = new uint[2];
	uint actualmode=0;
	uint targetVariable=0;
	uint newmode=0;
	
	dl1[0] = 0;
	dl2[0] = 0;
	oos=0;
	abort=0;
	idw9[0] = __ddc__item_id (208);
	idx9[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);
	// modeOrChoice is a byte, so the 0xff mask does not change its value. A mode of 0x80 in ACTUAL skips
	// the out-of-service prompt, and oos stays 0.
	RC = get_unsigned_value (c, idw9[0], idx9[0], ref modeOrChoice);
	if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	modeOrChoice &= 0xff;
	if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	if (modeOrChoice != 0x80)
	{
		// select_from_menu writes the chosen entry into modeOrChoice, counting from 1: "Yes" gives 1 and
		// "No" gives 2. Any other value falls to default, which leaves abort at 0, so the routine
		// goes on.
		RC = select_from_menu (c, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", dl1, dl2, 0, "Yes;No", ref modeOrChoice);
		if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		switch (modeOrChoice)
		{
		case 1:
			{
				RC = display_message (c, "\r\n        Reading actual mode....\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				idw9[0] = __ddc__item_id (208);
				idx9[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);
				// The mode is read again after the prompt. A block that already shows 0x80 here is
				// reported as already out of service and is not written.
				RC = get_unsigned_value (c, idw9[0], idx9[0], ref modeOrChoice);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				modeOrChoice &= 0xff;
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				if (modeOrChoice != 0x80)
				{
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.TARGET);
	// Stages 0x80 in TARGET. send_value then sends that member, and the loop below checks whether
	// ACTUAL follows.
	RC = put_unsigned_value (c, idw9[0], idx9[0], 0x80);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = display_message (c, "Sending OOS mode to device...\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = send_value (c, idw9[0], idx9[0]);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					trys = 0;
					// Each pass calls read_value before get_unsigned_value, then delayfor with 1,
					// for at most 15 passes. For example, if ACTUAL reads 0x80 on the third pass,
					// the loop ends with trys at 3 and the completed message is shown. If it never
					// does, trys reaches 15 and abort is set.
					do {
						trys++;
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);
	RC = read_value (c, idw9[0], idx9[0]);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = get_unsigned_value (c, idw9[0], idx9[0], ref actualmode);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// Only the low byte of ACTUAL is compared, so a read of 0x180 would count as 0x80.
	actualmode &= 0xff;
	RC = delayfor (c, 1, "Checking device...\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					} while ((actualmode != 0x80) && (trys < 15));
					if (trys == 15) {
						RC = get_acknowledgement (c, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						abort=1;
					}
					else {
						RC = get_acknowledgement (c, "Completed:\r\n        Block is set to out of service mode.\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else {
	RC = get_acknowledgement (c, "Completed:\r\n        Block was already in out of service mode.\r\n        ", dl1, dl2, 0);
				}
				// oos is set however the Yes branch ends, including a timeout, so the auto-mode
				// prompt is offered later in either outcome branch. It stays 0 when ACTUAL was
				// 0x80 at the start or the user did not answer Yes.
				oos = 1;
			} break;
		case 2:
			{
				abort=1;
			} break;
		default:
			break;
		}
	}
	// This confirmation runs only when no earlier step set abort. Choosing No here also leads to
	// the discard branch below.
	if (abort==0) {
		RC = select_from_menu (c, "This method will restore the factory trim settings.\r\n        ", dl1, dl2, 0, "Yes;No", ref modeOrChoice);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		switch (modeOrChoice)
		{
		case 1:
			break;
		case 2:
			{
				abort=1;
			} break;
		default:
			break;
		}
	}
	if (abort==0) {
					// Only this branch writes item 721. The value goes to member 0 and is sent by
					// send_all_values, followed by delayfor with 10 before the mode prompt.
					idw9[0] = __ddc__item_id (721);
				idx9[0] = 0;
				RC = put_unsigned_value (c, idw9[0], idx9[0], 103);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				RC = send_all_values (c);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");					
				RC = delayfor (c, 10, "\r\n        Restoring factory trim. Wait...\r\n        \r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
				// Offered only when oos is set. A No here sets abort, which selects the message
				// about errors below even though the trim command was already sent.
				if (oos != 0) {
				RC = select_from_menu (c, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dl1, dl2, 0, "Yes;No", ref modeOrChoice);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch (modeOrChoice)
					{
					case 1:
						{
						RC = display_message (c, "\r\n        Reading actual mode....\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);
	RC = get_unsigned_value (c, idw9[0], idx9[0], ref modeOrChoice);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	modeOrChoice &= 0xff;
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Uses the same write, send and poll sequence as for out-of-service mode, but with
				// 0x08 and the same 15-pass limit.
				if (modeOrChoice != 0x08) {
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.TARGET);
	RC = put_unsigned_value (c, idw9[0], idx9[0], 8);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = display_message (c, "\r\n        Sending auto mode to device...\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = send_value (c, idw9[0], idx9[0]);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					trys = 0;
					do {
						trys++;
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);
	RC = read_value (c, idw9[0], idx9[0]);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = get_unsigned_value (c, idw9[0], idx9[0], ref actualmode);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	actualmode &= 0xff;
	RC = delayfor (c, 1, "Checking device...\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					} while ((actualmode != 0x08) && (trys < 15));
					if (trys == 15) {
						RC = get_acknowledgement (c, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						abort = 1;
					}
					else {
						RC = get_acknowledgement (c, "Completed:\r\n        Block is set to auto mode.\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else {
	RC = get_acknowledgement (c, "Completed:\r\n        Block was already in auto mode.\r\n        ", dl1, dl2, 0);
				}
					} break;
					case 2:
						{
							abort=1;;
						} break;
					default:
						break;
					}
				}

				// abort was 0 on entry to this block, so a 1 here can only come from the auto-mode
				// step, through a timeout or a No.
				if (abort==0) {
	RC = get_acknowledgement (c, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				else {
			abort = 0;
	RC = get_acknowledgement (c, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
	}
	else {
				// Reached when the user declined out-of-service mode or the trim, or when the
				// out-of-service change timed out. In all three cases item 721 has not been
				// written. discard_on_exit is called before the message is shown.
				discard_on_exit (c);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = get_acknowledgement (c, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// When the out-of-service change was attempted, the block may have been left in
				// that mode. The same auto-mode prompt, write and poll as above is therefore
				// offered here too.
				if (oos != 0) {
				RC = select_from_menu (c, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dl1, dl2, 0, "Yes;No", ref modeOrChoice);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch (modeOrChoice)
					{
					case 1:
						{
						RC = display_message (c, "\r\n        Reading actual mode....\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);
	RC = get_unsigned_value (c, idw9[0], idx9[0], ref modeOrChoice);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	modeOrChoice &= 0xff;
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				if (modeOrChoice != 0x08) {
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.TARGET);
	RC = put_unsigned_value (c, idw9[0], idx9[0], 8);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = display_message (c, "\r\n        Sending auto mode to device...\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = send_value (c, idw9[0], idx9[0]);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					trys = 0;
					do {
						trys++;
	idw9[0] = __ddc__item_id (208);
idx9[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);
	RC = read_value (c, idw9[0], idx9[0]);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	RC = get_unsigned_value (c, idw9[0], idx9[0], ref actualmode);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	actualmode &= 0xff;
	RC = delayfor (c, 1, "Checking device...\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					} while ((actualmode != 0x08) && (trys < 15));
					if (trys == 15) {
						RC = get_acknowledgement (c, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						abort = 1;
					}
					else {
						RC = get_acknowledgement (c, "Completed:\r\n        Block is set to auto mode.\r\n        ", dl1, dl2, 0);
				if (RC != 0) method_abort (c, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else {
	RC = get_acknowledgement (c, "Completed:\r\n        Block was already in auto mode.\r\n        ", dl1, dl2, 0);
				}
					} break;
					case 2:
						{
							abort=1;;
						} break;
					default:
						break;
					}
				}
	}
}
catch (System.Threading.ThreadAbortException ex)
{
    // ResetAbort cancels the pending thread abort, so execution continues through finally and into
    // the check after it.
    System.Threading.Thread.ResetAbort();
    c.m_Aborting=true;
    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  "+ex.Message);
}
catch (System.Exception ex)
{
    // Any other exception, including one raised during a builtin call, is reported through
    // EmitError with the routine name and the exception's message.
    c.m_Aborting=true;
    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  "+ex.Message);
}
finally 
{ 
    // TerminateMethod runs on every exit from the try, whether normal or by exception, and always
    // before the final check.
    c.TerminateMethod();
}

// Both handlers set m_Aborting, so any caught exception turns into this generic exception after
// the context has been terminated. The original exception is not attached, and only its message
// was emitted.
if (c.m_Aborting)
    throw new System.Exception("Method Aborted !!!");

}
}
}
