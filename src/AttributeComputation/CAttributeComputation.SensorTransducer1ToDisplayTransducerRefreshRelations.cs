/*
 * Keeps a set of attributes in step with chosen device parameters, and discards the parameters
 * that depend on them when a watched value changes. Each static handler receives the owning
 * CAttributeComputation, an attribute index and an eOnOfflineIdx. For idx value 1, and a refresh
 * mode other than _xOFFLINE, it reads one source parameter through m_DeviceInteraction and
 * compares it with the value last stored in the attribute. On a difference or a missing stored
 * value, it calls Destroy for a fixed list of related parameters and then stores a clone of the
 * new value, so the attribute acts as the remembered baseline. Every handler ends by clearing the
 * attribute's dirty flag, whatever branch was taken. Both sensor transducers have the same six
 * relations and the display transducer has one; both sensor transducers also destroy parameters of
 * adv_diag_transducer_0.
 */
namespace DeviceDriver.AttributeComputation
{
    using log4net;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.DeviceInteraction;
    using DeviceDriver.Types;
    using global::Types;
    
    /// <summary>
    /// Class implementing the computation of the attributes of the dynamic class
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {

        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr_C_Call_OLD_STYLE
        #region StartCompute
        
        #region StartCompute/sensor_transducer_1_0/REFRESH1


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only the index whose enum value is 1 is compared and refreshed. A call with any
            // other index goes straight to the flag clearing at the end, so this handler never
            // updates the stored attribute value for that index.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                // In _xOFFLINE mode the source parameter is not read and no dependents are
                // destroyed, yet the dirty flag below is still removed.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // The source is the sensor type of sensor_transducer_1_0. The result is cast
                    // to CAttrValueEnum2, so the parameter must yield that value class (or null),
                    // or the explicit cast throws InvalidCastException.
                    DeviceDriver.Types.CAttrValueEnum2 currentValue = (DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx);
                    // The attribute itself holds the baseline: the sensor type stored on the last
                    // call that saw a change, or null if nothing has been stored for this index
                    // yet.
                    DeviceDriver.Types.CAttrValueEnum2 previousValue = (DeviceDriver.Types.CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // A null baseline counts as a change, so the first qualifying call always
                    // destroys the dependents and seeds the attribute. Example: stored 3, device
                    // now reports 5, so the list below runs and 5 is stored; a later call that
                    // still reads 5 finds the two equal and only clears the flag.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        // The log text does not name the transducer; the sensor_transducer_2_0
                        // sensor type handler writes the identical message.
                        log.Debug("REFRESH refresh_relation_sensor_type Destroying Parameters");
                        // Each dependent is destroyed for the same idx that was compared. The list
                        // covers this transducer's threshold value, all CVD and polynomial
                        // coefficients and the RJ external value.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM17_THRESHOLD_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM38_CVD_COEFF_A, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM39_CVD_COEFF_B, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM40_CVD_COEFF_C, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM41_CVD_COEFF_R0, idx);
                        // CVD_COEFF_MAX and CVD_COEFF_MIN are also the sources watched by the
                        // cvd_max and cvd_min handlers below. After a sensor type change, those
                        // handlers may read a new value on a later call and then destroy the
                        // sensor range parameters in turn.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM44_POLY_COEFF_A, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM45_POLY_COEFF_B, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM46_POLY_COEFF_C, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM47_POLY_COEFF_R0, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE, idx);
                        // This parameter belongs to adv_diag_transducer_0, not to this transducer.
                        // The sensor_transducer_2_0 handlers destroy it as well, so a sensor type
                        // or unit change on either sensor clears it.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, idx);
                        // The new value is stored only after every Destroy call has returned. If
                        // one of them throws, the old baseline stays, and the next call sees the
                        // same difference and runs the whole list again. What is kept is the
                        // Clone() result, not the instance returned by DevParameterGetValue.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // This runs on every path, including a skipped index, offline mode and an unchanged
            // value, so this handler never leaves the attribute flagged dirty.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_1_0/REFRESH2


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH2_refresh_relation_primary_value_unit_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Same gate as the sensor type handler: only idx value 1 is processed, and every other
            // index falls through to clearing the dirty flag.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                // As above, nothing is read or destroyed in _xOFFLINE mode, but the flag at the
                // end is still cleared.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches the primary value unit of sensor_transducer_1_0. It is read as
                    // CAttrValueEnum2 and compared through its value field.
                    DeviceDriver.Types.CAttrValueEnum2 currentValue = (DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx);
                    DeviceDriver.Types.CAttrValueEnum2 previousValue = (DeviceDriver.Types.CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // Equal unit values leave every dependent untouched; a missing baseline or a
                    // different unit triggers the list below.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_primary_value_unit Destroying Parameters");
                        // This list is wider than the sensor type one. Besides threshold, offset
                        // and the CVD and polynomial max and min coefficients, it covers the PV
                        // and sensor min and max indicators and this transducer's device
                        // temperature value and unit.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM17_THRESHOLD_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET, idx);
                        // Only the max and min coefficients appear here, not A, B, C or R0. These
                        // are the same two pairs that the cvd and poly range handlers below watch,
                        // so a unit change can feed those relations too.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM18_PV_MAX_INDICATOR, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR, idx);
                        // From here the entries of adv_diag_transducer_0 are destroyed: the drift
                        // alert value and the PV, SV and RJ unit parameters. The
                        // sensor_transducer_2_0 unit handler destroys the same six.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM41_PV1_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM42_SV1_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM43_PV2_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM44_SV2_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM45_RJ1_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM52_DEVTEMP_UNIT, idx);
                        // The clone is stored only after the whole list has been destroyed, making
                        // the unit just read the new baseline for this index.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared unconditionally, as in every handler of this group.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_1_0/REFRESH3


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH3_refresh_relation_cvd_max_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 is compared; any other index is handled only by the flag clearing
            // at the end.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // The source is CVD_COEFF_MAX, read as CAttrValueReal4. The sensor type and
                    // primary value unit handlers destroy this same parameter, which links those
                    // relations to this one.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    // The floating-point values are compared with !=, so any difference, however
                    // small, counts as a change. Example: baseline 100.0, device now 150.0, so
                    // SENSOR_RANGE1_EU_100 is destroyed and 150.0 becomes the baseline.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_cvd_max Destroying Parameters");
                        // The only dependent is this transducer's SENSOR_RANGE1_EU_100 parameter.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100, idx);
                        // Storing the clone here means a repeated call with 150.0 finds no
                        // difference and leaves the range parameter alone.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path, whether or not the range parameter was destroyed.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_1_0/REFRESH4


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH4_refresh_relation_cvd_min_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Same index gate as the other handlers; other indices only get their dirty flag
            // removed.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Mirrors the cvd_max handler for the lower coefficient: CVD_COEFF_MIN is
                    // watched here.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    // A missing baseline or any change of the minimum coefficient leads to the
                    // single Destroy below.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_cvd_min Destroying Parameters");
                        // SENSOR_RANGE2_EU_0 is the only dependent. The poly_min handler destroys
                        // the same parameter, so a change of either minimum coefficient clears it.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE2_EU_0, idx);
                        // Each handler keeps its baseline in its own attribute. cvd_min and
                        // poly_min therefore track their coefficients separately even though they
                        // share a dependent.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Removed regardless of the outcome above.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_1_0/REFRESH5


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH5_refresh_relation_poly_max_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 reaches the comparison.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches POLY_COEFF_MAX. Like the CVD coefficients, it is destroyed by the
                    // sensor type and unit handlers, so this relation can follow theirs.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    // Same exact floating-point comparison as the CVD handlers; a null baseline
                    // also counts as a change.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_poly_max Destroying Parameters");
                        // The dependent is the same SENSOR_RANGE1_EU_100 that the cvd_max handler
                        // destroys, so a change in either maximum is enough to clear it.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100, idx);
                        // The baseline is updated only after the Destroy call has returned.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_1_0/REFRESH6


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH6_refresh_relation_poly_min_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 reaches the comparison.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches POLY_COEFF_MIN, the polynomial counterpart of the cvd_min source.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_poly_min Destroying Parameters");
                        // Shares SENSOR_RANGE2_EU_0 with the cvd_min handler as its single
                        // dependent.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE2_EU_0, idx);
                        // Records the newly read minimum as this attribute's baseline for idx.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_2_0/REFRESH1


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The sensor_transducer_2_0 handlers repeat the logic of the first transducer's
            // handlers with their own parameters; here too only idx value 1 is processed.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                // The flag is still cleared in _xOFFLINE mode, though nothing else happens.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Reads the sensor type of sensor_transducer_2_0. Its baseline attribute is
                    // separate from the first sensor's, so each transducer detects its own
                    // changes.
                    DeviceDriver.Types.CAttrValueEnum2 currentValue = (DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx);
                    DeviceDriver.Types.CAttrValueEnum2 previousValue = (DeviceDriver.Types.CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // A null baseline or a different enum value triggers the destruction below.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_sensor_type Destroying Parameters");
                        // These are the second transducer's threshold value, CVD and polynomial
                        // coefficients and RJ external value, matching the first transducer's list
                        // entry for entry.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM38_CVD_COEFF_A, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM39_CVD_COEFF_B, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM40_CVD_COEFF_C, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM41_CVD_COEFF_R0, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM44_POLY_COEFF_A, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM45_POLY_COEFF_B, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM46_POLY_COEFF_C, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM47_POLY_COEFF_R0, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE, idx);
                        // This is the same adv_diag_transducer_0 parameter that the first sensor's
                        // handlers destroy, so either sensor's type change clears it.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, idx);
                        // Stored only after all Destroy calls have returned.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_2_0/REFRESH2


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH2_refresh_relation_primary_value_unit_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 is processed.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches the primary value unit of sensor_transducer_2_0, read as
                    // CAttrValueEnum2.
                    DeviceDriver.Types.CAttrValueEnum2 currentValue = (DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx);
                    DeviceDriver.Types.CAttrValueEnum2 previousValue = (DeviceDriver.Types.CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // Same rule as the first transducer: a missing or differing stored unit
                    // triggers the list.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_primary_value_unit Destroying Parameters");
                        // These are this transducer's unit-dependent parameters, in the same order
                        // as in the first transducer's unit handler.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM18_PV_MAX_INDICATOR, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM19_PV_MIN_INDICATOR, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM27_SENSOR_MAX_INDICATOR, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM28_SENSOR_MIN_INDICATOR, idx);
                        // The adv_diag_transducer_0 entries are the same six as in the first
                        // sensor's unit handler, so a unit change on either sensor clears all of
                        // them.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM41_PV1_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM42_SV1_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM43_PV2_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM44_SV2_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM45_RJ1_UNIT, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM52_DEVTEMP_UNIT, idx);
                        // The clone becomes the new baseline once the whole list has been
                        // destroyed.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_2_0/REFRESH3


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH3_refresh_relation_cvd_max_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 is processed.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches the second transducer's CVD_COEFF_MAX, which its sensor type and
                    // unit handlers also destroy.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    // Exact floating-point comparison; a null baseline counts as a change.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_cvd_max Destroying Parameters");
                        // The single dependent is the second transducer's upper range parameter,
                        // which its poly_max handler destroys as well.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100, idx);
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_2_0/REFRESH4


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH4_refresh_relation_cvd_min_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 is processed.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches the second transducer's CVD_COEFF_MIN.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_cvd_min Destroying Parameters");
                        // The single dependent is the lower range parameter, which the second
                        // transducer's poly_min handler shares.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE2_EU_0, idx);
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_2_0/REFRESH5


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH5_refresh_relation_poly_max_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 is processed.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches the second transducer's POLY_COEFF_MAX.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_poly_max Destroying Parameters");
                        // Shares the upper range parameter with this transducer's cvd_max handler.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100, idx);
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/sensor_transducer_2_0/REFRESH6


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH6_refresh_relation_poly_min_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only idx value 1 is processed.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // Watches the second transducer's POLY_COEFF_MIN.
                    DeviceDriver.Types.CAttrValueReal4 currentValue = (DeviceDriver.Types.CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN, idx);
                    DeviceDriver.Types.CAttrValueReal4 previousValue = (DeviceDriver.Types.CAttrValueReal4)me.AttributeGetValue(attr, idx);
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        log.Debug("REFRESH refresh_relation_poly_min Destroying Parameters");
                        // Shares the lower range parameter with this transducer's cvd_min handler.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE2_EU_0, idx);
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #region StartCompute/display_transducer_0/REFRESH1/DISP_SOURCE_1


        // _generated_CDevInstance_buildIn_Items_StartCompute_Attr
        private static void StartCompute_attrIdx_display_transducer_0_REFRESH1_DISP_SOURCE_1_refresh_relation_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The display relation follows the same pattern as the sensor ones: only idx value 1
            // is compared.
            if ((idx == ((global::Types.eOnOfflineIdx)(1))))
            {
                // In _xOFFLINE mode the display source is neither read nor acted on, but the flag
                // is still cleared below.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE) //doesn'make any sense to run DDMethods in OFFLINE mode.
                {
                    // The watched parameter is DISP_SOURCE_1 of display_transducer_0, read as
                    // CAttrValueEnum2.
                    DeviceDriver.Types.CAttrValueEnum2 currentValue = (DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM17_DISP_SOURCE_1, idx);
                    DeviceDriver.Types.CAttrValueEnum2 previousValue = (DeviceDriver.Types.CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // A first call with no stored value, or any change of the selected source,
                    // discards the displayed value and unit.
                    if ((previousValue == null) || (previousValue.value != currentValue.value))
                    {
                        // Unlike the sensor messages, this log text names the relation
                        // DISP_SOURCE_1_refresh_relation.
                        log.Debug("REFRESH DISP_SOURCE_1_refresh_relation Destroying Parameters");
                        // Two dependents: the display value parameter and the display unit
                        // parameter of display_transducer_0.
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM15_DISP_VALUE_12_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM16_DISP_VALUE_1_UNIT, idx);
                        // The stored clone becomes the baseline, so selecting the same source
                        // again later causes no further destruction.
                        me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)currentValue.Clone());
                    }
                }
            }
            // Cleared on every path, as in all handlers of this group.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);
        }
        #endregion
        #endregion
    }
}
