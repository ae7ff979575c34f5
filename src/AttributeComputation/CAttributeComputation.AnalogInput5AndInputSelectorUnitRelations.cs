/*
 * Keeps the unit attribute of analog_input_block_5 and input_selector_0 in step with each block's
 * units index parameter, and updates the values that are expressed in that unit. For each block, a
 * _cond helper looks up the units index in an enum list attribute. It returns the matched string
 * id as the new unit and the attribute's previous id as the old unit, and it writes the new id
 * into the unit attribute. Each StartCompute method calls its helper with notification off. If the
 * unit really changed from a nonzero unit, it converts the dependent parameters in the offline
 * copy, or destroys them online unless RefreshMode is _xOFFLINE. It then clears the dirty flag on
 * the unit attribute and informs observers, so notification comes only after the dependent values
 * have been handled.
 */
using System;


namespace DeviceDriver.AttributeComputation
    {
    /// <summary>
    /// 属性算出クラス
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region メンバ変数

        /// <summary>属性定義テーブル
        /// </summary>

        #endregion

        #region 算出メソッド

        /// <summary>
        /// Recomputes the unit attribute of analog_input_block_5 from its units index parameter.
        /// When the unit changes offline, it converts the output, scale, low cut, PV, limit and
        /// alarm values to the new unit. Online, it destroys them. The EU mode flag is cleared and
        /// observers are notified on every path, even when nothing changed.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_UNIT2___unit_ai_out_cil_unit_relation_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, 
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx
        )
        {
            // Both values are filled in by the helper through ref, so these zeros are always
            // overwritten before they are read.
            UInt16	newUnit = 0;
            UInt16	oldUnit = 0;

            //新旧の単位を取得
            StartCompute_attrIdx___analog_input_block_5_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me,attr, idx, false, ref newUnit, ref oldUnit);

            // An oldUnit of 0 means the attribute held no unit yet, so there is nothing to convert
            // from, and only the new unit is stored. For example, old 0 and new X skips this
            // block, while old A and new B with A≠B goes on. A units index missing from the enum
            // list gives newUnit 0, which still enters this block whenever oldUnit is nonzero.
            if (newUnit != oldUnit && oldUnit != 0)
            {
                // idx picks which copy of the values is touched: the offline copy is rescaled
                // locally, and any other index goes to the Destroy branch.
                if (idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)	//オフラインの場合
                {
                    // While an upload or download is active, the offline values are left as they
                    // are. The helper has already rewritten the unit attribute by this point, so
                    // only the rescaling is skipped.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        // The same read, convert and write pattern repeats for 13 parameters,
                        // reusing value and value_con. Each entry reads through the parameter's
                        // ParamValueAttr attribute and writes through its eParamIdx, so both must
                        // name the same parameter when an entry is added or changed.
                        double	value;
                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM8_OUT2_VALUE__ParamValueAttr, idx))).GetValueAnyType());
                        // The new unit is the first argument and the old unit the last. The value
                        // read in oldUnit comes back expressed in newUnit.
                        double value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        // The converted number is written back to the same parameter and the same
                        // idx it was read from. No further argument is passed, since the last one
                        // is null.
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM8_OUT2_VALUE, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM17_LOW_CUT__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM17_LOW_CUT, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM7_PV2_VALUE__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM7_PV2_VALUE, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM26_HI_HI_LIM, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM28_HI_LIM__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM28_HI_LIM, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM30_LO_LIM__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM30_LO_LIM, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM32_LO_LO_LIM__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM32_LO_LO_LIM, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM33_HI_HI_ALM5_VALUE, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM34_HI_ALM5_VALUE, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM35_LO_ALM5_VALUE, idx, value_con, null);


                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
                        value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM36_LO_LO_ALM5_VALUE, idx, value_con, null);

                    }
                }
                else
                {
                    // Online, the dependent values are discarded rather than converted, except
                    // while RefreshMode is Exec, when they are kept untouched.
                    if (
                        me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE	//計算モードがExec以外の場合
                    )
                    {
                        // This Destroy list must name the same parameters as the conversion list
                        // in the offline branch.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM8_OUT2_VALUE, idx);

                        // Each Destroy call uses the same idx that selected this branch, so only
                        // the copy for that index is discarded.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM17_LOW_CUT, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM7_PV2_VALUE, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM26_HI_HI_LIM, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM28_HI_LIM, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM30_LO_LIM, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM32_LO_LO_LIM, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM33_HI_HI_ALM5_VALUE, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM34_HI_ALM5_VALUE, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM35_LO_ALM5_VALUE, idx);

                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM36_LO_LO_ALM5_VALUE, idx);

                    }
                }

            }

            //EUモード
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
            //属性値が更新されたことを通知
            me.AttributeInformObservers(attr, idx);

            // The dirty flag clear and the observer notification above run whether or not the unit
            // changed, so a recompute with the same unit still notifies.
            return;
        }

        /// <summary>
        /// Same flow as the analog input method, for input_selector_0. Its unit comes from the
        /// OUT_RANGE3 units index, and only one dependent parameter, the OUT2 value, is converted
        /// offline or destroyed online. The dirty flag is cleared and observers are informed on
        /// every path, after that parameter is handled.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_UNIT1___unit_is_out_cil_unit_relation_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, 
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx
        )
        {
            // Filled by the helper through ref, as in the analog input method.
            UInt16	newUnit = 0;
            UInt16	oldUnit = 0;

            //新旧の単位を取得
            StartCompute_attrIdx___input_selector_0_UNIT1___unit_is_out_cil_unit_relation_attr_cond(me,attr, idx, false, ref newUnit, ref oldUnit);

            // Same rule as the analog input method: there must be a real change, and the previous
            // unit must be nonzero. A units index with no matching item gives newUnit 0.
            if (newUnit != oldUnit && oldUnit != 0)
            {
                // Only the offline index rescales the value; other indexes fall through to the
                // Destroy branch.
                if (idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)	//オフラインの場合
                {
                    // During an active upload or download the offline OUT2 value is not rescaled,
                    // though the unit attribute has already been updated by the helper.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        double	value;
                        //単位換算
                        value = Convert.ToDouble(((global::Types.IAttrValueSingleValueBase)((DeviceDriver.Types.IParamValue)me.AttributeGetValue(DeviceDriver.Types.eAttributeIdx.attrIdx___input_selector_0_PARAM7_OUT2_VALUE__ParamValueAttr, idx))).GetValueAnyType());
                        // Converts from oldUnit to newUnit in the same argument order as the
                        // analog input conversions.
                        double value_con = DeviceDriver.Types.CUnitConversion.UnitConversion(newUnit, value, oldUnit);
                        me.m_DeviceInteraction.SetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM7_OUT2_VALUE, idx, value_con, null);

                    }
                }
                else
                {
                    // Online, the output value is discarded unless RefreshMode is Exec.
                    if (
                        me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE	//計算モードがExec以外の場合
                    )
                    {
                        // Only OUT2 is destroyed here, matching the single parameter converted in
                        // the offline branch.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM7_OUT2_VALUE, idx);

                    }
                }

            }

            //EUモード
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
            //属性値が更新されたことを通知
            me.AttributeInformObservers(attr, idx);

            // By this point the dirty flag has been cleared and observers informed, on both the
            // changed and unchanged paths.
            return;
        }
        /// <summary>
        /// Resolves the unit for analog_input_block_5 from its OUT_SCALE3 units index and stores it
        /// in attr. The previous stored unit is handed back through oldUnit and the resolved one
        /// through newUnit. The informObserver argument controls whether this helper notifies by
        /// itself, or leaves notification to its caller.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_5_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(
            DeviceDriver.AttributeComputation.CAttributeComputation me, 
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx, 
            bool informObserver, 
            ref UInt16 newUnit, 
            ref UInt16 oldUnit
        )
        {
            // Reset first, so that a units index with no matching list item leaves newUnit at 0.
            // That 0 is also what gets written into attr below.
            newUnit = 0;
                // The raw enum value of the units index parameter for this idx. The cast throws
                // InvalidCastException if the parameter value is not a CAttrValueEnum2.
                UInt32 bitEnum = ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
                // The enum list attribute that maps units index values to unit attributes comes
                // from the id table.
                DeviceDriver.Types.eAttributeIdx enumListAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1471, 8);
                // Runs the list's own computation first, when one is registered in
                // Attribute_const, so the lookup below sees a current list for this idx.
                if (Attribute_const[(int)enumListAttr].StartCompute != null) Attribute_const[(int)enumListAttr].StartCompute(me,enumListAttr, idx);
                // The cast requires the list attribute to hold a CAttrValueEnumList.
                DeviceDriver.Types.CAttrValueEnumList eAttrValueEnumList = (DeviceDriver.Types.CAttrValueEnumList)me.AttributeGetValue(enumListAttr, idx);

                // GetItem_ItemNo returns -1 when no item of the list matches bitEnum.
                int itemNo = eAttrValueEnumList.GetItem_ItemNo(bitEnum);
                // With no match, newUnit keeps the 0 set above.
                if (itemNo != -1)
                {
                    // The label of the matched item holds an attribute index. That index is cast
                    // to eAttributeIdx and names the attribute that carries the unit's string id.
                    DeviceDriver.Types.eAttributeIdx targetAttr = (DeviceDriver.Types.eAttributeIdx)eAttrValueEnumList.GetItem_Label((UInt16)itemNo);
                    DeviceDriver.Types.CAttrValueStringId eAttrValue_StringID = (DeviceDriver.Types.CAttrValueStringId)me.AttributeGetValue(targetAttr, idx);
                    // The string id of that attribute becomes the new unit, narrowed to 16 bits by
                    // the cast.
                    newUnit = (ushort)eAttrValue_StringID.value;
                }

            // The old value must be read before the write on the next line. If the two steps were
            // swapped, oldUnit would always equal newUnit, and the caller would never convert or
            // destroy anything.
            oldUnit = (ushort)((DeviceDriver.Types.CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
                ((DeviceDriver.Types.CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
                // StartCompute passes false, so the flag clearing and notification happen in the
                // caller after the dependent values are handled. A caller passing true gets them
                // here, right after the write.
                if (informObserver)
                {
                        me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
                        me.AttributeInformObservers(attr, idx);
                }
        }

        /// <summary>
        /// Same lookup as the analog input helper, for input_selector_0. It reads the OUT_RANGE3
        /// units index and uses that block's own enum list attribute from the id table.
        /// </summary>
        static private void StartCompute_attrIdx___input_selector_0_UNIT1___unit_is_out_cil_unit_relation_attr_cond(
            DeviceDriver.AttributeComputation.CAttributeComputation me, 
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx, 
            bool informObserver, 
            ref UInt16 newUnit, 
            ref UInt16 oldUnit
        )
        {
            // Reset so that an unmatched units index yields 0, which is then stored in attr.
            newUnit = 0;
                UInt32 bitEnum = ((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX, idx)).value;
                // The list's computation, when registered, runs before the lookup so the items are
                // current for this idx.
                DeviceDriver.Types.eAttributeIdx enumListAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1573, 8);
                if (Attribute_const[(int)enumListAttr].StartCompute != null) Attribute_const[(int)enumListAttr].StartCompute(me,enumListAttr, idx);
                DeviceDriver.Types.CAttrValueEnumList eAttrValueEnumList = (DeviceDriver.Types.CAttrValueEnumList)me.AttributeGetValue(enumListAttr, idx);

                // A return of -1 means the units index value has no item in the list, and newUnit
                // stays 0.
                int itemNo = eAttrValueEnumList.GetItem_ItemNo(bitEnum);
                if (itemNo != -1)
                {
                    DeviceDriver.Types.eAttributeIdx targetAttr = (DeviceDriver.Types.eAttributeIdx)eAttrValueEnumList.GetItem_Label((UInt16)itemNo);
                    DeviceDriver.Types.CAttrValueStringId eAttrValue_StringID = (DeviceDriver.Types.CAttrValueStringId)me.AttributeGetValue(targetAttr, idx);
                    newUnit = (ushort)eAttrValue_StringID.value;
                }

            // Read before it is overwritten on the next line, so that oldUnit reflects the unit
            // held before this computation.
            oldUnit = (ushort)((DeviceDriver.Types.CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
                ((DeviceDriver.Types.CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
                // Only when informObserver is true does this helper clear the dirty flag and
                // notify. The StartCompute method passes false and does both itself at the end.
                if (informObserver)
                {
                        me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
                        me.AttributeInformObservers(attr, idx);
                }
        }
        #endregion

    }
}
