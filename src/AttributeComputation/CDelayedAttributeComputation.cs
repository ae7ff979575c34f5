/*
 * Wraps another IAttributeComputationProdCons_ForDeviceDriver and defers selected requests into
 * per-kind queues until a Consume method drains them. Requests aimed at the online dataset, and
 * every CopyDataset and RefreshDataset, are stored as flat groups of boxed arguments in a
 * non-generic Queue. Each group is enqueued under that queue's SyncRoot lock. Most producers that
 * target the online dataset also ask the SDK module for the online state. Offline observe,
 * set-value and method requests, and the start, stop, GetOD and scope calls, go straight through
 * on the caller's thread. Each Consume method dequeues one group at a time under the lock and
 * forwards it after releasing the lock.
 */
using System.Collections;
using System.Diagnostics;

using DeviceDriver.AttributeComputation;

using log4net;

namespace DeviceDriver.AttributeComputation
{
  using Types = global::Types;
  using eAttributeIdx = global::DeviceDriver.Types.eAttributeIdx;

  /// <summary>
  /// CDelayedAttributeComputation implements the interface to AttributeComputation, it stores the
  /// requests queue-wise, the queues are read in <function - Consume...()>
  /// </summary>
  public class CDelayedAttributeComputation : IAttributeComputationProdCons_ForDeviceDriver
  {
    /// <summary>
    /// Every forwarded and drained request ends up here.
    /// </summary>
    private IAttributeComputationProdCons_ForDeviceDriver m_AttributeComputation;
    private CSDKModule                           m_SDKModule;

    /// <summary>
    /// Groups of four: a start flag (true for StartObserve, false for StopObserve), attribute,
    /// dataset index and observer. One queue for both keeps starts and stops in call order.
    /// </summary>
    private Queue m_StartStopObserveQueue = new Queue();
    /// <summary>
    /// Groups of four: attribute, dataset index, value, callback.
    /// </summary>
    private Queue m_SetValueQueue         = new Queue();
    /// <summary>
    /// Groups of three: source dataset, target dataset, callback.
    /// </summary>
    private Queue m_CopyDatasetQueue      = new Queue();
    /// <summary>
    /// Groups of two: dataset, callback.
    /// </summary>
    private Queue m_RefreshDatasetQueue   = new Queue();
    /// <summary>
    /// Groups of five: attribute, dataset, GUI access flag, GUI lock flag, callback.
    /// </summary>
    private Queue m_TriggerMethodExecuteQueue = new Queue();

    private static readonly ILog Log             = LogManager.GetLogger(typeof(CProducerConsumer));
    /// <summary>
    /// Read once when the type is initialised, so later changes to the log level do not affect
    /// these checks.
    /// </summary>
    private static readonly bool IsDebugEnabled  = Log.IsDebugEnabled;


    internal
    CDelayedAttributeComputation (
      IAttributeComputationProdCons_ForDeviceDriver AttributeComputation,
      CSDKModule SDKModule )
    {
      m_AttributeComputation = AttributeComputation;
      m_SDKModule = SDKModule;
    }

    /// <summary>
    /// This call and the GetOD and scope calls below are forwarded at once, with no queuing.
    /// </summary>
    public void StartAttributeComputation (
              DeviceInteraction.CProducerConsumer pDevInteraction,
              IDebuggerLayer    pDebuggerLayer,
              CSDKModule        pSDKModule)
    {
      m_AttributeComputation.StartAttributeComputation ( pDevInteraction,
                                            pDebuggerLayer, pSDKModule );
    }


    public void StopAttributeComputation ()
    {
      m_AttributeComputation.StopAttributeComputation();
    }

    public void TriggerGetOD ( Types.tMethodExecCallBack callback)
    {
      m_AttributeComputation.TriggerGetOD (callback);
    }

    public void EnterScope (eAttributeIdx attr,
                            Types.eOnOfflineIdx OnOffIdx,
                            bool allowLockGUI,
                            Types.tChangeScopeCallback callback )
    {
      m_AttributeComputation.EnterScope (attr, OnOffIdx, allowLockGUI, callback);
    }

    public void EnterScope (short TLOId,
                            Types.eOnOfflineIdx OnOffIdx,
                            bool allowLockGUI,
                            Types.tChangeScopeCallback callback )
    {
      m_AttributeComputation.EnterScope (TLOId, OnOffIdx, allowLockGUI, callback);
    }

