/*
 * Decides, for each of eighteen resource block attributes, whether its handling is ReadOnly or
 * ReadWrite, based on device parameter values read through
 * m_DeviceInteraction.DevParameterGetValue. Each method reads the parameters for the given
 * online/offline index and writes the chosen eHandling into the CAttrValueHandling object that
 * AttributeGetValue returns for the same attr and index. It then clears flag bit 0x00000004 on
 * that attribute and calls AttributeInformObservers. Three rule shapes appear: eight methods
 * combine a download check, a dataset-state check and a write lock that counts only with bit 128
 * of PARAM5_MODE_BLK2_ACTUAL set; nine use the same first two checks with the write lock alone;
 * and the PARAM5_MODE_BLK1_TARGET method looks only at the write lock. The methods are static and
 * take the CAttributeComputation instance as their first argument, so they share state only
 * through that instance and its device interaction object.
 */
using System;
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using uMethodType = System.UInt16;
#pragma warning disable 1591

namespace DeviceDriver.AttributeComputation
{
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
{
/// <summary>
/// Handling for PARAM2_TAG_DESC is decided by three checks in priority order, and the first that
/// holds wins. LOCAL1_DOWNLOAD_ACTIVE equal to 1 forces ReadOnly. Otherwise __DDC__DATASETSTATE
/// equal to 0 forces ReadOnly. Otherwise PARAM34_WRITE_LOCK equal to 1 forces ReadOnly only when
/// bit 128 of PARAM5_MODE_BLK2_ACTUAL is also set. Any other combination gives ReadWrite. The attr
/// argument is written without a check, so callers must pass the attribute that matches this
/// parameter.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Each parameter object is cast directly to CAttrValueEnum1 or CAttrValueBitEnum1. A value of
// another class throws InvalidCastException, and a null result throws when .value is read, so the
// stored parameter types must match these casts.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
// This runs after the if-else chain, so flag bit 0x00000004 is cleared whichever of the three
// outcomes was chosen, and only once the new handling is already stored.
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
// Observers are told last, after both the handling value and the flag change are in place, so a
// listener that reads the attribute sees the new state.
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM3_STRATEGY uses the same rule as the PARAM2_TAG_DESC method.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Because || and && short-circuit, PARAM34_WRITE_LOCK is read only when __DDC__DATASETSTATE is
// nonzero, and PARAM5_MODE_BLK2_ACTUAL only when the write lock is 1. Example: with download 0,
// dataset state 1, write lock 1 and mode 0x88, the test 0x88 & 128 = 128 is nonzero, so the result
// is ReadOnly. With mode 0x08 the mask gives 0 and the result is ReadWrite.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM4_ALERT_KEY follows the same three-step rule. The download check comes before anything
/// else, so while it is 1 the write lock and mode bits have no effect.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Example: LOCAL1_DOWNLOAD_ACTIVE 1 gives ReadOnly even with the write lock at 0 and a nonzero
// dataset state, and the later parameters are not read at all.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM5_MODE_BLK1_TARGET uses a narrower rule. Only PARAM34_WRITE_LOCK is read, so neither the
/// download flag, the dataset state nor the mode bits affect the result.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Example: write lock 1 gives ReadOnly, and write lock 0 gives ReadWrite even when
// LOCAL1_DOWNLOAD_ACTIVE is 1 or __DDC__DATASETSTATE is 0, unlike the sibling methods. Any value
// other than 1, such as 2, also yields ReadWrite.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
// The flag clear and the notification still run here, so observers of this attribute are informed
// on every computation just as in the other methods.
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM5_MODE_BLK3_PERMITTED goes back to the full three-step rule, unlike the MODE_BLK1_TARGET
/// method just above.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Only bit 128 of PARAM5_MODE_BLK2_ACTUAL is tested and other bits are ignored. So 0xFF and 0x80
// both count as set, while 0x7F counts as clear.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM5_MODE_BLK4_NORMAL uses the same three-step rule as PARAM5_MODE_BLK3_PERMITTED.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// __DDC__DATASETSTATE is compared with 0 exactly, and any nonzero value lets evaluation fall
// through to the write-lock test. Example: dataset state 0 with write lock 0 still gives ReadOnly.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM14_GRANT_DENY1_GRANT uses the three-step rule in which the write lock counts only together
/// with the mode bit.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// All reads use the same idx as the write, so a parameter value from one online/offline index
// never decides handling in the other.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM14_GRANT_DENY2_DENY uses the same decision as the GRANT member of the same parameter, so
/// for equal parameter values both sub-attributes get the same handling.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Example: download 0, dataset state 2 and write lock 0 give ReadWrite. The mode bits are not
// read, because the && stops at the write lock.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM16_RESTART is the last of the eight methods that honor the write lock only when bit 128 of
/// PARAM5_MODE_BLK2_ACTUAL is set.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM16_RESTART_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// With download 0 and a nonzero dataset state, write lock 1 alone is not enough here: a mode value
// of 0 leaves the attribute ReadWrite.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM36_BLOCK_ALM1_UNACKNOWLEDGED starts the group of nine methods whose write-lock test stands
/// alone. Write lock equal to 1 forces ReadOnly whatever the mode holds, so this group never reads
/// PARAM5_MODE_BLK2_ACTUAL.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Example: download 0, dataset state 1, write lock 1 and mode 0 give ReadOnly here, where the
// first group of methods would give ReadWrite.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
// The flag is cleared after the handling write, as in the other methods, and the clear does not
// depend on which branch was taken.
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM40_WRITE_ALM1_UNACKNOWLEDGED applies the download check, then the dataset-state check, then
/// the unconditional write lock.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// ReadWrite results only when the download flag is not 1, the dataset state is not 0 and the write
// lock is not 1. For example, the values 0, 1, 0 give ReadWrite.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM56_FD_FAIL_MAP uses the same rule as the PARAM36 and PARAM40 methods.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM56_FD_FAIL_MAP_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Evaluation stops at the first ReadOnly condition, so with a dataset state of 0 the write-lock
// parameter is never read.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM57_FD_OFFSPEC_MAP uses the same standalone write-lock rule.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM57_FD_OFFSPEC_MAP_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// The comparisons are exact equality against 1 and 0. So a download flag of 2 counts as not
// active, and a write lock of 2 counts as not locked.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM58_FD_MAINT_MAP uses the same standalone write-lock rule.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM58_FD_MAINT_MAP_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// Each call reads the parameters afresh through m_DeviceInteraction, so the result reflects the
// values at the moment of computation. Nothing is kept between calls in this method.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM59_FD_CHECK_MAP uses the same standalone write-lock rule.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM59_FD_CHECK_MAP_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
// The number of parameter reads varies from one to three. Download 1 stops after one read,
// download 0 with dataset state 0 stops after two, and a nonzero dataset state needs all three.
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM60_FD_FAIL_MASK uses the same rule as the MAP methods above it.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM60_FD_FAIL_MASK_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM61_FD_OFFSPEC_MASK uses the same standalone write-lock rule.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM61_FD_OFFSPEC_MASK_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// PARAM62_FD_MAINT_MASK is the last of the nine methods with the standalone write-lock rule. Each
/// method repeats its own condition, so changing the rule in one of them does not affect the
/// others.
/// </summary>
private static void StartCompute_attrIdx___resource_block_2_0_PARAM62_FD_MAINT_MASK_cil_handling_attr(CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else if(((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadOnly;
else
((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite;
me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)0x00000004);
// Observers are notified once per computation, even when the handling equals its previous value,
// since no comparison is made before the write.
me.AttributeInformObservers(attr, idx);
}
}
}
#pragma warning restore 1591
