namespace DeviceDriver.SDKFFProtocolLib
{
	/// <summary>
	/// Base of the FMS request classes: the protocol library reports the outcome of a service here.
	/// </summary>
	public class CSDKFFFmsServiceError : SDKFFPROTOCOLLib.ISDKFFFmsServiceError
	{
		private uint m_ErrorClass;
		private uint m_ErrorCode;

		public CSDKFFFmsServiceError()
		{
			this.m_ErrorClass = 0;
			this.m_ErrorCode = 0;
		}

		public uint ErrorClass
		{
			get { return this.m_ErrorClass; }
			set { this.m_ErrorClass = value; }
		}

		public uint ErrorCode
		{
			get { return this.m_ErrorCode; }
			set { this.m_ErrorCode = value; }
		}
	}
}
