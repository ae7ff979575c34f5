/*
 * Computes attribute values for device parameters. The PID-block unit-relation attributes convert
 * or discard dependent tracking and feed-forward values when their unit changes. Other methods set
 * numeric minimum and maximum limits from another parameter's value or from the selected unit
 * code, and one sets INITIALIZE flags on an enumeration list. Every method except the _cond
 * helpers works on the attribute given by attr and idx, then clears flag 0x04 on it and informs
 * its observers. All reads use the same online/offline index as the attribute being computed. The
 * unit-relation methods call their _cond helper first; it stores the new unit in the attribute and
 * hands back the old and new units, which the caller compares to decide whether dependent values
 * must follow.
 */
using System;
using Types;
using DeviceDriver.Types;
namespace DeviceDriver.AttributeComputation
{
   public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        
        /// <summary>
        /// Recomputes the tracking unit attribute and, when the unit has changed, carries three
        /// dependent parameters (the two tracking scale ends and the second tracking value) over to
        /// the new unit.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Both start at 0 and are overwritten by the _cond helper through the ref parameters.
            UInt16 newUnit = 0;
            UInt16 oldUnit = 0;

            // Passes informObserver false so the helper does not notify; this method notifies once
            // at its end, after any dependent values have been handled.
            StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr_cond
                (me, attr, idx, false, ref newUnit, ref oldUnit);

