/*
 * Derives boolean validity attributes for parameters of two sensor transducer blocks from the
 * current values of other device parameters. Each static method gets the owning
 * CAttributeComputation as me and reads one or two parameters through
 * me.m_DeviceInteraction.DevParameterGetValue for the given idx. It compares the enum value with
 * fixed constants and writes true or false into the CAttrValueBoolean returned by
 * me.AttributeGetValue(attr, idx). Every method then clears the attribute's dirty flag, and only
 * after that informs its observers. The same idx is passed to every read and write, so a result is
 * computed from one idx slot and stored into that same slot.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
   public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
   {
      /// <summary>
      /// Validity is true only when transducer 1's PARAM14_PRIMARY_VALUE_TYPE equals 222; for
      /// example 222 gives true and 221 gives false. The parameter object must be a
      /// CAttrValueEnum2, otherwise the cast throws before the attribute is written, its dirty flag
      /// cleared or observers informed.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM17_THRESHOLD_VALUE_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
           This attribute is only WRITE if sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_TYPE = 222
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_TYPE, idx)).value == 222)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         // Clearing attr_dirty_flag_mask after the write marks the boolean as computed for this
         // idx; if the cast or lookup above throws, this step is skipped and the flag is left as
         // it was.
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         // Observers are told only after the value is written and the dirty flag removed, so an
         // observer that reads the attribute during notification sees the new boolean and a
         // cleared flag.
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// True for every transducer 1 sensor type except 127: a sensor type of 128 gives true and
      /// 127 gives false. PARAM19, PARAM23, PARAM27 and PARAM28 of transducer 1 use the identical
      /// test, so all of them switch together when the sensor type moves to or from 127.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM18_PV_MAX_INDICATOR_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
           This attribute is Read only if sensor_transducer_1_0_PARAM21_SENSOR_TYPE = 127
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Same test as PARAM18_PV_MAX_INDICATOR: it reads transducer 1's SENSOR_TYPE and sets true
      /// unless the value equals 127. Changing one of these two rules without the other lets the
      /// minimum and maximum indicator validities differ.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
           This attribute is Read only if sensor_transducer_1_0_PARAM21_SENSOR_TYPE = 127
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// True when transducer 1's sensor type is one of 19 listed values and false for anything
      /// else, including 127. Each || operand re-reads the parameter, and evaluation stops at the
      /// first match: for 130 only two reads happen, while an unlisted value such as 127 causes all
      /// 19 reads before the else branch writes false. The list contains 65531, 65533 and 65532, so
      /// whenever PARAM38_CVD_COEFF_A or PARAM44_POLY_COEFF_A validity is true for the same idx,
      /// this attribute is true as well.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
          This attribute is NEVER AvalIfUnused if sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 128
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 130
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 131
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 148
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65523
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65524
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65525
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65526
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 129
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65522
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65520
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65521
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 132
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 133
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65531
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65533
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65532
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 104
          AND
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65528
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 128
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 130
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 131
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 148
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65523
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65524
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65525
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65526
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 129
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65522
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65520
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65521
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 132
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 133
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65531
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65533
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65532
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 104
          ||((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65528)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         // Runs after whichever branch was taken, so the dirty flag is cleared for both the true
         // and the false outcome.
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Uses the same not-127 test as PARAM18 and PARAM27: a transducer 1 sensor type of 65531
      /// gives true and 127 gives false.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
         This attribute is Never Editable if sensor_transducer_1_0_PARAM21_SENSOR_TYPE = 127
          */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Requires transducer 1's PARAM22_SENSOR_CONNECTION, read as CAttrValueEnum1 rather than
      /// CAttrValueEnum2, to equal 2, and the sensor type to be none of 15 excluded values.
      /// &amp;&amp; short-circuits, so a connection of 3 gives false without reading the sensor
      /// type, and connection 2 with sensor type 134 stops at the fourth comparison with false,
      /// while connection 2 with type 128 gives true. The excluded values are PARAM51_RJ_TYPE's 13
      /// enabling values plus 127 and 103, so this attribute and PARAM51_RJ_TYPE's validity are
      /// never both true for the same idx.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM25_TWO_WIRE_COMPENSATION_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
         sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION = 2
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 127
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65534
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 134
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 135
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 65527
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 136
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 137
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 138
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 143
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 139
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 140
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 141
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 142
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 144
         AND
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE != 103
         */

         if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION, idx)).value == 2
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 65534
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 134
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 135
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 65527
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 136
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 137
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 138
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 143
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 139
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 140
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 141
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 142
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 144
         && ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 103)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         // Both outcomes clear the dirty flag, including a false result decided by the connection
         // value alone, where the sensor type was never read.
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Sets true for any transducer 1 sensor type other than 127, the same rule as PARAM18,
      /// PARAM19, PARAM23 and PARAM28; for example 104 gives true.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {  
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Counterpart of PARAM27_SENSOR_MAX_INDICATOR with the identical test, so both indicator
      /// validities are true or false together for a given idx.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// True only for transducer 1 sensor type 65531; 65532 or 127 give false. Because 65531 is
      /// also in PARAM22_SENSOR_CONNECTION's enabling list, a true result here means PARAM22's
      /// validity is also true for the same idx.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM38_CVD_COEFF_A_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
         This attribute is only read/write when sensor_transducer_1_0_PARAM21_SENSOR_TYPE = 65531
         else it is read only
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65531)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// True for sensor type 65533 or 65532 and false otherwise. 65531 gives false here, so this
      /// attribute and PARAM38_CVD_COEFF_A's validity are never true together. For 65532 the first
      /// comparison fails and the second one, which re-reads the parameter, succeeds.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM44_POLY_COEFF_A_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
         This attribute is only read/write when sensor_transducer_1_0_PARAM21_SENSOR_TYPE = 65533
         OR 65532
         else it is read only
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65533
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65532)
         ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// True when transducer 1's sensor type is any of 13 listed values and false otherwise; for
      /// example 136 gives true and 128 gives false. The list is identical to the OR group in
      /// PARAM53_RJ_EXTERNAL_VALUE and forms the exclusions of PARAM25_TWO_WIRE_COMPENSATION apart
      /// from 127 and 103, so editing one list changes how these attributes relate.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM51_RJ_TYPE_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
          This attribute is only editable when
          sensor_transducer_1_0_PARAM21_SENSOR_TYPE = 65534
          OR 134
          OR 135
          OR 65527
          OR 136
          OR 137
          OR 138
          OR 143
          OR 139
          OR 140
          OR 141
          OR 142
          OR 144
          */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65534
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 134
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 135
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65527
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 136
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 137
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 138
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 143
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 139
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 140
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 141
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 142
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 144)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// The outer parentheses make the 13-way sensor type OR a single operand of &amp;&amp;, so
      /// PARAM51_RJ_TYPE, read as CAttrValueEnum1, must also equal 2. Without them &amp;&amp; would
      /// bind only to the comparison with 144. Sensor type 136 with RJ_TYPE 2 gives true, 136 with
      /// RJ_TYPE 1 gives false, and type 128 gives false without reading RJ_TYPE. Because the list
      /// matches PARAM51's, a true result here means PARAM51_RJ_TYPE's own validity is also true
      /// for the same idx.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
         This attribute is only p_writable when
         sensor_transducer_1_0_PARAM21_SENSOR_TYPE = 65534
         OR 134
         OR 135
         OR 65527
         OR 136
         OR 137
         OR 138
         OR 143
         OR 139
         OR 140
         OR 141
         OR 142
         OR 144
         AND
         sensor_transducer_1_0_PARAM51_RJ_TYPE = 2
         */
         if ((((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65534
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 134
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 135
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65527
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 136
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 137
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 138
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 143
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 139
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 140
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 141
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 142
         || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 144)
         && ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM51_RJ_TYPE, idx)).value == 2)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }

      /// <summary>
      /// Transducer 2 rules read transducer 2's own SENSOR_TYPE index, so they do not depend on
      /// transducer 1's settings. Here any value other than 127 gives true; for example 128 gives
      /// true and 127 gives false.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_TYPE_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
           This attribute is Read only if sensor_transducer_2_0_PARAM21_SENSOR_TYPE = 127
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Identical test to transducer 2's PARAM14_PRIMARY_VALUE_TYPE validity, so the primary value
      /// type and unit validities are true or false together for each idx.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {
         /*
           This attribute is always false if sensor_transducer_2_0_PARAM21_SENSOR_TYPE = 127
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value != 127)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Mirrors transducer 1's PARAM17 rule but reads transducer 2's PARAM14_PRIMARY_VALUE_TYPE:
      /// 222 gives true and any other value gives false. The tested parameter has its own validity
      /// attribute computed above from the sensor type, but this method reads only the parameter's
      /// value, not that validity.
      /// </summary>
      static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE_cil_validity_attr( CAttributeComputation me
                                  ,eAttributeIdx attr
                                  ,eOnOfflineIdx idx) {

         /*
          This attribute is only WRITE if sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_TYPE = 222 
         */
         if (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_TYPE, idx)).value == 222)
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = true;
         else
            ((CAttrValueBoolean) me.AttributeGetValue(attr, idx)).value = false;
         // As in every method here, the flag is cleared before AttributeInformObservers, so
         // observers triggered by this change find the attribute no longer dirty.
         me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
         me.AttributeInformObservers(attr, idx);
      }
   }
}
