/*
 * Translates an item ID plus a member ID into one eParamIdx entry, and into an element index when
 * the member is numeric. MemberID values 0x80000000 through 0x80000005 name fixed record members,
 * and nested hard-coded tables keyed on ItemID resolve them. Any other MemberID below 0x7FFFFFFF
 * is taken as an element index, and the parameter is then found through CAttributeIdTable and
 * CAttributeIdx rather than through the tables. Input that no table matches leaves the result at
 * noParamIdx. An out-of-range MemberID is reported through CDeviceDriver.Fail.
 */
using System;
using System.Runtime.CompilerServices;
using DeviceDriver;
using DeviceDriver.Types;

using DeviceDriver.DDMethods;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		// for an item that is an array or constructed, specify which memberId is being mapped
		// returns the paramId and specifies an Index (or -1)
		private static eParamIdx mapItemXMember2Param(uint ItemID, uint MemberID, out int Index)
		{
			// This is the default result, and any ItemID missing from the chosen inner table
			// reaches the return with it unchanged, with no failure call; for example MemberID
			// 0x80000002 with ItemID 186 (a mode item, not a scale item) returns noParamIdx.
			eParamIdx TheParamId = eParamIdx.noParamIdx;

			// Set before the switch so every named-member path and the failure path report -1;
			// only the numeric default branch overwrites it, so -1 marks a result that is not an
			// element index.
			Index = -1;

			// The outer switch picks the kind of member and the inner switch picks the item; the
			// levels are independent, so supporting a new item means adding a case under each
			// member value it should answer.
			switch (MemberID)
			{
				// The thirteen ItemIDs in this table are the same thirteen used under TARGET
				// below, so a block that resolves one mode member also resolves the other.
				case 0x80000000:			// MODE_BLK.ACTUAL 
					switch (ItemID)
					{
						// ACTUAL always resolves to the enum entry whose member part is
						// BLK2_ACTUAL, while TARGET resolves to BLK1_TARGET; keep that pairing
						// when adding a block.
						case 186:
							TheParamId = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						// Sensor transducer 2 sits nine items past transducer 1 (208 versus 199),
						// and the same offset of nine recurs in the scale and status tables below.
						case 199:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 208:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 217:
							TheParamId = eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 225:
							TheParamId = eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						// The analog input blocks are 21 items apart: block n has mode item 231 +
						// 21n, so block 3 is 294 and block 5 is 336.
						case 231:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 252:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 273:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 294:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 315:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 336:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL;
							break;
						// The input selector and PID block follow the last analog input block, at
						// 357 and 374.
						case 357:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 374:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
					}
					// Leaves the outer switch whether or not the inner switch matched, so an
					// unmatched item for this member goes straight to the return.
					break;
				// Same item list as ACTUAL; a block added to one of the two tables and not the
				// other would answer only one of its mode members.
				case 0x80000001:			// MODE_BLK.TARGET
					switch (ItemID)
					{
						case 186:
							TheParamId = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 199:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 208:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 217:
							TheParamId = eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 225:
							TheParamId = eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 231:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 252:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET;
							break;
						case 273:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK1_TARGET;
							break;
						case 294:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK1_TARGET;
							break;
						case 315:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK1_TARGET;
							break;
						case 336:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK1_TARGET;
							break;
						case 357:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 374:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET;
							break;
					}
					break;
				// UNITS_INDEX, EU_0 and EU_100 share one list of 19 range or scale items, mapped
				// to the entries with suffix 3, 2 and 1 respectively; for example ItemID 236 gives
				// analog input block 0 OUT_SCALE3_UNITS_INDEX here, OUT_SCALE2_EU_0 under EU_0 and
				// OUT_SCALE1_EU_100 under EU_100.
				case 0x80000002:			// UNITS_INDEX
					switch (ItemID)
					{
						// The two sensor transducers each have one range item, 205 and 214, six
						// past their mode items 199 and 208.
						case 205:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX;
							break;
						case 214:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX;
							break;
						// Each analog input block has two consecutive scale items, XD_SCALE then
						// OUT_SCALE, at 235 + 21n and 236 + 21n; block 2 therefore gives 277 and
						// 278.
						case 235:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX;
							break;
						case 236:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
							break;
						case 256:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX;
							break;
						case 257:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX;
							break;
						case 277:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX;
							break;
						case 278:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX;
							break;
						case 298:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX;
							break;
						case 299:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX;
							break;
						case 319:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX;
							break;
						case 320:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX;
							break;
						case 340:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX;
							break;
						case 341:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX;
							break;
						// The input selector has a single range item, 359, which also appears
						// under EU_0 and EU_100 but not under STATUS.
						case 359:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX;
							break;
						// The PID block has four scale items: PV_SCALE and OUT_SCALE at 378 and
						// 379, then TRK_SCALE at 389 and FF_SCALE at 393.
						case 378:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX;
							break;
						case 379:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
							break;
						case 389:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX;
							break;
						case 393:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX;
							break;
					}
					break;
				// Must list the same items as UNITS_INDEX and EU_100; an item present in only some
				// of the three would map some of its scale members and return noParamIdx for the
				// others.
				case 0x80000003:			// EU_0
					switch (ItemID)
					{
						case 205:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE2_EU_0;
							break;
						case 214:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE2_EU_0;
							break;
						case 235:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0;
							break;
						case 236:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0;
							break;
						case 256:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0;
							break;
						case 257:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0;
							break;
						case 277:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0;
							break;
						case 278:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0;
							break;
						case 298:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0;
							break;
						case 299:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0;
							break;
						case 319:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE2_EU_0;
							break;
						case 320:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0;
							break;
						case 340:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE2_EU_0;
							break;
						case 341:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0;
							break;
						case 359:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE2_EU_0;
							break;
						case 378:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0;
							break;
						case 379:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0;
							break;
						case 389:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0;
							break;
						case 393:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0;
							break;
					}
					break;
				// Third table over the same 19 items; each entry carries the suffix 1 member,
				// matching the suffix 3 and 2 entries above for the same ItemID.
				case 0x80000004:			// EU_100
					switch (ItemID)
					{
						case 205:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100;
							break;
						case 214:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100;
							break;
						case 235:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100;
							break;
						case 236:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100;
							break;
						case 256:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100;
							break;
						case 257:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100;
							break;
						case 277:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100;
							break;
						case 278:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100;
							break;
						case 298:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100;
							break;
						case 299:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100;
							break;
						case 319:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE1_EU_100;
							break;
						case 320:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100;
							break;
						case 340:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE1_EU_100;
							break;
						case 341:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100;
							break;
						case 359:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE1_EU_100;
							break;
						case 378:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100;
							break;
						case 379:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100;
							break;
						case 389:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100;
							break;
						case 393:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100;
							break;
					}
					break;
				// None of the ItemIDs in this table appear in the other five tables, and each maps
				// to an entry whose member part ends in 1_STATUS.
				case 0x80000005:			// STATUS
					switch (ItemID)
					{
						// Sensor transducer 1 items 203, 204 and 206 correspond to transducer 2
						// items 212, 213 and 215, again nine apart; 205 and 214 are the range
						// items and are absent here.
						case 203:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE1_STATUS;
							break;
						case 204:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM20_SENSOR_VALUE1_STATUS;
							break;
						case 206:
							TheParamId = eParamIdx.idxParam_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE1_STATUS;
							break;
						case 212:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM15_PRIMARY_VALUE1_STATUS;
							break;
						case 213:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM20_SENSOR_VALUE1_STATUS;
							break;
						case 215:
							TheParamId = eParamIdx.idxParam_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE1_STATUS;
							break;
						// The display transducer contributes three consecutive status items, 221
						// to 223, one per display value.
						case 221:
							TheParamId = eParamIdx.idxParam_display_transducer_0_PARAM15_DISP_VALUE_11_STATUS;
							break;
						case 222:
							TheParamId = eParamIdx.idxParam_display_transducer_0_PARAM20_DISP_VALUE_21_STATUS;
							break;
						case 223:
							TheParamId = eParamIdx.idxParam_display_transducer_0_PARAM25_DISP_VALUE_31_STATUS;
							break;
						// For analog input block n: PV at 232 + 21n, OUT at 233 + 21n, FIELD_VAL
						// at 238 + 21n, HIHI, HI, LO and LOLO at 246 + 21n through 249 + 21n, and
						// ALM_OUT at 250 + 21n; block 1 therefore uses 253, 254, 259, 267 to 270
						// and 271.
						case 232:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM7_PV1_STATUS;
							break;
						case 233:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT1_STATUS;
							break;
						case 238:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM19_FIELD_VAL1_STATUS;
							break;
						case 246:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS;
							break;
						case 247:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS;
							break;
						case 248:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS;
							break;
						case 249:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS;
							break;
						case 250:
							TheParamId = eParamIdx.idxParam___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS;
							break;
						case 253:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM7_PV1_STATUS;
							break;
						case 254:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT1_STATUS;
							break;
						case 259:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM19_FIELD_VAL1_STATUS;
							break;
						case 267:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS;
							break;
						case 268:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS;
							break;
						case 269:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS;
							break;
						case 270:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS;
							break;
						case 271:
							TheParamId = eParamIdx.idxParam___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS;
							break;
						case 274:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM7_PV1_STATUS;
							break;
						case 275:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT1_STATUS;
							break;
						case 280:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM19_FIELD_VAL1_STATUS;
							break;
						case 288:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS;
							break;
						case 289:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS;
							break;
						case 290:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS;
							break;
						case 291:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS;
							break;
						case 292:
							TheParamId = eParamIdx.idxParam___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS;
							break;
						case 295:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM7_PV1_STATUS;
							break;
						case 296:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT1_STATUS;
							break;
						case 301:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM19_FIELD_VAL1_STATUS;
							break;
						case 309:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS;
							break;
						case 310:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS;
							break;
						case 311:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS;
							break;
						case 312:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS;
							break;
						case 313:
							TheParamId = eParamIdx.idxParam___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS;
							break;
						case 316:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM7_PV1_STATUS;
							break;
						case 317:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM8_OUT1_STATUS;
							break;
						case 322:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM19_FIELD_VAL1_STATUS;
							break;
						case 330:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS;
							break;
						case 331:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS;
							break;
						case 332:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS;
							break;
						case 333:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS;
							break;
						case 334:
							TheParamId = eParamIdx.idxParam___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS;
							break;
						case 337:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM7_PV1_STATUS;
							break;
						case 338:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM8_OUT1_STATUS;
							break;
						case 343:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM19_FIELD_VAL1_STATUS;
							break;
						case 351:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS;
							break;
						case 352:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS;
							break;
						case 353:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS;
							break;
						case 354:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS;
							break;
						case 355:
							TheParamId = eParamIdx.idxParam___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS;
							break;
						// Input selector status items are 358 for OUT, 361 to 364 for the four
						// inputs, 365 to 368 for the four disable entries, then 369 and 370;
						// ItemIDs 359 and 360 are absent from this table.
						case 358:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM7_OUT1_STATUS;
							break;
						case 361:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM11_IN_11_STATUS;
							break;
						case 362:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM12_IN_21_STATUS;
							break;
						case 363:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM13_IN_31_STATUS;
							break;
						case 364:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM14_IN_41_STATUS;
							break;
						case 365:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM15_DISABLE_11_STATUS;
							break;
						case 366:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM16_DISABLE_21_STATUS;
							break;
						case 367:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM17_DISABLE_31_STATUS;
							break;
						case 368:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM18_DISABLE_41_STATUS;
							break;
						case 369:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM21_SELECTED1_STATUS;
							break;
						case 370:
							TheParamId = eParamIdx.idxParam___input_selector_0_PARAM22_OP_SELECT1_STATUS;
							break;
						// PID status items run from 375 to 392 except 378, 379, 380 and 389; 378,
						// 379 and 389 are its scale items and 380 appears in no table.
						case 375:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM7_PV1_STATUS;
							break;
						case 376:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM8_SP1_STATUS;
							break;
						case 377:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS;
							break;
						case 381:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM15_IN1_STATUS;
							break;
						case 382:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS;
							break;
						case 383:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS;
							break;
						case 384:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS;
							break;
						case 385:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS;
							break;
						case 386:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS;
							break;
						case 387:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS;
							break;
						case 388:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS;
							break;
						case 390:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS;
							break;
						case 391:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS;
							break;
						case 392:
							TheParamId = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS;
							break;
					}
					break;

				// Reached for any MemberID that is not one of the six named values, including
				// 0x80000006 and above.
				default:
					// Strictly less than, so 0x7FFFFFFF fails just like the high values; every
					// accepted value fits in an int, so the cast below stays non-negative.
					// Example: MemberID 4 with ItemID 232 gives Index 4 and a parameter from the
					// attribute lookup.
					if (MemberID < (uint)0x7FFFFFFF)
					{
						Index = (int)MemberID;

						// ItemID is narrowed to short for this call, with the constant 7 as the
						// second argument; every item number in the tables above is below 400 and
						// keeps its value under that cast.
						var attrId = CAttributeIdTable.GetTLOAttributeId((short)ItemID, 7);
						// The parameter here comes only from the attribute lookup and never from
						// the tables above, so a numeric member resolves only if CAttributeIdTable
						// and CAttributeIdx have an entry for the item.
						TheParamId = CAttributeIdx.ValueAttrIdx2ParamIdx(attrId);
					}
					else CDeviceDriver.Fail("unknown MEMBERID", log);
					// After Fail with log, if control returns, TheParamId is still noParamIdx and
					// Index is still -1.
					break;
			}
			// Index of -1 appears both for a matched named member and for an unmatched one, so
			// this returned value is what separates success from noParamIdx.
			return TheParamId;
			}
	}
}
