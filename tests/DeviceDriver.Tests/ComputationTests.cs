/*
 * Each test starts a CDeviceDriver over a fresh simulated transmitter and checks the attribute
 * computation engine end to end. A test observes one computed attribute, changes the parameters it
 * depends on through SetValue, and waits until the observer reports the expected text. Observe
 * turns every callback value into a string and queues it. Told drains that queue until a match
 * arrives, failing if ten seconds pass with nothing new. Set blocks until SetValue answers. Cached
 * reads the driver's own copy of a parameter, while writes to m_Device change the simulated device
 * without going through the driver.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>Each kind of attribute computation, run by the engine as CDeviceDriver starts it: set what it reads, observe it.</summary>
	public class ComputationTests : IDisposable
	{
		/// <summary>
		/// Short aliases for the two datasets, so each test reads as offline or online at a glance.
		/// </summary>
		private const eOnOfflineIdx Off = eOnOfflineIdx.OFFLINE_INDEX;
		private const eOnOfflineIdx On = eOnOfflineIdx.ONLINE_INDEX;

		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own simulated device and
		/// driver.
		/// </summary>
		private readonly CSimulatedDevice m_Device = CSimulatedDevice.CreateTransmitter();
		private readonly CDeviceDriver m_Driver;

		public ComputationTests()
		{
			// The driver reaches the device only through these services, and it is started before
			// any test observes or sets a value.
			m_Driver = new CDeviceDriver(new SDKFFFmsServices(m_Device));
			m_Driver.Start();
		}

		public void Dispose() { m_Driver.Stop(); }

		/// <summary>Observes the attribute; each value told lands in the queue as text (a list: its offered items, e.g. "7,8").</summary>
		private BlockingCollection<string> Observe(eAttributeIdx attr, eOnOfflineIdx dataset)
		{
			BlockingCollection<string> told = new BlockingCollection<string>();
			// The callback can run on a driver thread, so values are handed over through the
			// thread-safe BlockingCollection. A list value becomes the indices of items flagged
			// INITIALIZE, joined by commas: items 7 and 8 give "7,8", and no flagged items give
			// "".
			m_Driver.AttributeComputation.StartObserve(attr, dataset, (value, attrflags, paramflags, a, ds) => told.Add(value is CAttrValueListValueBase
				? string.Join(",", ((CAttrValueListValueBase)value).myFlags.Select((f, i) => (f & tListItemFlags.INITIALIZE) != 0 ? i.ToString() : null).Where(i => i != null))
				: ((IAttrValueSingleValueBase)value).GetValueString()));
			return told;
		}

		/// <summary>Waits until the observer is told the expected value.</summary>
		private static void Told(BlockingCollection<string> told, object expected)
		{
			string value;
			// Earlier values are taken and skipped until one equals expected.ToString(), so enums
			// compare by name and numbers by their default text. Each take waits up to ten
			// seconds.
			do
				Assert.True(told.TryTake(out value, 10000), "observer not told " + expected);
			while (value != expected.ToString());
		}

		private void Set(eParamIdx param, eOnOfflineIdx dataset, object value)
		{
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				// The status passed to the callback is not checked; the wait only ensures the set
				// has been processed before the test goes on.
				m_Driver.AttributeComputation.SetValue(CAttributeIdx.ParamIdx2ValueAttrIdx(param), dataset, value, status => done.Set());
				Assert.True(done.WaitOne(10000), "SetValue not answered");
			}
		}

		private string Cached(eParamIdx param, eOnOfflineIdx dataset)
		{
			return ((IAttrValueSingleValueBase)m_Driver.DeviceInteraction.DevParameterGetValue(param, dataset)).GetValueString();
		}

		private static uint Label(string unit)
		{
			// Enum.Parse throws if no eStdString member exists for the unit, so a wrong unit name
			// fails the test.
			return Convert.ToUInt32(Enum.Parse(typeof(eStdString), "eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__" + unit + "__Attr2011__UTChat"));
		}

		[Fact]
		public void HandlingFollowsDatasetStateWriteLockAndBlockMode()
		{
			BlockingCollection<string> handling = Observe(eAttributeIdx.attrIdx___analog_input_block_2_PARAM38_FSAFE_VAL_cil_handling_attr, Off);
			// The attribute is expected to start out ReadOnly before the dataset state is set.
			Told(handling, eHandling.ReadOnly);
			Set(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, Off, 1);
			Told(handling, eHandling.ReadWrite);
			// The write lock and the block mode are both set before waiting, so this step does not
			// tell which of the two alone makes the attribute ReadOnly.
			Set(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, Off, 1);
			Set(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, Off, 0x80);
			Told(handling, eHandling.ReadOnly);
		}

		[Fact]
		public void HandlingIsReadOnlyWhileADownloadIsActive()
		{
			BlockingCollection<string> handling = Observe(eAttributeIdx.attrIdx___analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr, Off);
			Set(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, Off, 1);
			Told(handling, eHandling.ReadWrite);
			// The dataset state has already made the attribute ReadWrite, so the change to
			// ReadOnly comes from the download flag.
			Set(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, Off, 1);
			Told(handling, eHandling.ReadOnly);
		}

		[Fact]
		public void ValidityFollowsTheSensorType()
		{
			BlockingCollection<string> valid = Observe(eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM38_CVD_COEFF_A_cil_validity_attr, Off);
			Told(valid, false);
			// Validity starts false and becomes true once the sensor type is 65531.
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, Off, 65531);
			Told(valid, true);
		}

		[Fact]
		public void ConstantUnitLabelFollowsTheSensorsUnit()
		{
			BlockingCollection<string> label = Observe(eAttributeIdx.attrIdx_sensor_transducer_2_0_PARAM18_PV_MAX_INDICATOR_cil_constant_unit_attr, Off);
			// The code pairs unit code 1003 with the degR label; sensor 1's device-temperature
			// value instead follows sensor 1's own unit.
			Set(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, Off, 1003);
			Told(label, Label("degR"));
			BlockingCollection<string> devtemp = Observe(eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE2_VALUE_cil_constant_unit_attr, Off);
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, Off, 1138);
			Told(devtemp, Label("mbar"));
		}

		[Fact]
		public void UnitChangeConvertsTheOfflineValues()
		{
			BlockingCollection<string> unit = Observe(eAttributeIdx.attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr, Off);
			Set(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, Off, 1001);
			Told(unit, Label("degC"));
			// Worked example: EU_100 is 100 in degC (1001). Switching to degF (1002) must convert
			// it to 212, and then to K (1000) to 373.15.
			Set(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, Off, 100);
			Set(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, Off, 1002);
			Told(unit, Label("degF"));
			Assert.Equal("212", Cached(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, Off));
			Set(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, Off, 1000);
			Told(unit, Label("K"));
			Assert.Equal("373.15", Cached(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, Off));
		}

		[Fact]
		public void UnitChangeDropsTheOnlineValuesForARead()
		{
			BlockingCollection<string> unit = Observe(eAttributeIdx.attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr, On);
			Set(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, On, 1001);
			Told(unit, Label("degC"));
			// The online EU_100 starts at 0. The device is then written directly with 5 at
			// subindex 1, out of the driver's sight.
			Assert.Equal("0", Cached(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, On));
			m_Device.Write(m_Device.IndexOf("__analog_input_block_1.OUT_SCALE").Value, 1, CSimulatedDevice.Float(5));
			Set(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, On, 1002);
			Told(unit, Label("degF"));
			// A converted 0 would read 32 in degF, so seeing 5 shows that the online value was
			// read again from the device, not converted.
			Assert.Equal("5", Cached(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, On));
		}

		[Fact]
		public void SensorTypeChangeMakesTheDependentParametersBeReadAgain()
		{
			BlockingCollection<string> cvdMax = Observe(CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX), On);
			Told(cvdMax, 850);
			// The device value changes from 850 to 1.5 without the driver knowing. The observer
			// only sees 1.5 if the sensor type change makes the driver read the value again.
			m_Device.Write(m_Device.IndexOf("sensor_transducer_1_0.CVD_COEFF_MAX").Value, 0, CSimulatedDevice.Float(1.5f));
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, On, 65531);
			Told(cvdMax, 1.5);
		}

		[Fact]
		public void LimitsFollowTheUnit()
		{
			BlockingCollection<string> max = Observe(eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE_cil_maximum_value_attr_0, Off);
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, Off, 1000);
			// The same limit in two units: 358.15 K is 85 degC, which is 185 degF.
			Told(max, 358.15);
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, Off, 1002);
			Told(max, 185);
		}

		[Fact]
		public void OfferedUnitsFollowTheSensorType()
		{
			BlockingCollection<string> units = Observe(eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_enumerated, Off);
			// Initially only item 9 of the unit list is offered; after sensor type 103, items 7
			// and 8 are.
			Told(units, 9);
			Set(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, Off, 103);
			Told(units, "7,8");
		}

		[Fact]
		public void PostEditActionsAreOfferedOnlyWithoutADownload()
		{
			BlockingCollection<string> actions = Observe(eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_cil_post_edit_actions_attr, Off);
			// Four post-edit actions are offered while no download is active, and none once
			// DOWNLOAD_ACTIVE is 1.
			Told(actions, "0,1,2,3");
			Set(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, Off, 1);
			Told(actions, "");
		}
	}
}
