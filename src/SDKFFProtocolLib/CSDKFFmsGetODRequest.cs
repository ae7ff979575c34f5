/*
 * Carries the parameters and the reply of a get-object-description request: VFD handle, index,
 * start and all-attributes flags, a count of object descriptions, a name and an
 * access-specification type, plus a reply object and a more-follows flag. Each property only
 * stores or returns its own field, and nothing here checks or links the values.
 */
using System;
using log4net;

namespace DeviceDriver.SDKFFProtocolLib
{
	/// <summary>
	/// Zusammenfassung für CSDKFFmsGetODRequest.
	/// </summary>
	public class CSDKFFmsGetODRequest:CSDKFFFmsServiceError,SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest
	{
		// Attributes
		private uint		_VfdHandle;
		private bool		_StartFlag;
		private bool		_AllAttributes;
		private object		_ReplayData;
		private bool		_MoreFollows;
		private uint		_Index;
		private uint		_NumObjectDescriptions;
		private String		_Name;
		private SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType _Type;

		#region Logger

		private static readonly ILog log = LogManager.GetLogger(typeof(CSDKFFmsGetODRequest));
		#endregion Logger

		// Constructors
		public CSDKFFmsGetODRequest()
		{
			this._VfdHandle				= 0;
			this._StartFlag				= false;
			this._AllAttributes			= false;
			this._ReplayData			= null;
			this._MoreFollows			= false; 
			this._Index					= 0;
			// _Name and _Type are not set here, so Name stays null and Type holds the enum's zero
			// value until they are assigned.
			this._NumObjectDescriptions = 0;
		}

		#region ISDKFFFmsGetODRequest members

		public string Name
		{
			set
			{
				this._Name = value;
			}
			get
			{
				return this._Name;
			}
		}

		public SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType Type
		{
			set
			{
				this._Type = value;
			}
			get
			{
				return this._Type;
			}
		}

		public uint VfdHandle
		{
			get
			{
				return this._VfdHandle;
			}
			set
			{
				this._VfdHandle = value;
			}
		}

		public bool StartFlag
		{
			get
			{
				return	this._StartFlag;
			}
			set
			{
				this._StartFlag = value;
			}
		}

		public bool AllAttributes
		{
			get
			{
				return this._AllAttributes;
			}
			set
			{
				this._AllAttributes = value;
			}
		}

		/// <summary>
		/// Backed by the field _ReplayData, which holds the reply object as given, with no copy or
		/// type check.
		/// </summary>
		public object ReplyData
		{
			get
			{
				return this._ReplayData;
			}
			set
			{
				this._ReplayData = value;
			}
		}


		public bool	MoreFollows
		{
			get
			{
				return	this._MoreFollows;
			}
			set
			{
				this._MoreFollows = value;
			}
		}

		public uint	Index
		{
			get
			{
				return this._Index;
			}
			set
			{
				this._Index = value;
			}
		}

		public uint	NumObjectDescriptions
		{
			get
			{
				return	this._NumObjectDescriptions;
			}
			set
			{
				this._NumObjectDescriptions = value;
			}
		}


		#endregion
	}
}
