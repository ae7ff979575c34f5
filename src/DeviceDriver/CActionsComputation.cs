using System.Threading;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// Runs the action lists (CAttrValueActions) of parameters and menus: each listed DD method in turn, on its
	/// own thread, then reports to the caller.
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
			CAttrValueActions actions = m_AttributeComputation.AttributeGetValue(actionsAttr, OnOffl) as CAttrValueActions;
			new Thread(() =>
			{
				for (ushort item = 0; actions != null && item < actions.GetItemCount(); item++)
				{
					eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId(actions.GetItemAttribute_TLOId(item), 2);
					using (ManualResetEvent done = new ManualResetEvent(false))
					{
						m_AttributeComputation.TriggerMethodExecute(method, OnOffl, true, allowLockGUI, status => done.Set());
						if (m_WaitForEachMethod)
							done.WaitOne();
					}
				}
				if (callback != null)
					callback(eChangeScopeStatus.ok);
			}) { Name = "DevDrvr.Actions", IsBackground = true }.Start();
		}
	}
}
