/*
 * Keeps per-attribute state for the device driver and gives the rest of the class narrow accessors
 * to it. Each accessor uses the attribute enum as an index into the Attribute array, forwards to
 * that entry, and wraps the call in optional debug logging. Values, flags, observer lists and
 * available/required counters are kept per on/offline slot, while parameter flags come from the
 * device interaction object. Method attributes run by handing a compute routine from
 * Attribute_const to a new CDDMethodThread. A set of static compute routines fill unit-label
 * attributes: each reads a transducer's primary value unit, writes the matching string id into the
 * attribute value, clears the dirty flags and notifies observers through the same accessors.
 */
using System;
using System.Diagnostics;

using Types;
using log4net;
using log4net.Config;
using DeviceDriver.Types;
using DeviceDriver.DDMethods;

namespace DeviceDriver.AttributeComputation
{
    //--------------------------------------------------------------------------
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        //----------------------------------------------------------------------
        // Keys of the add-on attributes
        //----------------------------------------------------------------------
        private const string _strGetODResult  = "__DDC_ADDONS.0.__DDC__GETODRESULT";
        /// <summary>
        /// These keys are plain string constants under the same __DDC_ADDONS.0 prefix, so the
        /// compiler cannot check them; each must match its attribute name character for character.
        /// </summary>
        private const string _strGetODMessage = "__DDC_ADDONS.0.__DDC__GETODMESSAGE";
        private const string _strDataSetState = "__DDC_ADDONS.0.__DDC__DATASETSTATE";
        private const int    _ciDataSetOnline = 1;
        //----------------------------------------------------------------------
        // Erlaubte Flags anhaengig von der GUI-Parameter-Sicht auf das Device
        //----------------------------------------------------------------------
        internal const tParamFlags DeviceDriverUsedPublicParamFlags
            = (tParamFlags)0x01BFFF9F;
        //----------------------------------------------------------------------
        // Erlaubte Flags anhaengig von der GUI-Parameter-Sicht auf das Device
        //----------------------------------------------------------------------
        internal const tParamFlags DeviceDriverSupportedPublicParamFlags
            = (tParamFlags)0x01BFFFEF;
        //----------------------------------------------------------------------
        // NonPersistent Parameter:
        //----------------------------------------------------------------------
        internal const tParamFlags tParamFlags_is_NonPersistent          =  (tParamFlags)0x01000000;
        /// <summary>
        /// 0x80000000 sets the top bit of a 32-bit value. The unchecked cast lets that literal be
        /// converted even if the flag type's underlying type is signed, where a checked constant
        /// conversion would not compile.
        /// </summary>
        internal const tParamFlags tParamFlags_noDeviceCommAllowed       =  unchecked((tParamFlags)0x80000000);
        //----------------------------------------------------------------------
        // Erlaubte Flags anhaengig von der GUI-Parameter-Sicht auf das Device
        //----------------------------------------------------------------------
        internal const tParamFlags  DeviceDriverPrivateParamFlags = tParamFlags_noDeviceCommAllowed;
        //----------------------------------------------------------------------
        private eAttributeIdx           __DDC_DATASETMODIFIED_ValueAttr;  // to be set after load, store or factory reset
        //----------------------------------------------------------------------
        private CGetODComputation m_GetODComputation;
        //----------------------------------------------------------------------
        private DeviceDriver.DeviceInteraction.CProducerConsumer m_DeviceInteraction;
        private CDeviceDriver.eExecutionMode   m_ExecutionMode;
        private IDebuggerLayer          m_DebuggerLayer;
        /// <summary>
        /// Unlike the other collaborators, this one is protected, so a derived class can reach the
        /// compute thread directly.
        /// </summary>
        protected CComputeThread        m_ComputeThread;
        /// <summary>
        /// Backs ComputationQueueLength; the property reads it without null checks, so it must be
        /// assigned before that property is used.
        /// </summary>
        private CComputationQueue       m_ComputationQueue;
        /// <summary>
        /// Exposed read-only through SDKModule, so callers can use the module but cannot replace
        /// it.
        /// </summary>
        private CSDKModule              m_SDKModule;

