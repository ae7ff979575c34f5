/*
 * Runs device-description methods on their own threads and holds the state each run uses.
 * CDDMethodThread starts a thread as soon as it is constructed. That thread records in a
 * thread-static flag whether it may drive the method GUI, switches the attribute computation and
 * device interaction into method execution mode, runs the method delegate, restores the modes and
 * reports success or abort through a callback. A CDDMethodContext built on that thread reads the
 * flag to pick a real or dummy GUI, and its TerminateMethod settles changed values at the end,
 * running any registered abort methods one after another when aborting. ObserverCallbackReceiver
 * turns asynchronous observer callbacks into blocking reads, and CMethodGUIBase supplies the GUI
 * enums and parameter attributes.
 */
namespace DeviceDriver.DDMethods
{
	using DeviceDriver.AttributeComputation;
	using DeviceDriver.AttributeIdTable;
	using DeviceDriver.Types;
	using log4net;
	using System;
	using System.Collections;
	using System.Threading;
	using tStartCompute = DeviceDriver.Types.tStartCompute;
	using eOnOfflineIdx = global::Types.eOnOfflineIdx;
	using tMethodExecCallBack = global::Types.tMethodExecCallBack;

	public partial class CDDMethod
	{
		/// <summary>
		/// Per-run state of one executing method: its GUI, communication and response-code handling
		/// settings, registered abort methods, parameter backups and exit behaviour.
		/// </summary>
		private class CDDMethodContext
		{
			internal DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods m_AttributeComputation;
			internal DeviceDriver.Types.eAttributeIdx m_Attribute;
			internal string m_MethodName;
			internal global::Types.eOnOfflineIdx m_OnOffl;
			internal IMethodGUI m_GUI;

			/// <summary>
			/// Captured once from the constructing thread's thread-static flag, so the GUI choice
			/// stays fixed for the context's lifetime even if other threads differ.
			/// </summary>
			private readonly bool m_accessToGUIAllowed;
			internal uint m_LastCommErrorOfBuiltinMethod = 0;

			internal bool m_AbortOnAllCommErrors = false;
			internal uint m_AbortOnCommErrors = 0;
			internal bool m_AbortOnAllResponseCodes = false;
			internal uint m_AbortOnResponseCode = 0;

			internal bool m_FailOnAllCommErrors = false;
			internal uint m_FailOnCommErrors = 0;
			internal bool m_FailOnAllResponseCodes = false;
			internal uint m_FailOnResponseCode = 0;

			/// <summary>
			/// Holds boxed uint method ids; TerminateMethod unboxes each entry with a uint cast, so
			/// any other boxed type throws there.
			/// </summary>
			internal System.Collections.ArrayList m_AbortMethods = new System.Collections.ArrayList();
			/// <summary>
			/// Holds CParamBackup entries; TerminateMethod consumes and clears them on SaveOnExit.
			/// </summary>
			internal System.Collections.ArrayList m_ParamBackup = new System.Collections.ArrayList();
			internal bool m_Aborting = false;

			internal readonly bool m_IsAbortMethod = false;

			/// <summary>
			/// Handoff flag for the next context to be constructed: TerminateMethod sets it just
			/// before triggering an abort method, and the private constructor copies it into
			/// m_IsAbortMethod and clears it again, so only one construction sees true.
			/// </summary>
			internal static bool m_Initial4IsAbortMethod = false;

