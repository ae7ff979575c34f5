using System;
using System.Collections.Generic;
using System.Threading;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The DD methods, run as the host runs them (TriggerMethodExecute) against the device stand-in, their
	/// dialog answered through the __DDC_ADDONS METHODGUI parameters.
	/// </summary>
	public class DDMethodTests : IDisposable
	{
		private readonly CSimulatedDevice m_Device = CSimulatedDevice.CreateTransmitter();
		private readonly CDeviceDriver m_Driver;
		private readonly List<string> m_Prompts = new List<string>();

		public DDMethodTests()
		{
			m_Driver = new CDeviceDriver(new SDKFFFmsServices(m_Device));
			m_Driver.Start();
		}

		public void Dispose() { m_Driver.Stop(); }

		private static eAttributeIdx Gui(string name) { return CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__" + name); }

		private IAttrValueSingleValueBase Value(eAttributeIdx attr, eOnOfflineIdx dataset)
		{
			return (IAttrValueSingleValueBase)m_Driver.DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), dataset);
		}

		private void Set(eAttributeIdx attr, eOnOfflineIdx dataset, object value)
		{
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				m_Driver.AttributeComputation.SetValue(attr, dataset, value, s => done.Set());
				Assert.True(done.WaitOne(10000));
			}
		}

		private void Set(string param, eOnOfflineIdx dataset, object value) { Set(CAttributeIdTable.GetParameterValueAttribute(param), dataset, value); }

		private object Get(string param, eOnOfflineIdx dataset)
		{
			return Value(CAttributeIdTable.GetParameterValueAttribute(param), dataset).GetValueAnyType();
		}

		/// <summary>
		/// Runs the DD method as the host does and answers each dialog that waits for button 1 with the next
		/// answer: "abort" presses the abort button, a number picks that choice (of a menu) or is the edited
		/// value; then button 1 is pressed. Past the last answer, button 1 alone. Returns the end status.
		/// </summary>
		private eMethodExecStatus Run(string method, eOnOfflineIdx dataset, params string[] answers)
		{
			eMethodExecStatus? status = null;
			m_Driver.SDKModule.RequestOnlineState(true);
			m_Driver.AttributeComputation.TriggerMethodExecute(CAttributeIdTable.GetDDMethodDefinitionAttribute(method), dataset, true, true, s => status = s);
			eAttributeIdx button1 = Gui("METHODGUI_DIALOGBUTTON1_ENUM");
			DateTime end = DateTime.Now.AddSeconds(120);
			for (int next = 0; status == null; Thread.Sleep(20))
			{
				Assert.True(DateTime.Now < end, method + " did not end");
				int visible = Convert.ToInt32(Value(Gui("METHODGUI_VISIBLEDIALOGELEMENTS"), eOnOfflineIdx.OFFLINE_INDEX).GetValueAnyType());
				if ((visible & 0x10) == 0 || Convert.ToInt32(Value(button1, eOnOfflineIdx.OFFLINE_INDEX).GetValueAnyType()) != 1)
					continue;
				m_Prompts.Add(Value(Gui("METHODGUI_PROMPTMESSAGE"), eOnOfflineIdx.OFFLINE_INDEX).GetValueString());
				string answer = next < answers.Length ? answers[next++] : "";
				if (answer == "abort")
				{
					Set(button1, eOnOfflineIdx.OFFLINE_INDEX, 0);
					Set(Gui("METHODGUI_BUTTONBARABORT_ENUM"), eOnOfflineIdx.OFFLINE_INDEX, 2);
					continue;
				}
				if (answer != "" && (visible & 0x01) != 0)
					Set(Gui("METHODGUI_CHOICESRESULT"), eOnOfflineIdx.OFFLINE_INDEX, int.Parse(answer));
				else if (answer != "")
					foreach (string local in new[] { "FLOAT", "DOUBLE", "SINT4", "UINT4", "SINT2", "UINT2" })
						Set(Gui("METHODEXEC_CLOCAL_" + local), eOnOfflineIdx.OFFLINE_INDEX, double.Parse(answer, System.Globalization.CultureInfo.InvariantCulture));
				Set(button1, eOnOfflineIdx.OFFLINE_INDEX, 2);
			}
			return status.Value;
		}

		[Fact]
		public void SetToOutOfServiceOnline()
		{
			Assert.Equal(eMethodExecStatus.DD_APP_STATUS_SUCCESS, Run("__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS", eOnOfflineIdx.ONLINE_INDEX));
			Assert.Equal(new byte[] { 0x80, 0x80, 0x88, 0x08 }, m_Device.Read(m_Device.IndexOf("__resource_block_2_0.MODE_BLK").Value, 0));
			Assert.Contains("Completed:\r\n        Block is set to out of service mode.\r\n        ", m_Prompts);
		}
	}
}