        private CActionsComputation     m_ActionsComputation;

        /// <summary>
        /// The logger is shared by every instance, because static readonly allows it to be assigned
        /// only once per type.
        /// </summary>
        /// <summary>
        /// Every log.Debug call in this file is guarded by this flag. The message strings join enum
        /// names and value ToString results, so they are built only when debug output is on.
        /// </summary>
        /// <summary>
        /// This table is indexed by an offset from the PV_MIN indicator attribute, not by the
        /// attribute index itself. AttributeUnitRelCondFct shows the mapping.
        /// </summary>
        private static readonly tUnitRelationCondCompute[]  UnitRelationCondFct;

        /// <summary>
        /// Reports how many items wait in m_ComputationQueue by asking the queue on every read.
        /// Nothing is cached, so two reads in a row can differ if the queue changes between them.
        /// </summary>
        internal uint ComputationQueueLength
        {
            get {
                return m_ComputationQueue.CheckQueueLength();
            }
        }
        /// <summary>
        /// The counter is read inside a lock on _SyncObject, so the read is ordered with any other
        /// code that locks the same object. The getter itself never changes the counter.
        /// </summary>
        internal uint  ObserverCounter { get { lock(_SyncObject) { return _uiObserverCounter; }}}
        //----------------------------------------------------------------------
        // Attributes and their values
        //----------------------------------------------------------------------
        private tAttribute_var[] Attribute;
        //----------------------------------------------------------------------
        // Attribute special:
        //----------------------------------------------------------------------
        internal CSDKModule                                 SDKModule { get{ return m_SDKModule; }}
        //----------------------------------------------------------------------
        // Device access operations are forwarded (are handled) to Device interaction
        //----------------------------------------------------------------------
        internal DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction { get{ return m_DeviceInteraction; }}
        //----------------------------------------------------------------------
        internal CProducerConsumer enqueue { get{ return (CProducerConsumer)(object)this; }}

