/*
 * Computes the ReadOnly or ReadWrite handling of single attributes, most of them tied to the
 * analog_input_block_4 parameters, from current device parameter values read through
 * me.m_DeviceInteraction for the same on/offline index. Each static method takes the owning
 * instance as me and writes its result into the CAttrValueHandling object returned by
 * AttributeGetValue. It then clears that attribute's dirty flag and informs observers. The most
 * common rule reads, in order, DOWNLOAD_ACTIVE, DATASETSTATE, WRITE_LOCK and a MODE_BLK2_ACTUAL
 * bit. A few attributes use a shorter rule or an extra gate, so check each method's conditions
 * before merging or copying them.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;



namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{

		/// <summary>
		/// Rule: ReadOnly when DOWNLOAD_ACTIVE is 1, or when DATASETSTATE is 0, or when WRITE_LOCK
		/// is 1 and bit value 128 is set in the block 3 MODE_BLK2_ACTUAL. Otherwise the result is
		/// ReadWrite. This is the only method here that reads a block_3 parameter; every other one
		/// reads block_4 values. Because || and &amp;&amp; short-circuit, a DOWNLOAD_ACTIVE of 1
		/// stops evaluation before any other parameter is read or cast. Example: DOWNLOAD_ACTIVE 0,
		/// DATASETSTATE 1, WRITE_LOCK 1, ACTUAL 0x88 gives 0x88 &amp; 128 = 128, so ReadOnly.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// The dirty flag is cleared before observers run, so any observer that checks this
			// attribute's flags during notification already finds it clean and sees the new
			// handling value. Swapping the two calls would expose a stale dirty state to those
			// observers.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the same three-step rule as the block 3 tag attribute, but the mode bit comes from
		/// the block 4 MODE_BLK2_ACTUAL. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0
		/// makes the &amp;&amp; false without reading the mode bit, so the result is ReadWrite.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Clearing the dirty flag first means observers notified here see a settled attribute.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. A DATASETSTATE of 0 alone gives ReadOnly whatever
		/// WRITE_LOCK and the mode bits hold, because the || is satisfied before the &amp;&amp;
		/// part is evaluated.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Order matters: the flag is cleared, then observers are informed.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. Each parameter value is cast to a concrete attribute
		/// type before .value is read, so a parameter stored as another type raises
		/// InvalidCastException, and a null value raises NullReferenceException when .value is
		/// read.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed only after the handling value and flag are both settled.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Rule: ReadOnly only when WRITE_LOCK is 1. DOWNLOAD_ACTIVE, DATASETSTATE and the mode
		/// bits are never read here. So this attribute stays ReadWrite during DOWNLOAD_ACTIVE 1 or
		/// DATASETSTATE 0 as long as WRITE_LOCK is not 1. Example: WRITE_LOCK 0 and DOWNLOAD_ACTIVE
		/// 1 give ReadWrite.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// The dirty flag is cleared before notification, as in the other methods.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule, unlike the MODE_BLK1_TARGET attribute above, which
		/// checks WRITE_LOCK alone. Example: WRITE_LOCK 1 with ACTUAL 0x08 gives 0x08 &amp; 128 =
		/// 0, so ReadWrite unless one of the earlier checks already chose ReadOnly.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers run last so they read the final handling value.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. Only bit value 128 of MODE_BLK2_ACTUAL is tested;
		/// other set bits have no effect on the outcome.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// The flag is cleared, then observers are informed.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. Example: DOWNLOAD_ACTIVE 1 gives ReadOnly at once, and
		/// DATASETSTATE, WRITE_LOCK and MODE_BLK2_ACTUAL are not read at all.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers see the attribute already marked not dirty.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Rule: ReadOnly only when the block 4 SIMULATE5_ENABLE_DISABLE value equals 2. Any other
		/// value, including 0 and 1, gives ReadWrite. DOWNLOAD_ACTIVE, DATASETSTATE and WRITE_LOCK
		/// play no part in this rule.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// The dirty flag is cleared before observers are told of the change.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same single test as SIMULATE_STATUS above: the value 2 in SIMULATE5_ENABLE_DISABLE gives
		/// ReadOnly, and anything else gives ReadWrite. Changing one of these two methods without
		/// the other would make the pair behave differently.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed after the flag is cleared.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Rule: a first gate on bit value 8 of BLOCK_ERR, read from the resource block as a
		/// CAttrValueBitEnum2 rather than the CAttrValueBitEnum1 used for the mode bits. When that
		/// bit is clear, the result is ReadWrite, and none of the other parameters are read.
		/// Example: BLOCK_ERR 0x04 gives 0x04 &amp; 8 = 0, so ReadWrite. BLOCK_ERR 0x0C gives 8, so
		/// the nested checks decide.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ( ((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & (uint)8 ) != 0 ))
			{
				// The nested checks are the same three-step block 4 rule used elsewhere. They are
				// reached only when the BLOCK_ERR bit is set, so even with DOWNLOAD_ACTIVE 1 this
				// attribute is ReadWrite if that bit is clear.
				if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				}
				else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
				}
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// The dirty flag is cleared on both outer branches before notification.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 2, WRITE_LOCK
		/// 1, ACTUAL 0x80 gives ReadOnly, because DATASETSTATE is not 0 but the mode bit test
		/// passes.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers run after the handling value and flag are settled.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule, identical to the one in the EU_100 method above. A
		/// change to one member of these scale pairs usually needs the same change in the other.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// The flag is cleared, then observers are informed.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. Only DATASETSTATE exactly 0 triggers the second
		/// branch; any non-zero value falls through to the WRITE_LOCK and mode test.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers see this attribute already marked clean.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. WRITE_LOCK must be exactly 1 for the mode bit to
		/// matter; any other WRITE_LOCK value leaves the &amp;&amp; false.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// The dirty flag is cleared before observers are told.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule, the same as the XD_SCALE attributes, so OUT_SCALE and
		/// XD_SCALE fields lock and unlock together for the same parameter values.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified only after the flag is cleared.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the block 4 three-step rule. Example: every parameter at 0 gives ReadOnly, because
		/// DATASETSTATE 0 meets the second test.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// start 'conditional_interfering_attribute' 'variable'
			if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else if (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&  ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (uint)128 ) != 0) ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			}

			// end 'conditional_interfering_attribute'

			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers run last and read the final handling value.
			me.AttributeInformObservers(attr, idx);
		}

	}
}
