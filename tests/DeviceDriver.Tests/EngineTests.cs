/*
 * Each test gets a freshly started driver on its own simulated transmitter and talks to it through
 * the host interface, AttributeComputation. Observers feed one blocking queue per attribute so a
 * test can wait for each notification. Set and Wait turn callbacks into blocking calls with a 10
 * second limit. Cached reads the driver's parameter store, so cached values can be told apart from
 * what reached the device.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>The attribute computation as CDeviceDriver starts it, against the device stand-in.</summary>
	public class EngineTests : IDisposable
	{
		/// <summary>
		/// Its value depends on Unit, so changing Unit must make the engine recompute it and inform
		/// its observers.
		/// </summary>
		private const eAttributeIdx UnitLabel = eAttributeIdx.attrIdx_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE2_VALUE_cil_constant_unit_attr;
		private static readonly eAttributeIdx Unit = CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT);
		private static readonly eAttributeIdx TagDesc = CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam___resource_block_2_0_PARAM2_TAG_DESC);
		private const uint DegF = 1002;

		private readonly CSimulatedDevice m_Device = CSimulatedDevice.CreateTransmitter();
		private readonly CDeviceDriver m_Driver;
		private readonly uint m_TagDescIndex;

		/// <summary>
		/// Start runs here and Dispose stops it, so each test meets a running engine.
		/// </summary>
		public EngineTests()
		{
			m_Driver = new CDeviceDriver(new SDKFFFmsServices(m_Device));
			m_Driver.Start();
			m_TagDescIndex = m_Device.IndexOf("__resource_block_2_0.TAG_DESC").Value;
		}

		public void Dispose() { m_Driver.Stop(); }

		/// <summary>Observes the attribute; each value the observer is told lands in the returned queue.</summary>
		private BlockingCollection<string> Observe(eAttributeIdx attr, eOnOfflineIdx dataset)
		{
			// The queue hands each notified value over to the test thread and lets Next block
			// until one arrives.
			BlockingCollection<string> told = new BlockingCollection<string>();
			m_Driver.AttributeComputation.StartObserve(attr, dataset,
				(value, attrflags, paramflags, a, ds) => told.Add(((IAttrValueSingleValueBase)value).GetValueString()));
			return told;
		}

		private static string Next(BlockingCollection<string> told)
		{
			string value;
			Assert.True(told.TryTake(out value, 10000), "observer not informed");
			return value;
		}

		/// <summary>Waits until the observer is told the expected value.</summary>
		private static void Told(BlockingCollection<string> told, string expected)
		{
			// Values before the expected one are skipped; if it never comes, Next's 10 second
			// timeout fails the test.
			while (Next(told) != expected) { }
		}

		private eMethodExecStatus Set(eAttributeIdx attr, eOnOfflineIdx dataset, object value)
		{
			// Stays success unless the callback reports otherwise; it is read only after the event
			// was set.
			eMethodExecStatus answer = eMethodExecStatus.DD_APP_STATUS_SUCCESS;
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				m_Driver.AttributeComputation.SetValue(attr, dataset, value, status => { answer = status; done.Set(); });
				Assert.True(done.WaitOne(10000), "SetValue not answered");
			}
			return answer;
		}

		private void Wait(Action<tMethodExecCallBack> request)
		{
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				request(status => done.Set());
				Assert.True(done.WaitOne(10000), "request not answered");
			}
		}

		private string Cached(eAttributeIdx attr, eOnOfflineIdx dataset)
		{
			// Maps the value attribute back to its parameter and reads the driver's cached value
			// for that dataset, not the device.
			return ((IAttrValueSingleValueBase)m_Driver.DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), dataset)).GetValueString();
		}

		[Fact]
		public void StoppedEngineAnswersNoMoreRequests()
		{
			// Waiting for a first notification makes sure the engine runs before it is stopped.
			Next(Observe(UnitLabel, eOnOfflineIdx.OFFLINE_INDEX));
			m_Driver.Stop();
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				m_Driver.AttributeComputation.SetValue(Unit, eOnOfflineIdx.OFFLINE_INDEX, DegF, status => done.Set());
				Assert.False(done.WaitOne(500));
			}
			// Restarted so Dispose stops a running driver, as in the other tests.
			m_Driver.Start();
		}

		[Fact]
		public void ObserverIsToldTheRecomputedAttributeAfterAParameterChange()
		{
			BlockingCollection<string> label = Observe(UnitLabel, eOnOfflineIdx.OFFLINE_INDEX);
			Assert.Equal("0", Next(label));
			Set(Unit, eOnOfflineIdx.OFFLINE_INDEX, DegF);
			// The label's value is the numeric id of the degF standard string, compared as decimal
			// text.
			Assert.Equal(((uint)eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat).ToString(), Next(label));
		}

		[Fact]
		public void AChangeRecomputesOnlyItsOwnDataset()
		{
			BlockingCollection<string> online = Observe(UnitLabel, eOnOfflineIdx.ONLINE_INDEX);
			Next(online);
			BlockingCollection<string> offline = Observe(UnitLabel, eOnOfflineIdx.OFFLINE_INDEX);
			Next(offline);
			Set(Unit, eOnOfflineIdx.OFFLINE_INDEX, DegF);
			Next(offline);
			// Checked once the offline observer has its new value: the online one must not have
			// been told anything.
			Assert.Empty(online);
		}

		[Fact]
		public void SetOnlineWritesTheDeviceAndSetOfflineDoesNot()
		{
			Set(TagDesc, eOnOfflineIdx.ONLINE_INDEX, "ONLINE");
			Assert.Equal("ONLINE", CDeviceDriver.ConvertByteArrayToString(m_Device.Read(m_TagDescIndex, 0)));
			Set(TagDesc, eOnOfflineIdx.OFFLINE_INDEX, "OFFLINE");
			// The offline set changes only the cached offline value, so the device keeps the
			// online text.
			Assert.Equal("ONLINE", CDeviceDriver.ConvertByteArrayToString(m_Device.Read(m_TagDescIndex, 0)));
			Assert.Equal("OFFLINE", Cached(TagDesc, eOnOfflineIdx.OFFLINE_INDEX));
		}

		[Fact]
		public void AValueThatIsNoNumberIsRefusedAndChangesNothing()
		{
			Assert.Equal(eMethodExecStatus.meErrorAbort, Set(Unit, eOnOfflineIdx.ONLINE_INDEX, "abc"));
			// The refused value leaves the cached unit at its starting 1001, and a numeric value
			// is accepted right after.
			Assert.Equal("1001", Cached(Unit, eOnOfflineIdx.ONLINE_INDEX));
			Assert.Equal(eMethodExecStatus.DD_APP_STATUS_SUCCESS, Set(Unit, eOnOfflineIdx.ONLINE_INDEX, DegF));
		}

		[Fact]
		public void CopyDatasetCarriesTheValuesOverInBothDirections()
		{
			Set(TagDesc, eOnOfflineIdx.OFFLINE_INDEX, "OFFLINE");
			Wait(done => m_Driver.AttributeComputation.CopyDataset(eOnOfflineIdx.OFFLINE_INDEX, eOnOfflineIdx.ONLINE_INDEX, done));
			Assert.Equal("OFFLINE", Cached(TagDesc, eOnOfflineIdx.ONLINE_INDEX));
			Assert.Equal("OFFLINE", CDeviceDriver.ConvertByteArrayToString(m_Device.Read(m_TagDescIndex, 0)));	// written to the device

			// The device changes without the driver's knowledge; only the refresh brings the new
			// text into the online dataset before it is copied offline.
			m_Device.Write(m_TagDescIndex, 0, CDeviceDriver.ConvertStringToByteArray("DEVICE"));
			Wait(done => m_Driver.AttributeComputation.RefreshDataset(eOnOfflineIdx.ONLINE_INDEX, done));
			Wait(done => m_Driver.AttributeComputation.CopyDataset(eOnOfflineIdx.ONLINE_INDEX, eOnOfflineIdx.OFFLINE_INDEX, done));
			Assert.Equal("DEVICE", Cached(TagDesc, eOnOfflineIdx.OFFLINE_INDEX));
		}

		[Fact]
		public void RefreshDatasetRereadsTheDeviceAndInformsObservers()
		{
			BlockingCollection<string> measured = Observe(CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE2_VALUE), eOnOfflineIdx.ONLINE_INDEX);
			Told(measured, "21.5");
			// The four bytes after the first are 22.5 as a big-endian IEEE single, the value the
			// observer must be told after the refresh.
			m_Device.Write(m_Device.IndexOf("sensor_transducer_1_0.PRIMARY_VALUE").Value, 0, new byte[] { 0x80, 0x41, 0xB4, 0x00, 0x00 });
			Wait(done => m_Driver.AttributeComputation.RefreshDataset(eOnOfflineIdx.ONLINE_INDEX, done));
			Told(measured, "22.5");
		}
	}
}
