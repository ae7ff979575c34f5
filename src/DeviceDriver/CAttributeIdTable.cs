using System;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeIdTable
{
	/// <summary>
	/// Looks up the attributes of the device description's top-level objects (TLOs) by their DD item id.
	/// </summary>
	public static class CAttributeIdTable
	{
		/// <summary>Attribute of the method definition of method item id = item id + this offset.</summary>
		internal const int MethodAttributeOffset = 6757;

		public static eTLOKind GetTLOKind(short TLOId)
		{
			eAttributeIdx attr = (eAttributeIdx)(TLOId + MethodAttributeOffset);
			if (Enum.IsDefined(typeof(eAttributeIdx), attr) && CAttributeIdx.IsMethodAttrIdx(attr))
				return eTLOKind.TLO_METHOD;
			return eTLOKind.TLO_UNKNOWN;
		}
	}
}