        //----------------------------------------------------------------------
        internal IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            IAttributeValueBase ret_IAttributeValueBase;
            // Returns the value object for one on/offline slot of an attribute. The compute
            // routines below cast this result to a concrete value class and assign its value
            // field, with no AttributeSetValue call afterwards. For their write to reach the
            // attribute, this has to be the object the entry holds.
            if(isDebugEnabled)  log.Debug("AttributeGetValue(" + attr + ", " + OnOffl + ")");
            // The enum value is used as the array index unchanged. An attribute number outside the
            // Attribute array throws IndexOutOfRangeException, and every accessor below that
            // indexes Attribute follows the same rule.
            ret_IAttributeValueBase = Attribute[(Int32)attr].GetValue(OnOffl);
            if(isDebugEnabled)  log.Debug("AttributeGetValue(): return(" + ret_IAttributeValueBase + ")");
            return ret_IAttributeValueBase;
        }
        //----------------------------------------------------------------------
        private void AttributeSetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl, CAttributeValueBase attrValue)
        {
            // Replaces the value object of one slot. It is private, so code outside the class can
            // read a slot through AttributeGetValue but cannot swap its value object through this
            // accessor.
            if(isDebugEnabled)  log.Debug("AttributeSetValue(" + attr + ", " + OnOffl + ", " + attrValue + ")");
            Attribute[(Int32)attr].SetValue(OnOffl, attrValue);
            if(isDebugEnabled)  log.Debug("AttributeSetValue(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Notifies every observer registered on one slot. The status line tagged
            // "update-observer " is emitted before the entry is asked to call anyone, so it comes
            // ahead of whatever those observers do.
            if(isDebugEnabled)  log.Debug("AttributeInformObservers(" + attr + ", " + OnOffl + ")");
            EmitAttributeStatus(attr, OnOffl, "update-observer ");
            // The attribute number and m_DeviceInteraction are handed to the entry on each call.
            // If m_DeviceInteraction has not been assigned yet, the entry receives null.
            Attribute[(Int32)attr].InformObservers(OnOffl, attr, m_DeviceInteraction);
            if(isDebugEnabled)  log.Debug("AttributeInformObservers(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeInformOneObserver(tObserverCallBack callback, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Same sequence as AttributeInformObservers, but only the given callback is told about
            // the slot. The status line carries the same "update-observer " tag, so that tag alone
            // does not tell a single-observer update from a broadcast.
            if(isDebugEnabled)  log.Debug("AttributeInformObservers(" + attr + ", " + OnOffl + ")");
            EmitAttributeStatus(attr, OnOffl, "update-observer ");
            Attribute[(Int32)attr].InformOneObserver(callback, OnOffl, attr, m_DeviceInteraction);
            if(isDebugEnabled)  log.Debug("AttributeInformObservers(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeAddObserver(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            // Registers a callback on one slot only. A callback that must hear about both online
            // and offline changes has to be added once per slot, and removed the same way through
            // AttributeDelObserver.
            if(isDebugEnabled)  log.Debug("AttributeAddObserver(" + attr + ", " + OnOffl + ", " + observer + ")");
            Attribute[(Int32)attr].AddObserver(OnOffl, observer);
            if(isDebugEnabled)  log.Debug("AttributeAddObserver(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeDelObserver(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            // Removes a callback from one slot. What happens when that callback was never
            // registered on the slot is decided by the entry, not here.
            if(isDebugEnabled)  log.Debug("AttributeDelObserver(" + attr + ", " + OnOffl + ", " + observer + ")");
            Attribute[(Int32)attr].DelObserver(OnOffl, observer);
            if(isDebugEnabled)  log.Debug("AttributeDelObserver(): return()");
        }
        //----------------------------------------------------------------------
        private int AttributeCountObserver(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            int ret_int;
            // Counts the observers of one slot. The count for the other slot of the same attribute
            // is kept separately and may differ.
            if(isDebugEnabled)  log.Debug("AttributeCountObserver(" + attr + ", " + OnOffl + ")");
            ret_int = Attribute[(Int32)attr].CountObserver(OnOffl);
            if(isDebugEnabled)  log.Debug("AttributeCountObserver(): return(" + ret_int + ")");
            return ret_int;
        }
        //----------------------------------------------------------------------
        private tAttributeFlags AttributeGetFlags(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            tAttributeFlags attr_flags;
            // Flags are kept per on/offline slot. When a compute routine clears the dirty bits of
            // the offline slot, for example, the online slot's flags are left as they were.
            if(isDebugEnabled)  log.Debug("AttributeGetFlags(" + attr + ", " + OnOffl + ")");
            attr_flags = Attribute[(Int32)attr].GetFlags(OnOffl);
            if(isDebugEnabled)  log.Debug("AttributeGetFlags(): return(" + attr_flags + ")");
            return attr_flags;
        }
        //----------------------------------------------------------------------
        private tParamFlags AttributeGetParamFlags(eAttributeIdx attr)
        {
            // Unlike the other flag accessors, this one takes no on/offline slot and does not
            // touch the Attribute array. The flags belong to the device parameter behind the
            // attribute and are fetched from m_DeviceInteraction.
            if(isDebugEnabled)  log.Debug("AttributeGetParamFlags(" + attr + ")");
            // Starts at zero, so any attribute that is not a value attribute reports no parameter
            // flags at all.
            tParamFlags attr_flags = 0;
            // Only value attributes map to a device parameter. ValueAttrIdx2ParamIdx turns the
            // attribute index into the parameter index that DevParameterGetFlags expects. A value
            // attribute returns whatever the device interaction reports for that parameter, and
            // any other attribute returns 0.
            if(CAttributeIdx.IsValueAttrIdx(attr))
            {
                eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                attr_flags = m_DeviceInteraction.DevParameterGetFlags(paramIdx);
            }
            if(isDebugEnabled)  log.Debug("AttributeGetParamFlags(): return(" + attr_flags + ")");
            return attr_flags;
        }
        //----------------------------------------------------------------------
        private void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx OnOffl, tAttributeFlags flags)
        {
            // Clears the given bits in one slot's attribute flags. Each compute routine below
            // calls it with attr_dirty_flag_mask after writing its result.
            if(isDebugEnabled)  log.Debug("AttributeDelFlags(" + attr + ", " + OnOffl + ", " + flags + ")");
            Attribute[(Int32)attr].DelFlags(OnOffl, flags);
            if(isDebugEnabled)  log.Debug("AttributeDelFlags(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeSetFlags(eAttributeIdx attr, eOnOfflineIdx OnOffl, tAttributeFlags flags)
        {
            // Passes the bits to the entry's SetFlags for the chosen slot; it is the counterpart
            // of AttributeDelFlags above.
            if(isDebugEnabled)  log.Debug("AttributeSetFlags(" + attr + ", " + OnOffl + ", " + flags + ")");
            Attribute[(Int32)attr].SetFlags(OnOffl, flags);
            if(isDebugEnabled)  log.Debug("AttributeCountObserver(): return()");
        }
        //----------------------------------------------------------------------
        private short AttributeGetNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Reads the per-slot available/required counter as a short. None of the three counter
            // accessors takes _SyncObject or any other lock, so callers on different threads must
            // order these calls themselves.
            short ret_short;
            if(isDebugEnabled)  log.Debug("AttributeGetNumAvailableRequired(" + attr + ", " + OnOffl + ")");
            ret_short = Attribute[(Int32)attr].GetNumAvailableRequired(OnOffl);
            if(isDebugEnabled)  log.Debug("AttributeGetNumAvailableRequired(): return(" + ret_short + ")");
            return ret_short;
        }
        //----------------------------------------------------------------------
        private void AttributeIncNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // For the counter to return to its earlier value, each increment has to be matched by
            // a later AttributeDecNumAvailableRequired on the same attribute and slot.
            if(isDebugEnabled)  log.Debug("AttributeIncNumAvailableRequired(" + attr + ", " + OnOffl + ")");
            Attribute[(Int32)attr].IncNumAvailableRequired(OnOffl);
            if(isDebugEnabled)  log.Debug("AttributeIncNumAvailableRequired(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeDecNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The slot passed here has to be the same one used for the matching increment, because
            // each slot keeps its own counter.
            if(isDebugEnabled)  log.Debug("AttributeDecNumAvailableRequired(" + attr + ", " + OnOffl + ")");
            Attribute[(Int32)attr].DecNumAvailableRequired(OnOffl);
            if(isDebugEnabled)  log.Debug("AttributeDecNumAvailabelRequired(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeInitObserver(eAttributeIdx attr)
        {
            // This and the next three Init accessors take only the attribute and name no slot.
            // Each resets just one part of the entry, so resetting observers, flags, counters and
            // value means calling all four.
            if(isDebugEnabled)  log.Debug("AttributeInitObserver(" + attr + ")");
            Attribute[(Int32)attr].InitObserver();
            if(isDebugEnabled)  log.Debug("AttributeInitObserver(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeInitFlags(eAttributeIdx attr)
        {
            // Resets the flags of the entry through InitFlags, leaving observers, counters and
            // value alone.
            if(isDebugEnabled)  log.Debug("AttributeInitFlags(" + attr + ")");
            Attribute[(Int32)attr].InitFlags();
            if(isDebugEnabled)  log.Debug("AttributeInitFlags(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeInitNumAvailableRequired(eAttributeIdx attr)
        {
            // Resets the available/required counters through the entry, independent of the
            // observer list and flags.
            if(isDebugEnabled)  log.Debug("AttributeInitNumAvailableRequired(" + attr + ")");
            Attribute[(Int32)attr].InitNumAvailableRequired();
            if(isDebugEnabled)  log.Debug("AttributeInitNumAvailableRequired(): return()");
        }
        //----------------------------------------------------------------------
        private void AttributeInitValue(eAttributeIdx attr)
        {
            // Resets the value through the entry's own InitValue; the overload below seeds a
            // single slot with a given value instead.
            if(isDebugEnabled)  log.Debug("AttributeInitValue(" + attr + ")");
            Attribute[(Int32)attr].InitValue();
            if(isDebugEnabled)  log.Debug("AttributeInitValue(): return()");
        }
        //----------------------------------------------------------------------
        internal void AttributeInitValue(eAttributeIdx attr, eOnOfflineIdx OnOffl, IAttributeValueBase value)
        {
            // Unlike the overload above, this one is internal and takes a slot and a
            // caller-supplied value object, so code outside this class can seed one slot without
            // touching the other.
            if(isDebugEnabled)  log.Debug("AttributeInitValue(" + attr + ", " + OnOffl + ")");
            Attribute[(Int32)attr].InitValue(OnOffl, value);
            if(isDebugEnabled)  log.Debug("AttributeInitValue(): return()");
        }
        //----------------------------------------------------------------------
        internal void AttributeExecuteMethod(eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
        {
            // Runs a method attribute on its own CDDMethodThread. The compute routine comes from
            // Attribute_const rather than from the Attribute array, and the two GUI flags reach
            // the thread unchanged.
            if(isDebugEnabled)  log.Debug("AttributeExecuteMethod(" + attr + ", " + OnOffl + ", " + allowGUIAccess + ")");
            // The new object is not kept in a variable or field, and this method returns nothing.
            // The caller's only link to the run is the callback it passed in.
            new CDDMethodThread(Attribute_const[(Int32)attr].StartCompute, this, attr, OnOffl, allowGUIAccess, allowGUILock, callback);
            if(isDebugEnabled)  log.Debug("AttributeExecuteMethod(): return()");
        }
        //------------------------------------------------------------------------------
        internal tUnitRelationCondCompute AttributeUnitRelCondFct(eAttributeIdx attr)
        {
            // Starts as null, and null is returned unless attr lies strictly between the PV_MIN
            // indicator attribute and the first audit trail time stamp attribute. Both bounds are
            // excluded.
            tUnitRelationCondCompute func = null;
            // Subtracting PV_MIN and then 1 makes the first attribute after PV_MIN use slot 0. For
            // PV_MIN + 1 the index is 0, and for PV_MIN + 4 it is 3. The table needs one entry for
            // every attribute in the open range, or an index near the upper bound would run past
            // its end.
            if( attr > eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR_cil_constant_unit_attr
             && attr < eAttributeIdx.attrIdx_system_audit_trail_4_0_PARAM1_TIME_STAMP1_cil_systemAttr_DateAndTime)
                func = UnitRelationCondFct[(Int32)attr - (Int32)eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR_cil_constant_unit_attr - 1];
            // A null result means no function was taken from the table, so callers must check for
            // null before invoking it.
            return func;
        }
        #region Attribute CIL Compute-Methods

        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE2_VALUE_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // Fills the unit label shown with the primary value of sensor transducer 1. It
                // reads PARAM16 of that transducer in the same slot idx, so an online compute uses
                // the online unit and an offline compute the offline one. Being static, with the
                // instance passed as me, the routine needs no bound object, and all state it
                // touches is reached through me. A parameter value of another type throws
                // InvalidCastException before anything is written.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                // The degF label is taken from the unitModeStd group while the other labels are
                // taken from metricModeStd. Every label is cast to ushort and compared with the
                // same parameter value.
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                // Pressure units share this switch with the temperature units, so one label set
                // serves every attribute filled this way.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                // If PARAM16 in the offline slot holds the inHg_0c code, only the offline value of
                // this attribute becomes the inHg_0c string id. The online slot is left untouched.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // A unit value with no matching case leaves the old string id in place, yet the dirty
            // bits are still cleared and observers still informed. Clearing comes first, so any
            // observer that checks this slot's flags after being called finds the dirty bits
            // already gone.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM18_PV_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // Same mapping as the primary value label, again keyed on transducer 1's PARAM16.
                // The PV label and the PV maximum label therefore draw on the same parameter, each
                // reading it at the time it is computed.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                // If the chosen slot holds the bar code, the value of this attribute in that slot
                // becomes the bar string id and nothing else in the attribute changes.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // Observers are informed only for the slot idx that was computed. A change of unit in
            // the other slot needs its own compute run before its observers hear of it.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // Fills the PV minimum indicator label from transducer 1's PARAM16. This attribute
                // is the lower bound of AttributeUnitRelCondFct, and because that bound is
                // excluded, the lookup returns null for this attribute itself.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                // The mbar case writes the mbar string id. Like every case here, it changes the
                // value field of the existing CAttrValueStringId object and does not create a new
                // value object.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // The same clear-then-notify order as the other label routines; skipping
            // AttributeDelFlags here would leave the dirty bits set even though the value is
            // current.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // The sensor maximum indicator label also reads the primary value unit of
                // transducer 1, so it follows whatever unit is selected there for this slot.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                // A null parameter value would fail at the .value access in the switch, before any
                // case is reached and before the flags are touched.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // Notification goes through AttributeInformObservers, which also emits the
            // "update-observer " status line for this attribute and slot.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // The sensor minimum indicator label uses the same seven unit cases and the same
                // source parameter as the sensor maximum label above.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                // The attribute value is cast to CAttrValueStringId. If the slot holds another
                // value type, the cast throws and the flags below stay as they were.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // Observers are informed even when no case matched, so they may be called with the
            // string id unchanged from before.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE2_VALUE_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // The device temperature label is also derived from transducer 1's primary value
                // unit. A pressure unit selected there therefore yields a pressure label here as
                // well, for example bar when PARAM16 holds the bar code.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                // The inHg_0c and mmHg_0c cases write their own string ids; each case ends in
                // break, so only one assignment happens per compute.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // After this call the slot counts as clean and informed; another compute of the same
            // slot repeats the lookup and the notification.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM54_DEVTEMP_MAX_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // The device temperature maximum label uses the same lookup on transducer 1's
                // PARAM16 in the slot given by idx.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                // When the parameter holds the bar code, the value of this attribute in slot idx
                // becomes the bar string id, matching the labels of the other transducer 1
                // attributes computed for that slot.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // The dirty bits cleared here are only those in attr_dirty_flag_mask; any other flag
            // bits of the slot are passed over by this routine.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM55_DEVTEMP_MIN_INDICATOR_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // The device temperature minimum label mirrors the maximum label above, with the
                // same seven cases and the same source parameter.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                // Each assignment reads the attribute value again through AttributeGetValue rather
                // than keeping it in a local, so the slot passed as idx is the one written.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // Clearing and notifying use the same attr and idx that the switch wrote, so the flags
            // of other slots and attributes are left alone.
            me.AttributeInformObservers(attr, idx);
        }
        //------------------------------------------------------------------------------
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM15_PRIMARY_VALUE2_VALUE_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            //----------------------------------------
            // Serialize Condition:
            //----------------------------------------
            switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT , idx)).value)
            {
                // The transducer 2 label reads transducer 2's own PARAM16, so its unit label
                // changes independently of the transducer 1 labels.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat;
                            break;
                case (ushort)gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat;
                            break;
                // If transducer 2's PARAM16 holds the bar code in slot idx, this attribute's value
                // in that slot becomes the bar string id even when transducer 1 is set to a
                // temperature unit.
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat;
                            break;
                case (ushort)gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c:
                            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = (UInt32)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat;
                            break;
                }
            //----------------------------------------
            // Eigene (Folge-)Aktion:
            // Upper-Level wird informiert/aktiv.
            //----------------------------------------
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); // Operations-Flag loeschen
            // The same clear-then-notify step as the transducer 1 routines closes this one.
            // Observers of transducer 2's label hear only about the slot idx that was computed.
            me.AttributeInformObservers(attr, idx);
        }

        #endregion

    } //END class CAttributeComputation :
}
