/*
 * Decides, per attribute and per online or offline data set, whether a block parameter may be
 * edited, and stores the answer as the attribute's handling value. Each static method receives the
 * owning CAttributeComputation as me and reads up to four device parameters through
 * me.m_DeviceInteraction, all for the same idx. It then writes ReadOnly or ReadWrite into the
 * attribute's CAttrValueHandling. The checks run in a fixed order: the download flag first, then
 * the data set state, then the write lock, which in all but one method counts only while the 128
 * bit of the block's actual mode is set. Every method then clears the attribute's dirty flag and
 * only after that informs its observers.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region Partial: HandlingReady
		/// <summary>
		/// <para>
		/// This method implements an individual strategy for the
		/// handling computation of each single attribute of the device.
		/// </para>
		/// </summary>
		/// <param name="attr">
		/// The attribute index.
		/// </param>
		/// <param name="idx">
		/// The online or offline index.
		/// </param>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The download flag is tested first and on its own. While it equals 1 the result is
			// ReadOnly whatever the other parameters hold, and the else chain means they are not
			// read at all. Every read uses the attribute's own idx, so the offline handling
			// depends only on offline parameter values and the online handling only on online
			// values. Each cast assumes the stored value object has exactly that type. If it does
			// not, the cast throws before the handling value is assigned.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Clearing the dirty mask marks the freshly written handling value as current. If any
			// cast above throws, this line is never reached and the flag keeps its previous state.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Notification comes last, after the new handling value is stored and the flag is
			// cleared. Moving it earlier would tell observers about the attribute before its value
			// had been recomputed.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Uses the identical rule for the OUT_SCALE units index, with the same four parameters and
		/// the same 128 mask. A change to the rule has to be repeated in every method of this file
		/// that shares it.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Worked example: download 0, data set state 1, write lock 1 and mode 136 give 136 &
			// 128 = 128, which is nonzero, so the result is ReadOnly. The same inputs with mode 8
			// give 8 & 128 = 0, so the result is ReadWrite.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule, applied to the OUT_SCALE decimal attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// A data set state of 0 alone is enough for ReadOnly because || short-circuits, so
			// neither the write lock nor the mode is read. A write lock other than 1 stops the &&
			// before the mode is read, and the result is then ReadWrite.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the GRANT part of GRANT_DENY.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The mode is read as CAttrValueBitEnum1 and tested with a mask, while the other three
			// parameters are read as CAttrValueEnum1 and compared for equality. Only the 128 bit
			// of the mode matters, so any other bits set alongside it never change the result.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the DENY part of GRANT_DENY.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only exact values trigger the checks: download must be exactly 1, data set state
			// exactly 0 and write lock exactly 1. For example, a write lock of 2 with download 0
			// and data set state 1 gives ReadWrite whatever the mode holds.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for PV_FTIME.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM16_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Taken together, ReadWrite results only when download is not 1, data set state is not
			// 0, and either the write lock is not 1 or the mode's 128 bit is clear. Every other
			// combination yields ReadOnly.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Starts the four TRK_SCALE attributes, EU_100 here; each of them uses the mode-qualified
		/// lock rule.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Each condition fetches its parameter with a fresh DevParameterGetValue call, and
			// within one call the reads happen left to right as written. Download is therefore
			// always read, and the mode is read only when every earlier test leaves the outcome
			// open.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// TRK_SCALE EU_0, with the same rule as EU_100 above.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download 0, data set state 0, write lock 0 gives ReadOnly from the data set
			// state alone. The write lock of 0 is never read, because || has already succeeded.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// TRK_SCALE units index, with the same rule.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// With download 1 the result is ReadOnly even when data set state, write lock and mode
			// would all allow editing. This is because the first branch ends the chain.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// TRK_SCALE decimal, with the same rule.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Each branch writes through a fresh AttributeGetValue cast to CAttrValueHandling.
			// This only works while the attribute stored for attr holds a handling value object.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Starts the four FF_SCALE attributes, EU_100 here; each of them uses the mode-qualified
		/// lock rule.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download 0, data set state 1, write lock 1, mode 128 gives 128 & 128 = 128,
			// so the result is ReadOnly. Changing the write lock to 0 with the same mode gives
			// ReadWrite.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// FF_SCALE EU_0, with the same rule.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The rule is re-evaluated from current parameter values on every call, and no earlier
			// handling value is consulted. A value that was ReadOnly can therefore become
			// ReadWrite on the next computation.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// FF_SCALE units index, with the same rule.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Within each method the online and offline handling are computed separately. A call
			// with the offline idx never reads or changes the online attribute.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// FF_SCALE decimal, with the same rule.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The cast to CAttrValueBitEnum1 applies only to the mode parameter. The data set
			// state and write lock use CAttrValueEnum1, so each parameter must hold the value type
			// cast here.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// BLOCK_ALM1_UNACKNOWLEDGED is the one attribute whose write lock is not qualified by the
		/// mode. A write lock of 1 alone makes it ReadOnly.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download 0, data set state 1, write lock 1 and mode 8 give ReadOnly here,
			// whereas the other methods give ReadWrite for the same inputs. The mode parameter is
			// never read in this method.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Clears the dirty mask just as the other methods do; the different condition above
			// does not change this closing sequence.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// HI_HI_PRI goes back to the rule in which the write lock counts only while the mode's 128
		/// bit is set.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM48_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download 0, data set state 2, write lock 1, mode 0 give 0 & 128 = 0, so the
			// result is ReadWrite.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;

			// Clears the dirty mask only after one of the three branches has stored a handling
			// value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Informs observers last, after the value and the flag are both final, as every method
			// here does.
			me.AttributeInformObservers(attr, idx);
		}	
		#endregion
    }
}