            // An oldUnit of 0 means the attribute held no unit yet, so nothing is converted.
            // Because the helper has already stored newUnit in the attribute, a repeated call sees
            // equal units and converts nothing, so each unit change converts the values once.
            if (oldUnit != newUnit && oldUnit != 0)
            {
                // Offline values are converted in place; online values are handled in the else
                // branch instead.
                if (idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)
                {
                    // No conversion is done while an upload or download is active; the unit is
                    // still recorded by the helper, so the change is not seen again on a later
                    // call.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        Double oldValue = Convert.ToDouble(
                                    ((global::Types.IAttrValueSingleValueBase)(((Types.IParamValue)me.AttributeGetValue(
                                    eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100__ParamValueAttr, idx))))
                                    .GetValueAnyType());
                        // The target unit is the first argument and the source unit the last, so
                        // swapping them would convert in the wrong direction.
                        Double newValue = Types.CUnitConversion.UnitConversion(newUnit, oldValue, oldUnit);
                        // Writes the converted value back through the device interaction for the
                        // same offline index.
                        me.m_DeviceInteraction.SetValue((Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100), idx, newValue, null);
                        // Same read, convert and write sequence for the second scale end; each
                        // parameter is converted on its own from its own current value.
                        oldValue = Convert.ToDouble(
                                    ((global::Types.IAttrValueSingleValueBase)(((Types.IParamValue)me.AttributeGetValue(
                                    eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0__ParamValueAttr, idx))))
                                    .GetValueAnyType());
                        newValue = Types.CUnitConversion.UnitConversion(newUnit, oldValue, oldUnit);
                        me.m_DeviceInteraction.SetValue((Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0), idx, newValue, null);
                        // Third and last dependent value of the tracking unit.
                        oldValue = Convert.ToDouble(
                                    ((global::Types.IAttrValueSingleValueBase)(((Types.IParamValue)me.AttributeGetValue(
                                    eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE__ParamValueAttr, idx))))
                                    .GetValueAnyType());
                        newValue = Types.CUnitConversion.UnitConversion(newUnit, oldValue, oldUnit);
                        me.m_DeviceInteraction.SetValue((Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE), idx, newValue, null);
                    }
                }
                else
                {
                    // Online: when the refresh mode is _xOFFLINE nothing is done; otherwise
                    // Destroy is called on each dependent parameter rather than converting it.
                    if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
                    {
                        // The same three parameters as in the offline branch are passed to
                        // Destroy, one call each.
                        me.m_DeviceInteraction.Destroy((eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100), idx);
                        me.m_DeviceInteraction.Destroy((eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0), idx);
                        me.m_DeviceInteraction.Destroy((eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE), idx);
                    }
                }
            }
            // Runs whether or not the unit changed, so observers are told after every computation.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Looks up the unit chosen by the tracking-scale units index, stores it in attr and
        /// returns it as newUnit together with the unit attr held before, as oldUnit.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr_cond
            (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver,
            ref UInt16 newUnit, ref UInt16 oldUnit)
        {
            // Reset first so that a failed lookup below leaves newUnit at 0.
            newUnit = 0;
            // The device parameter holds an index into the unit table, not a unit code.
            UInt32 newUnitIndex = ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX, idx)).value;
            // Finds the enumeration attribute that serves as the unit table for this parameter.
            eAttributeIdx classIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1684, 8);  // get enum attribute index of unit table
            tAttribute_const constVar = Attribute_const[(int) classIndex];
            // Computes the unit table first when it has a StartCompute entry, so the lookup below
            // reads current items.
            if (constVar.StartCompute != null)
                constVar.StartCompute(me, classIndex, idx);
            // Casting assumes the table attribute is a CAttrValueEnumList; any other type throws
            // InvalidCastException.
            CAttrValueEnumList attrVal = (CAttrValueEnumList) me.AttributeGetValue(classIndex, idx); 
        // GetItem_ItemNo yields the position of the item whose number equals newUnitIndex, or -1
        // when there is none.
        int enumItemIdx = attrVal.GetItem_ItemNo(newUnitIndex);
            if (enumItemIdx != -1)
            {
               // The item's label is itself an attribute index, which points at the string-id
               // attribute that carries the unit code.
               eAttributeIdx unitStrIdx = (eAttributeIdx) attrVal.GetItem_Label((ushort) enumItemIdx);
                CAttrValueStringId val = (CAttrValueStringId) me.AttributeGetValue(unitStrIdx, idx);
                // The unit code is cut to 16 bits to match the ref parameters.
                newUnit = (ushort)val.value; 
            }

            // oldUnit must be read before the overwrite on the next line, or both units would
            // always be equal and no conversion would run.
            oldUnit = (ushort)((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value; 

            ((CAttrValueStringId) (me.AttributeGetValue(attr, idx))).value = newUnit;
            // Callers that handle dependent values themselves pass false and notify afterwards.
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
                me.AttributeInformObservers(attr, idx);
            }
        }



        /// <summary>
        /// Same flow as the tracking unit method, but for the feed-forward unit; it converts or
        /// discards the second feed-forward value and the two feed-forward scale ends.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Filled by the _cond helper through the ref parameters.
            UInt16 newUnit = 0;
            UInt16 oldUnit = 0;

            // informObserver false defers notification to the end of this method.
            StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr_cond
                (me, attr, idx, false, ref newUnit, ref oldUnit);

            // Skips conversion when the unit is unchanged or no unit was stored before.
            if (oldUnit != newUnit && oldUnit != 0)
            {
                // Offline values are converted; online values go to the else branch.
                if (idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)
                {
                    // No conversion while an upload or download is active.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        // First dependent value: the second feed-forward value, read as a double
                        // from its value attribute.
                        Double oldValue = Convert.ToDouble(
                                    ((global::Types.IAttrValueSingleValueBase)(((Types.IParamValue)me.AttributeGetValue(
                                    eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE__ParamValueAttr, idx))))
                                    .GetValueAnyType());
                        // Converts from oldUnit to newUnit; the target unit comes first in the
                        // argument list.
                        Double newValue = Types.CUnitConversion.UnitConversion(newUnit, oldValue, oldUnit);
                        me.m_DeviceInteraction.SetValue((Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE), idx, newValue, null);
                        // Second dependent value, the upper feed-forward scale end.
                        oldValue = Convert.ToDouble(
                                    ((global::Types.IAttrValueSingleValueBase)(((Types.IParamValue)me.AttributeGetValue(
                                    eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100__ParamValueAttr, idx))))
                                    .GetValueAnyType());
                        newValue = Types.CUnitConversion.UnitConversion(newUnit, oldValue, oldUnit);
                        me.m_DeviceInteraction.SetValue((Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100), idx, newValue, null);
                        // Third dependent value, the lower feed-forward scale end.
                        oldValue = Convert.ToDouble(
                                    ((global::Types.IAttrValueSingleValueBase)(((Types.IParamValue)me.AttributeGetValue(
                                    eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0__ParamValueAttr, idx))))
                                    .GetValueAnyType());
                        newValue = Types.CUnitConversion.UnitConversion(newUnit, oldValue, oldUnit);
                        me.m_DeviceInteraction.SetValue((Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0), idx, newValue, null);
                    }
                }
                else
                {
                    // Online and not in the _xOFFLINE refresh mode: Destroy is called on each of
                    // the three parameters.
                    if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
                    {
                        me.m_DeviceInteraction.Destroy((eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE), idx);
                        me.m_DeviceInteraction.Destroy((eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100), idx);
                        me.m_DeviceInteraction.Destroy((eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0), idx);
                    }
                }
            }
            // Clears flag 0x04 and notifies even when no unit change was found.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Feed-forward counterpart of the tracking _cond helper: same lookup through the unit
        /// table, but it reads the feed-forward units index and uses a different unit-table
        /// attribute.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr_cond
            (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver,
            ref UInt16 newUnit, ref UInt16 oldUnit)
        {
            // A failed lookup leaves newUnit at 0.
            newUnit = 0;
            // Index into the unit table taken from the feed-forward scale units parameter.
            UInt32 newUnitIndex = ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX, idx)).value;
            // Unit-table enumeration attribute for the feed-forward scale.
            eAttributeIdx classIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1694, 8);  // get enum attribute index of unit table
            tAttribute_const constVar = Attribute_const[(int) classIndex];
            // Brings the unit table up to date before it is searched.
            if (constVar.StartCompute != null)
                constVar.StartCompute(me, classIndex, idx);
            // The table must be a CAttrValueEnumList, or the cast throws.
            CAttrValueEnumList attrVal = (CAttrValueEnumList) me.AttributeGetValue(classIndex, idx); 
        // -1 when no item carries the number newUnitIndex.
        int enumItemIdx = attrVal.GetItem_ItemNo(newUnitIndex);
            if (enumItemIdx != -1)
            {
               // The item label is used as the index of the attribute holding the unit code.
               eAttributeIdx unitStrIdx = (eAttributeIdx) attrVal.GetItem_Label((ushort) enumItemIdx);
                CAttrValueStringId val = (CAttrValueStringId) me.AttributeGetValue(unitStrIdx, idx);
                // Narrowed to 16 bits for the ref parameter.
                newUnit = (ushort)val.value; 
            }

            // Read before the overwrite so the caller can compare old and new units.
            oldUnit = (ushort)((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value; 

            ((CAttrValueStringId) (me.AttributeGetValue(attr, idx))).value = newUnit;
            // Notifies here only when the caller asks for it.
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// The maximum attribute takes the current value of PARAM31_MAX_NOTIFY, so the limit
        /// follows that parameter whenever this runs; for example, if it holds 8, the maximum
        /// becomes 8.
        /// </summary>
        static private void StartCompute_attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_maximum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            ((CAttrValueUnsignedInteger1) me.AttributeGetValue(attr, idx)).value = ((CAttrValueUnsignedInteger1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY, idx)).value;

            // Observers see the new maximum only after this notification.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Minimum for sensor 1's offset: -18 when sensor 1's unit code is 1002 or 1003, otherwise
        /// -10. The unit parameter is read twice, once for each comparison.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET_cil_minimum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value ==  1002 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003) 
                ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = -18;
            else
               ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = -10;
            // Clears flag 0x04 and tells observers about the new minimum.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Maximum for sensor 1's offset, mirroring the minimum: 18 for unit codes 1002 and 1003,
        /// 10 for any other code, so the range is either -18 to 18 or -10 to 10.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET_cil_maximum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value ==  1002 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003) 
                ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 18;
            else
                ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 10;
            // Notifies after the maximum is written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Minimum for sensor 1's external reference-junction value, chosen from sensor 1's unit
        /// code. A code outside the five cases leaves the previous minimum as it was, but observers
        /// are still informed.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE_cil_minimum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The five cases pair with the maximum method below: 1000 gives 233.15 to 358.15, 1001
            // and 1342 give -40 to 85, 1002 gives -40 to 185, and 1003 gives 419.67 to 644.67.
            switch (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
            {
                // For code 1000 the minimum is 233.15.
                case 1000:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 233.15f;
                    break; //K
                // Code 1001 gives a minimum of -40.
                case 1001:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = -40;  //°C
                    break;
                // Code 1002 also gives -40, but its maximum below is 185 rather than 85.
                case 1002:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = -40;  //°F
                    break;
                // Code 1003 gives a minimum of 419.67.
                case 1003:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 419.67f;  //°R
                    break;
                // Code 1342 gets the same limits as 1001.
                case 1342:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = -40f;  //not defined
                    break;
            }
            // Reached for every unit code, including codes that matched no case.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Maximum for sensor 1's external reference-junction value; an unlisted unit code keeps
        /// the previous maximum.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE_cil_maximum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Reads the same unit parameter as the minimum method, so both limits change together.
            switch (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
            {
                // Code 1000 gives a maximum of 358.15.
                case 1000:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 358.15f;
                    break; //K
                // Code 1001 gives a maximum of 85.
                case 1001:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 85f;  //°C
                    break;
                // Code 1002 gives a maximum of 185.
                case 1002:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 185f;  //°F
                    break;
                // Code 1003 gives a maximum of 644.67.
                case 1003:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 644.67f;  //°R
                    break;
                // Code 1342 shares the maximum of 1001.
                case 1342:
                    ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 85f;  //not defined
                    break;
            }
            // Notifies after the maximum is set or left as it was.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Sensor 2 version of the offset minimum; it reads sensor 2's unit code and gives -18 for
        /// codes 1002 and 1003, -10 otherwise.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET_cil_minimum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1002 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003)
                ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = -18;
            else
                ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = -10;
            // Clears flag 0x04 and notifies observers.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sensor 2 offset maximum: 18 for unit codes 1002 and 1003, 10 otherwise.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET_cil_maximum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1002 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003)
                ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 18;
            else
                ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 10;
            // Notifies after the maximum is written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sensor 2 reference-junction minimum, with the same values per unit code as sensor 1 but
        /// based on sensor 2's unit.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE_cil_minimum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Unlisted codes leave the minimum unchanged.
            switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
            {
                // For code 1000 the minimum is 233.15.
                case 1000:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 233.15f;
                    break; //K
                // Code 1001 gives -40.
                case 1001:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = -40;  //°C
                    break;
                // Code 1002 gives -40.
                case 1002:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = -40;  //°F
                    break;
                // Code 1003 gives 419.67.
                case 1003:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 419.67f;  //°R
                    break;
                // Code 1342 gives -40.
                case 1342:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = -40f;  //not defined
                    break;
            }
            // Observers are informed whichever case ran.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sensor 2 reference-junction maximum, with the same values per unit code as sensor 1.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE_cil_maximum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // An unlisted code leaves the maximum unchanged.
            switch (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value)
            {
                // Code 1000 gives 358.15.
                case 1000:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 358.15f;
                    break; //K
                // Code 1001 gives 85.
                case 1001:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 85f;  //°C
                    break;
                // Code 1002 gives 185.
                case 1002:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 185f;  //°F
                    break;
                // Code 1003 gives 644.67.
                case 1003:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 644.67f;  //°R
                    break;
                // Code 1342 gives 85.
                case 1342:
                    ((CAttrValueReal4)(me.AttributeGetValue(attr, idx))).value = 85f;  //not defined
                    break;
            }
            // Notifies after the maximum is handled.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Minimum for the drift alert value. It reads sensor 1's unit code, not a code of its own,
        /// and both branches assign 0.1.
        /// </summary>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE_cil_minimum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value ==  1002 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003) 
                ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 0.1f;
            else
               ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 0.1f;
            // Clears flag 0x04 and notifies observers.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Maximum for the drift alert value, also based on sensor 1's unit code: 1798.2 for codes
        /// 1002 and 1003, 999 otherwise, so the range is 0.1 to 1798.2 or 0.1 to 999.
        /// </summary>
        static private void StartCompute_attrIdx_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE_cil_maximum_value_attr_0(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value ==  1002 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003) 
                ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 1798.2f;
            else
                ((CAttrValueReal4) (me.AttributeGetValue(attr, idx))).value = 999;
            // Notifies after the maximum is written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// The INITIALIZE flag of all items is reset first, then set again for some items. Without the reset, a
        /// flag set by an earlier evaluation would remain after the units change.
        /// </summary>
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_TYPE_enumerated(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase) me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.INITIALIZE);
            // Three alternatives, compared across both sensors' unit codes: sensor 1 at 1281 while
            // sensor 2 is not, sensor 1 at 1243 while sensor 2 is not, or sensor 1 at one of 1000,
            // 1001, 1002, 1003 and 1342 while sensor 2 is at none of them. For example, with 1001
            // and 1243 the third alternative holds and the first SetItem_Flags call runs; with
            // 1001 and 1002 none holds and the else call runs.
            if (((((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1281) &&
                (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1281)) //Pressure gauge is selected for PV1 but not for PV2.
                || ((((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1243) &&
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1243)) //Pressure is selected for PV1 but not for PV2.
                || (((((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1000) ||
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1001) ||
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1002) ||
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003) ||
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1342))
                && ((((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1000) &&
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1001) &&
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1002) &&
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1003) &&
                    (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1342)))) //First temperature is selected for PV1 and the second temperature is not selected for PV2.
                ((CAttrValueListValueBase) me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort) 0, (ushort) 0x00, tListItemFlags.INITIALIZE);
            else
                ((CAttrValueListValueBase) me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort) 1, (ushort) 0x06, tListItemFlags.INITIALIZE);

            // Observers are informed after the flags have been reset and set again.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x04);
            me.AttributeInformObservers(attr, idx);
        }
   }
}
