/*
 * Sets each listed sensor-transducer attribute to ReadOnly or ReadWrite for one index, by reading
 * device parameters through me.m_DeviceInteraction and writing the eHandling result into the
 * attribute's CAttrValueHandling value. All fifteen methods take the same steps in the same order:
 * decide, write the handling value, clear attribute flag 4, then inform observers. The result is
 * ReadOnly when DOWNLOAD_ACTIVE is 1, or when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit
 * 128 of MODE_BLK2_ACTUAL is set; otherwise it is ReadWrite. For SENSOR_SN, CAL_POINT_HI,
 * CAL_POINT_LO, CAL_LOC, CAL_DATE and CAL_WHO, the write-lock case also needs SENSOR_CAL_METHOD to
 * equal 104. The methods are static and work only through the instance passed as me.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {
    /// <summary>
    /// The instance arrives as me, along with the attribute and index to compute. attr must name an
    /// attribute whose value is a CAttrValueHandling, because the explicit cast throws
    /// InvalidCastException otherwise. Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1
    /// and MODE_BLK2_ACTUAL 136. Since 136 &amp; 128 is 128, the result is ReadOnly. With
    /// MODE_BLK2_ACTUAL 8, 8 &amp; 128 is 0, so the result is ReadWrite.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Only the exact value 1 forces ReadOnly here; a value of 2 falls through to the second
        // test. While this test holds, it decides the result alone, so none of the other
        // parameters are read.
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        // This runs after the handling value is written in either branch, so flag 4 is cleared
        // only once a fresh ReadOnly or ReadWrite value is in place. The flag is removed whichever
        // result was chosen.
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        // Observers are informed last, after both the value write and the flag clear, so an
        // observer that reads the attribute during the callback sees the new handling with the
        // flag already cleared.
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// The rule is the same as for SENSOR_RANGE3_UNITS_INDEX. Worked case with DATASETSTATE 0: the
    /// || short-circuits, so WRITE_LOCK and MODE_BLK2_ACTUAL are never read, and the result is
    /// ReadOnly whatever their values.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        // Observers are notified on every call, not only when the handling differs from the
        // previous one, because the new value is never compared with the old value.
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Worked case where the lock part fails: DOWNLOAD_ACTIVE 0, DATASETSTATE 5, WRITE_LOCK 0.
    /// DATASETSTATE is nonzero and WRITE_LOCK is not 1, so the &amp;&amp; stops without reading
    /// MODE_BLK2_ACTUAL, and the result is ReadWrite.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // DOWNLOAD_ACTIVE is cast to CAttrValueEnum1, and MODE_BLK2_ACTUAL to CAttrValueBitEnum1
        // in the inner test. If DevParameterGetValue returns another type for either, the cast
        // throws before the handling value is written or flag 4 is cleared.
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Worked case for the mode test: MODE_BLK2_ACTUAL 127 gives 127 &amp; 128 = 0, so even with
    /// WRITE_LOCK 1 the attribute stays ReadWrite. Only bit 128 is tested; the lower bits are
    /// ignored.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Every parameter is read at the same idx that selects the attribute, so each index gets a
        // result computed from its own parameter values.
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This is the stricter form: the write-lock case needs WRITE_LOCK 1, bit 128 of
    /// MODE_BLK2_ACTUAL and SENSOR_CAL_METHOD equal to 104, all at once. Worked case: DATASETSTATE
    /// 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 128 and SENSOR_CAL_METHOD 103. This method gives
    /// ReadWrite, where the SENSOR_RANGE3_UNITS_INDEX method would give ReadOnly. With
    /// SENSOR_CAL_METHOD 104 it gives ReadOnly.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM26_SENSOR_SN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // DATASETSTATE 0 still forces ReadOnly on its own here. The SENSOR_CAL_METHOD test sits
        // inside the parenthesised && group after the ||, not around the whole condition.
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) 
&& ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104))) )
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        // Cleanup and notification are the same as in the methods without SENSOR_CAL_METHOD;
        // reading that parameter only changes which eHandling value is written.
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This uses the rule without SENSOR_CAL_METHOD, so under the same parameters its result can
    /// differ from SENSOR_SN's. Take DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, bit 128 set
    /// and SENSOR_CAL_METHOD 0: this attribute is ReadOnly while SENSOR_SN is ReadWrite.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This shares its rule with SENSOR_MAX_INDICATOR. Each method carries its own copy of the
    /// expression, so a change to the condition has to be made in every method that should follow
    /// it.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Worked case: DOWNLOAD_ACTIVE 1 with DATASETSTATE 7 and WRITE_LOCK 0 still gives ReadOnly,
    /// because the first test decides before the others are read.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM29_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This uses the SENSOR_CAL_METHOD form, as CAL_POINT_LO does below. Worked case: DATASETSTATE
    /// 2, WRITE_LOCK 1, MODE_BLK2_ACTUAL 200 and SENSOR_CAL_METHOD 104. Here 200 &amp; 128 is 128
    /// and all three &amp;&amp; terms are true, so the result is ReadOnly.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM30_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) 
&& ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104))) )
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// If WRITE_LOCK is 1 but bit 128 is clear, SENSOR_CAL_METHOD is never read. The &amp;&amp;
    /// stops at the false mode test, so in that case the calibration method cannot change the
    /// result.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM31_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) 
&& ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104))) )
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// SENSOR_CAL_METHOD's own handling uses the rule without SENSOR_CAL_METHOD. It depends only on
    /// the download, dataset, write-lock and mode tests, even though six other attributes here read
    /// its value.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        // This notifies observers of SENSOR_CAL_METHOD only; the method does not itself recompute
        // the six attributes whose handling reads that value.
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This uses the same SENSOR_CAL_METHOD form as SENSOR_SN. Worked case: DOWNLOAD_ACTIVE 0,
    /// DATASETSTATE 1 and WRITE_LOCK 2 give ReadWrite, because only a WRITE_LOCK of exactly 1 opens
    /// the lock case.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) 
&& ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104))) )
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This uses the same form. With SENSOR_CAL_METHOD 104 but MODE_BLK2_ACTUAL 0, the result is
    /// ReadWrite; the value 104 matters only when WRITE_LOCK is 1 and bit 128 is also set.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM36_SENSOR_CAL_DATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) 
&& ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104))) )
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This uses the same form as CAL_DATE. All five parameters are read only when DOWNLOAD_ACTIVE
    /// is not 1, DATASETSTATE is nonzero, WRITE_LOCK is 1 and bit 128 is set. Fewer are read when
    /// an earlier test settles the result.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM37_SENSOR_CAL_WHO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) 
&& ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, idx))).value == 104))) )
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// This uses the rule without SENSOR_CAL_METHOD. Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE
    /// 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 128 give ReadOnly whatever the calibration method is.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM38_CVD_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        {  if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 
|| ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && (((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)) ))
		{ ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadOnly; }
        else
        { ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite; }
        }
        me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
        // Notification goes out after the flag clear. An exception thrown earlier by any cast
        // skips both the clear and the notification, leaving the attribute's previous handling and
        // flags as they were.
        me.AttributeInformObservers(attr, idx);
    }
}
}
