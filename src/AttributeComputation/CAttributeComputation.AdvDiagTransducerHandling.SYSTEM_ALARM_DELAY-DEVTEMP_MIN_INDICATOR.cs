/*
 * Each method here computes the read/write handling of one attribute from a few device parameters
 * and stores ReadOnly or ReadWrite into that attribute's handling value. All sixteen methods use
 * the same decision. A download-active parameter equal to 1 forces ReadOnly. Otherwise, a dataset
 * state of 0, or a write lock of 1 together with bit 0x80 of a block mode, also gives ReadOnly,
 * and anything else gives ReadWrite. After storing the result, each method clears the attribute's
 * dirty flags and only then notifies observers. Every parameter read and the attribute write use
 * the same idx passed in.
 */
using System.ComponentModel.Design;    
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

using tAttrValueHandling = DeviceDriver.Types.CAttrValueHandling;

using tAVH = DeviceDriver.Types.CAttrValueHandling;
using tAVBE = DeviceDriver.Types.CAttrValueBitEnum1;
using tAVB = DeviceDriver.Types.CAttrValueBoolean;
using tAVE = DeviceDriver.Types.CAttrValueEnum1;

namespace DeviceDriver.AttributeComputation {
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {

 
 /// <summary>
 /// The method is static, so it gets the computation instance as me and the target as attr plus
 /// idx. The attribute's value must be a CAttrValueHandling: the result is written through an
 /// as-cast, and if that cast yields null the assignment throws NullReferenceException.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM18_SYSTEM_ALARM_DELAY_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// The order of tests matters. Download-active is checked first and wins outright, so while it
// reads 1 the other three parameters are not read at all. In the else-if, short-circuit evaluation
// means a dataset state of 0 gives ReadOnly without reading the write lock or the mode, and the
// mode is read only when the write lock is 1. Example for the mask: a mode of 0x88 & 0x80 is 0x80,
// which is nonzero, so the result is ReadOnly. A mode of 0x08 gives 0, so the result is ReadWrite.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The dirty-flag mask is cleared only after the new handling is stored. The whole mask is passed,
// so every bit in it is removed in one call.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
// Observers are told last, so one that reads the attribute during notification sees the new
// handling and cleared flags. Notification happens on every call, even when the computed handling
// equals the previous one, since no comparison is made.
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// This method applies the same rule as the PARAM18 method to PARAM19_AMBIENT_ALARM. It reads the
 /// same four parameters at idx, so a change in any of them can change this attribute's handling.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM19_AMBIENT_ALARM_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Example: download-active 0, dataset state 1 and write lock 0 give ReadWrite. The write-lock term
// is false, so the mode parameter is never read.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// Clearing happens after the value is written, so the attribute is never left unflagged with stale
// handling.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// Handling for PARAM25_LAST_STATUS_NUMBER follows the same rule. The only difference from its
 /// neighbours is the attr passed in by the caller.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM25_LAST_STATUS_NUMBER_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Example: download-active 0, dataset state 0 gives ReadOnly at once. Neither the write lock nor
// the mode is consulted.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The dirty flags are removed before observers run, so a recomputation they trigger does not see
// this attribute as still pending.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// PARAM26_LAST_STATUS_DESC gets its handling from the same four parameters and the same order of
 /// tests.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM26_LAST_STATUS_DESC_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// With download-active 0, dataset state 2, write lock 1 and mode 0x80, the mask gives 0x80. That
// is nonzero, so the result is ReadOnly.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
// Notification is sent whether the handling went from ReadWrite to ReadOnly, the reverse, or
// stayed the same.
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// The handling rule for PARAM27_LAST_STATUS_CATEGORY matches the other methods in this group.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM27_LAST_STATUS_CATEGORY_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Only bit 0x80 of the mode takes part. A mode of 0x7F masks to 0, so under an active write lock
// the result is still ReadWrite when the other tests are false.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The step order here must match the other methods: write the handling, then clear the flags, then
// inform observers.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// PARAM28_LAST_STATUS_CHANNEL takes its handling from the same decision. An active download makes
 /// it ReadOnly regardless of lock or mode.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM28_LAST_STATUS_CHANNEL_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// The download-active value is compared to exactly 1. Any other value, including 2, falls through
// to the else-if tests.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The mask clears every flag bit it contains for this attribute at idx only. The other index's
// flags are untouched.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// Handling for PARAM29_PV1_MAX_INDICATOR uses the same three outcomes: two ReadOnly branches and
 /// one ReadWrite fallback.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM29_PV1_MAX_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Example: download-active 0, dataset state 1, write lock 1, mode 0x00. The mask gives 0, so the
// result is ReadWrite.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
// Observers are informed for this attr at this idx only.
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// PARAM30_PV1_MIN_INDICATOR shares the rule with its MAX counterpart, so the two always end with
 /// the same handling for the same parameter values and idx.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM30_PV1_MIN_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// The dataset state is compared to exactly 0. Any nonzero state leaves the decision to the
// write-lock and mode terms.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// Removing the flags after the write marks this attribute's handling as current for idx.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// Handling for PARAM31_PV2_MAX_INDICATOR is computed from the same parameters and the same branch
 /// order.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM31_PV2_MAX_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Both ReadOnly branches store the same value. They stay separate so that download-active alone
// decides when it is 1, without the other three parameters being read.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The flags are cleared even when the stored handling did not change.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// PARAM32_PV2_MIN_INDICATOR follows the same rule.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM32_PV2_MIN_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Example: download-active 1 with any dataset state, lock or mode gives ReadOnly, because the
// first test returns before the rest are read.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
// Informing observers last lets dependent attributes react to the final value.
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// The handling rule for PARAM33_SV1_MAX_INDICATOR is unchanged from the other methods.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM33_SV1_MAX_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// The write-lock and mode terms are joined by a logical AND. A set mode bit alone, with the write
// lock at 0, does not make the attribute ReadOnly.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The step order matches the other methods, so callers can expect the same post-state: new
// handling stored and flags cleared.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }
 
 /// <summary>
 /// PARAM34_SV1_MIN_INDICATOR gets its handling through the same decision.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM34_SV1_MIN_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Example: dataset state 0 with write lock 0 still gives ReadOnly, because the OR takes the first
// term.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// After this call the attribute no longer carries the bits in attr_dirty_flag_mask for idx.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// Handling for PARAM35_SV2_MAX_INDICATOR follows the same rule.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM35_SV2_MAX_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Each parameter value is cast with as to an enum or bit-enum type before .value is read. A value
// of another type would make the cast null and the read throw.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The flags are cleared only on the path shown, after one of the three branches has stored a
// value.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// PARAM36_SV2_MIN_INDICATOR uses the same decision and the same parameters.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM36_SV2_MIN_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// The mode is read as a bit-enum and the three others as plain enums, which is why only the mode
// is masked rather than compared.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// Clearing precedes notification, as in every method in this group.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// Handling for PARAM37_DEVTEMP_MAX_INDICATOR follows the same rule as the other methods.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Example: download-active 0, dataset state 3, write lock 1, mode 0xC0. 0xC0 & 0x80 is 0x80, so
// the result is ReadOnly.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The flags for attr at idx are removed once the handling has been written.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
me.AttributeInformObservers(attr, idx);

 }

 
 /// <summary>
 /// PARAM38_DEVTEMP_MIN_INDICATOR is the last attribute in this group, and its handling rule is the
 /// same as the others.
 /// </summary>
 static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
 {



// Example: download-active 0, dataset state 1, write lock 2, mode 0x80. The lock is not 1, so the
// mode is not read and the result is ReadWrite.
if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE/*DTMObjects_0:LOCAL1_DOWNLOAD_ACTIVE*/, idx) as tAVE).value == (uint) 1   ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else if( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE/*__DDC_addons:0:LOCAL4:__DDC:_DATASETSTATE*/, idx) as tAVE).value == (uint) 0  ||  ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK/*__resource_block_2:0:PARAM34_WRITE_LOCK*/, idx) as tAVE).value == (uint) 1  &&   ( (me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL/*adv_diag_transducer:0:PARAM5_MODE_BLK2_ACTUAL*/, idx) as tAVBE).value & (uint) 0x80) !=  (uint) 0 )  ) {
// "ReadOnly"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadOnly;
}else {
// "ReadWrite"
((me.AttributeGetValue(attr, idx)  as tAVH).value) = global::Types.eHandling.ReadWrite;
};
// The flag mask is cleared only after one of the branches has stored the attribute's handling.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask/*ATTRIBUTE_FLAG_HANDLING_NEED_RECALC*/);
// Observers hear about the change after the value and flags are final.
me.AttributeInformObservers(attr, idx);

 }

    }
}
