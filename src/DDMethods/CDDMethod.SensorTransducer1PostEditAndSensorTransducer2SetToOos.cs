/*
 * Handlers for device-description methods of two sensor transducer blocks. Each one takes the
 * computation object, an attribute index and an online/offline index, and wraps its body in a
 * CDDMethodContext. Most handlers fetch parameters with get_unsigned_value or get_float_value,
 * derive or copy values, write them back with put_* calls, and call save_on_exit; some also push
 * values with send_all_values or send_value. The post-read handlers refresh items with read_value
 * and reduce them to a status number or an operation-allowed flag, and the timer handlers write
 * fixed constants. The set-to-OOS handler talks to the user, writes a target mode and polls the
 * actual mode. Every handler shares one abort scheme: exceptions set ctx.m_Aborting and emit an
 * error, ctx.TerminateMethod always runs, and an aborted run ends by throwing.
 */
using System;
using System.Xml.Serialization;
using System.Threading;
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
   /// <summary>
   /// This class provides the implementation for the DD Methods.
   /// </summary>
   public partial class CDDMethod
   {
      #region IL Methods
      /// <summary>
      /// Post-edit handler for the sensor connection. It acts only when sensor_type is 4 and
      /// sensor_subtype is none of the fifteen listed values. In that case it forces the subtype to
      /// 138 and item 706 to 3. If unit_index is also outside 1000–1003 and 1342, it forces the
      /// unit to 1001 as well, then saves and may send. Any other sensor_type, or a listed subtype,
      /// leaves every item as it was.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD15_method_post_edit_sensor_connection_1_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         // The cast runs before the try. A computation object that is not a CProducerConsumer
         // therefore throws InvalidCastException straight to the caller, with no EmitError and no
         // TerminateMethod.
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         UInt32 sensor_connection_no = 0 ;
         UInt32 sensor_type = 0 ;
         UInt32 unit_index = 0 ;
         byte block_is_awake = 0 ;
         UInt32 sensor_subtype = 0 ;
         // The context is created before the try so the catch blocks and the finally can reach it.
         // Its text argument matches the prefix used in this method's abort messages.
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1" ) ;
         try
         {
             int errcode = 0;
             // All five values are fetched before any test, so the writes further down do not
             // change the values the tests compare. block_is_awake is a byte while the others are
             // UInt32, matching the ref overloads used.
             errcode = get_unsigned_value(ctx,  __ddc__item_id(581) , 0,  ref block_is_awake );
             errcode = get_unsigned_value(ctx,  __ddc__item_id(616) , 0,  ref sensor_type );
             errcode = get_unsigned_value(ctx,  __ddc__item_id(705) , 0,  ref sensor_subtype);
             errcode = get_unsigned_value(ctx,  __ddc__item_id(609) , 0,  ref sensor_connection_no );
             errcode = get_unsigned_value(ctx,  __ddc__item_id(699) , 0,  ref unit_index );
             // Example: sensor_type 4 with sensor_subtype 200 passes every inequality and enters
             // the branch, while subtype 65534 or 103 fails one test and skips it. Because 138,
             // the value written just below, is itself in the list, running the handler again
             // after the forced write leaves the subtype alone.
             if ((sensor_type == 4)
             && (sensor_subtype != 65534)
             && (sensor_subtype != 134)
             && (sensor_subtype != 135)
             && (sensor_subtype != 65527)
             && (sensor_subtype != 136)
             && (sensor_subtype != 137)
             && (sensor_subtype != 138)
             && (sensor_subtype != 143)
             && (sensor_subtype != 139)
             && (sensor_subtype != 140)
             && (sensor_subtype != 141)
             && (sensor_subtype != 142)
             && (sensor_subtype != 144)
             && (sensor_subtype != 103)
             && (sensor_subtype != 127))
             {
                 // Item 705 is the item sensor_subtype was read from, so this replaces the subtype
                 // that was not in the list. Item 706 is set to 3 at the same time.
                 errcode = put_unsigned_value(ctx,  __ddc__item_id(705) , 0, 138);
                 errcode = put_unsigned_value(ctx,  __ddc__item_id(706) , 0, 3);
                 // Unit indices 1000, 1001, 1002, 1003 and 1342 are kept, and those cases reach
                 // the end of the method without a save_on_exit call. Any other index falls to the
                 // default branch.
                 switch (unit_index)
                 {
                     case 1000:
                         break;
                     case 1001:
                         break;
                     case 1002:
                         break;
                     case 1003:
                         break;
                     case 1342:
                         break;
                     default:
                         // The unit is written in two places: item 699, which unit_index was read
                         // from, and the UNITS_INDEX member of item 214. Example: unit_index 1250
                         // reaches this branch, and both places become 1001.
                         errcode = put_unsigned_value(ctx,  __ddc__item_id(699) , 0, 1001);
                         errcode = put_unsigned_value(ctx,  __ddc__item_id(214) ,  __ddc__member_id( eUsedMemberIds.UNITS_INDEX ) , 1001);
                         // save_on_exit follows all four writes. send_all_values runs only when
                         // block_is_awake read exactly 1; any other value, including 0, skips
                         // sending.
                         save_on_exit(ctx);
                         if (block_is_awake == 1) send_all_values(ctx);
                         break;
                 }   
              }
         }
         catch (ThreadAbortException e)
         {
            // Thread.ResetAbort cancels the pending abort, so the runtime does not rethrow it at
            // the end of this catch. Control goes on to the finally and then to the m_Aborting
            // check, which turns the abort into an ordinary Exception.
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            // Any other exception is handled the same way, minus ResetAbort: m_Aborting is set and
            // the message is emitted with the method's prefix.
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  ", e.Message) ) ;
         }
         finally
         {
            // TerminateMethod runs after success and after both exception paths, so the context is
            // closed before any rethrow below.
            ctx.TerminateMethod();
         }
         // The caller sees a failure only as a new generic Exception thrown after TerminateMethod.
         // The original exception's type and stack are not passed on; only its message reaches
         // EmitError.
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      
      /// <summary>
      /// Post-edit handler for cvd_max. It copies the float from item 639 into the EU_100 member of
      /// item 205, calls save_on_exit, and calls send_all_values only when block_is_awake is 1. The
      /// value is copied as read, with no comparison against EU_0 or any other item. Error handling
      /// matches the sensor-connection handler.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD16_post_edit_cvd_max_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         float temp_cvd_max = 0f ;
         byte block_is_awake = 0 ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX" ) ;
         try
         {
             int errcode = 0;
             errcode = get_unsigned_value(ctx,  __ddc__item_id(581) , 0,  ref block_is_awake );
             errcode = get_float_value(ctx,  __ddc__item_id(639) , 0,  ref temp_cvd_max );
             // The poly_max handler writes this same EU_100 member from item 645, so whichever of
             // the two runs last decides what item 205 holds.
             errcode = put_float_value(ctx,  __ddc__item_id(205) ,  __ddc__member_id( eUsedMemberIds.EU_100 ) , temp_cvd_max);
             save_on_exit(ctx);
             if (block_is_awake == 1) send_all_values(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Lower-end counterpart of the cvd_max handler. It copies item 640 into the EU_0 member of
      /// item 205, followed by the same save and the same send on block_is_awake equal to 1.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD17_post_edit_cvd_min_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         float temp_cvd_min = 0f ;
         byte block_is_awake = 0 ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN" ) ;
         try
         {
             int errcode = 0;
             errcode = get_unsigned_value(ctx,  __ddc__item_id(581) , 0,  ref block_is_awake );
             errcode = get_float_value(ctx,  __ddc__item_id(640) , 0,  ref temp_cvd_min );
             // The poly_min handler also writes EU_0 of item 205, from item 646, so the two
             // handlers share this member and the later write wins.
             errcode = put_float_value(ctx,  __ddc__item_id(205) ,  __ddc__member_id( eUsedMemberIds.EU_0 ) , temp_cvd_min);
             save_on_exit(ctx);
             if (block_is_awake == 1) send_all_values(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Copies item 645 into EU_100 of item 205, the target the cvd_max handler also uses. It then
      /// saves, and sends all values only when block_is_awake read 1.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD18_post_edit_poly_max_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         float temp_poly_max = 0f ;
         byte block_is_awake = 0 ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX" ) ;
         try
         {
             int errcode = 0;
             errcode = get_unsigned_value(ctx,  __ddc__item_id(581) , 0,  ref block_is_awake );
             errcode = get_float_value(ctx,  __ddc__item_id(645) , 0,  ref temp_poly_max );
             errcode = put_float_value(ctx,  __ddc__item_id(205) ,  __ddc__member_id( eUsedMemberIds.EU_100 ) , temp_poly_max);
             save_on_exit(ctx);
             if (block_is_awake == 1) send_all_values(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Copies item 646 into EU_0 of item 205, the target the cvd_min handler also uses. It then
      /// saves and sends under the same block_is_awake test.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD19_post_edit_poly_min_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         float temp_poly_min = 0f ;
         byte block_is_awake = 0 ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN" ) ;
         try
         {
             int errcode = 0;
             errcode = get_unsigned_value(ctx,  __ddc__item_id(581) , 0,  ref block_is_awake );
             errcode = get_float_value(ctx,  __ddc__item_id(646) , 0,  ref temp_poly_min );
             errcode = put_float_value(ctx,  __ddc__item_id(205) ,  __ddc__member_id( eUsedMemberIds.EU_0 ) , temp_poly_min);
             save_on_exit(ctx);
             if (block_is_awake == 1) send_all_values(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Post-read handler that reduces three items to one status number in item 818.
      /// transducer_block_error selects a case, and within it the pair of important_status and
      /// fail_action selects the number. The results fall in blocks of 29 by fail_action: 1 gives
      /// 1–29, 3 gives 30–58, 4 gives 59–87, 2 gives 88–116 and 5 gives 117–145. Within each block
      /// the position depends on the case and important_status, and across the three cases no
      /// number repeats.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD20_post_read_actual_status_number_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         UInt32 important_status = 0 ;
         byte fail_action = 0 ;
         UInt32 transducer_block_error = 0 ;
         UInt32 status_number ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER" ) ;
         try
         {
         // The start value 0 is what remains when a known case meets a pair its chain does not
         // list, e.g. error 0 with important_status 482.
         status_number = 0;
         // Item 581 is the item the post-edit handlers read as block_is_awake. This handler sets
         // it to 1 before reading anything, without sending it.
         put_unsigned_value(ctx,  __ddc__item_id(581) , 0,  1);
         // Each of the three items is refreshed with read_value immediately before its value is
         // fetched. Reordering a read after its get would make the switch work on the previous
         // value.
         read_value(ctx,  __ddc__item_id(850) , 0);
         get_unsigned_value(ctx,  __ddc__item_id(850) , 0,  ref important_status );
         read_value(ctx,  __ddc__item_id(852) , 0);
         get_unsigned_value(ctx,  __ddc__item_id(852) , 0,  ref fail_action );
         read_value(ctx,  __ddc__item_id(853) , 0);
         get_unsigned_value(ctx,  __ddc__item_id(853) , 0,  ref transducer_block_error );
         // Cases 0, 1 and 2 each have their own chain, and any other error value yields 65535
         // whatever the pair. fail_action is a byte; values outside 1–5 match no branch and leave
         // 0.
         switch (transducer_block_error)
         {
            case 0:
        	// Case 0 lists seven important_status values (402, 501, 902, 901, 221, 283, 261) for
        	// each fail_action, 35 pairs. Every test compares both values, so at most one branch
        	// matches and the order of the chain does not affect the result. Example: 501 with
        	// fail_action 3 gives 2 + 29 = 31.
        	if ((important_status == 402) && (fail_action == 1))
        		status_number = 1;
        	else if ((important_status == 501) && (fail_action == 1))
        		status_number = 2;
        	else if ((important_status == 902) && (fail_action == 1))
        		status_number = 5;
        	else if ((important_status == 901) && (fail_action == 1))
        		status_number = 6;
        	else if ((important_status == 221) && (fail_action == 1))
        		status_number = 21;
        	else if ((important_status == 283) && (fail_action == 1))
        		status_number = 26;
        	else if ((important_status == 261) && (fail_action == 1))
        		status_number = 29;
        	else if ((important_status == 402) && (fail_action == 3))
        		status_number = 30;
        	else if ((important_status == 501) && (fail_action == 3))
        		status_number = 31;
        	else if ((important_status == 902) && (fail_action == 3))
        		status_number = 34;
        	else if ((important_status == 901) && (fail_action == 3))
        		status_number = 35;
        	else if ((important_status == 221) && (fail_action == 3))
        		status_number = 50;
        	else if ((important_status == 283) && (fail_action == 3))
        		status_number = 55;
        	else if ((important_status == 261) && (fail_action == 3))
        		status_number = 58;
        	else if ((important_status == 402) && (fail_action == 4))
        		status_number = 59;
        	else if ((important_status == 501) && (fail_action == 4))
        		status_number = 60;
        	else if ((important_status == 902) && (fail_action == 4))
        		status_number = 63;
        	else if ((important_status == 901) && (fail_action == 4))
        		status_number = 64;
        	else if ((important_status == 221) && (fail_action == 4))
        		status_number = 79;
        	else if ((important_status == 283) && (fail_action == 4))
        		status_number = 84;
        	else if ((important_status == 261) && (fail_action == 4))
        		status_number = 87;
        	else if ((important_status == 402) && (fail_action == 2))
        		status_number = 88;
        	else if ((important_status == 501) && (fail_action == 2))
        		status_number = 89;
        	else if ((important_status == 902) && (fail_action == 2))
        		status_number = 92;
        	else if ((important_status == 901) && (fail_action == 2))
        		status_number = 93;
        	else if ((important_status == 221) && (fail_action == 2))
        		status_number = 108;
        	else if ((important_status == 283) && (fail_action == 2))
        		status_number = 113;
        	else if ((important_status == 261) && (fail_action == 2))
        		status_number = 116;
        	else if ((important_status == 402) && (fail_action == 5))
        		status_number = 117;
        	else if ((important_status == 501) && (fail_action == 5))
        		status_number = 118;
        	else if ((important_status == 902) && (fail_action == 5))
        		status_number = 121;
        	else if ((important_status == 901) && (fail_action == 5))
        		status_number = 122;
        	else if ((important_status == 221) && (fail_action == 5))
        		status_number = 137;
        	else if ((important_status == 283) && (fail_action == 5))
        		status_number = 142;
        	else if ((important_status == 261) && (fail_action == 5))
        		status_number = 145;
        break;
        case 1:
        	// Case 1 lists eleven important_status values (482, 102, 101, 104, 103, 42, 43, 41,
        	// 502, 437, 431) across the same five fail_action groups, 55 pairs. Example: 431 with
        	// fail_action 4 gives 28 in the fail_action 1 column plus 58, which is 86.
        	if ((important_status == 482) && (fail_action == 1))
        		status_number = 4;
        	else if ((important_status == 102) && (fail_action == 1))
        		status_number = 8;
        	else if ((important_status == 101) && (fail_action == 1))
        		status_number = 10;
        	else if ((important_status == 104) && (fail_action == 1))
        		status_number = 12;
        	else if ((important_status == 103) && (fail_action == 1))
        		status_number = 14;
        	else if ((important_status == 42) && (fail_action == 1))
        		status_number = 16;
        	else if ((important_status == 43) && (fail_action == 1))
        		status_number = 18;
        	else if ((important_status == 41) && (fail_action == 1))
        		status_number = 20;
        	else if ((important_status == 502) && (fail_action == 1))
        		status_number = 23;
        	else if ((important_status == 437) && (fail_action == 1))
        		status_number = 25;
        	else if ((important_status == 431) && (fail_action == 1))
        		status_number = 28;
        	else if ((important_status == 482) && (fail_action == 3))
        		status_number = 33;
        	else if ((important_status == 102) && (fail_action == 3))
        		status_number = 37;
        	else if ((important_status == 101) && (fail_action == 3))
        		status_number = 39;
        	else if ((important_status == 104) && (fail_action == 3))
        		status_number = 41;
        	else if ((important_status == 103) && (fail_action == 3))
        		status_number = 43;
        	else if ((important_status == 42) && (fail_action == 3))
        		status_number = 45;
        	else if ((important_status == 43) && (fail_action == 3))
        		status_number = 47;
        	else if ((important_status == 41) && (fail_action == 3))
        		status_number = 49;
        	else if ((important_status == 502) && (fail_action == 3))
        		status_number = 52;
        	else if ((important_status == 437) && (fail_action == 3))
        		status_number = 54;
        	else if ((important_status == 431) && (fail_action == 3))
        		status_number = 57;
        	else if ((important_status == 482) && (fail_action == 4))
        		status_number = 62;
        	else if ((important_status == 102) && (fail_action == 4))
        		status_number = 66;
        	else if ((important_status == 101) && (fail_action == 4))
        		status_number = 68;
        	else if ((important_status == 104) && (fail_action == 4))
        		status_number = 70;
        	else if ((important_status == 103) && (fail_action == 4))
        		status_number = 72;
        	else if ((important_status == 42) && (fail_action == 4))
        		status_number = 74;
        	else if ((important_status == 43) && (fail_action == 4))
        		status_number = 76;
        	else if ((important_status == 41) && (fail_action == 4))
        		status_number = 78;
        	else if ((important_status == 502) && (fail_action == 4))
        		status_number = 81;
        	else if ((important_status == 437) && (fail_action == 4))
        		status_number = 83;
        	else if ((important_status == 431) && (fail_action == 4))
        		status_number = 86;
        	else if ((important_status == 482) && (fail_action == 2))
        		status_number = 91;
        	else if ((important_status == 102) && (fail_action == 2))
        		status_number = 95;
        	else if ((important_status == 101) && (fail_action == 2))
        		status_number = 97;
        	else if ((important_status == 104) && (fail_action == 2))
        		status_number = 99;
        	else if ((important_status == 103) && (fail_action == 2))
        		status_number = 101;
        	else if ((important_status == 42) && (fail_action == 2))
        		status_number = 103;
        	else if ((important_status == 43) && (fail_action == 2))
        		status_number = 105;
        	else if ((important_status == 41) && (fail_action == 2))
        		status_number = 107;
        	else if ((important_status == 502) && (fail_action == 2))
        		status_number = 110;
        	else if ((important_status == 437) && (fail_action == 2))
        		status_number = 112;
        	else if ((important_status == 431) && (fail_action == 2))
        		status_number = 115;
        	else if ((important_status == 482) && (fail_action == 5))
        		status_number = 120;
        	else if ((important_status == 102) && (fail_action == 5))
        		status_number = 124;
        	else if ((important_status == 101) && (fail_action == 5))
        		status_number = 126;
        	else if ((important_status == 104) && (fail_action == 5))
        		status_number = 128;
        	else if ((important_status == 103) && (fail_action == 5))
        		status_number = 130;
        	else if ((important_status == 42) && (fail_action == 5))
        		status_number = 132;
        	else if ((important_status == 43) && (fail_action == 5))
        		status_number = 134;
        	else if ((important_status == 41) && (fail_action == 5))
        		status_number = 136;
        	else if ((important_status == 502) && (fail_action == 5))
        		status_number = 139;
        	else if ((important_status == 437) && (fail_action == 5))
        		status_number = 141;
        	else if ((important_status == 431) && (fail_action == 5))
        		status_number = 144;
        break;
        case 2:
        	// Case 2 tests the same 55 pairs as case 1, and each result is one less than case 1's
        	// for that pair. For example, 482 with fail_action 1 gives 3 here and 4 in case 1, and
        	// 431 with fail_action 5 gives 143 here and 144 there.
        	if ((important_status == 482) && (fail_action == 1))
        		status_number = 3;
        	else if ((important_status == 102) && (fail_action == 1))
        		status_number = 7;
        	else if ((important_status == 101) && (fail_action == 1))
        		status_number = 9;
        	else if ((important_status == 104) && (fail_action == 1))
        		status_number = 11;
        	else if ((important_status == 103) && (fail_action == 1))
        		status_number = 13;
        	else if ((important_status == 42) && (fail_action == 1))
        		status_number = 15;
        	else if ((important_status == 43) && (fail_action == 1))
        		status_number = 17;
        	else if ((important_status == 41) && (fail_action == 1))
        		status_number = 19;
        	else if ((important_status == 502) && (fail_action == 1))
        		status_number = 22;
        	else if ((important_status == 437) && (fail_action == 1))
        		status_number = 24;
        	else if ((important_status == 431) && (fail_action == 1))
        		status_number = 27;
        	else if ((important_status == 482) && (fail_action == 3))
        		status_number = 32;
        	else if ((important_status == 102) && (fail_action == 3))
        		status_number = 36;
        	else if ((important_status == 101) && (fail_action == 3))
        		status_number = 38;
        	else if ((important_status == 104) && (fail_action == 3))
        		status_number = 40;
        	else if ((important_status == 103) && (fail_action == 3))
        		status_number = 42;
        	else if ((important_status == 42) && (fail_action == 3))
        		status_number = 44;
        	else if ((important_status == 43) && (fail_action == 3))
        		status_number = 46;
        	else if ((important_status == 41) && (fail_action == 3))
        		status_number = 48;
        	else if ((important_status == 502) && (fail_action == 3))
        		status_number = 51;
        	else if ((important_status == 437) && (fail_action == 3))
        		status_number = 53;
        	else if ((important_status == 431) && (fail_action == 3))
        		status_number = 56;
        	else if ((important_status == 482) && (fail_action == 4))
        		status_number = 61;
        	else if ((important_status == 102) && (fail_action == 4))
        		status_number = 65;
        	else if ((important_status == 101) && (fail_action == 4))
        		status_number = 67;
        	else if ((important_status == 104) && (fail_action == 4))
        		status_number = 69;
        	else if ((important_status == 103) && (fail_action == 4))
        		status_number = 71;
        	else if ((important_status == 42) && (fail_action == 4))
        		status_number = 73;
        	else if ((important_status == 43) && (fail_action == 4))
        		status_number = 75;
        	else if ((important_status == 41) && (fail_action == 4))
        		status_number = 77;
        	else if ((important_status == 502) && (fail_action == 4))
        		status_number = 80;
        	else if ((important_status == 437) && (fail_action == 4))
        		status_number = 82;
        	else if ((important_status == 431) && (fail_action == 4))
        		status_number = 85;
        	else if ((important_status == 482) && (fail_action == 2))
        		status_number = 90;
        	else if ((important_status == 102) && (fail_action == 2))
        		status_number = 94;
        	else if ((important_status == 101) && (fail_action == 2))
        		status_number = 96;
        	else if ((important_status == 104) && (fail_action == 2))
        		status_number = 98;
        	else if ((important_status == 103) && (fail_action == 2))
        		status_number = 100;
        	else if ((important_status == 42) && (fail_action == 2))
        		status_number = 102;
        	else if ((important_status == 43) && (fail_action == 2))
        		status_number = 104;
        	else if ((important_status == 41) && (fail_action == 2))
        		status_number = 106;
        	else if ((important_status == 502) && (fail_action == 2))
        		status_number = 109;
        	else if ((important_status == 437) && (fail_action == 2))
        		status_number = 111;
        	else if ((important_status == 431) && (fail_action == 2))
        		status_number = 114;
        	else if ((important_status == 482) && (fail_action == 5))
        		status_number = 119;
        	else if ((important_status == 102) && (fail_action == 5))
        		status_number = 123;
        	else if ((important_status == 101) && (fail_action == 5))
        		status_number = 125;
        	else if ((important_status == 104) && (fail_action == 5))
        		status_number = 127;
        	else if ((important_status == 103) && (fail_action == 5))
        		status_number = 129;
        	else if ((important_status == 42) && (fail_action == 5))
        		status_number = 131;
        	else if ((important_status == 43) && (fail_action == 5))
        		status_number = 133;
        	else if ((important_status == 41) && (fail_action == 5))
        		status_number = 135;
        	else if ((important_status == 502) && (fail_action == 5))
        		status_number = 138;
        	else if ((important_status == 437) && (fail_action == 5))
        		status_number = 140;
        	else if ((important_status == 431) && (fail_action == 5))
        		status_number = 143;
        break;
        default:
        	// 65535 marks an error value outside 0–2, while 0 marks a known case with an unlisted
        	// pair, so the two outcomes stay distinct in item 818.
        	status_number = 65535;
        break;
        }
         // The result is written even when it is 0 or 65535, then saved. No send call is made in
         // this handler.
         put_unsigned_value(ctx,  __ddc__item_id(818) , 0,  status_number );
         save_on_exit(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Post-read handler that computes item 819 from five flag items and one locking item. The
      /// result is 2 when item 489 reads 2. Otherwise it is 1, dropping to 0 if bit 128 is set in
      /// any of items 443, 587, 677, 766 or 825. Each item is refreshed with read_value before its
      /// value is fetched.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD21_post_read_locking_status_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         UInt32 local_override = 0 ;
         UInt32 lockBlockSimulate = 0 ;
         UInt32 lockdeviceSimulate = 0 ;
         UInt32 lockUserInterface = 0 ;
         UInt32 lockBlockOnline = 0 ;
         UInt32 simulateActive = 0 ;
         UInt32 operationAllowed = 0 ;
         UInt32 getLocking = 0 ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS" ) ;
         try
         {
             // local_override is scratch space shared by all five flag items. Every fetch
             // overwrites it, so each mask must be taken right after its own fetch and before the
             // next item is read into it.
             read_value(ctx,  __ddc__item_id(443) , 0);
             get_unsigned_value(ctx,  __ddc__item_id(443) , 0,  ref local_override ) ;
             // Only bit 128 counts, so each masked variable holds either 0 or 128. Example: a raw
             // value of 0x83 gives 128 and 0x7F gives 0.
             lockBlockSimulate = local_override & 128;
             read_value(ctx,  __ddc__item_id(587) , 0);
             get_unsigned_value(ctx,  __ddc__item_id(587) , 0,  ref local_override ) ;
             lockdeviceSimulate = local_override & 128;
             read_value(ctx,  __ddc__item_id(677) , 0);
             get_unsigned_value(ctx,  __ddc__item_id(677) , 0,  ref local_override ) ;
             lockUserInterface = local_override & 128;
             read_value(ctx,  __ddc__item_id(766) , 0);
             get_unsigned_value(ctx,  __ddc__item_id(766) , 0,  ref local_override ) ;
             lockBlockOnline = local_override & 128;
             read_value(ctx,  __ddc__item_id(825) , 0);
             get_unsigned_value(ctx,  __ddc__item_id(825) , 0,  ref local_override ) ;
             simulateActive = local_override & 128;
             read_value(ctx,  __ddc__item_id(489) , 0);
             get_unsigned_value(ctx,  __ddc__item_id(489) , 0,  ref getLocking ) ;
             // getLocking equal to 2 takes precedence. The five flags are still read, but the
             // result is 2 even when one of them is set.
             if (getLocking == 2)
             {
                operationAllowed = 2;
             }
             else
             {
                operationAllowed = 1;
                // A single set flag forces 0, and with all five clear the result stays 1. Example:
                // getLocking 0 with item 766 reading 0x80 and the others 0 gives 0.
                if ((lockBlockSimulate != 0)
                || (lockdeviceSimulate != 0)
                || (lockUserInterface != 0)
                || (lockBlockOnline != 0)
                || (simulateActive != 0))
                {
                   operationAllowed = 0;
                }
             }
             // Only the computed value is written and saved; the flag items themselves are not
             // written back, and nothing is sent.
             put_unsigned_value(ctx,  __ddc__item_id(819) , 0,  operationAllowed );
             save_on_exit(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Writes the signed constant 300000 to item 1790 and calls save_on_exit, with no read or
      /// send. The reset handler below writes 4000 to the same item, so the value left depends on
      /// which handler ran last.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD22_methodDownloadSetTimer_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         UInt32 iItemId ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER" ) ;
         try
         {
             iItemId = __ddc__item_id(1790);
             put_signed_value(ctx,  iItemId , 0,  300000);
             save_on_exit(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Writes 4000 to item 1790, the item the set-timer handler fills with 300000, then saves.
      /// Apart from the constant, the two handlers are identical.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD23_methodDownloadResetTimer_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         UInt32 iItemId ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER" ) ;
         try
         {
             iItemId = __ddc__item_id(1790);
             put_signed_value(ctx,  iItemId , 0,  4000);
             save_on_exit(ctx);
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      /// <summary>
      /// Interactive handler that puts the block into mode value 128, which its messages call out
      /// of service. It asks for confirmation and reads the ACTUAL member of item 208. If that is
      /// not 128, it writes 128 to the TARGET member, sends it, and polls ACTUAL until it reads 128
      /// or fifteen passes have run. The user is then shown a completion or error acknowledgement.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr( CAttributeComputation me,  eAttributeIdx attr,  eOnOfflineIdx OnOffl )
      {
         CProducerConsumer  pc__ = (CProducerConsumer) me ;
         byte mode = 0 ;
         Int32 retVal = 0 ;
         byte b_status = 0 ;
         Int16 count = 0 ;
         byte errCode = 0 ;
         // One-element arrays are passed to the message, acknowledgement and delay calls; ids[0]
         // and indices[0] are set to 0 below. ITEM_ID and MEMBER_ID hold the item and member for
         // the current read or write and are reassigned before each use.
         UInt32 [] ids = new UInt32[1] ;
         UInt32 [] ITEM_ID = new UInt32[1] ;
         UInt32 [] indices = new UInt32[1] ;
         UInt32 [] MEMBER_ID = new UInt32[1] ;
         UInt32 actualMode = 0 ;
         CDDMethodContext ctx = new CDDMethodContext( pc__, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS" ) ;
         try
         {
         ids[0] = ( UInt32 ) 0;
         indices[0] = ( UInt32 ) 0;
         errCode = 0;
         b_status = 0;
         retVal = get_acknowledgement(ctx,  "Press NEXT to set this block to out of service (OOS) mode", ids, indices, 0);
         retVal = display_message(ctx,  "\r\n        Reading actual mode....\r\n        ", ids, indices, 0);
         // From here on, each call is followed by the same test: a nonzero return code is passed
         // to method_abort with the same message text.
         if (retVal != 0)
         {
            method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
         }
         ITEM_ID[0] = __ddc__item_id(208);
         MEMBER_ID[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
         retVal = get_unsigned_value(ctx,  ITEM_ID[0] , MEMBER_ID[0] ,  ref mode );
         if (retVal != 0)
         {
            method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
         }
         mode = ( byte) (mode & 255);
         if (retVal != 0)
         {
            method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
         }
         // When ACTUAL already holds 128, nothing is written or sent, and the user is only told
         // the block was already in that mode.
         if (mode != 128)
         {
            ITEM_ID[0] = __ddc__item_id(208);
            MEMBER_ID[0] = __ddc__member_id( eUsedMemberIds.TARGET );
            // The new mode goes to TARGET, not ACTUAL. send_value on the same item and member then
            // transfers it, and the loop below watches ACTUAL to see whether the block followed.
            retVal = put_unsigned_value(ctx,  ITEM_ID[0] , MEMBER_ID[0] , 128);
            if (retVal != 0)
            {
               method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
            }
            retVal = display_message(ctx,  "Sending OOS mode to device...\r\n        " , ids, indices, 0);
            if (retVal != 0)
            {
               method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
            }
            retVal = send_value(ctx,  ITEM_ID[0] , MEMBER_ID[0] );
            if (retVal != 0)
            {
               method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
            }
            count = ( Int16) 0;
            // ITEM_ID and MEMBER_ID are reset to ACTUAL at the top of each pass because they still
            // name TARGET when the loop starts. count is raised first, running 1 to 15, so there
            // are at most fifteen passes, each reading ACTUAL and then waiting through delayfor
            // with a progress text.
            do
            {
               count = ( Int16) (count + 1);
               ITEM_ID[0] = __ddc__item_id(208);
               MEMBER_ID[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
               retVal = read_value(ctx,  ITEM_ID[0] , MEMBER_ID[0] );
               if (retVal != 0)
               {
                  method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
               }
               retVal = get_unsigned_value(ctx,  ITEM_ID[0] , MEMBER_ID[0] ,  ref actualMode );
               if (retVal != 0)
               {
                  method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
               }
               // Only the low byte of ACTUAL is compared, so a raw 0x180 masks to 128 and ends the
               // loop.
               actualMode = ( UInt32) (actualMode & 255);
               retVal = delayfor(ctx,  1, "Checking device...\r\n        " , ids, indices, 0);
               if (retVal != 0)
               {
                  method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
               }
            }
            while ((actualMode != 128) && (count < 15));
            // The outcome is judged by count: 15 takes the error branch and sets b_status to 1,
            // while a smaller count means the loop stopped early on an ACTUAL of 128.
            if (count == 15)
            {
               retVal = get_acknowledgement(ctx,  "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", ids, indices, 0);
               if (retVal != 0)
               {
                  method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
               }
               b_status = 1;
            }
            else
            {
               retVal = get_acknowledgement(ctx,  "Completed:\r\n        Block is set to out of service mode.\r\n        ", ids, indices, 0);
               if (retVal != 0)
               {
                  method_abort(ctx,  "\r\n        Buildin Error. Try to check write lock.\r\n        " ) ;
               }
            }
         }
         else
         {
            // This branch is reached only when the first read already found 128, so the block saw
            // no write and no send during this run.
            retVal = get_acknowledgement(ctx,  "Completed:\r\n        Block was already in out of service mode.\r\n        ", ids, indices, 0);
         }
         }
         catch (ThreadAbortException e)
         {
            Thread.ResetAbort();
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  ", e.Message) ) ;
         }
         catch (Exception e)
         {
            ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError(String.Format("{0}{1}", "abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  ", e.Message) ) ;
         }
         finally
         {
            ctx.TerminateMethod();
         }
         // As in the other handlers, the rethrow follows TerminateMethod, so the caller learns of
         // a user-visible abort only after the context has been closed.
         if (ctx.m_Aborting)
         {
            throw new Exception("Method Aborted !!!");
         }
      }
      #endregion
   }
}