			/// <summary>
			/// Every public constructor chains here through this(), so each new context consumes
			/// the pending abort-method flag exactly once.
			/// </summary>
			private CDDMethodContext()
			{
				m_IsAbortMethod = m_Initial4IsAbortMethod;
				m_Initial4IsAbortMethod = false;
			}
			internal CDDMethodContext(DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputation, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, string MethodName) : this()
			{
				m_AttributeComputation = AttributeComputation;
				m_MethodName = MethodName;
				m_Attribute = attr;
				m_OnOffl = OnOffl;

				// The flag is thread-static, so a context built on a thread that never set it
				// reads false and gets the dummy GUI.
				m_accessToGUIAllowed = CDDMethodThread.isGUIAccessAllowedForThread();

				if (m_accessToGUIAllowed)
				{
					// The inverse of m_IsAbortMethod is passed on, so an abort method's GUI is
					// created differently from that of a normal method.
					m_GUI = new CMethodGUI(AttributeComputation, !m_IsAbortMethod);
					m_GUI.MethodName(m_MethodName);
					m_GUI.MethodAccesMode(m_OnOffl);
					m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
				}
				else
					m_GUI = new CMethodGUIDummy();
			}
			/// <summary>
			/// The chained constructor runs field initializers and the four-argument body first, so
			/// the zero initializers of m_currItemId and m_currMemberId do not overwrite the values
			/// set here.
			/// </summary>
			internal CDDMethodContext(DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputation, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, uint currItemId, uint currMemberId, string MethodName) : this(AttributeComputation, attr, OnOffl, MethodName)
			{
				m_currItemId = currItemId;
				m_currMemberId = currMemberId;
			}

			/// <summary>
			/// Defaults to discarding, so unless a method changes this, TerminateMethod restores
			/// the backed-up values.
			/// </summary>
			internal CDDMethod.eMethodExitActionKind m_MethodExitActionKind = CDDMethod.eMethodExitActionKind.DiscardOnExit;
			internal uint m_currItemId = 0;
			internal uint m_currMemberId = 0;
			internal uint m_LastAccessedItemId = 0;
			internal uint m_LastAccessedMemberId = 0;
			internal uint m_lastResolveStatus = 0;
			/// <summary>
			/// Auto-reset: each Set releases one WaitOne, and a Set arriving before the wait stays
			/// pending until the wait consumes it.
			/// </summary>
			private System.Threading.AutoResetEvent _eventGetStatusString = new System.Threading.AutoResetEvent(false);
			/// <summary>
			/// Ends the run. Without abort it applies the exit action: send all values, push saved
			/// parameters via ValueUpdate, or restore backups. With abort it restores backups and
			/// runs the registered abort methods in order. GUI status is then set to finished and,
			/// if the GUI is real, reset and terminated.
			/// </summary>
			public void TerminateMethod()
			{
				m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Hidden);

				if (m_Aborting == false)
					switch (m_MethodExitActionKind)
					{
						case eMethodExitActionKind.SendOnExit:
							CDDMethod.send_all_values(this);
							break;
						case eMethodExitActionKind.SaveOnExit:
							// Each backup entry is mapped from item and member id to a parameter
							// index, and that parameter gets a value update in the current
							// online/offline mode; the length output is not used.
							foreach (CParamBackup pb in m_ParamBackup)
							{
								int l;
								DeviceDriver.Types.eParamIdx paramId = CDDMethod.mapItemXMember2Param(pb.itemId, pb.memberId, out l);
								m_AttributeComputation.DeviceInteraction.AttributeComputationProdCons.ValueUpdate(paramId, m_OnOffl);
							}
							// Clearing makes a repeated call find no entries to update.
							m_ParamBackup.Clear();
							break;
						case eMethodExitActionKind.DiscardOnExit:
							// Discard is also the enum default, so unknown exit kinds outside the
							// three cases fall through with no action.
							CDDMethod.ResetToBackup(this);
							break;
					}
				else
				{
					m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.aborting);

					// Backups are restored before any abort method runs, so abort methods see the
					// pre-method values.
					CDDMethod.ResetToBackup(this);

					// An abort method that itself aborts does not start further abort methods; it
					// throws instead, which leaves before the finished status and the GUI reset
					// below.
					if (m_IsAbortMethod == false)
					{
						try
						{
							tMethodExecCallBack callback = new tMethodExecCallBack(myCallBackMethodForAbortMethod);
							// Abort methods run strictly one at a time: each trigger is followed
							// by a wait that the completion callback releases. Any exception,
							// including from the unbox or the trigger, ends the loop, and the
							// catch discards it.
							for (int i = 0; i < m_AbortMethods.Count; i++)
							{
								uint abortMethodId = (uint)m_AbortMethods[i];
								DeviceDriver.Types.eAttributeIdx attr = CAttributeIdTable.GetTLOAttributeId((short)abortMethodId, 2);

								// Set immediately before triggering so the context that execution
								// constructs is marked as an abort method.
								CDDMethod.CDDMethodContext.m_Initial4IsAbortMethod = true;
								((DeviceDriver.AttributeComputation.CProducerConsumer)m_AttributeComputation).TriggerMethodExecute(attr, m_OnOffl, m_accessToGUIAllowed, true, callback);

								m_SetMethodFinishedEvent.WaitOne();
							}
						}
						catch (Exception)
						{
						}
					}
					else
					{
						throw new System.SystemException("ABORT_ABORTSEQUENCE");
					}
				}

