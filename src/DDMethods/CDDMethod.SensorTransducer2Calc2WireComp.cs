/*
 * Runs an interactive wizard that estimates the resistance of a two-wire sensor connection and can
 * write the loop value to the device. One static callback drives the whole dialog in a fixed
 * order. It can first move the block (item 208) to out-of-service and poll until the block
 * follows, then asks for unit system, wire material, wire size and one-way length. It computes R =
 * length × resistivity / area, doubles it for the loop, caps it at 30 Ohm and, on confirmation,
 * sends it. A shared fault flag makes later steps skip. Exceptions are reported, the method
 * context is always terminated, and an aborted run ends by throwing.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		#region Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP
		//callBack for method attrIdx_sensor_transducer_2_0_METHOD9_method_calc_2wire_comp
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl
			)
		{
			// The cast happens before the try block, so an attribute computation that is not a
			// CProducerConsumer throws InvalidCastException straight to the caller, without the
			// error report or TerminateMethod below.
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// ctx is the first argument of every dialog and device helper below, and the finally
			// block terminates it. Any new helper call added to this wizard should be given the
			// same ctx.
			CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext(me_, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP");
			try
			{
				// ------------------------------------------------------------
				// Local variables
				// ------------------------------------------------------------

				byte mode = 0;					//DD type: UNSIGNED = 1
												//	used to select block mode
				int rc = 0;						//DD type: INTEGER = 3
												//	return code
				byte fault = 0;					//DD type: UNSIGNED = 1
												//  used for internal error check
				Int16 cnt = 0;                  //DD type: INTEGER = 3
												//  counter
				byte switch_block = 0;			//DD type: UNSIGNED = 1
												//	used for internal switching check
				uint [] response_code_buf = new uint[1];
				// Single-element buffers are handed to the helpers. item_id_buf and member_id_buf
				// are reloaded before each device access, because every block below overwrites
				// them with its own item and member.
				uint [] comm_status_buf = new uint[1];
				uint [] item_id_buf = new uint[1];
				uint [] member_id_buf = new uint[1];
				// actual_mode is kept apart from mode because mode is overwritten by each menu
				// selection. The polling loops need a variable that only ever holds the block mode
				// read back from the device.
				uint actual_mode = 0;			//DD type: UNSIGNED = 1
												//	used to select block mode
				uint dimension_input_nautic = 0;				//DD type: UNSIGNED = 1
				uint dimension_input_metric = 0;			//DD type: UNSIGNED = 1
				// imput_system becomes 1 for metric units or 2 for US/UK units.
				// switch_imput_material becomes 1 to 4 for copper, silver, an entered resistivity
				// or an entered conductivity. Both stay 0 until their menu step assigns them, and
				// any other value makes the later branches that test them do nothing.
				byte imput_system = 0;
				byte switch_imput_material = 0;
				float resistivity = 0.0f;		//DD type: FLOAT = 9
				float conductivity = 0.0f;		//DD type: FLOAT = 9
				float cable_area_nautic = 0.0f;	//DD type: FLOAT = 9
				float cable_diameter_nautic = 0.0f;//DD type: FLOAT = 9
				float cable_area_metric = 0.0f;	//DD type: FLOAT = 9
				float cable_diameter_metric = 0.0f;//DD type: FLOAT = 9
				float cable_length_metric = 0.0f;//DD type: FLOAT = 9
				float cable_length_nautic = 0.0f;//DD type: FLOAT = 9
				float two_wire_compensation = 0.0f; //DD type: FLOAT = 9
				float wire_resistance = 0.0f;		//DD type: FLOAT = 9
				// nautic_radius is the wire radius in inches, taken from the entered diameter or
				// derived from the entered cross-section. metric_radius is the same radius in
				// millimetres.
				float nautic_radius = 0.0f;
				float metric_radius = 0.0f;		//DD type: FLOAT = 9
				float nautic_radius_squared = 0.0f;	//DD type: FLOAT = 9
				// These two hold the target r² and the running guess of the square-root iteration
				// used when a US/UK cross-section is entered.
				float nautic_radius_estimate = 0.0f;	//DD type: FLOAT = 9

				// ------------------------------------------------------------
				// Initialize locals
				// ------------------------------------------------------------

				response_code_buf[0] = 0;
				comm_status_buf[0] = 0;
				switch_block = 0;
				fault = 0;
				imput_system = 0;
				// From here on, fault is the single gate for every later step: once any step sets
				// it to 1, the remaining input steps and the result step are skipped.
				switch_imput_material = 0;


				// ------------------------------------------------------------
				// Verbatim C
				// ------------------------------------------------------------

				rc = get_acknowledgement(
					ctx,
					"Welcome to the wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ",
					response_code_buf,
					comm_status_buf,
					0);
				// Every helper returns 0 on success. Each call is followed by this same check,
				// which hands any nonzero code to method_abort with the same message.
				if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");


				// STEP 1 CHECK MODE (Read actual mode and check if block is in out of service mode)

				item_id_buf[0] = __ddc__item_id(208);
				member_id_buf[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				// Reads the ACTUAL member of item 208 into mode. Per the comment further down, 128
				// means out of service. If the block is already at 128, step 1 is skipped entirely
				// and switch_block stays 0, so no restore prompt appears later.
				rc = get_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],ref mode);
				if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				mode &= 255;
				if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");


				//---------------------------------------

				if(mode != 128)
				{
					// The menu writes the user's choice into mode, replacing the block mode just
					// read. Choices are numbered from 1 in the order of the semicolon-separated
					// list, so "Yes;No" gives 1 or 2.
					rc = select_from_menu(
						ctx,
						"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",
						response_code_buf,
						comm_status_buf,
						0,
						"Yes;No",
						ref mode);
					if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// A value other than 1 or 2 matches neither case: fault stays 0 and the wizard
					// continues without having changed the block mode.
					switch (mode)
					{
						case 1:		// YES
							/* Read actual mode from the device and set it to out of service */
							rc = display_message(
								ctx,
								"\r\n        Reading actual mode....\r\n        ",
								response_code_buf,
								comm_status_buf,
								0);
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							item_id_buf[0] = __ddc__item_id(208);
							member_id_buf[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							// The mode is read again after the prompt, because the earlier value
							// in mode was replaced by the menu choice.
							rc = get_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],ref mode);
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							mode &= 255;
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");


							//---------------------------------------

							if (mode != 128)
							{
								item_id_buf[0] = __ddc__item_id(208);
								member_id_buf[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								// put_unsigned_value only stages the new TARGET value. Nothing
								// reaches the device until send_value runs a few lines below,
								// after the progress message.
								rc = put_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],128);		// Block Mode out of service 128 (Bit7)
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								rc = display_message(
									ctx,
									"Sending OOS mode to device...\r\n        ",
									response_code_buf,
									comm_status_buf,
									0);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								// Sends the staged TARGET member of item 208. item_id_buf and
								// member_id_buf must still hold the values set just above, so no
								// other access may be placed between the put and this call.
								rc = send_value(ctx,item_id_buf[0],member_id_buf[0]);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								/* Control loop.  Read actual mode every second, break if actual and target are inequal or ....*/
								cnt = 0;
								// Polls up to 15 times. cnt is incremented at the top of each
								// pass, so the loop ends either when actual_mode reads 128 or when
								// cnt has reached 15.
								do
								{
									cnt ++;
									item_id_buf[0] = __ddc__item_id(208);
									member_id_buf[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									// read_value runs on each pass before get_unsigned_value, so
									// the loop condition checks a freshly read ACTUAL value rather
									// than the one from before the write.
									rc = read_value(ctx,item_id_buf[0],member_id_buf[0]);
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									rc = get_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],ref actual_mode); 
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									actual_mode &= 255;

									// One delayfor call per pass paces the polling, and the
									// 15-pass limit bounds how long the wizard waits for the mode
									// change.
									rc = delayfor(ctx,1,
										"Checking device...\r\n        ",
										response_code_buf,
										comm_status_buf,
										0); 
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								} while((actual_mode != 128)&&(cnt <15));
								/* check if block changes $actual_mode=128 (out of service mode) to 
									target value will be checked or if cnt = 15 */
								if (cnt == 15)
								{
									// The test is on the counter alone. A pass count of 15 is
									// reported as the block not changing mode, whatever the last
									// actual_mode value was.
									rc = get_acknowledgement(
										ctx,
										"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
										response_code_buf,
										comm_status_buf,
										0);
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// Setting fault here skips all input steps. switch_block is
									// still set to 1 below, so the abort path later offers to
									// restore auto mode.
									fault = 1;
								}															
								else
								{ 
									rc = get_acknowledgement(
										ctx,
										"Completed:\r\n        Block is set to out of service mode.\r\n        ",
										response_code_buf,
										comm_status_buf,
										0);
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
							/* Block was already in out of service mode. */
							else
							{ 
								rc = get_acknowledgement(
									ctx,
									"Completed:\r\n        Block was already in out of service mode.\r\n        ",
									response_code_buf,
									comm_status_buf,
									0);
							}
							// switch_block records that the user agreed to the out-of-service
							// change, whether or not a write was needed. Both restore-to-auto
							// prompts later depend on this flag.
							switch_block = 1;

							break;

						case 2:		//NO
							// Declining out-of-service ends the wizard. With switch_block at 0,
							// the abort path shows its message but asks nothing about restoring
							// the mode.
							fault = 1;
							break;
					}
				}

				// STEP  2 UNIT SYSTEM
				if (fault == 0)
				{	
					// Choice 3 is the abort option. The unit system chosen here decides which of
					// the two large branches below runs.
					rc = select_from_menu(
						ctx,
						"\r\n        Select the unit system you want to use:\r\n        ",
						response_code_buf,
						comm_status_buf,
						0,
						"European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ",
						ref mode);
					if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Any menu value other than 1 to 3 leaves imput_system at 0 and fault at
						// 0. Neither unit branch then runs, and the result step computes with
						// wire_resistance still 0.
						switch (mode)
						{
							case 1:	//Metric
								imput_system =1;
								break;
							case 2: //UK & US Standard
								imput_system =2;
								break;
							case 3:	//Cancel Method
								fault = 1;
								break;
						}
					}


				// Step 3 MATERIAL
				if (fault == 0)
				{	
					// The material choice is only stored here. It is applied in the resistance
					// formulas after the wire size and length are known. Choices 3 and 4 ask for
					// their constant at that later point.
					rc = select_from_menu(
						ctx,
						"Select wire material or kind of material constant:\r\n        ",
						response_code_buf,
						comm_status_buf,
						0,
						"Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ",
						ref mode);
					if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch (mode)
					{
						case 1:	//Cu
							switch_imput_material =1;
							break;
						case 2: //Ag
							switch_imput_material =2;
							break;
						case 3: //Resistivity Value
							switch_imput_material =3;
							break;
						case 4: //Conductivity Value
							switch_imput_material =4;
							break;
						case 5:	//Cancel Method
							fault = 1;
							break;
					}
				}

				// STEP 4 WIRE SIZE (Profile or Diameter for wire)
					
				/* Metric */
				if ((imput_system == 1)&&(fault==0))
				{	
					// The menu text lists AWG, profile and diameter. The result only selects which
					// area input follows; all three end with cable_area_metric in mm².
					rc = select_from_menu(
						ctx,
						"How do you want to input your cable dimension?\r\n        ",
						response_code_buf,
						comm_status_buf,
						0,
						"by AWG;by profile;by diameter;Abort wizard\r\n        ",
						ref mode);
					if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// dimension_input_metric records the input style: 1 is the AWG table, 2 is cross-section,
					// 3 is diameter.
					switch (mode)
					{
						case 1:	// by AWG
							dimension_input_metric =1;
							break;
						case 2: // by Profile
							dimension_input_metric =2;
							break;
						case 3: // by Diameter
							dimension_input_metric =3;
							break;
						case 4:	// Cancel Method
							fault = 1;
							break;
					}

					if ((dimension_input_metric == 2)&&(fault==0))
					{
						// The entered cross-section is used directly as cable_area_metric in mm².
						// The check below rejects zero and negative values, even though its
						// message mentions only zero.
						rc = edit_local_value(
							ctx,
							"\r\n        Enter the profile of the wires in [mm^2]:\r\n        ",
							response_code_buf,
							response_code_buf,
							0,
							"cable_area_metric",ref cable_area_metric); // cable_area
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Check Device range
						if (cable_area_metric <=0)
						{
							rc = get_acknowledgement(
								ctx,
								"\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
								response_code_buf,
								comm_status_buf,
								0);
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							fault = 1;
						}
					}
					else if ((dimension_input_metric == 1)&&(fault==0))
					{
						// Each table entry assigns a fixed cross-section in mm². A choice outside
						// 1 to 6 leaves cable_area_metric at 0, and the later float division then
						// yields infinity rather than throwing an exception.
						rc = select_from_menu(
							ctx,
							"\r\n        Select your cabel size from the AWT Table:\r\n        ",
							response_code_buf,
							comm_status_buf,
							0,
							"20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)",
							ref mode);
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							switch (mode)
							{
								case 1:	//AWG20
									cable_area_metric =0.523f;
									break;
								case 2: // AWG22
									cable_area_metric =0.382f;
									break;
								case 3: // AWG24
									cable_area_metric =0.201f;
									break;
								case 4: // AWG26
									cable_area_metric =0.155f;
									break;
								case 5: // AWG28
									cable_area_metric =0.087f;
									break;
								case 6: // AWG30
									cable_area_metric =0.057f;
									break;
							}
					}
					else if ((dimension_input_metric == 3)&&(fault==0))
					{	//Edit Diameter
						rc = edit_local_value(
							ctx,
							"\r\n        Enter the diameter of the wires in [mm]:\r\n        ",
							response_code_buf,
							response_code_buf,
							0,
							"cable_diameter_metric",ref cable_diameter_metric); //cable_diameter_metric
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Check Device range
						if (cable_diameter_metric <=0)
						{
							rc = get_acknowledgement(
								ctx,
								"\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
								response_code_buf,
								comm_status_buf,
								0);
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							fault = 1;
						}
						else
						{
							// The diameter is halved into a radius in place, and the area is taken
							// as r² × 3.1415. Example: 1.0 mm diameter gives r = 0.5 and area ≈
							// 0.785 mm².
							cable_diameter_metric /= 2.0f;
							cable_area_metric = (float)(cable_diameter_metric*cable_diameter_metric)*(float)(3.1415);
						}
					}
							
					//Edit Cable Length (in metric Units)
					if (fault == 0)
					{
						// The one-way length in metres is taken as entered, with no range check. A
						// length of 0 gives a wire resistance of 0.
						rc = edit_local_value(
							ctx,
							"\r\n        Enter the cable length in [m] (one way):\r\n        ",
							response_code_buf,
							response_code_buf,
							0,
							"cable_length_metric",ref cable_length_metric); //cable_length_metric
						// For copper and silver, the formulas just below use fixed resistivities
						// of 0.01786 and 0.016 Ohm·mm²/m. Example: copper, 100 m and 0.5 mm² give
						// 100 × 0.01786 / 0.5 = 3.572 Ohm one way.
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
													
					//Calculate wire resistance in Ohm for metric unit system
					if ((switch_imput_material == 1)&&(fault==0))
						wire_resistance = cable_length_metric*0.01786f / cable_area_metric;
					else if ((switch_imput_material == 2)&&(fault==0))
						wire_resistance = cable_length_metric*0.016f / cable_area_metric;
					else if ((switch_imput_material == 3)&&(fault==0))
					{	//Edit If Resistivity Value
						rc = edit_local_value(
							ctx,
							"\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
							response_code_buf,
							response_code_buf,
							0,
							"resistivity",ref resistivity); //resistivity
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The entered resistivity has no range check. Zero gives 0 Ohm, and a
						// negative value gives a negative resistance that the later 30 Ohm test
						// does not catch.
						wire_resistance = cable_length_metric*resistivity / cable_area_metric;
					}
					else if ((switch_imput_material == 4)&&(fault==0))
					{
						rc = edit_local_value(
							ctx,
							"\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
							response_code_buf,
							response_code_buf,
							0,
							"conductivity",ref conductivity); //conductivity
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Check Device range
						if (conductivity == 0)
						{
							rc = get_acknowledgement(
								ctx,
								"\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
								response_code_buf,
								comm_status_buf,
								0);
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							fault = 1; 
						}
						// Conductivity is the reciprocal of resistivity, so R = L / (σ × A).
						// Example: σ = 56, 100 m and 0.5 mm² give 100 / 28 ≈ 3.571 Ohm. Only
						// exactly zero is rejected above, which prevents a division by zero.
						if (fault == 0) wire_resistance = cable_length_metric/(conductivity*cable_area_metric);
					}
				}
				else if ((imput_system == 2)&&(fault==0))	// UK & US STANDARD
				{
					// This path collects sizes in inches and length in feet. It converts both to
					// mm² and metres so that the same metric resistivity formulas can be reused.
					rc = select_from_menu(
						ctx,
						"How do you want to input your cable dimension?\r\n        ",
						response_code_buf,
						comm_status_buf,
						0,
						"by AWG;by profile;by diameter;Abort wizard\r\n        ",
						ref mode);
					if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Same numbering as the metric size menu. dimension_input_nautic takes the
						// values 1 for AWG, 2 for cross-section and 3 for diameter.
						switch (mode)
						{
							case 1:	// by AWG
								dimension_input_nautic =1;
								break;
							case 2: // by Profile
								dimension_input_nautic =2;
								break;
							case 3: // by Diameter
								dimension_input_nautic =3;
								break;
							case 4:	// Cancel Method
								fault = 1;
								break;
						}

						if ((dimension_input_nautic == 2)&&(fault==0))
						{
							rc = edit_local_value(
								ctx,
								"\r\n        Enter the profile of the wires in [in^2]:\r\n        ",
								response_code_buf,
								response_code_buf,
								0,
								"cable_area_nautic",ref cable_area_nautic); //cable_area_nautic
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Check Device range
							if (cable_area_nautic <=0)
							{
								rc = get_acknowledgement(
									ctx,
									"\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
									response_code_buf,
									comm_status_buf,
									0);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								fault = 1;
							}
							else
							{
								// Solves r² = A / 3.1415 for r with Newton's (Heron's) square-root
								// iteration from a start value of 2.0. Example: 0.01 in² gives r²
								// ≈ 0.003183. The guesses run 2.0, 1.0008, 0.502, 0.254, 0.133,
								// 0.079, 0.0595, 0.0565, and settle near 0.05642 in.
								nautic_radius_squared = cable_area_nautic/3.1415f;
								nautic_radius_estimate = 2.0f;
								// cnt is reused as the loop counter, giving 21 passes. Inputs like
								// the example settle within about ten of them; the rest leave the
								// value unchanged.
								for (cnt = 0; cnt <=20; cnt++)
									nautic_radius_estimate = 0.5f*(nautic_radius_squared/nautic_radius_estimate+nautic_radius_estimate);
								nautic_radius = nautic_radius_estimate;
							}
						}
						else if ((dimension_input_nautic == 1)&&(fault==0))
						{
							// The AWG table stores its areas directly in mm² in cable_area_metric.
							// This is why the inch-to-millimetre conversion below is skipped when
							// dimension_input_nautic is 1.
							rc = select_from_menu(
								ctx,
								"\r\n        Select your cabel size from the AWT Table:\r\n        ",
								response_code_buf,
								comm_status_buf,
								0,
								"20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)",
								ref mode);
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							switch (mode)
							{
								case 1:	//AWG20
									cable_area_metric =0.523f;
									break;
								case 2: // AWG22
									cable_area_metric =0.382f;
									break;
								case 3: // AWG24
									cable_area_metric =0.201f;
									break;
								case 4: // AWG26
									cable_area_metric =0.155f;
									break;
								case 5: // AWG28
									cable_area_metric =0.087f;
									break;
								case 6: // AWG30
									cable_area_metric =0.057f;
									break;
							}
						}
						else if ((dimension_input_nautic == 3)&&(fault==0))
						{
							rc = edit_local_value(
								ctx,
								"\r\n        Enter the diameter of the wires in [in]:\r\n        ",
								response_code_buf,
								response_code_buf,
								0,
								"cable_diameter_nautic",ref cable_diameter_nautic); //cable_diameter_nautic
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Check Device range
							if (cable_diameter_nautic <=0)
							{
								rc = get_acknowledgement(
									ctx,
									"\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
									response_code_buf,
									comm_status_buf,
									0);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								fault = 1;
							}
							// Converts the entered diameter in inches to a radius in inches for
							// the conversion step that follows.
							nautic_radius = cable_diameter_nautic / 2.0f;
						}
						if (dimension_input_nautic != 1)
						{	
							// Converts the radius from inches to millimetres (25.4 mm per inch)
							// and takes the area as r² × 3.1415. Example: r = 0.05642 in gives
							// 1.433 mm and about 6.45 mm², which matches 0.01 in².
							metric_radius = nautic_radius * 25.4f;
							cable_area_metric = metric_radius*metric_radius*3.1415f;
						}

						//Edit Cable Length (in US & UK Standard) Feet
						if (fault == 0)
						{
							rc = edit_local_value(
								ctx,
								"\r\n        Enter the cable length in [ft] (one way):\r\n        ",
								response_code_buf,
								response_code_buf,
								0,
								"cable_length_nautic",ref cable_length_nautic); //cable_length_nautic
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Converts feet to metres (0.3048 m per foot). From here on, only the
							// metric values feed the resistance formulas.
							cable_length_metric = cable_length_nautic * 0.3048f;
						}

						//Calculate wire resistance in Ohm for US & UK Standard unit system
						if ((switch_imput_material == 1)&&(fault==0))
							wire_resistance = cable_length_metric*0.01786f / cable_area_metric;
						else if ((switch_imput_material == 2)&&(fault==0))
							wire_resistance = cable_length_metric*0.016f / cable_area_metric;
						else if ((switch_imput_material == 3)&&(fault==0))
						{	//Edit If Resistivity Value						
							rc = edit_local_value(
								ctx,
								"\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
								response_code_buf,
								response_code_buf,
								0,
								"resistivity",ref resistivity); //resistivity
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// The same resistivity formula as the metric path, applied to the
							// converted length and area. The entered resistivity is still asked
							// for in Ohm·mm²/m.
							wire_resistance = cable_length_metric*resistivity / cable_area_metric;
						}
						else if ((switch_imput_material == 4)&&(fault==0))
						{
							rc = edit_local_value(
								ctx,
								"\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
								response_code_buf,
								response_code_buf,
								0,
								"conductivity",ref conductivity); //conductivity
							if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Check Device range
							if (conductivity == 0)
							{
								rc = get_acknowledgement(
									ctx,
									"\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
									response_code_buf,
									comm_status_buf,
									0);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								fault=1; 
							}
							// Uses the same L / (σ × A) formula as the metric path, again on the
							// converted values.
							if (fault==0) wire_resistance = cable_length_metric/(conductivity*cable_area_metric);
						}
					}

				
				// Runs only when no step set fault. This block always leaves fault at 0 on exit,
				// which is why the discard block below is reached only through faults from the
				// earlier steps.
				if (fault==0)
				{	
					// Get the result for wire resistance in an decent variable
					two_wire_compensation = 2*wire_resistance + 0.0005f;
					// The loop value doubles the one-way resistance and adds 0.0005. Example:
					// 3.572 Ohm one way is shown as 7.1445 Ohm.
					rc = get_acknowledgement(
						ctx,
						"\r\n        The wire resistance is "+__ddc__ToString(two_wire_compensation, "")+" Ohm (for the loop).\r\n        ",
						response_code_buf,
						comm_status_buf,
						0);

					// Up to 30 Ohm, the computed value can be sent unchanged. Above that, the user
					// is offered the capped value instead.
					if(two_wire_compensation <= 30)
					{	
						rc = select_from_menu(
							ctx,
							"\r\n        Do you like to send this value to the device as two wire compensation value?\r\n        ",
							response_code_buf,
							comm_status_buf,
							0,
							"Yes;No\r\n        ",
							ref mode);
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch (mode)
						{
							case 1:	//YES
								// put_float_value stages the value for member 0 of item 712, and
								// send_all_values then transmits the staged values. Skipping
								// send_all_values would leave the device unchanged.
								item_id_buf[0] = __ddc__item_id(712);		
								member_id_buf[0] = 0;
								rc = put_float_value(ctx,item_id_buf[0],member_id_buf[0],two_wire_compensation);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								rc = send_all_values(ctx);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								break;
							case 2://NO
								break;
						}
					}
					else
					{	
						rc = select_from_menu(
							ctx,
							"\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.",
							response_code_buf,
							comm_status_buf,
							0,
							"Yes;No\r\n        ",
							ref mode);
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The cap to 30 is applied before the switch, so choosing Yes sends 30 and
						// not the larger computed value.
						two_wire_compensation = 30;
						
						switch (mode)
						{
							case 1:	//YES
								item_id_buf[0] = __ddc__item_id(712);		
								member_id_buf[0] = 0;
								rc = put_float_value(ctx,item_id_buf[0],member_id_buf[0],two_wire_compensation);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								rc = send_all_values(ctx);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								break;
							case 2://NO
								break;
						}

					}

					// Only runs if step 1 was accepted. The restore sequence mirrors step 1 with
					// target 8 (auto, per the comment on the write) in place of 128.
					if (switch_block != 0)
					{
						rc = select_from_menu(
							ctx,
							"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
							response_code_buf,
							comm_status_buf,
							0,
							"Yes;No",
							ref mode);
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch (mode)
						{
							case 1:		// YES
								/* Read actual mode from the device and set it to auto */
								rc = display_message(
									ctx,
									"\r\n        Reading actual mode....\r\n        ",
									response_code_buf,
									comm_status_buf,
									0);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								item_id_buf[0] = __ddc__item_id(208);
								member_id_buf[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								rc = get_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],ref mode);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								mode &= 255;
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");


								//---------------------------------------

								if (mode != 8)
								{
									// Writes TARGET = 8 and sends it, again as a put followed by
									// send_value. Only after that does the polling loop wait for
									// ACTUAL to read 8.
									item_id_buf[0] = __ddc__item_id(208);
									member_id_buf[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									rc = put_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],8);		// Block Mode Auto 8 (Bit3)
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									rc = display_message(
										ctx,
										"\r\n        Sending auto mode to device...\r\n        ",
										response_code_buf,
										comm_status_buf,
										0);
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									rc = send_value(ctx,item_id_buf[0],member_id_buf[0]);
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									/* Control loop.  Read actual mode every second, break if actual and target are inequal or ....*/
									cnt = 0;
									// Same bounded polling as step 1: at most 15 passes, each with
									// one delayfor call, ending early when actual_mode reads 8.
									do
									{
										cnt ++;
										item_id_buf[0] = __ddc__item_id(208);
										member_id_buf[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										rc = read_value(ctx,item_id_buf[0],member_id_buf[0]);
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

										rc = get_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],ref actual_mode); 
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										actual_mode &= 255;

										rc = delayfor(ctx,1,
											"Checking device...\r\n        ",
											response_code_buf,
											comm_status_buf,
											0); 
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									} while((actual_mode != 8)&&(cnt <15));
									/* check if block changes $actual_mode=8 (auto mode) to 
										target value will be checked or if cnt = 15 */
									if (cnt == 15)
									{
										// As in step 1, reaching 15 passes is reported as the
										// block not changing to auto mode.
										rc = get_acknowledgement(
											ctx,
											"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
											response_code_buf,
											comm_status_buf,
											0);
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										fault = 1;
									}															
									else
									{ 
										rc = get_acknowledgement(
											ctx,
											"Completed:\r\n        Block is set to auto mode.\r\n        ",
											response_code_buf,
											comm_status_buf,
											0);
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
								/* Block was already in auto mode. */
								else
								{ 
									rc = get_acknowledgement(
										ctx,
										"Completed:\r\n        Block was already in auto mode.\r\n        ",
										response_code_buf,
										comm_status_buf,
										0);
								}

								break;

							case 2:		//NO
								// Declining the restore sets fault. This leads to the "completed
								// with errors" message below and not to the discard path.
								fault = 1;
								break;
						}
					}
					
					if (fault == 0)
					{
						rc = get_acknowledgement(
							ctx,
							"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
							response_code_buf,
							comm_status_buf,
							0);
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					else
					{
						// Resetting fault here keeps the discard block from running after a result
						// was already offered to the device. Without this line, a failed or
						// declined restore would also trigger discard_on_exit.
						fault = 0;
						rc = get_acknowledgement(
							ctx,
							"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ",
							response_code_buf,
							comm_status_buf,
							0);
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}

				// discard

				if (fault != 0)
				{
					// Reached only when step 1, a cancelled menu or an invalid input set fault, so
					// no compensation value was written. discard_on_exit is called before the
					// abort message.
					discard_on_exit(ctx);
					if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					rc = get_acknowledgement(
						ctx,
						"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
						response_code_buf,
						comm_status_buf,
						0);
					if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Offers the same auto-mode restore as the success path when the user had
					// accepted out-of-service in step 1.
					if (switch_block != 0)
					{
						rc = select_from_menu(
							ctx,
							"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
							response_code_buf,
							comm_status_buf,
							0,
							"Yes;No",
							ref mode);
						if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch (mode)
						{
							case 1:		// YES
								/* Read actual mode from the device and set it to auto */
								rc = display_message(
									ctx,
									"\r\n        Reading actual mode....\r\n        ",
									response_code_buf,
									comm_status_buf,
									0);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								item_id_buf[0] = __ddc__item_id(208);
								member_id_buf[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								rc = get_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],ref mode);
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								mode &= 255;
								if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");


								//---------------------------------------

								if (mode != 8)
								{
									item_id_buf[0] = __ddc__item_id(208);
									member_id_buf[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									rc = put_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],8);		// Block Mode Auto 8 (Bit3)
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									rc = display_message(
										ctx,
										"\r\n        Sending auto mode to device...\r\n        ",
										response_code_buf,
										comm_status_buf,
										0);
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									rc = send_value(ctx,item_id_buf[0],member_id_buf[0]);
									if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									/* Control loop.  Read actual mode every second, break if actual and target are inequal or ....*/
									cnt = 0;
									do
									{
										cnt ++;
										item_id_buf[0] = __ddc__item_id(208);
										member_id_buf[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										rc = read_value(ctx,item_id_buf[0],member_id_buf[0]);
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

										rc = get_unsigned_value(ctx,item_id_buf[0],member_id_buf[0],ref actual_mode); 
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										actual_mode &= 255;

										rc = delayfor(ctx,1,
											"Checking device...\r\n        ",
											response_code_buf,
											comm_status_buf,
											0); 
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									} while((actual_mode != 8)&&(cnt <15));
									/* check if block changes $actual_mode=8 (auto mode) to 
										target value will be checked or if cnt = 15 */
									if (cnt == 15)
									{
										rc = get_acknowledgement(
											ctx,
											"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
											response_code_buf,
											comm_status_buf,
											0);
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										fault = 1;
									}															
									else
									{ 
										rc = get_acknowledgement(
											ctx,
											"Completed:\r\n        Block is set to auto mode.\r\n        ",
											response_code_buf,
											comm_status_buf,
											0);
										if (rc != 0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
								/* Block was already in auto mode. */
								else
								{ 
									rc = get_acknowledgement(
										ctx,
										"Completed:\r\n        Block was already in auto mode.\r\n        ",
										response_code_buf,
										comm_status_buf,
										0);
								}

								break;

							case 2:		//NO
								// fault is set but nothing reads it afterwards, so declining here
								// only leaves the block in its current mode.
								fault = 1;
								break;
						}
					}
				}
			}
			catch (System.Threading.ThreadAbortException e1)
			{
				// Thread.ResetAbort cancels the pending thread abort so the catch block can finish
				// normally. The abort is then reported through m_Aborting and the throw after
				// finally, not by the runtime re-raising it.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  "+e1.Message);
			}
			catch (Exception e1)
			{
				// Any other exception from the wizard body is reported the same way, with its
				// message appended to the method name.
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  "+e1.Message);
			}
			finally
			{
				// Runs on success, on a reported exception and on any exception not caught above,
				// so the context is always terminated before the method returns or throws.
				ctx.TerminateMethod();
			}
			// An aborted run surfaces to the caller as a plain Exception, raised only after the
			// context has been terminated.
			if (ctx.m_Aborting) throw new Exception("Method Aborted !!!");
		}

		#endregion Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP
	}
}
