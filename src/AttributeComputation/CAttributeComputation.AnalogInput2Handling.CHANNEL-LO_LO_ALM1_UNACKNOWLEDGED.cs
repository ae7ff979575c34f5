/*
 * These methods work out, for one attribute of an analog input block and one online/offline index,
 * whether the attribute is ReadOnly or ReadWrite, based on device parameters read through
 * m_DeviceInteraction. Each method walks an else-if chain in a fixed order: DOWNLOAD_ACTIVE equal
 * to 1, then DATASETSTATE equal to 0, then a write-lock test; the first match sets ReadOnly, and
 * if none match the result is ReadWrite. Twelve methods use a write-lock test that also needs bit
 * 128 of MODE_BLK2_ACTUAL. The five ALM1_UNACKNOWLEDGED methods test WRITE_LOCK alone. Every
 * method then clears the attribute's dirty bits and informs observers for the same attr and idx.
 * The methods are static and reach all state through the me parameter.
 */
using System;

namespace DeviceDriver.AttributeComputation
{
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
{
	//
	//	General Attribute-Handling-Computation
	//

	//	idxAttr___analog_input_block_2_PARAM15_CHANNEL-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM15_CHANNEL_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// The else-if chain writes exactly one handling value, and only after that are the dirty
		// bits cleared for this same attr and idx pair. Worked trace: DOWNLOAD_ACTIVE 0,
		// DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x88 (136) give 136 & 128 = 128, which
		// is nonzero, so the result is ReadOnly. With a mode value of 0x08, 8 & 128 = 0, so the
		// chain falls through to ReadWrite.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// Observers are informed only after both the handling value and the flags are settled, so
		// anything they read back is the finished result. If a cast in the chain above throws
		// InvalidCastException, control never reaches this line or the flag clear. In that case
		// the dirty bits stay set and no notification is sent.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM16_L_TYPE-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM16_L_TYPE_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// The && in the third test short-circuits. MODE_BLK2_ACTUAL is read only when WRITE_LOCK
		// is 1. With DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 0, the mode parameter is
		// never fetched and L_TYPE ends as ReadWrite. The dirty bits are then cleared whichever
		// branch ran.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The notification is sent without comparing the new handling value to the old one.
		// Observers are therefore informed on every run of this method, even when the result is
		// the same as before.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM17_LOW_CUT-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// The order of the checks decides priority. When DOWNLOAD_ACTIVE is 1, the first branch
		// sets ReadOnly, and DATASETSTATE, WRITE_LOCK and the mode are not read at all. For
		// example, DOWNLOAD_ACTIVE 1 with DATASETSTATE 0 ends in the first branch. Moving a test
		// changes which parameters are fetched, but a match on any of the three tests still yields
		// ReadOnly.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// Every parameter read and the attribute access use the same idx. The online and offline
		// values of LOW_CUT are therefore computed and announced separately, one call per index.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM18_PV_FTIME-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// The comparisons test exact values. DOWNLOAD_ACTIVE locks only at exactly 1, so a value
		// of 2 does not lock. DATASETSTATE locks only at exactly 0, so a value of 2 passes on to
		// the write-lock test. ReadWrite for PV_FTIME needs DOWNLOAD_ACTIVE not 1, DATASETSTATE
		// not 0, and no match on WRITE_LOCK 1 combined with mode bit 128.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// Clearing before notifying matters here. An observer that checks the dirty mask during
		// this call finds the bits already removed for PV_FTIME at this idx.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// BLOCK_ALM1_UNACKNOWLEDGED uses the shorter chain: its third test is WRITE_LOCK equal to
		// 1 alone, and MODE_BLK2_ACTUAL is never read. Trace: DOWNLOAD_ACTIVE 0, DATASETSTATE 1,
		// WRITE_LOCK 1 and mode 0x08 give ReadOnly here. The CHANNEL method gives ReadWrite for
		// the same inputs, because 8 & 128 = 0.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// Because this method never reads the mode parameter, only the three DevParameterGetValue
		// results before this point can affect what observers receive for this attribute.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM25_HI_HI_PRI-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// The mode value is masked with 128, so only that single bit affects the result and every
		// other bit is ignored. A mode of 0xFF (255) gives 255 & 128 = 128, which counts as set. A
		// mode of 0x7F (127) gives 0, so with WRITE_LOCK 1 and the first two checks passing,
		// HI_HI_PRI becomes ReadWrite.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The handling value was written to the value field of the object returned by
		// AttributeGetValue for attr and idx. This notification is the step that announces that
		// write for HI_HI_PRI.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM26_HI_HI_LIM-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// Each branch casts the attribute value to CAttrValueHandling before assigning to it, so
		// attr must hold a handling value. A value of any other type throws InvalidCastException
		// before the handling is written and before this flag clear runs. For HI_HI_LIM, inputs
		// DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 stop at the second branch with ReadOnly.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The method returns nothing. The handling value and this notification are its only
		// visible results for HI_HI_LIM.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM27_HI_PRI-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// Trace for HI_PRI: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0 and mode 0x80. The
		// write-lock test fails on its first operand, so the mode is not read and the result is
		// ReadWrite, even though bit 128 is set. Only the combination of lock and mode bit gives
		// ReadOnly here.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// Observers receive the attr and idx pair, not the new value. Any observer that needs the
		// result has to read it back through the attribute for that index.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM28_HI_LIM-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM28_HI_LIM_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// HI_LIM uses the same chain as HI_PRI above. Both require WRITE_LOCK 1 together with bit
		// 128 of MODE_BLK2_ACTUAL for the third ReadOnly case. Trace: DOWNLOAD_ACTIVE 0,
		// DATASETSTATE 1, WRITE_LOCK 1 and mode 0x80 give 128 & 128 = 128, so the result is
		// ReadOnly.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The flags are cleared just before this call. A caller that wants the attribute
		// recomputed again would need to mark it dirty again, as this method only removes the
		// dirty bits.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM29_LO_PRI-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// LO_PRI runs the twelve-method chain. Trace: DOWNLOAD_ACTIVE 0, DATASETSTATE 3,
		// WRITE_LOCK 1 and mode 0x00. DATASETSTATE 3 is not 0, so that check passes. The mode
		// gives 0 & 128 = 0, so the lock test fails and the result is ReadWrite.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// As in each method here, the notification follows the flag clear unconditionally. It runs
		// the same way whether the chain picked ReadOnly or ReadWrite.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM30_LO_LIM-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM30_LO_LIM_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// For LO_LIM, the parameter casts run in the order the chain reaches them. CAttrValueEnum1
		// is used for DOWNLOAD_ACTIVE, DATASETSTATE and WRITE_LOCK, and CAttrValueBitEnum1 is used
		// for the mode. Only the casts for the parameters actually read can throw. When
		// DOWNLOAD_ACTIVE is 1, only that first cast is evaluated.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// LO_LIM is announced for the idx it was computed for. The other online/offline index
		// keeps whatever handling it had until this method runs for that index.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM31_LO_LO_PRI-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// LO_LO_PRI trace: DOWNLOAD_ACTIVE 1, DATASETSTATE 1, WRITE_LOCK 0 and mode 0x00. Only the
		// first check is evaluated, and it gives ReadOnly, even though every later test would have
		// led to ReadWrite.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The observers are informed here, as the last statement, so nothing in this method
		// changes the attribute after they are called.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM32_LO_LO_LIM-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if(
				( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																			, idx
																			)
				).value == 1
				  &&
				  ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																				DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL
																				, idx
																				)
					).value & 128
				  ) != 0
				)) // Bitfeldmaske
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// LO_LO_LIM trace: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 2 and mode 0xFF.
		// WRITE_LOCK is compared to exactly 1, so a value of 2 fails the && before the mode is
		// read, and the result is ReadWrite.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The dirty clear and this notification come after the whole chain. Adding a further
		// branch to the chain keeps them as the shared final steps for LO_LO_LIM.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// HI_HI_ALM1_UNACKNOWLEDGED uses the three-test chain with no mode read. Trace:
		// DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 0 give ReadWrite. Changing WRITE_LOCK
		// to 1 gives ReadOnly, whatever the block mode holds.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// With the shorter chain, only DOWNLOAD_ACTIVE, DATASETSTATE and WRITE_LOCK for this idx
		// can change what observers see for HI_HI_ALM1_UNACKNOWLEDGED.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// HI_ALM1_UNACKNOWLEDGED has the same three-test chain as the other alarm acknowledgement
		// attributes. Trace: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 end at the second branch with
		// ReadOnly. WRITE_LOCK is then not read.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The method notifies even when the earlier checks decided ReadOnly, so observers learn
		// about a lock as well as an unlock of this attribute.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// LO_ALM1_UNACKNOWLEDGED trace: DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 1 give
		// ReadOnly through the third branch. The mode-aware methods, such as LO_LIM, would give
		// ReadWrite for the same inputs when bit 128 of the mode is clear.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// The per-index notification lets the online and offline copies of LO_ALM1_UNACKNOWLEDGED
		// be refreshed independently. Each call handles one idx only.
		me.AttributeInformObservers(attr, idx);
	}
	//	idxAttr___analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED-Handling___cil_handling
	private static void StartCompute_attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx	idx
		)
	{
		/// <summary>
		/// Prüfung Handlingbit logischer Gerätezustand.
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Handlingbit Zustand des Datensatzbearbeitung (Blockinstanz aktuell nicht in Bearbeitung).
		///		Bit=0 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE
																		, idx
																		)
			).value == 0
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		/// <summary>
		/// Prüfung Bit Ergebnis der Interpretation des Zugriffsmechanismusses (online)
		///		Bit=1 => Handling.Zugriff[Attribut] = off_line.
		/// </summary>
		else if( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
																		DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK
																		, idx
																		)
			).value == 1
		   )
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadOnly;
		}

		else
		{
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ReadWrite;
		}

		// LO_LO_ALM1_UNACKNOWLEDGED trace: DOWNLOAD_ACTIVE 2, DATASETSTATE 1 and WRITE_LOCK 0.
		// DOWNLOAD_ACTIVE 2 is not 1 and DATASETSTATE 1 is not 0, so neither check matches.
		// WRITE_LOCK 0 is not 1, so the result is ReadWrite.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attr_dirty_flag_mask);

		// This final notification follows the shared pattern: first the handling value is written,
		// then the dirty bits are cleared, then observers are informed for the same attr and idx.
		me.AttributeInformObservers(attr, idx);
	}
}// class CAttributeComputation

} // namespace
