/*
 * Checks each FMS request the driver's SDKModule builds, one service at a time, against the
 * simulated device. The driver is constructed but never started, and an ErrorClass of 0 means the
 * service succeeded.
 */
using DeviceDriver;
using SDKFFPROTOCOLLib;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>The FMS requests, filled by the driver's CSDKModule and carried out on the device stand-in.</summary>
	public class FmsRequestTests
	{
		private readonly CSimulatedDevice m_Device = CSimulatedDevice.CreateTransmitter();
		private readonly CDeviceDriver m_Driver;

		public FmsRequestTests()
		{
			m_Driver = new CDeviceDriver(new SDKFFFmsServices(m_Device));
		}

		[Fact]
		public void WriteByIndexReachesTheDeviceAndReadsBack()
		{
			uint tagDesc = m_Device.IndexOf("__resource_block_2_0.TAG_DESC").Value;
			Assert.Equal(0u, m_Driver.SDKModule.WriteIndex(tagDesc, new byte[] { 0x41, 0x42 }).ErrorClass);
			Assert.Equal(new byte[] { 0x41, 0x42 }, m_Device.Read(tagDesc, 0));
			Assert.Equal(new byte[] { 0x41, 0x42 }, m_Driver.SDKModule.Read(tagDesc, 0));
		}

		[Fact]
		public void WriteBySubIndexChangesOnlyThatElement()
		{
			uint grantDeny = m_Device.IndexOf("__resource_block_2_0.GRANT_DENY").Value;
			// Element 1 is written first so the whole-object read at subindex 0 can show both
			// elements in order.
			m_Driver.SDKModule.WriteSubIndex(grantDeny, 1, new byte[] { 0x01 });
			Assert.Equal(0u, m_Driver.SDKModule.WriteSubIndex(grantDeny, 2, new byte[] { 0x02 }).ErrorClass);
			Assert.Equal(new byte[] { 0x02 }, m_Driver.SDKModule.Read(grantDeny, 2));
			Assert.Equal(new byte[] { 0x01, 0x02 }, m_Driver.SDKModule.Read(grantDeny, 0));
		}

		[Fact]
		public void GetODAnswersTheDeviceIdentity()
		{
			// The reply starts at the named object and goes on through the directory, so DEV_TYPE
			// must come right after MANUFAC_ID; values come with it.
			SDKFFObjectDescription[] reply = m_Driver.SDKModule.GetOD("__resource_block_2_0.MANUFAC_ID");
			Assert.Equal(m_Device.IndexOf("__resource_block_2_0.MANUFAC_ID").Value, reply[0].Index);
			Assert.Equal(new byte[] { 0x00, 0x45, 0x2B, 0x48 }, reply[0].Value);
			Assert.Equal(m_Device.IndexOf("__resource_block_2_0.DEV_TYPE").Value, reply[1].Index);
		}

		[Fact]
		public void RefusedServicesReportAnError()
		{
			// Index 9999 and subindex 3 of GRANT_DENY name nothing, so both writes must fail, the
			// read gives null and an unknown name gives no GetOD reply.
			Assert.NotEqual(0u, m_Driver.SDKModule.WriteIndex(9999, new byte[] { 0x01 }).ErrorClass);
			Assert.NotEqual(0u, m_Driver.SDKModule.WriteSubIndex(m_Device.IndexOf("__resource_block_2_0.GRANT_DENY").Value, 3, new byte[] { 0x01 }).ErrorClass);
			Assert.Null(m_Driver.SDKModule.Read(9999, 0));
			Assert.Null(m_Driver.SDKModule.GetOD("NO_SUCH_OBJECT"));
		}
	}
}
