/*
 * Keeps a table of 7799 attributes, each with an offline and an online copy, and derives them from
 * device parameters held by a producer-consumer device-interaction object.
 * StartAttributeComputation must run first: it sets up each attribute's flags and values, starts
 * the compute thread and its queue, and only then is the instance in normal running mode.
 * Observers come in through StartObserve and leave through StopObserve; the first and last
 * observer of an attribute add and remove the parameters it needs on the device side. Dataset
 * refresh and copy work over every value attribute, poll until the device thread is idle, and
 * report completion on a background delegate. StopAttributeComputation stops the compute thread
 * and drops the external references.
 */
using System;
using System.Threading;

using log4net;

using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    #region logging
    /// <summary>
    /// One logger for the class, named after the declaring type found through reflection.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Read once at type load, so switching the debug level at runtime does not affect these
    /// guarded debug calls.
    /// </summary>
    private static readonly bool isDebugEnabled = log.IsDebugEnabled;
    #endregion

    /// <summary>
    /// Leaves the instance in ConstructedNotStartedMode with no device interaction;
    /// StartAttributeComputation must be called before any observe or compute call.
    /// </summary>
    protected CAttributeComputation()
    {
      if (isDebugEnabled)
        log.Debug("CAttributeComputation()");

      // One slot per attribute index; the loops in StartAttributeComputation and the copy methods
      // use the same bound of 7799.
      this.Attribute = new tAttribute_var[7799];

      this.m_ComputationQueue = new CComputationQueue();

      this.m_ComputeThread = new CComputeThread();
      this.m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

      // Stays null until StartAttributeComputation creates it with this instance.
      this.m_GetODComputation = null;

      // init const copies
      this.__DDC_DATASETMODIFIED_ValueAttr
         = CAttributeIdx.ParamIdx2ValueAttrIdx(this.__DDC__DATASETMODIFIED);

      if (isDebugEnabled)
        log.Debug("CAttributeComputation(): return()");

      return;
    }

    #region fields
    private static int m_Instances = 0;
    /// <summary>
    /// Each new instance takes the current static count and then increments it, so the first
    /// instance gets 0, the second 1, and so on.
    /// </summary>
    private readonly int m_InstanceNo = m_Instances++;
    public int GetInstanceNo()
    {
      return this.m_InstanceNo;
    }
    #endregion fields

    #region CAttributeComputation implementation
    public void StartAttributeComputation(
           DeviceDriver.DeviceInteraction.CProducerConsumer pDevInteraction
         , IDebuggerLayer pDebuggerLayer
         , CSDKModule pSDKModule
      )
    {
      if (isDebugEnabled)
        log.Debug("StartAttributeComputation(" + pDevInteraction + ", " + pDebuggerLayer + ", " + pSDKModule + ")");

      // A non-null m_DeviceInteraction means Start has already run; StopAttributeComputation sets
      // it back to null, which clears this guard.
      if (this.m_DeviceInteraction != null)
        throw new System.SystemException("StartAttributeComputation called twice");

      CDeviceDriver.Assert(true, "private/public ParamFlags do collide", log);

      // Stored before the initialisation loops, because the comsize loop and the members loop
      // below read m_DeviceInteraction.
      this.m_DeviceInteraction = pDevInteraction;
      this.m_DebuggerLayer = pDebuggerLayer;
      this.m_SDKModule = pSDKModule;

      // The instance itself is passed on as the producer-consumer.
      this.m_ActionsComputation = new CActionsComputation(this as CProducerConsumer, true);

      this.m_GetODComputation = new CGetODComputation(this);

      // init AttributeValue_vars
      for (eAttributeIdx attr = eAttributeIdx.first_Attribute; (int)attr < 7799; attr++)
      {
        // Per attribute, observers and flags are reset before the constant or dirty flag is
        // chosen, so the choice is not overwritten.
        this.AttributeInitObserver(attr);

        this.AttributeInitFlags(attr);

        // paramvalues: set computable/constant flag
        if (Attribute_const[(int)attr].StartCompute == null)
        {
          this.AttributeSetFlags(attr, eOnOfflineIdx.OFFLINE_INDEX, tAttributeFlags.attr_constant_flag_mask);
          this.AttributeSetFlags(attr, eOnOfflineIdx.ONLINE_INDEX, tAttributeFlags.attr_constant_flag_mask);
        }
        else
        {
          this.AttributeSetFlags(attr, eOnOfflineIdx.OFFLINE_INDEX, tAttributeFlags.attr_dirty_flag_mask);
          this.AttributeSetFlags(attr, eOnOfflineIdx.ONLINE_INDEX, tAttributeFlags.attr_dirty_flag_mask);
        }


        this.AttributeInitNumAvailableRequired(attr);
        this.AttributeInitValue(attr);

        // Each dataset gets the result of its own Clone call on the table's initial value, rather
        // than both pointing at the table entry.
        if (Attribute_const[(int)attr].initvalue != null)
        {
          this.AttributeInitValue(attr,
                      eOnOfflineIdx.OFFLINE_INDEX,
                      (CAttributeValueBase)Attribute_const[(int)attr].initvalue.Clone());

          this.AttributeInitValue(attr,
                      eOnOfflineIdx.ONLINE_INDEX,
                      (CAttributeValueBase)Attribute_const[(int)attr].initvalue.Clone());
        }

        // from old TOOLDSC: ListViews for e.g. transducer_block_1 must not be computed from device
        if (Attribute_const[(int)attr].StartCompute == null
           && this.AttributeGetValue(attr, eOnOfflineIdx.OFFLINE_INDEX)
                    is CAttrValueListValueBase)
        {
          CAttrValueListValueBase valOff
            = this.AttributeGetValue(attr, eOnOfflineIdx.OFFLINE_INDEX)
                                    as CAttrValueListValueBase;

          // The guard is needed because count - 1 on an empty list would wrap to 65535 as ushort;
          // with 4 items the range is 0 to 3.
          if (valOff.GetItemCount() != 0)
          {
            valOff.SetItem_Flags(0, (ushort)(valOff.GetItemCount() - 1),
                                                      tListItemFlags.INITIALIZE);

            // The online list is assumed to have items as well, because only the offline count is
            // checked.
            CAttrValueListValueBase valOn
              = this.AttributeGetValue(attr, eOnOfflineIdx.ONLINE_INDEX)
                                    as CAttrValueListValueBase;

            valOn.SetItem_Flags(0, (ushort)(valOn.GetItemCount() - 1),
                                                      tListItemFlags.INITIALIZE);
          }
        }
      }

      // init comsize to parameter comvalues
      for (eParamIdx prm = eParamIdx.idxParam___resource_block_2_0_LOCAL1_SIMULATION; (int)prm < 1375; prm++)
      {
        eAttributeIdx size_attr = (eAttributeIdx)((int)prm + 3712);

        // The computable flag is cleared first and set again only when the attribute has no
        // required parameters.
        this.AttributeDelFlags(size_attr, eOnOfflineIdx.OFFLINE_INDEX, tAttributeFlags.attr_computable_flag_mask);
        this.AttributeDelFlags(size_attr, eOnOfflineIdx.ONLINE_INDEX, tAttributeFlags.attr_computable_flag_mask);

        if (Attribute_const[(int)size_attr].RequiredForCompute.isEmpty())
        {
          this.AttributeSetFlags(size_attr, eOnOfflineIdx.OFFLINE_INDEX, tAttributeFlags.attr_computable_flag_mask);
          this.AttributeSetFlags(size_attr, eOnOfflineIdx.ONLINE_INDEX, tAttributeFlags.attr_computable_flag_mask);
        }

        // The offline copy becomes dirty only if it is not computable, while the online copy is
        // always marked dirty.
        if ((this.AttributeGetFlags(size_attr, eOnOfflineIdx.OFFLINE_INDEX)
                & tAttributeFlags.attr_computable_flag_mask) == 0)
          this.AttributeSetFlags(size_attr, eOnOfflineIdx.OFFLINE_INDEX,
                                          tAttributeFlags.attr_dirty_flag_mask);

        this.AttributeSetFlags(size_attr, eOnOfflineIdx.ONLINE_INDEX, tAttributeFlags.attr_dirty_flag_mask);

        // Both datasets start out holding the device interaction's current value objects for the
        // parameter.
        this.AttributeInitValue(size_attr, eOnOfflineIdx.OFFLINE_INDEX,
            this.m_DeviceInteraction.DevParameterGetValue(prm, eOnOfflineIdx.OFFLINE_INDEX));
        this.AttributeInitValue(size_attr, eOnOfflineIdx.ONLINE_INDEX,
            this.m_DeviceInteraction.DevParameterGetValue(prm, eOnOfflineIdx.ONLINE_INDEX));
      }

      // init (member)TransactionInfo (firsttime-chicken-egg-problem)
      for (eAttributeIdx attr = eAttributeIdx.attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr;
                        (int)attr < 2131; attr++)
      {
        IAttributeValueBase val = this.AttributeGetValue(attr, eOnOfflineIdx.ONLINE_INDEX);
        CAttrValueMembers val2 = (CAttrValueMembers)val;
        val2.TransactionInfo.SetDeviceInteraction(this.m_DeviceInteraction);
      }

      // call start_compute methods
      for (eAttributeIdx attr = eAttributeIdx.first_Attribute; (int)attr < 7799; attr++)
      {
        // StartCompute runs only for the offline dataset and skips method attributes.
        if (Attribute_const[(int)attr].StartCompute != null
           && !CAttributeIdx.IsMethodAttrIdx(attr))
          Attribute_const[(int)attr].StartCompute(this, attr, eOnOfflineIdx.OFFLINE_INDEX);
      }

      // GO!
      this.m_ComputeThread.StartComputeThread(this, this.m_ComputationQueue, this.m_DebuggerLayer);
      this.m_ComputationQueue.Init(this.m_ComputeThread);

      // Normal running mode is set only once all attributes are set up and the thread is running.
      this.m_ExecutionMode = CDeviceDriver.eExecutionMode.NormalRunningMode;

      // setup dummy observers for computation of refresh_relations
      tObserverCallBack callback
        = new tObserverCallBack(RefreshRelationObserverCallback_dummy);
      // Registering an observer marks these attributes as observed and requests their required
      // parameters; the callback discards every notification.
      for (eAttributeIdx attr = eAttributeIdx.attrIdx_sensor_transducer_1_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr;
                 (int)attr < 2147; attr++ )
        this.StartObserve(attr, eOnOfflineIdx.ONLINE_INDEX, callback );

      if (isDebugEnabled)
        log.Debug("StartAttributeComputation(): return()");

      return;
    }

    /// <summary>
    /// Does nothing on purpose; it only gives the observer registration above a delegate to hold.
    /// </summary>
    private void RefreshRelationObserverCallback_dummy(IAttributeValueBase value, tAttributeFlags attrflags,
                tParamFlags paramflags, int attr, eOnOfflineIdx Status)
    {
    }

    /// <summary>
    /// Returns the previous mode so that a caller can restore it later; every mode other than the
    /// three listed is passed to CDeviceDriver.Fail.
    /// </summary>
    internal CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode newmode)
    {
      log.Info("SetExecutionMode " + this.m_ExecutionMode + " --> " + newmode);

      CDeviceDriver.eExecutionMode prevmode = this.m_ExecutionMode;

      switch (newmode)
      {
        case CDeviceDriver.eExecutionMode.NormalRunningMode:
          break;

        case CDeviceDriver.eExecutionMode.MethodExecutionMode:
          break;

        case CDeviceDriver.eExecutionMode.IdentCheckMode:
          break;

        default:
          CDeviceDriver.Fail("unhandled case in SetExecutionMode", log);
          break;
      }

      this.m_ExecutionMode = newmode;
      return prevmode;
    }

    internal CDeviceDriver.eExecutionMode GetExecutionMode()
    {
      return this.m_ExecutionMode;
    }


    public void StopAttributeComputation()
    {
      if (isDebugEnabled)
        log.Debug("StopAttributeComputation()");

      // The per-attribute scan runs only when the observer counter is non-zero, and it only logs
      // attributes that still have observers; it does not remove them.
      if (this.ObserverCounter != 0)
        for (int n = 0; n < this.Attribute.Length; n++)
        {
          DeviceDriver.Types.tAttribute_var a = this.Attribute[n];
          int cnt
                = a.CountObserver(eOnOfflineIdx.OFFLINE_INDEX)
                + a.CountObserver(eOnOfflineIdx.ONLINE_INDEX);
          if (0 != cnt)
            log.Error
                (
                "Attribut " + ((eAttributeIdx)n).ToString()
                 + " contains registered observer(" + cnt + ") !!!"
                );
        }

      // The compute thread is stopped before the references it may use are set to null.
      this.m_ComputeThread.StopComputeThread();

      this.m_DeviceInteraction = null;
      this.m_DebuggerLayer = null;
      this.m_SDKModule = null;

      if (isDebugEnabled)
        log.Debug("StopAttributeComputation(): return()");

      return;
    }
    #endregion CAttributeComputation implementation

    #region protected stuff
    /// <summary>
    /// Parameter index used by the constructor to derive the matching value attribute in
    /// __DDC_DATASETMODIFIED_ValueAttr.
    /// </summary>
    DeviceDriver.Types.eParamIdx __DDC__DATASETMODIFIED = eParamIdxConvinient.__DDC__DATASETMODIFIED;

    protected object _SyncObject = new Object();
    protected uint _uiObserverCounter = 0;

    private tMenuItem_var[] allMenuItems_var = new tMenuItem_var[3308];
    #endregion protected stuff

    #region intern methods

    /// <summary>
    /// While true, the first or last observer of an attribute does not add or release the
    /// attribute's required parameters; see HandleStartObserve and HandleStopObserve.
    /// </summary>
    internal bool DownloadActive = false;

    /// <summary>
    /// Flat tables: the Low..High range of an attribute or parameter entry indexes into these
    /// arrays.
    /// </summary>
    private static readonly eParamIdx[] RequiredForCompute = eParamIdxConvinient.RequiredForCompute;
    private static readonly eAttributeIdx[] DependendAttributes = eAttributeIdxConvinient.DependendAttributes;
    private static readonly tDependendAttributes[] ParamDependendAttributes = eAttributeIdxConvinient.ParamDependendAttributesUnion;

    /// <summary>
    /// Shared static per-attribute descriptions; a null StartCompute marks an attribute as constant
    /// in StartAttributeComputation.
    /// </summary>
    internal static readonly tAttribute_const[] Attribute_const = CAttributeIdx_const.Attribute_const;

    internal void StartObserve(DeviceDriver.Types.eAttributeIdx attr,
        eOnOfflineIdx OnOffl,
        tObserverCallBack observer)
    {
      if (isDebugEnabled)
        log.Debug("StartObserve(" + attr + ", " + OnOffl + ", " + observer + ")");

      // The status is emitted before the observer is registered, which is the reverse of
      // StopObserve.
      this.EmitAttributeStatus(attr, OnOffl, "start_observe");

      this.HandleStartObserve(attr, OnOffl, observer);

      if (isDebugEnabled)
        log.Debug("StartObserve(): return()");

      return;
    }

    private void HandleStartObserve(DeviceDriver.Types.eAttributeIdx attr,
        eOnOfflineIdx OnOffl,
        tObserverCallBack observer)
    {
      if (isDebugEnabled)
        log.Debug("HandleStartObserve(" + attr + ", " + OnOffl + ", " + observer + ")");

      // The observer is added first, so a count of 1 below means this call registered the first
      // observer.
      this.AttributeAddObserver(attr, OnOffl, observer);

      // expand value attributes required computations
      bool IsAValueAttrIdx = CAttributeIdx.IsValueAttrIdx(attr);
      bool IsConstant = (this.AttributeGetFlags(attr, OnOffl) & tAttributeFlags.attr_constant_flag_mask) != 0;
      bool ComputeNow = this.IsComputable(attr, OnOffl);
      // Only non-value, non-constant attributes that are computable right now go through the
      // queue; everything else is answered at once.
      bool DelayedCompute = !IsAValueAttrIdx && !IsConstant && ComputeNow;

      // Device-side requirements are added only for the first observer, so further observers do
      // not add them again.
      if (1 == this.AttributeCountObserver(attr, OnOffl))
      {
        this.AttributeSetFlags(attr, OnOffl, tAttributeFlags.attr_observed_flag_mask);

        if (CAttributeIdx.IsValueAttrIdx(attr))
        {
          eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
          this.m_DeviceInteraction.AddRequired(param, OnOffl);
        }

        if (!Attribute_const[(int)attr].RequiredForCompute.isEmpty())
        {
          bool DummyAttrPossibleCauseToFail = false;
          // During a download a derived attribute that is not yet computable is logged as fatal,
          // and its required parameters are then requested anyway.
          if (this.DownloadActive && !IsAValueAttrIdx && !IsConstant && !ComputeNow)
          {
            log.Fatal("Attribute requested during download -- which is not yet computable: " + attr);
            DummyAttrPossibleCauseToFail = true;
          }

          // RequiredForCompute.Low..High selects entries of the static RequiredForCompute array;
          // for example Low 3 and High 5 requests entries 3, 4 and 5.
          if (!this.DownloadActive || DummyAttrPossibleCauseToFail)
            for (int n = Attribute_const[(int)attr].RequiredForCompute.Low;
                     n <= Attribute_const[(int)attr].RequiredForCompute.High; ++n)
              this.m_DeviceInteraction.AddRequired(RequiredForCompute[n], OnOffl);
        } // endif
      } // endif

      // now it's time to push/compute
      if (DelayedCompute)
      {
        // The in-queue flag is set together with the delayed flag when the attribute is put on the
        // computation queue.
        this.AttributeSetFlags(attr, OnOffl,
            tAttributeFlags.attr_delayed_compute_flag_mask | tAttributeFlags.attr_inqueue_flag_mask);

        this.m_ComputationQueue.Add(attr, OnOffl);
      }
      else
      {
        // A derived attribute that is not computable yet is marked dirty, and its observer still
        // gets the current value right away.
        if (!IsAValueAttrIdx && !IsConstant)
          this.AttributeSetFlags(attr, OnOffl, tAttributeFlags.attr_dirty_flag_mask);

        this.AttributeInformOneObserver(observer, attr, OnOffl);
      }

      if (isDebugEnabled)
        log.Debug("HandleStartObserve(): return()");

      return;
    } // HandleStartObserve

    // can't raise DD-Exceptions as this is server internal handling !
    internal void StopObserve(
                eAttributeIdx attr
           , eOnOfflineIdx OnOffl
           , tObserverCallBack observer
           )
    {
      if (isDebugEnabled)
        log.Debug("StopObserve()");

      // Unlike StartObserve, this call must run on the compute thread.
      CDeviceDriver.Assert(this.m_ComputeThread.IsMyThread(Thread.CurrentThread),
                                                      "foreign thread", log);

      this.HandleStopObserve(attr, OnOffl, observer);

      this.EmitAttributeStatus(attr, OnOffl, "stop_observe");

      if (isDebugEnabled)
        log.Debug("StopObserve()");

      return;
    }

    private void HandleStopObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl,
                                                      tObserverCallBack observer)
    {
      if (isDebugEnabled)
        log.Debug("HandleStopObserve(" + attr + ", " + OnOffl + ", " + observer + ")");

      // The count is checked before the observer is removed.
      CDeviceDriver.Assert(this.AttributeCountObserver(attr, OnOffl) > 0,
                                             "HandleStopObserve: ObserverCount==0", log);

      this.AttributeDelObserver(attr, OnOffl, observer);

      // Requirements are released only when the last observer is gone, mirroring the
      // first-observer step in HandleStartObserve.
      if (0 == this.AttributeCountObserver(attr, OnOffl))
      {
        // shutdown attribute handling
        this.AttributeDelFlags(attr, OnOffl, tAttributeFlags.attr_observed_flag_mask);

        if (CAttributeIdx.IsValueAttrIdx(attr))
        {
          eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
          this.m_DeviceInteraction.DelRequired(param, OnOffl);
        }

        // During a download the required parameters are kept, even if they were added before the
        // download started.
        if (!Attribute_const[(int)attr].RequiredForCompute.isEmpty() && !this.DownloadActive)
          for (int n = Attribute_const[(int)attr].RequiredForCompute.Low;
                   n <= Attribute_const[(int)attr].RequiredForCompute.High; ++n)
            this.m_DeviceInteraction.DelRequired(RequiredForCompute[n], OnOffl);
      } // endif

      if (isDebugEnabled)
        log.Debug("HandleStopObserve(): return()");

      return;
    }

    private void HandleSetValue(
                  eAttributeIdx paramvalue_attr
                , eOnOfflineIdx OnOffl
                , object newvalue
                , tSetValueCallBack callback
                )
    {
      if (isDebugEnabled)
        log.Debug("HandleSetValue(" + paramvalue_attr + ", " + OnOffl + ", "
                                        + newvalue + ", " + callback + ")");

      // convert attribute to corresponding parameter
      eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(paramvalue_attr);

      this.m_DeviceInteraction.SetValue(param, OnOffl, newvalue, callback);

      if (isDebugEnabled)
        log.Debug("HandleSetValue()");

      return;
    }

    //
    // partial implementation of dataUserOrder::refreshDataset
    //   (== load/upload __without__ OLE-dialogs
    //           and subsequent CAttributeComputationDirect_AttributeNotification::DatasetUpdateChangeInformation)
    //
    private void HandleRefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
    {
      if (isDebugEnabled)
        log.Debug("AttributeComputation::HandleRefreshDataset("
                                        + dataset.ToString() + ", " + callback + ")");

      // Refreshing the offline dataset clears the to-device dirty flag, and refreshing the online
      // dataset clears the from-device dirty flag, before each update is requested.
      tParamFlags dirtyflg = (dataset == eOnOfflineIdx.OFFLINE_INDEX)
                             ? tParamFlags.to_device_dirty_flag_mask
                             : tParamFlags.from_device_dirty_flag_mask;

      // initiates 'upload' too (in case of OFFLINE), because to_device_dirty_flag_mask is cleared in BuildUpdateRequestBytes
      for (eAttributeIdx attr = eAttributeIdx.first_Attribute; attr <= eAttributeIdx.last_Attribute; ++attr)
      {
        if (CAttributeIdx.IsValueAttrIdx(attr))
        {
          eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
          this.m_DeviceInteraction.DevParameterDelFlags(param, dirtyflg);
          this.m_DeviceInteraction.DevParameterUpdate(param, dataset);
        }
      } // endfor

      // wait for completition -- bad style, but we are told to hold it this way
      while (!this.m_DeviceInteraction.IsThreadEmpty)
      {
        // we're waiting for action to happen, so dont't burn away CPU time
        Thread.Sleep(100);
      } // endwhile

      // destroy parameters (in case of ONLINE)
      for (eAttributeIdx attr = eAttributeIdx.first_Attribute; attr <= eAttributeIdx.last_Attribute; ++attr)
      {
        if (CAttributeIdx.IsValueAttrIdx(attr))
        {
          eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
          // Only parameters without the used flag are destroyed, after all updates have finished.
          if ((this.m_DeviceInteraction.DevParameterGetFlags(param)
                 & tParamFlags.parameter_used_flag_mask) == 0
             )
            this.m_DeviceInteraction.Destroy(param, dataset);
        }
      } // endfor

      // wait for completition -- bad style, but we are told to hold it this way
      while (!this.m_DeviceInteraction.IsThreadEmpty)
      {
        // we're waiting for action to happen, so dont't burn away CPU time
        Thread.Sleep(100);
      } // endwhile

      // Completion is reported on a delegate's BeginInvoke, so this method returns before the
      // callback runs.
      if (callback != null)
      {
        WaitForFinished MyWaitForFinished
          = new WaitForFinished(this.WaitForFinishedTasksInAttrCompAndDeviceInteraction);
        MyWaitForFinished.BeginInvoke(callback, null, null);
      } // endif

      if (isDebugEnabled)
        log.Debug("HandleRefreshDataset()");

      return;
    }

    private void HandleCopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset,
                                                      tMethodExecCallBack callback)
    {
      if (isDebugEnabled)
        log.Debug("HandleCopyDataset("
                                        + frDataset.ToString() + " -> " + toDataset.ToString() + ", "
                                        + callback + ")");

      // copy device parameters
      if (frDataset == eOnOfflineIdx.OFFLINE_INDEX)
        this.HandleCopyDataset_Offline2Online();

      else if (frDataset == eOnOfflineIdx.ONLINE_INDEX)
        this.HandleCopyDataset_Online2Offline();
      // endif

      if (callback != null)
      {
        // The wait and the callback run on a delegate's BeginInvoke, so this method returns before
        // the callback runs.
        WaitForFinished2 MyWaitForFinished = new WaitForFinished2(this.WaitForFinishedTasksInAttrCompAndCall);
        MyWaitForFinished.BeginInvoke(callback, toDataset, null, null);
      } // endif

      if (isDebugEnabled)
        log.Debug("HandleCopyDataset()");

      return;
    }

    private void WaitForFinishedTasksInAttrCompAndCall(tMethodExecCallBack callback, eOnOfflineIdx toDataset)
    {
      // First waits until this instance's own producer-consumer queue is empty.
      while (!(this as CProducerConsumer).IsThreadEmpty)
      {
        // we're waiting for action to happen, so dont't burn away CPU time
        Thread.Sleep(100);
      } // endwhile

      if (toDataset == eOnOfflineIdx.ONLINE_INDEX)
      {
        // After a copy into the online dataset, a sanity check is queued and returns a ticket
        // number.
        ulong ticketno = this.enqueue.SanityCheckAfterCopyOfflineToOnline();

        // Waits until the compute thread's cycle count passes the ticket; with ticket 42 the loop
        // ends once NumThreadCycles reaches 43.
        while (ticketno >= this.m_ComputeThread.NumThreadCycles)
        {
          // we're waiting for action to happen, so dont't burn away CPU time
          Thread.Sleep(100);
        } // endwhile
      } // endif

      // The callback always receives success; no failure path exists here.
      callback(eMethodExecStatus.DD_APP_STATUS_SUCCESS);

      return;
    }

    private void WaitForFinishedTasksInAttrCompAndDeviceInteraction(tMethodExecCallBack callback)
    {
      // Keeps waiting while either this instance's queue or the device interaction thread still
      // has work.
      while (!(this as CProducerConsumer).IsThreadEmpty || !this.m_DeviceInteraction.IsThreadEmpty)
      {
        // we're waiting for action to happen, so dont't burn away CPU time
        Thread.Sleep(100);
      } // endwhile

      callback(eMethodExecStatus.DD_APP_STATUS_SUCCESS);

      return;
    }

    private byte[] DevParameterGetBytesValue(eParamIdx paramIdx, eOnOfflineIdx dataset)
    {
      IParamValue val = this.m_DeviceInteraction.DevParameterGetValue(paramIdx, dataset);
      // Returns the raw value bytes, which for most value types is the whole buffer.
      byte[] buf = val.GetValueBytes();

      // chop off private part of allocate strings
      if ((val is IParamValueString && !(val is IParamValueStringBit)) || val is IParamValueStringOctet)
      {
        // Throws InvalidCastException if the value does not implement IAttrValueSingleValueBase.
        int size = ((IAttrValueSingleValueBase)val).GetValueString().Length;
        byte[] buf2 = new byte[size];

        Array.Copy(buf, buf2, size);

        buf = buf2;
      } // endif

      return buf;
    }

    private void HandleCopyDataset_Offline2Online()
    {
      if (isDebugEnabled)
        log.Debug("HandleCopyDataset_Offline2Online");

      eOnOfflineIdx frDataset = eOnOfflineIdx.OFFLINE_INDEX;
      eOnOfflineIdx toDataset = eOnOfflineIdx.ONLINE_INDEX;

      for (eAttributeIdx attr = eAttributeIdx.first_Attribute; (int)attr < 7799; ++attr)
      {
        if (CAttributeIdx.IsValueAttrIdx(attr))
        { // device parameter or relation
          eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);

          // Bytes are copied only while neither the middle nor the end method-running flag is set
          // on the parameter.
          if ((this.m_DeviceInteraction.DevParameterGetFlags(paramIdx)
                     & (
                           tParamFlags.method_middle_running_flag_mask
                         | tParamFlags.method_end_running_flag_mask
                       ))
                       ==
             tParamFlags.no_method_running_flag_mask)
          { // ... and no method is currently executed
            int remnantsize = 0;

            byte[] buf
              = this.DevParameterGetBytesValue(paramIdx, frDataset);

            // SetValueBytes writes into the target dataset's existing value object; remnantsize is
            // not read afterwards.
            this.m_DeviceInteraction.DevParameterGetValue(paramIdx, toDataset)
              .SetValueBytes(buf, ref remnantsize);
          } // endif

          // WORKAROUND FOR: never called, because IsDirty (->transfer to fieldbus) is cleared by GetOD
          tParamFlags mask = (tParamFlags)11265;
          tParamFlags set = (tParamFlags)0;
          // If the offline copy was modified, the online copy is flagged as modified; otherwise
          // the online modified flag is also cleared and a device update of the online dataset is
          // requested.
          if ((this.m_DeviceInteraction.DevParameterGetFlags(paramIdx)
                & tParamFlags.offline_modified_flag_mask) != 0)
            set = tParamFlags.online_modified_flag_mask;
          else mask |= tParamFlags.online_modified_flag_mask;

          this.m_DeviceInteraction.DevParameterDelFlags(paramIdx, mask);
          if (set != 0)
            this.m_DeviceInteraction.DevParameterSetFlags(paramIdx, set);
          else
            this.m_DeviceInteraction.DevParameterUpdate(paramIdx, toDataset);

          // Runs for every value attribute, whether or not bytes were copied above.
          this.m_DeviceInteraction.DevParameterValueUpdate(paramIdx, toDataset);
        } // endif
      } // endfor

      // wait for finished actions
      while (!this.m_DeviceInteraction.IsThreadEmpty)
      {
        // we're waiting for action to happen, so dont't burn away CPU time
        Thread.Sleep(100);
      } // endwhile

      if (isDebugEnabled)
        log.Debug("HandleCopyDataset_Offline2Online()");

      return;
    }

    private void HandleCopyDataset_Online2Offline()
    {
      if (isDebugEnabled)
        log.Debug("HandleCopyDataset_Online2Offline");

      eOnOfflineIdx frDataset = eOnOfflineIdx.ONLINE_INDEX;
      eOnOfflineIdx toDataset = eOnOfflineIdx.OFFLINE_INDEX;

      for (eAttributeIdx attr = eAttributeIdx.first_Attribute; (int)attr < 7799; ++attr)
      {
        if (CAttributeIdx.IsValueAttrIdx(attr))
        {  // device parameter or relation
          eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);

          // Same method-running check as in the offline-to-online copy.
          if ((this.m_DeviceInteraction.DevParameterGetFlags(paramIdx)
                     & (
                           tParamFlags.method_middle_running_flag_mask
                         | tParamFlags.method_end_running_flag_mask
                       ))
                       ==
             tParamFlags.no_method_running_flag_mask)
          { // ... and no method is currently executed
            int remnantsize = 0;
            byte[] buf = this.DevParameterGetBytesValue(paramIdx, frDataset);
            this.m_DeviceInteraction.DevParameterGetValue(paramIdx, toDataset)
              .SetValueBytes(buf, ref remnantsize);
          } // endif

          // WORKAROUND FOR: never called, because IsDirty (-> transfer to fieldbus) is cleared by GetOD
          tParamFlags mask = (tParamFlags)151808;
          tParamFlags set = (tParamFlags)0;
          // The offline modified flag is carried over from the online one; unlike the other
          // direction, no device update is requested.
          if ((this.m_DeviceInteraction.DevParameterGetFlags(paramIdx)
                & tParamFlags.online_modified_flag_mask) != 0)
            set = tParamFlags.offline_modified_flag_mask;
          else mask |= tParamFlags.offline_modified_flag_mask;

          this.m_DeviceInteraction.DevParameterDelFlags(paramIdx, mask);
          // The seen-on-wire flag is always set, combined with the modified flag when one applies.
          this.m_DeviceInteraction.DevParameterSetFlags(paramIdx,
                              (tParamFlags)((int)set | (int)tParamFlags.parameter_seen_on_wire_flag_mask));

          this.m_DeviceInteraction.DevParameterValueUpdate(paramIdx, toDataset);
        } // endif
      } // endfor

      // wait for finished actions
      while (!this.m_DeviceInteraction.IsThreadEmpty)
      {
        // we're waiting for action to happen, so dont't burn away CPU time
        Thread.Sleep(100);
      } // endwhile

      if (isDebugEnabled)
        log.Debug("HandleCopyDataset_Online2Offline()");

      return;
    }

    /// <summary>
    /// Sets the dirty flag on every attribute in the parameter's Low..High range of
    /// DependendAttributes; for example Low 5 and High 7 covers DependendAttributes[5], [6] and
    /// [7].
    /// </summary>
    private void MarkDependendDirty(eParamIdx param, eOnOfflineIdx OnOffl)
    {
      if (isDebugEnabled)
        log.Debug("MarkDependendDirty(" + param + ", " + OnOffl + ")");

      eAttributeIdx attr;
      // When Low is greater than High the loop body never runs.
      for (int idx = ParamDependendAttributes[(int)param].Low;
                 idx <= ParamDependendAttributes[(int)param].High; ++idx)
      {
        attr = DependendAttributes[idx];
        this.AttributeSetFlags(attr, OnOffl, tAttributeFlags.attr_dirty_flag_mask);
        this.EmitAttributeStatus(attr, OnOffl, "mark-dirty   ");
      } // endfor

      if (isDebugEnabled)
        log.Debug("MarkDependendDirty(): return()");

      return;
    }

    internal void AttributeAddToComputationQueue(eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      // hold 'your' eye on the purity
      CDeviceDriver.Assert((this.AttributeGetFlags(attr, OnOffl) & tAttributeFlags.attr_constant_flag_mask) == 0,
              "Do not use constant attributes " + attr + " in Function 'AttributeAddToComputationQueue'", log);

      // Observed and computable attributes are flagged in-queue and queued; unobserved computable
      // ones only lose their dirty flag; attributes that are not computable are left as they are.
      if (this.IsObserved(attr, OnOffl)
        && this.IsComputable(attr, OnOffl))
      {
        this.AttributeSetFlags(attr, OnOffl, tAttributeFlags.attr_inqueue_flag_mask);

        this.m_ComputationQueue.Add(attr, OnOffl);
      }
      else if (!this.IsObserved(attr, OnOffl) && this.IsComputable(attr, OnOffl))
        // Bug fix for transducer block 3 (SST)
        // A transducer block in block toolbox can be by default not observed while processing from device
        // param dirty. Only 'from device'all is a only sign for an observed transducer block.
        this.AttributeDelFlags(attr, OnOffl, tAttributeFlags.attr_dirty_flag_mask);
    }  // AttributeAddToComputationQueue

    /// <summary>
    /// Same as AttributeAddToComputationQueue but without the observed check, so a computable
    /// attribute is queued even if nobody observes it.
    /// </summary>
    internal void AttributeAddToComputationQueueWithoutCheck(eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      // hold 'your' eye on the purity
      CDeviceDriver.Assert((this.AttributeGetFlags(attr, OnOffl) & tAttributeFlags.attr_constant_flag_mask) == 0,
              "Do not use constant attributes " + attr + " in Function 'AttributeAddToComputationQueueWithoutCheck'", log);

      if (this.IsComputable(attr, OnOffl))
      {
        this.AttributeSetFlags(attr, OnOffl, tAttributeFlags.attr_inqueue_flag_mask);

        this.m_ComputationQueue.Add(attr, OnOffl);
      } // endif
    }  // AttributeAddToComputationQueueWithoutCheck

    /// <summary>
    /// Increments the available-required counter of each attribute that depends on the parameter,
    /// using the same range lookup as MarkDependendDirty.
    /// </summary>
    private void IncNumAvailableRequiredInDependendAttributes(
             eParamIdx param, eOnOfflineIdx OnOffl)
    {
      if (isDebugEnabled)
        log.Debug("IncNumAvailableRequiredInDependendAttributes(" + param + ", " + OnOffl + ")");

      eAttributeIdx attr;
      for (int idx = ParamDependendAttributes[(int)param].Low;
                 idx <= ParamDependendAttributes[(int)param].High; ++idx)
      {
        attr = DependendAttributes[idx];
        this.AttributeIncNumAvailableRequired(attr, OnOffl);
      } // endfor

      if (isDebugEnabled)
        log.Debug("IncNumAvailableRequiredInDependendAttributes(): return()");

      return;
    }

    /// <summary>
    /// Mirror of the increment method; each call reverses one increment for every dependent
    /// attribute.
    /// </summary>
    private void DecNumAvailableRequiredInDependendAttributes(
             eParamIdx param, eOnOfflineIdx OnOffl)
    {
      if (isDebugEnabled)
        log.Debug("DecNumAvailableRequiredInDependendAttributes(" + param + ", " + OnOffl + ")");

      eAttributeIdx attr;
      for (int idx = ParamDependendAttributes[(int)param].Low;
                 idx <= ParamDependendAttributes[(int)param].High; ++idx)
      {
        attr = DependendAttributes[idx];
        this.AttributeDecNumAvailableRequired(attr, OnOffl);
      } // endfor

      if (isDebugEnabled)
        log.Debug("DecNumAvailableRequiredInDependendAttributes(): return()");

      return;
    }

    /// <summary>
    /// Sends each dependent attribute through AttributeAddToComputationQueue, so the observed and
    /// computable rules there decide whether it is queued.
    /// </summary>
    private void MarkDependendComputable(eParamIdx param, eOnOfflineIdx OnOffl)
    {
      if (isDebugEnabled)
        log.Debug("MarkDependendComputable(" + param + ", " + OnOffl + ")");

      eAttributeIdx attr;
      for (int idx = ParamDependendAttributes[(int)param].Low;
                 idx <= ParamDependendAttributes[(int)param].High; ++idx)
      {
        attr = DependendAttributes[idx];
        this.AttributeAddToComputationQueue(attr, OnOffl);
      } // endfor

      if (isDebugEnabled)
        log.Debug("MarkDependendComputable(): return()");

      return;
    }
    #endregion inter methods

  } // CAttributeComputation

} // DeviceDriver.AttributeComputation
