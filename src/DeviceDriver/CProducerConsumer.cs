/*
 * Puts each host request and each device-interaction update on its own queue with its own event,
 * and the compute thread later drains each queue by calling the base CAttributeComputation method
 * of the same name. A producer packs its arguments into an object array in a fixed order that the
 * matching Consume_* lambda unpacks by position, so both sides must change together. A shared busy
 * counter goes up when a request is queued and down only after its handler has run, which lets
 * IsThreadEmpty tell whether queued work is still unfinished.
 */
using System;
using System.Collections;
using System.Threading;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// The producer/consumer front of the attribute computation: every request of the host and every update
	/// of the device interaction is queued here and carried out by the compute thread (Consume_*).
	/// </summary>
	public class CProducerConsumer : CAttributeComputation, IAttributeComputationProdCons_ForDeviceDriver
	{
		/// <summary>
		/// Non-generic queues of object[] requests; every access goes through a lock on the queue's
		/// SyncRoot.
		/// </summary>
		private readonly Queue m_TriggerGetODQueue = new Queue();
		private readonly Queue m_StartStopObserveQueue = new Queue();
		private readonly Queue m_SetValueQueue = new Queue();
		private readonly Queue m_TriggerMethodExecuteQueue = new Queue();
		private readonly Queue m_UpdateQueue = new Queue();
		private readonly Queue m_EnterExitScopeQueue = new Queue();
		private readonly Queue m_CopyDatasetQueue = new Queue();
		private readonly Queue m_RefreshDatasetQueue = new Queue();
		/// <summary>
		/// Counts requests queued or being handled across all eight queues; it rises in Produce
		/// under the queue lock and falls in Consume's finally, so a handler that throws still
		/// releases its count.
		/// </summary>
		private int m_Busy;

		/// <summary>
		/// An AutoResetEvent wakes one waiter per Set, and several Sets before the compute thread
		/// wakes count as one, which is why Consume drains the whole queue rather than taking one
		/// request per signal.
		/// </summary>
		internal readonly AutoResetEvent TriggerGetODEvent = new AutoResetEvent(false);
		internal readonly AutoResetEvent StartStopObserveEvent = new AutoResetEvent(false);
		internal readonly AutoResetEvent SetValueEvent = new AutoResetEvent(false);
		internal readonly AutoResetEvent TriggerMethodExecuteEvent = new AutoResetEvent(false);
		internal readonly AutoResetEvent UpdateFromDeviceInteractionEvent = new AutoResetEvent(false);
		internal readonly AutoResetEvent EnterExitScopeEvent = new AutoResetEvent(false);
		internal readonly AutoResetEvent CopyDatasetEvent = new AutoResetEvent(false);
		internal readonly AutoResetEvent RefreshDatasetEvent = new AutoResetEvent(false);

		internal CComputeThread.eventArrayIdx CurrentlyProcessedQueue;

		public CProducerConsumer() { }

		/// <summary>True when no request waits in a queue and the compute thread is not inside one.</summary>
		internal bool IsThreadEmpty
		{
			get
			{
				// Checks the counter as well as the queue lengths because a request is dequeued
				// before its handler runs. After one SetValue, m_Busy is 1 and the queue holds 1.
				// Once it is dequeued the queue holds 0 but m_Busy stays 1 until the handler
				// returns, so the property stays false while the handler runs. The base
				// ComputationQueueLength must be 0 too.
				return Volatile.Read(ref m_Busy) == 0 && m_TriggerGetODQueue.Count == 0 && m_StartStopObserveQueue.Count == 0
					&& m_SetValueQueue.Count == 0 && m_TriggerMethodExecuteQueue.Count == 0 && m_UpdateQueue.Count == 0
					&& m_EnterExitScopeQueue.Count == 0 && m_CopyDatasetQueue.Count == 0 && m_RefreshDatasetQueue.Count == 0
					&& ComputationQueueLength == 0;
			}
		}

		private void Produce(Queue queue, EventWaitHandle signal, params object[] request)
		{
			lock (queue.SyncRoot)
			{
				// Raised before the request becomes visible in the queue, so there is no moment
				// when a queued request is not counted.
				Interlocked.Increment(ref m_Busy);
				queue.Enqueue(request);
			}
			// Signalled after the lock is released, so a consumer that wakes at once can take the
			// queue's lock.
			signal.Set();
		}

		private void Consume(Queue queue, Action<object[]> handle)
		{
			for (;;)
			{
				object[] request;
				lock (queue.SyncRoot)
				{
					// Returns only when the queue is empty, so requests queued while a handler was
					// running are handled in the same call.
					if (queue.Count == 0)
						return;
					request = (object[])queue.Dequeue();
				}
				try
				{
					// Runs outside the lock so other threads can keep producing during a long
					// handler. An exception passes out of Consume after the decrement and leaves
					// the remaining requests for the next call.
					handle(request);
				}
				finally
				{
					Interlocked.Decrement(ref m_Busy);
				}
			}
		}

		#region producers (any thread)
		/// <summary>
		/// The `new` members hide the base methods: a caller holding this type gets the queued
		/// version, while one holding a CAttributeComputation reference calls the base method
		/// directly on its own thread.
		/// </summary>
		public new void TriggerGetOD(tMethodExecCallBack callback) { Produce(m_TriggerGetODQueue, TriggerGetODEvent, callback); }

		/// <summary>
		/// Start and stop share one queue with a leading true or false, so they are carried out in
		/// the order they were requested.
		/// </summary>
		public new void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer) { Produce(m_StartStopObserveQueue, StartStopObserveEvent, true, attr, idx, observer); }

		public new void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer) { Produce(m_StartStopObserveQueue, StartStopObserveEvent, false, attr, idx, observer); }

		public new void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, object value, tSetValueCallBack callback) { Produce(m_SetValueQueue, SetValueEvent, paramvalue_attr, idx, value, callback); }

		public new void TriggerMethodExecute(eAttributeIdx methodDefinitionAttr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
		{
			Produce(m_TriggerMethodExecuteQueue, TriggerMethodExecuteEvent, methodDefinitionAttr, OnOffl, allowGUIAccess, allowGUILock, callback);
		}

		public new void EnterScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback) { Produce(m_EnterExitScopeQueue, EnterExitScopeEvent, true, attr, OnOffIdx, allowLockGUI, callback); }
		/// <summary>
		/// The TLOId overload boxes a short, which Consume_EnterExitScope tells apart from an
		/// eAttributeIdx by its type.
		/// </summary>
		public new void EnterScope(short TLOId, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback) { Produce(m_EnterExitScopeQueue, EnterExitScopeEvent, true, TLOId, OnOffIdx, allowLockGUI, callback); }
		public new void ExitScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback) { Produce(m_EnterExitScopeQueue, EnterExitScopeEvent, false, attr, OnOffIdx, allowLockGUI, callback); }
		public new void ExitScope(short TLOId, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback) { Produce(m_EnterExitScopeQueue, EnterExitScopeEvent, false, TLOId, OnOffIdx, allowLockGUI, callback); }

		public new void CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback) { Produce(m_CopyDatasetQueue, CopyDatasetEvent, frDataset, toDataset, callback); }

		public new void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback) { Produce(m_RefreshDatasetQueue, RefreshDatasetEvent, dataset, callback); }

		/// <summary>Queues the consistency check after a copy offline to online; returns the compute cycle it runs in.</summary>
		internal new ulong SanityCheckAfterCopyOfflineToOnline()
		{
			// The cycle count is read before the request is queued, so the check runs in that
			// cycle or a later one.
			ulong ticket = m_ComputeThread.NumThreadCycles;
			// Three nulls mark this request on the copy queue, so the check runs after any copy
			// queued earlier.
			Produce(m_CopyDatasetQueue, CopyDatasetEvent, null, null, null);
			return ticket;
		}

		/// <summary>The device interaction reports a new value of a parameter.</summary>
		internal new void ValueUpdate(eParamIdx param, eOnOfflineIdx OnOffl) { Produce(m_UpdateQueue, UpdateFromDeviceInteractionEvent, 0, param, OnOffl); }

		/// <summary>The device interaction reports a change of a parameter's flags.</summary>
		internal new void StatusFlagsUpdate(eParamIdx param, eOnOfflineIdx OnOffl, tParamFlags oldParamFlags, tParamFlags modifiedParamFlags, bool isFlagSet)
		{
			Produce(m_UpdateQueue, UpdateFromDeviceInteractionEvent, 1, param, OnOffl, oldParamFlags, modifiedParamFlags, isFlagSet);
		}

		/// <summary>The device interaction reports a new status of a parameter.</summary>
		internal new void StatusUpdate(eParamIdx param, eOnOfflineIdx OnOffl) { Produce(m_UpdateQueue, UpdateFromDeviceInteractionEvent, 2, param, OnOffl); }
		#endregion

		#region consumers (compute thread)
		/// <summary>
		/// The `base.` calls inside the consumers reach the hidden implementation; without them the
		/// consumer would call the queuing method and put the request back in the queue.
		/// </summary>
		internal void Consume_TriggerGetOD() { Consume(m_TriggerGetODQueue, r => base.TriggerGetOD((tMethodExecCallBack)r[0])); }

		internal void Consume_StartStopObserve()
		{
			Consume(m_StartStopObserveQueue, r =>
			{
				if ((bool)r[0])
					base.StartObserve((eAttributeIdx)r[1], (eOnOfflineIdx)r[2], (tObserverCallBack)r[3]);
				else
					base.StopObserve((eAttributeIdx)r[1], (eOnOfflineIdx)r[2], (tObserverCallBack)r[3]);
			});
		}

		internal void Consume_SetValue() { Consume(m_SetValueQueue, r => base.SetValue((eAttributeIdx)r[0], (eOnOfflineIdx)r[1], r[2], (tSetValueCallBack)r[3])); }

		internal void Consume_TriggerMethodExecute()
		{
			Consume(m_TriggerMethodExecuteQueue, r => base.TriggerMethodExecute((eAttributeIdx)r[0], (eOnOfflineIdx)r[1], (bool)r[2], (bool)r[3], (tMethodExecCallBack)r[4]));
		}

		internal void Consume_UpdateFromDeviceInteraction()
		{
			Consume(m_UpdateQueue, r =>
			{
				switch ((int)r[0])
				{
					case 0: base.ValueUpdate((eParamIdx)r[1], (eOnOfflineIdx)r[2]); break;
					case 1: base.StatusFlagsUpdate((eParamIdx)r[1], (eOnOfflineIdx)r[2], (tParamFlags)r[3], (tParamFlags)r[4], (bool)r[5]); break;
					// Tag 2 from StatusUpdate ends here, as would any other tag.
					default: base.StatusUpdate((eParamIdx)r[1], (eOnOfflineIdx)r[2]); break;
				}
			});
		}

		internal void Consume_EnterExitScope()
		{
			Consume(m_EnterExitScopeQueue, r =>
			{
				bool enter = (bool)r[0];
				// A boxed eAttributeIdx does not pass `is short`, so only a TLOId from the short
				// overloads takes this branch.
				if (r[1] is short)
				{
					if (enter) base.EnterScope((short)r[1], (eOnOfflineIdx)r[2], (bool)r[3], (tChangeScopeCallback)r[4]);
					else base.ExitScope((short)r[1], (eOnOfflineIdx)r[2], (bool)r[3], (tChangeScopeCallback)r[4]);
				}
				else if (enter) base.EnterScope((eAttributeIdx)r[1], (eOnOfflineIdx)r[2], (bool)r[3], (tChangeScopeCallback)r[4]);
				else base.ExitScope((eAttributeIdx)r[1], (eOnOfflineIdx)r[2], (bool)r[3], (tChangeScopeCallback)r[4]);
			});
		}

		internal void Consume_CopyDataset()
		{
			Consume(m_CopyDatasetQueue, r =>
			{
				// A null first element marks a request queued by
				// SanityCheckAfterCopyOfflineToOnline, not by CopyDataset.
				if (r[0] == null)
					base.SanityCheckAfterCopyOfflineToOnline();
				else
					base.CopyDataset((eOnOfflineIdx)r[0], (eOnOfflineIdx)r[1], (tMethodExecCallBack)r[2]);
			});
		}

		internal void Consume_RefreshDataset() { Consume(m_RefreshDatasetQueue, r => base.RefreshDataset((eOnOfflineIdx)r[0], (tMethodExecCallBack)r[1])); }
		#endregion
	}
}
