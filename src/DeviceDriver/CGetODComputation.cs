using System;
using System.Linq;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// Reads the device's object dictionary (GetOD) before the identity check: the blocks found in it are the
	/// instantiated ones (their __DDC_IsInstantiate, online, becomes 1).
	/// </summary>
	internal class CGetODComputation
	{
		/// <summary>GetOD results: read, or the resource block (the root of the identity) not found.</summary>
		internal const uint Q_OK = 0;
		internal const uint Q_ROOT_ID_NOT_FOUND = 6;
		private const string RootBlock = "__resource_block_2_0";
		private const string IsInstantiate = "_LOCAL0__DDC_IsInstantiate";

		private readonly CAttributeComputation m_AttributeComputation;

		internal CGetODComputation(CAttributeComputation attributeComputation)
		{
			m_AttributeComputation = attributeComputation;
		}

		internal uint PerformGetOD(out string message)
		{
			SDKFFObjectDescription[] od = m_AttributeComputation.SDKModule.GetOD(RootBlock);
			if (od == null)
			{
				message = "GetOD: " + RootBlock + " not found in the device's object dictionary";
				return Q_ROOT_ID_NOT_FOUND;
			}
			foreach (eParamIdx param in Enum.GetValues(typeof(eParamIdx)))
			{
				string name = param.ToString();
				if (name.EndsWith(IsInstantiate) && od.Any(o => "idxParam_" + o.Name + IsInstantiate == name))
					m_AttributeComputation.DeviceInteraction.SetValue(param, eOnOfflineIdx.ONLINE_INDEX, 1, null);
			}
			message = "GetOD: " + od.Length + " objects from index " + od[0].Index;
			return Q_OK;
		}
	}
}