    public void ExitScope (eAttributeIdx attr,
                           Types.eOnOfflineIdx OnOffIdx,
                           bool allowLockGUI,
                           Types.tChangeScopeCallback callback )
    {
      m_AttributeComputation.ExitScope (attr, OnOffIdx, allowLockGUI, callback);
    }

    public void ExitScope (short TLOId,
                           Types.eOnOfflineIdx OnOffIdx,
                           bool allowLockGUI,
                           Types.tChangeScopeCallback callback )
    {
      m_AttributeComputation.ExitScope (TLOId, OnOffIdx, allowLockGUI, callback);
    }

    public void StartObserve (eAttributeIdx attr,
                              Types.eOnOfflineIdx idx,
                              Types.tObserverCallBack observer )
    {
      bool start;

      if (IsDebugEnabled)
        Log.Debug ("StartObserve(" + attr + ", " + idx + ", " + observer + ")");
      if (IsDebugEnabled)
        Log.Debug ("request lock(m_StartStopObserveQueue)");
      // delay StartObserve in online mode
      if ( idx == Types.eOnOfflineIdx.ONLINE_INDEX )
      {
        // Only online requests ask for the online state and are queued; offline ones run at once
        // on the caller's thread.
        m_SDKModule.RequestOnlineState(true);
        lock (m_StartStopObserveQueue.SyncRoot)
        {
          if (IsDebugEnabled)
            Log.Debug("have lock(StartStopObserveQueue)");

          start=true;
          // All four items go in under one lock, so a consumer holding the lock finds a whole
          // group.
          m_StartStopObserveQueue.Enqueue (start);
          m_StartStopObserveQueue.Enqueue (attr);
          m_StartStopObserveQueue.Enqueue (idx);
          m_StartStopObserveQueue.Enqueue (observer);

          if (IsDebugEnabled)
            Log.Debug("release lock(StartStopObserveQueue)");
        } //lock
      }
      else
        m_AttributeComputation.StartObserve ( attr, idx, observer);
      if (IsDebugEnabled)
        Log.Debug ("StartObserve(...) return()");
    }

    public void StopObserve (eAttributeIdx attr,
                             Types.eOnOfflineIdx idx,
                             Types.tObserverCallBack observer )
    {
      bool start;

      if (IsDebugEnabled)
        Log.Debug ("StopObserve(" + attr + ", " + idx + ", " + observer + ")");
      if (IsDebugEnabled)
        Log.Debug ("request lock(m_StartStopObserveQueue)");
      // delay StopObserve in online mode
      if ( idx == Types.eOnOfflineIdx.ONLINE_INDEX )
      {
        // Unlike StartObserve, no online state is requested before queuing.
        lock (m_StartStopObserveQueue.SyncRoot)
        {
          if (IsDebugEnabled)
            Log.Debug("have lock(m_StartStopObserveQueue)");

          start=false;
          m_StartStopObserveQueue.Enqueue (start);
          m_StartStopObserveQueue.Enqueue (attr);
          m_StartStopObserveQueue.Enqueue (idx);
          m_StartStopObserveQueue.Enqueue (observer);

          if (IsDebugEnabled)
            Log.Debug("release lock(m_StartStopObserveQueue)");
        } //lock
      }
      else
        m_AttributeComputation.StopObserve ( attr, idx, observer);
      if (IsDebugEnabled)
        Log.Debug ("StopObserve(...) return()");
    }

