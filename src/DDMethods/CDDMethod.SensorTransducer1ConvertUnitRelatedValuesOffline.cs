/*
 * Converts a fixed set of stored float values from the unit code the device currently records to a
 * newly requested one, but only while the device reports itself offline, then stores the new code
 * and saves. Items are named below by the number passed to __ddc__item_id. The method reads four
 * control values, picks a formula from the current and new codes, and for each value gets it,
 * converts it, rounds it half away from zero to two or three decimals, and puts it back. The
 * single scratch variable l_tmp_float carries each value, and item 580 is rewritten only after
 * every conversion has read its input.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;


namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {
    /// <summary>
    /// Entry point for one attribute computation. me must be a CProducerConsumer, or the cast below
    /// throws before any context exists. attr and OnOffl are only passed to the CDDMethodContext
    /// constructor, so the offline decision further down comes from item 581 and not from OnOffl.
    /// The method either returns normally or throws a plain Exception after cleanup when anything
    /// inside failed; it has no return value.
    /// </summary>
    static internal void DDMethod_attrIdx_sensor_transducer_1_0_METHOD13_method_convert_unit_related_values_offline_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
    {
      // The cast sits outside every try block. An InvalidCastException here escapes straight to
      // the caller, with no EmitError and no TerminateMethod call, because no context has been
      // created yet.
      CProducerConsumer pc = (CProducerConsumer)me;
      // Every get_ and put_ call below goes through this context, and it is terminated in the
      // finally block. The dotted name string given here is the same text that both catch blocks
      // put into their error messages.
      CDDMethodContext localMethCtxt = new CDDMethodContext(pc,
      attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
      // This outer try exists for its finally. The finally calls TerminateMethod on the context
      // whether the inner code finishes, does nothing because the device is online, or is cut
      // short by an exception. The inner catches record failures instead of rethrowing, so control
      // normally reaches the finally and then the abort check after it.
      try
      {
        int returnCode = 0;
        /*********************************************
        *  variable/parameter declaration and initialization
        *********************************************/
        float l_tmp_float = 0 ;
        // Integer scratch used only for rounding. The scaled float is shifted by half toward its
        // own sign and then cast to int, which truncates toward zero, so the net effect is
        // rounding half away from zero. Its range bounds the inputs: a value whose magnitude times
        // 100, or times 1000 for the three-decimal items, exceeds int.MaxValue (about 21.47
        // million or 2.147 million before scaling) does not fit, and C# leaves the unchecked
        // float-to-int result for such inputs unspecified.
        int l_result = 0 ;
        // Filled from item 654. Only the exact value 1 turns on the extra handling of item 847
        // inside each conversion case; every other value, including 0, skips it.
        byte li_device_family_hcf = 0 ;
        // Filled from item 609 and used twice: as the switch selector inside each current-unit
        // branch, and as the value written to item 580 at the end. In the 1281 and 1243 branches
        // it is overwritten with 1001 before that write happens.
        uint li_new_unit = 0 ;
        // Filled from item 580. It selects the outer else-if branch, so it decides which set of
        // formulas applies, and every formula converts from it. It is never written back itself;
        // item 580 receives li_new_unit instead.
        uint li_cur_unit = 0 ;
        // Filled from item 581. Only 0 lets the method read or change any float. Any non-zero
        // value makes the run a no-op apart from creating and terminating the context.
        byte li_is_online = 0 ;
        // Inner try. Its two catches turn any exception from a read, write, conversion or save
        // into an EmitError call plus the m_Aborting flag. The last line of the method turns that
        // flag into a thrown Exception once cleanup is done.
        try
        {
          // The 0 after the item id, here and in most calls below, is the member argument. Only
          // item 205 is addressed through named members. get_unsigned_value is called both with a
          // byte target, as here and for item 654, and with uint targets for items 609 and 580.
          returnCode = get_unsigned_value(localMethCtxt,__ddc__item_id(581),0,ref li_is_online);
          // Offline-only guard. Every read of the other control values, every conversion, the
          // final unit write and save_on_exit all sit inside this branch, so an online device
          // leaves all items as they were.
          if (li_is_online == 0)
          {
            // The remaining three control values are read up front, before any float is touched.
            // The branch and case are therefore fixed for the whole run, even though item 580 is
            // rewritten at the end.
            returnCode = get_unsigned_value(localMethCtxt,__ddc__item_id(654),0,ref li_device_family_hcf);
            returnCode = get_unsigned_value(localMethCtxt,__ddc__item_id(609),0,ref li_new_unit);
            // Item 580 is both where the current code comes from here and where the new code goes
            // at the end. Reading it first is what lets the formulas know which code the stored
            // numbers are converted from.
            returnCode = get_unsigned_value(localMethCtxt,__ddc__item_id(580),0,ref li_cur_unit);
            // When both codes are equal, every conversion is skipped but control still reaches the
            // unit write and save_on_exit. This if has no braces, so the whole if/else-if chain
            // below, including the 1281 and 1243 cases, is its single statement. Each else binds
            // to the nearest if, meaning to the current-unit tests and not to this inequality
            // test.
            if (li_new_unit != li_cur_unit)
              if (li_cur_unit == 1000)
                switch (li_new_unit)
                {
                  // Codes 1001 and 1342 share one case label pair, so both get the same
                  // arithmetic. The same pairing appears in the other switches and in the outer
                  // else-if. Any formula change for one of them has to be made in every such
                  // place, or the two codes would start to diverge.
                  case 1001 :
                  case 1342 :
                    // This starts the pattern repeated through every case: read one float into the
                    // shared scratch variable, convert it, round it, and write it back. The put
                    // must come before the next get, because the next get overwrites l_tmp_float.
                    // The order of items within a case is the same in every case: 610, 621, 205
                    // EU_0, 205 EU_100, 639, 640, 645, 646, 651.
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // A pure offset with the standard 273.15 gap between the kelvin and Celsius
                    // scales, so 300 becomes 26.85. No scale factor is needed here because both
                    // scales in this pair use the same step size.
                    l_tmp_float = l_tmp_float - 273.15F;
                    // Rounding to two decimals, half away from zero. In the non-negative branch,
                    // 26.854 times 100 is 2685.4, plus 0.5 is 2685.9, the int cast truncates to
                    // 2685, and dividing by 100.0f gives 26.85. The stored number is the nearest
                    // float to that value, so it can print with trailing digits such as 26.850000.
                    // A result of exactly 0 also takes this branch and stays 0.
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      // The cast truncates toward zero, which is why 0.5 is added first. Without
                      // it, every positive fraction would simply be dropped: 2685.6 would become
                      // 2685 instead of 2686.
                      l_result = (int)(l_tmp_float + 0.5f);
                      // 100.0f is a float literal, so an int divided by it gives a float. Dividing
                      // by the integer 100 would be integer division and would throw the decimals
                      // away again.
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      // The negative branch subtracts 0.5 instead, because truncation moves
                      // negative numbers up toward zero. For example, -40.126 times 100 is
                      // -4012.6, minus 0.5 is -4013.1, truncated to -4013, giving -40.13. Adding
                      // 0.5 here would give -4012.1, truncated to -4012, which is -40.12 and
                      // rounds the wrong way.
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    // The write goes back to the same item and member the value was read from.
                    // Every get/put pair below repeats its arguments exactly; a mismatch would
                    // move a converted value into a different item.
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    // Item 621 never receives an offset in any case, only the 1.8 factor or
                    // nothing. The code therefore handles it like a difference between two
                    // readings rather than an absolute reading. Between these two codes the step
                    // sizes match, so it is only re-rounded: 12.346 becomes 1234.6, then 1235.1,
                    // truncated to 1235, and is stored as 12.35.
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    // Item 205 is converted member by member through __ddc__member_id, EU_0 here
                    // and EU_100 next. Each member uses the same offset and two-decimal rounding
                    // as item 610, so both members end up in the same unit as each other and as
                    // 610.
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    // This is the second member of item 205, with the same formula as EU_0. The
                    // two conversions belong together: converting only one would leave the members
                    // of item 205 in different units.
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    // Items 639, 640, 645 and 646 are rounded to three decimals by using 1000 in
                    // place of 100. For example, 300.1234 minus 273.15 is 26.9734, times 1000 is
                    // 26973.4, plus 0.5 is 26973.9, truncated to 26973, and stored as 26.973.
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      // The larger factor narrows the input range that the int cast can hold:
                      // before scaling, a magnitude above about 2.147 million no longer fits after
                      // the multiply. Each block pairs 1000 with 1000.0f (and 100 with 100.0f) so
                      // that the result returns to its original magnitude.
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    // Item 651 goes back to two decimals, like 610 and 205. The precision of each
                    // item is set only by the factor used in its block.
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The scratch variable is reused as the zero value for the next ten writes, so
                    // this reset must stay in front of them. Without it, those items would receive
                    // the converted value of item 651.
                    l_tmp_float = 0;
                    // Items 859 to 868 are cleared, not converted, in every conversion case, so
                    // after any handled unit change they hold 0 whatever they held before. They
                    // are written without being read first.
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    // Item 847 is converted only when the value read from item 654 equals exactly
                    // 1. For any other value, item 847 keeps its stored number unchanged while
                    // everything else is converted.
                    if (li_device_family_hcf == 1)
                    {
                      // Like 621, item 847 never receives an offset. Between these two codes it is
                      // only re-rounded to two decimals; in the cases where the step size changes
                      // it is only scaled by 1.8 or divided by it.
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    // Each case ends in break because C# forbids falling into the next case. After
                    // the switch, control skips the remaining else-if branches and goes straight
                    // to the unit write.
                    break;
                  // The mixed-scale conversion from the same starting code: offset, then scale,
                  // then a second offset. This case shows the full pattern that the other cases
                  // reduce to a single offset or factor.
                  case 1002 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // The standard kelvin-to-Fahrenheit formula in one expression: subtract
                    // 273.15, scale by 1.8, add 32. For example, 300 gives 26.85, then 48.33, then
                    // 80.33. The parentheses matter: without them the multiply would bind only to
                    // 273.15.
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // No offset for item 621, only the 1.8 factor, because the step size changes
                    // between these codes. For example, 10 becomes 18, and -2.5 becomes -4.5,
                    // which takes the negative rounding branch.
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    // The EU_0 member gets the same three-step formula as item 610. For example,
                    // 273.15 becomes 0 and then 32, and 0 becomes -459.67, which rounds through
                    // the negative branch.
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    // The EU_100 member is converted the same way, immediately after EU_0, so the
                    // two members of item 205 are never left in different units when this case
                    // completes.
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal rounding after the full formula. For example, 300.1234 gives
                    // 26.9734, then 48.55212, then 80.55212; times 1000 is 80552.12, plus 0.5
                    // truncates to 80552, stored as 80.552.
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    // Item 651 uses the same three-step formula but goes back to two-decimal
                    // rounding, matching items 610 and 205 rather than the three-decimal group
                    // just before it.
                    l_tmp_float = (l_tmp_float - 273.15F) * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The same zero reset as in the first case. It again has to come after the
                    // write to item 651 and before the ten clearing writes.
                    l_tmp_float = 0;
                    // The same ten items, 859 to 868, are cleared in this case too. Every
                    // conversion case zeroes the identical list.
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is scaled by 1.8 here because the step size changes between these
                      // two codes; 5 becomes 9. There is no offset, matching the treatment of item
                      // 621 in this case.
                      l_tmp_float = l_tmp_float * 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                  // A pure scale with no offset: both scales in this pair start at absolute zero
                  // and differ only in step size.
                  case 1003 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Multiplying by 1.8 maps 300 to 540, and 0 stays 0. Every item in this case,
                    // including 621, EU_0, EU_100 and 847, uses the same factor, because no
                    // offsets are involved.
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    // Item 205 EU_0 takes the same pure factor as item 610 here. This is the one
                    // starting code in which absolute items and the difference-like items 621 and
                    // 847 share a formula.
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal rounding after the scale. For example, 300.1234 times 1.8 is
                    // 540.22212; times 1000 is 540222.12, plus 0.5 truncates to 540222, stored as
                    // 540.222.
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      l_tmp_float = l_tmp_float * 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    // The switch has no default case. A new code other than 1001, 1342, 1002 or
                    // 1003 converts nothing here, yet that code is still written to item 580
                    // below.
                    break;
                }
              else if (li_cur_unit == 1001 || li_cur_unit == 1342)
                switch (li_new_unit)
                {
                  // Reverse of the first case: conversion away from the shared 1001/1342 code to
                  // 1000.
                  case 1000 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Adding 273.15 maps 25 to 298.15. Rounding to two decimals then leaves 298.15
                    // as is, and -273.15 maps to 0.
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    // Item 621 is read and only re-rounded, mirroring the opposite direction. The
                    // step sizes match between these codes, so no factor is applied.
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    // The EU_0 member of item 205 takes the same offset as item 610. Its EU_100
                    // partner follows immediately with the identical formula.
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three decimals again. For example, 25.1234 plus 273.15 is 298.2734, which is
                    // stored as 298.273. At this size a float holds about seven significant
                    // digits, enough for the third decimal.
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    // Item 651 gets the same offset but only two decimals. For example, 25.126
                    // becomes 298.276 and is stored as 298.28.
                    l_tmp_float = l_tmp_float + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The zero reset before the ten clearing writes, kept in the same position as
                    // in the other cases.
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      // Item 847 is only re-rounded here, as in the opposite direction, because
                      // this pair changes only the offset.
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                  case 1002 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Celsius to Fahrenheit: 25 times 1.8 is 45, plus 32 is 77. An input of -40
                    // gives -40, which takes the negative branch: -4000 minus 0.5 truncates back
                    // to -4000.
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // Item 621 gets only the 1.8 factor here, so 10 becomes 18. This matches how
                    // the same item is treated in the other cases where the step size changes.
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 25.1234 times 1.8 is 45.22212, plus 32 is 77.22212;
                    // times 1000 is 77222.12, which truncates after the half shift to 77222,
                    // stored as 77.222.
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float * 1.8F + 32;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is scaled by 1.8 without an offset, the same way as item 621 in
                      // this case.
                      l_tmp_float = l_tmp_float * 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                  case 1003 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Celsius to Rankine: add 273.15 first, then scale, so 25 becomes 298.15 and
                    // then 536.67. The parentheses fix the order; scaling first and then adding
                    // 273.15 would give a different number.
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // Item 621 still takes only the factor. The added offset applies only to
                    // absolute values such as 610 and the item 205 members.
                    l_tmp_float = l_tmp_float * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 25.1234 plus 273.15 is 298.2734, times 1.8 is
                    // 536.89212, stored as 536.892.
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float + 273.15F) * 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The zero reset before clearing items 859 to 868, the same as in every other
                    // conversion case.
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is scaled by 1.8 here, as item 621 is, since this pair changes
                      // the step size.
                      l_tmp_float = l_tmp_float * 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                }
              else if (li_cur_unit == 1002)
                switch (li_new_unit)
                {
                  // The conversions from code 1002 mirror the ones into 1002 from the branches
                  // above: each formula here undoes the corresponding one there.
                  case 1000 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Fahrenheit to kelvin: 77 minus 32 is 45, divided by 1.8 is 25, plus 273.15
                    // is 298.15. The subtraction has to come before the division, which the
                    // parentheses ensure.
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // Item 621 is divided by 1.8 with no offset, so 18 becomes 10. This mirrors
                    // the multiplication used in the opposite direction.
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 77.222 minus 32 is 45.222, divided by 1.8 is about
                    // 25.12333, plus 273.15 is about 298.27333, stored as 298.273.
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F + 273.15F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The zero reset before the clearing writes, so items 859 to 868 receive 0 and
                    // not the converted value of item 651.
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is divided by 1.8, matching the treatment of item 621 in this
                      // case.
                      l_tmp_float = l_tmp_float / 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                  case 1001 :
                  case 1342 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Fahrenheit to Celsius: 77 gives 25. An input of 0 gives about -17.7778,
                    // which takes the negative branch: times 100 is -1777.78, minus 0.5 is
                    // -1778.28, truncated to -1778, stored as -17.78.
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // Item 621 is divided by 1.8 without the 32 offset, so 9 becomes 5.
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 77.222 minus 32 is 45.222, divided by 1.8 is about
                    // 25.12333, stored as 25.123.
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 32f) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 gets the same division as item 621, applied only when the value
                      // read from item 654 is 1.
                      l_tmp_float = l_tmp_float / 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                  case 1003 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Fahrenheit to Rankine is a pure offset of 459.67: 77 becomes 536.67, and
                    // -459.67 becomes 0, which takes the non-negative branch.
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // The step sizes match between these codes, so item 621 is only re-rounded and
                    // not scaled.
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 77.222 plus 459.67 is 536.892, stored as 536.892. The
                    // values here are three-digit numbers, so float precision still holds the
                    // third decimal.
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float + 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The zero reset before the clearing writes, in the same place as in the other
                    // cases.
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is only re-rounded, because this pair is a pure offset.
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                }
              else if (li_cur_unit == 1003)
                switch (li_new_unit)
                {
                  case 1000 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Rankine to kelvin is a pure division: 536.67 divided by 1.8 is 298.15. Every
                    // item in this case, including 621 and 847, uses the same divisor.
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // Item 621 is divided by 1.8 like the absolute items here, since neither scale
                    // in this pair carries an offset.
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 536.892 divided by 1.8 is about 298.2733, stored as
                    // 298.273.
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The zero reset before clearing items 859 to 868.
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is divided by 1.8, matching item 621 in this case.
                      l_tmp_float = l_tmp_float / 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                  case 1001 :
                  case 1342 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Rankine to Celsius: subtract 491.67, which is 459.67 plus 32, before
                    // dividing. For example, 536.67 minus 491.67 is 45, divided by 1.8 is 25.
                    // Inputs below 491.67 come out negative and take the else branch.
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // Item 621 is divided by 1.8 without the 491.67 offset, so 45 becomes 25.
                    l_tmp_float = l_tmp_float / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 536.892 minus 491.67 is 45.222, divided by 1.8 is
                    // about 25.12333, stored as 25.123.
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = (l_tmp_float - 491.67F) / 1.8F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The zero reset before clearing the ten items.
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is divided by 1.8, the same as item 621 here.
                      l_tmp_float = l_tmp_float / 1.8F;
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    break;
                  case 1002 :
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(610),0,ref l_tmp_float);
                    // Rankine to Fahrenheit: subtract 459.67, so 536.67 becomes 77. Any input
                    // below 459.67 becomes negative and rounds through the else branch.
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(610),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(621),0,ref l_tmp_float);
                    // Item 621 is only re-rounded, since this pair is an offset with no change in
                    // step size.
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(621),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_0),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(205),__ddc__member_id(eUsedMemberIds.EU_100),l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(639),0,ref l_tmp_float);
                    // Three-decimal example: 536.892 minus 459.67 is 77.222, stored as 77.222.
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(639),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(640),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(640),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(645),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(645),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(646),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 1000;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 1000.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(646),0,l_tmp_float);
                    returnCode = get_float_value(localMethCtxt,__ddc__item_id(651),0,ref l_tmp_float);
                    l_tmp_float = l_tmp_float - 459.67F;
                    if (l_tmp_float >= 0)
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float + 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    else
                    {
                      l_tmp_float = l_tmp_float * 100;
                      l_result = (int)(l_tmp_float - 0.5f);
                      l_tmp_float = l_result / 100.0f;
                    }
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(651),0,l_tmp_float);
                    // The last copy of the zero reset. All nine conversion cases clear items 859
                    // to 868 in the same way.
                    l_tmp_float = 0;
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(859),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(860),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(861),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(862),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(863),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(864),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(865),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(866),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(867),0,l_tmp_float);
                    returnCode = put_float_value(localMethCtxt,__ddc__item_id(868),0,l_tmp_float);
                    if (li_device_family_hcf == 1)
                    {
                      returnCode = get_float_value(localMethCtxt,__ddc__item_id(847),0,ref l_tmp_float);
                      // Item 847 is only re-rounded, matching item 621 in this pure-offset case.
                      if (l_tmp_float >= 0)
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float + 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      else
                      {
                        l_tmp_float = l_tmp_float * 100;
                        l_result = (int)(l_tmp_float - 0.5f);
                        l_tmp_float = l_result / 100.0f;
                      }
                      returnCode = put_float_value(localMethCtxt,__ddc__item_id(847),0,l_tmp_float);
                    }
                    // This ends the last switch. A new code that none of the cases lists converts
                    // nothing here either, but it still reaches the unit write.
                    break;
                }
              else if (li_cur_unit == 1281)
                li_new_unit = 1001;
              else if (li_cur_unit == 1243)
                li_new_unit = 1001;
            // This runs on every offline pass: equal codes, unlisted current codes, new codes
            // without a matching case, and all converted cases. Item 580 therefore always ends up
            // holding li_new_unit. When the current code is 1281 or 1243, no float is converted
            // and li_new_unit has just been replaced with 1001, so 1001 is stored whatever was
            // requested. Writing this last keeps the earlier read of item 580 consistent with the
            // formulas used.
            returnCode = put_unsigned_value(localMethCtxt,__ddc__item_id(580),0,li_new_unit);
            // Called once, after both the converted values and the new code have been put, and
            // only on the offline path. If an exception occurs earlier, this call is skipped, and
            // writes already made are not rolled back by anything in this method.
            save_on_exit(localMethCtxt);
          }
        }
        catch (System.Threading.ThreadAbortException e)
        {
          // Thread.ResetAbort cancels the pending abort, so the exception is not raised again
          // automatically at the end of this catch. The abort is reported instead and turned into
          // the flag checked after cleanup. This catch has to come before the general one, because
          // C# rejects a catch clause that an earlier clause already covers.
          Thread.ResetAbort() ;
          // m_Aborting is the only signal that survives past the finally block. Setting it here
          // makes the last line of the method throw.
          localMethCtxt.m_Aborting = true ;
          // The message joins the method's dotted name with the exception text. This is where
          // callers get the details, because the exception thrown later carries only a fixed
          // message.
          me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  "+e.Message);
        }
        catch (Exception e)
        {
          // Any other failure, from a get_, put_ or save_on_exit call or from the conversion code,
          // is handled the same way but without ResetAbort: the flag is set and an error is
          // emitted, with no rethrow here.
          localMethCtxt.m_Aborting = true ;
          // Uses the same message format as the abort catch, so both kinds of failure look the
          // same in the error output.
          me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  "+e.Message);
        }
      }
      finally
      {
        // Runs on every path once the context exists: normal completion, the online no-op, both
        // catches, and an exception thrown from within a catch. Because it runs before the abort
        // check, the context is terminated even when the method then throws.
        localMethCtxt.TerminateMethod();
      }
      // The original exception is not rethrown. Callers see only this fixed message, with the
      // details already sent through EmitError. Placing the throw after the finally means it
      // happens only after TerminateMethod has run.
      if (localMethCtxt.m_Aborting) throw (new Exception("Method Aborted !!!"));
    }
  
  }
}
