using System.Threading;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// Runs the action lists (CAttrValueActions) of parameters and menus: each DD method the list offers in
	/// turn, on its own thread, then reports to the caller. An action that aborts ends the list.
	/// </summary>
	internal class CActionsComputation
	{
		private readonly CProducerConsumer m_AttributeComputation;
		private readonly bool m_WaitForEachMethod;

		internal CActionsComputation(CProducerConsumer attributeComputation, bool waitForEachMethod)
		{
			m_AttributeComputation = attributeComputation;
			m_WaitForEachMethod = waitForEachMethod;
		}

		/// <summary>Starts the methods of the action list held by the actions attribute; the callback follows the last.</summary>
		internal void EnqueueActionsForComputing(eAttributeIdx actionsAttr, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
		{
			new Thread(() =>
			{
				CAttrValueActions actions = CurrentValue(actionsAttr, OnOffl) as CAttrValueActions;
				eMethodExecStatus status = eMethodExecStatus.DD_APP_STATUS_SUCCESS;
				for (ushort item = 0; actions != null && item < actions.GetItemCount() && status == eMethodExecStatus.DD_APP_STATUS_SUCCESS; item++)
				{
					if ((actions.GetItem_Flags(item, null, OnOffl) & tListItemFlags.INITIALIZE) == 0)
						continue;	// not offered by the list's computation (a constant list offers every item)
					eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId(actions.GetItemAttribute_TLOId(item), 2);
					ManualResetEvent done = new ManualResetEvent(false);
					m_AttributeComputation.TriggerMethodExecute(method, OnOffl, true, allowLockGUI, s => { status = s; done.Set(); });
					if (m_WaitForEachMethod)
						done.WaitOne();
				}
				if (callback != null)
					callback(eChangeScopeStatus.ok);
			}) { Name = "DevDrvr.Actions", IsBackground = true }.Start();
		}

		/// <summary>The attribute's value once it is computed for the dataset: observed until the first report.</summary>
		private IAttributeValueBase CurrentValue(eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			IAttributeValueBase current = null;
			ManualResetEvent informed = new ManualResetEvent(false);
			tObserverCallBack observer = (value, attrflags, paramflags, a, ds) => { current = value; informed.Set(); };
			m_AttributeComputation.StartObserve(attr, OnOffl, observer);
			informed.WaitOne();
			m_AttributeComputation.StopObserve(attr, OnOffl, observer);
			return current;
		}
	}
}