    /// <summary>
    /// Count is read outside the lock, but since each group is enqueued whole under the lock, a
    /// single consumer finds a full group once it holds the lock. The wrapped call runs after the
    /// lock is released, so producers are not blocked meanwhile. Groups added during the drain are
    /// handled in the same call.
    /// </summary>
    internal void Consume_StartStopObserve ()
    {
      if (IsDebugEnabled)
        Log.Debug ("Consume_StartObserve(...)");
      while (m_StartStopObserveQueue.Count > 0)
      {
        if (IsDebugEnabled)
          Log.Debug("request lock(m_StartStopObserveQueue)");

        bool start;
        eAttributeIdx attr;
        Types.eOnOfflineIdx idx;
        Types.tObserverCallBack observer;

        lock (m_StartStopObserveQueue.SyncRoot)
        {
          if (IsDebugEnabled)
            Log.Debug("have lock(m_StartStopObserveQueue)");

          // Dequeue order and casts must match the enqueue order in StartObserve and StopObserve;
          // a mismatch throws InvalidCastException.
          start    = (bool)m_StartStopObserveQueue.Dequeue();
          attr     = (eAttributeIdx) m_StartStopObserveQueue.Dequeue();
          idx      = (Types.eOnOfflineIdx)m_StartStopObserveQueue.Dequeue();
          observer = (Types.tObserverCallBack)m_StartStopObserveQueue.Dequeue();

          if (IsDebugEnabled)
            Log.Debug("release lock(m_StartStopObserveQueue)");
        }

        // Starts and stops are replayed in the order they were requested.
        if (start)
          m_AttributeComputation.StartObserve ( attr, idx, observer);
        else
          m_AttributeComputation.StopObserve ( attr, idx, observer);
      }
      if (IsDebugEnabled)
        Log.Debug ("Consume_StartStopObserve(...) return()");
    }





    public void SetValue (
          eAttributeIdx paramvalue_attr,
          Types.eOnOfflineIdx idx,
          object value,
          Types.tSetValueCallBack callback )
    {
      // delay SetValue in online mode
      if ( idx == Types.eOnOfflineIdx.ONLINE_INDEX )
      {
        // Online values are queued after requesting the online state; the callback is stored with
        // the value and handed on only when the queue is drained.
        m_SDKModule.RequestOnlineState(true);
        lock (m_SetValueQueue.SyncRoot)
        {
          m_SetValueQueue.Enqueue (paramvalue_attr);
          m_SetValueQueue.Enqueue (idx);
          m_SetValueQueue.Enqueue (value);
          m_SetValueQueue.Enqueue (callback);
        } //lock
      }
      else
        m_AttributeComputation.SetValue ( paramvalue_attr, idx, value, callback);
    }

    /// <summary>
    /// Drains groups of four in enqueue order and forwards each one to the wrapped SetValue outside
    /// the lock.
    /// </summary>
    internal void Consume_SetValue ()
    {
      while (m_SetValueQueue.Count > 0)
      {
        eAttributeIdx paramvalue_attr;
        Types.eOnOfflineIdx idx;
        object value;
        Types.tSetValueCallBack callback;
        lock (m_SetValueQueue.SyncRoot)
        {
          paramvalue_attr = (eAttributeIdx) m_SetValueQueue.Dequeue();
          idx = (Types.eOnOfflineIdx) m_SetValueQueue.Dequeue();
          value = m_SetValueQueue.Dequeue();
          callback = (Types.tSetValueCallBack) m_SetValueQueue.Dequeue();
        } //lock
        
        m_AttributeComputation.SetValue ( paramvalue_attr, idx, value, callback);
      }
    }

    /// <summary>
    /// Always queued, whatever the datasets; the online state is requested only when the copy
    /// writes into the online dataset. Example: copying ONLINE_INDEX to OFFLINE_INDEX queues
    /// without requesting it.
    /// </summary>
    public void CopyDataset (Types.eOnOfflineIdx frDataset, Types.eOnOfflineIdx toDataset, Types.tMethodExecCallBack callback)
    {
      // delay CopyDataset to online if necessary
      if ( toDataset == Types.eOnOfflineIdx.ONLINE_INDEX )
        m_SDKModule.RequestOnlineState(true);
      lock (m_CopyDatasetQueue.SyncRoot)
      {
        m_CopyDatasetQueue.Enqueue (frDataset);
        m_CopyDatasetQueue.Enqueue (toDataset);
        m_CopyDatasetQueue.Enqueue (callback);
      } //lock
    }

    /// <summary>
    /// Groups are forwarded in call order, so successive copies keep their sequence.
    /// </summary>
    internal void Consume_CopyDataset ()
    {
      while (m_CopyDatasetQueue.Count > 0)
      {
        Types.eOnOfflineIdx frDataset, toDataset;
        Types.tMethodExecCallBack callback;
        lock (m_CopyDatasetQueue.SyncRoot)
        {
          frDataset   = (Types.eOnOfflineIdx) m_CopyDatasetQueue.Dequeue();
          toDataset   = (Types.eOnOfflineIdx) m_CopyDatasetQueue.Dequeue();
          callback    = (Types.tMethodExecCallBack) m_CopyDatasetQueue.Dequeue();
        } //lock
   
        m_AttributeComputation.CopyDataset (frDataset, toDataset, callback);
      }
    }

