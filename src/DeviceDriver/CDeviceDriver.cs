using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using log4net;

namespace DeviceDriver
{
	/// <summary>
	/// The driver's start class: the host (the frame application) creates it and connects it to a device
	/// through the fieldbus protocol library. Its static members serve the whole driver.
	/// </summary>
	public class CDeviceDriver : DeviceDriverAccess.IDeviceDriver
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));

		private readonly CSDKModule m_SDKModule;

		public CDeviceDriver(SDKFFPROTOCOLLib.SDKFFFmsServices fms)
		{
			m_SDKModule = new CSDKModule(fms);
		}

		public CSDKModule SDKModule { get { return m_SDKModule; } }

		private DeviceInteraction.CProducerConsumer m_DeviceInteraction;
		private AttributeComputation.CProducerConsumer m_AttributeComputation;
		private CDelayedAttributeComputation m_DelayedAttributeComputation;
		private Thread m_OnlineThread;
		private volatile bool m_Running;

		/// <summary>What the host calls: online requests wait until the online state is granted.</summary>
		public IAttributeComputationProdCons_ForDeviceDriver AttributeComputation { get { return m_DelayedAttributeComputation; } }

		/// <summary>The parameter cache with both datasets.</summary>
		public DeviceInteraction.CProducerConsumer DeviceInteraction { get { return m_DeviceInteraction; } }

		/// <summary>Creates the parameter cache and the attribute computation, and starts the computation.</summary>
		public void Start()
		{
			m_DeviceInteraction = new DeviceInteraction.CProducerConsumer(m_SDKModule);
			m_AttributeComputation = new AttributeComputation.CProducerConsumer();
			m_DeviceInteraction.AttributeComputationProdCons = m_AttributeComputation;
			m_DelayedAttributeComputation = new CDelayedAttributeComputation(m_AttributeComputation, m_SDKModule);
			m_DelayedAttributeComputation.StartAttributeComputation(m_DeviceInteraction, null, m_SDKModule);
			m_Running = true;
			m_OnlineThread = new Thread(HandOnOnlineRequests) { IsBackground = true, Name = "DevDrvr.Online" };
			m_OnlineThread.Start();
		}

		public void Stop()
		{
			m_Running = false;
			m_SDKModule.OnlineRequest.Set();
			m_OnlineThread.Join();
			m_DelayedAttributeComputation.StopAttributeComputation();
		}

		/// <summary>The device is connected from the start, so queued requests go on to the computation at once.</summary>
		private void HandOnOnlineRequests()
		{
			while (m_Running)
			{
				m_DelayedAttributeComputation.UnqueueAll();
				m_SDKModule.OnlineRequest.WaitOne(50);
			}
		}

		/// <summary>What the driver is doing: the attribute computation and the device interaction follow it.</summary>
		public enum eExecutionMode
		{
			ConstructedNotStartedMode,
			NormalRunningMode,
			MethodExecutionMode,
			IdentCheckMode,
		}

		public static ILog Logger(Type type) { return LogManager.GetLogger(type); }
		public static bool IsDebugEnabled(ILog logger) { return logger.IsDebugEnabled; }

		public static void WriteEventLog(string source, Exception e) { log.Fatal(source, e); }

		/// <summary>Strings travel as windows-1252 bytes.</summary>
		public static string ConvertByteArrayToString(byte[] bytes) { return System.Text.Encoding.GetEncoding(1252).GetString(bytes); }
		public static byte[] ConvertStringToByteArray(string text) { return System.Text.Encoding.GetEncoding(1252).GetBytes(text); }

		/// <summary>Logs a broken expectation; never throws, the caller goes on.</summary>
		public static void Fail(string message, ILog logger)
		{
			(logger ?? log).Error("Fail: " + message);
		}

		/// <summary>Logs the message when the condition does not hold; never throws.</summary>
		public static void Assert(bool condition, string message, ILog logger = null)
		{
			if (!condition)
				(logger ?? log).Error("Assert: " + message);
		}
	}
}