				m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.finished);

				if (m_accessToGUIAllowed)
				{
					m_GUI.MethodName("");

					m_GUI.EditVar("");
					m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
					m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Display);
					m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

					m_GUI.Terminate();
				}
			}

			/// <summary>
			/// Blocks until myCallBackMethod4GetStatusString signals a valid value; there is no
			/// timeout.
			/// </summary>
			internal void Wait4GetStatusString()
			{
				_eventGetStatusString.WaitOne();
			}
			internal void myCallBackMethod4GetStatusString(global::Types.IAttributeValueBase value, global::Types.tAttributeFlags attrflags, global::Types.tParamFlags paramflags, int Attr, global::Types.eOnOfflineIdx Status)
			{
				// Only callbacks whose attribute flags lack flgAttrInvalid release the waiter;
				// invalid ones leave it blocked until a valid value arrives.
				if (((int)(attrflags & global::Types.tAttributeFlags.flgAttrInvalid)) == 0)
					_eventGetStatusString.Set();
			}

			private System.Threading.AutoResetEvent m_SetMethodFinishedEvent = new System.Threading.AutoResetEvent(false);
			/// <summary>
			/// Completion callback handed to each triggered abort method; the status is ignored and
			/// only the wait in TerminateMethod is released.
			/// </summary>
			internal void myCallBackMethodForAbortMethod(global::Types.eMethodExecStatus status)
			{
				m_SetMethodFinishedEvent.Set();
			}

			/// <summary>
			/// Indexed by response code; entry n has the same name as the eFFErrorCodes member with
			/// value n, covering 0 through 60.
			/// </summary>
			private static readonly string[] _ResponseCodeDefaultTexts =
			{
				"E_OK",
				"E_INVALID_DESCRIPTOR",
				"E_NOT_FOUND",
				"E_MULTIPLE",
				"E_TIMEOUT",
				"E_BAD_ARGUMENT",
				"E_RESOURCES",
				"E_BUF_TOO_SMALL",
				"E_CONFIG_ERROR",
				"E_SYMBOL_FILE_NOT_FOUND",
				"E_CONCURRENCY_FULL",
				"E_COMM_ERROR",
				"E_OBSOLETE_DESC",
				"E_SERVER_NOT_RESPONDING",
				"E_OBSOLETE_DEVICE",
				"E_VCR_FULL",
				"E_LINKAGE_FULL",
				"E_TREND_FULL",
				"E_DEVICE_NOT_CLEARED",
				"E_PUB_VCR_NOT_CONFIGURED",
				"E_LAS_SCHED_FULL",
				"E_FB_SCHED_FULL",
				"E_DEVICE_IS_NOT_MASTER",
				"E_SCHED_NOT_IN_DEVICE",
				"E_DD_LOOKUP_FAILED",
				"E_DD_LOAD_FAILED",
				"E_DD_TYPE_UNSUPPORTED",
				"E_ORDINAL_NUM_OUT_OF_RANGE",
				"E_SM_NOT_OPERATIONAL",
				"E_SM_NOT_INITIALIZED",
				"E_OBJECT_UNDEFINED",
				"E_DEVICE_OUT_OF_MEMORY",
				"E_OBJECT_STATE_CONFLICT",
				"E_ILLEGAL_PARAMETER",
				"E_OBJECT_ACCESS_DENIED",
				"E_OBJECT_ACCESS_UNSUPPORTED",
				"E_ACC_ELEM_UNSUPPORTED",
				"E_PARAMETER_CHECK",
				"E_EXCEED_LIMIT",
				"E_WRONG_MODE_FOR_REQUEST",
				"E_WRITE_IS_PROHIBITED",
				"E_DATA_NEVER_WRITABLE",
				"E_BLOCK_INSTANTIATE_FAILURE",
				"E_BLOCK_DELETE_FAILURE",
				"E_ALARM_ACKNOWLEDGED",
				"E_SERVER_CONNECTION_LOST",
				"E_OTHER",
				"E_BAD_DEVICE_DATA",
				"E_TOO_MANY_ENTRIES_SPECIFIED",
				"E_PARTIAL_CONFIG",
				"E_DEVICE_CHANGED",
				"E_OBSOLETE_BLOCK",
				"E_APPLICATION_UNREACHABLE",
				"E_VFD_CHANGED",
				"E_NETWORK_DISTURBED",
				"E_METHOD_ALREADY_EXECUTING",
				"E_RUNTIME_ERROR",
				"E_BUF_TOO_LARGE",
				"E_ASSEMBLY_OBJECT_FULL",
				"E_INVALID_INTERFACE",
				"E_ACTION_OBJECTS_UNSUPPORTED"
			};

			/// <summary>
			/// Maps a response code to its name, or to a generic text past the table's end.
			/// Example: 11 gives "E_COMM_ERROR"; 100 gives "Response Code: 100".
			/// </summary>
			internal string GetResponseCodeText(uint ResponseCode)
			{
				string text;
				// In an unchecked context 0xFFFFFFF5 becomes -11 here, and the absolute value
				// below then selects entry 11, "E_COMM_ERROR".
				int arrIdx = (int)ResponseCode;
				arrIdx = System.Math.Abs(arrIdx);

				if (arrIdx < _ResponseCodeDefaultTexts.Length)
					text = _ResponseCodeDefaultTexts[arrIdx];
				else
					text = "Response Code: " + ResponseCode;

				return text;
			}
		}

		/// <summary>
		/// One parameter's item and member id plus a value byte array; the constructor keeps the
		/// caller's array reference, so later changes to that array show through.
		/// </summary>
		private class CParamBackup
		{
			internal readonly uint itemId;
			internal readonly uint memberId;
			internal readonly byte[] value;

			internal CParamBackup(uint new_itemId, uint new_memberId, byte[] new_value)
			{
				itemId = new_itemId;
				memberId = new_memberId;
				value = new_value;
			}
		}

		/// <summary>
		/// Turns observer callbacks, which may arrive on any thread, into blocking reads in arrival
		/// order; pass ObserverCallback as the delegate and call a WaitGetReceivedData overload
		/// once per expected callback.
		/// </summary>
		private class ObserverCallbackReceiver
		{
			public readonly global::Types.tObserverCallBack ObserverCallback;

			/// <summary>
			/// Five entries per callback in fixed order: value, attribute flags, parameter flags,
			/// attribute, status; readers must dequeue the same five in the same order.
			/// </summary>
			private readonly System.Collections.Queue _receivedCallbacks;
			/// <summary>
			/// Counts complete records: 0 initially, one Release per callback, so its count equals
			/// the number of unread records.
			/// </summary>
			private readonly System.Threading.Semaphore _ReceivedEvent;
			public ObserverCallbackReceiver()
			{
				ObserverCallback = new global::Types.tObserverCallBack(this.myCallBackMethod);

				this._ReceivedEvent = new System.Threading.Semaphore(0, int.MaxValue);
				this._receivedCallbacks = new System.Collections.Queue();
			}

			public void WaitGetReceivedData(out global::Types.IAttributeValueBase value, out global::Types.tAttributeFlags attrflags, out global::Types.tParamFlags paramflags, out int Attr, out global::Types.eOnOfflineIdx Status)
			{
				// Each callback releases one wait, also when two arrive before one wait.
				this._ReceivedEvent.WaitOne();

				lock (_receivedCallbacks.SyncRoot)
				{
					value = (global::Types.IAttributeValueBase)_receivedCallbacks.Dequeue();
					attrflags = (global::Types.tAttributeFlags)_receivedCallbacks.Dequeue();
					paramflags = (global::Types.tParamFlags)_receivedCallbacks.Dequeue();
					Attr = (int)_receivedCallbacks.Dequeue();
					Status = (global::Types.eOnOfflineIdx)_receivedCallbacks.Dequeue();
				}
			}

			/// <summary>
			/// Returns true and the next record if one arrives within timeOutMsec; on timeout
			/// returns false with null and zero outputs. Timeout.Infinite (-1) waits without limit,
			/// and 0 only polls.
			/// </summary>
			public bool WaitGetReceivedData(int timeOutMsec, out global::Types.IAttributeValueBase value, out global::Types.tAttributeFlags attrflags, out global::Types.tParamFlags paramflags, out int Attr, out global::Types.eOnOfflineIdx Status)
			{
				// rc is true on timeout, the inverse of the return value.
				bool rc = (false == this._ReceivedEvent.WaitOne(timeOutMsec, false));

				if (!rc)
				{
					lock (_receivedCallbacks.SyncRoot)
					{
						value = (global::Types.IAttributeValueBase)_receivedCallbacks.Dequeue();
						attrflags = (global::Types.tAttributeFlags)_receivedCallbacks.Dequeue();
						paramflags = (global::Types.tParamFlags)_receivedCallbacks.Dequeue();
						Attr = (int)_receivedCallbacks.Dequeue();
						Status = (global::Types.eOnOfflineIdx)_receivedCallbacks.Dequeue();
					}
				}
				else
				{
					value = null;
					attrflags = (global::Types.tAttributeFlags)0;
					paramflags = (global::Types.tParamFlags)0;
					Attr = 0;
					Status = (global::Types.eOnOfflineIdx)0;
				}

				return !rc;
			}

			private void myCallBackMethod(global::Types.IAttributeValueBase value, global::Types.tAttributeFlags attrflags, global::Types.tParamFlags paramflags, int Attr, global::Types.eOnOfflineIdx Status)
			{
				lock (_receivedCallbacks.SyncRoot)
				{
					_receivedCallbacks.Enqueue(value);
					_receivedCallbacks.Enqueue(attrflags);
					_receivedCallbacks.Enqueue(paramflags);
					// Enqueued as a boxed int, matching the (int) unbox in the readers.
					_receivedCallbacks.Enqueue((int)Attr);
					_receivedCallbacks.Enqueue(Status);
				}

				// Released only after the record is fully queued, so a released waiter always finds all
				// five entries.
				this._ReceivedEvent.Release();
			}
		}

		/// <summary>
		/// Return codes of built-in functions: 0 for success, 1801 through 1818 for the listed
		/// failures.
		/// </summary>
		private enum eBIRC : int
		{
			BLTIN_SUCCESS = 0,
			BLTIN_NO_MEMORY = 1801,
			BLTIN_VAR_NOT_FOUND = 1802,
			BLTIN_BAD_ID = 1803,

			BLTIN_NO_DATA_TO_SEND = 1804,
			BLTIN_WRONG_DATA_TYPE = 1805,
			BLTIN_NO_RESP_CODES = 1806,
			BLTIN_BAD_METHOD_ID = 1807,
			BLTIN_BUFFER_TOO_SMALL = 1808,
			BLTIN_CANNOT_READ_VARIABLE = 1809,
			BLTIN_INVALID_PROMPT = 1810,
			BLTIN_NO_LANGUAGE_STRING = 1811,
			BLTIN_DDS_ERROR = 1812,
			BLTIN_FAIL_RESPONSE_CODE = 1813,
			BLTIN_FAIL_COMM_ERROR = 1814,
			BLTIN_NOT_IMPLEMENTED = 1815,
			BLTIN_BAD_ITEM_TYPE = 1816,
			BLTIN_VALUE_NOT_SET = 1817,
			BLTIN_BAD_POINTER = 1818,
		}

		/// <summary>
		/// Same names and values as the _ResponseCodeDefaultTexts table.
		/// </summary>
		private enum eFFErrorCodes : int
		{
			E_OK = 0,
			E_INVALID_DESCRIPTOR = 1,
			E_NOT_FOUND = 2,
			E_MULTIPLE = 3,
			E_TIMEOUT = 4,
			E_BAD_ARGUMENT = 5,
			E_RESOURCES = 6,
			E_BUF_TOO_SMALL = 7,
			E_CONFIG_ERROR = 8,
			E_SYMBOL_FILE_NOT_FOUND = 9,
			E_CONCURRENCY_FULL = 10,
			E_COMM_ERROR = 11,
			E_OBSOLETE_DESC = 12,
			E_SERVER_NOT_RESPONDING = 13,
			E_OBSOLETE_DEVICE = 14,
			E_VCR_FULL = 15,
			E_LINKAGE_FULL = 16,
			E_TREND_FULL = 17,
			E_DEVICE_NOT_CLEARED = 18,
			E_PUB_VCR_NOT_CONFIGURED = 19,
			E_LAS_SCHED_FULL = 20,
			E_FB_SCHED_FULL = 21,
			E_DEVICE_IS_NOT_MASTER = 22,
			E_SCHED_NOT_IN_DEVICE = 23,
			E_DD_LOOKUP_FAILED = 24,
			E_DD_LOAD_FAILED = 25,
			E_DD_TYPE_UNSUPPORTED = 26,
			E_ORDINAL_NUM_OUT_OF_RANGE = 27,
			E_SM_NOT_OPERATIONAL = 28,
			E_SM_NOT_INITIALIZED = 29,
			E_OBJECT_UNDEFINED = 30,
			E_DEVICE_OUT_OF_MEMORY = 31,
			E_OBJECT_STATE_CONFLICT = 32,
			E_ILLEGAL_PARAMETER = 33,
			E_OBJECT_ACCESS_DENIED = 34,
			E_OBJECT_ACCESS_UNSUPPORTED = 35,
			E_ACC_ELEM_UNSUPPORTED = 36,
			E_PARAMETER_CHECK = 37,
			E_EXCEED_LIMIT = 38,
			E_WRONG_MODE_FOR_REQUEST = 39,
			E_WRITE_IS_PROHIBITED = 40,
			E_DATA_NEVER_WRITABLE = 41,
			E_BLOCK_INSTANTIATE_FAILURE = 42,
			E_BLOCK_DELETE_FAILURE = 43,
			E_ALARM_ACKNOWLEDGED = 44,
			E_SERVER_CONNECTION_LOST = 45,
			E_OTHER = 46,
			E_BAD_DEVICE_DATA = 47,
			E_TOO_MANY_ENTRIES_SPECIFIED = 48,
			E_PARTIAL_CONFIG = 49,
			E_DEVICE_CHANGED = 50,
			E_OBSOLETE_BLOCK = 51,
			E_APPLICATION_UNREACHABLE = 52,
			E_VFD_CHANGED = 53,
			E_NETWORK_DISTURBED = 54,
			E_METHOD_ALREADY_EXECUTING = 55,
			E_RUNTIME_ERROR = 56,
			E_BUF_TOO_LARGE = 57,
			E_ASSEMBLY_OBJECT_FULL = 58,
			E_INVALID_INTERFACE = 59,
			E_ACTION_OBJECTS_UNSUPPORTED = 60
		}

		internal enum eMethodExitActionKind : int
		{
			DiscardOnExit = 0,
			SendOnExit = 1,
			SaveOnExit = 2,

			/// <summary>
			/// Alias of DiscardOnExit; both members share the value 0.
			/// </summary>
			Default = DiscardOnExit
		}

		/// <summary>
		/// All members except the first are consecutive values from 0x80000000 upward.
		/// </summary>
		private enum eUsedMemberIds : uint
		{
			__ddc__OffsetMemberID = 0x7FFFFFFF,
			ACTUAL = 0x80000000,
			TARGET = 0x80000001,
			UNITS_INDEX = 0x80000002,
			EU_0 = 0x80000003,
			EU_100 = 0x80000004,
			STATUS = 0x80000005
		}

		private static readonly ILog log = LogManager.GetLogger(typeof(CDDMethod));
		/// <summary>
		/// Joins the two converted messages with an empty line between them and reports the result
		/// as a single error message.
		/// </summary>
		private static void __DDC__FDTErrorMessage2(CDDMethod.CDDMethodContext context, sbyte[] message1, sbyte[] message2)
		{
			string sMsg = __ddc__ToString(message1) + System.Environment.NewLine + System.Environment.NewLine + __ddc__ToString(message2);
			__DDC__FDTErrorMessage(context, sMsg);
		}
	}

	/// <summary>
	/// One instance is one method run; constructing it starts the thread at once, and the thread
	/// runs the method delegate and finally calls the optional callback.
	/// </summary>
	public class CDDMethodThread
	{
		private int m_InstanceNo;
		private tStartCompute m_DDMethod;
		private CAttributeComputation m_attrComp;
		private eAttributeIdx m_attr;
		private eOnOfflineIdx m_OnOffl;
		private tMethodExecCallBack m_callback;

		private Thread m_hMethodThread;

		private readonly bool m_allowGUIAccess;
		private readonly bool m_allowGUILock;
		/// <summary>
		/// Each thread has its own copy, false by default; only the method thread sets it, and
		/// CDDMethodContext reads it at construction.
		/// </summary>
		[ThreadStatic]
		private static bool _TS_allowGuiAccessForThread;
		public static bool isGUIAccessAllowedForThread()
		{
			return _TS_allowGuiAccessForThread;
		}

		/// <summary>
		/// All fields are assigned before StartMethodThread, because the new thread reads them
		/// right away.
		/// </summary>
		internal CDDMethodThread(tStartCompute DDMethod,
							   CAttributeComputation attrComp,
							   DeviceDriver.Types.eAttributeIdx attr,
							   eOnOfflineIdx OnOffl,
							   bool allowGUIAccess,
							   bool allowGUILock,
							   tMethodExecCallBack callback)
		{
			m_DDMethod = DDMethod;
			m_attrComp = attrComp;
			m_attr = attr;
			m_OnOffl = OnOffl;
			m_allowGUIAccess = allowGUIAccess;
			m_allowGUILock = allowGUILock;
			m_callback = callback;

			m_InstanceNo = m_attrComp.GetInstanceNo();

			StartMethodThread();
		}

		private void StartMethodThread()
		{
			m_hMethodThread = new Thread(DDMethodThread);
			// Example: instance 3 without GUI access gives the thread name
			// "DevDrvr[3].DDMethodExec-noUI".
			m_hMethodThread.Name = "DevDrvr[" + m_InstanceNo + "].DDMethodExec" + (m_allowGUIAccess ? "" : "-noUI");
			m_hMethodThread.Start();
		}

		private void DDMethodThread()
		{
			// Set first, so every CDDMethodContext created during the method on this thread sees
			// the GUI permission.
			_TS_allowGuiAccessForThread = this.m_allowGUIAccess;

			CDeviceDriver.eExecutionMode prevExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
			CDeviceDriver.eExecutionMode prevExecutionMode4DeviceInteraction = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

			// Without GUI access neither the GUI lock nor the execution modes are touched, and the
			// previous-mode locals keep their unused initial value.
			if (m_allowGUIAccess)
			{
				if (m_allowGUILock)
					m_attrComp.SDKModule.PerformLockGUI();

				// Both components switch to method execution mode, and their previous modes are
				// kept for restoring afterwards.
				prevExecutionMode = m_attrComp.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode);
				prevExecutionMode4DeviceInteraction = m_attrComp.DeviceInteraction.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode);
			}

			bool _isAbortingInvoked = false;
			try
			{
				// Any exception from the method, including the one TerminateMethod throws for an
				// aborting abort method, marks the run as aborted instead of leaving the thread.
				m_DDMethod(m_attrComp, m_attr, m_OnOffl);
			}
			catch (System.Exception)
			{
				_isAbortingInvoked = true;
			}

			try
			{
				Thread.Sleep(1);
			}
			catch (System.Exception)
			{
			}

			if (m_allowGUIAccess)
			{
				// Modes are not restored when the run started in IdentCheckMode and the
				// computation now reports NormalRunningMode; every other combination restores both
				// components.
				if (!(prevExecutionMode == CDeviceDriver.eExecutionMode.IdentCheckMode
					&& m_attrComp.GetExecutionMode() == CDeviceDriver.eExecutionMode.NormalRunningMode))
				{
					CDeviceDriver.eExecutionMode realPrevExecMode = m_attrComp.SetExecutionMode(prevExecutionMode);
					// The local is reused to hold the mode that was replaced, which the second
					// assert checks.
					prevExecutionMode4DeviceInteraction = m_attrComp.DeviceInteraction.SetExecutionMode(prevExecutionMode4DeviceInteraction);

					// Both asserts expect the replaced mode to be MethodExecutionMode, that is,
					// nothing else changed the mode during the run.
					CDeviceDriver.Assert(realPrevExecMode == CDeviceDriver.eExecutionMode.MethodExecutionMode, "Executionmode of AttibuteComputation changed during DD-Method run:  "
										 + prevExecutionMode + " --> " + realPrevExecMode);
					CDeviceDriver.Assert(prevExecutionMode4DeviceInteraction == CDeviceDriver.eExecutionMode.MethodExecutionMode, "Executionmode of DeviceInteraction changed during DD-Method run");
				}
				// Unlocks only when this thread locked, keeping lock and unlock paired.
				if (m_allowGUILock)
					m_attrComp.SDKModule.PerformUnlockGUI();
			}

			if (null != m_callback)
			{
				// The callback is called once per run, with meErrorAbort if the method threw and
				// DD_APP_STATUS_SUCCESS otherwise.
				if (_isAbortingInvoked)
					m_callback(global::Types.eMethodExecStatus.meErrorAbort);
				else
					m_callback(global::Types.eMethodExecStatus.DD_APP_STATUS_SUCCESS);
			}
		}
	}

	abstract class CMethodGUIBase
	{
		protected CMethodGUIBase() { }

		/// <summary>
		/// Attribute indices for the method GUI and local-variable parameters, each resolved once
		/// by name from the attribute id table during the struct's static initialization.
		/// </summary>
		internal struct eMGUIParams
		{
			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_MethodName__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODNAME");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_GUITimerIntervall = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUITIMERINTERVAL");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHOD_ACCESSMODE_ENUM");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_BUTTONBARABORT_ENUM");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__METHODGUI_VisibleDialogElements__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_VISIBLEDIALOGELEMENTS");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_Choices__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICES");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_ChoicesResult__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICESRESULT");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_PromptMessage__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_PROMPTMESSAGE");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_Icon_Enum__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_ICON_ENUM");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_EditField_VarName__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_EDITFIELD_VARNAME");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_DIALOGBUTTON1_ENUM");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_Char__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_CHAR");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_SInt2__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT2");
			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_SInt4__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT4");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_UInt2__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT2");
			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_UInt4__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT4");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_Float__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_FLOAT");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_Double__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_DOUBLE");

			internal static readonly DeviceDriver.Types.eAttributeIdx __DDC__MethodExec_CLocal_String__ParamValueAttr = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_STRING");
		}

		internal enum eButtonStatus : byte
		{
			Hidden,
			Display,
			Activated,
		}

		internal enum eGUIStatus : byte
		{
			nonExisting,              /** Interface element doesn't exist. Developer must re-generate GUI. */
			noMethodRunning,          /** No method is currently running. */
			MethodRunnginClose,       /** A method is running. GUI is closed. */
			MethodRunningOpen,        /** A method is running. GUI is open. */
		}

		internal enum eIconStatus : byte
		{
			noIcon,
			Question,
			Exclamation,
			Information,
			Stop,
		}

		internal enum eMethodStatus : byte
		{
			inActive,                 /** no method is started. */
			beginMethodSequence,      /** the execution of a method has just began. */
			endMethodSequence,        /** the execution of a method has just ended. */
			running,                  /** method is in running mode. */
			waitingUserInput,         /** method is waiting for user input. */
			waitingIO,                /** method is waiting for communication issues. */
			waitingTime,              /** method is waiting for timeout. */
			aborting,                 /** method is aborting. */
			finished,                 /** method is finished. */
		}

		/// <summary>
		/// Flags: elements combine by OR, for example Prompt | Edit is 0x000A, and none clears all.
		/// </summary>
		[Flags]
		internal enum eVisibleElems : ushort
		{
			none = 0x0000,
			Choices = 0x0001,
			Prompt = 0x0002,
			Icon = 0x0004,
			Edit = 0x0008,
			Button1 = 0x0010,
		}
	}
}
