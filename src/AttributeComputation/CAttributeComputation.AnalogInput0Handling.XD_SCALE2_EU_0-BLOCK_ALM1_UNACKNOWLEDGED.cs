/*
 * Derives, for a set of analog input block attributes, whether each attribute's handling is
 * ReadOnly or ReadWrite from current device parameter values, and publishes the result. Every
 * method reads its parameters through me.m_DeviceInteraction using the same idx it was given. It
 * writes the outcome into the handling object that me.AttributeGetValue returns, then clears the
 * attribute's dirty flag and informs its observers, in that order. All methods except the last
 * share one three-tier rule: a DOWNLOAD_ACTIVE of 1 forces ReadOnly; otherwise a DATASETSTATE of
 * 0, or a WRITE_LOCK of 1 together with bit 128 set in MODE_BLK2_ACTUAL, forces ReadOnly; anything
 * else gives ReadWrite. The BLOCK_ALM1_UNACKNOWLEDGED method drops the mode-bit test, so a
 * WRITE_LOCK of 1 alone is enough there.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// The method is static and gets the owning instance as me. attr names the attribute whose
		/// handling is recomputed. idx, an eOnOfflineIdx, is passed unchanged to every parameter
		/// read and to every attribute access, so each idx is computed from its own parameter
		/// values. Nothing is returned; the result is visible only through the attribute and its
		/// observers.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// This parameter is read first and on every call. When its value is 1, it is the only
			// parameter read, because the else-if condition below is then never evaluated.
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			// Only an exact 1 counts here. A value of 0, 2 or any other number falls through to
			// the remaining checks.
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				// The handling is set on the object that AttributeGetValue returns for this attr
				// and idx. No separate store call follows, so the new value takes effect only
				// through that returned object.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#0
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// This branch is reached when DOWNLOAD_ACTIVE is not 1 and either DATASETSTATE is
				// exactly 0, or WRITE_LOCK is exactly 1 and bit 128 of MODE_BLK2_ACTUAL is set.
				// Because || and && short-circuit, a DATASETSTATE of 0 skips reading the other two
				// parameters. Example: DATASETSTATE 2, WRITE_LOCK 1, MODE_BLK2_ACTUAL 136 gives
				// 136 & 128 = 128, which is nonzero, so the result is ReadOnly. With
				// MODE_BLK2_ACTUAL 8, 8 & 128 = 0 and control goes to the else branch.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#1
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				// ReadWrite is the fallback when no locking condition holds. Example:
				// DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 0 give ReadWrite whatever the
				// mode bits are.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#2
				handling.value=eHandling.ReadWrite;
			}
			// The dirty flag is cleared after the handling is written, on every branch, so the
			// attribute stops being marked dirty only once it holds the freshly computed value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			// Observers are informed last, after both the value change and the flag clear, so
			// anything they read back reflects the finished computation.
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// This applies the same rule and sequence as the method above to the attribute passed in.
		/// Each method carries its own copy of the condition, so a change to the locking rule has
		/// to be repeated in every one of them.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#3
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// A WRITE_LOCK of 1 on its own does not lock here. With WRITE_LOCK 1, DATASETSTATE
				// 1 and MODE_BLK2_ACTUAL 0, the mask gives 0 & 128 = 0 and the result is
				// ReadWrite.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#4
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#5
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// This uses the same parameter reads and the same three outcomes as the preceding methods;
		/// only the attr it is invoked for differs.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#6
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// DATASETSTATE 0 is enough by itself. For example, with WRITE_LOCK 0 the left side
				// of || is already true, so the result is ReadOnly and neither WRITE_LOCK nor
				// MODE_BLK2_ACTUAL is read.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#7
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#8
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule applies here; the first branch takes priority over the second.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// DOWNLOAD_ACTIVE 1 overrides everything else. With DATASETSTATE 3 and WRITE_LOCK 0,
			// which would otherwise give ReadWrite, the result is still ReadOnly.
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#9
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#10
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#11
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same three-tier rule is used, with the dirty flag cleared and observers informed on
		/// every path.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#12
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#13
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				// This else is taken only when all earlier tests fail, so its ReadWrite result
				// depends on reading DOWNLOAD_ACTIVE and DATASETSTATE, and also WRITE_LOCK when
				// DATASETSTATE is not 0.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#14
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule is used here. MODE_BLK2_ACTUAL is read as a CAttrValueBitEnum1 and masked,
		/// while the other three parameters are read as CAttrValueEnum1 and compared for equality.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#15
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// Only bit 128 of MODE_BLK2_ACTUAL matters. A value of 127 has every lower bit
				// set, yet 127 & 128 = 0, so it does not make the attribute ReadOnly.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#16
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#17
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule is used. The first two branches both yield ReadOnly, so swapping their
		/// order would change which parameters get read but not the resulting handling.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#18
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#19
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				// AttributeGetValue is called inside each branch rather than once beforehand.
				// Exactly one branch runs, so it is still called once per invocation.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#20
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule and order of steps apply to this attribute as to the ones above.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#21
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// The condition is re-evaluated from fresh parameter reads on each call; nothing
				// from a previous computation is cached in this method.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#22
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#23
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// This method has the same structure as the GRANT method above and reads the same four
		/// parameters.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#24
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#25
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#26
				handling.value=eHandling.ReadWrite;
			}
			// The flag is cleared even when the handling value is unchanged from before, because
			// the clear is unconditional.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule is used; the reads depend only on idx, not on attr.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#27
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 0 gives ReadOnly here without looking
				// at the write lock or mode bits.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#28
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#29
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// This applies the same locking rule to this attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#30
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#31
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				// ReadWrite needs DOWNLOAD_ACTIVE not 1, DATASETSTATE not 0, and either WRITE_LOCK
				// not 1 or bit 128 of MODE_BLK2_ACTUAL clear.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#32
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule is used.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#33
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// If DOWNLOAD_ACTIVE is 1, this branch is unreachable, because the if above has
				// already set ReadOnly.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#34
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#35
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule and sequence are used as in the methods above.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#36
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#37
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#38
				handling.value=eHandling.ReadWrite;
			}
			// The dirty flag is cleared before observers are informed, so an observer that checks
			// dirtiness sees the flag already cleared.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule is used for this attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#39
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				// A WRITE_LOCK of 1 here still needs bit 128 of MODE_BLK2_ACTUAL. With
				// MODE_BLK2_ACTUAL 128 the result is ReadOnly; with MODE_BLK2_ACTUAL 64 it is
				// ReadWrite.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#40
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#41
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// The same rule is used; this is the last method that includes the mode-bit test.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#42
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1  && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)  ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#43
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#44
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			// Observers are notified on every call, whichever of the three branches ran.
			me.AttributeInformObservers(attr ,idx);
		}

		/// <summary>
		/// This method keeps the same first and last tiers but uses a weaker second condition:
		/// MODE_BLK2_ACTUAL is never read here.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			CAttrValueEnum1 DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx);	
			if (DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE.value == 1  )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#45
				handling.value=eHandling.ReadOnly;
			}
			else if ( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0  )|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) )
			{
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#46
				handling.value=eHandling.ReadOnly;
			}
			else
			{
				// ReadWrite here requires only that DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not
				// 0 and WRITE_LOCK is not 1.
				CAttrValueHandling handling = ((CAttrValueHandling)me.AttributeGetValue (attr, idx));//#47
				handling.value=eHandling.ReadWrite;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
			
			// The notification comes after the flag clear, the same order as in every other method
			// in this class part.
			me.AttributeInformObservers(attr ,idx);
		}
	}
}
