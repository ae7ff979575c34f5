/*
 * Decides, for each attribute and online/offline index, whether input selector and PID block
 * attributes are editable, by writing ReadOnly or ReadWrite into the attribute's
 * CAttrValueHandling value. Each static handler gets the owning instance as me, reads device
 * parameters through me.m_DeviceInteraction with the same idx it was given, and writes the result
 * into the attribute returned by me.AttributeGetValue. Every handler then clears the attribute's
 * dirty flag and only after that informs observers. Most handlers share one rule: download, then
 * dataset state, then write lock with a mode bit. The BLOCK_ALM UNACKNOWLEDGED handler drops the
 * mode test, and the MODE_BLK TARGET handler tests only the write lock.
 */
using System;


using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Computes edit handling for the input selector OUT_RANGE decimal element. The order of
		/// checks is fixed: a running download wins over every other rule, then the dataset state
		/// and the write lock are checked. Handling ReadOnly is the locked result and ReadWrite the
		/// editable one. Exactly one of them is always written before observers are told.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// While DOWNLOAD_ACTIVE equals 1, no other parameter is fetched. Worked case:
			// DOWNLOAD_ACTIVE 0, DATASETSTATE 2, WRITE_LOCK 1 and MODE_BLK ACTUAL 136. Since 136 &
			// 128 is 128, which is nonzero, the result is ReadOnly. With MODE_BLK ACTUAL 8, 8 &
			// 128 is 0, so the result is ReadWrite even though the lock is set.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Clears the dirty mask only after the handling value is written, so the flag is never
			// removed while the old value is still in place. Skipping this call would leave the
			// attribute flagged dirty after it has been computed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Notification comes last, so anything an observer reads from this attribute already
			// holds the new handling and no longer carries the dirty flag.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Applies the same three-step rule as the OUT_RANGE DECIMAL handler to the GRANT element
		/// of GRANT_DENY, gated by the input selector's MODE_BLK ACTUAL.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// When DATASETSTATE is 0, the || short-circuits and neither WRITE_LOCK nor the mode is
			// read. Because the lock and mode tests are joined by &&, MODE_BLK ACTUAL is read only
			// when WRITE_LOCK equals 1.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Runs on every path, whichever of the three branches chose the handling.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers see ReadOnly or ReadWrite, never a half-updated attribute, because the
			// write and flag clear precede this call.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Has the same conditions as the GRANT handler; the two differ only in their method name.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Each test casts the returned value. DOWNLOAD_ACTIVE, DATASETSTATE and WRITE_LOCK are
			// cast to CAttrValueEnum1, and MODE_BLK ACTUAL to CAttrValueBitEnum1. A value of
			// another runtime type throws InvalidCastException here, before any handling is
			// written.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Clears the dirty mask for this attr and idx only; the other online/offline index
			// keeps its own flags.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Tells observers only of this attr and idx pair.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Unlike its neighbours, this handler locks the alarm element whenever WRITE_LOCK is 1,
		/// whatever the mode bits are.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 3, WRITE_LOCK 1 and MODE_BLK ACTUAL 0
			// give ReadOnly here. The other handlers give ReadWrite for the same values because
			// their mode bit is clear. Once no download runs, only DATASETSTATE 0 or WRITE_LOCK 1
			// lock this element.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// The dirty flag is cleared whichever branch ran, including the download branch.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed even when the handling is unchanged from its previous value,
			// because no comparison is made before the write.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Covers the BLOCK_TAG character field and uses the input selector's own MODE_BLK ACTUAL
		/// for the mode test.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_CHAR0___is_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The mode test checks only the bit with value 128. For example, 130 is 128 plus 2, so
			// 130 & 128 is nonzero and locks the field, while 127 has that bit clear and does not.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Same flag clearing as in every handler here.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed after the flag is cleared.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Starts the PID block handlers. The mode bit now comes from the PID block's MODE_BLK
		/// ACTUAL, not the input selector's, so each block's write lock test depends on its own
		/// mode.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 0 gives ReadOnly at once. WRITE_LOCK
			// and the PID mode are not read.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Flags are cleared per attribute, so each PID field must run its own handler to drop
			// its dirty flag.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule and same PID mode source as the TAG_DESC handler.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// If the download branch is taken, DATASETSTATE, WRITE_LOCK and the mode are never
			// fetched for this computation.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Cleared after the value is set, as in each handler.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the other PID handlers, applied to ALERT_KEY.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// With WRITE_LOCK 0 and DATASETSTATE nonzero, the mode bit is irrelevant and the
			// result is ReadWrite.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Clears the dirty mask for the ALERT_KEY attribute.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Reads only WRITE_LOCK and ignores DOWNLOAD_ACTIVE, DATASETSTATE and the mode bits.
		/// TARGET therefore stays ReadWrite during a running download whenever the lock is not 1,
		/// unlike every other handler here.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Any write lock value other than 1, including unexpected ones, yields ReadWrite.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Clears the flag after the single-condition result is written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are told last, as in each handler.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// PERMITTED follows the full three-step rule, unlike TARGET above it.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and PID MODE_BLK ACTUAL
			// 16. Since 16 & 128 is 0, PERMITTED becomes ReadWrite.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Clears the dirty mask after PERMITTED's handling is set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// NORMAL follows the same rule as PERMITTED.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// A DOWNLOAD_ACTIVE value other than 0 or 1 is not treated as a download and falls
			// through to the later tests.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Same flag clearing as in the other PID handlers.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The OUT VALUE element is locked by the same rule as the configuration fields.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Worked case: DOWNLOAD_ACTIVE 1 gives ReadOnly whatever WRITE_LOCK and the mode hold.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Dirty flag cleared for the OUT VALUE attribute only.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The PV_SCALE handlers that follow each apply the same rule to one element of PV_SCALE.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The PID block's MODE_BLK ACTUAL is read, not the input selector's.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Cleared after the EU_100 handling is written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// EU_0 uses conditions identical to EU_100, so both elements always get the same handling
		/// for the same parameter values.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// With DATASETSTATE 0, the result is ReadOnly regardless of the lock.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Clears this element's dirty mask.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// UNITS_INDEX is handled with the same rule as the other PV_SCALE elements.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the bit with value 128 of the PID mode matters, and only when WRITE_LOCK is 1.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Flag cleared before observers of UNITS_INDEX are told.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Last PV_SCALE element, with the same conditions.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Worked case: WRITE_LOCK 2 does not equal 1, so with DATASETSTATE nonzero and no
			// download the result is ReadWrite.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Cleared for the DECIMAL element of PV_SCALE.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Begins OUT_SCALE with the same rule and PID mode source as PV_SCALE.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 2, WRITE_LOCK 1 and PID MODE_BLK ACTUAL
			// 128 give ReadOnly, because 128 & 128 is nonzero.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == ((Byte)1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == ((Byte)0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == ((Byte)1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value) & ((Int32)128)) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}
			// Clears the dirty mask for OUT_SCALE EU_100.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed last, after the value and flag are settled.
			me.AttributeInformObservers(attr, idx);
		}

	}
}
