/*
 * Declares the contracts between the driver's layers. DD methods reach attribute values, the SDK
 * module and the parameter cache through two narrow interfaces, while the host-side driver drives
 * the attribute computation through a third. Every member of that third interface returns void, so
 * results come back only through the callback or observer most of its members take. The delegate
 * hands a unit relation condition the computation, the attribute and the dataset it acts on.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>What DD methods use of the attribute computation.</summary>
	public interface IAttributeComputationDirect_ForDDMethods
	{
		IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl);
		/// <summary>
		/// Like AttributeGetValue, but also hands back the attribute's flags and its parameter's
		/// flags through the two out parameters.
		/// </summary>
		IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, out tAttributeFlags attrflags, out tParamFlags paramflags);
		/// <summary>
		/// Typed as the narrow interface, so DD methods can only report errors, acknowledge and ask
		/// about an offline abort, while StartAttributeComputation below receives the full
		/// CSDKModule.
		/// </summary>
		ISDKModule_ForDDMethods SDKModule { get; }
		IDeviceInteractionProdCons_ForDDMethods DeviceInteraction { get; }
	}

	/// <summary>What the driver (the host side) calls on the attribute computation; all of it is queued for the compute thread.</summary>
	public interface IAttributeComputationProdCons_ForDeviceDriver
	{
		void StartAttributeComputation(DeviceDriver.DeviceInteraction.CProducerConsumer pDevInteraction, IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule);
		void StopAttributeComputation();
		void TriggerGetOD(tMethodExecCallBack callback);
		/// <summary>
		/// A scope is entered and left either by attribute or by a short TLO id, and both pairs
		/// take the same dataset, GUI-lock and callback arguments.
		/// </summary>
		void EnterScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback);
		void EnterScope(short TLOId, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback);
		void ExitScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback);
		void ExitScope(short TLOId, eOnOfflineIdx OnOffIdx, bool allowLockGUI, tChangeScopeCallback callback);
		void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer);
		void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer);
		/// <summary>
		/// Sets a value by attribute index, whereas the device interaction's SetValue takes a
		/// parameter index.
		/// </summary>
		void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, object value, tSetValueCallBack callback);
		void CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback);
		void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback);
		void TriggerMethodExecute(eAttributeIdx methodDefinitionAttr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback);
	}

	/// <summary>What DD methods use of the device interaction (the parameter cache).</summary>
	public interface IDeviceInteractionProdCons_ForDDMethods
	{
		CProducerConsumer AttributeComputationProdCons { get; }
		IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx OnOffl);
		tParamType DevParameterGetValueType(eParamIdx param);
		tParamFlags DevParameterGetFlags(eParamIdx param);
		void DevParameterSetFlags(eParamIdx param, tParamFlags flags);
		void DevParameterDelFlags(eParamIdx param, tParamFlags flags);
		short DevParameterGetTLOId(eParamIdx param);
		uint DevParameterGetResponsecode(eParamIdx param);
		string DevParameterGetName(eParamIdx param);
		void SetValue(eParamIdx param, eOnOfflineIdx OnOffl, object value, tSetValueCallBack callback);
		void Destroy(eParamIdx param, eOnOfflineIdx OnOffl);
	}

	/// <summary>Condition of a unit relation: converts or drops the unit-dependent values of one dataset.</summary>
	public delegate void tUnitRelationCondCompute(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx);
}
