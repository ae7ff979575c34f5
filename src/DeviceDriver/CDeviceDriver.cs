using System;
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
