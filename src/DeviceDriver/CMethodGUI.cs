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
		int GetSelectedChoice();
		void Icon(CMethodGUIBase.eIconStatus icon);
		void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems);
		void DialogButton1(CMethodGUIBase.eButtonStatus status);
		void ButtonBarAbort(CMethodGUIBase.eButtonStatus status);
		bool WaitDialogButton1();
		void EditVar(string name);
		void EditValue(double value);
		void EditValue(float value);
		void EditValue(int value);
		void EditValue(short value);
		void EditValue(string value);
		void EditValue(uint value);
		void EditValue(ushort value);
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
		private static readonly ILog log = LogManager.GetLogger(typeof(CMethodGUIDummy));

		public void MethodName(string name) { }
		public void MethodAccesMode(eOnOfflineIdx OnOffl) { }
		public void MethodStatus(eMethodStatus status) { }
		public void Prompt(string message) { log.Info(message); }
		public void PresentChoices(string choices) { }
		public int GetSelectedChoice() { return 0; }
		public void Icon(eIconStatus icon) { }
		public void SetVisibleDialogElems(eVisibleElems elems) { }
		public void DialogButton1(eButtonStatus status) { }
		public void ButtonBarAbort(eButtonStatus status) { }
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
}
