// Stand-in for the fieldbus protocol library (COM type library SDKFFPROTOCOLLib): the FMS services the driver
// calls (read, write by index, write by subindex, GetOD), carried out on a simulated device (CSimulatedDevice).
using System;
using System.Collections.Generic;

namespace SDKFFPROTOCOLLib
{
	/// <summary>How a GetOD request names the object: by its index or by its name.</summary>
	public enum enumSDKFFFmsOdAccessSpecificationType
	{
		SDKFF_FMS_OD_ACCESS_BY_INDEX = 0,
		SDKFF_FMS_OD_ACCESS_BY_NAME = 1,
	}

	/// <summary>Where the library reports a failed service: error class and code, 0/0 when it succeeded.</summary>
	public interface ISDKFFFmsServiceError
	{
		uint ErrorClass { get; set; }
		uint ErrorCode { get; set; }
	}

	public interface ISDKFFFmsWriteIndexRequest : ISDKFFFmsServiceError
	{
		uint VfdHandle { get; set; }
		object RequestData { get; set; }
		object RequestDataByteArray { get; set; }
		uint Index { get; set; }
	}

	public interface ISDKFFFmsWriteSubIndexRequest : ISDKFFFmsWriteIndexRequest
	{
		uint SubIndex { get; set; }
	}

	public interface ISDKFFFmsGetOdRequest : ISDKFFFmsServiceError
	{
		string Name { get; set; }
		enumSDKFFFmsOdAccessSpecificationType Type { get; set; }
		uint VfdHandle { get; set; }
		bool StartFlag { get; set; }
		bool AllAttributes { get; set; }
		object ReplyData { get; set; }
		bool MoreFollows { get; set; }
		uint Index { get; set; }
		uint NumObjectDescriptions { get; set; }
	}

	/// <summary>One object description of a GetOD reply: index, name and (with AllAttributes) the value.</summary>
	public class SDKFFObjectDescription
	{
		public uint Index;
		public string Name;
		public byte[] Value;
	}

	/// <summary>The FMS services of the protocol library, on one connected device.</summary>
	public class SDKFFFmsServices
	{
		public const uint ErrorClassAccess = 6;
		public const uint ErrorCodeObjectNonExistent = 7;
		public const uint ErrorClassService = 5;
		public const uint ErrorCodeObjectAccessUnsupported = 3;

		private readonly CSimulatedDevice m_Device;

		public SDKFFFmsServices(CSimulatedDevice device)
		{
			m_Device = device;
		}

		public CSimulatedDevice Device { get { return m_Device; } }

		public void FmsWriteIndex(ISDKFFFmsWriteIndexRequest request)
		{
			Complete(request, m_Device.Write(request.Index, 0, (byte[])request.RequestDataByteArray));
		}

		public void FmsWriteSubIndex(ISDKFFFmsWriteSubIndexRequest request)
		{
			Complete(request, m_Device.Write(request.Index, request.SubIndex, (byte[])request.RequestDataByteArray));
		}

		/// <summary>Reads an object (subindex 0: the whole object); null when the device has none there.</summary>
		public byte[] FmsRead(uint vfdHandle, uint index, uint subIndex, ISDKFFFmsServiceError error)
		{
			byte[] data = m_Device.Read(index, subIndex);
			Complete(error, data != null);
			return data;
		}

		/// <summary>
		/// Answers with the descriptions of the objects from the one named (by index or name) on, at most
		/// NumObjectDescriptions of them (all when 0); MoreFollows tells that the directory goes on.
		/// </summary>
		public void FmsGetOd(ISDKFFFmsGetOdRequest request)
		{
			uint start = request.Index;
			if (request.Type == enumSDKFFFmsOdAccessSpecificationType.SDKFF_FMS_OD_ACCESS_BY_NAME)
			{
				uint? found = m_Device.IndexOf(request.Name);
				if (found == null)
				{
					request.ReplyData = null;
					request.MoreFollows = false;
					request.NumObjectDescriptions = 0;
					Complete(request, false);
					return;
				}
				start = found.Value;
			}
			List<SDKFFObjectDescription> reply = new List<SDKFFObjectDescription>();
			bool more = false;
			foreach (KeyValuePair<uint, string> entry in m_Device.Directory(start))
			{
				if (request.NumObjectDescriptions != 0 && reply.Count == request.NumObjectDescriptions)
				{
					more = true;
					break;
				}
				SDKFFObjectDescription description = new SDKFFObjectDescription();
				description.Index = entry.Key;
				description.Name = entry.Value;
				if (request.AllAttributes)
					description.Value = m_Device.Read(entry.Key, 0);
				reply.Add(description);
			}
			request.ReplyData = reply.ToArray();
			request.MoreFollows = more;
			request.NumObjectDescriptions = (uint)reply.Count;
			Complete(request, reply.Count > 0);
		}

		private static void Complete(ISDKFFFmsServiceError error, bool ok)
		{
			if (error == null)
				return;
			error.ErrorClass = ok ? 0 : ErrorClassAccess;
			error.ErrorCode = ok ? 0 : ErrorCodeObjectNonExistent;
		}
	}
}

namespace SDKTYPELIBLib
{
}
