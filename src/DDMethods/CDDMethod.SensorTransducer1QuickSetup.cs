/*
 * Runs an interactive quick-setup wizard for a sensor transducer block, using prompts, menus and
 * device reads and writes made through the CDDMethod built-ins on one CDDMethodContext. It first
 * offers to bring the block to mode 128, which the prompts call out of service. It then walks a
 * chain of menus that choose the measurement kind, primary value type, unit, sensor and
 * connection, and it gathers offsets and coefficients along the way. If the user agrees, it writes
 * and sends the collected values. A single cancel flag runs through every stage: each stage runs
 * only while the flag is zero, and a nonzero flag at the end discards pending changes. Whenever
 * the user allowed the switch to mode 128, the wizard offers at the end to return the block to
 * mode 8 (auto).
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Runs the whole wizard on the calling thread. It returns normally when setup finishes or
		/// the user cancels. It throws only when a caught exception has marked the context as
		/// aborting, after the context has been terminated.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The explicit cast throws InvalidCastException if me is any other
			// CAttributeComputation subtype. That happens before either try block, so no context
			// exists yet and TerminateMethod is not called.
			CProducerConsumer me2 = (CProducerConsumer)me;
			// The context carries the method's full dotted name and is the first argument of every
			// built-in below. It is created outside both try blocks so that the finally can always
			// call TerminateMethod on it.
			CDDMethodContext local = new CDDMethodContext(me2, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
			try
			{
				try
				{
					// selection holds every menu answer. In the mode checks it also holds the
					// block's ACTUAL mode value, so its contents mean something only right after
					// the call that filled it.
					byte selection = 0;
					int status = 0;
					// cancel is the wizard's single stop switch. It becomes 1 on any Abort entry,
					// on a No answer, or on a mode change that never completes, and it is tested
					// before each later stage.
					byte cancel = 0;
					short retry = 0;
					// wasAuto becomes 1 only when the user answers Yes to the switch to mode 128.
					// It later decides whether the return to mode 8 is offered, both on success
					// and on the cancel path.
					byte wasAuto = 0;
					uint tempValue = 0;
					// One-element id arrays passed to the display built-ins with a trailing 0.
					// They are zeroed before first use.
					uint[] dispIds = new uint[1];
					uint[] dispMembers = new uint[1];
					// Scratch one-element arrays. Most device accesses first store the item and
					// member id in slot 0 and then pass those slots, so each step below sets slot
					// 0 again before its call.
					uint[] itemIds = new uint[1];
					uint[] memberIds = new uint[1];
					uint unitItemId = 0;
					uint unitMemberId = 0;
					uint[] itemIdList = new uint[2];
					uint[] memberIdList = new uint[2];
					uint actualMode = 0;
					uint tempValue2 = 0;
					uint tempValue3 = 0;
					byte sensorType = 0;
					byte measurementType = 0;
					byte download = 0;
					ushort unit = 0;
					ushort unitIndex = 0;
					ushort pvType = 0;
					byte connection = 0;
					uint unitCode = 0;
					ushort sensorCode = 0;
					// A buffer of 256 signed bytes that get_status_string fills with the text for
					// the chosen unit. The length 256 passed with it matches the array size, and
					// the text appears in the offset prompt and error.
					sbyte[] unitText = new sbyte[256];
					float offsetMin = 0f;
					float offsetMax = 0f;
					float reservedFloat = 0f;
					float offset = 0f;
					float twoWireComp = 0f;
					// There are three separate coefficient sets: Callendar Van Dusen, polynomial
					// copper and polynomial nickel. alpha, beta and delta below are used only to
					// derive cvdA, cvdB and cvdC.
					float cvdA = 0f;
					float cvdB = 0f;
					float cvdC = 0f;
					float cvdR0 = 0f;
					float alpha = 0f;
					float beta = 0f;
					float delta = 0f;
					float copperA = 0f;
					float copperB = 0f;
					float copperC = 0f;
					float copperR0 = 0f;
					float nickelA = 0f;
					float nickelB = 0f;
					float nickelC = 0f;
					float nickelR0 = 0f;
					float rangeMax = 0f;
					float rangeMin = 0f;
					sbyte reservedSByte = 0;
					// blockIndex is filled from item 654 at the start. The value 1 selects the
					// menus that offer a 4-wire connection and name sensor value 1 first; any
					// other value selects the 2- or 3-wire menus and the sensor-2 cautions.
					byte blockIndex = 0;
					{
						dispIds[0] = 0;
						dispMembers[0] = 0;
						wasAuto = 0;
						cancel = 0;
						// These defaults apply when a path never asks for the value: unit 1001
						// equals the Celsius entry, sensorCode 128 the Pt100 IEC entry, connection
						// 3 the 3-wire entry and pvType 0 the first PV entry. A thermocouple or
						// millivolt setup therefore still downloads connection 3.
						unit = 1001;
						pvType = 0;
						sensorCode = 128;
						connection = 3;
						offset = 0f;
						reservedFloat = 0f;
						twoWireComp = 0f;
						reservedSByte = 0;
						// Item 654, member 0, is read into blockIndex before any prompt, so the
						// welcome text can show which transducer block is being configured.
						itemIds[0] = __ddc__item_id(654);
						memberIds[0] = 0;
						// Every built-in returns a status where 0 means success. Most calls in
						// this method hand any nonzero status to method_abort with the same text.
						status = get_unsigned_value(local, itemIds[0], memberIds[0], ref blockIndex);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// __ddc__ToString turns blockIndex into text for the welcome. The user
						// must acknowledge it before the mode is examined.
						status = get_acknowledgement(local, "Welcome to the setup wizard. This wizard will guide you through the configuration process of the sensor transducer block " + __ddc__ToString(blockIndex, "") + ".\r\n        ", dispIds, dispMembers, 0);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						itemIds[0] = __ddc__item_id(199);
						memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
						// The ACTUAL member of item 199 is fetched into selection. Any value other
						// than 128 leads to the offer to switch.
						status = get_unsigned_value(local, itemIds[0], memberIds[0], ref selection);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Masking a byte with 255 leaves it unchanged. In the uint reads further
						// down, the same mask keeps only the low eight bits before the comparison
						// with 128 or 8.
						selection &= 255;
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// When the mode already reads 128, the user is not asked, wasAuto stays 0
						// and no return to mode 8 is offered at the end.
						if (selection != 128)
						{
							// The Yes;No menu gives 1 for Yes and 2 for No. Every select_from_menu
							// switch in this method relies on this 1-based position numbering.
							status = select_from_menu(local, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", dispIds, dispMembers, 0, "Yes;No", ref selection);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							switch (selection)
							{
								case 1:
								{
									status = display_message(local, "\r\n        Reading actual mode....\r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(199);
									memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
									// The mode is fetched again after the user agreed. If it now
									// reads 128, the write and wait are skipped and only a
									// confirmation is shown.
									status = get_unsigned_value(local, itemIds[0], memberIds[0], ref selection);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									selection &= 255;
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									if (selection != 128)
									{
										itemIds[0] = __ddc__item_id(199);
										memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
										// 128 is written to the TARGET member of item 199, and
										// send_value then sends just that one value. The mode
										// change therefore goes out on its own, ahead of anything
										// else the wizard writes.
										status = put_unsigned_value(local, itemIds[0], memberIds[0], 128u);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										// The user is told the new mode is being sent before
										// send_value is called, so the message stays visible
										// during the transfer.
										status = display_message(local, "Sending OOS mode to device...\r\n        ", dispIds, dispMembers, 0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = send_value(local, itemIds[0], memberIds[0]);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										// The poll runs up to 15 times. Each pass increments
										// retry, calls read_value and then get_unsigned_value on
										// ACTUAL, masks the result to the low byte and waits with
										// delayfor(1, ...). The loop ends once the mode reads 128
										// or retry reaches 15. For example, a device that reports
										// 128 on the third poll leaves retry at 3.
										retry = 0;
										do
										{
											retry++;
											itemIds[0] = __ddc__item_id(199);
											memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
											// Each pass calls read_value on ACTUAL before fetching
											// it, unlike the single check made before the write.
											status = read_value(local, itemIds[0], memberIds[0]);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											status = get_unsigned_value(local, itemIds[0], memberIds[0], ref actualMode);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											actualMode &= 255;
											status = delayfor(local, 1, "Checking device...\r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
										while (actualMode != 128 && retry < 15);
										// A retry count of 15 is treated as failure. The user is
										// told, cancel is set, and every later stage is skipped
										// until the discard block at the end.
										if (retry == 15)
										{
											status = get_acknowledgement(local, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											cancel = 1;
										}
										else
										{
											status = get_acknowledgement(local, "Completed:\r\n        Block is set to out of service mode.\r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
									}
									else
									{
										status = get_acknowledgement(local, "Completed:\r\n        Block was already in out of service mode.\r\n        ", dispIds, dispMembers, 0);
									}
									// wasAuto is set both when the switch happened and when the
									// mode already read 128, so the end of the wizard offers the
									// return to mode 8 in either case.
									wasAuto = 1;
								}
								break;
								case 2:
								{
									// No sets cancel, so every later stage is skipped and the
									// method ends through the discard block, with no restore offer
									// because wasAuto stays 0.
									cancel = 1;
								}
								break;
							}
						}
					}
					if (cancel == 0)
					{
						itemIds[0] = 0;
						// From here on the menus take itemIds and memberIds as their display id
						// arrays; slot 0 of itemIds is cleared first.
						status = select_from_menu(local, "Select type of measurement:\r\n        ", itemIds, memberIds, 0, "Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard\r\n        ", ref selection);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Positions 1 to 4 map directly to measurementType 1 to 4 (Temperature,
						// Millivolt, Resistance, No Measurement), and position 5 sets cancel.
						// measurementType decides which branch below runs and how much the
						// download writes.
						switch (selection)
						{
							case 1:
							{
								measurementType = 1;
							}
							break;
							case 2:
							{
								measurementType = 2;
							}
							break;
							case 3:
							{
								measurementType = 3;
							}
							break;
							case 4:
							{
								measurementType = 4;
							}
							break;
							case 5:
							{
								cancel = 1;
							}
							break;
						}
					}
					// The PV menu is skipped for No Measurement (4), which leaves pvType at 0. The
					// download does not write pvType in that case.
					if (cancel == 0 && measurementType != 4)
					{
						// Both PV menus map positions 1 to 7 to the same codes: 0, 1, 128, 192,
						// 193, 220 and 222. Only the wording differs, naming sensor 1 first when
						// blockIndex is 1 and sensor 2 first otherwise. Position 8 cancels.
						if (((blockIndex == 1)))
						{
							status = select_from_menu(local, "\r\n        Select Primary value type:\r\n        ", itemIds, memberIds, 0, "PV = Sensor value 1 (SV1);PV = Sensor value 2 (SV2);PV = Sensor value 1 - sensor value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) redundancy;PV = Sensor value 1 (OR sensor value 2);PV = Sensor value 1 (sensor value 2 IF (sensor value 1 > threshold) );Abort wizard\r\n        ", ref selection);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							switch (selection)
							{
								case 1:
								{
									pvType = 0;
								}
								break;
								case 2:
								{
									pvType = 1;
								}
								break;
								case 3:
								{
									pvType = 128;
								}
								break;
								case 4:
								{
									pvType = 192;
								}
								break;
								case 5:
								{
									pvType = 193;
								}
								break;
								case 6:
								{
									pvType = 220;
								}
								break;
								case 7:
								{
									pvType = 222;
								}
								break;
								case 8:
								{
									cancel = 1;
								}
								break;
							}
						}
						else
						{
							status = select_from_menu(local, "\r\n        Select Primary value type:\r\n        ", itemIds, memberIds, 0, "PV = Sensor value 2 (SV2);PV = Sensor value 1 (SV1);PV = Sensor value 2 - sensor value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) redundancy;PV = Sensor value 2 (OR sensor value 1);PV = Sensor value 2 (sensor value 1 IF (sensor value 2 > threshold) );Abort wizard\r\n        ", ref selection);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							switch (selection)
							{
								case 1:
								{
									pvType = 0;
								}
								break;
								case 2:
								{
									pvType = 1;
								}
								break;
								case 3:
								{
									pvType = 128;
								}
								break;
								case 4:
								{
									pvType = 192;
								}
								break;
								case 5:
								{
									pvType = 193;
								}
								break;
								case 6:
								{
									pvType = 220;
								}
								break;
								case 7:
								{
									pvType = 222;
								}
								break;
								case 8:
								{
									cancel = 1;
								}
								break;
							}
						}
					}
					// Only pvType 222, the seventh PV entry, asks for a threshold. It is edited
					// directly on device item 610 through edit_device_value rather than in a local
					// variable, so it is not among the values written at download.
					if ((pvType == 222 && cancel == 0))
					{
						itemIds[0] = __ddc__item_id(610);
						memberIds[0] = 0;
						status = edit_device_value(local, "\r\n        You have selected a distributed primary value type,\r\n        Enter the threshold value for switching to sensor 2:\r\n        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					// This is the temperature path: unit, then RTD or thermocouple, then sensor
					// details. When measurementType is 1 but cancel is already set, control falls
					// to the else branch, where no measurementType test matches 1, so nothing runs
					// there.
					if ((measurementType == 1 && cancel == 0))
					{
						status = select_from_menu(local, "Select unit: (primary value unit & sensor value unit) \r\n        ", itemIds, memberIds, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Percentage (%);Abort wizard\r\n        ", ref selection);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// The unit codes are Celsius 1001, Fahrenheit 1002, Rankine 1003, Kelvin
						// 1000 and Percentage 1342; any other position sets cancel. The unit also
						// fixes the offset limits asked later.
						switch (selection)
						{
							case 1:
							{
								unit = 1001;
							}
							break;
							case 2:
							{
								unit = 1002;
							}
							break;
							case 3:
							{
								unit = 1003;
							}
							break;
							case 4:
							{
								unit = 1000;
							}
							break;
							case 5:
							{
								unit = 1342;
							}
							break;
							default:
							{
								cancel = 1;
							}
							break;
						}
						if (cancel == 0)
						{
							// sensorType stays 0 when cancel was set before or inside this menu,
							// so neither the RTD branch nor the thermocouple branch below runs.
							status = select_from_menu(local, "Select type of sensor:\r\n        ", itemIds, memberIds, 0, "Resistance temperature detector (RTD);Thermocouple (TC);Abort wizard\r\n        ", ref selection);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							switch (selection)
							{
								case 1:
								{
									sensorType = 1;
								}
								break;
								case 2:
								{
									sensorType = 2;
								}
								break;
								default:
								{
									cancel = 1;
								}
								break;
							}
						}
						if (sensorType == 1)
						{
							// Convert.ToBoolean on a bool returns it unchanged, so this is the
							// same blockIndex == 1 test used elsewhere. Block 1 offers 2-, 3- and
							// 4-wire; other blocks offer 2- or 3-wire and show the sensor-2
							// caution after the menu.
							if (Convert.ToBoolean(blockIndex == 1))
							{
								status = select_from_menu(local, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref selection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (selection)
								{
									case 1:
									{
										connection = 2;
									}
									break;
									case 2:
									{
										connection = 3;
									}
									break;
									case 3:
									{
										connection = 4;
									}
									break;
									default:
									{
										cancel = 1;
									}
									break;
								}
								// The 4-wire caution is shown only for block 1, and only when the
								// menu returned the 4-wire position without cancelling.
								if ((connection == 4 && cancel == 0))
								{
									status = get_acknowledgement(local, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
							}
							else
							{
								status = select_from_menu(local, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref selection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (selection)
								{
									case 1:
									{
										connection = 2;
									}
									break;
									case 2:
									{
										connection = 3;
									}
									break;
									default:
									{
										cancel = 1;
									}
									break;
								}
								status = get_acknowledgement(local, "\r\n        \r\n         CAUTION:\r\n        You have selected a RTD type as sensor 2.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals.\r\n        \r\n        ", dispIds, dispMembers, 0);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
							// The 2-wire compensation is asked only for connection 2. It is
							// prompted again until it lies between -1E-10 and 30 inclusive: an
							// entry of 31 shows the range error and asks again, while 0 is
							// accepted. Other connections keep twoWireComp at 0, and that 0 is
							// still written at download.
							if ((cancel == 0 && connection == 2))
							{
								do
								{
									status = edit_local_value(local, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", dispIds, dispIds, 0, "two_wire_comp", ref twoWireComp);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									if ((twoWireComp < -1E-10F || twoWireComp > 30f))
									{
										status = get_acknowledgement(local, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", dispIds, dispMembers, 0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								}
								while (twoWireComp < -1E-10F || twoWireComp > 30f);
							}
							if (cancel == 0)
							{
								// RTD positions 1 to 17 map to sensor codes. The last three
								// entries give 65531 (Callendar Van Dusen), 65532 (polynomial
								// nickel) and 65533 (polynomial copper), and these select the
								// coefficient branches below. Positions 1 to 14 need no further
								// data.
								status = select_from_menu(local, "\r\n        Select type of RTD:\r\n        ", itemIds, memberIds, 0, "Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard\r\n        ", ref selection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (selection)
								{
									case 1:
									{
										sensorCode = 128;
									}
									break;
									case 2:
									{
										sensorCode = 130;
									}
									break;
									case 3:
									{
										sensorCode = 131;
									}
									break;
									case 4:
									{
										sensorCode = 148;
									}
									break;
									case 5:
									{
										sensorCode = 65523;
									}
									break;
									case 6:
									{
										sensorCode = 65524;
									}
									break;
									case 7:
									{
										sensorCode = 65525;
									}
									break;
									case 8:
									{
										sensorCode = 65526;
									}
									break;
									case 9:
									{
										sensorCode = 129;
									}
									break;
									case 10:
									{
										sensorCode = 65522;
									}
									break;
									case 11:
									{
										sensorCode = 65520;
									}
									break;
									case 12:
									{
										sensorCode = 65521;
									}
									break;
									case 13:
									{
										sensorCode = 132;
									}
									break;
									case 14:
									{
										sensorCode = 133;
									}
									break;
									case 15:
									{
										sensorCode = 65531;
									}
									break;
									case 16:
									{
										sensorCode = 65532;
									}
									break;
									case 17:
									{
										sensorCode = 65533;
									}
									break;
									default:
									{
										cancel = 1;
									}
									break;
								}
							}
							// This test runs even after cancel. sensorCode then still holds its
							// earlier value, 128 by default, which none of the three coefficient
							// branches tests for.
							if (sensorCode == 65531)
							{
								// There are two ways to supply the Callendar Van Dusen set.
								// Position 1 takes R0, A, B and C directly. Position 2 takes R0,
								// alpha, delta and beta and derives A, B and C from them. Position
								// 3 cancels, which skips the range entry and the writes below.
								status = select_from_menu(local, "Select coefficient type:\r\n        ", itemIds, memberIds, 0, "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ", ref selection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (selection)
								{
									case 1:
									{
										do
										{
											// R0 is prompted again until it lies within 40 to 1050
											// inclusive, so 39.9 is refused and 40 accepted. A and
											// C accept any value.
											status = edit_local_value(local, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", dispIds, dispIds, 0, "cal_van_dusen_R0", ref cvdR0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											if ((cvdR0 < 40f || cvdR0 > 1050f))
											{
												status = get_acknowledgement(local, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										while (cvdR0 < 40f || cvdR0 > 1050f);
										status = edit_local_value(local, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", dispIds, dispIds, 0, "cal_van_dusen_A", ref cvdA);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										do
										{
											// B is prompted again as long as it equals exactly
											// zero; any other value, however small, is accepted.
											status = edit_local_value(local, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", dispIds, dispIds, 0, "cal_van_dusen_B", ref cvdB);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											if (cvdB == 0f)
											{
												status = get_acknowledgement(local, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										while (cvdB == 0f);
										status = edit_local_value(local, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", dispIds, dispIds, 0, "cal_van_dusen_C", ref cvdC);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
									break;
									case 2:
									{
										do
										{
											status = edit_local_value(local, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", dispIds, dispIds, 0, "cal_van_dusen_R0", ref cvdR0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											if ((cvdR0 < 40f || cvdR0 > 1050f))
											{
												status = get_acknowledgement(local, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										while (cvdR0 < 40f || cvdR0 > 1050f);
										// Alpha and delta are accepted as entered. Beta is
										// prompted again while it is exactly zero, mirroring the
										// check on B in the direct entry.
										status = edit_local_value(local, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", dispIds, dispIds, 0, "flAlpha", ref alpha);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = edit_local_value(local, "\r\n        Enter coefficient Delta:\r\n        ", dispIds, dispIds, 0, "flDelta", ref delta);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										do
										{
											status = edit_local_value(local, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", dispIds, dispIds, 0, "flBeta", ref beta);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											if (beta == 0f)
											{
												status = get_acknowledgement(local, "\r\n        You entered an invalid value (you entered zero)\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										while (beta == 0f);
										// With alpha 3.85E-03, delta 1.5 and beta 0.1: A = 0.00385
										// + 0.00385 × 1.5 / 100 = 0.00390775, B = -0.00385 × 1.5 /
										// 10000 = -5.775E-07, and C = -0.00385 × 0.1 / 1E8 =
										// -3.85E-12. These derived values replace anything
										// previously held in cvdA, cvdB and cvdC.
										cvdA = alpha + alpha * delta / 100f;
										cvdB = -alpha * delta / 10000f;
										cvdC = -alpha * beta / 100000000f;
									}
									break;
									case 3:
									{
										cancel = 1;
									}
									break;
								}
								if (cancel == 0)
								{
									// The minimum and maximum are not checked against each other
									// or against any limit. The summary that follows lets the user
									// see them before they are put.
									status = edit_local_value(local, "\r\n        Enter measurement range minimum value:\r\n        ", dispIds, dispIds, 0, "meas_range_minimum", ref rangeMin);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									status = edit_local_value(local, "\r\n        Enter measurement range maximum value:\r\n        ", dispIds, dispIds, 0, "meas_range_maximum", ref rangeMax);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									status = display_message(local, "\r\n        You have entered following Callendar- Van Dusen data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(cvdR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(cvdA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(cvdB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(cvdC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(rangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(rangeMin, "") + "\r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									// The six values are put before the download question, to
									// items 638 (R0), 635 (A), 636 (B), 637 (C), 639 (maximum) and
									// 640 (minimum). If the user later declines the download, the
									// method goes through discard_on_exit.
									itemIds[0] = __ddc__item_id(638);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], cvdR0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(635);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], cvdA);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(636);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], cvdB);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(637);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], cvdC);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(639);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], rangeMax);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(640);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], rangeMin);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									status = get_acknowledgement(local, "\r\n        All Callendar Van Dusen coefficients are set.\r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
							}
							else
							{
								// Polynomial copper (65533) follows the same rules as the direct
								// Callendar Van Dusen entry. R0 must lie in 40 to 1050, B must be
								// nonzero, A and C are free, and the range is taken unchecked.
								if (sensorCode == 65533)
								{
									do
									{
										status = edit_local_value(local, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", dispIds, dispIds, 0, "poly_copper_R0", ref copperR0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										if ((copperR0 < 40f || copperR0 > 1050f))
										{
											status = get_acknowledgement(local, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
									}
									while (copperR0 < 40f || copperR0 > 1050f);
									status = edit_local_value(local, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", dispIds, dispIds, 0, "poly_copper_A", ref copperA);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									do
									{
										status = edit_local_value(local, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", dispIds, dispIds, 0, "poly_copper_B", ref copperB);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										if (copperB == 0f)
										{
											status = get_acknowledgement(local, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
									}
									while (copperB == 0f);
									status = edit_local_value(local, "\r\n        Enter coefficient C:\r\n        ", dispIds, dispIds, 0, "poly_copper_C", ref copperC);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									status = edit_local_value(local, "\r\n        Enter measurement range minimum value:\r\n        ", dispIds, dispIds, 0, "meas_range_minimum", ref rangeMin);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									status = edit_local_value(local, "\r\n        Enter measurement range maximum value:\r\n        ", dispIds, dispIds, 0, "meas_range_maximum", ref rangeMax);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									status = display_message(local, "\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(copperR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(copperA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(copperB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(copperC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(rangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(rangeMin, "") + "\r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									// The copper values go to items 644 (R0), 641, 642 and 643 (A,
									// B and C), 645 (maximum) and 646 (minimum).
									itemIds[0] = __ddc__item_id(644);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], copperR0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(641);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], copperA);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(642);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], copperB);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(643);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], copperC);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(645);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], rangeMax);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(646);
									memberIds[0] = 0;
									status = put_float_value(local, itemIds[0], memberIds[0], rangeMin);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									status = get_acknowledgement(local, "All \"Polynom Copper\" data is set.\r\n        \r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
								else
								{
									// Polynomial nickel (65532) repeats the copper steps with its
									// own locals and writes the same items 644, 641 to 643, 645
									// and 646. Only one of the two branches runs in a given pass,
									// because sensorCode holds a single value.
									if (sensorCode == 65532)
									{
										do
										{
											status = edit_local_value(local, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", dispIds, dispIds, 0, "poly_nickel_R0", ref nickelR0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											if ((nickelR0 < 40f || nickelR0 > 1050f))
											{
												status = get_acknowledgement(local, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										while (nickelR0 < 40f || nickelR0 > 1050f);
										status = edit_local_value(local, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", dispIds, dispIds, 0, "poly_nickel_A", ref nickelA);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										do
										{
											status = edit_local_value(local, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", dispIds, dispIds, 0, "poly_nickel_B", ref nickelB);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											if (nickelB == 0f)
											{
												status = get_acknowledgement(local, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										while (nickelB == 0f);
										status = edit_local_value(local, "\r\n        Enter coefficient C:\r\n        ", dispIds, dispIds, 0, "poly_nickel_C", ref nickelC);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = edit_local_value(local, "\r\n        Enter measurement range minimum value:\r\n        ", dispIds, dispIds, 0, "meas_range_minimum", ref rangeMin);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = edit_local_value(local, "\r\n        Enter measurement range maximum value:\r\n        ", dispIds, dispIds, 0, "meas_range_maximum", ref rangeMax);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = display_message(local, "\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(nickelR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(nickelA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(nickelB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(nickelC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(rangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(rangeMin, "") + "\r\n        ", dispIds, dispMembers, 0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										itemIds[0] = __ddc__item_id(644);
										memberIds[0] = 0;
										status = put_float_value(local, itemIds[0], memberIds[0], nickelR0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										itemIds[0] = __ddc__item_id(641);
										memberIds[0] = 0;
										status = put_float_value(local, itemIds[0], memberIds[0], nickelA);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										itemIds[0] = __ddc__item_id(642);
										memberIds[0] = 0;
										status = put_float_value(local, itemIds[0], memberIds[0], nickelB);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										itemIds[0] = __ddc__item_id(643);
										memberIds[0] = 0;
										status = put_float_value(local, itemIds[0], memberIds[0], nickelC);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										itemIds[0] = __ddc__item_id(645);
										memberIds[0] = 0;
										status = put_float_value(local, itemIds[0], memberIds[0], rangeMax);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										itemIds[0] = __ddc__item_id(646);
										memberIds[0] = 0;
										status = put_float_value(local, itemIds[0], memberIds[0], rangeMin);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = get_acknowledgement(local, "All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        ", dispIds, dispMembers, 0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								}
							}
						}
						else
						{
							// For a thermocouple, the mapped positions give codes from 134 to 144,
							// except type C, which gives 65527. The default case sets cancel. No
							// connection, compensation or coefficient data is asked, so connection
							// keeps its default 3.
							if (sensorType == 2)
							{
								status = select_from_menu(local, "Choose type of thermocouple:\r\n        ", itemIds, memberIds, 0, "Thermocouple type A;Thermocouple type B;Thermocouple type C;Thermocouple type D;Thermocouple type E;Thermocouple type J;Thermocouple type K;Thermocouple type L;Thermocouple type N;Thermocouple type R;Thermocouple type S;Thermocouple type T;Thermocouple type U;Abort wizard\r\n        ", ref selection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (selection)
								{
									case 1:
									{
										sensorCode = 134;
									}
									break;
									case 2:
									{
										sensorCode = 135;
									}
									break;
									case 3:
									{
										sensorCode = 65527;
									}
									break;
									case 4:
									{
										sensorCode = 136;
									}
									break;
									case 5:
									{
										sensorCode = 137;
									}
									break;
									case 6:
									{
										sensorCode = 138;
									}
									break;
									case 7:
									{
										sensorCode = 143;
									}
									break;
									case 8:
									{
										sensorCode = 139;
									}
									break;
									case 9:
									{
										sensorCode = 140;
									}
									break;
									case 10:
									{
										sensorCode = 141;
									}
									break;
									case 11:
									{
										sensorCode = 142;
									}
									break;
									case 12:
									{
										sensorCode = 144;
									}
									break;
									default:
									{
										cancel = 1;
									}
									break;
								}
							}
						}
					}
					else
					{
						// This is the millivolt path. sensorCode is fixed at 103, and only the
						// unit is asked: Millivolt gives 1243 and Percentage gives 1342.
						if (measurementType == 2)
						{
							if (!(cancel != 0))
							{
								sensorCode = 103;
								status = select_from_menu(local, "Select unit:\r\n        ", itemIds, memberIds, 0, "Millivolt (mV);Percentage (%);Abort wizard\r\n        ", ref selection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (selection)
								{
									case 1:
									{
										unit = 1243;
									}
									break;
									case 2:
									{
										unit = 1342;
									}
									break;
									case 3:
									{
										cancel = 1;
									}
									break;
								}
							}
						}
						else
						{
							// This is the resistance path. The unit is Ohm (1281) or Percentage
							// (1342), and the range is 10 to 400 Ohm (104) or 10 to 2000 Ohm
							// (65528). The connection is then chosen with the same block-dependent
							// menus and cautions as in the RTD path.
							if (measurementType == 3)
							{
								if (cancel == 0)
								{
									status = select_from_menu(local, "Select unit:\r\n        ", itemIds, memberIds, 0, "Resistance (Ohm);Percentage (%);Abort wizard\r\n        ", ref selection);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									switch (selection)
									{
										case 1:
										{
											unit = 1281;
										}
										break;
										case 2:
										{
											unit = 1342;
										}
										break;
										case 3:
										{
											cancel = 1;
										}
										break;
									}
								}
								if (cancel == 0)
								{
									status = select_from_menu(local, "Select range of measurement:\r\n        ", itemIds, memberIds, 0, "10 -  400 Ohm;10 - 2000 Ohm;Abort wizard\r\n        ", ref selection);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									switch (selection)
									{
										case 1:
										{
											sensorCode = 104;
										}
										break;
										case 2:
										{
											sensorCode = 65528;
										}
										break;
										case 3:
										{
											cancel = 1;
										}
										break;
									}
								}
								if (cancel == 0)
								{
									if (blockIndex == 1)
									{
										status = select_from_menu(local, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref selection);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										switch (selection)
										{
											case 1:
											{
												connection = 2;
											}
											break;
											case 2:
											{
												connection = 3;
											}
											break;
											case 3:
											{
												connection = 4;
											}
											break;
											default:
											{
												cancel = 1;
											}
											break;
										}
										if ((connection == 4 && cancel == 0))
										{
											status = get_acknowledgement(local, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
									}
									else
									{
										status = select_from_menu(local, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref selection);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										switch (selection)
										{
											case 1:
											{
												connection = 2;
											}
											break;
											case 2:
											{
												connection = 3;
											}
											break;
											default:
											{
												cancel = 1;
											}
											break;
										}
										if (cancel == 0)
										{
											// For blocks other than 1, this caution follows a
											// successful connection choice, the counterpart of the
											// 4-wire caution shown for block 1.
											status = get_acknowledgement(local, "\r\n        \r\n         CAUTION:\r\n        You have selected a OHM sensor type on sensor 2 trminals.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals used.", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
									}
									// This prompt does not test cancel itself. connection can only
									// be 2 here when the connection menu returned its first
									// position.
									if (connection == 2)
									{
										do
										{
											status = edit_local_value(local, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", dispIds, dispIds, 0, "two_wire_comp", ref twoWireComp);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											if ((twoWireComp < -1E-10F || twoWireComp > 30f))
											{
												status = get_acknowledgement(local, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										while (twoWireComp < -1E-10F || twoWireComp > 30f);
									}
								}
							}
							else
							{
								// No Measurement sets sensorCode 127 and nothing else. The final
								// stage then skips the unit, offset and mains frequency, and the
								// download writes only the sensor code.
								if ((measurementType == 4 && cancel == 0))
								{
									sensorCode = 127;
								}
							}
						}
					}
					// This final stage runs only without cancel. It asks for the offset and mains
					// frequency (except for No Measurement), asks whether to download, writes and
					// sends, then offers the return to mode 8 and reports the outcome.
					if (cancel == 0)
					{
						if (measurementType != 4)
						{
							// The unit is widened to uint and looked up through the UNITS_INDEX
							// member of item 205, which puts its display text into unitText for
							// the offset prompts.
							unitCode = unit;
							unitItemId = __ddc__item_id(205);
							unitMemberId = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
							status = get_status_string(local, unitItemId, unitMemberId, unitCode, unitText, 256);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// The Rankine (1003) and Fahrenheit (1002) entries get ±18. Every
							// other unit, including the mV, Ohm and percentage codes, gets ±10.
							// With Fahrenheit, an offset of 20 is refused and 17.5 is accepted.
							if ((unit == 1003 || unit == 1002))
							{
								offsetMin = -18f;
								offsetMax = 18f;
							}
							else
							{
								offsetMin = -10f;
								offsetMax = 10f;
							}
							// The offset loop repeats until the value lies within the limits
							// inclusive. The limits and unit text appear both in the prompt and in
							// the error.
							do
							{
								itemIds[0] = __ddc__item_id(621);
								memberIds[0] = 0;
								status = edit_local_value(local, "Enter sensor offset (Min: " + __ddc__ToString(offsetMin, "") + " Max: " + __ddc__ToString(offsetMax, "") + " " + __ddc__ToString(unitText, "") + "):\r\n        ", dispIds, dispIds, 0, "offset", ref offset);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								if ((offset < offsetMin || offset > offsetMax))
								{
									status = get_acknowledgement(local, "\r\n        Error:\r\n        Input out of valid range (Min: " + __ddc__ToString(offsetMin, "") + " Max: " + __ddc__ToString(offsetMax, "") + " " + __ddc__ToString(unitText, "") + "):\r\n         Try again!\r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
							}
							while (offset < offsetMin || offset > offsetMax);
							itemIds[0] = __ddc__item_id(626);
							memberIds[0] = 0;
							// Mains frequency, like the threshold, is edited directly on device
							// item 626 through edit_device_value, so it is not among the values
							// put at download.
							status = edit_device_value(local, "\r\n        Select your mains frequency:\r\n        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
						// Yes sets download. No also sets cancel, so nothing is written and the
						// method ends in the discard block, where the return to mode 8 is still
						// offered.
						status = select_from_menu(local, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", itemIds, memberIds, 0, "Yes;No", ref selection);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch (selection)
						{
							case 1:
							{
								download = 1;
							}
							break;
							case 2:
							{
								download = 0;
								cancel = 1;
							}
							break;
						}
						// The values are written in this order: sensor code to 615; then, except
						// for No Measurement, connection to 616, unit to UNITS_INDEX of 205 and to
						// 609, pvType to 606, offset to 621 and twoWireComp to 622.
						// send_all_values, after the message, is the only send call for these
						// values in this method.
						if (download != 0)
						{
							itemIds[0] = __ddc__item_id(615);
							memberIds[0] = 0;
							status = put_unsigned_value(local, itemIds[0], memberIds[0], sensorCode);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							if (measurementType != 4)
							{
								itemIds[0] = __ddc__item_id(616);
								memberIds[0] = 0;
								status = put_unsigned_value(local, itemIds[0], memberIds[0], connection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// unit is copied into the ushort unitIndex for the UNITS_INDEX
								// write and is also written unchanged to item 609.
								unitIndex = unit;
								itemIds[0] = __ddc__item_id(205);
								memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
								status = put_unsigned_value(local, itemIds[0], memberIds[0], unitIndex);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								itemIds[0] = __ddc__item_id(609);
								memberIds[0] = 0;
								status = put_unsigned_value(local, itemIds[0], memberIds[0], unit);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								itemIds[0] = __ddc__item_id(606);
								memberIds[0] = 0;
								status = put_unsigned_value(local, itemIds[0], memberIds[0], pvType);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								itemIds[0] = __ddc__item_id(621);
								memberIds[0] = 0;
								status = put_float_value(local, itemIds[0], memberIds[0], offset);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								itemIds[0] = __ddc__item_id(622);
								memberIds[0] = 0;
								status = put_float_value(local, itemIds[0], memberIds[0], twoWireComp);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
							status = display_message(local, "\r\n        Sending values...\r\n        ", dispIds, dispMembers, 0);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							status = send_all_values(local);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
						// cancel can still be 0 here only when the download ran. A No answer to
						// the restore or a failed switch sets cancel, which then selects the
						// message about completing with errors.
						if (cancel == 0)
						{
							// The restore is asked only when wasAuto is set. It repeats the read,
							// write, send and poll sequence used for the switch to mode 128, with
							// target 8 and the same 15-poll limit.
							if (wasAuto != 0)
							{
								status = select_from_menu(local, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dispIds, dispMembers, 0, "Yes;No", ref selection);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (selection)
								{
									case 1:
									{
										status = display_message(local, "\r\n        Reading actual mode....\r\n        ", dispIds, dispMembers, 0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										itemIds[0] = __ddc__item_id(199);
										memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
										status = get_unsigned_value(local, itemIds[0], memberIds[0], ref selection);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										selection &= 255;
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										// 8 is the value the restore writes to TARGET and polls
										// for on ACTUAL. When the mode already reads 8, only a
										// confirmation is shown.
										if (selection != 8)
										{
											itemIds[0] = __ddc__item_id(199);
											memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
											status = put_unsigned_value(local, itemIds[0], memberIds[0], 8u);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											status = display_message(local, "\r\n        Sending auto mode to device...\r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											status = send_value(local, itemIds[0], memberIds[0]);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											retry = 0;
											do
											{
												retry++;
												itemIds[0] = __ddc__item_id(199);
												memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
												status = read_value(local, itemIds[0], memberIds[0]);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
												status = get_unsigned_value(local, itemIds[0], memberIds[0], ref actualMode);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
												actualMode &= 255;
												status = delayfor(local, 1, "Checking device...\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
											while (actualMode != 8 && retry < 15);
											// As in the switch to 128, a count of 15 is treated as
											// failure and sets cancel. Here that leads to the
											// message about completing with errors rather than to
											// the discard.
											if (retry == 15)
											{
												status = get_acknowledgement(local, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
												cancel = 1;
											}
											else
											{
												status = get_acknowledgement(local, "Completed:\r\n        Block is set to auto mode.\r\n        ", dispIds, dispMembers, 0);
												if (status != 0)
												{
													method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										else
										{
											status = get_acknowledgement(local, "Completed:\r\n        Block was already in auto mode.\r\n        ", dispIds, dispMembers, 0);
										}
									}
									break;
									case 2:
									{
										cancel = 1;
									}
									break;
								}
							}
							// cancel is 0 at this point when no restore was offered or when the
							// restore succeeded.
							if (cancel == 0)
							{
								status = get_acknowledgement(local, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", dispIds, dispMembers, 0);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
							else
							{
								// cancel is reset to 0 here, so the discard block below does not
								// run after values have already been sent.
								cancel = 0;
								status = get_acknowledgement(local, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", dispIds, dispMembers, 0);
								if (status != 0)
								{
									method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
						}
					}
					// This block is reached after a cancel before or at the download question, or
					// after a failed switch to mode 128. discard_on_exit is called, and then the
					// aborted message is shown.
					if (cancel != 0)
					{
						discard_on_exit(local);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						status = get_acknowledgement(local, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", dispIds, dispMembers, 0);
						if (status != 0)
						{
							method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// If the user had agreed to mode 128, the same restore sequence is offered
						// here as well. Its outcome is shown to the user but leads to no further
						// message.
						if (wasAuto != 0)
						{
							status = select_from_menu(local, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dispIds, dispMembers, 0, "Yes;No", ref selection);
							if (status != 0)
							{
								method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							switch (selection)
							{
								case 1:
								{
									status = display_message(local, "\r\n        Reading actual mode....\r\n        ", dispIds, dispMembers, 0);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									itemIds[0] = __ddc__item_id(199);
									memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
									status = get_unsigned_value(local, itemIds[0], memberIds[0], ref selection);
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									selection &= 255;
									if (status != 0)
									{
										method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									if (selection != 8)
									{
										itemIds[0] = __ddc__item_id(199);
										memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
										status = put_unsigned_value(local, itemIds[0], memberIds[0], 8u);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = display_message(local, "\r\n        Sending auto mode to device...\r\n        ", dispIds, dispMembers, 0);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										status = send_value(local, itemIds[0], memberIds[0]);
										if (status != 0)
										{
											method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										retry = 0;
										do
										{
											retry++;
											itemIds[0] = __ddc__item_id(199);
											memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
											status = read_value(local, itemIds[0], memberIds[0]);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											status = get_unsigned_value(local, itemIds[0], memberIds[0], ref actualMode);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											actualMode &= 255;
											status = delayfor(local, 1, "Checking device...\r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
										while (actualMode != 8 && retry < 15);
										if (retry == 15)
										{
											status = get_acknowledgement(local, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											cancel = 1;
										}
										else
										{
											status = get_acknowledgement(local, "Completed:\r\n        Block is set to auto mode.\r\n        ", dispIds, dispMembers, 0);
											if (status != 0)
											{
												method_abort(local, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
									}
									else
									{
										status = get_acknowledgement(local, "Completed:\r\n        Block was already in auto mode.\r\n        ", dispIds, dispMembers, 0);
									}
								}
								break;
								case 2:
								{
									cancel = 1;
								}
								break;
							}
						}
					}
				}
				catch (ThreadAbortException ex)
				{
					// Thread.ResetAbort cancels the pending thread abort so the thread continues
					// past this catch. m_Aborting is then set, and the error text with the
					// exception message goes to the device interaction.
					Thread.ResetAbort();
					local.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + ex.Message);
				}
				catch (Exception ex)
				{
					// Any other exception is reported the same way and marks the context as
					// aborting, without touching the thread's abort state.
					local.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + ex.Message);
				}
			}
			finally
			{
				// TerminateMethod runs on every exit from the outer try, normal or exceptional,
				// and before the aborting check below.
				local.TerminateMethod();
			}
			if (local.m_Aborting)
			{
				// Within this method only the catch blocks set m_Aborting. A user cancel returns
				// normally, while an abort reaches the caller as a plain Exception with a fixed
				// message; the original message was already emitted above.
				throw new Exception("Method Aborted !!!");
			}
		}
	}
}
