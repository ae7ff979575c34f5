/*
 * Keeps the unit text-id attributes of analog input blocks 3, 4 and 5 in step with the device's
 * units-index parameters. When a unit changes, it also converts or discards the values expressed
 * in that unit. Each "_cond" method reads a units index from a device parameter and refreshes a
 * TLO enum-list attribute. It maps the index to a list item whose label names another attribute,
 * and copies that attribute's text id into attr, handing back both the new and the previous unit.
 * Each wrapper calls its "_cond" partner with informObserver false and, only if the unit really
 * changed, acts on the block's dependent values. Offline, it rewrites them through
 * CUnitConversion; online, it discards them with Destroy. The wrapper then clears the dirty flag
 * and notifies observers itself.
 */
namespace DeviceDriver.AttributeComputation {
    using System;
    using global::Types;
    using DeviceDriver.Types;
    using DeviceDriver.AttributeIdTable;
    using DeviceDriver.DeviceInteraction;
    using DeviceDriver;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {

        #region interfaces
        #region internal methods
        /// <summary>
        /// Resolves the output unit of block 3 from the OUT_SCALE units index. It sets newUnit and
        /// oldUnit for the caller and overwrites attr with newUnit. When informObserver is true, it
        /// also clears the dirty flag and notifies observers, so it can serve as a standalone
        /// computation or as the first half of a wrapper.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit) {
            // Reset first so that, when no TLO item matches the parameter, the attribute ends up
            // holding text id 0 rather than a stale unit.
            newUnit = 0;
            // The cast assumes the device parameter is stored as a CAttrValueEnum2; its value is
            // the raw units index that the TLO list is searched with.
            uint Parameter = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;      // device parameter value
            // The two fixed numbers select this parameter's TLO attribute in the id table; the
            // other "_cond" methods pass their own first number with the same second one.
            eAttributeIdx TLOAttrIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1257, 8); // get the TempLoadObject for this parameter
            // The TLO list is recomputed before it is read so the lookup below uses current items;
            // attributes without a StartCompute delegate are read as they already are.
            if (Attribute_const[(int)TLOAttrIndex].StartCompute != null) Attribute_const[(int)TLOAttrIndex].StartCompute(me, TLOAttrIndex, idx);                                 // update TLO values
            CAttrValueEnumList TLOAttrValue = (CAttrValueEnumList)me.AttributeGetValue(TLOAttrIndex, idx);                                                                     // get TLO value
            // GetItem_ItemNo returns -1 when no item carries this parameter value, which leaves
            // newUnit at 0.
            int TLO_ItemNo = TLOAttrValue.GetItem_ItemNo(Parameter);                                // find TLO item depending on the device parameter value
            if (TLO_ItemNo != -1) {
                // The item's label is not display text here but an attribute index, cast straight
                // to eAttributeIdx.
                eAttributeIdx relationConjuction = (eAttributeIdx)TLOAttrValue.GetItem_Label((ushort)TLO_ItemNo);            // get attribute index of the relation conjuction
                CAttrValueStringId tmpUnit = (CAttrValueStringId)me.AttributeGetValue(relationConjuction, idx);             // get attribute value of the relation conjuction
                // The text id is narrowed to ushort, so any bits above 16 in tmpUnit.value are
                // dropped.
                newUnit = (ushort)tmpUnit.value;                                                            // set the text id value
            }
            // The previous value must be read before the store on the next line; swapping the two
            // would make oldUnit always equal newUnit and suppress every conversion in the
            // wrappers.
            oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;                 // remember the previous text id value
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;                  // store the new text id value
            // Wrappers pass false so that observers are told only after the dependent values have
            // been converted or discarded.
            if (informObserver) {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// Full computation for the transducer (XD) unit of block 4. It updates the unit attribute
        /// through the "_cond" method, then adjusts the four values tied to that unit. Those values
        /// are the two SIMULATE values and the XD_SCALE EU_100 and EU_0 bounds.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Both start at 0 and are overwritten by the "_cond" call through ref.
            ushort newUnit = 0;
            ushort oldUnit = 0;
            // informObserver is false, so notification is deferred to the end of this method.
            StartCompute_attrIdx___analog_input_block_4_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
            // Acts only on a real change from a known unit. For example, old 0 and new 12 is a
            // first resolution, with nothing to convert. Old 12 and new 12 means no change. Old 12
            // and new 15 triggers the branch below.
            if ((newUnit != oldUnit) && (oldUnit != 0)) {
                // The offline copy is edited locally, so its values can be recomputed in the new
                // unit instead of being refetched.
                if (idx == eOnOfflineIdx.OFFLINE_INDEX) {
                    // While UpDownloadActive is true, the offline values are left untouched and
                    // only the unit attribute changes.
                    if (me.m_DeviceInteraction.UpDownloadActive == false) {
                        double tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        // UnitConversion receives the new unit, the value and the old unit, and
                        // its result replaces the value expressed in the old unit.
                        double returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        // The converted value is written back through the device interaction layer
                        // under the matching parameter index, not directly into the attribute.
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE1_EU_100, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE2_EU_0, idx, returnValue);
                    }
                } else {
                    // For the online index, values are not converted locally. The matching
                    // parameters are destroyed instead, unless RefreshMode is _xOFFLINE, in which
                    // case they are kept as they are.
                    if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) {
                        // Destroy is applied to the same four parameters that the offline branch
                        // converts, so the two lists must be kept in step.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE2_EU_0, idx);
                    }
                }
            }
            // These two steps run on every path, including no change, so observers are informed
            // even when no value was touched.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Resolves the transducer unit of block 4 from the XD_SCALE units index, following the
        /// same steps as the block 3 method. It differs only in the device parameter and the TLO
        /// id.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit) {
            newUnit = 0;
            uint Parameter = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;      // device parameter value
            // Same lookup as for block 3, with this parameter's own first number.
            eAttributeIdx TLOAttrIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1360, 8); // get the TempLoadObject for this parameter
            if (Attribute_const[(int)TLOAttrIndex].StartCompute != null) Attribute_const[(int)TLOAttrIndex].StartCompute(me, TLOAttrIndex, idx);                                 // update TLO values
            CAttrValueEnumList TLOAttrValue = (CAttrValueEnumList)me.AttributeGetValue(TLOAttrIndex, idx);                                                                     // get TLO value
            // A units index absent from the TLO list yields -1 and therefore a unit of 0. A later
            // wrapper run with a valid index then sees oldUnit 0 and skips conversion.
            int TLO_ItemNo = TLOAttrValue.GetItem_ItemNo(Parameter);                                // find TLO item depending on the device parameter value
            if (TLO_ItemNo != -1) {
                eAttributeIdx relationConjuction = (eAttributeIdx)TLOAttrValue.GetItem_Label((ushort)TLO_ItemNo);            // get attribute index of the relation conjuction
                CAttrValueStringId tmpUnit = (CAttrValueStringId)me.AttributeGetValue(relationConjuction, idx);             // get attribute value of the relation conjuction
                newUnit = (ushort)tmpUnit.value;                                                            // set the text id value
            }
            // Captured before the overwrite so the wrapper can compare old and new units.
            oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;                 // remember the previous text id value
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;                  // store the new text id value
            // False when called from the wrapper below, which notifies after its own work.
            if (informObserver) {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// Full computation for the output unit of block 4. It handles the same sequence as the XD
        /// wrapper but covers thirteen values tied to the output unit. These include OUT and PV
        /// values, OUT_SCALE bounds, LOW_CUT, the four alarm limits and the four alarm values.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            ushort newUnit = 0;
            ushort oldUnit = 0;
            // Fills newUnit and oldUnit and stores the new unit without notifying anyone yet.
            StartCompute_attrIdx___analog_input_block_4_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
            // Same gate as the XD wrapper. A first resolution from 0, or an unchanged unit, leaves
            // all thirteen values as they are.
            if ((newUnit != oldUnit) && (oldUnit != 0)) {
                if (idx == eOnOfflineIdx.OFFLINE_INDEX) {
                    if (me.m_DeviceInteraction.UpDownloadActive == false) {
                        // Each of the thirteen values goes through the same three steps: read it
                        // as a double, convert it from oldUnit to newUnit, and write it back
                        // through SetValue.
                        double tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        double returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM8_OUT2_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0, idx, returnValue);
                        // LOW_CUT is converted with the same call as the range and limit values,
                        // so it keeps its meaning in the new unit.
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM17_LOW_CUT, idx, returnValue);
                        // Converting one value does not depend on another, so the order of these
                        // read-convert-write groups does not affect the results.
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM7_PV2_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM26_HI_HI_LIM, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM28_HI_LIM, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM30_LO_LIM, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM32_LO_LO_LIM, idx, returnValue);
                        // The alarm values are converted as well as the limits, so both sets stay
                        // comparable in the new unit.
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM33_HI_HI_ALM5_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM34_HI_ALM5_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM35_LO_ALM5_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_4_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_4_PARAM36_LO_LO_ALM5_VALUE, idx, returnValue);
                    }
                } else {
                    // Online, all thirteen parameters are destroyed instead of converted, matching
                    // the offline list one for one; in _xOFFLINE refresh mode nothing is
                    // destroyed.
                    if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) {
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM8_OUT2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM17_LOW_CUT, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM7_PV2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM26_HI_HI_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM28_HI_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM30_LO_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM32_LO_LO_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM33_HI_HI_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM34_HI_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM35_LO_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_4_PARAM36_LO_LO_ALM5_VALUE, idx);
                    }
                }
            }
            // Runs on every path, so observers of the output unit are always notified after this
            // computation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Resolves the output unit of block 4 from the OUT_SCALE units index, using the same steps
        /// as the other "_cond" methods.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit) {
            newUnit = 0;
            uint Parameter = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;      // device parameter value
            // This is the block 4 output lookup; it uses a different first number from the block 4
            // transducer lookup.
            eAttributeIdx TLOAttrIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1364, 8); // get the TempLoadObject for this parameter
            if (Attribute_const[(int)TLOAttrIndex].StartCompute != null) Attribute_const[(int)TLOAttrIndex].StartCompute(me, TLOAttrIndex, idx);                                 // update TLO values
            CAttrValueEnumList TLOAttrValue = (CAttrValueEnumList)me.AttributeGetValue(TLOAttrIndex, idx);                                                                     // get TLO value
            int TLO_ItemNo = TLOAttrValue.GetItem_ItemNo(Parameter);                                // find TLO item depending on the device parameter value
            // Only a matching item changes newUnit from its reset value of 0.
            if (TLO_ItemNo != -1) {
                eAttributeIdx relationConjuction = (eAttributeIdx)TLOAttrValue.GetItem_Label((ushort)TLO_ItemNo);            // get attribute index of the relation conjuction
                CAttrValueStringId tmpUnit = (CAttrValueStringId)me.AttributeGetValue(relationConjuction, idx);             // get attribute value of the relation conjuction
                newUnit = (ushort)tmpUnit.value;                                                            // set the text id value
            }
            // Must stay before the store below for the change detection in the wrapper to work.
            oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;                 // remember the previous text id value
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;                  // store the new text id value
            // False from the wrapper, which notifies after the thirteen values are handled.
            if (informObserver) {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// Full computation for the transducer unit of block 5. It performs the same sequence as
        /// the block 4 XD wrapper on block 5's four matching parameters.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_5_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            ushort newUnit = 0;
            ushort oldUnit = 0;
            // Updates the unit attribute and reports both units without notifying.
            StartCompute_attrIdx___analog_input_block_5_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
            // As in block 4, for example old 7 and new 9 triggers the branch, while old 0 and new
            // 9 does not.
            if ((newUnit != oldUnit) && (oldUnit != 0)) {
                if (idx == eOnOfflineIdx.OFFLINE_INDEX) {
                    // During an active up/download, offline values stay as they are even though
                    // the unit attribute has already changed.
                    if (me.m_DeviceInteraction.UpDownloadActive == false) {
                        // Same read-convert-write pattern as block 4, applied to block 5's
                        // SIMULATE and XD_SCALE values.
                        double tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_5_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        double returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_5_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_5_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE1_EU_100, idx, returnValue);
                        tmpValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_5_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
                        returnValue = CUnitConversion.UnitConversion(newUnit, tmpValue, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE2_EU_0, idx, returnValue);
                    }
                } else {
                    // Online, outside _xOFFLINE refresh mode, the four parameters are destroyed
                    // rather than converted.
                    if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) {
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE2_EU_0, idx);
                    }
                }
            }
            // Clears the dirty flag and notifies on every path, whether or not a value was
            // touched.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Resolves the transducer unit of block 5 from its XD_SCALE units index, using the same
        /// steps as the other "_cond" methods.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_5_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit) {
            newUnit = 0;
            uint Parameter = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;      // device parameter value
            // This is block 5's own TLO id; reusing another block's number would resolve units
            // from the wrong list.
            eAttributeIdx TLOAttrIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1467, 8); // get the TempLoadObject for this parameter
            if (Attribute_const[(int)TLOAttrIndex].StartCompute != null) Attribute_const[(int)TLOAttrIndex].StartCompute(me, TLOAttrIndex, idx);                                 // update TLO values
            CAttrValueEnumList TLOAttrValue = (CAttrValueEnumList)me.AttributeGetValue(TLOAttrIndex, idx);                                                                     // get TLO value
            // A result of -1 leaves newUnit at 0, which the wrapper then sees as a change to 0.
            int TLO_ItemNo = TLOAttrValue.GetItem_ItemNo(Parameter);                                // find TLO item depending on the device parameter value
            if (TLO_ItemNo != -1) {
                eAttributeIdx relationConjuction = (eAttributeIdx)TLOAttrValue.GetItem_Label((ushort)TLO_ItemNo);            // get attribute index of the relation conjuction
                CAttrValueStringId tmpUnit = (CAttrValueStringId)me.AttributeGetValue(relationConjuction, idx);             // get attribute value of the relation conjuction
                newUnit = (ushort)tmpUnit.value;                                                            // set the text id value
            }
            // Read before the overwrite on the next line, so the wrapper can detect the change.
            oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;                 // remember the previous text id value
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;                  // store the new text id value
            // Only standalone callers pass true; the block 5 wrapper notifies after its own
            // conversions.
            if (informObserver) {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
                me.AttributeInformObservers(attr, idx);
            }
        }
        #endregion
        #endregion

    }
}
