/*
 * Each test builds a fresh simulated transmitter, may overwrite some of its objects, then starts a
 * CDeviceDriver on it and runs the identity check before anything else. Host requests are made
 * blocking by Wait. Results come back two ways: Value reads the driver's cached parameters and
 * Actual reads the simulated device, so a test can tell what the driver holds apart from what was
 * written.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The action lists as the host meets them: entering and leaving the download and upload menus, editing a
	/// parameter, reading one from the device; and the identity check. Against the device stand-in.
	/// </summary>
	public class ActionTests : IDisposable
	{
		private const eOnOfflineIdx Off = eOnOfflineIdx.OFFLINE_INDEX, On = eOnOfflineIdx.ONLINE_INDEX;
		/// <summary>
		/// Top-level object ids of the download and upload menus, found by their DD names; entering
		/// and leaving these scopes is what triggers the menus' action lists.
		/// </summary>
		private static readonly short Download = CAttributeIdTable.GetMenuTLOId("__DDC_addons_0_MENU2___DDC__download_menu");
		private static readonly short Upload = CAttributeIdTable.GetMenuTLOId("__DDC_addons_0_MENU3___DDC__upload_menu");
		private static readonly eAttributeIdx Unit = CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT);
		private const eParamIdx DownloadActive = eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE;
		private const eParamIdx RangeUnit = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX;
		private const eParamIdx Timer = eParamIdx.idxParam___DDC_addons_0_LOCAL19___DDC__METHODGUI_GUITIMERINTERVAL;
		private const eParamIdx IsOnline = eParamIdx.idxParam_sensor_transducer_1_0_LOCAL2_LOC_IS_ONLINE;
		private const eParamIdx IdentCheckResult = eParamIdx.idxParam___DDC_addons_0_LOCAL37___DDC__IdentCheckResult;
		/// <summary>
		/// Bytes for the resource block's WRITE_LOCK; with Locked the hardware-lock check at the
		/// head of the download list aborts it, with Unlocked the list runs through.
		/// </summary>
		private static readonly byte[] Unlocked = { 1 }, Locked = { 2 };

		/// <summary>
		/// xUnit builds a new instance per test, so every test starts from an untouched simulated
		/// transmitter.
		/// </summary>
		private readonly CSimulatedDevice m_Device = CSimulatedDevice.CreateTransmitter();
		private CDeviceDriver m_Driver;

		public void Dispose() { m_Driver.Stop(); }

		private IAttributeComputationProdCons_ForDeviceDriver Host { get { return m_Driver.AttributeComputation; } }

		/// <summary>
		/// Writes the objects given (name, bytes, ...) into the device stand-in, starts the driver on it and checks
		/// the device's identity, as the host does when it connects.
		/// </summary>
		private void Connect(params object[] device)
		{
			// Arguments come in name/bytes pairs, written as whole objects (subindex 0) before the
			// driver starts so its first reads already see them; an unknown name makes IndexOf
			// return null and .Value throw.
			for (int i = 0; i < device.Length; i += 2)
				m_Device.Write(m_Device.IndexOf((string)device[i]).Value, 0, (byte[])device[i + 1]);
			m_Driver = new CDeviceDriver(new SDKFFFmsServices(m_Device));
			m_Driver.Start();
			// The identity tests read the check's result right after Connect, so it has to have
			// finished here; its status is ignored.
			Wait(done => Host.TriggerGetOD(s => done()));
		}

		/// <summary>Starts a request of the host and waits for its answer.</summary>
		private static void Wait(Action<Action> request)
		{
			// The answer may come on another thread; the event turns it into a blocking wait, and
			// a missing answer fails the test after 60 seconds instead of hanging it.
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				request(() => done.Set());
				Assert.True(done.WaitOne(60000), "no answer");
			}
		}

		/// <summary>The host edits a parameter: enters its scope (pre-edit actions), sets it, leaves (post-edit actions).</summary>
		private void Edit(eAttributeIdx attr, eOnOfflineIdx dataset, object value)
		{
			Wait(done => Host.EnterScope(attr, dataset, true, s => done()));
			Wait(done => Host.SetValue(attr, dataset, value, s => done()));
			Wait(done => Host.ExitScope(attr, dataset, true, s => done()));
		}

		private long Value(eParamIdx param, eOnOfflineIdx dataset)
		{
			// Convert.ToInt64 accepts any boxed integer type, so callers needn't know the
			// parameter's width.
			return Convert.ToInt64(((IAttrValueSingleValueBase)m_Driver.DeviceInteraction.DevParameterGetValue(param, dataset)).GetValueAnyType());
		}

		/// <summary>
		/// First byte of MODE_BLK subindex 2, read from the device directly; tests compare it with
		/// CSimulatedDevice's mode constants.
		/// </summary>
		private byte Actual(string block) { return m_Device.Read(m_Device.IndexOf(block + ".MODE_BLK").Value, 2)[0]; }

		[Fact]
		public void DownloadTakesTheBlocksOutOfServiceAndHoldsTheDownloadFlagUntilTheMenuIsLeft()
		{
			Connect("__resource_block_2_0.WRITE_LOCK", Unlocked);
			// Entering the download scope sets the flag to 1 and takes every listed block out of
			// service; leaving clears the flag again.
			Wait(done => Host.EnterScope(Download, On, true, s => done()));
			Assert.Equal(1, Value(DownloadActive, On));
			foreach (string block in new[] { "__resource_block_2_0", "sensor_transducer_1_0", "sensor_transducer_2_0", "display_transducer_0",
				"adv_diag_transducer_0", "__analog_input_block_0", "__analog_input_block_1", "__analog_input_block_2" })
				Assert.Equal(CSimulatedDevice.ModeOOS, Actual(block));
			Wait(done => Host.ExitScope(Download, On, true, s => done()));
			Assert.Equal(0, Value(DownloadActive, On));
		}

		[Fact]
		public void UploadCopiesTheUnitsToTheSaveUnitsAndMarksTheUploadReady()
		{
			Connect();
			// Units and the online flag are set offline first so the upload's post-edit actions
			// have values to copy and a flag to clear; only ExitScope is called, since that is
			// where those actions run.
			Wait(done => Host.SetValue(Unit, Off, 1001, s => done()));
			Wait(done => Host.SetValue(CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT), Off, 1002, s => done()));
			Wait(done => Host.SetValue(CAttributeIdx.ParamIdx2ValueAttrIdx(IsOnline), Off, 1, s => done()));
			Wait(done => Host.ExitScope(Upload, Off, true, s => done()));
			Assert.Equal(1001, Value(eParamIdx.idxParam_sensor_transducer_1_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE, Off));
			Assert.Equal(1002, Value(eParamIdx.idxParam_sensor_transducer_2_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE, Off));
			Assert.Equal(0, Value(IsOnline, Off));
		}

		[Fact]
		public void UnitChangeRunsItsPostEditActionsInTheirOrder()
		{
			Connect();
			Edit(Unit, Off, 1002);
			Assert.Equal(1002, Value(RangeUnit, Off));
			Assert.Equal(4000, Value(Timer, Off));	// the timer set first (300000), reset last
		}

		[Fact]
		public void ReadingThePrimaryValueRunsItsPostReadActions()
		{
			Connect();
			// The observer does nothing; observing the online primary value is what makes the
			// driver read it and so run the post-read actions.
			Host.StartObserve(CAttributeIdx.ParamIdx2ValueAttrIdx(eParamIdx.idxParam_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE2_VALUE), On, (v, a, p, attr, ds) => { });
			eParamIdx locking = eParamIdx.idxParam_adv_diag_transducer_0_LOCAL2_LOC_LOCKING_DEVICE_STATUS;
			// Polls for up to 300 × 100 ms = 30 s, since nothing signals when the post-read
			// actions are done.
			for (int i = 0; i < 300 && (Value(IsOnline, On) != 1 || Value(locking, On) != 1); i++)
				Thread.Sleep(100);
			Assert.Equal(1, Value(IsOnline, On));	// set by the actual status number
			Assert.Equal(1, Value(locking, On));	// operation allowed: no lock, every block in Auto
		}

		[Fact]
		public void IdentityCheckAcceptsTheTransmitterAndFindsItsBlocks()
		{
			Connect();
			Assert.Equal(1, Value(IdentCheckResult, On));
			Assert.Equal(1, Value(eParamIdx.idxParam___resource_block_2_0_LOCAL0__DDC_IsInstantiate, On));
			Assert.Equal(1, Value(eParamIdx.idxParam___proportional_integral_derivative_block_0_LOCAL0__DDC_IsInstantiate, On));
		}

		[Fact]
		public void IdentityCheckRejectsAnotherDeviceType()
		{
			Connect("__resource_block_2_0.DEV_TYPE", CSimulatedDevice.U16(0x10CF));
			Assert.Equal(3, Value(IdentCheckResult, On));	// the device type differs
		}

		[Fact]
		public void AnAbortedActionEndsTheList()
		{
			Connect("__resource_block_2_0.WRITE_LOCK", Locked);
			string told = null;
			m_Driver.SDKModule.UserMessage += message => told = message;
			Wait(done => Host.EnterScope(Download, On, true, s => done()));
			Assert.Equal("Hardwarelock is active. Parameters can't be written.", told);
			// The abort stops the list at its first item, so the later items never take the
			// resource block out of service or set the download flag.
			Assert.Equal(CSimulatedDevice.ModeAuto, Actual("__resource_block_2_0"));
			Assert.Equal(0, Value(DownloadActive, On));
		}

		[Fact]
		public void OnlyTheItemsTheListOffersRun()
		{
			Connect("__resource_block_2_0.WRITE_LOCK", Unlocked);
			Wait(done => Host.EnterScope(Download, On, true, s => done()));
			// Snapshot taken while the download scope is still open, to show the edit below leaves
			// both values untouched.
			long rangeUnit = Value(RangeUnit, On), timer = Value(Timer, On);
			Edit(Unit, On, 1002);	// no post-edit action of the unit is offered during a download
			Assert.Equal(rangeUnit, Value(RangeUnit, On));
			Assert.Equal(timer, Value(Timer, On));
		}
	}
}
