/*
 * Decides, for one attribute and one online/offline index, whether a group of analog input block
 * parameters is shown as ReadOnly or ReadWrite. Each StartCompute method reads device parameter
 * values through me.m_DeviceInteraction.DevParameterGetValue with the same idx. It writes the
 * outcome into the attribute's CAttrValueHandling, removes the bits in attr_dirty_flag_mask, and
 * then informs observers. The methods are static, share no state of their own, and act on the
 * CAttributeComputation passed as me. Every read is cast with as, so each parameter must hold the
 * cast value type; otherwise the cast yields null and reading .value throws.
 */
#region Imports


using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

using Types;

#endregion

// ReSharper disable once CheckNamespace
namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region Construction and destruction
		#endregion // Construction and destruction
		
		#region Properties
		#endregion // Properties
		
		#region Methods
		#region IAttributeComputationDirect_ForDDMethods

		#endregion // IAttributeComputationDirect_ForDDMethods
		
		#region Private Methods

		#region StartCompute
		/// <summary>
		/// Sets the handling of the simulate value from the simulate enable/disable parameter
		/// alone. Unlike the methods below, it does not look at download, data set state or write
		/// lock.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			// Only the exact value 2 gives ReadOnly. Any other value, for example 1 or 0, falls to
			// the else branch and gives ReadWrite.
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE, idx) as CAttrValueEnum1).value == 2) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			// The flag is cleared only after the new handling value is stored, so the attribute is
			// never left unflagged while it still holds the old value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed last, so anything they read back already has the new handling
			// value and the cleared flag.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Applies the shared download/data-set/write-lock rule, but only when bit value 8 is set
		/// in the resource block's BLOCK_ERR. When that bit is clear, the attribute is ReadWrite
		/// without reading any other parameter.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			// The nested if has its own else if and else, so the final else at the outer level
			// pairs with this BLOCK_ERR test, as C# binds each else to the nearest unmatched if.
			// Example: BLOCK_ERR 8, DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK
			// actual 128 gives ReadOnly. With BLOCK_ERR 0 and the same other values, the result is
			// ReadWrite.
			if (((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx) as CAttrValueBitEnum2).value & 8) != 0)
				if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
 				else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
 						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
 					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
 					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
 				else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			// Runs on both outer branches, so the flag is cleared whichever handling was chosen.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The first of the methods that use the unconditional form of the rule. DOWNLOAD_ACTIVE
		/// equal to 1 wins outright. Otherwise the attribute is ReadOnly when DATASETSTATE is 0, or
		/// when WRITE_LOCK is 1 and bit value 128 is set in MODE_BLK actual. Every other
		/// combination gives ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			// && binds tighter than ||, so the else-if condition is DATASETSTATE == 0 ||
			// (WRITE_LOCK == 1 && (MODE & 128) != 0). Short-circuiting means later parameters are
			// not read once an earlier test decides. For example, with DOWNLOAD_ACTIVE 1 nothing
			// else is fetched.
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			// Clearing and notifying happen on every path, including ReadWrite, so observers hear
			// about changes in both directions.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the other scale fields. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 0 gives
		/// ReadOnly whatever WRITE_LOCK and MODE_BLK hold, because the left side of || is already
		/// true.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			// WRITE_LOCK alone does not make the attribute ReadOnly. WRITE_LOCK 1 with MODE_BLK
			// actual 0 and DATASETSTATE 1 still yields ReadWrite.
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Units index handling follows the same three-step rule. Each idx value gets its own
		/// result, since every read and the write use that idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0 gives ReadWrite. MODE_BLK is
		/// not read, because &amp;&amp; stops at the false WRITE_LOCK test.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Output scale fields use the same rule as the transducer scale fields above. A change to
		/// the rule has to be made in each method separately, because each one repeats the
		/// condition inline.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK actual 192 (bit value
		/// 128 set) gives ReadOnly.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example: MODE_BLK actual 64 has bit value 128 clear. With DATASETSTATE 1 and WRITE_LOCK
		/// 1, the result is ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule. A value of WRITE_LOCK other than exactly 1, such as 2, counts as unlocked
		/// here.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for the grant field of GRANT_DENY. DATASETSTATE is compared only with 0, so
		/// any nonzero value lets the write-lock test decide.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for the deny field of GRANT_DENY. It reads the same four parameters as the
		/// grant method, so the two always get the same handling for a given idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for IO_OPTS. The handling value object returned by AttributeGetValue is
		/// changed in place; no new value object is stored.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for STATUS_OPTS. DOWNLOAD_ACTIVE is checked before everything else, so a value
		/// of 1 gives ReadOnly even when DATASETSTATE is 1 and WRITE_LOCK is 0.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule for CHANNEL. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 0 gives ReadOnly.
		/// WRITE_LOCK and MODE_BLK are not read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The last method of the group, for L_TYPE, uses the same rule as the scale, grant/deny,
		/// option and channel methods above it.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
		{
			if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 1) (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly;
			else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 ||
						(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && 
					((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 128) != 0)
					(me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadOnly; 
			else (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.ReadWrite;
			
			// As in every method here, the flag is cleared before observers are informed, so a
			// notified observer does not see the attribute still flagged.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		#endregion // StartCompute

		#endregion // Private Methods
		
		#endregion // Methods
	}
}
