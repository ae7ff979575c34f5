/*
 * Holds the parameters of a write-by-index request: a VFD handle, an object index and the data to
 * write, which start as zero or null until they are set. RequestData and RequestDataByteArray read
 * and write the same field, so setting either one replaces what the other returns.
 */
using System;
using log4net;

namespace DeviceDriver.SDKFFProtocolLib
{
	/// <summary>
	/// Zusammenfassung für CSDKFFFmsWriteIndexRequest.
	/// </summary>
	public class CSDKFFFmsWriteIndexRequest:CSDKFFFmsServiceError,SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest
	{
		//Attributes
		private uint	m_VfdHandle;
		private uint	m_Index;
		private object  m_RequestData;
		#region Logger

		private static readonly ILog log = LogManager.GetLogger(typeof(CSDKFFFmsWriteIndexRequest));
		#endregion Logger

		//Constructors
		public CSDKFFFmsWriteIndexRequest()
		{
			this.m_VfdHandle = 0;
			this.m_RequestData = null;
			this.m_Index = 0;  
		}

		#region ISDKFFFmsWriteIndexRequest Members

		public uint VfdHandle
		{
			get
			{
				return this.m_VfdHandle;
			}
			set
			{
				this.m_VfdHandle = value;
			}
		}

		public object RequestData
		{
			get
			{
				return this.m_RequestData;
			}
			set
			{
				this.m_RequestData = value;
			}
		}

		public object RequestDataByteArray
		{
			get
			{
				// The stored object is cast to byte[] on read, so a value of any other type set
				// through either property throws InvalidCastException here, while null passes
				// through.
				return (byte[]) this.m_RequestData;
			}
			set
			{
				this.m_RequestData = value;
			}
		}

		public uint Index
		{
			get
			{
				return this.m_Index;
			}
			set
			{
				this.m_Index = value;
			}
		}
		#endregion
	}
}
