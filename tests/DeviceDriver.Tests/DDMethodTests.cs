/*
 * Runs DD methods through the driver the way a host would and plays the user's part in their
 * dialogs, then checks the bytes the simulated device holds or the values the driver caches. Run
 * triggers a method, polls the METHODGUI parameters every 20 ms until the end-status callback
 * fires, and answers each waiting dialog with the next entry of the test's answer list, collecting
 * every prompt in m_Prompts. Set and Get go through the driver's attribute engine and cache.
 * Device and DeviceFloat read raw bytes straight from the simulated device, so a test can tell
 * what the driver holds apart from what it actually sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
		/// <summary>
		/// Collects the prompt of every dialog answered by Run, across all Run calls in one test.
		/// </summary>
		private readonly List<string> m_Prompts = new List<string>();
		private const eOnOfflineIdx Online = eOnOfflineIdx.ONLINE_INDEX, Offline = eOnOfflineIdx.OFFLINE_INDEX;
		/// <summary>
		/// The status a method is expected to end with when it runs to completion.
		/// </summary>
		private const eMethodExecStatus Ended = eMethodExecStatus.DD_APP_STATUS_SUCCESS;

		public DDMethodTests()
		{
			m_Driver = new CDeviceDriver(new SDKFFFmsServices(m_Device));
			m_Driver.Start();
		}

		public void Dispose() { m_Driver.Stop(); }

		/// <summary>
		/// Builds the value attribute of a __DDC_ADDONS parameter from its short name, e.g.
		/// "METHODGUI_PROMPTMESSAGE".
		/// </summary>
		private static eAttributeIdx Gui(string name) { return CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__" + name); }

		private IAttrValueSingleValueBase Value(eAttributeIdx attr, eOnOfflineIdx dataset)
		{
			// Reads the driver's cached value of the parameter behind a value attribute, not the
			// device.
			return (IAttrValueSingleValueBase)m_Driver.DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), dataset);
		}

		private void Set(eAttributeIdx attr, eOnOfflineIdx dataset, object value)
		{
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				m_Driver.AttributeComputation.SetValue(attr, dataset, value, s => done.Set());
				// Waits up to ten seconds for SetValue to answer; the status it reports is
				// ignored.
				Assert.True(done.WaitOne(10000));
			}
		}

		private void Set(eParamIdx param, eOnOfflineIdx dataset, object value) { Set(CAttributeIdx.ParamIdx2ValueAttrIdx(param), dataset, value); }

		/// <summary>
		/// Reads the raw bytes the simulated device holds; Value throws if IndexOf finds no such
		/// name.
		/// </summary>
		private byte[] Device(string name, uint subIndex = 0) { return m_Device.Read(m_Device.IndexOf(name).Value, subIndex); }

		/// <summary>
		/// The bytes are reversed before decoding, so a big-endian float from the device reads
		/// correctly with BitConverter on a little-endian machine.
		/// </summary>
		private float DeviceFloat(string name) { return BitConverter.ToSingle(Device(name).Reverse().ToArray(), 0); }

		private int Get(eParamIdx param, eOnOfflineIdx dataset)
		{
			return Convert.ToInt32(Value(CAttributeIdx.ParamIdx2ValueAttrIdx(param), dataset).GetValueAnyType());
		}

		/// <summary>
		/// Runs the DD method as the host does and answers each dialog that waits for button 1 with the next
		/// answer: "abort" presses the abort button; otherwise a number picks that choice of a menu, or the text
		/// is the edited value (of the named device parameter, or of the method's local), and button 1 is
		/// pressed. Past the last answer, button 1 alone. Returns the end status; m_Prompts has each dialog.
		/// </summary>
		private eMethodExecStatus Run(string method, eOnOfflineIdx dataset, params string[] answers)
		{
			// Stays null until the end-status callback fires, which is what ends the polling loop.
			eMethodExecStatus? status = null;
			m_Driver.SDKModule.RequestOnlineState(true);
			// The callback may run on another thread; the loop only needs to see status become
			// non-null.
			m_Driver.AttributeComputation.TriggerMethodExecute(CAttributeIdTable.GetDDMethodDefinitionAttribute(method), dataset, true, true, s => status = s);
			eAttributeIdx button1 = Gui("METHODGUI_DIALOGBUTTON1_ENUM");
			// A method that has not ended after 120 seconds fails the test instead of hanging it.
			DateTime end = DateTime.Now.AddSeconds(120);
			for (int next = 0; status == null; Thread.Sleep(20))
			{
				Assert.True(DateTime.Now < end, method + " did not end");
				// Only a dialog whose button 1 value is 1 counts as waiting; on any other value
				// the loop polls again.
				if (Convert.ToInt32(Value(button1, eOnOfflineIdx.OFFLINE_INDEX).GetValueAnyType()) != 1)
					continue;
				int visible = Convert.ToInt32(Value(Gui("METHODGUI_VISIBLEDIALOGELEMENTS"), eOnOfflineIdx.OFFLINE_INDEX).GetValueAnyType());
				// Dialogs without bit 0x10 in the visible elements are left unanswered and polled
				// again.
				if ((visible & 0x10) == 0)
					continue;
				m_Prompts.Add(Value(Gui("METHODGUI_PROMPTMESSAGE"), eOnOfflineIdx.OFFLINE_INDEX).GetValueString());
				// Answers are used in order, one per dialog; an empty answer, or none left, means
				// pressing button 1 with nothing edited.
				string answer = next < answers.Length ? answers[next++] : "";
				if (answer == "abort")
				{
					// Button 1 is cleared first, so the next poll does not treat this dialog as
					// still waiting. Button 1 is then not pressed, leaving the abort as the only
					// reply.
					Set(button1, eOnOfflineIdx.OFFLINE_INDEX, 0);
					Set(Gui("METHODGUI_BUTTONBARABORT_ENUM"), eOnOfflineIdx.OFFLINE_INDEX, 2);
					continue;
				}
				// The edit field names the device parameter being edited; it is empty when the
				// edit targets a method local. A non-empty name must be an eParamIdx member, or
				// Enum.Parse throws.
				string device = Value(Gui("METHODGUI_EDITFIELD_VARNAME"), eOnOfflineIdx.OFFLINE_INDEX).GetValueString();
				// A visible menu (bit 0x01) takes precedence, so a menu's answer is always read as
				// a choice number and never as an edited value.
				if (answer != "" && (visible & 0x01) != 0)
					Set(Gui("METHODGUI_CHOICESRESULT"), eOnOfflineIdx.OFFLINE_INDEX, int.Parse(answer));
				else if (answer != "" && device != "")
					Set((eParamIdx)Enum.Parse(typeof(eParamIdx), device), dataset, answer);
				else if (answer != "")
					foreach (string local in new[] { "FLOAT", "DOUBLE", "SINT4", "UINT4", "SINT2", "UINT2" })
						Set(Gui("METHODEXEC_CLOCAL_" + local), eOnOfflineIdx.OFFLINE_INDEX, double.Parse(answer, System.Globalization.CultureInfo.InvariantCulture));
				// Pressing button 1 (value 2) acknowledges the dialog and lets the method
				// continue.
				Set(button1, eOnOfflineIdx.OFFLINE_INDEX, 2);
			}
			return status.Value;
		}

		[Fact]
		public void SetToOutOfServiceOnline()
		{
			Assert.Equal(Ended, Run("__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS", Online));
			// After the method, all four MODE_BLK bytes are checked as the device holds them.
			Assert.Equal(new byte[] { 0x80, 0x80, 0x88, 0x08 }, Device("__resource_block_2_0.MODE_BLK"));
			Assert.Contains("Completed:\r\n        Block is set to out of service mode.\r\n        ", m_Prompts);
		}

		[Fact]
		public void SetToAutoBringsTheBlockBackFromOutOfService()
		{
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET, Online, 0x80);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO", Online));
			Assert.Equal(new byte[] { 0x08, 0x08 }, Device("sensor_transducer_2_0.MODE_BLK").Take(2));
		}

		[Fact]
		public void RestartSendsTheChosenKindOfRestart()
		{
			// The first dialog is answered with choice 2 and the second with choice 1; the device
			// must end up holding 2 in RESTART.
			Assert.Equal(Ended, Run("__RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART", Online, "2", "1"));
			Assert.Equal(new byte[] { 2 }, Device("__resource_block_2_0.RESTART"));
		}

		[Fact]
		public void SimulationIsCopiedFromBlockError()
		{
			Set(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, Online, 0x0018);
			// The method must derive SIMULATION 8 from BLOCK_ERR 0x0018.
			Assert.Equal(Ended, Run("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR", Online));
			Assert.Equal(8, Get(eParamIdx.idxParam___resource_block_2_0_LOCAL1_SIMULATION, Online));
		}

		[Fact]
		public void FactoryTrimSettingsSendsTheFactoryCalibrationMethod()
		{
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, Online, 104);
			// SENSOR_CAL_METHOD is preset to 104 so the method's write of 103 is visible on the
			// device.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS", Online));
			Assert.Equal(new byte[] { 103 }, Device("sensor_transducer_1_0.SENSOR_CAL_METHOD"));
		}

		[Fact]
		public void PostEditPrimaryValueUnitSetsTheSensorRangeUnit()
		{
			// The dataset state is set before the unit, and the post-edit method must copy unit
			// 1002 into the sensor range unit.
			Set(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, Offline, 1);
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, Offline, 1002);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT", Offline));
			Assert.Equal(1002, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX, Offline));
		}

		[Fact]
		public void PostEditSensorConnectionMakesSensor2ATemperatureSensor()
		{
			// With sensor 1's connection at 4, the method must turn sensor 2 into type 138 and
			// change its unit 1281 to 1001, range unit included.
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION, Offline, 4);
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, Offline, 1281);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1", Offline));
			Assert.Equal(138, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, Offline));
			Assert.Equal(1001, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, Offline));
			Assert.Equal(1001, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX, Offline));
		}

		[Fact]
		public void PostEditCoefficientLimitIsSentAsSensorRange()
		{
			Set(eParamIdx.idxParam_sensor_transducer_1_0_LOCAL2_LOC_IS_ONLINE, Online, 1);
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX, Online, 500.0);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX", Online));
			// The edited coefficient maximum of 500 must reach the device as SENSOR_RANGE subindex
			// 1, encoded as a float.
			Assert.Equal(CSimulatedDevice.Float(500), Device("sensor_transducer_1_0.SENSOR_RANGE", 1));
		}

		[Fact]
		public void PostReadActualStatusNumberIsDerivedFromTheDeviceStatus()
		{
			Set(eParamIdx.idxParam_adv_diag_transducer_0_PARAM20_ACTUAL_STATUS_NUMBER, Online, 402);
			Set(eParamIdx.idxParam_adv_diag_transducer_0_PARAM22_ACTUAL_STATUS_CATEGORY, Online, 3);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER", Online));
			// Status number 402 with category 3 must give the derived number 30.
			Assert.Equal(30, Get(eParamIdx.idxParam_adv_diag_transducer_0_LOCAL1_LOC_NE107_DEVICE_STATUS_NUMBER, Online));
		}

		[Fact]
		public void PostReadLockingStatusIsOffWhileABlockIsOutOfService()
		{
			Set(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK1_TARGET, Online, 0x80);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS", Online));
			// The display transducer's target mode is set to 0x80, and the locking status must
			// come out 0.
			Assert.Equal(0, Get(eParamIdx.idxParam_adv_diag_transducer_0_LOCAL2_LOC_LOCKING_DEVICE_STATUS, Online));
		}

		[Fact]
		public void DownloadTimerIsSetAndReset()
		{
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER", Offline));
			// The set-timer method must put 300000 in the dialog timer interval, and the reset
			// method must put back 4000.
			Assert.Equal(300000, Get(eParamIdx.idxParam___DDC_addons_0_LOCAL19___DDC__METHODGUI_GUITIMERINTERVAL, Offline));
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER", Offline));
			Assert.Equal(4000, Get(eParamIdx.idxParam___DDC_addons_0_LOCAL19___DDC__METHODGUI_GUITIMERINTERVAL, Offline));
		}

		[Fact]
		public void DownloadSendParametersSendsTheCopiedValuesOfInstantiatedBlocks()
		{
			// The block is marked instantiated and given ALERT_KEY 5 offline. The offline dataset
			// is copied to online with up to 30 seconds allowed, so the download method has an
			// online value to send.
			Set(eParamIdx.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, Offline, 1);
			Set(eParamIdx.idxParam___analog_input_block_0_PARAM4_ALERT_KEY, Offline, 5);
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				m_Driver.AttributeComputation.CopyDataset(Offline, Online, s => done.Set());
				Assert.True(done.WaitOne(30000));
			}
			Assert.Equal(Ended, Run("DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS", Online));
			Assert.Equal(new byte[] { 5 }, Device("__analog_input_block_0.ALERT_KEY"));
		}

		[Fact]
		public void SensorQuickSetupDownloadsTheChosenSensor()
		{
			// Each answer feeds one dialog in order: empty entries just press button 1, single
			// digits pick menu choices, and "0.5" becomes the edited offset.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP", Online, "", "1", "", "1", "1", "2", "1", "2", "4", "0.5", "", "1", "1"));
			Assert.Equal(CSimulatedDevice.U16(148), Device("sensor_transducer_1_0.SENSOR_TYPE"));
			Assert.Equal(CSimulatedDevice.U16(1002), Device("sensor_transducer_1_0.PRIMARY_VALUE_UNIT"));
			Assert.Equal(0.5f, DeviceFloat("sensor_transducer_1_0.SENSOR_OFFSET"));
			Assert.Equal(new byte[] { 0x08 }, Device("sensor_transducer_1_0.MODE_BLK", 1));
		}

		[Fact]
		public void DisplayQuickSetupDownloadsTheEditedChannel()
		{
			// "T1" is text typed into the edit field, and the device must then hold those two
			// bytes in DISP_VALUE_1_DESC.
			Assert.Equal(Ended, Run("DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP", Online, "", "1", "", "1", "3", "T1", "1", "1", "1"));
			Assert.Equal(CSimulatedDevice.U16(3), Device("display_transducer_0.DISP_SOURCE_1"));
			Assert.Equal(CSimulatedDevice.U16(0), Device("display_transducer_0.DISP_SOURCE_2"));
			Assert.Equal(new byte[] { (byte)'T', (byte)'1' }, Device("display_transducer_0.DISP_VALUE_1_DESC"));
		}

		[Fact]
		public void UserSensorTrimSendsBothTrimPoints()
		{
			// The answers include the low trim point -100 and the high trim point 400, which must
			// both reach the device together with calibration method 104.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM", Online, "", "1", "", "1", "", "-100", "", "", "400", "", "", "", "", "", "1"));
			Assert.Equal(-100f, DeviceFloat("sensor_transducer_2_0.CAL_POINT_LO"));
			Assert.Equal(400f, DeviceFloat("sensor_transducer_2_0.CAL_POINT_HI"));
			Assert.Equal(new byte[] { 104 }, Device("sensor_transducer_2_0.SENSOR_CAL_METHOD"));
		}

		[Fact]
		public void ResetUserSensorTrimSendsTheFactoryCalibrationMethod()
		{
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, Online, 104);
			// SENSOR_CAL_METHOD starts at 104; the reset must send 103.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM", Online, "1", "", "1", "1"));
			Assert.Equal(new byte[] { 103 }, Device("sensor_transducer_2_0.SENSOR_CAL_METHOD"));
		}

		[Fact]
		public void CallendarVanDusenCoefficientsAreWritten()
		{
			// The coefficients are answered as text and checked as the floats the device received,
			// along with sensor type 65531.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN", Online,
				"", "1", "", "1", "1", "1", "100", "0.0039083", "-5.775E-07", "-4.183E-12", "-100", "600", "1", "1"));
			Assert.Equal(CSimulatedDevice.U16(65531), Device("sensor_transducer_2_0.SENSOR_TYPE"));
			Assert.Equal(-5.775E-07f, DeviceFloat("sensor_transducer_2_0.CVD_COEFF_B"));
			Assert.Equal(600f, DeviceFloat("sensor_transducer_2_0.CVD_COEFF_MAX"));
		}

		[Fact]
		public void PolynomCopperCoefficientsAreWritten()
		{
			// R0 50 and the maximum 150 are among the answers and must come back as device floats,
			// with sensor type 65533.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER", Online, "", "1", "", "1", "1", "50", "0.00427", "0.0001", "0", "-50", "150", "1", "1"));
			Assert.Equal(CSimulatedDevice.U16(65533), Device("sensor_transducer_1_0.SENSOR_TYPE"));
			Assert.Equal(50f, DeviceFloat("sensor_transducer_1_0.POLY_COEFF_R0"));
			Assert.Equal(150f, DeviceFloat("sensor_transducer_1_0.POLY_COEFF_MAX"));
		}

		[Fact]
		public void PolynomNickelCoefficientsAreWritten()
		{
			// Same flow as the copper method, but for sensor 2 with R0 120, minimum -50 and sensor
			// type 65532.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL", Online, "", "1", "", "1", "1", "120", "0.0054", "0.0001", "0", "-50", "150", "1", "1"));
			Assert.Equal(CSimulatedDevice.U16(65532), Device("sensor_transducer_2_0.SENSOR_TYPE"));
			Assert.Equal(120f, DeviceFloat("sensor_transducer_2_0.POLY_COEFF_R0"));
			Assert.Equal(-50f, DeviceFloat("sensor_transducer_2_0.POLY_COEFF_MIN"));
		}

		[Fact]
		public void AbortAtTheUnitMenuWritesNothingAndOffersAutoMode()
		{
			// The unit and sensor type bytes are captured first, so the test can show the abort
			// changed neither.
			byte[] unit = Device("sensor_transducer_2_0.PRIMARY_VALUE_UNIT"), type = Device("sensor_transducer_2_0.SENSOR_TYPE");
			// Choice 5 at the unit menu ends the wizard without writing, and the last answer
			// accepts auto mode; MODE_BLK subindex 2 must read 0x08.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL", Online, "", "1", "", "1", "5", "", "", "1"));
			Assert.Equal(unit, Device("sensor_transducer_2_0.PRIMARY_VALUE_UNIT"));
			Assert.Equal(type, Device("sensor_transducer_2_0.SENSOR_TYPE"));
			Assert.Equal(new byte[] { 0x08 }, Device("sensor_transducer_2_0.MODE_BLK", 2));
		}

		[Fact]
		public void DecliningAutoModeAfterTheWriteEndsTheWizardAsCompleted()
		{
			// The final answer is choice 2, declining auto mode, and the last prompt must still
			// report success with no abort message.
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER", Online, "", "1", "", "1", "1", "50", "0.00427", "0.0001", "0", "-50", "150", "1", "2"));
			Assert.Contains("Method successfully completed!", m_Prompts.Last());
			Assert.DoesNotContain(m_Prompts, p => p.Contains("Method aborted!"));
		}

		[Fact]
		public void TwoWireCompensationIsCalculatedFromTheCable()
		{
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP", Online, "", "1", "", "1", "1", "2", "0.5", "10", "", "1", "1"));
			// Cable answers 2, 0.5 and 10 must give a compensation of 0.7149, compared to four
			// decimal places.
			Assert.Equal(0.7149, DeviceFloat("sensor_transducer_1_0.TWO_WIRE_COMPENSATION"), 4);
		}

		[Fact]
		public void UnitRelatedValuesAreConvertedOffline()
		{
			// The saved unit is degC (1001) and the current unit is degF (1002), so the threshold
			// of 25 must convert to 77. The saved unit must then follow to 1002.
			Set(eParamIdx.idxParam_sensor_transducer_2_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE, Offline, 1001);
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, Offline, 1002);
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE, Offline, 25.0);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE", Offline));
			Assert.Equal("77", Value(CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE), Offline).GetValueString());
			Assert.Equal(1002, Get(eParamIdx.idxParam_sensor_transducer_2_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE, Offline));
		}

		[Fact]
		public void PostEditSensorTypeSetsItsUnitAndRange()
		{
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, Offline, 103);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE", Offline));
			Assert.Equal(1243, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, Offline));
			Assert.Equal(1243, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX, Offline));
			// Sensor type 103 must give unit 1243 for both the value and the range, with an upper
			// range of 100.
			Assert.Equal("100", Value(CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100), Offline).GetValueString());
			foreach (string sensor in new[] { "1", "2" })
			{
				// Both sensors are checked the same way: unit 1000 and sensor type 133, then the
				// post-edit method.
				Set((eParamIdx)Enum.Parse(typeof(eParamIdx), "idxParam_sensor_transducer_" + sensor + "_0_PARAM16_PRIMARY_VALUE_UNIT"), Offline, 1000);
				Set((eParamIdx)Enum.Parse(typeof(eParamIdx), "idxParam_sensor_transducer_" + sensor + "_0_PARAM21_SENSOR_TYPE"), Offline, 133);
				Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_" + sensor + ".0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE", Offline));
				Func<string, double> range = member => Convert.ToDouble(Value(CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)Enum.Parse(typeof(eParamIdx), "idxParam_sensor_transducer_" + sensor + "_0_PARAM23_SENSOR_RANGE" + member)), Offline).GetValueAnyType());
				// The range limits are compared within loose bounds, so rounding of large float
				// values does not fail the test.
				Assert.InRange(range("2_EU_0"), -1.01e9, -0.99e9);
				Assert.InRange(range("1_EU_100"), 4.29e9, 4.3e9);
			}
		}

		[Fact]
		public void AbortRestoresTheBackupsAndRunsTheAbortMethod()
		{
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD, Online, 104);
			// The fourth dialog is aborted, so the method ends with meErrorAbort instead of
			// success.
			Assert.Equal(eMethodExecStatus.meErrorAbort, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM", Online, "", "1", "", "abort"));
			// The driver's cached target mode must read 0x08, while the device's MODE_BLK subindex
			// 1 must hold 0x80.
			Assert.Equal(0x08, Get(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET, Online));
			Assert.Equal(new byte[] { 0x80 }, Device("sensor_transducer_1_0.MODE_BLK", 1));
			// The abort wizard must have shown its prompt and sent calibration method 103 over the
			// preset 104.
			Assert.Contains("Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ", m_Prompts);
			Assert.Equal(new byte[] { 103 }, Device("sensor_transducer_1_0.SENSOR_CAL_METHOD"));
		}

		[Fact]
		public void DiscardOnExitRestoresThePutValues()
		{
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION, Offline, 4);
			// Sensor 2's connection is 2 before the method runs; after it ends, sensor type must
			// read 0 and the connection 2 again.
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION, Offline, 2);
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, Offline, 1001);
			Assert.Equal(Ended, Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1", Offline));
			Assert.Equal(0, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, Offline));
			Assert.Equal(2, Get(eParamIdx.idxParam_sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION, Offline));
		}

		[Fact]
		public void ABuiltinErrorAbortsTheMethod()
		{
			// The fAbortRetries flag is placed on the parameter the method reads. The method must
			// then end in meErrorAbort without showing a Completed or Error prompt.
			m_Driver.DeviceInteraction.DevParameterSetFlags(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, tParamFlags.fAbortRetries);
			Assert.Equal(eMethodExecStatus.meErrorAbort, Run("__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS", Offline));
			Assert.DoesNotContain(m_Prompts, p => p.StartsWith("Completed") || p.StartsWith("Error"));
		}
	}
}
