/*
 * Computes the handling attribute, ReadOnly or ReadWrite, for a set of analog input block 2
 * attributes, each time from device parameter values read under the same on/offline index that the
 * result is stored under. Most methods apply one shared rule built from four parameters: download
 * active, data set state, write lock and the actual mode. The two simulate attributes depend only
 * on the simulate enable/disable parameter. The enable/disable attribute applies the shared rule
 * only when a bit of the resource block's BLOCK_ERR is set. Every method ends the same way: it
 * stores the result, clears attribute flag value 4, then informs observers.
 */
using System.Runtime.CompilerServices;
using global::System; using global::DeviceDriver.DeviceInteraction; using global::DeviceDriver.Types; using global::DeviceDriver.Types; using global::Types;
namespace DeviceDriver.AttributeComputation
{
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
{
/// <summary>
/// The static method receives the owning instance as me, plus the attribute and on/offline index to
/// compute. It reads parameters through me.m_DeviceInteraction and writes the result into the
/// CAttrValueHandling object returned for that attribute and index. The same body recurs in most
/// methods below.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// Tests run in this order, and the first match wins. Download active equal to 1 gives ReadOnly. Otherwise
// a data set state of 0 gives ReadOnly. Otherwise a write lock of 1 together with bit 0x80 of the actual
// mode gives ReadOnly. Everything else gives ReadWrite. Because of short-circuiting, a later parameter is read
// only when the earlier tests fail. Download or lock values other than 1 count as not set.
// Example: with write lock 1 and actual mode 0x08, 0x08 & 0x80 = 0, so the result is ReadWrite; with
// actual mode 0x88 it is ReadOnly.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// This runs after the handling value has been written, so whatever reacts to the flag change or to
// the notification sees the new result. If any cast above throws InvalidCastException, neither
// this call nor the notification runs.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// Observers are informed last, once the value and flags both reflect this computation.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr
/// <summary>
/// Applies the same shared rule as the mode method above. Example: with download active 0 and data
/// set state 0, the result is ReadOnly, and neither write lock nor actual mode is read.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// A download active value of 2 is not 1, so it does not force ReadOnly; evaluation moves on to the
// data set state test.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared on every branch, whichever handling value was chosen.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// The notification follows the flag change, as in every method here.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM8_OUT2_VALUE_cil_handling_attr
/// <summary>
/// Only the simulate enable/disable parameter decides here. A value of 2 gives ReadOnly, and any other
/// value gives ReadWrite. Download, data set state and write lock are not read, so they do not affect this
/// result.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// Enable/disable is read as CAttrValueEnum1 and compared by exact value, so 0, 1 and 3 all lead to
// ReadWrite.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared on both branches of the simulate test.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// Observers of the simulate status are informed after the flag change.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr
/// <summary>
/// Same rule as the simulate status: only an enable/disable value of 2 gives ReadOnly.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// The same parameter as for the simulate status is read under the same idx, so for equal parameter
// values these two attributes always get the same handling.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared as in the simulate status method.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// The notification goes out for this attribute only; the simulate status attribute is recomputed
// by its own method.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr
/// <summary>
/// Computes the handling of the simulate enable/disable parameter itself. Its value in turn decides
/// the two simulate methods above, but this method does not trigger them.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// When bit 8 of BLOCK_ERR is clear, the result is ReadWrite without reading the download, data set, lock
// or mode parameters. Example: BLOCK_ERR 0x0008 goes on to the shared rule, while 0x0010 gives ReadWrite
// directly. BLOCK_ERR is read as CAttrValueBitEnum2, unlike the mode, which is read as
// CAttrValueBitEnum1.
if(((((DeviceDriver.Types.CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)){
// This nested chain is the shared rule, reached only when the BLOCK_ERR test passes. Example:
// BLOCK_ERR 0x0C, download 0, data set state 1, write lock 1 and actual mode 0x80: 0x0C & 8 = 8,
// then 0x80 & 0x80 is nonzero, so the result is ReadOnly.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after any of the four possible assignments, including the direct ReadWrite
// from the outer else.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// Observers are informed once, after the single handling value chosen by the outer or inner test.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr
/// <summary>
/// Applies the shared rule to the first transducer scale attribute. Example: download 0, data set
/// state 1 and write lock 0 give ReadWrite, because the &amp;&amp; stops before the mode is read.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// Every shared-rule method reads download active first, so it alone decides ReadOnly whenever it
// equals 1, whatever the other three parameters hold.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the scale handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// Notification for this scale attribute follows the flag change.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100_cil_handling_attr
/// <summary>
/// Applies the shared rule to the second transducer scale attribute. Example: download 0, data set
/// state 3, write lock 1 and actual mode 0x7F: 0x7F &amp; 0x80 = 0, so the result is ReadWrite.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// A data set state of any nonzero value passes this test; only exactly 0 forces ReadOnly.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// Observers of the second scale attribute are informed last.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0_cil_handling_attr
/// <summary>
/// Applies the shared rule to the transducer scale units attribute. Example: download 0, data set
/// state 1, write lock 2 and actual mode 0xFF give ReadWrite, because only a write lock of exactly
/// 1 counts.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// Same first test as the other shared-rule methods; a download value of 1 gives ReadOnly without
// any further parameter reads.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared once the units handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr
/// <summary>
/// Applies the shared rule to the transducer scale decimal attribute. Example: download 0, data set
/// state 1, write lock 1 and actual mode 0x80 give ReadOnly.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// Clearing follows the store, as in the other scale methods.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr
/// <summary>
/// Applies the shared rule to the first output scale attribute. The output scale and transducer
/// scale methods read identical parameters, so for equal values they always yield the same
/// handling.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// Only bit 0x80 of the actual mode matters in the later test. Example: a mode of 0x90 passes, and
// one of 0x10 does not.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the output scale handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr
/// <summary>
/// Applies the shared rule to the second output scale attribute. Example: download 1 gives ReadOnly
/// even when data set state is 1 and write lock is 0.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr
/// <summary>
/// Applies the shared rule to the output scale units attribute. Example: download 0, data set state
/// 0, write lock 0 give ReadOnly, because the data set state test alone suffices.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the units handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr
/// <summary>
/// Applies the shared rule to the output scale decimal attribute. Example: download 0, data set
/// state 2, write lock 1, actual mode 0x08 give ReadWrite.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr
/// <summary>
/// Applies the shared rule to the grant attribute; the parameter named by the attribute is not
/// itself read here.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// As elsewhere, a download value of 1 ends evaluation here with ReadOnly.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the grant handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr
/// <summary>
/// Applies the shared rule to the deny attribute, with the same inputs as the grant method, so the
/// two agree for equal parameter values.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the deny handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY2_DENY_cil_handling_attr
/// <summary>
/// Applies the shared rule to the I/O options attribute. Example: download 0, data set state 1,
/// write lock 1 and actual mode 0x88: 0x88 &amp; 0x80 is nonzero, so the result is ReadOnly.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared once the options handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM13_IO_OPTS_cil_handling_attr
/// <summary>
/// Applies the shared rule to the status options attribute; its body matches the I/O options method
/// line for line.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
// The four reads happen in the order download, data set state, write lock, actual mode. Each read
// stops as soon as one test decides the result.
if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else if(((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
}
else{
((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
}
// The flag is cleared after the status options handling is stored.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)((ushort)4));
// Observers are informed last, completing the same store, clear, notify order used by every method
// in this class part.
me.AttributeInformObservers(attr, idx);
} // StartCompute_attrIdx___analog_input_block_2_PARAM14_STATUS_OPTS_cil_handling_attr
}
}
