/*
 * Two device-description methods and their helpers. The first goes through eight block sections in
 * turn. A section runs only when its gate item reads 1. It saves the block's TARGET member, writes
 * and sends 128, and polls the ACTUAL member up to three times. If ACTUAL never matches, it calls
 * method_abort with the block's name string, then puts the saved TARGET back. The second compares
 * the device's manufacturer, device type and revision with the DD's own, stores a result code in
 * item 1808 and reports a message when it is not 1. Both use the same CDDMethodContext lifecycle,
 * and private helpers keep a parameter backup list on that context and convert between strings and
 * char arrays.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;


namespace DeviceDriver
{
	namespace DDMethods
	{
        public partial class CDDMethod
        {
            /// <summary>
            /// Sets each enabled block's TARGET mode, checks that ACTUAL follows, and restores the
            /// saved TARGET value. Sections run in a fixed order and are independent: a gate value
            /// other than 1 skips only that section.
            /// </summary>
            internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
            {

                // This cast is outside the try, so if me is not a CProducerConsumer the
                // InvalidCastException goes to the caller without EmitError or TerminateMethod.
                DeviceDriver.AttributeComputation.CProducerConsumer me_td = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
                // The context is built before the try so the finally block can always call
                // TerminateMethod on it. The name string is the one repeated in the error messages
                // below.
                CDDMethodContext __ddc__ctx = new CDDMethodContext(me_td, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");
                try
                {
                    byte TARGET = 0;
                    // Each of the eight lines declares one section's variables: loop counter and
                    // limit, item and member ids, read-back mode, saved TARGET, gate value, and a
                    // 256-element buffer plus length for the block's name string.
                    uint __ddc__idx_count0 = 0; uint __ddc__idx_count1 = 0; uint idx1 = 0; uint idx2 = 0; uint idx3 = 0; uint MODE_BLK = 0; uint save_var1 = 0; uint __ddc__curr1 = 0; int itemComplexLen1 = 0; sbyte[] s1 = new sbyte[256];
                    uint __ddc__idx_count2 = 0; uint __ddc__idx_count3 = 0; uint idx4 = 0; uint idx5 = 0; uint idx6 = 0; uint MODE_BLK_2 = 0; uint save_var2 = 0; uint __ddc__curr2 = 0; int itemComplexLen2 = 0; sbyte[] s2 = new sbyte[256];
                    uint __ddc__idx_count4 = 0; uint __ddc__idx_count5 = 0; uint idx7 = 0; uint idx8 = 0; uint idx9 = 0; uint MODE_BLK_3 = 0; uint save_var3 = 0; uint __ddc__curr3 = 0; int itemComplexLen3 = 0; sbyte[] s3 = new sbyte[256];
                    uint __ddc__idx_count6 = 0; uint __ddc__idx_count7 = 0; uint idx10 = 0; uint idx11 = 0; uint idx12 = 0; uint MODE_BLK_4 = 0; uint save_var4 = 0; uint __ddc__curr4 = 0; int itemComplexLen4 = 0; sbyte[] s4 = new sbyte[256];
                    uint __ddc__idx_count8 = 0; uint __ddc__idx_count9 = 0; uint idx13 = 0; uint idx14 = 0; uint idx15 = 0; uint MODE_BLK_5 = 0; uint save_var5 = 0; uint __ddc__curr5 = 0; int itemComplexLen5 = 0; sbyte[] s5 = new sbyte[256];
                    uint __ddc__idx_count10 = 0; uint __ddc__idx_count11 = 0; uint idx16 = 0; uint idx17 = 0; uint idx18 = 0; uint MODE_BLK_6 = 0; uint save_var6 = 0; uint __ddc__curr6 = 0; int itemComplexLen6 = 0; sbyte[] s6 = new sbyte[256];
                    uint __ddc__idx_count12 = 0; uint __ddc__idx_count13 = 0; uint idx19 = 0; uint idx20 = 0; uint idx21 = 0; uint MODE_BLK_7 = 0; uint save_var7 = 0; uint __ddc__curr7 = 0; int itemComplexLen7 = 0; sbyte[] s7 = new sbyte[256];
                    uint __ddc__idx_count14 = 0; uint __ddc__idx_count15 = 0; uint idx22 = 0; uint idx23 = 0; uint idx24 = 0; uint MODE_BLK_8 = 0; uint save_var8 = 0; uint __ddc__curr8 = 0; int itemComplexLen8 = 0; sbyte[] s8 = new sbyte[256];

                    // One TARGET value of 128 is written to every enabled block and is also the
                    // value ACTUAL must reach.
                    TARGET = 128;

                    // The gate item is read with member 0. Only an exact value of 1 enables the
                    // section; 0, 2 or any other value skips it.
                    get_unsigned_value(__ddc__ctx, __ddc__item_id(670), 0, ref __ddc__curr1);
                    if (__ddc__curr1 == 1)
                    {
                        idx1 = __ddc__item_id(199);
                        idx3 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // The current TARGET is saved before it is overwritten, so the same member
                        // can get its old value back at the end of the section.
                        get_unsigned_value(__ddc__ctx, idx1, idx3, ref save_var1);
                        put_unsigned_value(__ddc__ctx, idx1, idx3, TARGET);
                        // put_unsigned_value only sets the value in the method's context;
                        // send_value then writes that TARGET member to the device.
                        send_value(__ddc__ctx, idx1, idx3);
                        __ddc__idx_count0 = 0;
                        __ddc__idx_count1 = 3;
                        // idx1 is set to the same item id again, while the mode is now read from
                        // the ACTUAL member through idx2.
                        idx1 = __ddc__item_id(199);
                        idx2 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // Because MODE_BLK starts at 0 and TARGET is 128, the first pass always
                        // runs. Each pass calls read_value and then get_unsigned_value to refresh
                        // MODE_BLK. The loop stops after three passes or as soon as MODE_BLK
                        // equals 128. For example, if the second read returns 128, only two reads
                        // happen.
                        for (; __ddc__idx_count0++ < __ddc__idx_count1 && MODE_BLK != TARGET; get_unsigned_value(__ddc__ctx, idx1, idx2, ref MODE_BLK))
                            read_value(__ddc__ctx, idx1, idx2);
                        // After three reads without a match, the block's name string (item 657) is
                        // placed into the quoted part of the abort text.
                        if (MODE_BLK != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(657), 0, s1, ref itemComplexLen1);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s1, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        // The saved TARGET is put back into the context with put_unsigned_value.
                        // No send_value follows it in this section.
                        put_unsigned_value(__ddc__ctx, idx1, idx3, save_var1);
                        save_on_exit(__ddc__ctx);
                    }

                    // The next seven sections repeat the same steps with their own variables. The
                    // gate, block and name items are 760/208/747, 817/217/804, 911/225/898,
                    // 1559/231/1006, 1558/252/1113, 1557/273/1220 and 579/186/566.
                    get_unsigned_value(__ddc__ctx, __ddc__item_id(760), 0, ref __ddc__curr2);
                    if (__ddc__curr2 == 1)
                    {
                        idx4 = __ddc__item_id(208);
                        idx6 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        get_unsigned_value(__ddc__ctx, idx4, idx6, ref save_var2);
                        put_unsigned_value(__ddc__ctx, idx4, idx6, TARGET);
                        send_value(__ddc__ctx, idx4, idx6);
                        __ddc__idx_count2 = 0;
                        __ddc__idx_count3 = 3;
                        idx4 = __ddc__item_id(208);
                        idx5 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        for (; __ddc__idx_count2++ < __ddc__idx_count3 && MODE_BLK_2 != TARGET; get_unsigned_value(__ddc__ctx, idx4, idx5, ref MODE_BLK_2))
                            read_value(__ddc__ctx, idx4, idx5);
                        if (MODE_BLK_2 != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(747), 0, s2, ref itemComplexLen2);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s2, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        put_unsigned_value(__ddc__ctx, idx4, idx6, save_var2);
                        save_on_exit(__ddc__ctx);
                    }

                    get_unsigned_value(__ddc__ctx, __ddc__item_id(817), 0, ref __ddc__curr3);
                    if (__ddc__curr3 == 1)
                    {
                        idx7 = __ddc__item_id(217);
                        idx9 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        get_unsigned_value(__ddc__ctx, idx7, idx9, ref save_var3);
                        put_unsigned_value(__ddc__ctx, idx7, idx9, TARGET);
                        send_value(__ddc__ctx, idx7, idx9);
                        __ddc__idx_count4 = 0;
                        __ddc__idx_count5 = 3;
                        idx7 = __ddc__item_id(217);
                        idx8 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        for (; __ddc__idx_count4++ < __ddc__idx_count5 && MODE_BLK_3 != TARGET; get_unsigned_value(__ddc__ctx, idx7, idx8, ref MODE_BLK_3))
                            read_value(__ddc__ctx, idx7, idx8);
                        if (MODE_BLK_3 != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(804), 0, s3, ref itemComplexLen3);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s3, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        put_unsigned_value(__ddc__ctx, idx7, idx9, save_var3);
                        save_on_exit(__ddc__ctx);
                    }

                    get_unsigned_value(__ddc__ctx, __ddc__item_id(911), 0, ref __ddc__curr4);
                    if (__ddc__curr4 == 1)
                    {
                        idx10 = __ddc__item_id(225);
                        idx12 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        get_unsigned_value(__ddc__ctx, idx10, idx12, ref save_var4);
                        put_unsigned_value(__ddc__ctx, idx10, idx12, TARGET);
                        send_value(__ddc__ctx, idx10, idx12);
                        __ddc__idx_count6 = 0;
                        __ddc__idx_count7 = 3;
                        idx10 = __ddc__item_id(225);
                        idx11 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        for (; __ddc__idx_count6++ < __ddc__idx_count7 && MODE_BLK_4 != TARGET; get_unsigned_value(__ddc__ctx, idx10, idx11, ref MODE_BLK_4))
                            read_value(__ddc__ctx, idx10, idx11);
                        if (MODE_BLK_4 != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(898), 0, s4, ref itemComplexLen4);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s4, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        put_unsigned_value(__ddc__ctx, idx10, idx12, save_var4);
                        save_on_exit(__ddc__ctx);
                    }

                    get_unsigned_value(__ddc__ctx, __ddc__item_id(1559), 0, ref __ddc__curr5);
                    if (__ddc__curr5 == 1)
                    {
                        idx13 = __ddc__item_id(231);
                        idx15 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        get_unsigned_value(__ddc__ctx, idx13, idx15, ref save_var5);
                        put_unsigned_value(__ddc__ctx, idx13, idx15, TARGET);
                        send_value(__ddc__ctx, idx13, idx15);
                        __ddc__idx_count8 = 0;
                        __ddc__idx_count9 = 3;
                        idx13 = __ddc__item_id(231);
                        idx14 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        for (; __ddc__idx_count8++ < __ddc__idx_count9 && MODE_BLK_5 != TARGET; get_unsigned_value(__ddc__ctx, idx13, idx14, ref MODE_BLK_5))
                            read_value(__ddc__ctx, idx13, idx14);
                        if (MODE_BLK_5 != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(1006), 0, s5, ref itemComplexLen5);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s5, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        put_unsigned_value(__ddc__ctx, idx13, idx15, save_var5);
                        save_on_exit(__ddc__ctx);
                    }

                    get_unsigned_value(__ddc__ctx, __ddc__item_id(1558), 0, ref __ddc__curr6);
                    if (__ddc__curr6 == 1)
                    {
                        idx16 = __ddc__item_id(252);
                        idx18 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        get_unsigned_value(__ddc__ctx, idx16, idx18, ref save_var6);
                        put_unsigned_value(__ddc__ctx, idx16, idx18, TARGET);
                        send_value(__ddc__ctx, idx16, idx18);
                        __ddc__idx_count10 = 0;
                        __ddc__idx_count11 = 3;
                        idx16 = __ddc__item_id(252);
                        idx17 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        for (; __ddc__idx_count10++ < __ddc__idx_count11 && MODE_BLK_6 != TARGET; get_unsigned_value(__ddc__ctx, idx16, idx17, ref MODE_BLK_6))
                            read_value(__ddc__ctx, idx16, idx17);
                        if (MODE_BLK_6 != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(1113), 0, s6, ref itemComplexLen6);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s6, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        put_unsigned_value(__ddc__ctx, idx16, idx18, save_var6);
                        save_on_exit(__ddc__ctx);
                    }

                    get_unsigned_value(__ddc__ctx, __ddc__item_id(1557), 0, ref __ddc__curr7);
                    if (__ddc__curr7 == 1)
                    {
                        idx19 = __ddc__item_id(273);
                        idx21 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        get_unsigned_value(__ddc__ctx, idx19, idx21, ref save_var7);
                        put_unsigned_value(__ddc__ctx, idx19, idx21, TARGET);
                        send_value(__ddc__ctx, idx19, idx21);
                        __ddc__idx_count12 = 0;
                        __ddc__idx_count13 = 3;
                        idx19 = __ddc__item_id(273);
                        idx20 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        for (; __ddc__idx_count12++ < __ddc__idx_count13 && MODE_BLK_7 != TARGET; get_unsigned_value(__ddc__ctx, idx19, idx20, ref MODE_BLK_7))
                            read_value(__ddc__ctx, idx19, idx20);
                        if (MODE_BLK_7 != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(1220), 0, s7, ref itemComplexLen7);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s7, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        put_unsigned_value(__ddc__ctx, idx19, idx21, save_var7);
                        save_on_exit(__ddc__ctx);
                    }

                    get_unsigned_value(__ddc__ctx, __ddc__item_id(579), 0, ref __ddc__curr8);
                    if (__ddc__curr8 == 1)
                    {
                        idx22 = __ddc__item_id(186);
                        idx24 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        get_unsigned_value(__ddc__ctx, idx22, idx24, ref save_var8);
                        put_unsigned_value(__ddc__ctx, idx22, idx24, TARGET);
                        send_value(__ddc__ctx, idx22, idx24);
                        __ddc__idx_count14 = 0;
                        __ddc__idx_count15 = 3;
                        idx22 = __ddc__item_id(186);
                        idx23 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        for (; __ddc__idx_count14++ < __ddc__idx_count15 && MODE_BLK_8 != TARGET; get_unsigned_value(__ddc__ctx, idx22, idx23, ref MODE_BLK_8))
                            read_value(__ddc__ctx, idx22, idx23);
                        if (MODE_BLK_8 != TARGET)
                        {
                            get_string_value(__ddc__ctx, __ddc__item_id(566), 0, s8, ref itemComplexLen8);
                            method_abort(__ddc__ctx, "Block \"" + __ddc__ToString(s8, "") + "\" (parBlock parInstance) can not be set to OOS.");
                        }
                        put_unsigned_value(__ddc__ctx, idx22, idx24, save_var8);
                        save_on_exit(__ddc__ctx);
                    }

                    // These two calls come only after all eight sections, followed by a final
                    // save_on_exit.
                    abort_on_all_comm_errors(__ddc__ctx);
                    abort_on_all_response_codes(__ddc__ctx);
                    save_on_exit(__ddc__ctx);
                }
                catch (System.Threading.ThreadAbortException __ddc__threadabortexception)
                {
                    // ResetAbort cancels the pending thread abort. Without it the runtime would
                    // raise the abort again at the end of this catch, and the m_Aborting check
                    // after the finally block would not run.
                    System.Threading.Thread.ResetAbort();
                    __ddc__ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + __ddc__threadabortexception.Message);
                }
                catch (Exception __ddc__exception)
                {
                    __ddc__ctx.m_Aborting = true;
                    // Any other exception is reduced to its Message text in EmitError; the caller
                    // later receives only the generic exception thrown below.
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + __ddc__exception.Message);
                }
                finally
                {
                    // TerminateMethod runs on success, on a caught exception, and on any exception
                    // these catches do not handle.
                    __ddc__ctx.TerminateMethod();
                }
                // The failure is raised again only after the context has been terminated. It is a
                // new Exception with a fixed message, not the original one.
                if (__ddc__ctx.m_Aborting) throw new Exception("Method Aborted !!!");
            }

            /// <summary>
            /// Decides an identity result code by comparing three device values with the DD's
            /// values, stops at the first mismatch or failed read, and writes the code to item
            /// 1808.
            /// </summary>
            internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
            {

                DeviceDriver.AttributeComputation.CProducerConsumer me_td = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
                CDDMethodContext __ddc__ctx = new CDDMethodContext(me_td, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
                try
                {
                    byte CHECK_RESULT = 0; byte SUCCESS = 0; byte Q_MANUFACTURER_ID = 0; byte Q_DEVICE_TYPE_CODE = 0; byte Q_DEVICE_REVISION = 0; byte Q_MAX_REQU_LENGTH_EXCEEDED = 0;
                    byte DISABLE_IDENT_CHECK = 0; byte Q_ROOT_ID_NOT_FOUND = 0; int readResult = 0; int READ_FAILED = 0;

                    // Result codes: 1 success, 2 manufacturer mismatch, 3 device type mismatch, 4
                    // revision mismatch, 5 for a failed read and the starting value, and 6 when
                    // item 1809 holds that value.
                    SUCCESS = (byte)1;
                    Q_MANUFACTURER_ID = (byte)2;
                    Q_DEVICE_TYPE_CODE = (byte)3;
                    Q_DEVICE_REVISION = (byte)4;
                    Q_MAX_REQU_LENGTH_EXCEEDED = (byte)5;
                    Q_ROOT_ID_NOT_FOUND = (byte)6;
                    // Only a read_value return of exactly 1814 counts as a failed read here; any
                    // other return value goes on to get_unsigned_value.
                    READ_FAILED = (int)1814;

                    // save_on_exit is called before any value is read or written in this method.
                    save_on_exit(__ddc__ctx);

                    // CHECK_RESULT starts at 5, and every branch below assigns it again before it
                    // is stored.
                    CHECK_RESULT = (byte)Q_MAX_REQU_LENGTH_EXCEEDED;

                    get_unsigned_value(__ddc__ctx, __ddc__item_id(1809), 0, ref DISABLE_IDENT_CHECK);

                    // When item 1809 equals 6, the code becomes 6 and no device value is read. Any
                    // other value of item 1809 starts the comparison chain.
                    if (DISABLE_IDENT_CHECK == Q_ROOT_ID_NOT_FOUND) CHECK_RESULT = (byte)DISABLE_IDENT_CHECK;
                    else {
                        uint manufacturerId = 0;
                        // Each identity value is read from the device first, and its local copy is
                        // taken only when that read did not return READ_FAILED.
                        readResult = read_value(__ddc__ctx, __ddc__item_id(464), 0);
                        if (readResult == READ_FAILED) CHECK_RESULT = (byte)Q_MAX_REQU_LENGTH_EXCEEDED;
                        else {
                            get_unsigned_value(__ddc__ctx, __ddc__item_id(464), 0, ref manufacturerId);
                            // A manufacturer mismatch gives code 2, and device type and revision
                            // are then not read.
                            if (manufacturerId != __DDC__DD_MANUFAC_ID(__ddc__ctx)) CHECK_RESULT = (byte)Q_MANUFACTURER_ID;
                            else {
                                uint deviceType = 0;
                                readResult = read_value(__ddc__ctx, __ddc__item_id(465), 0);
                                if (readResult == READ_FAILED) CHECK_RESULT = (byte)Q_MAX_REQU_LENGTH_EXCEEDED;
                                else {
                                    get_unsigned_value(__ddc__ctx, __ddc__item_id(465), 0, ref deviceType);
                                    // Example: manufacturer matches, but the device type differs
                                    // from __DDC__DD_DEV_TYPE, so the code is 3 and item 466 is
                                    // not read.
                                    if (deviceType != __DDC__DD_DEV_TYPE(__ddc__ctx)) CHECK_RESULT = (byte)Q_DEVICE_TYPE_CODE;
                                    else {
                                        uint deviceRevision = 0;
                                        readResult = read_value(__ddc__ctx, __ddc__item_id(466), 0);
                                        if (readResult == READ_FAILED) CHECK_RESULT = (byte)Q_MAX_REQU_LENGTH_EXCEEDED;
                                        else {
                                            get_unsigned_value(__ddc__ctx, __ddc__item_id(466), 0, ref deviceRevision);
                                            // Only when all three values match the DD's values is
                                            // the code 1.
                                            if (deviceRevision != __DDC__DD_DEV_REV(__ddc__ctx)) CHECK_RESULT = (byte)Q_DEVICE_REVISION;
                                            else CHECK_RESULT = (byte)SUCCESS;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The code is written to item 1808 whatever its value, including 1.
                    put_unsigned_value(__ddc__ctx, __ddc__item_id(1808), 0, CHECK_RESULT);
                    if (CHECK_RESULT != SUCCESS)
                    {
                        sbyte[] s5 = new sbyte[255];
                        sbyte[] s6 = new sbyte[10240];
                        int itemComplexLen5 = 0;
                        // The status text that item 1808 defines for this code is copied into s5,
                        // which holds up to 255 elements.
                        get_status_string(__ddc__ctx, __ddc__item_id(1808), 0, CHECK_RESULT, s5, 255);
                        // The length is set to the 10240-element capacity of s6 before
                        // get_string_value, which takes it by reference.
                        itemComplexLen5 = 10240;
                        get_string_value(__ddc__ctx, __ddc__item_id(1810), 0, s6, ref itemComplexLen5);
                        // The status text and the string from item 1810 are passed together as a
                        // two-part error message.
                        __DDC__FDTErrorMessage2(__ddc__ctx, s5, s6);
                    }
                }
                catch (System.Threading.ThreadAbortException __ddc__threadabortexception)
                {
                    // Same abort handling as in the first method, with this method's name in the
                    // message.
                    System.Threading.Thread.ResetAbort();
                    __ddc__ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + __ddc__threadabortexception.Message);
                }
                catch (Exception __ddc__exception)
                {
                    __ddc__ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + __ddc__exception.Message);
                }
                finally
                {
                    __ddc__ctx.TerminateMethod();
                }
                // As above, a failure is raised again only after TerminateMethod has run.
                if (__ddc__ctx.m_Aborting) throw new Exception("Method Aborted !!!");
            }

            #region private functions

            /// <summary>
            /// Records a parameter value under its (itemId, memberId) pair at most once. The linear
            /// search keeps the first value recorded, and later calls for the same pair are
            /// ignored.
            /// </summary>
            private static void AppendToBackup(CDDMethodContext context, uint itemId, uint memberId, byte[] value)
            {
                bool alreadyBackuped = false;
                for (int i=0; i < context.m_ParamBackup.Count; i++)
                {
                    CParamBackup current = (CParamBackup)context.m_ParamBackup[i];
                    if (current.itemId == itemId && current.memberId == memberId)
                    {
                        alreadyBackuped = true;
                        break;
                    }
                }
                // The value array is handed to the CParamBackup constructor as given.
                if (!alreadyBackuped)
                {
                    CParamBackup _new = new CParamBackup(itemId, memberId, value);
                    context.m_ParamBackup.Add(_new);
                }
            }

            /// <summary>
            /// Removes at most one entry, the first one matching both ids. Entries added through
            /// AppendToBackup are already unique per pair. A pair not in the list leaves it
            /// unchanged.
            /// </summary>
            private static void RemoveFromBackup(CDDMethodContext context, uint itemId, uint memberId)
            {
                for (int i = 0; i < context.m_ParamBackup.Count; i++)
                {
                    CParamBackup current = (CParamBackup)context.m_ParamBackup[i];
                    if (current.itemId == itemId && current.memberId == memberId)
                    {
                        context.m_ParamBackup.RemoveAt(i);
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes every recorded value back into the device parameter it maps to, in list
            /// order. The list itself is not cleared.
            /// </summary>
            private static void ResetToBackup(CDDMethodContext context)
            {
                for (int i = 0; i < context.m_ParamBackup.Count; i++)
                {
                    CParamBackup current = (CParamBackup)context.m_ParamBackup[i];
                    int startpos;
                    // mapItemXMember2Param turns the item/member pair into a parameter index and
                    // also returns a start position.
                    eParamIdx paramIdx = mapItemXMember2Param(current.itemId, current.memberId, out startpos);
                    IParamValue pv;
                    pv = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
                    // The start position from the mapping is replaced by 0, so the stored bytes
                    // are set starting at the first byte of the value.
                    startpos = 0;
                    pv.SetValueBytes(current.value, ref startpos);
                }
            }
            //helper functions for intrinsic functions
            private static string __ddc__ToString(object o, string Format)
            {
                // Byte arrays are read as strings ending at the first zero. For example, {0x41,
                // 0x42, 0, 0x43} gives "AB", and an array with no zero is decoded in full.
                if (o is byte[])
                {
                    // find first 0 and create a string right from there
                    byte[] ba = (byte[])o;
                    int l;
                    for (l = 0; l < ba.Length; l++)
                        if (ba[l] == 0) break;
                    return System.Text.Encoding.GetEncoding("windows-1252").GetString(ba, 0, l);
                }
                // The sbyte elements are copied into a byte array up to the terminator so the same
                // windows-1252 decoding can be used. Negative elements become bytes 128 to 255.
                if (o is sbyte[])
                {
                    // find first 0 and create a string right from there
                    sbyte[] ba = (sbyte[])o;
                    byte[] ba2 = new byte[ba.Length];
                    int l;
                    for (l = 0; l < ba.Length; l++)
                    {
                        if (ba[l] == 0) break;
                        ba2[l] = (byte)ba[l];
                    }
                    return System.Text.Encoding.GetEncoding("windows-1252").GetString(ba2, 0, l);
                }
                // Integer types use Format; with the empty string that callers pass here, this is
                // the default formatting.
                if (o is Int16) return ((Int16)o).ToString(Format);
                if (o is UInt16) return ((UInt16)o).ToString(Format);
                if (o is Int32) return ((Int32)o).ToString(Format);
                if (o is UInt32) return ((UInt32)o).ToString(Format);
                if (o is Int64) return ((Int64)o).ToString(Format);
                if (o is UInt64) return ((UInt64)o).ToString(Format);
                if (o is Single)
                {
                    // Infinities get fixed text instead of the framework's own symbol; NaN still
                    // goes through ToString(Format).
                    if (Single.IsNegativeInfinity((Single)o)) return "IEEE: -INFINITE";
                    if (Single.IsPositiveInfinity((Single)o)) return "IEEE: +INFINITE";
                    return ((Single)o).ToString(Format);
                }
                if (o is Double)
                {
                    if (Double.IsNegativeInfinity((Double)o)) return "IEEE: -INFINITE";
                    if (Double.IsPositiveInfinity((Double)o)) return "IEEE: +INFINITE";
                    return ((Double)o).ToString(Format);
                }
                // Booleans ignore Format. Other types fall back to ToString(); a null o passes
                // every is-check and throws NullReferenceException at o.ToString().
                if (o is Boolean) return ((Boolean)o).ToString();
                if (o is string) return (string)o;
                return o.ToString();
            }

            /// <summary>
            /// Copies src into dst as windows-1252 bytes and reserves one slot for a zero
            /// terminator. Returns false when src had to be cut short.
            /// </summary>
            private static bool __ddc__ToCharArray(string src, byte[] dst, int maxlen)
            {
                // Example: dst length 10 and maxlen 5 give minlen 4. "abcdef" copies 4 bytes, sets
                // dst[4] to 0 and returns false, while "ab" sets dst[2] to 0 and returns true. A
                // length or maxlen of 0 gives -1, which GetBytes rejects with
                // ArgumentOutOfRangeException.
                int minlen = Math.Min(dst.Length, maxlen) - 1;
                System.Text.Encoding.GetEncoding("windows-1252").GetBytes(src, 0, Math.Min(minlen, src.Length), dst, 0);
                if (minlen < src.Length)
                {
                    dst[minlen] = 0;
                    return false;
                }
                else
                {
                    dst[src.Length] = 0;
                    return true;
                }
            }

            /// <summary>
            /// The sbyte version turns each char into a byte with Convert.ToByte, which throws
            /// OverflowException for chars above 255, instead of using the windows-1252 encoder.
            /// </summary>
            private static bool __ddc__ToCharArray(string src, sbyte[] dst, int maxlen)
            {
                int minlen = Math.Min(dst.Length, maxlen) - 1;
                // The full-copy branch needs minlen strictly greater than src.Length. A string
                // exactly minlen long takes the other branch, which copies it completely but
                // returns false.
                if (minlen > src.Length)
                {
                    for (int i=0; i < src.Length; i++)
                    {
                        byte tmp = Convert.ToByte(src[i]);
                        dst[i] = (sbyte)tmp;
                    }
                    dst[src.Length] = 0;
                    return true;
                }
                else
                {
                    for (int i = 0; i < minlen; i++)
                    {
                        byte tmp = Convert.ToByte(src[i]);
                        dst[i] = (sbyte)tmp;
                    }
                    // The terminator goes at minlen, so at most minlen characters remain, one
                    // fewer than the smaller of the array length and maxlen.
                    dst[minlen] = 0;
                    return false;
                }
            }

            private static string __ddc__ToString(object o)
            {
                // Shortcut that uses the empty format string.
                return __ddc__ToString(o, "");
            }

            private static uint __ddc__item_id(short itemid)
            {
                // In an unchecked context, a negative short wraps around, so -1 becomes
                // 4294967295.
                return (uint)itemid;
            }

            private static uint __ddc__item_id(uint itemid)
            {
                return itemid;
            }

            /// <summary>Item ids of sensor transducer 1 (its MODE_BLK and SENSOR_CAL_METHOD).</summary>
            private static class ddl_item_id
            {
                internal const short RESOURCE_BLOCK_ID_IDATS0_BLOCK = 199;
                internal const short rb_cal_ds_dd_item = 631;
            }

            // The uint id_count, duration and maxlen forms of the dialog builtins.
            private static int get_acknowledgement(CDDMethodContext context, String prompt, uint[] ids, uint[] indices, uint id_count) { return get_acknowledgement(context, prompt, ids, indices, (int)id_count); }
            /// <summary>
            /// Each of these overloads casts its uint counts, duration or maxlen to int and calls
            /// the int form. In an unchecked context, values above int.MaxValue become negative.
            /// </summary>
            private static int display_message(CDDMethodContext context, String prompt, uint[] ids, uint[] indices, uint id_count) { return display_message(context, prompt, ids, indices, (int)id_count); }
            private static int delayfor(CDDMethodContext context, uint duration, String prompt, uint[] ids, uint[] indices, uint id_count) { return delayfor(context, (int)duration, prompt, ids, indices, (int)id_count); }
            private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, uint id_count, string options, ref byte selection) { return select_from_menu(context, prompt, ids, indices, (int)id_count, options, ref selection); }
            private static int edit_device_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, uint id_count, uint param_id, uint param_member_id) { return edit_device_value(context, prompt, ids, indices, (int)id_count, param_id, param_member_id); }
            private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, uint id_count, string localvarname, ref float localvar) { return edit_local_value(context, prompt, ids, indices, (int)id_count, localvarname, ref localvar); }
            private static int get_status_string(CDDMethodContext context, uint id, uint member_id, uint status, sbyte[] _string, uint maxlen) { return get_status_string(context, id, member_id, status, _string, (int)maxlen); }

            private static uint __ddc__member_id(eUsedMemberIds memberid)
            {
                // The enum's underlying value is passed on unchanged as the member id used with
                // item ids in the value calls.
                return (uint)memberid;
            }
            #endregion
        }
    }
}
