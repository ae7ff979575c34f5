/*
 * Carries out one offline change of temperature scale for a block of items. A chain of if tests on
 * the current code picks the source scale, and a switch on the target code picks the case. Each
 * case rewrites a fixed list of items in place: it reads each value, applies the formula for that
 * pair of scales, rounds it and writes it back. Most items get the full formula with its offset,
 * items 711 and 847 get at most a scale factor, and items 859 to 868 are set to zero in every case
 * that converts values. Every read and write goes through the single CDDMethodContext built at
 * entry, and TerminateMethod closes it in the finally block. Both kinds of caught exception are
 * reported through DeviceInteraction.EmitError and end in the same plain Exception after that
 * cleanup.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Threading;
    

    using DeviceDriver.Types;

    using DeviceDriver.AttributeComputation;
		
    public partial class CDDMethod
    {
        #region Implementation
        /// <summary>
        /// Converts this block's temperature values from the unit code in item 671 to the code in
        /// item 699. Each result is rounded, the new code is written into 671 and the changes are
        /// saved. This happens only when the byte read from item 581 (is_online) is 0. The code's own
        /// comments map 1000, 1001, 1002 and 1003 to DEG_K, DEG_C, DEG_F and DEG_R, and 1342 is
        /// handled wherever 1001 is.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD13_method_convert_unit_related_values_offline_cil_method_definition_attr(
            CAttributeComputation me, 
            eAttributeIdx       attr, 
            global::Types.eOnOfflineIdx       OnOffl)
        {
            // The cast runs before the try block. If me is not a CProducerConsumer, the
            // InvalidCastException leaves the method directly: no error is emitted through
            // DeviceInteraction and TerminateMethod is not called, because no context exists yet.
            CProducerConsumer pc = (CProducerConsumer)me;
            // The context is also built outside the try, so a failure here skips the catch and
            // finally handlers as well. Every get, put and save call below takes this ctxt, and
            // the method path passed here is the same text that both error messages print.
            CDDMethodContext ctxt = new CDDMethodContext(pc, attr, OnOffl,"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
            try{
				// result_ receives the status of each get and put call, but the next call or the
				// sign test overwrites it, so no status value decides any branch. Inside the
				// rounding steps it holds 0 for a non-negative value and 1 for a negative one.
				int result_=0;
				// The single working value shared by every conversion step. Each step loads one
				// item into it, transforms and rounds it and writes it back, and the next step
				// overwrites it with a fresh read, so no step depends on the previous item's
				// value. Before the reset writes it is set to 0, and that 0 is the value written.
				float val_it=0;
				// Holds the value after scaling by 100 or 1000 and rounding, before it is divided
				// back. A converted value must stay below about 21,474,836 at scale 100, or about
				// 2,147,483 at scale 1000, to fit an int; C# gives an unspecified result for an
				// out-of-range float-to-int cast in an unchecked context.
				int val_it_int=0;
				// Read from item 744 as an unsigned byte. Only the value 1 has an effect: it adds
				// the item 847 step at the end of each converting case. A 0, or any other value,
				// leaves item 847 untouched.
				byte unit_cod=0;
				// new_unit and cur_unit are the unit codes read from items 699 and 671. new_unit
				// is also the value stored into 671 at the end.
				uint new_unit=0;
				uint cur_unit=0;
				// Read from item 581 as an unsigned byte, so every value from 1 to 255 counts as
				// non-zero and skips all of the work.
				byte is_online=0;
				    // Reading fetched variables
					result_=get_unsigned_value(ctxt,__ddc__item_id(581),0,ref is_online);
				// When is_online is non-zero, nothing is read, converted or written. Item 671
				// keeps its old code and save_on_exit is not called.
				if(is_online==0){
					    // Reading fetched variables
					result_=get_unsigned_value(ctxt,__ddc__item_id(744),0,ref unit_cod);
				    // Both codes are read before any value changes. Item 671 is overwritten only
				    // after all conversions, so cur_unit still reflects the unit the stored values
				    // are in.
				    result_=get_unsigned_value(ctxt,__ddc__item_id(699),0,ref new_unit);
				    // The two codes are compared as plain numbers, so 1001 and 1342 count as
				    // different codes here, even though each switch below treats them as the same
				    // temperature scale.
				    result_=get_unsigned_value(ctxt,__ddc__item_id(671),0,ref cur_unit);
				
				    // When the codes already match, no branch runs, yet the item 671 write and
				    // save_on_exit below still happen. Item 671 is rewritten with the value it
				    // already had.
				    if(new_unit!=cur_unit){
				        // The dispatch has two levels: this if chain picks the source scale from
				        // cur_unit, and a switch inside each branch picks the target scale from
				        // new_unit. Every case repeats the whole item list with its own formula,
				        // so a change to the item list or to the rounding must be made in all
				        // twelve converting cases.
				        if (cur_unit==1000){ // cur_unit == DEG_K
				            // No case 1000 is needed here, because a new_unit equal to cur_unit
				            // never gets past the inequality test above. A target code with no
				            // matching case, such as 1050, leaves the switch with no item touched.
				            switch(new_unit){
				
				                // The 1001 label has no statements, so in C# it shares the body
				                // under the 1342 label, and both target codes run the same
				                // Kelvin-to-Celsius steps.
				                case 1001: // new_unit == DEG_C
				                    case 1342:
				
				                        // Item 700 is the first absolute value in the list. Every
				                        // item step follows the same pattern: read, convert, set
				                        // the sign flag, scale, round, unscale, then write back to
				                        // the same item.
				                        result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                        // Kelvin to Celsius only moves the zero point. Worked
				                        // example: 300 K becomes 26.85, which then passes through
				                        // the rounding steps unchanged.
				                        val_it-=(float)273.15;
				                        // Sets the sign flag for the rounding formula: 0 when the
				                        // converted value is zero or positive, 1 when it is
				                        // negative. It overwrites whatever status the get call
				                        // left in result_.
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        // Multiplying by 100 moves two decimals in front of the
				                        // point, so the rounding below keeps two decimal places
				                        // for this item.
				                        val_it*=100;
				                        // The term result_*(-1)*(2*0.5) reduces to minus the sign
				                        // flag. The expression is therefore value+0.5 for
				                        // non-negative input and value-0.5 for negative input, and
				                        // the int cast then truncates toward zero. This rounds
				                        // halves away from zero: 1234.5 gives 1235 and -1234.5
				                        // gives -1235, while 1234.4 gives 1234 and -1234.4 gives
				                        // -1234.
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        // Dividing by 100 restores the scale, so 2685 becomes
				                        // 26.85. The stored float is the nearest representable
				                        // value, which can differ from 26.85 in its last bits.
				                        val_it=(float)((float)val_it_int/(float)100);
				                        // The result replaces the value in the same item, so the
				                        // original reading is gone after this write. Running the
				                        // case a second time would shift it again. The item 671
				                        // update at the end is what makes a later run see matching
				                        // codes and skip.
				                        result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                        // Item 711 is only rounded to two decimals in this direction; a 10 K
				                        // span stays 10.
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                        // Item 214 is addressed per member: EU_0 and EU_100 are
				                        // separate fields of one item, and each is read and
				                        // written with its own member id. Both get the same shift
				                        // here, so 273.15 in EU_0 becomes 0.00 and 373.15 in
				                        // EU_100 becomes 100.00.
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                        val_it-=(float)273.15;
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                        // Every formula in this method is an offset plus a
				                        // positive factor, and the rounding never reverses order.
				                        // The EU_0 member therefore never ends up above EU_100
				                        // after conversion if it was not above it before.
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                        val_it-=(float)273.15;
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                        // Items 729, 730, 735 and 736 form the three-decimal
				                        // group. They use the same shift as the two-decimal items
				                        // but scale by 1000 before rounding. Example: 300.1234 K
				                        // becomes 26.9734, which rounds to 26.973.
				                        result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                        val_it-=(float)273.15;
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        // Scale 1000 keeps three decimals. It also lowers the
				                        // largest value the int cast can hold to roughly
				                        // 2,147,483.
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                        val_it-=(float)273.15;
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                        val_it-=(float)273.15;
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                        val_it-=(float)273.15;
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                        // Item 741 returns to scale 100 and two decimals, like
				                        // item 700, even though it follows the three-decimal
				                        // group.
				                        result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                        val_it-=(float)273.15;
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                        // Reset values
				                        val_it=(float)0;
				                        // Ten items, 859 through 868, are written with 0 instead
				                        // of being converted. Nothing is read from them first, so
				                        // any value they held in the old unit is dropped. This
				                        // happens in every case that converts values, but not when
				                        // the switch finds no matching case.
				                        result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                        // Item 847 is handled only when the item 744 byte is
				                        // exactly 1. For Kelvin to Celsius it gets no shift, the
				                        // same treatment as item 711, because a degree has the
				                        // same size on both scales. So 5.678 becomes 5.68.
				                        if(unit_cod==1){
				                            result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                            if(val_it>=0) result_=0;
				                            else result_=1;
				                            val_it*=100;
				                            val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                            val_it=(float)((float)val_it_int/(float)100);
				                            result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                        }
				
				                    // Leaving the switch goes straight to the item 671 write. No
				                    // other branch of the if chain runs.
				                    break;
				
				                // Kelvin to Fahrenheit: absolute items are shifted to Celsius,
				                // multiplied by 1.8 and shifted by 32, while items 711 and 847
				                // take only the factor 1.8.
				                case 1002: // new_unit == DEG_F
				
				                        result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                        // Worked example: 373.15 K gives (373.15-273.15)*1.8+32 =
				                        // 212.00. 0 K gives -459.67, which takes the negative
				                        // rounding path: -45967 minus 0.5 truncates back to
				                        // -45967.
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                        // Item 711 takes only the factor, with no 273.15 or 32
				                        // offset, so a value of 10 becomes 18.00.
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                        // EU_0 and EU_100 take the full Fahrenheit formula, so
				                        // 273.15 and 373.15 K become 32.00 and 212.00.
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                        // The three-decimal items use the same Fahrenheit formula:
				                        // 300 K gives 80.33, stored at three decimals as 80.330.
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                        val_it=(float)((val_it-(float)273.15)*(float)1.8+(float)32);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                        // Reset values
				                        val_it=(float)0;
				                        // As in every converting case, the ten zeroed items are
				                        // written after all converted items and before the
				                        // optional item 847 step.
				                        result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                        if(unit_cod==1){
				                            result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                            // For a Fahrenheit target, item 847 is multiplied by
				                            // 1.8 with no offset, so 2.5 becomes 4.50.
				                            val_it=(float)(val_it*(float)1.8);
				                            if(val_it>=0) result_=0;
				                            else result_=1;
				                            val_it*=100;
				                            val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                            val_it=(float)((float)val_it_int/(float)100);
				                            result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                        }
				
				                    break;
				
				                // Kelvin to Rankine: both scales start at absolute zero, so every
				                // item in this case, absolute or not, is only multiplied by 1.8.
				                case 1003:
				                        // new_unit == DEG_R
				
				                        result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                        // Worked example: 300 K gives 540.00 and 273.15 K gives
				                        // 491.67.
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                        // Item 711 uses the same factor as the absolute items in
				                        // this case, because without an offset the two kinds of
				                        // conversion are the same.
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                        // The three-decimal items take the same factor, so 0.5 K
				                        // becomes 0.900.
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                        // Reset values
				                        val_it=(float)0;
				                        result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                        if(unit_cod==1){
				                            result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                            // Item 847 also takes the plain factor 1.8 here,
				                            // matching its treatment for the Fahrenheit target.
				                            val_it=(float)(val_it*(float)1.8);
				                            if(val_it>=0) result_=0;
				                            else result_=1;
				                            val_it*=100;
				                            val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                            val_it=(float)((float)val_it_int/(float)100);
				                            result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                        }
				                        break;
				            }      // end UNIT_DEGREES_K
				        }
				        else if (cur_unit==1001 || cur_unit==1342){ // cur_unit == DEG_C
				            // This branch accepts both 1001 and 1342 as the source, and its switch
				            // has no case for either code. A change between those two codes
				            // therefore converts nothing and only rewrites item 671.
				            switch(new_unit){
				                // Celsius to Kelvin reverses the Kelvin-to-Celsius case: +273.15
				                // on absolute items, and nothing beyond rounding for items 711 and
				                // 847.
				                case 1000:
				                    // new_unit == DEG_K
				                    result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                    // Worked example: -40 gives 233.15 K. -273.15 gives 0.00,
				                    // which counts as non-negative because the sign test uses >=
				                    // 0.
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                    // Item 711 only passes through rounding in this direction, so
				                    // a value such as 0.456 is stored as 0.46.
				                    result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                    // Both members of item 214 take the same +273.15 shift, so 0
				                    // and 100 become 273.15 and 373.15.
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                    // Three-decimal example: 21.4567 becomes 294.6067 K and is
				                    // stored as 294.607.
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                    val_it+=(float)273.15;
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                    // Reset values
				                    val_it=(float)0;
				                    result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                    // With unit_cod 1, item 847 is only rounded for Celsius to
				                    // Kelvin, because a kelvin and a degree Celsius have the same
				                    // size.
				                    if(unit_cod==1){
				                        result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                    }
				
				                    break;
				                // Celsius to Fahrenheit applies v*1.8+32 to absolute items and
				                // only the factor 1.8 to items 711 and 847.
				                case 1002:
				                    // new_unit == DEG_F
				                    result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                    // Worked example: 25 gives 77.00, 36.6 gives 97.88, and -40
				                    // gives -40.00 through the negative rounding path.
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                    // Item 711 has no 32 added, so 5 becomes 9.00.
				                    val_it=(float)(val_it*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                    // EU_0 and EU_100 get the full formula, so a 0 to 100 range
				                    // becomes 32.00 to 212.00.
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                    // At scale 1000, 0.001 becomes 32.0018, stored as 32.002.
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                    val_it=(float)(val_it*(float)1.8+(float)32);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                    // Reset values
				                    val_it=(float)0;
				                    result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                    if(unit_cod==1){
				                        result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                    }
				                    break;
				                // Celsius to Rankine adds 273.15 before applying the factor 1.8 on
				                // absolute items; items 711 and 847 take only the factor.
				                case 1003:
				                    // new_unit == DEG_R
				                    result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                    // Worked example: 0 gives 491.67 and 100 gives 671.67.
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                    // Item 711 takes the factor alone, so 10 becomes 18.00, the
				                    // same as for the Fahrenheit target.
				                    val_it=(float)(val_it*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                    // An EU_0 of 0 becomes 491.67 on the Rankine scale.
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                    val_it=(float)((val_it+(float)273.15)*(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                    // Reset values
				                    val_it=(float)0;
				                    result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                    if(unit_cod==1){
				                        result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                        val_it=(float)(val_it*(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                    }
				                    break;
				            }      // end UNIT_DEGREES_C
				        }
				        else if (cur_unit==1002){ // cur_unit == DEG_F
				            // With a Fahrenheit source, each target case divides by 1.8 or shifts
				            // by 459.67, the reverse of the steps used when Fahrenheit is the
				            // target.
				            switch(new_unit){
				                // Fahrenheit to Kelvin removes the 32 offset, divides by 1.8 and
				                // adds 273.15 on absolute items. Items 711 and 847 are only
				                // divided by 1.8.
				                case 1000:
				                    // new_unit == DEG_K
				                    result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                    // The int literal 32 is converted to float for the
				                    // subtraction. Worked example: 32 gives 273.15, 98.6 gives
				                    // 310.15 and 212 gives 373.15.
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                    // Item 711 is only divided by the factor: 18 becomes 10.00. A
				                    // value of 1 becomes 0.5555…, which scales to 55.55, rounds to
				                    // 56 and is stored as 0.56.
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                    // A 32 to 212 range in EU_0 and EU_100 becomes 273.15 to
				                    // 373.15.
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                    val_it=(float)((val_it-32)/(float)1.8+(float)273.15);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                    // Reset values
				                    val_it=(float)0;
				                    result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                    if(unit_cod==1){
				                        result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                        // Item 847 is divided by 1.8 with no offset, so 9 becomes
				                        // 5.00.
				                        val_it=(float)(val_it/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                    }
				                    break;
				
				                // Fahrenheit to Celsius applies (v-32)/1.8 on absolute items and
				                // /1.8 alone on items 711 and 847. The 1001 and 1342 targets share
				                // this body.
				                case 1001: // new_unit == DEG_C
				                    case 1342:
				
				                        result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                        // Worked example with negative rounding: 0 gives
				                        // -17.7777…, which scales to -1777.78. Minus 0.5 gives
				                        // -1778.28, which truncates to -1778 and is stored as
				                        // -17.78. A value of 212 gives 100.00.
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                        val_it=(float)(val_it/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                        // A 32 to 212 range becomes 0.00 to 100.00. A range lying
				                        // entirely below 32 becomes negative and uses the negative
				                        // rounding path.
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                        // At scale 1000, 0 is stored as -17.778, one decimal more
				                        // than item 700 keeps for the same reading.
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                        val_it=(float)((val_it-32)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                        // Reset values
				                        val_it=(float)0;
				                        result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                        if(unit_cod==1){
				                            result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                            val_it=(float)(val_it/(float)1.8);
				                            if(val_it>=0) result_=0;
				                            else result_=1;
				                            val_it*=100;
				                            val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                            val_it=(float)((float)val_it_int/(float)100);
				                            result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                        }
				
				                    break;
				
				                // Fahrenheit to Rankine: degrees have the same size on both
				                // scales, so absolute items only shift by 459.67, and items 711
				                // and 847 are only rounded.
				                case 1003:
				                        // new_unit == DEG_R
				
				                        result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                        // Worked example: 32 gives 491.67 and -459.67 gives 0.00.
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                        // EU_0 and EU_100 take the same 459.67 shift, so a 0 to
				                        // 100 range becomes 459.67 to 559.67.
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                        val_it=(float)(val_it+(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                        // Reset values
				                        val_it=(float)0;
				                        result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                        if(unit_cod==1){
				                            result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                            if(val_it>=0) result_=0;
				                            else result_=1;
				                            val_it*=100;
				                            val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                            val_it=(float)((float)val_it_int/(float)100);
				                            result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                        }
				                        break;
				
				                case 1002:
				                    // new_unit == DEG_F
				                    break;
				            }      // end UNIT_DEGREES_F
				        }
				        else if (cur_unit==1003){ // cur_unit == DEG_R
				            // With a Rankine source, each target case divides by 1.8, shifts by
				            // 459.67, or shifts by 491.67 and then divides.
				            switch(new_unit){
				                // Rankine to Kelvin is a plain division by 1.8 on every converted
				                // item, because both scales start at absolute zero.
				                case 1000: // new_unit == DEG_K
				                    result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                    // Worked example: 491.67 gives 273.15 and 540 gives 300.00.
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                    // A 0 to 540 range becomes 0.00 to 300.00.
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=100;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)100);
				                    result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                    result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                    val_it=(float)(val_it/(float)1.8);
				                    if(val_it>=0) result_=0;
				                    else result_=1;
				                    val_it*=1000;
				                    val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                    val_it=(float)((float)val_it_int/(float)1000);
				                    result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                    // Reset values
				                    val_it=(float)0;
				                    result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                    result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                    if(unit_cod==1){
				                        result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                        val_it=(float)(val_it/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                    }
				
				                    break;
				
				                // Rankine to Celsius subtracts 491.67 and then divides by 1.8 on
				                // absolute items. The 1001 and 1342 targets share this body.
				                case 1001: // new_unit == DEG_C
				                    case 1342:
				
				                        result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                        // Worked example: 491.67 gives 0.00, 671.67 gives 100.00,
				                        // and 0 gives -273.15 through the negative rounding path.
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                        // Item 711 is only divided by 1.8, so 9 becomes 5.00.
				                        val_it=(float)(val_it/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                        // A 491.67 to 671.67 range becomes 0.00 to 100.00.
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                        val_it=(float)((val_it-(float)491.67)/(float)1.8);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                        // Reset values
				                        val_it=(float)0;
				                        result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                        if(unit_cod==1){
				                            result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                            val_it=(float)(val_it/(float)1.8);
				                            if(val_it>=0) result_=0;
				                            else result_=1;
				                            val_it*=100;
				                            val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                            val_it=(float)((float)val_it_int/(float)100);
				                            result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                        }
				
				                    break;
				
				                // Rankine to Fahrenheit shifts absolute items down by 459.67 and
				                // leaves items 711 and 847 unchanged apart from rounding.
				                case 1002:
				                        // new_unit == DEG_F
				
				                        result_=get_float_value(ctxt,__ddc__item_id(700),0,ref val_it);
				                        // Worked example: 491.67 gives 32.00, 671.67 gives 212.00
				                        // and 400 gives -59.67.
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(700),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(711),0,ref val_it);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(711),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),ref val_it);
				                        // A 491.67 to 671.67 range becomes 32.00 to 212.00.
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_0),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),ref val_it);
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(214),__ddc__member_id(DDMethods.CDDMethod.eUsedMemberIds.EU_100),val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(729),0,ref val_it);
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(729),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(730),0,ref val_it);
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(730),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(735),0,ref val_it);
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(735),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(736),0,ref val_it);
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=1000;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)1000);
				                        result_=put_float_value(ctxt,__ddc__item_id(736),0,val_it);
				
				                        result_=get_float_value(ctxt,__ddc__item_id(741),0,ref val_it);
				                        val_it=(float)(val_it-(float)459.67);
				                        if(val_it>=0) result_=0;
				                        else result_=1;
				                        val_it*=100;
				                        val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                        val_it=(float)((float)val_it_int/(float)100);
				                        result_=put_float_value(ctxt,__ddc__item_id(741),0,val_it);
				
				                        // Reset values
				                        val_it=(float)0;
				                        result_=put_float_value(ctxt,__ddc__item_id(859),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(860),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(861),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(862),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(863),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(864),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(865),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(866),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(867),0,val_it);
				                        result_=put_float_value(ctxt,__ddc__item_id(868),0,val_it);
				
				                        if(unit_cod==1){
				                            result_=get_float_value(ctxt,__ddc__item_id(847),0,ref val_it);
				                            if(val_it>=0) result_=0;
				                            else result_=1;
				                            val_it*=100;
				                            val_it_int=(int)(val_it+ (float)0.5+(float)result_*(float)(-1)*((float)2*(float)0.5));
				                            val_it=(float)((float)val_it_int/(float)100);
				                            result_=put_float_value(ctxt,__ddc__item_id(847),0,val_it);
				                        }
				
				                    // After this break, control reaches the item 671 write that
				                    // all branches share.
				                    break;
				            }      // end UNIT_DEGREES_RANKINE
				        }
				        // konvert
				        else if(cur_unit==1281) new_unit=1001;
				        else if(cur_unit==1243) new_unit=1001;
				    }
				    // Stores the target code as the current unit once conversion is done. This
				    // runs whenever the is_online gate passed, even when no case matched and nothing
				    // was converted. When the old code is 1281 or 1243 and differs from 699,
				    // new_unit is forced to 1001 just above. In that case 671 becomes 1001 without
				    // any value being converted, and item 699 keeps the code that was read.
				    result_=put_unsigned_value(ctxt,__ddc__item_id(671),0,new_unit);
				    // Reached only on this path. A non-zero is_online, or an exception anywhere
				    // above, means save_on_exit is not called.
				    save_on_exit(ctxt);
				}
			}catch(System.Threading.ThreadAbortException Aeg)
			{
				// ResetAbort cancels the automatic re-raise of the thread abort at the end of this
				// catch. The method can then finish its finally block and raise its own exception
				// instead.
				System.Threading.Thread.ResetAbort();
				// The flag is set before TerminateMethod runs in the finally block, and it is what
				// makes the check after that block throw.
				ctxt.m_Aborting = true;
				// The error text joins the method path with the exception message. Only the
				// message is passed on, not the exception type or stack trace.
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + Aeg.Message);
			}
#pragma warning disable 168
			catch(Exception x)
			{
				// Any other exception lands here, including one thrown by a get, put or save call
				// partway through a case. Items already written by put_float_value before the
				// failure are not restored here.
				ctxt.m_Aborting = true;
				// The message has the same format as on the abort path, so the two cases can be
				// told apart only by the message text.
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + x.Message);
			}
#pragma warning restore 168
            finally{
				// Runs on every exit from the try block: when the work finished, when the
				// is_online gate skipped it, or when it failed. It runs before the final abort
				// check.
				ctxt.TerminateMethod();
		      }
			// When either catch set the flag, the method ends with a new Exception carrying a
			// fixed message. The original exception is not attached as its inner exception, so its
			// details survive only in the emitted error.
			if(ctxt.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}//end method
        #endregion
    }
}
