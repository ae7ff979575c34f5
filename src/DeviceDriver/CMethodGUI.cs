/*
 * Gives a running DD method one of two dialogs behind IMethodGUI. One shows nothing and hands
 * every edited value back unchanged. The other talks to the host only through offline-dataset
 * parameters, writing each dialog element with the device interaction's SetValue and reading the
 * host's answers with DevParameterGetValue. Each value attribute is mapped to its parameter by
 * CAttributeIdx.ValueAttrIdx2ParamIdx. Construction already marks the dialog open and shows the
 * abort button, and Terminate sets the status back to no method running, so a method's other calls
 * belong between these two.
 */
using System;
using System.Threading;
using DeviceDriver.Types;
using log4net;
using Types;

namespace DeviceDriver.DDMethods
{
	/// <summary>The dialog of a running DD method.</summary>
	internal interface IMethodGUI
	{
		void MethodName(string name);
		void MethodAccesMode(eOnOfflineIdx OnOffl);
		void MethodStatus(CMethodGUIBase.eMethodStatus status);
		void Prompt(string message);
		void PresentChoices(string choices);
		/// <summary>
		/// Returns the index the user picked among the entries last passed to PresentChoices.
		/// </summary>
		int GetSelectedChoice();
		void Icon(CMethodGUIBase.eIconStatus icon);
		void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems);
		void DialogButton1(CMethodGUIBase.eButtonStatus status);
		void ButtonBarAbort(CMethodGUIBase.eButtonStatus status);
		/// <summary>
		/// Blocks the method until the user answers: true for button 1, false for abort.
		/// </summary>
		bool WaitDialogButton1();
		void EditVar(string name);
		void EditValue(double value);
		void EditValue(float value);
		void EditValue(int value);
		void EditValue(short value);
		void EditValue(string value);
		void EditValue(uint value);
		void EditValue(ushort value);
		/// <summary>
		/// The argument is the current value and its type picks the overload: the dummy returns it
		/// as is, while the GUI version ignores it and reads back what the host stored for that
		/// type.
		/// </summary>
		double GetEditedValue(double value);
		float GetEditedValue(float value);
		int GetEditedValue(int value);
		short GetEditedValue(short value);
		string GetEditedValue(string value);
		uint GetEditedValue(uint value);
		ushort GetEditedValue(ushort value);
		void Terminate();
	}

	/// <summary>The dialog of a method that may not use the GUI: it shows nothing, and every edit keeps its value.</summary>
	internal class CMethodGUIDummy : CMethodGUIBase, IMethodGUI
	{
		/// <summary>
		/// Used only by Prompt, so a prompt of a method without GUI still leaves an Info line in
		/// the log.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(CMethodGUIDummy));

		public void MethodName(string name) { }
		public void MethodAccesMode(eOnOfflineIdx OnOffl) { }
		public void MethodStatus(eMethodStatus status) { }
		public void Prompt(string message) { log.Info(message); }
		public void PresentChoices(string choices) { }
		/// <summary>
		/// Always answers choice 0, so a method without GUI takes the same branch on every run.
		/// </summary>
		public int GetSelectedChoice() { return 0; }
		public void Icon(eIconStatus icon) { }
		public void SetVisibleDialogElems(eVisibleElems elems) { }
		public void DialogButton1(eButtonStatus status) { }
		public void ButtonBarAbort(eButtonStatus status) { }
		/// <summary>
		/// Reports button 1 at once, so a method that waits for the user goes on without blocking;
		/// abort is never reported.
		/// </summary>
		public bool WaitDialogButton1() { return true; }
		public void EditVar(string name) { }
		public void EditValue(double value) { }
		public void EditValue(float value) { }
		public void EditValue(int value) { }
		public void EditValue(short value) { }
		public void EditValue(string value) { }
		public void EditValue(uint value) { }
		public void EditValue(ushort value) { }
		public double GetEditedValue(double value) { return value; }
		public float GetEditedValue(float value) { return value; }
		public int GetEditedValue(int value) { return value; }
		public short GetEditedValue(short value) { return value; }
		public string GetEditedValue(string value) { return value; }
		public uint GetEditedValue(uint value) { return value; }
		public ushort GetEditedValue(ushort value) { return value; }
		public void Terminate() { }
	}

	/// <summary>
	/// The dialog of a DD method that may use the GUI. It writes the __DDC_ADDONS.0.__DDC__METHODGUI_* and
	/// __DDC__METHODEXEC_CLOCAL_* parameters of the offline dataset, which the host observes and shows, and
	/// reads back what the host writes there: the choice, the edited value, and button 1 or abort activated.
	/// </summary>
	internal class CMethodGUI : CMethodGUIBase, IMethodGUI
	{
		private readonly AttributeComputation.CProducerConsumer m_AttributeComputation;
		/// <summary>
		/// Read by ButtonBarAbort on every call, including the one in the constructor.
		/// </summary>
		private readonly bool m_AbortAllowed;

		internal CMethodGUI(AttributeComputation.CProducerConsumer attributeComputation, bool abortAllowed)
		{
			m_AttributeComputation = attributeComputation;
			// Must be assigned before the ButtonBarAbort call below, which reads it.
			m_AbortAllowed = abortAllowed;
			// Marks the method as running and its dialog open before any other dialog element is
			// written.
			Set(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, eGUIStatus.MethodRunningOpen);
			ButtonBarAbort(eButtonStatus.Display);
		}

		private void Set(eAttributeIdx attr, object value)
		{
			// Goes through the device interaction's SetValue on the offline dataset, which
			// converts the value to bytes (strings as windows-1252, numbers and enums through
			// Convert.ToInt64). It sets the offline-modified flags and reports the change to the
			// attribute computation. A value it cannot convert is logged there, and the dialog
			// goes on.
			m_AttributeComputation.DeviceInteraction.SetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), eOnOfflineIdx.OFFLINE_INDEX, value, null);
		}

		private IAttrValueSingleValueBase Get(eAttributeIdx attr)
		{
			// Only the offline dataset is read, and DevParameterGetValue goes to the device only
			// for the online one, so polling here never causes device traffic.
			return (IAttrValueSingleValueBase)m_AttributeComputation.DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), eOnOfflineIdx.OFFLINE_INDEX);
		}

		/// <summary>
		/// The stored number is converted to a byte and then cast, so any button state the host
		/// writes is read as its eButtonStatus value.
		/// </summary>
		private eButtonStatus Button(eAttributeIdx attr) { return (eButtonStatus)Convert.ToByte(Get(attr).GetValueAnyType()); }

		public void MethodName(string name) { Set(eMGUIParams.__DDC__MethodGUI_MethodName__ParamValueAttr, name); }
		public void MethodAccesMode(eOnOfflineIdx OnOffl) { Set(eMGUIParams.__DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr, OnOffl); }
		public void MethodStatus(eMethodStatus status) { Set(eMGUIParams.__DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr, status); }
		public void Prompt(string message) { Set(eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, message); }
		public void PresentChoices(string choices) { Set(eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr, choices); }
		/// <summary>
		/// Reads ChoicesResult, a parameter separate from Choices, so the offered list and the
		/// answer do not overwrite each other.
		/// </summary>
		public int GetSelectedChoice() { return Convert.ToInt32(Get(eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr).GetValueAnyType()); }
		public void Icon(eIconStatus icon) { Set(eMGUIParams.__DDC__MethodGUI_Icon_Enum__ParamValueAttr, icon); }
		public void SetVisibleDialogElems(eVisibleElems elems) { Set(eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr, elems); }
		public void DialogButton1(eButtonStatus status) { Set(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, status); }

		/// <summary>An abort method cannot be aborted: its abort button stays hidden.</summary>
		public void ButtonBarAbort(eButtonStatus status)
		{
			// The constructor calls this with Display, so whether the abort button shows at first
			// depends only on abortAllowed.
			Set(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, m_AbortAllowed ? status : eButtonStatus.Hidden);
		}

		/// <summary>Waits until the host activates button 1 (true) or the abort button (false).</summary>
		public bool WaitDialogButton1()
		{
			// Polls every 100 ms with no time limit: the loop ends only when the host writes
			// Activated into one of the two button parameters. Button 1 is checked first, so if
			// both are Activated the result is true.
			for (;;)
			{
				if (Button(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr) == eButtonStatus.Activated)
					return true;
				if (Button(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr) == eButtonStatus.Activated)
					return false;
				Thread.Sleep(100);
			}
		}

		public void EditVar(string name) { Set(eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr, name); }
		/// <summary>
		/// Each value type has its own parameter, and the matching GetEditedValue reads that same
		/// parameter, so EditValue and GetEditedValue pair up by type.
		/// </summary>
		public void EditValue(double value) { Set(eMGUIParams.__DDC__MethodExec_CLocal_Double__ParamValueAttr, value); }
		public void EditValue(float value) { Set(eMGUIParams.__DDC__MethodExec_CLocal_Float__ParamValueAttr, value); }
		public void EditValue(int value) { Set(eMGUIParams.__DDC__MethodExec_CLocal_SInt4__ParamValueAttr, value); }
		public void EditValue(short value) { Set(eMGUIParams.__DDC__MethodExec_CLocal_SInt2__ParamValueAttr, value); }
		public void EditValue(string value) { Set(eMGUIParams.__DDC__MethodExec_CLocal_String__ParamValueAttr, value); }
		public void EditValue(uint value) { Set(eMGUIParams.__DDC__MethodExec_CLocal_UInt4__ParamValueAttr, value); }
		public void EditValue(ushort value) { Set(eMGUIParams.__DDC__MethodExec_CLocal_UInt2__ParamValueAttr, value); }
		public double GetEditedValue(double value) { return Convert.ToDouble(Get(eMGUIParams.__DDC__MethodExec_CLocal_Double__ParamValueAttr).GetValueAnyType()); }
		public float GetEditedValue(float value) { return Convert.ToSingle(Get(eMGUIParams.__DDC__MethodExec_CLocal_Float__ParamValueAttr).GetValueAnyType()); }
		public int GetEditedValue(int value) { return Convert.ToInt32(Get(eMGUIParams.__DDC__MethodExec_CLocal_SInt4__ParamValueAttr).GetValueAnyType()); }
		public short GetEditedValue(short value) { return Convert.ToInt16(Get(eMGUIParams.__DDC__MethodExec_CLocal_SInt2__ParamValueAttr).GetValueAnyType()); }
		/// <summary>
		/// The string is taken with GetValueString rather than by converting GetValueAnyType as the
		/// numeric getters do.
		/// </summary>
		public string GetEditedValue(string value) { return Get(eMGUIParams.__DDC__MethodExec_CLocal_String__ParamValueAttr).GetValueString(); }
		public uint GetEditedValue(uint value) { return Convert.ToUInt32(Get(eMGUIParams.__DDC__MethodExec_CLocal_UInt4__ParamValueAttr).GetValueAnyType()); }
		public ushort GetEditedValue(ushort value) { return Convert.ToUInt16(Get(eMGUIParams.__DDC__MethodExec_CLocal_UInt2__ParamValueAttr).GetValueAnyType()); }
		public void Terminate() { Set(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, eGUIStatus.noMethodRunning); }
	}
}
