/*
 * Keeps one unit table that drives both the enumerator lists of the unit parameters and the
 * conversion of values between units. Each row ties a fieldbus unit code to its standard string
 * id, its label attribute, a quantity letter and an affine map to the base unit. Enumerators
 * builds the flat label/help/value table from Units and UnitLists, finding each list's slots
 * through the names of eEnumeratorsFirstIdx. UnitConversion finds two rows by string id and
 * converts through the base unit.
 */
using System;

namespace DeviceDriver.Types
{
	/// <summary>Unit codes of the sensor unit selection (fieldbus unit codes).</summary>
	public enum gVal
	{
		/// <summary>
		/// Fieldbus unit codes, which the enumerator table stores as the values of the unit list
		/// items.
		/// </summary>
		metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______K = 1000,
		metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC = 1001,
		unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF = 1002,
		metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR = 1003,
		metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar = 1137,
		metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar = 1138,
		metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c = 1156,
		metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c = 1158,
	}

	/// <summary>
	/// Ids of the standard strings (unit labels) that attributes of kind CAttrValueStringId name; K..degR are
	/// 5..8 as in the labels that CAttributeComputation.2.cs writes as numbers (9..11 its other units).
	/// </summary>
	public enum eStdString
	{
		/// <summary>
		/// UnitConversion matches its newUnit and oldUnit arguments against these numbers rather
		/// than the gVal codes, so callers pass ids such as 6 for degC.
		/// </summary>
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__K__Attr2011__UTChat = 5,
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat = 6,
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat = 7,
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat = 8,
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat = 12,
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat = 13,
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat = 14,
		eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat = 15,
	}

	/// <summary>Enumerator values named by the handling computations (CAttributeComputation.23.cs).</summary>
	public enum tEnum1_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_values : byte
	{
		value_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_0_Active = 1,
	}

	public enum tEnum1__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_values : byte
	{
		value__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_1_uninitialized = 0,
	}

	public enum tEnum1___resource_block_2_0_PARAM34_WRITE_LOCK_values : byte
	{
		value___resource_block_2_0_PARAM34_WRITE_LOCK_1_Locked = 1,
	}

	public enum tBitEnum1___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_values : byte
	{
		value___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_Read_only = 0x80,
	}

	/// <summary>
	/// The units the driver knows: unit code, label (its standard string id and the attribute holding it),
	/// and the way to the quantity's base unit (kelvin, pascal): base = (value + Offset) * Scale.
	/// </summary>
	internal static class CUnitTables
	{
		internal struct tUnit
		{
			internal readonly gVal Code;
			internal readonly eStdString Text;
			internal readonly eAttributeIdx Label;
			/// <summary>
			/// Groups the units that convert into each other, 'T' for the temperature rows and 'P'
			/// for the pressure rows; UnitConversion refuses pairs whose letters differ.
			/// </summary>
			internal readonly char Quantity;
			internal readonly double Offset;
			/// <summary>
			/// Offset is added before Scale multiplies: for degF, 212 gives (212 + 459.67) * 5/9 =
			/// 373.15, and for bar, 1.5 gives 1.5 * 100000 = 150000.
			/// </summary>
			internal readonly double Scale;

			internal tUnit(gVal code, eStdString text, eAttributeIdx label, char quantity, double offset, double scale)
			{
				Code = code; Text = text; Label = label; Quantity = quantity; Offset = offset; Scale = scale;
			}
		}

		/// <summary>
		/// The order of this array is the order of every unit list: Enumerators gives item i of
		/// each list the unit Units[i], so inserting or reordering rows changes what every list
		/// offers.
		/// </summary>
		internal static readonly tUnit[] Units =
		{
			new tUnit(gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______K,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__K__Attr2011__UTChat, eAttributeIdx.attrIdx_units_K_label, 'T', 0.0, 1.0),
			new tUnit(gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degC,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degC__Attr2011__UTChat, eAttributeIdx.attrIdx_units_degC_label, 'T', 273.15, 1.0),
			new tUnit(gVal.unitModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degF,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degF__Attr2011__UTChat, eAttributeIdx.attrIdx_units_degF_label, 'T', 459.67, 5.0 / 9.0),
			new tUnit(gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______degR,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__degR__Attr2011__UTChat, eAttributeIdx.attrIdx_units_degR_label, 'T', 0.0, 5.0 / 9.0),
			new tUnit(gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______bar,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__bar__Attr2011__UTChat, eAttributeIdx.attrIdx_units_bar_label, 'P', 0.0, 100000.0),
			new tUnit(gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mbar,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mbar__Attr2011__UTChat, eAttributeIdx.attrIdx_units_mbar_label, 'P', 0.0, 100.0),
			new tUnit(gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______inHg_0c,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__inHg_0c__Attr2011__UTChat, eAttributeIdx.attrIdx_units_inHg_0c_label, 'P', 0.0, 3386.38),
			new tUnit(gVal.metricModeStd_GETDEF__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat_output_TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat______mmHg_0c,
				eStdString.eStdString__TRANSDUCER_SENSOR_UNIT_SELECT_Attr2011_UTChat__units__mmHg_0c__Attr2011__UTChat, eAttributeIdx.attrIdx_units_mmHg_0c_label, 'P', 0.0, 133.322),
		};

