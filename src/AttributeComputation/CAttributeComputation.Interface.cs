using System;
using System.Collections.Generic;
using System.Collections;	// SortedList
using System.Reflection;
using System.Text;
using System.Threading;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using Types;
using DeviceDriver.Types;
using log4net;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {

        //--------------------------------------------------------------------------------
        // static definitions
        //--------------------------------------------------------------------------------

        //--------------------------------------------------------------------------------

        //--------------------------------------------------------------------------------

        //--------------------------------------------------------------------------------
        // Attribute const table
        //--------------------------------------------------------------------------------
        
        //--------------------------------------------------------------------------------
        protected void TriggerGetOD(tMethodExecCallBack callback)
        {
           // Runs the GetOD computation and stores its outcome in two parameters. It then starts
           // the ident-check DD method online and finally sets the data set state parameter
           // online.
           if (isDebugEnabled) log.Debug("GetOD()");

            string resultOut;
            // PerformGetOD returns a numeric status and passes a text message back through the out
            // parameter; both are stored below.
            uint result = m_GetODComputation.PerformGetOD(out resultOut);

			// get value output attribute to create a rel/dep on BTP
			eAttributeIdx commandOutput_attr = CAttributeIdTable.GetParameterValueAttribute(_strGetODResult);
			// Both results go into the OFFLINE data set with no completion callback. SetValue
			// asserts the compute thread, so TriggerGetOD must itself be called on that thread.
			SetValue(commandOutput_attr, eOnOfflineIdx.OFFLINE_INDEX, result, null );
			commandOutput_attr = CAttributeIdTable.GetParameterValueAttribute(_strGetODMessage);
			SetValue(commandOutput_attr, eOnOfflineIdx.OFFLINE_INDEX, resultOut, null );  

			// The ident-check method definition is resolved by its fixed DD name on every call.
			eAttributeIdx methodDefinitionAttr = CAttributeIdTable.GetDDMethodDefinitionAttribute("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
			// GUI access is disallowed but GUI locking is allowed. The caller's callback is
			// wrapped in a new delegate of the same type and is handed on to the method execution.
			TriggerMethodExecute(methodDefinitionAttr, eOnOfflineIdx.ONLINE_INDEX, false, true, new tMethodExecCallBack(callback));

            // upload DataSetStateInfo into GUI
			eAttributeIdx dataSetStateInfo_attr = eAttributeIdx.noAttribute;
			// The data set state parameter is optional: it is written only when the attribute
			// table resolves the name to a real attribute.
			dataSetStateInfo_attr = CAttributeIdTable.GetParameterValueAttribute(_strDataSetState);
			if( dataSetStateInfo_attr != eAttributeIdx.noAttribute )
				SetValue(dataSetStateInfo_attr, eOnOfflineIdx.ONLINE_INDEX, 1, null );

            if (isDebugEnabled) log.Debug("GetOD()");
        }
        
        /// <summary>
        /// Returns the current value of an attribute plus its attribute and parameter flags, for a
        /// caller that starts observing it.
        /// </summary>
        internal IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, out tAttributeFlags attrflags, out tParamFlags paramflags)
        {
            if (isDebugEnabled) log.Debug("TriggerObserve(" + attr + ", " + OnOffl + ")");

            // The status is logged before the flags are read, so the log shows the state as it was
            // on entry.
            EmitAttributeStatus(attr, OnOffl, "trigger_observe");

            // return flags
            attrflags = AttributeGetFlags(attr, OnOffl);
            // mark value and attribute relevant
            attrflags |= (tAttributeFlags.isValueRelevant | tAttributeFlags.isAttrRelevant);

            // return ParamFlags to describe computational limit of value
            paramflags = AttributeGetParamFlags(attr);
            // The value object comes from AttributeGetValue for the requested data set; the flags
            // returned by the out parameters are only copies, and the stored flags are not changed
            // here.
            IAttributeValueBase result = AttributeGetValue(attr, OnOffl);

            bool isValueAttrIdx = CAttributeIdx.IsValueAttrIdx(attr);
            // Only for an online value attribute whose parameter is neither inited nor already
            // flagged. In that case the device interaction is asked whether the refresh time has
            // passed. Example: paramflags without isInited and without needsOverRefreshComp, and
            // IsOverRefreshTimeAnyThread true, means needsOverRefreshComp is added to the returned
            // flags. Offline requests and non-value attributes skip the check.
            if (isValueAttrIdx && (OnOffl == eOnOfflineIdx.ONLINE_INDEX) && (0 == (tParamFlags.isInited & paramflags)) && (0 == (tParamFlags.needsOverRefreshComp & paramflags)))
            {
                DeviceDriver.Types.eParamIdx overRefreshParam = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                if (m_DeviceInteraction.IsOverRefreshTimeAnyThread(overRefreshParam))
                    paramflags |= tParamFlags.needsOverRefreshComp;
            }

            if (isDebugEnabled) log.Debug("TriggerObserver(): return(" + result + ", out: " + attrflags+ ", out: "+ paramflags + ")");

			// The value is returned as fetched above; the flag adjustments only affect the out
			// parameters.
			return result;
        }

        #region SetValue

        //--------------------------------------------------------------------------------
        protected void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx OnOffl, object value, tSetValueCallBack callback)
        {
            // Sets a parameter value attribute in one data set. A null callback means the caller
            // gets no completion notice.
            if (isDebugEnabled) log.Debug("SetValue(" + paramvalue_attr + ", " + OnOffl + ", " + value + ")");
            // The compute thread check comes before any work, so HandleSetValue only ever runs on
            // the compute thread.
            CDeviceDriver.Assert( m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log );

			HandleSetValue(paramvalue_attr, OnOffl, value, callback);

            if (isDebugEnabled) log.Debug("SetValue(): return()");
        }

        #endregion SetValue

        #region public + protected Interface

        //--------------------------------------------------------------------------------
        internal void CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback)
        {
            // Copies one data set into the other by delegating to HandleCopyDataset. The callback
            // is passed through unchanged.
            if (isDebugEnabled) log.Debug("CopyDataset(" + frDataset + " -> " + toDataset);
            CDeviceDriver.Assert( m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log );

			HandleCopyDataset(frDataset, toDataset, callback);

            if (isDebugEnabled) log.Debug("CopyDataset(): return()");
        }

        //--------------------------------------------------------------------------------
        /* consistnency check after Copy Offline-->Online */
        internal void SanityCheckAfterCopyOfflineToOnline()
        {
            // Walks every attribute in the ONLINE data set after an offline-to-online copy and
            // logs each inconsistency at fatal level. The counters stay local to this method and
            // nothing is returned.
            CDeviceDriver.Assert( m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log );
            if (isDebugEnabled) log.Debug("SanityCheckAfterCopyDataset_Offline2Online");

            eOnOfflineIdx   eCopyOnOffl = eOnOfflineIdx.ONLINE_INDEX;
            int             numInconsistentFound = 0;
            int             numAttrsChecked = 0;

            // The range runs from first_Attribute up to but excluding maxAttribute, so
            // maxAttribute itself is never checked.
            for( eAttributeIdx i=eAttributeIdx.first_Attribute; i<eAttributeIdx.maxAttribute; ++i )
            {
                ++numAttrsChecked;
                // check all attributes online after Copy OFFLINE--> ONLINE if their value is computable
                if( ! IsComputable(i, eCopyOnOffl) )
                {
                    // An attribute that is not computable online right after the copy is counted
                    // and logged.
                    ++numInconsistentFound;
                    log.Fatal("SanityCheck after Copy Offline-->Online: found not computable attribute: " + i);
                }
                // check useless param_flags
                if( CAttributeIdx.IsValueAttrIdx(i) )
                {
                    DeviceDriver.Types.eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(i);
                    tParamFlags paramFlags = m_DeviceInteraction.DevParameterGetFlags(param);
                    // A value attribute whose device parameter still carries notAvailableOnline
                    // after the copy is counted as a second kind of inconsistency, independent of
                    // the computability check above.
                    if( 0 != (tParamFlags.notAvailableOnline & paramFlags) )
                    {
                        ++numInconsistentFound;
                        log.Fatal("SanityCheck after Copy Offline-->Online: found unexpected flags for parameter: " + i + ' ' + paramFlags);
                    }
                }
            }
        }

        //--------------------------------------------------------------------------------
        internal void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
        {
            // Re-reads a whole data set through HandleRefreshDataset; the callback is passed
            // through.
            if (isDebugEnabled) log.Debug("RefreshDataset(" + dataset);
            CDeviceDriver.Assert( m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log );
			HandleRefreshDataset(dataset, callback);

            if (isDebugEnabled) log.Debug("RefreshDataset(): return()");
        }

        //--------------------------------------------------------------------------------
        protected void TriggerMethodExecute(eAttributeIdx methodDefinitionAttr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
        {
            // Starts a DD method described by a method definition attribute. Both GUI flags and
            // the callback go unchanged to AttributeExecuteMethod.
            if (isDebugEnabled) log.Debug("TriggerMethodExecute(" + methodDefinitionAttr + ", " + OnOffl + ", " + callback + ", " + allowGUIAccess + ")");
            CDeviceDriver.Assert( m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log );

			AttributeExecuteMethod(methodDefinitionAttr, OnOffl, allowGUIAccess, allowGUILock, callback);

            if (isDebugEnabled) log.Debug("TriggerMethodExecute(): return()");
		}

        //--------------------------------------------------------------------------------
		protected void ValueUpdate(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl)
		{
            // The device interaction's parameter flags decide whether one or both data sets are
            // updated.
            tParamFlags paramflags = m_DeviceInteraction.DevParameterGetFlags(param);
			if( 0 != (tParamFlags.isCommon & paramflags) )
			{
				// the param has ONLINE_OFFLINE_COMMON attribute, that means only 1 value object in the DDCB
				// -> we have 2 value objects, neverthless we must treat the Attributes as if they are the 2 value objects in DDCB
				ValueUpdatePrivate(param, eOnOfflineIdx.OFFLINE_INDEX);
				// For a common parameter the OnOffl argument is ignored: OFFLINE is updated first,
				// then ONLINE. Example: a common param reported for ONLINE still updates both data
				// sets.
				ValueUpdatePrivate(param, eOnOfflineIdx.ONLINE_INDEX);
			}
			else
				ValueUpdatePrivate(param, OnOffl);
		}
        /// <summary>
        /// Handles a new value for one parameter in one data set. It marks the value attribute
        /// value-relevant, then marks dependents dirty, then marks them computable, in that order.
        /// </summary>
        private void ValueUpdatePrivate(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("ValueUpdate(" + param + ", " + OnOffl + ")");
            //------------------------------------------------------------
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);	/* thread restricted function */

            // Each parameter maps to exactly one value attribute, which is the attribute whose
            // flags are set here.
            eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);

            // mark attribute value relevant now
            AttributeSetFlags(attr, OnOffl, tAttributeFlags.isValueRelevant);

            // propagate over Attribute dependencies
            // this effectively inserts the notified param into the comp queue
            // BUT:  we have no guarantee that this param can in fact be computed
            MarkDependendDirty( param, OnOffl );
            // Called after MarkDependendDirty on the same param and data set, so the computable
            // marking sees dependents already flagged dirty.
            MarkDependendComputable( param, OnOffl );

            if (isDebugEnabled) log.Debug("ValueUpdate(): return()");
        }

        //--------------------------------------------------------------------------------
        protected void StatusFlagsUpdate(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl, tParamFlags oldParamFlags, tParamFlags modifiedParamFlags, bool isFlagSet)
        {
            // Reacts to a set or clear of parameter flags. An observed attribute is queued when a
            // flag is set, and the dependents' available counters are adjusted when the relevant
            // not-available bit actually flips.
            if (isDebugEnabled) log.Debug("StatusFlagsUpdate(" + param + ", " + OnOffl + ", (" + oldParamFlags + "), (" + modifiedParamFlags + "), " + isFlagSet + ")");
            //------------------------------------------------------------
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);	/* thread restricted function */


            eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);


            // observed ?
            if (IsObserved(attr, OnOffl))
            {
                // Only setting a flag marks the attribute relevant and queues it; clearing a flag
                // never queues it here.
                if( isFlagSet )
                {
                    // mark attribute relevant now
                    AttributeSetFlags(attr, OnOffl, tAttributeFlags.isAttrRelevant);
                    m_ComputationQueue.Add(attr, OnOffl);
                }
            }


            // if there is a noticable change of the param_flags
            //      1.) increment/decrement the num_available flag in linked dependend attributes

            tParamFlags modifiedFlags = isFlagSet ? (oldParamFlags | modifiedParamFlags) : (oldParamFlags & ~modifiedParamFlags);
            // modifiedFlags is the flag set after the change (old OR modified when setting, old
            // AND NOT modified when clearing). XOR with the old flags keeps only bits that really
            // flipped. Example: old = notAvailableOnline, clearing notAvailableOnline gives new =
            // 0 and changed = notAvailableOnline. Setting a bit that was already set gives changed
            // = 0, so nothing is adjusted.
            tParamFlags changedFlags = oldParamFlags ^ modifiedFlags;
            bool isOnline = (OnOffl == eOnOfflineIdx.ONLINE_INDEX);
            // Common-ness is taken from the flags before the change, not from the result.
            bool isCommon = ((oldParamFlags & tParamFlags.isCommon) != 0);
            bool isNotAvailChange;
            bool isAvailChange;
            // When the update is online and isCommon is set in the old flags, the combined
            // notAvailable bit decides. Otherwise the bit for the given data set decides:
            // notAvailableOnline or notAvailableOffline.
            if( isOnline && (isCommon != false) )
            {
                // A flip of the bit counts as a not-available change when the flag was cleared,
                // and as an available change when it was set. At most one of the two can be true.
                isNotAvailChange = (0 != (changedFlags & tParamFlags.notAvailable) && ! isFlagSet);
                isAvailChange    = (0 != (changedFlags & tParamFlags.notAvailable) &&   isFlagSet);
            }
            else if( isOnline )
            {
                isNotAvailChange = (0 != (changedFlags & tParamFlags.notAvailableOnline) && ! isFlagSet);
                isAvailChange    = (0 != (changedFlags & tParamFlags.notAvailableOnline) &&   isFlagSet);
            }
            else // offline
            {
                isNotAvailChange = (0 != (changedFlags & tParamFlags.notAvailableOffline) && ! isFlagSet);
                isAvailChange    = (0 != (changedFlags & tParamFlags.notAvailableOffline) &&   isFlagSet);
            }

            // A cleared not-available bit increments the counters in dependent attributes; a set
            // one decrements them. Example: clearing notAvailableOnline online, non-common, calls
            // IncNumAvailableRequiredInDependendAttributes once.
            if( isNotAvailChange )
                IncNumAvailableRequiredInDependendAttributes(param, OnOffl);
            if( isAvailChange )
                DecNumAvailableRequiredInDependendAttributes(param, OnOffl);

            if (isDebugEnabled) log.Debug("StatusFlagsUpdate(): return()");
        }

        //--------------------------------------------------------------------------------
        protected void StatusUpdate(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl)
        {
            // A status change without flag detail only queues the value attribute, and only if it
            // is observed in that data set.
            if (isDebugEnabled) log.Debug("StatusFlagsUpdate(" + param + ", " + OnOffl + ")");
            //------------------------------------------------------------
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);	/* thread restricted function */

            eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);

            // observed ?
            if( IsObserved(attr, OnOffl) )
                m_ComputationQueue.Add(attr, OnOffl);

            if (isDebugEnabled) log.Debug("StatusFlagsUpdate(): return()");
        }
		#endregion public + protected Interface

        //--------------------------------------------------------------------------------
        protected void EnterScope(eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {  
            // For a value attribute, looks up the parameter's pre-edit actions and enqueues them
            // with the callback. If there are none, the callback gets ok at once. A non-value
            // attribute gets nosuchAttrVariable. A null callback is allowed in both immediate
            // cases.
            if (isDebugEnabled) log.Debug("EnterScope(" + attr + ", " + OnOffl + ", " + callback + ")");

            if( CAttributeIdx.IsValueAttrIdx(attr) )
            {
                DeviceDriver.Types.eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                eAttributeIdx methodDefinitionAttr = m_DeviceInteraction.DevParameterGetPreEditActionsIdx(param);
                // Both noAttribute and AttributeOffset_Lastcil_method_parameter_decls are treated
                // as no actions defined.
                if( (methodDefinitionAttr != eAttributeIdx.noAttribute) &&
                        (methodDefinitionAttr != eAttributeIdx.AttributeOffset_Lastcil_method_parameter_decls) )
                {// if there are actions defined
                    m_ActionsComputation.EnqueueActionsForComputing(methodDefinitionAttr, OnOffl, allowLockGUI, callback);
                }
                else if( callback != null )	// for completeness, not needed ?
                    callback.Invoke(eChangeScopeStatus.ok);
            }
            else if( callback != null ) // cannot be, all REFERENCES_IN_INVALID_SCOPE Atrributes are of type Attribute_Value
                callback.Invoke(eChangeScopeStatus.nosuchAttrVariable);
        }
        
        //--------------------------------------------------------------------------------
        protected void EnterScope(short TLOId, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {  
            // Scope entry for a TLO: its kind selects which TLO attribute slot holds the actions
            // to run.
            if (isDebugEnabled) log.Debug("EnterScope(TLOId:" + TLOId + ", " + OnOffl + ", " + callback + ")");

            //------------------------------------------------------------
            // Now we have an TSO/TLO of interest (scope change)
            // Compute Scope change actions of TSO/TLO

            eTLOKind TLOKind = CAttributeIdTable.GetTLOKind(TLOId);
            eAttributeIdx postEditActionsIdx;
            switch( TLOKind )
            {
            case eTLOKind.TLO_MENU:
                // Menus use attribute slot 4 of the TLO, edit displays slot 14.
                postEditActionsIdx = CAttributeIdTable.GetTLOAttributeId(TLOId, 4);
                break;
            case eTLOKind.TLO_EDTDSPLY:
                postEditActionsIdx = CAttributeIdTable.GetTLOAttributeId(TLOId, 14);
                break;
            case eTLOKind.TLO_METHOD:   // currently, no enter/exit scope actions for METHODS are defined
                postEditActionsIdx = eAttributeIdx.noAttribute;
                break;
            default:
                // An unknown kind is reported through CDeviceDriver.Fail and then handled as if no
                // actions existed, so the callback still receives ok.
                postEditActionsIdx = eAttributeIdx.noAttribute; CDeviceDriver.Fail("unsupported TLOKind: "+TLOKind, log); break;
            }
            // When actions exist, the callback is handed to the action computation instead of
            // being invoked here.
            if( (postEditActionsIdx != eAttributeIdx.AttributeOffset_Lastcil_method_parameter_decls) && (postEditActionsIdx != eAttributeIdx.noAttribute) )
            {// if there are actions defined
                m_ActionsComputation.EnqueueActionsForComputing(postEditActionsIdx, OnOffl, allowLockGUI, callback);
            }
            else if( callback != null )	// for completeness, not needed ?
                callback.Invoke(eChangeScopeStatus.ok);
        }

        //--------------------------------------------------------------------------------
        protected void ExitScope(eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {  
            // For a value attribute, looks up the parameter's post-edit actions and enqueues them,
            // or reports ok at once if there are none. For a non-value attribute nothing is done
            // and the callback is not invoked.
            if (isDebugEnabled) log.Debug("ExitScope(" + attr + ", " + OnOffl + ", " + callback + ")");
            if( CAttributeIdx.IsValueAttrIdx(attr) )
            {
                DeviceDriver.Types.eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                eAttributeIdx methodDefinitionAttr = m_DeviceInteraction.DevParameterGetPostEditActionsIdx(param);
                if( (methodDefinitionAttr != eAttributeIdx.noAttribute) &&
                        (methodDefinitionAttr != eAttributeIdx.AttributeOffset_Lastcil_pre_edit_actions_attr) )
                {// if there are actions defined
                    m_ActionsComputation.EnqueueActionsForComputing(methodDefinitionAttr, OnOffl, allowLockGUI, callback);
                }
				else if( callback != null )	// for completeness, not needed ?
					callback.Invoke(eChangeScopeStatus.ok);
            }
        }

        //--------------------------------------------------------------------------------
        protected void ExitScope(short TLOId, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {  
            // Scope exit for a TLO mirrors the TLO overload of EnterScope but reads the
            // neighbouring slots.
            if (isDebugEnabled) log.Debug("ExitScope(TLOId:" + TLOId + ", " + OnOffl + ", " + callback + ")");

            //------------------------------------------------------------
            // Now we have an TSO/TLO of interest (scope change)
            // Compute Scope change actions of TSO/TLO

            eTLOKind TLOKind = CAttributeIdTable.GetTLOKind(TLOId);
            eAttributeIdx postEditActionsIdx;
            switch( TLOKind )
            {
            case eTLOKind.TLO_MENU:
                // Menus use attribute slot 5 of the TLO, edit displays slot 15.
                postEditActionsIdx = CAttributeIdTable.GetTLOAttributeId(TLOId, 5);
                break;
            case eTLOKind.TLO_EDTDSPLY:
                postEditActionsIdx = CAttributeIdTable.GetTLOAttributeId(TLOId, 15);
                break;
            case eTLOKind.TLO_METHOD:   // currently, no enter/exit scope actions for METHODS are defined
                postEditActionsIdx = eAttributeIdx.noAttribute;
                break;
            default:
                postEditActionsIdx = eAttributeIdx.noAttribute; CDeviceDriver.Fail("unsupported TLOKind supported currently: "+TLOKind, log); break;
            }
            // The same sentinel pair as the attribute overload of ExitScope decides whether
            // actions exist.
            if( (postEditActionsIdx != eAttributeIdx.AttributeOffset_Lastcil_pre_edit_actions_attr) && (postEditActionsIdx != eAttributeIdx.noAttribute) )
            {// if there are actions defined
                m_ActionsComputation.EnqueueActionsForComputing(postEditActionsIdx, OnOffl, allowLockGUI, callback);
            }
            else if( callback != null ) // for completeness, not needed ?
                callback.Invoke(eChangeScopeStatus.ok);
        }

        //--------------------------------------------------------------------------------
        /// <summary>The device interaction has read the parameter from the device (any thread): its post-read actions run.</summary>
        internal void PostReadActions(DeviceDriver.Types.eParamIdx param)
        {
            // Post-read actions always run against the ONLINE data set, without GUI locking and
            // without a callback.
            eAttributeIdx postReadActionsIdx = m_DeviceInteraction.DevParameterGetPostReadActionsIdx(param);
            if( postReadActionsIdx != eAttributeIdx.noAttribute )
                m_ActionsComputation.EnqueueActionsForComputing(postReadActionsIdx, eOnOfflineIdx.ONLINE_INDEX, false, null);
        }

        //--------------------------------------------------------------------------------
        internal void SuspendComputeThread()
        {
            if (isDebugEnabled) log.Debug("SuspendComputeThread()");
            // Forwards directly to the compute thread object; no thread check is made here.
            m_ComputeThread.SuspendComputeThread();
            if (isDebugEnabled) log.Debug("SuspendComputeThread(): return()");
        }

        //--------------------------------------------------------------------------------
        internal void ResumeComputeThread()
        {
            if (isDebugEnabled) log.Debug("ResumeComputeThread()");
            // Forwards directly to the compute thread object, as SuspendComputeThread does.
            m_ComputeThread.ResumeComputeThread();
            if (isDebugEnabled) log.Debug("ResumeComputeThread(): return()");
        }
        //////////////////////////////////////////////////////////////////////////////////
        // atomic !! for debugging information

        //--------------------------------------------------------------------------------
        internal void EmitAttributeStatus(eAttributeIdx attr, eOnOfflineIdx OnOffl, string context)
        {
            // get actual flags
            tAttributeFlags attrFlags = AttributeGetFlags(attr, OnOffl);
            // Reads the current flags first and then uses the overload that takes explicit flags.
            EmitAttributeStatus(attr, OnOffl, context, attrFlags);
        }

        //--------------------------------------------------------------------------------
        internal void EmitAttributeStatus(eAttributeIdx attr, eOnOfflineIdx OnOffl, string context, tAttributeFlags attrFlags)
        {
            // The whole line is built only when info logging is on, so the dependency walk and
            // IsComputable cost nothing otherwise.
            if (log.IsInfoEnabled)
            {
                StringBuilder info = new StringBuilder(512);
                info.Append(context);	// context
                info.Append(":\t Attribute: ");
                info.Append(Convert.ToString((object)attr));	// name
                info.Append("(");
                info.Append((OnOffl == eOnOfflineIdx.OFFLINE_INDEX) ? "Offl" : "Onl");	// OnOffline 
                info.Append("): ");
                // output attribute flags
                info.Append("AttributeFlags: {");
                // Each mask test requires all bits of the mask to be set; a partial match prints
                // the negative form.
                if (tAttributeFlags.attr_observed_flag_mask == (attrFlags & tAttributeFlags.attr_observed_flag_mask))
                {
                    info.Append("observed :");
                    info.Append( AttributeCountObserver(attr, OnOffl).ToString() );
                }
                else
                    info.Append("not_observed");
                if (tAttributeFlags.attr_dirty_flag_mask == (attrFlags & tAttributeFlags.attr_dirty_flag_mask))
                    info.Append(" dirty");
                else
                    info.Append(" uptodate");
                if (tAttributeFlags.isValueRelevant == (attrFlags & tAttributeFlags.isValueRelevant))
                    info.Append("ValueRel");
                if (tAttributeFlags.isAttrRelevant == (attrFlags & tAttributeFlags.isAttrRelevant))
                    info.Append("AttrRel");
                info.Append("} ");

                if( CAttributeIdx.IsValueAttrIdx(attr) )
                {
                    DeviceDriver.Types.eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                    tParamFlags paramFlags = m_DeviceInteraction.DevParameterGetFlags(param);
                    info.Append(" ParamFlags: {");
					m_DeviceInteraction.TraceOut_ParamFlags(paramFlags, OnOffl, ref info);
                    info.Append("} ");
                }

                // output Attribute dependencies
                info.Append(" Required: {");
                // An attribute's dependencies are the inclusive slice Low..High of the shared
                // RequiredForCompute array; an empty slice prints as "{} ". Example: Low 7 and
                // High 9 print entries 7, 8 and 9, separated by commas.
                if (!Attribute_const[(int)attr].RequiredForCompute.isEmpty())
                {
                    for (int i = Attribute_const[(int)attr].RequiredForCompute.Low; i <= Attribute_const[(int)attr].RequiredForCompute.High; ++i)
                    {
                        info.Append(Convert.ToString((object)RequiredForCompute[i]));	// param_name
                        if (i < Attribute_const[(int)attr].RequiredForCompute.High)
                            info.Append(", ");
                    }
                }
                info.Append("} ");

                // computable ?
                if (IsComputable(attr, OnOffl))
                    info.Append("computable");
                else
                    info.Append("waiting");

                // The whole status is written as a single info line.
                log.Info(info);
            }
        }

        //--------------------------------------------------------------------------------
        /* semi-atomic */
		internal unsafe void GetStatistics()
        {
            // Logs table sizes at debug level without checking isDebugEnabled. sizeof on the
            // element types is why the method is unsafe.
            log.Debug("AttributeComputation Statistics ");
			log.Debug("num Attributes:                " + (int)eAttributeIdx.maxAttribute);
			// Sizes are read from element 0, so both attribute arrays must be non-empty.
			log.Debug("const Bytes/Attribute (netto): " + Attribute_const[0].getSizeNetto());
			log.Debug("per Instance Bytes/Attribute:  " + Attribute[0].getSizeNetto());
			log.Debug("+ 2 * size of ValueObjects");
            log.Debug("allDependendAttributes:           " + DependendAttributes.Length +" * " + sizeof(eAttributeIdx));
			log.Debug("ParamDependendAttributes:      " + ParamDependendAttributes.Length + " * " + sizeof(tDependendAttributes));
            log.Debug("RequiredForCompute:            " + RequiredForCompute.Length +" * " + sizeof(eAttributeIdx));
        }

        /// <summary>
        /// The explicit interface members below expose existing members to DD methods only through
        /// IAttributeComputationDirect_ForDDMethods, without adding logic.
        /// </summary>
        IAttributeValueBase IAttributeComputationDirect_ForDDMethods.AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            return AttributeGetValue(attr, OnOffl);
        }

        ISDKModule_ForDDMethods IAttributeComputationDirect_ForDDMethods.SDKModule
        {
            get { return SDKModule; }
        }

        IDeviceInteractionProdCons_ForDDMethods IAttributeComputationDirect_ForDDMethods.DeviceInteraction
        {
            get { return this.DeviceInteraction; }
        }

        IAttributeValueBase IAttributeComputationDirect_ForDDMethods.TriggerObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, out tAttributeFlags attrflags, out tParamFlags paramflags)
        {
            // Forwards to the internal TriggerObserve, so DD methods get the same flag adjustments
            // as other callers.
            return TriggerObserve(attr, OnOffl, out attrflags, out paramflags);
        }
    }
}
