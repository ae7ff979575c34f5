/*
 * Runs attribute computations and queued requests on one worker thread per driver instance.
 * CComputationQueue keeps two singly linked lists of attributes waiting to be computed, one per
 * dataset index. Each list is stored in arrays indexed by attribute: a head, a tail and one
 * successor slot per attribute, all guarded by one Mutex. Add links an attribute and signals
 * CComputeThread. The thread wakes on that event or on any of eight request events, walks and
 * unlinks both lists under the lock, then drains the request queues in a fixed order. Init and
 * StartComputeThread must run before Add, because Add signals an event that StartComputeThread
 * creates.
 */
using System;
using System.Threading;
using System.Diagnostics;

using log4net;


namespace DeviceDriver.AttributeComputation
{
  using Types = global::Types;
  using eAttributeIdx = global::DeviceDriver.Types.eAttributeIdx;


  #region "CAttributeComputation Definition"

  // ***************************************************************************
  // CAttributeComputation class
  // ***************************************************************************

  /// <summary>
  /// CAttributeComputation class
  /// </summary>
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    //-----------------------------------------------------------------
    //-------------------       privates        -----------------------
    //-----------------------------------------------------------------
    private delegate void WaitForFinished (Types.tMethodExecCallBack callback);
    private delegate void WaitForFinished2 (Types.tMethodExecCallBack callback, Types.eOnOfflineIdx toDataset);
  }

  /// <summary>
  /// Init must be called before any other member, since it allocates the arrays and the Mutex.
  /// </summary>
  internal class CComputationQueue
  {

    private static readonly ILog log = LogManager.GetLogger(typeof(CComputationQueue));

    /// <summary>
    /// Receives the wake-up signal after each Add that links an attribute.
    /// </summary>
    private CComputeThread m_ComputeThread;
    private Mutex QueueMutex;
    /// <summary>
    /// Head of each dataset's list, indexed by eOnOfflineIdx; noAttribute when the list is empty.
    /// </summary>
    private eAttributeIdx[] AttributeComputeListStart;
    /// <summary>
    /// Tail of each list, the attribute most recently linked; Add stores the next attribute in this
    /// attribute's successor slot.
    /// </summary>
    private eAttributeIdx[] AttributeComputeListNext;
    /// <summary>
    /// Successor table: slot [d][a] holds the attribute linked after a in dataset d, or
    /// noAttribute. The attribute value itself is the index, so every queued attribute must be
    /// below 7799.
    /// </summary>
    private eAttributeIdx[][] AttributeComputeListQueue;

    internal void Init (CComputeThread CompThread)
    {
      AttributeComputeListStart = new eAttributeIdx[2];
      AttributeComputeListNext  = new eAttributeIdx[2];
      AttributeComputeListQueue = new eAttributeIdx[2][];

      m_ComputeThread = CompThread;

      // Steps idx from OFFLINE_INDEX while its integer value is below 2, the same bound as the
      // arrays' length; every other dataset loop here uses it too.
      for (Types.eOnOfflineIdx idx = Types.eOnOfflineIdx.OFFLINE_INDEX; (int) idx < 2; idx += 1)
      {
        int i;
        AttributeComputeListQueue[(int)idx] = new eAttributeIdx[7799];
        for (i = 0; i< 7799; i++)
        {
          AttributeComputeListQueue[(int)idx][i] = eAttributeIdx.noAttribute;
        }
        AttributeComputeListStart[(int)idx] =  eAttributeIdx.noAttribute;
        AttributeComputeListNext [(int)idx] =  eAttributeIdx.noAttribute;
      }
      QueueMutex = new Mutex();
    }


    /// <summary>
    /// A System.Threading.Mutex can be re-entered by the thread that owns it, so nested QueueLock
    /// calls on one thread work as long as each is matched by a QueueUnlock.
    /// </summary>
    internal void QueueLock ()
    {
      QueueMutex.WaitOne();
    }
    internal void QueueUnlock ()
    {
      QueueMutex.ReleaseMutex();
    }


    /// <summary>
    /// Appends attr to dataset idx's list unless it is already linked. Example on an empty list:
    /// Add(A) makes A head and tail; Add(B) stores B in A's slot and makes B the tail; a second
    /// Add(A) is refused, because A's slot holds B and the tail is B, not A.
    /// </summary>
    internal void Add ( eAttributeIdx      attr,
                        Types.eOnOfflineIdx idx  )
    {
      QueueLock();
      if ( CheckQueueCondition (attr, idx ) )
      {
        // An empty list takes attr as its head; otherwise attr goes into the current tail's
        // successor slot.
        if ( AttributeComputeListStart[(int)idx] == eAttributeIdx.noAttribute )
          AttributeComputeListStart[(int)idx] = attr;
        else
          AttributeComputeListQueue[(int)idx][(int)AttributeComputeListNext[(int)idx]] = attr;
        AttributeComputeListNext[(int)idx] = attr;
        // Signalled only when something was linked, so a refused duplicate causes no extra
        // wake-up.
        m_ComputeThread.SignalComputeThread();
      }
      QueueUnlock();
    }


    /// <summary>
    /// Takes the head and clears head and tail without locking, so the caller must hold QueueLock,
    /// as ComputeThread does. The successor slots stay filled until DestructiveGetNext clears them
    /// one by one during the walk, and until then CheckQueueCondition refuses those attributes.
    /// </summary>
    internal eAttributeIdx DestructiveGetFirst (Types.eOnOfflineIdx idx)
    {
      eAttributeIdx retattr = AttributeComputeListStart[(int)idx];
      AttributeComputeListStart[(int)idx] = eAttributeIdx.noAttribute;
      AttributeComputeListNext[(int)idx]  = eAttributeIdx.noAttribute;
      return retattr;
    }

    /// <summary>
    /// Returns attr's successor and clears its slot, which unlinks attr so Add accepts it again. On
    /// the compute thread this lock nests inside the one already held.
    /// </summary>
    internal eAttributeIdx DestructiveGetNext (eAttributeIdx attr, Types.eOnOfflineIdx idx)
    {
      QueueLock();
      eAttributeIdx retattr = AttributeComputeListQueue[(int)idx][(int)attr];
      AttributeComputeListQueue[(int)idx][(int)attr] = eAttributeIdx.noAttribute;
      QueueUnlock();
      return retattr;
    }

    /// <summary>
    /// Counts filled successor slots in both datasets, so it counts links rather than entries. A,
    /// B, C linked in that order give 2, and a list holding one attribute gives 0. It reads without
    /// taking the lock.
    /// </summary>
    internal uint CheckQueueLength ()
    {
      uint retval = 0;
      for (Types.eOnOfflineIdx idx = Types.eOnOfflineIdx.OFFLINE_INDEX; (int) idx < 2; idx += 1)
      {
        for (int i = 0; i<7799; i++)
        {
          if (AttributeComputeListQueue[(int)idx][i] != eAttributeIdx.noAttribute)
            retval++;
        }
      }
      return retval;
    }

    /// <summary>
    /// True when attr is the current tail or has no successor yet; an attribute linked further up
    /// the list has a filled slot and is refused.
    /// </summary>
    private bool CheckQueueCondition ( eAttributeIdx attr,
                                       Types.eOnOfflineIdx idx )
    {
      bool retval = ( AttributeComputeListNext[(int)idx] == attr );
      retval |= (AttributeComputeListQueue[(int)idx][(int)attr] == eAttributeIdx.noAttribute);
      return retval;
    }
  }

  /// <summary>
  /// CComputeThread class
  /// </summary>
  public class CComputeThread
  {
    // tracking thread state
    enum eMaintainThread
    {
      noMaintain,
      StopThread,
      SuspendThread
    };

    /// <summary>
    /// The values index m_eventArray, and WaitHandle.WaitAny reports the lowest index among the
    /// signalled handles. The switch falls through from the reported entry to the end, so a lower
    /// entry that was signalled is always reported first and never skipped.
    /// </summary>
    internal enum eventArrayIdx : int
    {
      evDefault,
      evTriggerGetOD,
      evStartStopObserve,
      evSetValue,
      evTriggerMethodExecute,
      evUpdateFromDeviceInteraction,
      evEnterExitScope,
      evCopyDataset,
      evRefreshDataset,
      numEvents
    }

    private CComputationQueue m_ComputationQueue;
    private CProducerConsumer m_AttributeComputationConsProd;
    private CAttributeComputation m_AttributeComputation;
    private IDebuggerLayer    m_DebuggerLayer;
    private Thread            hComputeThread;
    private AutoResetEvent    hComputeThreadEvent;
    /// <summary>
    /// Set by the controlling thread and read by the worker after an evDefault wake; volatile so
    /// the worker sees the latest request.
    /// </summary>
    private volatile eMaintainThread MaintainComputeThread;
    private static readonly ILog      log        = LogManager.GetLogger(typeof(CComputeThread));

    /// <summary>
    /// Shared by all instances; each new instance takes the next number for its thread name.
    /// </summary>
    private static int   m_Instances = 0;
    // tracking instances for debugging
    private readonly int m_InstanceNo = m_Instances++;
    // To tracking how many thread-cycles this instance of the thread executes 
    private ulong        m_NumThreadCycles = 0;

    /// <summary>
    /// Nine handles in eventArrayIdx order: this thread's own AutoResetEvent first, then the
    /// CProducerConsumer events.
    /// </summary>
    private WaitHandle[] m_eventArray;

    internal ulong NumThreadCycles { get {return m_NumThreadCycles;} }

    /// <summary>
    /// Processes the queued attribute computations and the queued requests.
    /// </summary>
    private void ComputeThread ()
    {
      bool          fatalException = false;
      string        exceptionText  = string.Empty;

      // Pushes the module's DTM instance id onto the log4net NDC stack for messages logged on this
      // thread; the using pops it when the loop returns on stop.
      using (ThreadContext.Stacks["NDC"].Push (m_AttributeComputation.SDKModule.DTMInstanceID))
      {
        // One pass is one cycle: wait, handle the reported event and every later one, report any
        // exception, then count the cycle. A caught exception does not end the loop; only
        // StopThread returns.
        for(;;)
        {
          try
          {
            m_AttributeComputationConsProd.CurrentlyProcessedQueue = eventArrayIdx.evDefault;

            // Blocks with no timeout until a handle is signalled; the returned index picks the
            // entry point into the fall-through chain below.
            switch ((eventArrayIdx) WaitHandle.WaitAny(m_eventArray))
            {
            case eventArrayIdx.evDefault:
              // Stop returns out of the loop. Suspend parks the thread here, and after
              // ResumeComputeThread it carries on with the computation below.
              switch (MaintainComputeThread)
              {
              case eMaintainThread.StopThread:
                return;
              case eMaintainThread.SuspendThread:
                Thread.CurrentThread.Suspend();
                break;
              default:
                break;
              }
              // The lock is held for the whole walk of both lists, so Add calls from other threads
              // block until both are processed; the finally releases it even when a computation
              // throws.
              m_ComputationQueue.QueueLock();
              try
              {
                for (Types.eOnOfflineIdx idx = Types.eOnOfflineIdx.OFFLINE_INDEX; (int) idx < 2; idx += 1)
                {
                  // Head and tail are cleared here, so an Add that reaches the queue during the
                  // walk starts a new list, which it also signals for a later cycle.
                  eAttributeIdx attr = m_ComputationQueue.DestructiveGetFirst(idx);
                  try
                  {
                    while ((int) attr >= 0)
                    {
                      // The compute entry point comes from the static Attribute_const table; if it
                      // is missing, the error is logged and the walk goes on.
                      global::DeviceDriver.Types.tStartCompute trigger = CAttributeComputation.Attribute_const[(int)attr].StartCompute;
                      if (trigger != null)
                        trigger(m_AttributeComputation, attr, idx);
                      else
                        log.Error ("About to call Attribute-Compute -- but ComputeMethod is not set:  " + attr);
                      // Status is emitted for each walked attribute, including one whose compute
                      // method was missing.
                      m_AttributeComputation.EmitAttributeStatus (attr, idx, "post-compute ");
                      attr = m_ComputationQueue.DestructiveGetNext(attr, idx);
                    }
                  }
                  finally
                  {
                    // After a computation that threw, the rest of the list is unlinked, so that
                    // its attributes can be queued again.
                    while ((int) attr >= 0)
                      attr = m_ComputationQueue.DestructiveGetNext(attr, idx);
                  }
                }
              }
              finally
              {
                m_ComputationQueue.QueueUnlock();
              }
              // After the computation, an evDefault wake drains every request queue as well.
              goto case eventArrayIdx.evTriggerGetOD;

            // Each case consumes its queue and jumps to the next one, so entering at any point
            // drains that queue and all later ones in eventArrayIdx order.
            case eventArrayIdx.evTriggerGetOD:
              m_AttributeComputationConsProd.Consume_TriggerGetOD();
              goto case eventArrayIdx.evStartStopObserve;

            case eventArrayIdx.evStartStopObserve:
              m_AttributeComputationConsProd.Consume_StartStopObserve();
              goto case eventArrayIdx.evSetValue;

            case eventArrayIdx.evSetValue:
              m_AttributeComputationConsProd.Consume_SetValue();
              goto case eventArrayIdx.evTriggerMethodExecute;

            case eventArrayIdx.evTriggerMethodExecute:
              m_AttributeComputationConsProd.Consume_TriggerMethodExecute();
              goto case eventArrayIdx.evUpdateFromDeviceInteraction;

            case eventArrayIdx.evUpdateFromDeviceInteraction:
              m_AttributeComputationConsProd.Consume_UpdateFromDeviceInteraction();
              goto case eventArrayIdx.evEnterExitScope;

            case eventArrayIdx.evEnterExitScope:
              m_AttributeComputationConsProd.Consume_EnterExitScope();
              goto case eventArrayIdx.evCopyDataset;

            case eventArrayIdx.evCopyDataset:
              m_AttributeComputationConsProd.Consume_CopyDataset();
              goto case eventArrayIdx.evRefreshDataset;

            case eventArrayIdx.evRefreshDataset:
              m_AttributeComputationConsProd.Consume_RefreshDataset();
              break;

            case eventArrayIdx.numEvents:
              // nothing to do; should not occur
              break;

            // Any other index is reported through Fail.
            default:
              CDeviceDriver.Fail ("unhandled event kind", log);
              break;
            }
          } // try
          catch (Exception e)
          {
            // The text is kept so the report below runs outside the try that failed.
            fatalException = true;
            exceptionText  = e.ToString();
          }

          // Reports through Fail, the log and the SDK module's error message. If reporting itself
          // throws, the error goes to the event log instead; the flag is cleared either way.
          if (fatalException)
          {
            try
            {
              CDeviceDriver.Fail ("thread crashed: " + exceptionText + "\n", log);
              log.Fatal ("thread crashed" + exceptionText);
              m_AttributeComputation.SDKModule.ErrorMessage ("Unexpected exception occured: (ignore)\n" + exceptionText + "\n");
            } // try
            catch (Exception e)
            {
              CDeviceDriver.WriteEventLog ("CAttributeComputation_CComputeThread:ComputeThread", e);
            } // catch
            fatalException = false;
          } // if
          // Counts every cycle, including ones that threw; read through NumThreadCycles.
          m_NumThreadCycles++;
        } // for(;;)
      } // using
    }

    /// <summary>
    /// StartComputeThread.
    /// </summary>
    internal void StartComputeThread (CAttributeComputation AttributeComputation,
                                      CComputationQueue     CompQueue,
                                      IDebuggerLayer        DebuggerLayer )
    {
      m_AttributeComputation    = AttributeComputation;
      // The same object serves as the computation and as the source of the request events; the
      // cast throws InvalidCastException if it is not a CProducerConsumer.
      m_AttributeComputationConsProd = (CProducerConsumer) AttributeComputation;
      m_DebuggerLayer           = DebuggerLayer;
      m_ComputationQueue        = CompQueue;
      MaintainComputeThread     = eMaintainThread.noMaintain;
      // Auto-reset: each Set wakes one wait and then clears. A Set made while the worker is busy
      // stays pending until its next WaitAny.
      hComputeThreadEvent       = new AutoResetEvent (false);

      m_eventArray = new WaitHandle[(int)eventArrayIdx.numEvents];

      m_eventArray[(int)eventArrayIdx.evDefault                    ] = hComputeThreadEvent;
      m_eventArray[(int)eventArrayIdx.evTriggerGetOD               ] = m_AttributeComputationConsProd.TriggerGetODEvent;
      m_eventArray[(int)eventArrayIdx.evStartStopObserve           ] = m_AttributeComputationConsProd.StartStopObserveEvent;
      m_eventArray[(int)eventArrayIdx.evSetValue                   ] = m_AttributeComputationConsProd.SetValueEvent;
      m_eventArray[(int)eventArrayIdx.evTriggerMethodExecute       ] = m_AttributeComputationConsProd.TriggerMethodExecuteEvent;
      m_eventArray[(int)eventArrayIdx.evUpdateFromDeviceInteraction] = m_AttributeComputationConsProd.UpdateFromDeviceInteractionEvent;
      m_eventArray[(int)eventArrayIdx.evEnterExitScope             ] = m_AttributeComputationConsProd.EnterExitScopeEvent;
      m_eventArray[(int)eventArrayIdx.evCopyDataset                ] = m_AttributeComputationConsProd.CopyDatasetEvent;
      m_eventArray[(int)eventArrayIdx.evRefreshDataset             ] = m_AttributeComputationConsProd.RefreshDatasetEvent;

      hComputeThread            = new Thread (new ThreadStart (ComputeThread));
      hComputeThread.Name       = "DevDrvr[" + m_InstanceNo + "].AttribCompute";
      hComputeThread.Start();
    }

    /// <summary>
    /// StopComputeThread.
    /// </summary>
    internal void StopComputeThread ()
    {
      // The flag is set before the signal so the woken thread sees StopThread. Join then waits
      // until the current cycle ends and the loop returns.
      MaintainComputeThread = eMaintainThread.StopThread;
      hComputeThreadEvent.Set();
      hComputeThread.Join();
      // Cleared after the join, so any later Signal, Suspend or Resume needs a new
      // StartComputeThread first.
      hComputeThread      = null;
      hComputeThreadEvent = null;
    }

    /// <summary>
    /// SuspendComputeThread.
    /// </summary>
    internal void SuspendComputeThread ()
    {
      // Same flag-then-signal order as stopping. The caller then polls every 10 ms until the
      // worker has suspended itself, which waits out any cycle already running.
      MaintainComputeThread = eMaintainThread.SuspendThread;
      hComputeThreadEvent.Set();
      int wait_count = 0;
      while (hComputeThread.ThreadState != System.Threading.ThreadState.Suspended)
      {
        wait_count++;
        Thread.Sleep (10);
      }
    }

    /// <summary>
    /// ResumeComputeThread.
    /// </summary>
    internal void ResumeComputeThread ()
    {
      // The flag is cleared before resuming so the next evDefault wake does not suspend the thread
      // again.
      MaintainComputeThread = eMaintainThread.noMaintain;
      hComputeThread.Resume();
    }

    /// <summary>
    /// SignalComputeThread.
    /// </summary>
    internal void SignalComputeThread ()
    {
      hComputeThreadEvent.Set();
    }

    /// <summary>
    /// After StopComputeThread this returns false for any non-null thread.
    /// </summary>
    internal bool IsMyThread (Thread thread)
    {
      return thread == hComputeThread;
    }

  } // CComputeThread


  #endregion      // CAttributeComputation Definition

} // namespace DeviceDriver.AttributeComputation