		/// <summary>The unit lists the unit relations and get_status_string look up (GetTLOAttributeId(item, 8)): each offers the units above.</summary>
		internal static readonly eParamIdx[] UnitLists =
		{
			eParamIdx.idxParam_adv_diag_transducer_0_PARAM45_RJ1_UNIT,
			eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX, eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX, eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX, eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX, eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX, eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX,
			eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX,
			eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX, eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX,
		};

		/// <summary>The first item of the parameter's enumerator list.</summary>
		internal static CAttrValueEnumList.eEnumeratorsFirstIdx FirstItem(eParamIdx param)
		{
			// Derives the enum name from the parameter's name, so
			// idxParam_adv_diag_transducer_0_PARAM45_RJ1_UNIT becomes
			// adv_diag_transducer_0_PARAM45_RJ1_UNIT_enumlist; Enum.Parse throws ArgumentException
			// when there is no such member, so every entry of UnitLists needs a matching list.
			return (CAttrValueEnumList.eEnumeratorsFirstIdx)Enum.Parse(typeof(CAttrValueEnumList.eEnumeratorsFirstIdx), param.ToString().Substring("idxParam_".Length) + "_enumlist");
		}

		/// <summary>How many of the units a list offers: as many as fit before the next list starts.</summary>
		internal static ushort ListSize(eParamIdx list)
		{
			// Finds the smallest first index above this list's, starting from int.MaxValue so that
			// a list with nothing after it is limited by Units alone; if a list starts at 40 and
			// the next at 44, it gets min(8, 4) = 4 units, K to degR.
			int first = (int)FirstItem(list), next = int.MaxValue;
			foreach (int other in Enum.GetValues(typeof(CAttrValueEnumList.eEnumeratorsFirstIdx)))
				if (other > first && other < next)
					next = other;
			return (ushort)Math.Min(Units.Length, next - first);
		}

		/// <summary>CAttrValueEnumList.allEnumerators_const: (label attribute, help attribute, value) per item; the unit lists filled.</summary>
		internal static uint[] Enumerators()
		{
			// Three slots for each enumerator item up to lastplusone; items outside the unit lists
			// stay zero.
			uint[] table = new uint[(int)CAttrValueEnumList.eEnumeratorsFirstIdx.lastplusone * 3];
			foreach (eParamIdx list in UnitLists)
				for (int i = 0; i < ListSize(list); i++)
				{
					// Both the label slot and the help slot get the unit's label attribute, and
					// the value slot gets its code: for a list starting at 40, i = 2 writes slots
					// 126 and 127 with the degF label and slot 128 with 1002.
					int at = ((int)FirstItem(list) + i) * 3;
					table[at] = table[at + 1] = (uint)Units[i].Label;
					table[at + 2] = (uint)Units[i].Code;
				}
			return table;
		}
	}

	/// <summary>Converts a value between two units of one quantity, the units given by their label ids.</summary>
	public static class CUnitConversion
	{
		/// <summary>
		/// Both units are standard string ids, and the value is taken as given in oldUnit.
		/// </summary>
		public static double UnitConversion(ushort newUnit, double value, ushort oldUnit)
		{
			CUnitTables.tUnit? to = null, from = null;
			foreach (CUnitTables.tUnit unit in CUnitTables.Units)
			{
				// There is no break because the loop has to see every row to find both units; when
				// newUnit equals oldUnit, both end up at the same row.
				if ((ushort)unit.Text == newUnit) to = unit;
				if ((ushort)unit.Text == oldUnit) from = unit;
			}
			// An unknown id on either side, or two different quantities, returns the value
			// unchanged with no error.
			if (to == null || from == null || to.Value.Quantity != from.Value.Quantity)
				return value;
			// Goes through the base unit: degC to degF with 100 gives (100 + 273.15) * 1 / (5/9) -
			// 459.67 = 212, and bar to mbar with 1.5 gives 1.5 * 100000 / 100 = 1500.
			return (value + from.Value.Offset) * from.Value.Scale / to.Value.Scale - to.Value.Offset;
		}
	}
}
