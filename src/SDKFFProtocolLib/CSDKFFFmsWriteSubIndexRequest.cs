/*
 * Adds a sub-index, zero until set, to the write-by-index request, so one object carries handle,
 * index, sub-index and data. The inherited fields get their defaults from the base constructor,
 * which runs before this one.
 */
using log4net;

namespace DeviceDriver.SDKFFProtocolLib
{
	/// <summary>
	/// Zusammenfassung für CSDKFFFmsWriteSubIndexRequest.
	/// </summary>
	public class CSDKFFFmsWriteSubIndexRequest: CSDKFFFmsWriteIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest
	{
		//Attributes
		private uint	m_SubIndex;
		#region Logger

		private static readonly ILog log = LogManager.GetLogger(typeof(CSDKFFFmsWriteSubIndexRequest));
		#endregion Logger

		//Constructors
		public CSDKFFFmsWriteSubIndexRequest()
		{
			this.m_SubIndex = 0;
		}
		#region ISDKFFFmsWriteSubIndexRequest Members

		public uint SubIndex
		{
			get
			{
				return this.m_SubIndex;
			}
			set
			{
				this.m_SubIndex = value;
			}
		}

		#endregion
	}
}
