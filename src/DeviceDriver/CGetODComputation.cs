using DeviceDriver.AttributeComputation;
using SDKFFPROTOCOLLib;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>Reads the device's object dictionary (GetOD) before the identity check.</summary>
	internal class CGetODComputation
	{
		/// <summary>GetOD results: read, or the resource block (the root of the identity) not found.</summary>
		internal const uint Q_OK = 0;
		internal const uint Q_ROOT_ID_NOT_FOUND = 6;
		private const string RootBlock = "__resource_block_2_0";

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
			message = "GetOD: " + od.Length + " objects from index " + od[0].Index;
			return Q_OK;
		}
	}
}
