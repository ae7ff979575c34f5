// Stand-in for the host's (frame application's) type library: the global namespace `Types` with the
// enums, flags, delegates and value interfaces the driver exchanges with the host. The host is not rebuilt;
// only the members the driver names are declared here.
using System;

namespace Types
{
	/// <summary>Which dataset of a parameter: offline = 0, online = 1 (arrays of two are indexed with it).</summary>
	public enum eOnOfflineIdx
	{
		OFFLINE_INDEX = 0,
		ONLINE_INDEX = 1,
	}

	public enum tParamType
	{
		UNKNOWN = 0,
		ENUM,
		BIT_ENUM,
	}

	[Flags]
	public enum tListItemFlags : ushort
	{
		eItem_FLAGS_item_present = 0x01,
		eItem_FLAGS_item_unconditional = 0x02,
		eItem_FLAGS_item_hidden = 0x04,
		eItem_FLAGS_item_editable = 0x08,
		eFlagSelectStart = 0x10,
		IS_VALID = 0x20,
	}

	/// <summary>Kind of a top-level object (a DD item with attributes of its own).</summary>
	public enum eTLOKind
	{
		TLO_UNKNOWN = 0,
		TLO_MENU,
		TLO_EDTDSPLY,
		TLO_METHOD,
	}
	public enum eAccessType { }
	public enum eBlockType { }
	public enum eVarMetClass { }

	public interface IAttributeValueBase { }
	public interface IAttrVariableType { }
	public interface IAttrValueSingleValueBase
	{
		ValueType GetValueAnyType();
		string GetValueString();
	}
	public interface IAttrValueListValueBase { }
	public interface IAttrValueEnumList { }
	public interface IAttrValueReferenceList { }
	public interface IAttrValueUnsignedInteger1 { }
	public interface IAttrValueUnsignedInteger2 { }
	public interface IAttrValueUnsignedInteger3 { }
	public interface IAttrValueUnsignedInteger4 { }
	public interface IAttrValueEnum1 { }
	public interface IAttrValueEnum2 { }
	public interface IAttrValueEnum3 { }
	public interface IAttrValueEnum4 { }
	public interface IAttrValueBitEnum1 { }
	public interface IAttrValueBitEnum2 { }
	public interface IAttrValueBitEnum3 { }
	public interface IAttrValueBitEnum4 { }
	public interface IAttrValueBoolean { }
	public interface IAttrValueBlockType { }
	public interface IAttrValueAccessType { }
	public interface IAttrValueClass { }
}

namespace DeviceDriverAccess
{
	/// <summary>Stand-in for the host's driver access interface: the host hands it to list values.</summary>
	public interface IDeviceDriver { }
}
