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

	/// <summary>Flags of an attribute, per dataset.</summary>
	[Flags]
	public enum tAttributeFlags
	{
		attr_dirty_flag_mask = 0x0004,
		attr_computable_flag_mask = 0x0002,
		attr_constant_flag_mask = 0x0001,
		attr_inqueue_flag_mask = 0x0008,
		attr_observed_flag_mask = 0x0010,
		attr_delayed_compute_flag_mask = 0x0020,
		isValueRelevant = 0x0040,
		isAttrRelevant = 0x0080,
		none = 0,
		fIsRespCode = 0x0100,
		flgAttrInvalid = 0x0200,
	}

	/// <summary>Flags of a device parameter (both datasets in one word).</summary>
	[Flags]
	public enum tParamFlags
	{
		isInited = 0x00000001,
		isCommon = 0x00000002,
		notAvailable = 0x00000004,
		notAvailableOnline = 0x00000008,
		notAvailableOffline = 0x00000010,
		to_device_dirty_flag_mask = 0x00000020,
		from_device_dirty_flag_mask = 0x00000040,
		online_modified_flag_mask = 0x00000080,
		offline_modified_flag_mask = 0x00000100,
		parameter_used_flag_mask = 0x00000200,
		parameter_seen_on_wire_flag_mask = 0x00000400,
		no_method_running_flag_mask = 0x00000000,
		method_middle_running_flag_mask = 0x00000800,
		method_end_running_flag_mask = 0x00001000,
		needsOverRefreshComp = 0x00002000,
		fIsBusy = 0x00004000,
		fAbortRetries = 0x00008000,
		fResponseCodesGot = 0x00010000,
		fWrite_PV_Changed = 0x00020000,
	}

	/// <summary>How the host may handle a parameter: read only or editable.</summary>
	public enum eHandling
	{
		ReadOnly = 0,
		ReadWrite = 1,
	}

	public enum eMethodExecStatus
	{
		DD_APP_STATUS_SUCCESS = 0,
		meErrorAbort = 1,
	}

	public enum eChangeScopeStatus
	{
		ok = 0,
		nosuchAttrVariable = 1,
	}

	public delegate void tMethodExecCallBack(eMethodExecStatus status);
	public delegate void tObserverCallBack(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status);
	public delegate void tSetValueCallBack(eMethodExecStatus status);
	public delegate void tChangeScopeCallback(eChangeScopeStatus status);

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
		INITIALIZE = 0x20,
		lisitem_computed_locally = 0x40,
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
	public interface IAttrValueUnsignedInteger1 { byte GetValue(); }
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

/// <summary>Stand-in for the host's debugger layer interface; the driver only passes it on.</summary>
public interface IDebuggerLayer { }
