/*
 * Adjusts a sensor transducer's dependent parameters after its sensor type is edited, using get,
 * put, send and read calls on one CDDMethodContext. It reads the transmitter state, sensor type
 * and temperature unit, forces the unit (with record 205's units index, and sometimes the range
 * mode) to a code the type accepts, and clears two tag-part items when type and set-check value
 * fall in different groups. In state 0 it writes per-type limits converted into the unit read at
 * the start. It then clears some reject codes for type 127, saves, and in state 1 sends and reads
 * back values. Failures and aborts end in a generic exception after termination.
 */
using System;
using System.Diagnostics.Tracing;
using System.Threading;

using DeviceDriver;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using DeviceDriver.AttributeComputation;
using Microsoft.Win32;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {

/// ==========================================================================
/// 
/// DDMethod 	SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE
/// Attribute Name	Method_POST_EDIT_Sensor_Type
/// Attribute 		6885
/// formal dd-id	INTEROP - DEVICE_FAMILY - SENSOR_TRANSDUCER - DD10
///                         '0201'h * // manufacturer ind. dd-profil. (DD-Reference)
///                         'PRINOZO'h * // manufacturer number (DD-Reference)
///                         '10CE'h    // device type (DD-Reference) 
/// 
/// ==========================================================================

		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD14_method_post_edit_sensor_type_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
			// The caller hands over the computation object as CAttributeComputation, and the
			// context constructor needs the CProducerConsumer view of the same object. This cast
			// and the constructor both sit outside the try. An InvalidCastException or a
			// constructor failure therefore propagates as it is, without EmitError, without
			// TerminateMethod and without the final generic exception.
			CProducerConsumer pc	= (CProducerConsumer)me;
			// Every helper call below takes l as its first argument, so all reads and writes of
			// this run share one context. The catch blocks set its m_Aborting field, and the check
			// after finally tests it. TerminateMethod is called on it in finally whether or not
			// the body completed. The string names the method inside the context, and the same
			// text appears in the abort messages.
			CDDMethodContext	l	= new CDDMethodContext (pc, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");
			try
			{
				// Receives the status of each helper call. Every assignment overwrites the
				// previous one, so after any statement it holds only the status of the last call
				// made.
				Int32		   rc = 0		/* return code of a method */	;
				// Scratch value for every limit the state-0 block computes, lower and upper alike.
				// Each computation first assigns its base number, then converts, rounds and writes
				// it. The next computation starts over with a fresh base, so no value carries from
				// one limit to the next.
				float	   _local_min_temp		/* MIN temperature according to sensor type */	= 0	;
				// Holds a limit multiplied by 100 and truncated to a whole number during rounding.
				// It is Int64 because the type-133 branches scale values near -1e9 and 4.3e9 by
				// 100, which gives about -1e11 and 4.3e11, far outside Int32. The other branches
				// cast through Int32, which holds their largest scaled value, 465867 (4658.67 ×
				// 100).
				Int64	   _iRoundingValue		/* rounding value */	= 0	;
				// Filled from item 609, the sensor temperature unit, and every unit switch below
				// tests it. It keeps the value read at the start. When the first switch writes
				// 1001 to item 609, this local is not refreshed, so the limit block still sees the
				// old code. An old code that is not listed lands in that block's default branch,
				// which writes the raw bases.
				UInt32	   sensor_type_act		/*  */	= 0	;
				// Sensor type from item 615, read once at the start. It selects the branch both in
				// the unit switch and in the limit switch.
				UInt32	   sensor_type		/*  */	= 0	;
				// Set-check value from item 705. The tag-part block compares its group with the
				// group of sensor_type_lead, and the reject-code cleanup tests it for 127.
				UInt32	   sensor_type_check		/*  */	= 0	;
				// Second copy of item 615, read after the unit switch. That switch writes only
				// items 609, 205 and 616, never item 615.
				UInt32	   sensor_type_lead		/*  */	= 0	;
				// Items 606 and 696 are the two tag-part values. The group check runs only when
				// one of them is nonzero, and on any mismatch both are cleared to 0 together.
				UInt32	   dl_cpd_tag_part_ident		/*  */	= 0	;
				UInt32	   dl_cpd_tag_part_order_num		/*  */	= 0	;
				// Filled from item 801, which the trailing comment lists as a parameter-rejected
				// code. The cleanup at the end treats it exactly like ret_code and Info.
				UInt32	   dl_cpd_tag_part_serial_num		/*  */	= 0	;
				// ret_code and Info come from items 789 and 795. They are read only after all
				// limit writes, just before the type-127 cleanup.
				UInt32	   ret_code		/*  */	= 0	;
				UInt32	   Info		/*  */	= 0	;
				// Single-byte transmitter state from item 1775. A value of 0 enables the limit
				// block and 1 enables the final send-and-read block. Any other value skips both,
				// leaving only the unit, tag-part and reject-code handling and the first save.
				byte	   XMTR_state		/*  */	= 0	;

				// Read before anything is written, so both state-dependent blocks test the value
				// this method found on entry.
				rc	= get_unsigned_value (l, __ddc__item_id (1775), 0, ref XMTR_state); // '06EF'h - XMTR_state - XMTR-State (Discrete) (Writing of this parameter only affects the actual XMTR-State, not the Order-XMTR-State)
				// Neither state-dependent switch re-reads the type, so both follow this value.
				rc	= get_unsigned_value (l, __ddc__item_id (615), 0, ref sensor_type); // '0267'h - sensor_type - Sensor Type (Enumerated)
				// The current unit code, checked against the codes each type accepts. The accepted
				// temperature codes are 1000, 1001, 1002, 1003 and 1342. The codes 1281 and 1243
				// are the ones forced for the 300X types and for type 103.
				rc	= get_unsigned_value (l, __ddc__item_id (609), 0, ref sensor_type_act); // '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)

				// First pass: make the unit fit the new type. A type with no case here leaves
				// items 609, 205 and 616 untouched. Each forced unit is written twice, to item 609
				// and to record 205's UNITS_INDEX member, so the two stay equal.
				switch (sensor_type)
				{
				// Fifteen codes share this branch. They keep any of the five accepted temperature
				// units and fall back to 1001 otherwise. Example: unit 1281 with type 128 is not
				// in the list, so 1001 goes to both unit places.
				case 128:
				case 130:
				case 131:
				case 148:
				case 65523:
				case 65524:
				case 65525:
				case 65526:
				case 129:
				case 65522:
				case 65520:
				case 65521:
				case 132:
				case 133:
				case 65531: // If the "Sensor Type" is Pt10 / 947 / Ni120 / Cu10geg Gost / Tc S/Nichrosil / Tc S/Alumel / Tc R/Platinel II / Tc NiNi / Tc T-Icon / Tc T-Ircon / Tc T-Iron / Tc REL/Alumel / Pt100 (IEC 751) / PT50 / Cu100 geg Gost or Ni100
					// The inner switch looks at the unit only, and the outer break after it ends
					// the sensor-type case.
					switch (sensor_type_act)
					{
					case 1000: // Temperature unit is º C
					case 1001: // Temperature unit is K
					case 1002: // Temperature unit is º F
					case 1003: // Temperature unit is R
					case 1342: // Temperature unit is ITS-90
						// An accepted unit is kept as it is, and nothing is written.
						break;

					// Any other code is replaced, 1281 and 1243 included.
					default:
						// The new unit is set to K, even if the actual unit is not supported by the selected sensor type
						rc	= put_unsigned_value (l, __ddc__item_id (609), 0, 1001); // '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)
						// Written right after item 609 with the same code, so both hold 1001 when
						// the branch ends.
						rc	= put_unsigned_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.UNITS_INDEX), 1001); // Set Units index to K
						break;
					}

					break;

				// These two codes get the same unit handling as the fifteen above. The limit block
				// treats them differently, giving them extra items and fixed constants.
				case 65533:
				case 65532: // If the "Sensor Type" is Hartley Callendar-VanDusen or Hartley Callendar-VanDusen Gost
					switch (sensor_type_act)
					{
					case 1000: // Temperature unit is º C
					case 1001: // Temperature unit is K
					case 1002: // Temperature unit is º F
					case 1003: // Temperature unit is R
					case 1342: // Temperature unit is ITS-90
						break;

					default:
						// The new unit is set to K, even if the actual unit is not supported by the selected sensor type
						rc	= put_unsigned_value (l, __ddc__item_id (609), 0, 1001); // '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)
						rc	= put_unsigned_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.UNITS_INDEX), 1001); // Set Units index to K
						break;
					}

					break;

				// Thirteen codes, 65534 among them, accept the same five units. When the unit is
				// replaced they also set item 616 to 3, which the first two groups do not do.
				case 65534: // If the "Sensor Type" is User Defined
				case 134:
				case 135:
				case 65527:
				case 136:
				case 137:
				case 138:
				case 143:
				case 139:
				case 140:
				case 141:
				case 142:
				case 144:
					switch (sensor_type_act)
					{
					case 1000: // Temperature unit is º C
					case 1001: // Temperature unit is K
					case 1002: // Temperature unit is º F
					case 1003: // Temperature unit is R
					case 1342: // Temperature unit is ITS-90
						break;

					default:
						// The new unit is set to K and Rangehandling to adjust Lower Bound Data only
						rc	= put_unsigned_value (l, __ddc__item_id (609), 0, 1001); // '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)
						rc	= put_unsigned_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.UNITS_INDEX), 1001); // Set Units index to K
						// Range mode 3 is written only when the unit was replaced. An accepted
						// unit leaves item 616 unchanged.
						rc	= put_unsigned_value (l, __ddc__item_id (616), 0, 3); // '0268'h - Range_Mode_sensor - Range Mode (Enumerated)
						break;
					}

					break;

				// Types 104 and 65528 accept only 1281. Any other unit, a temperature unit
				// included, is replaced by it. Unlike the 103 case, the range mode is not touched
				// here.
				case 104:
				case 65528: // If the "Sensor Type" is 300X Series Sensor
					if (sensor_type_act!=1281)
					{ // If the sensor temperature unit is not Ohm
						rc	= put_unsigned_value (l, __ddc__item_id (609), 0, 1281); // '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)
						// Keeps the units index in step with item 609.
						rc	= put_unsigned_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.UNITS_INDEX), 1281); // Set Units index to Ohm
					}

					break;

				// Type 103 accepts only 1243. When the unit differs, both unit items get 1243 and
				// item 616 gets 3, in that order.
				case 103: // If the "Sensor Type" is Rtd 2 Wire Short
					if (sensor_type_act!=1243)
					{ // If the sensor temperature unit is not Millivolt
						rc	= put_unsigned_value (l, __ddc__item_id (609), 0, 1243); // '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)
						rc	= put_unsigned_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.UNITS_INDEX), 1243); // Set Units index to Millivolt
						rc	= put_unsigned_value (l, __ddc__item_id (616), 0, 3); // '0268'h - Range_Mode_sensor - Range Mode (Enumerated)
					}

					break;

				// Type 127 writes 1001 and range mode 3 unconditionally, even when the unit
				// already is 1001. These three writes therefore happen on every run for this type.
				case 127: // If the "Sensor Type" is Resistance
					rc	= put_unsigned_value (l, __ddc__item_id (609), 0, 1001); // '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)
					rc	= put_unsigned_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.UNITS_INDEX), 1001); // Set Units index to K
					rc	= put_unsigned_value (l, __ddc__item_id (616), 0, 3); // '0268'h - Range_Mode_sensor - Range Mode (Enumerated)
					break;
				}

				// The tag-part and set-check values are read after the unit pass. That pass writes
				// none of items 606, 696, 615 or 705.
				rc	= get_unsigned_value (l, __ddc__item_id (606), 0, ref dl_cpd_tag_part_ident); // '025E'h - dl_cpd_tag_part_ident - DL_CPD_tag_part_ident (unsigned8)
				rc	= get_unsigned_value (l, __ddc__item_id (696), 0, ref dl_cpd_tag_part_order_num); // '02B8'h - dl_cpd_tag_part_order_num - DL_CPD_tag_part_order_num (unsigned8)
				// Same item 615 as the first read, kept in its own local for the group check and
				// the 127 cleanup.
				rc	= get_unsigned_value (l, __ddc__item_id (615), 0, ref sensor_type_lead); // '0267'h - sensor_type - Sensor Type (Enumerated)
				rc	= get_unsigned_value (l, __ddc__item_id (705), 0, ref sensor_type_check); // '02C1'h - sensor_type_Set_Check - Sensor Type Set Check (Enumerated)

				// The values are unsigned, so the test means at least one tag part is not zero.
				// With both at 0 the group check is skipped entirely.
				if (dl_cpd_tag_part_ident>0 || dl_cpd_tag_part_order_num>0)
				{ // If DL_CPD_tag_part_ident or DL_CPD_tag_part_order_num is greater than 0
					// The type decides which group the set-check value must belong to. A mismatch
					// clears both tag parts.
					switch (sensor_type_lead)
					{
					// Thirty codes form one group: the seventeen temperature codes of the first
					// two unit groups and the thirteen of the 65534 group. Codes 104, 65528, 103
					// and 127 are not in this list. The first three have their own cases, and 127
					// falls to default.
					case 128:
					case 130:
					case 131:
					case 148:
					case 65523:
					case 65524:
					case 65525:
					case 65526:
					case 129:
					case 65522:
					case 65520:
					case 65521:
					case 132:
					case 133:
					case 65534:
					case 134:
					case 135:
					case 65527:
					case 136:
					case 137:
					case 138:
					case 143:
					case 139:
					case 140:
					case 141:
					case 142:
					case 144:
					case 65533:
					case 65532:
					case 65531: // If the "Sensor Type" is Pt10 / 947 / Ni120 / Cu10geg Gost / Tc S/Nichrosil / Tc S/Alumel / Tc R/Platinel II / Tc NiNi / Tc T-Icon / Tc T-Ircon / Tc T-Iron / Tc REL/Alumel / Pt100 (IEC 751) / PT50 / Cu100 geg Gost / Ni100 / User Defined / 300X Series Sensor / Hartley Callendar-VanDusen or Hartley Callendar-VanDusen Gost
						// The set-check value must be one of the same thirty codes, and any of
						// them keeps the tag parts. Example: type 128 with set-check 65531 keeps
						// them, but type 128 with set-check 104 clears them.
						switch (sensor_type_check)
						{
						case 128:
						case 130:
						case 131:
						case 148:
						case 65523:
						case 65524:
						case 65525:
						case 65526:
						case 129:
						case 65522:
						case 65520:
						case 65521:
						case 132:
						case 133:
						case 65534:
						case 134:
						case 135:
						case 65527:
						case 136:
						case 137:
						case 138:
						case 143:
						case 139:
						case 140:
						case 141:
						case 142:
						case 144:
						case 65533:
						case 65532:
						case 65531: // If the "Sensor Type Set Check" is Pt10 / 947 / Ni120 / Cu10geg Gost / Tc S/Nichrosil / Tc S/Alumel / Tc R/Platinel II / Tc NiNi / Tc T-Icon / Tc T-Ircon / Tc T-Iron / Tc REL/Alumel / Pt100 (IEC 751) / PT50 / Cu100 geg Gost / Ni100 / User Defined / 300X Series Sensor / Hartley Callendar-VanDusen or Hartley Callendar-VanDusen Gost
							break;

						// Mismatch: both tag parts are zeroed together, never only one.
						default:
							rc	= put_unsigned_value (l, __ddc__item_id (606), 0, 0); // '025E'h - dl_cpd_tag_part_ident - DL_CPD_tag_part_ident (unsigned8)
							rc	= put_unsigned_value (l, __ddc__item_id (696), 0, 0); // '02B8'h - dl_cpd_tag_part_order_num - DL_CPD_tag_part_order_num (unsigned8)
							break;
						}

						break;

					// Type 103 matches only itself. Any other set-check value, 127 included,
					// clears both tag parts.
					case 103:
						if (sensor_type_check!=103)
						{ // If the "Sensor Type Set Check" is not Rtd 2 Wire Short
							rc	= put_unsigned_value (l, __ddc__item_id (606), 0, 0); // '025E'h - dl_cpd_tag_part_ident - DL_CPD_tag_part_ident (unsigned8)
							rc	= put_unsigned_value (l, __ddc__item_id (696), 0, 0); // '02B8'h - dl_cpd_tag_part_order_num - DL_CPD_tag_part_order_num (unsigned8)
						}

						break;

					// Codes 104 and 65528 count as one group. Type 104 with set-check 65528 keeps
					// the tag parts, while any code outside the pair clears them.
					case 104:
					case 65528: // If the actual "Sensor Type" is 300X Series Sensor
						switch (sensor_type_check)
						{
						case 104:
						case 65528:
							break;

						default:
							rc	= put_unsigned_value (l, __ddc__item_id (606), 0, 0); // '025E'h - dl_cpd_tag_part_ident - DL_CPD_tag_part_ident (unsigned8)
							rc	= put_unsigned_value (l, __ddc__item_id (696), 0, 0); // '02B8'h - dl_cpd_tag_part_order_num - DL_CPD_tag_part_order_num (unsigned8)
							break;
						}

						break;

					// Every other type lands here, 127 and unlisted codes alike.
					default:
						// Clears when either side is 127. Type 127 therefore always clears, even
						// with set-check 127. An unlisted type such as 100 clears only when the
						// set-check is 127, and otherwise keeps the tag parts whatever the
						// set-check holds.
						if (sensor_type_lead==127 || sensor_type_check==127)
						{ // If the actual "Sensor Type" or "Sensor Type Set Check" is Resistance
							rc	= put_unsigned_value (l, __ddc__item_id (606), 0, 0); // '025E'h - dl_cpd_tag_part_ident - DL_CPD_tag_part_ident (unsigned8)
							rc	= put_unsigned_value (l, __ddc__item_id (696), 0, 0); // '02B8'h - dl_cpd_tag_part_order_num - DL_CPD_tag_part_order_num (unsigned8)
						}

						break;
					}
				}

				// The limit block uses the type and the unit read at the start. A unit forced by
				// the first pass is not seen here.
				if (XMTR_state==0)
				{ // If the state of the XMTR is Current_Opearation
					// Each temperature case has a lower and an upper base and four unit branches.
					// Code 1000 adds 273.15, 1002 applies × 1.8 + 32, 1003 applies (x + 273.15) ×
					// 1.8, and default writes the bases unchanged. Converted values are rounded to
					// two decimals before going to EU_0 and EU_100 of record 205. Types 127, 65534
					// and unlisted codes have no case here and write no limits.
					switch (sensor_type)
					{
					// Bases -200 and 850. C branch: 73.15 and 1123.15. F branch: -328 and 1562. R
					// branch: 131.67 and 2021.67. Default: -200 and 850.
					case 128:
						switch (sensor_type_act)
						{
						// Example for this branch: -200 + 273.15 = 73.15, which is positive and
						// takes the +0.5 rounding path.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							// Two-decimal rounding, half away from zero. The value is scaled by
							// 100, then 0.5 is added for values at or above zero and subtracted
							// for negative ones. The integer cast truncates toward zero, and
							// dividing by 100f restores two decimals. The 0.5 matters because a
							// float product can land just under the exact value: 7314.9995 would
							// truncate to 7314 without it, but becomes 7315, and so 73.15, with
							// it.
							if (_local_min_temp>=0)
							{
								// Example: 73.15 × 100 gives about 7315, and adding 0.5 lifts it
								// clear of 7315 before truncation.
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								// Dividing by 100f gives back a two-decimal float. That float is
								// the nearest representable value, so 73.15 is stored
								// approximately.
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								// Negative path: the cast truncates toward zero, so subtracting
								// 0.5 first mirrors the positive side. -32800.4 becomes -32800 and
								// -32800.6 becomes -32801.
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							// The lower limit goes to EU_0 before the upper one is computed, since
							// both pass through the same scratch variable.
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							// The scratch value restarts from the upper base: 850 + 273.15 =
							// 1123.15.
							_local_min_temp	= 850;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							// The upper limit goes to EU_100 of the same record.
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// F branch: -200 × 1.8 + 32 = -328, which takes the negative rounding
						// path. -32800 - 0.5 = -32800.5, which truncates to -32800 and gives -328.
						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							// 850 × 1.8 + 32 = 1530 + 32 = 1562.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// R branch: (-200 + 273.15) × 1.8 = 131.67 and (850 + 273.15) × 1.8 =
						// 2021.67. Both are positive, so only the +0.5 path runs.
						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default covers 1001 and every code not listed above, 1342 and 1281
						// included. The bases are passed as double literals, without the scratch
						// variable and without rounding.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							// Upper base 850, unchanged.
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 850.0);
							break;
						}

						break;

					// Same bases as type 128, so the same results: C 73.15 and 1123.15, F -328 and
					// 1562, R 131.67 and 2021.67, default -200 and 850.
					case 130:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for type 130 writes -200 and 850 unconverted.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 850.0);
							break;
						}

						break;

					// Bases -200 and 250. The lower results match type 128: 73.15, -328 and
					// 131.67. The upper ones are 523.15 for C, 482 for F and 941.67 for R, and
					// default writes -200 and 250.
					case 131:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							// 250 + 273.15 = 523.15. Rounding leaves the value unchanged, since it
							// already has two decimals.
							_local_min_temp	= 250;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							// 250 × 1.8 + 32 = 450 + 32 = 482.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							// (250 + 273.15) × 1.8 = 523.15 × 1.8 = 941.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for type 131 writes -200 and 250.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 250.0);
							break;
						}

						break;

					// Same bases as type 131, -200 and 250, so the same eight values result:
					// 73.15/523.15, -328/482, 131.67/941.67, and -200/250 in default.
					case 148:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 250.0);
							break;
						}

						break;

					// Bases -200 and 1100. The lower results are as for type 128. The upper
					// results are C 1373.15, F 2012 and R 2471.67, and default writes -200 and
					// 1100.
					case 65523:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1100;
							// 1100 × 1.8 + 32 = 1980 + 32 = 2012.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1100;
							// (1100 + 273.15) × 1.8 = 1373.15 × 1.8 = 2471.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 65523 writes -200 and 1100.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1100.0);
							break;
						}

						break;

					// Bases -200 and 850, the same as type 128. Results: C 73.15/1123.15, F
					// -328/1562, R 131.67/2021.67, default -200/850.
					case 65524:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 850;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 850.0);
							break;
						}

						break;

					// Bases -200 and 200. The upper results are C 473.15, F 392 and R 851.67, and
					// default writes -200 and 200.
					case 65525:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 200;
							// 200 × 1.8 + 32 = 360 + 32 = 392.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 200;
							// (200 + 273.15) × 1.8 = 473.15 × 1.8 = 851.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 200.0);
							break;
						}

						break;

					// Same bases as 65525, -200 and 200, with the same results.
					case 65526:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 200.0);
							break;
						}

						break;

					// Bases -200 and 649. The upper results are C 922.15, F 1200.2 and R 1659.87,
					// and default writes -200 and 649.
					case 129:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 649;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 649;
							// 649 × 1.8 + 32 = 1168.2 + 32 = 1200.2. Scaled by 100 the float is
							// close to 120020. Adding 0.5 before truncation keeps a product just
							// under 120020 from dropping to 120019, so the result stays 1200.2.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 649;
							// (649 + 273.15) × 1.8 = 922.15 × 1.8 = 1659.87.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 649.0);
							break;
						}

						break;

					// Bases -100 and 700. C: 173.15 and 973.15. F: -148 and 1292. R: 311.67 and
					// 1751.67. Default: -100 and 700.
					case 65522:
						switch (sensor_type_act)
						{
						// -100 + 273.15 = 173.15, and 700 + 273.15 = 973.15.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 700;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -100;
							// -100 × 1.8 + 32 = -148, handled by the negative rounding path:
							// -14800.5 truncates to -14800.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 700;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -100;
							// (-100 + 273.15) × 1.8 = 173.15 × 1.8 = 311.67. The result is
							// positive despite the negative base, so the +0.5 path runs.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 700;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 65522 writes -100 and 700.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -100.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 700.0);
							break;
						}

						break;

					// Bases -60 and 250. C: 213.15 and 523.15. F: -76 and 482. R: 383.67 and
					// 941.67. Default: -60 and 250.
					case 65520:
						switch (sensor_type_act)
						{
						// -60 + 273.15 = 213.15.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -60;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -60;
							// -60 × 1.8 + 32 = -108 + 32 = -76.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -60;
							// (-60 + 273.15) × 1.8 = 213.15 × 1.8 = 383.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 250;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 65520 writes -60 and 250.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -60.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 250.0);
							break;
						}

						break;

					// Bases -60 and 150. C: 213.15 and 423.15. F: -76 and 302. R: 383.67 and
					// 761.67. Default: -60 and 150.
					case 65521:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -60;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 150;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -60;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 150;
							// 150 × 1.8 + 32 = 270 + 32 = 302.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -60;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 150;
							// (150 + 273.15) × 1.8 = 423.15 × 1.8 = 761.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 65521 writes -60 and 150.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -60.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 150.0);
							break;
						}

						break;

					// Bases -70 and 270. C: 203.15 and 543.15. F: -94 and 518. R: 365.67 and
					// 977.67. Default: -70 and 270.
					case 132:
						switch (sensor_type_act)
						{
						// -70 + 273.15 = 203.15, and 270 + 273.15 = 543.15.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -70;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 270;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -70;
							// -70 × 1.8 + 32 = -126 + 32 = -94.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 270;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -70;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 270;
							// (270 + 273.15) × 1.8 = 543.15 × 1.8 = 977.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 132 writes -70 and 270.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -70.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 270.0);
							break;
						}

						break;

					// Bases -1000000000 and 4294967295, converted the same way but rounded through
					// Int64. Scaled by 100 they reach about -1e11 and 4.3e11, outside Int32. At
					// these sizes adjacent float values lie 64 or more apart, so adding 273.15 or
					// rounding to 0.01 cannot be held exactly.
					case 133:
						switch (sensor_type_act)
						{
						// All six conversions of this case use the Int64 form of the rounding
						// step.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -1000000000;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								// Int64 cast here: -1e9 + 273.15 scaled by 100 is near -1e11,
								// which an Int32 cannot hold.
								_iRoundingValue	= (Int64)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							// Assigning this integer literal to a float rounds it to 4294967296,
							// the nearest float value.
							_local_min_temp	= 4294967295;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -1000000000;
							// -1e9 × 1.8 + 32 is about -1.8e9, and scaled by 100 about -1.8e11,
							// again an Int64-sized value.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 4294967295;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -1000000000;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 4294967295;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int64)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default passes both bases as double literals, skipping the float scratch
						// variable and the rounding.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -1000000000.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 4294967295.0);
							break;
						}

						break;

					// Bases 0 and 100. Besides EU_0 and EU_100, each unit branch writes the same
					// pair to items 639 and 640, computing each value a second time. C: 273.15 and
					// 373.15. F: 32 and 212. R: 491.67 and 671.67. Default: 0 and 100.
					case 65531:
						switch (sensor_type_act)
						{
						// 0 + 273.15 = 273.15, and 100 + 273.15 = 373.15.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							// Second computation of the lower value, this time for item 639. The
							// result equals the value just written to EU_0.
							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							// Item 639 receives the lower value and item 640 the upper one, in the
							// same unit as EU_0 and EU_100.
							rc	= put_float_value (l, __ddc__item_id (639), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (640), 0, _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= 0;
							// 0 × 1.8 + 32 = 32, and 100 × 1.8 + 32 = 212.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (639), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (640), 0, _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= 0;
							// (0 + 273.15) × 1.8 = 491.67, and (100 + 273.15) × 1.8 = 671.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (639), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (640), 0, _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 0.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 100.0);
							// Default also writes 0 and 100 directly to items 639 and 640.
							rc	= put_float_value (l, __ddc__item_id (639), 0, 0.0);
							rc	= put_float_value (l, __ddc__item_id (640), 0, 100.0);
							break;
						}

						break;

					// Bases 0 and 100, with the same four unit results as 65531. The second pair
					// goes to items 645 and 646 instead of 639 and 640. After the unit switch,
					// four constants go to items 641 to 644.
					case 65533:
						switch (sensor_type_act)
						{
						// Same arithmetic as for 65531: 273.15 for the lower value and 373.15 for
						// the upper one.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							// Item 645 gets the lower value and item 646 the upper one.
							rc	= put_float_value (l, __ddc__item_id (645), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (646), 0, _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (645), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (646), 0, _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (645), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (646), 0, _local_min_temp);
							break;

						// Default writes 0 and 100 both to record 205 and to items 645 and 646.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 0.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 100.0);
							rc	= put_float_value (l, __ddc__item_id (645), 0, 0.0);
							rc	= put_float_value (l, __ddc__item_id (646), 0, 100.0);
							break;
						}

						// These four writes run after the unit switch whatever the unit, so every
						// unit branch ends with the same constants in items 641 to 644.
						rc	= put_float_value (l, __ddc__item_id (641), 0, 0.00428);
						rc	= put_float_value (l, __ddc__item_id (642), 0, -0.00000062032	);
						rc	= put_float_value (l, __ddc__item_id (643), 0, 0.00000000085154);
						rc	= put_float_value (l, __ddc__item_id (644), 0, 100.0);
						break;

					// Same limits and the same item 645/646 writes as 65533. Only the constants
					// written afterwards to items 641 to 644 differ, with 0 for item 643.
					case 65532:
						switch (sensor_type_act)
						{
						// 0 + 273.15 = 273.15 and 100 + 273.15 = 373.15, as in the two preceding
						// cases.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (645), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (646), 0, _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (645), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (646), 0, _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);

							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (645), 0, _local_min_temp);

							_local_min_temp	= 100;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (646), 0, _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 0.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 100.0);
							rc	= put_float_value (l, __ddc__item_id (645), 0, 0.0);
							rc	= put_float_value (l, __ddc__item_id (646), 0, 100.0);
							break;
						}

						// Fixed values for 65532, written whichever unit branch ran. Item 644 gets
						// 100, as it does for 65533.
						rc	= put_float_value (l, __ddc__item_id (641), 0, 0.0054963);
						rc	= put_float_value (l, __ddc__item_id (642), 0, 0.0000067556);
						rc	= put_float_value (l, __ddc__item_id (643), 0, 0.0);
						rc	= put_float_value (l, __ddc__item_id (644), 0, 100.0);
						break;

					// Bases 0 and 1820. C: 273.15 and 2093.15. F: 32 and 3308. R: 491.67 and
					// 3767.67. Default: 0 and 1820.
					case 134:
						switch (sensor_type_act)
						{
						// 0 + 273.15 = 273.15, and 1820 + 273.15 = 2093.15.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1820;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1820;
							// 1820 × 1.8 + 32 = 3276 + 32 = 3308.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1820;
							// (1820 + 273.15) × 1.8 = 2093.15 × 1.8 = 3767.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 134 writes 0 and 1820.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 0.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1820.0);
							break;
						}

						break;

					// Bases 0 and 2315. C: 273.15 and 2588.15. F: 32 and 4199. R: 491.67 and
					// 4658.67, the largest value the Int32 paths scale (465867 after × 100).
					// Default: 0 and 2315.
					case 135:
						switch (sensor_type_act)
						{
						// 2315 + 273.15 = 2588.15, scaled to about 258815 before truncation.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 2315;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 2315;
							// 2315 × 1.8 + 32 = 4167 + 32 = 4199.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 2315;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 135 writes 0 and 2315.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 0.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 2315.0);
							break;
						}

						break;

					// Same bases as 135, 0 and 2315, with the same results.
					case 65527:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= 0;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 2315;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= 0;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 2315;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= 0;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 2315;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 0.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 2315.0);
							break;
						}

						break;

					// Bases -270 and 1000. C: 3.15 and 1273.15. F: -454 and 1832. R: 5.67 and
					// 2291.67. Default: -270 and 1000.
					case 136:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -270;
							// -270 + 273.15 = 3.15. The result is positive, so this lower limit
							// takes the +0.5 rounding path although the base is negative.
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1000;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -270;
							// -270 × 1.8 + 32 = -486 + 32 = -454.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1000;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -270;
							// (-270 + 273.15) × 1.8 = 3.15 × 1.8 = 5.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1000;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 136 writes -270 and 1000.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -270.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1000.0);
							break;
						}

						break;

					// Bases -210 and 1200. C: 63.15 and 1473.15. F: -346 and 2192. R: 113.67 and
					// 2651.67. Default: -210 and 1200.
					case 137:
						switch (sensor_type_act)
						{
						// -210 + 273.15 = 63.15, and 1200 + 273.15 = 1473.15.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -210;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -210;
							// -210 × 1.8 + 32 = -378 + 32 = -346.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -210;
							// (-210 + 273.15) × 1.8 = 63.15 × 1.8 = 113.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 137 writes -210 and 1200.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -210.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1200.0);
							break;
						}

						break;

					// Bases -270 and 1372. C: 3.15 and 1645.15. F: -454 and 2501.6. R: 5.67 and
					// 2961.27. Default: -270 and 1372.
					case 138:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -270;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1372;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -270;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1372;
							// 1372 × 1.8 + 32 = 2469.6 + 32 = 2501.6.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -270;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1372;
							// (1372 + 273.15) × 1.8 = 1645.15 × 1.8 = 2961.27.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						// Default for 138 writes -270 and 1372.
						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -270.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1372.0);
							break;
						}

						break;

					// Bases -200 and 900. C: 73.15 and 1173.15. F: -328 and 1652. R: 131.67 and
					// 2111.67. Default: -200 and 900.
					case 143:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 900;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 900;
							// 900 × 1.8 + 32 = 1620 + 32 = 1652.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 900;
							// (900 + 273.15) × 1.8 = 1173.15 × 1.8 = 2111.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 900.0);
							break;
						}

						break;

					// Bases -270 and 1300. C: 3.15 and 1573.15. F: -454 and 2372. R: 5.67 and
					// 2831.67. Default: -270 and 1300.
					case 139:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -270;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1300;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -270;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1300;
							// 1300 × 1.8 + 32 = 2340 + 32 = 2372.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -270;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1300;
							// (1300 + 273.15) × 1.8 = 1573.15 × 1.8 = 2831.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -270.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1300.0);
							break;
						}

						break;

					// Bases -50 and 1768. C: 223.15 and 2041.15. F: -58 and 3214.4. R: 401.67 and
					// 3674.07. Default: -50 and 1768.
					case 140:
						switch (sensor_type_act)
						{
						// -50 + 273.15 = 223.15, and 1768 + 273.15 = 2041.15.
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -50;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1768;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -50;
							// -50 × 1.8 + 32 = -90 + 32 = -58.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1768;
							// 1768 × 1.8 + 32 = 3182.4 + 32 = 3214.4.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -50;
							// (-50 + 273.15) × 1.8 = 223.15 × 1.8 = 401.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1768;
							// (1768 + 273.15) × 1.8 = 2041.15 × 1.8 = 3674.07.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -50.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1768.0);
							break;
						}

						break;

					// Same bases as 140, -50 and 1768, and the same results.
					case 141:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -50;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1768;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -50;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1768;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -50;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 1768;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -50.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 1768.0);
							break;
						}

						break;

					// Bases -270 and 400. C: 3.15 and 673.15. F: -454 and 752. R: 5.67 and
					// 1211.67. Default: -270 and 400.
					case 142:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -270;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 400;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -270;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 400;
							// 400 × 1.8 + 32 = 720 + 32 = 752.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -270;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 400;
							// (400 + 273.15) × 1.8 = 673.15 × 1.8 = 1211.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -270.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 400.0);
							break;
						}

						break;

					// Bases -200 and 600. C: 73.15 and 873.15. F: -328 and 1112. R: 131.67 and
					// 1571.67. Default: -200 and 600.
					case 144:
						switch (sensor_type_act)
						{
						case 1000: // Sensor Temperature Unit is º C
							_local_min_temp	= -200;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 600;
							_local_min_temp	+= (float)( 273.15f );

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1002: // Sensor Temperature Unit is º F
							_local_min_temp	= -200;
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 600;
							// 600 × 1.8 + 32 = 1080 + 32 = 1112.
							_local_min_temp	= _local_min_temp  * 1.8f + 32;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						case 1003: // Sensor Temperature Unit is R
							_local_min_temp	= -200;
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), _local_min_temp);

							_local_min_temp	= 600;
							// (600 + 273.15) × 1.8 = 873.15 × 1.8 = 1571.67.
							_local_min_temp	= (_local_min_temp + 273.15f)  *  1.8f;

							if (_local_min_temp>=0)
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp+0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}
							else
							{
								_local_min_temp	*= 100;
								_iRoundingValue	= (Int32)(_local_min_temp-0.5f);
								_local_min_temp	= _iRoundingValue/100f;
							}

							_local_min_temp	= _local_min_temp;

							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), _local_min_temp);
							break;

						default:
							// Sensor Temperature Unit is either K or Ohm
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -200.0);
							rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 600.0);
							break;
						}

						break;

					// No unit branch here: the limits 10 and 400 are written as they are. Item 580
					// gets 1281, the same code the unit pass forces into item 609 for this type.
					case 104:
						rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 10.0);
						rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 400.0);
						rc	= put_unsigned_value (l, __ddc__item_id (580), 0, 1281);
						break;

					// Same as 104 except for the upper limit, which is 2000.
					case 65528:
						rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), 10.0);
						rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 2000.0);
						rc	= put_unsigned_value (l, __ddc__item_id (580), 0, 1281);
						break;

					// Limits -20 and 100 are written without conversion. Item 580 gets 1243, the
					// same code the first pass forces into item 609 for this type.
					case 103:
						rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0), -20.0);
						rc	= put_float_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100), 100.0);
						rc	= put_unsigned_value (l, __ddc__item_id (580), 0, 1243);
						break;
					}
				}

				// Read after every write above, just before the cleanup that tests them.
				rc	= get_unsigned_value (l, __ddc__item_id (789), 0, ref ret_code); // '0315'h - ret_code - Parameter rejected (B_Encoded_Data_E)
				rc	= get_unsigned_value (l, __ddc__item_id (795), 0, ref Info); // '031B'h - Info - Parameter rejected (B_Encoded_Data_E2)
				rc	= get_unsigned_value (l, __ddc__item_id (801), 0, ref dl_cpd_tag_part_serial_num); // '0321'h - dl_cpd_tag_part_serial_num - Parameter rejected (B_Encoded_Data_E3)

				// For type 127, codes 1 and 2 in any of the three items are reset to 0, and other
				// codes are left. Each item is checked on its own, so ret_code 2 with Info 4
				// clears only ret_code.
				if (sensor_type_lead==127) {
               		if (ret_code==1 || ret_code==2) put_unsigned_value (l, __ddc__item_id (789), 0, 0); // 'PPaPPateTarget: '0315'h - put ret_code - Parameter rejected (B_Encoded_Data_E)
               		if (Info==1 || Info==2) put_unsigned_value (l, __ddc__item_id (795), 0, 0); // 'PPaPPateTarget: '031B'h - put Info - Parameter rejected (B_Encoded_Data_E2)
               		if (dl_cpd_tag_part_serial_num==1 || dl_cpd_tag_part_serial_num==2) put_unsigned_value (l, __ddc__item_id (801), 0, 0); // 'PPaPPateTarget: '0321'h - put dl_cpd_tag_part_serial_num - Parameter rejected (B_Encoded_Data_E3)
				}

				// For set-check 127, codes 8 and 16 are reset instead. Both blocks compare the
				// values read above. When type and set-check are both 127, codes 1, 2, 8 and 16
				// are all cleared.
				if (sensor_type_check==127) {
               		if (ret_code==8 || ret_code==16) put_unsigned_value (l, __ddc__item_id (789), 0, 0); // 'PPaPPateTarget: '0315'h - put ret_code - Parameter rejected (B_Encoded_Data_E)
               		if (Info==8 || Info==16) put_unsigned_value (l, __ddc__item_id (795), 0, 0); // 'PPaPPateTarget: '031B'h - put Info - Parameter rejected (B_Encoded_Data_E2)
               		if (dl_cpd_tag_part_serial_num==8 || dl_cpd_tag_part_serial_num==16) put_unsigned_value (l, __ddc__item_id (801), 0, 0); // 'PPaPPateTarget: '0321'h - put dl_cpd_tag_part_serial_num - Parameter rejected (B_Encoded_Data_E3)
				}

				// Runs after all writes of the method, whatever the transmitter state.
				save_on_exit (l);

				// Only state 1 goes on. State 0 and any other state stop after the save above.
				if (XMTR_state==1) // Send data to the PCD
				{
					// The unit in item 609 and the units index are sent first. The two limits and
					// four simulation items are read next, and finally the context is saved again
					// and send_on_exit is called.
					send_value (l, __ddc__item_id (609), 0);	// '0261'h - sensor_temperature_unit - Sensor Temperature Unit (Enumerated)
					send_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.UNITS_INDEX));
					// In state 1 the limit block was skipped, so this method wrote no limits
					// before these reads.
					rc	= read_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_0));
					rc	= read_value (l, __ddc__item_id (205), __ddc__member_id (eUsedMemberIds.EU_100));
					// Four simulation items are read along with the limits, in fixed order:
					// temperature, PV, discrete and frequency.
					rc	= read_value (l, __ddc__item_id (629), 0);	// '0275'h - temperature_simulation - Temperature Simulation (Float)
					rc	= read_value (l, __ddc__item_id (630), 0);	// '0276'h - PV_Simulation - PV Simulation (Float)
					rc	= read_value (l, __ddc__item_id (627), 0);	// '0273'h - Discrete_Simulation_sensor - Discrete Simulation (Enumerated)
					rc	= read_value (l, __ddc__item_id (628), 0);	// '0274'h - Frequency_Simulation - Frequency Simulation (Unsigned32)
					// Second save, after the reads, followed by send_on_exit. The first save has
					// already run on this path too.
					save_on_exit (l);
					send_on_exit (l);
				}
			}
			catch (System.Threading.ThreadAbortException e)
			{
				// ResetAbort cancels the pending thread abort. Execution then continues into
				// finally and the throw after it, instead of the abort being raised again at the
				// end of this catch.
				System.Threading.Thread.ResetAbort();
				// Marks the context so that the check after finally throws.
				l.m_Aborting = true;
				// The reported message carries the exception text. It is the only place that text
				// appears, since the exception thrown afterwards has a fixed message.
				me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message); 
			}
			catch (System.Exception e)
			{
				// Any other exception from the body, a helper call failure included, ends the
				// remaining steps. Later writes, the save and any send are skipped.
				l.m_Aborting = true;
				me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message); 
			}
			finally
			{
				// Runs alike after success, a caught exception and a reset abort, and always
				// before the final throw, so the context is terminated first.
				l.TerminateMethod ();
			}

			// Turns any caught failure into an exception for the caller, but only after
			// TerminateMethod. The original exception is not attached as an inner exception.
			if (l.m_Aborting)	
				throw new System.Exception ("Method Aborted !!!");
		}
		// end DDMethod_attrIdx_sensor_transducer_1_0_METHOD14_method_post_edit_sensor_type_cil_method_definition_attr

// End - SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE .
    }
}