    /// <summary>
    /// Always queued as well; the online state is requested only for a refresh of the online
    /// dataset.
    /// </summary>
    public void RefreshDataset (Types.eOnOfflineIdx dataset, Types.tMethodExecCallBack callback)
    {
      // delay RefreshDataset to online if necessary
      if ( dataset == Types.eOnOfflineIdx.ONLINE_INDEX )
        m_SDKModule.RequestOnlineState(true);
      lock (m_RefreshDatasetQueue.SyncRoot)
      {
        m_RefreshDatasetQueue.Enqueue     (dataset);
        m_RefreshDatasetQueue.Enqueue (callback);
      } //lock
    }

    /// <summary>
    /// Drains pairs of dataset and callback and forwards each one outside the lock.
    /// </summary>
    internal void Consume_RefreshDataset ()
    {
      while (m_RefreshDatasetQueue.Count > 0)
      {
        Types.eOnOfflineIdx dataset;
        Types.tMethodExecCallBack callback;
        lock (m_RefreshDatasetQueue.SyncRoot)
        {
          dataset =  (Types.eOnOfflineIdx)    m_RefreshDatasetQueue.Dequeue();
          callback     =  (Types.tMethodExecCallBack) m_RefreshDatasetQueue.Dequeue();
        } //lock
        m_AttributeComputation.RefreshDataset (dataset, callback);
      }
    }





    public void TriggerMethodExecute (
          eAttributeIdx paramvalue_attr,
          Types.eOnOfflineIdx idx,
          bool allowGUIAccess,
          bool allowGUILock,
          Types.tMethodExecCallBack callback )
    {
      // delay TriggerMethodExecute in online mode
      if ( idx == Types.eOnOfflineIdx.ONLINE_INDEX )
      {
        // Same pattern as SetValue: an online request asks for the online state and is queued with
        // both flags and the callback; an offline one executes at once.
        m_SDKModule.RequestOnlineState(true);
        lock (m_TriggerMethodExecuteQueue.SyncRoot)
        {
          m_TriggerMethodExecuteQueue.Enqueue (paramvalue_attr);
          m_TriggerMethodExecuteQueue.Enqueue (idx);
          m_TriggerMethodExecuteQueue.Enqueue (allowGUIAccess);
          m_TriggerMethodExecuteQueue.Enqueue (allowGUILock);
          m_TriggerMethodExecuteQueue.Enqueue (callback);
        } //lock
      }
      else
        m_AttributeComputation.TriggerMethodExecute ( paramvalue_attr, idx, allowGUIAccess, allowGUILock, callback);
    }

    internal void Consume_TriggerMethodExecute ()
    {
      while (m_TriggerMethodExecuteQueue.Count > 0)
      {
        eAttributeIdx paramvalue_attr;
        Types.eOnOfflineIdx idx;
        bool allowGUIAccess;
        bool allowGUILock;
        Types.tMethodExecCallBack callback;
        lock (m_TriggerMethodExecuteQueue.SyncRoot)
        {
          // Reads the five items in exactly the order TriggerMethodExecute enqueued them.
          paramvalue_attr = (eAttributeIdx) m_TriggerMethodExecuteQueue.Dequeue();
          idx = (Types.eOnOfflineIdx) m_TriggerMethodExecuteQueue.Dequeue();
          allowGUIAccess = (bool) m_TriggerMethodExecuteQueue.Dequeue();
          allowGUILock = (bool) m_TriggerMethodExecuteQueue.Dequeue();
          callback = (Types.tMethodExecCallBack) m_TriggerMethodExecuteQueue.Dequeue();
        } //lock
        
        m_AttributeComputation.TriggerMethodExecute ( paramvalue_attr, idx, allowGUIAccess, allowGUILock, callback);
      }
    }
    /// <summary>
    /// Drains all five queues on the calling thread in a fixed order: observe changes, then values,
    /// method executions, copies and refreshes. Each queue is emptied before the next one starts.
    /// </summary>
    internal void UnqueueAll ()
    {
      Consume_StartStopObserve ();
      Consume_SetValue ();
      Consume_TriggerMethodExecute ();
      Consume_CopyDataset ();
      Consume_RefreshDataset ();
    }
  }
}
