using System;
using DeviceDriver.SDKFFProtocolLib;
using SDKFFPROTOCOLLib;

namespace DeviceDriver
{
	/// <summary>
	/// The driver's link to the fieldbus protocol library: fills the FMS request classes and hands them on.
	/// </summary>
	public class CSDKModule : DeviceDriver.AttributeComputation.ISDKModule_ForDDMethods
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(CSDKModule));
		private static int m_Instances = 0;
		private readonly SDKFFFmsServices m_Fms;
		private uint m_VfdHandle = 1;
		private readonly string m_DTMInstanceID = "DTM" + m_Instances++;
		private bool m_GUILocked;

		/// <summary>Names this driver instance in the log.</summary>
		public string DTMInstanceID { get { return m_DTMInstanceID; } }

		/// <summary>True while a DD method holds the host's GUI.</summary>
		public bool GUILocked { get { return m_GUILocked; } }

		/// <summary>
		/// The host connects the driver to the device at start, so a request for the online state is granted
		/// at once: the driver then hands on the online requests it has queued (CDeviceDriver).
		/// </summary>
		public void RequestOnlineState(bool online) { if (online) OnlineRequest.Set(); }

		internal readonly System.Threading.AutoResetEvent OnlineRequest = new System.Threading.AutoResetEvent(false);

		public void PerformLockGUI() { m_GUILocked = true; }
		public void PerformUnlockGUI() { m_GUILocked = false; }

		/// <summary>The frame shows its user what the driver addresses to them: error messages and acknowledgements.</summary>
		public event Action<string> UserMessage;

		public void ErrorMessage(string message) { log.Error(message); if (UserMessage != null) UserMessage(message); }
		public void Acknowledge(string message) { log.Info(message); if (UserMessage != null) UserMessage(message); }
		public bool isOfflineAborted() { return false; }

		public CSDKModule(SDKFFFmsServices fms)
		{
			m_Fms = fms;
		}

		/// <summary>Writes a whole object; returns the service error (0/0 when written).</summary>
		public CSDKFFFmsServiceError WriteIndex(uint index, byte[] data)
		{
			CSDKFFFmsWriteIndexRequest request = new CSDKFFFmsWriteIndexRequest();
			request.VfdHandle = m_VfdHandle;
			request.Index = index;
			request.RequestDataByteArray = data;
			m_Fms.FmsWriteIndex(request);
			return request;
		}

		/// <summary>Writes one element of an object; returns the service error (0/0 when written).</summary>
		public CSDKFFFmsServiceError WriteSubIndex(uint index, uint subIndex, byte[] data)
		{
			CSDKFFFmsWriteSubIndexRequest request = new CSDKFFFmsWriteSubIndexRequest();
			request.VfdHandle = m_VfdHandle;
			request.Index = index;
			request.SubIndex = subIndex;
			request.RequestDataByteArray = data;
			m_Fms.FmsWriteSubIndex(request);
			return request;
		}

		/// <summary>Reads an object (subindex 0) or one of its elements; null when the device refuses.</summary>
		public byte[] Read(uint index, uint subIndex)
		{
			return m_Fms.FmsRead(m_VfdHandle, index, subIndex, new CSDKFFFmsServiceError());
		}

		/// <summary>
		/// Reads the object descriptions of the device's object dictionary, from the named object on (all of
		/// them when name is null), with their values; null when the device knows no such object.
		/// </summary>
		public SDKFFObjectDescription[] GetOD(string name)
		{
			CSDKFFmsGetODRequest request = new CSDKFFmsGetODRequest();
			request.VfdHandle = m_VfdHandle;
			request.StartFlag = true;
			request.AllAttributes = true;
			request.Type = name == null ? enumSDKFFFmsOdAccessSpecificationType.SDKFF_FMS_OD_ACCESS_BY_INDEX
				: enumSDKFFFmsOdAccessSpecificationType.SDKFF_FMS_OD_ACCESS_BY_NAME;
			request.Name = name;
			m_Fms.FmsGetOd(request);
			return request.ErrorClass == 0 ? (SDKFFObjectDescription[])request.ReplyData : null;
		}
	}
}
