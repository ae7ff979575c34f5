/*
 * Computes Boolean validity attributes for parameters of sensor_transducer_2_0 and
 * display_transducer_0 from the current values of other device parameters. Each static method gets
 * the owning instance as me and reads its controlling parameters through m_DeviceInteraction with
 * the same idx it writes to, so online and offline copies are computed separately. It compares
 * those values with fixed enumeration codes and stores true or false in the Boolean value object
 * that AttributeGetValue returns. Every method ends the same way: write the value, clear the dirty
 * flag, then inform observers. Several sensor rules use the same or overlapping code sets, so
 * editing one list can change how the rules relate.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        //sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION-cil_validity_attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Valid when SENSOR_TYPE equals any of the 19 listed codes, false otherwise.
            // DevParameterGetValue is called again for each comparison, and || short-circuits, so
            // reads stop at the first match. Example: 65524 fails five tests, matches the sixth
            // and gives true; 127 matches none and gives false. The list contains 65531, 65532 and
            // 65533, so whenever the CVD_COEFF_A or POLY_COEFF_A rule yields true this one does
            // too. It shares no code with the RJ_TYPE list.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 128 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 130 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 131 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 148 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65523 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65524 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65525 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65526 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 129 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65522 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65520 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65521 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 132 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 133 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65531 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65533 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65532 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 104 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65528)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // The dirty bit is removed only after the new value is stored, so the attribute is
            // never marked current while it still holds the old result. If a cast above throws
            // InvalidCastException, this line is never reached and the flag stays set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told last, after both the value and the flags for this idx are final.
            me.AttributeInformObservers(attr, idx);
        }
        //end of sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION-cil_validity_attr

        //sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100-cil_validity_attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A single exclusion: any SENSOR_TYPE except 127 makes SENSOR_RANGE1_EU_100 valid. For
            // example, 128 gives true and 127 gives false. Code 127 is also one of the exclusions
            // in the TWO_WIRE_COMPENSATION rule.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // Same ordering as every rule here: clear dirty after the write, notify after the
            // clear.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        //end of sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100-cil_validity_attr

        //sensor_transducer_2_0_PARAM25_TWO_WIRE_COMPENSATION-cil_validity_attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM25_TWO_WIRE_COMPENSATION_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Both conditions must hold. SENSOR_CONNECTION, read as CAttrValueEnum1, must be 2,
            // and SENSOR_TYPE must be outside 15 excluded codes: 127, 103 and the 13 codes that
            // make RJ_TYPE valid. Because && short-circuits, SENSOR_TYPE is not read at all when
            // the connection is not 2. Examples: connection 2 with type 128 gives true, connection
            // 2 with type 134 gives false, and connection 3 gives false for any type.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION, idx)).value == 2 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 127 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 65534 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 134 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 135 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 65527 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 136 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 137 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 138 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 143 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 139 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 140 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 141 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 142 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 144 && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 103)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // Runs on both branches, so a false result is also published as clean.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        //end of sensor_transducer_2_0_PARAM25_TWO_WIRE_COMPENSATION-cil_validity_attr

        //sensor_transducer_2_0_PARAM38_CVD_COEFF_A-cil_validity_attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM38_CVD_COEFF_A_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only code 65531 enables CVD_COEFF_A. Every other SENSOR_TYPE gives false, including
            // 65532 and 65533, which enable POLY_COEFF_A, so these two attributes are never true
            // together for one idx.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65531)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        //end of sensor_transducer_2_0_PARAM38_CVD_COEFF_A-cil_validity_attr

        //sensor_transducer_2_0_PARAM44_POLY_COEFF_A-cil_validity_attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM44_POLY_COEFF_A_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Exactly two codes, 65533 and 65532, enable POLY_COEFF_A. For example, 65532 fails
            // the first test, passes the second and gives true, while 65531 fails both.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65533 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65532)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        //end of sensor_transducer_2_0_PARAM44_POLY_COEFF_A-cil_validity_attr

        //sensor_transducer_2_0_PARAM51_RJ_TYPE-cil_validity_attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM51_RJ_TYPE_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Valid for the 13 listed codes: 65534, 65527 and 134 through 144. Example: 143 gives
            // true and 128 gives false. The same 13 codes form the outer test of the
            // RJ_EXTERNAL_VALUE rule below, so that attribute can only be valid when this one is.
            // The TWO_WIRE_COMPENSATION rule excludes all 13.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65534 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 134 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 135 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65527 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 136 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 137 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 138 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 143 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 139 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 140 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 141 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 142 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 144)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // Cleared whether the result was true or false.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        //end of sensor_transducer_2_0_PARAM51_RJ_TYPE-cil_validity_attr

        //sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE-cil_validity_attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A two-level check. The outer test repeats the 13-code list from the RJ_TYPE rule,
            // and RJ_TYPE itself is read only inside it. So when RJ_TYPE is not valid for this
            // idx, its value is ignored and the result is false.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65534 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 134 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 135 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65527 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 136 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 137 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 138 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 143 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 139 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 140 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 141 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 142 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 144)
            {
                // RJ_TYPE, read as CAttrValueEnum1, must equal 2. Examples: SENSOR_TYPE 136 with
                // RJ_TYPE 2 gives true; 136 with RJ_TYPE 1 gives false; 128 gives false through
                // the outer else, without reading RJ_TYPE.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM51_RJ_TYPE, idx)).value == 2)
                    ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
                else
                    ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            }
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // Placed after the if/else so that both the nested and the outer false paths clear the
            // flag.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        //end of sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE-cil_validity_attr

        //display_transducer_0_PARAM15_DISP_VALUE_11_STATUS-cil_validity_attr
        private static void StartCompute_attrIdx_display_transducer_0_PARAM15_DISP_VALUE_11_STATUS_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DISP_VALUE_11_STATUS is valid whenever DISP_SOURCE_1 is nonzero. A value of 0 gives
            // false, and any other code, for example 5, gives true. The three display rules share
            // this pattern, each tied to its own source parameter (PARAM17, PARAM22, PARAM27).
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM17_DISP_SOURCE_1, idx)).value != 0)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification follows the flag clear, as in the sensor rules.
            me.AttributeInformObservers(attr, idx);
        }
        //end of display_transducer_0_PARAM15_DISP_VALUE_11_STATUS-cil_validity_attr

        //display_transducer_0_PARAM20_DISP_VALUE_21_STATUS-cil_validity_attr
        private static void StartCompute_attrIdx_display_transducer_0_PARAM20_DISP_VALUE_21_STATUS_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same nonzero test as the rule above, applied to DISP_SOURCE_2 for
            // DISP_VALUE_21_STATUS. A source of 0 makes the status invalid.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM22_DISP_SOURCE_2, idx)).value != 0)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        //end of display_transducer_0_PARAM20_DISP_VALUE_21_STATUS-cil_validity_attr

        //display_transducer_0_PARAM25_DISP_VALUE_31_STATUS-cil_validity_attr
        private static void StartCompute_attrIdx_display_transducer_0_PARAM25_DISP_VALUE_31_STATUS_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same nonzero test applied to DISP_SOURCE_3 for DISP_VALUE_31_STATUS. Like the other
            // two display rules, it reads the source as CAttrValueEnum2.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM27_DISP_SOURCE_3, idx)).value != 0)
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Final step for this attribute: observers of DISP_VALUE_31_STATUS for this idx see
            // the value just written.
            me.AttributeInformObservers(attr, idx);
        }
        //end of display_transducer_0_PARAM25_DISP_VALUE_31_STATUS-cil_validity_attr
    }
}
