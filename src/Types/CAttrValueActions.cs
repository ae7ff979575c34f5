/*
 * Supplies action-method lists for attributes from one shared constant table. A list object keeps
 * only a start position in that table, taken from eActionsFirstIdx, and one flag entry per item.
 * Item n then resolves to table entry start + n, which gives its method name and TLO ID.
 * GetItemAttribute_Kind in CAttrValueReferenceList turns the TLO ID from here into a kind.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	// possible actions for DD services for methods defined by CIL.

	internal struct tActionItem_const
	{
	#region constructor
		/// <summary>
		/// Pairs a method path name with its TLO ID. The ID is a short so that it matches the Int16
		/// that GetItemAttribute_TLOId returns.
		/// </summary>
		internal tActionItem_const (string name, short tlo_id)
		{
			this.name = name;
			this.tlo_id = tlo_id;
		}
		#endregion

		internal string  name;
		internal short   tlo_id;
	}

	public class CAttrValueActions : CAttrValueReferenceList
	{	// definition of index values of the local table 
		/// <summary>
		/// Each value is a start position in allActions_const, not a count, so the gap to the next
		/// value is the room left for a list's items. For example, 3 followed by 7 leaves entries 3
		/// to 6 for the sensor transducer 1 PARAM16 list. ActionItemListMaxIdx equals the table's
		/// 33 entries.
		/// </summary>
		internal enum eActionsFirstIdx
		{
				attrIdx___resource_block_2_0_PARAM6_BLOCK_ERR_cil_post_read_actions_attr = 0
			// the normal use , i.e. 3 Items per action method !!!!! see all others
				, attrIdx_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE2_VALUE_cil_post_read_actions_attr = 1

			// SENSOR_TRANSDUCER_1
				, attrIdx_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_cil_post_edit_actions_attr = 3
				, attrIdx_sensor_transducer_1_0_PARAM21_SENSOR_TYPE_cil_post_edit_actions_attr =7
				, attrIdx_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION_cil_post_edit_actions_attr =10
				, attrIdx_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX_cil_post_edit_actions_attr	 =11
				, attrIdx_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN_cil_post_edit_actions_attr =12
				, attrIdx_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX_cil_post_edit_actions_attr =13
				, attrIdx_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN_cil_post_edit_actions_attr =14

			// SENSOR_TRANSDUCER_2
				, attrIdx_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT_cil_post_edit_actions_attr = 15
				, attrIdx_sensor_transducer_2_0_PARAM21_SENSOR_TYPE_cil_post_edit_actions_attr =19
				, attrIdx_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX_cil_post_edit_actions_attr	=22
				, attrIdx_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN_cil_post_edit_actions_attr =23
				, attrIdx_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX_cil_post_edit_actions_attr =24
				, attrIdx_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN_cil_post_edit_actions_attr =25
			// RESOURCE_BLOCK_2
				,	 attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr = 26
				,	 attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_post_edit_actions_attr = 29
				, attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_post_edit_actions_attr = 30
				, ActionItemListMaxIdx = 33 // this must be the highest number above
		}
		#region constructors
		/// <summary>
		/// Size sets how many items the list has, and so what GetItemCount returns. The new flag
		/// array starts with every item's flags at zero. FirstItem + Size must stay at most 33,
		/// because lookups index the table directly.
		/// </summary>
		internal CAttrValueActions(eActionsFirstIdx FirstItem, UInt16 Size) 
		{
			this.FirstItem = FirstItem; 
			this.myFlags   = new tListItemFlags[Size];
		}
		#endregion

		// the constant local action item table containing name and TLO-ID of all action methods
		internal readonly eActionsFirstIdx FirstItem;
		/// <summary>
		/// The entries form contiguous runs, one for each eActionsFirstIdx start, so a method that
		/// two lists use appears twice; METHODDOWNLOADSETTIMER (136) sits at entries 3 and 7, for
		/// example. Inserting or removing an entry shifts every later run, and the enum values must
		/// move with it.
		/// </summary>
		internal static readonly tActionItem_const[] allActions_const =
			{
				new tActionItem_const( "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR", 113)

				, new tActionItem_const( "SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER", 134)

				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS", 135)

				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER", 136)

				// the following _EDIT_ do not need to be used. All can be solved during the _POST_EDIT_
				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_PV_UNIT", 125)

				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE", 127)
				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER", 137)
				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER", 136)

				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE", 128)
				, new tActionItem_const(  "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER", 137)

				, new tActionItem_const( "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1", 129)
				, new tActionItem_const( "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX", 130)
				, new tActionItem_const( "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN", 131)
				, new tActionItem_const( "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX", 132)
				, new tActionItem_const( "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN", 133)

				// SENSOR_TRANSDUCER_2
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER", 156)

				// the following _EDIT_ do not need to be used. All can be solved during the _POST_EDIT_
				, new tActionItem_const(  "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT", 148)

				, new tActionItem_const(  "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE", 150)
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER", 157)
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER", 156)

				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE", 151)
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER", 157)

				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX", 152)
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN", 153)
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX", 154)
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN", 155)

				// RESOURCE_BLOCK
				, new tActionItem_const(  "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK", 114)

				, new tActionItem_const( "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE", 184)

				, new tActionItem_const( "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE", 180)
				, new tActionItem_const( "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE", 181)

				, new tActionItem_const( "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT", 126)
				, new tActionItem_const( "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT", 149)

				, new tActionItem_const( "DTMOBJECTS.0.METHOD.SETUPLOADREADY", 183)
			};// end of itemsConst

		/// <summary>
		/// The base RefClone replaces myFlags with a copy of the array, so after Clone the two
		/// objects keep separate item flags while sharing FirstItem and the static table.
		/// </summary>
		protected override void RefClone() {
			base.RefClone();
		}

		#region IAttrValueReferenceList members

		/// <summary>
		/// Example: with FirstItem = 3 (the sensor transducer 1 PARAM16 list), ItemNo 2 reads entry
		/// 5, TLO ID 127. A position past entry 32 throws IndexOutOfRangeException.
		/// </summary>
		public override short GetItemAttribute_TLOId (UInt16 ItemNo)
			{ return allActions_const[((int)FirstItem) + ItemNo].tlo_id; }
		/// <summary>
		/// Uses the same start + ItemNo position as the TLO lookup, so the name and the ID always
		/// come from the same table entry.
		/// </summary>
		public override string GetItemAttribute_Name (UInt16 ItemNo)
			{ return allActions_const[((int)FirstItem) + ItemNo].name;   }
		#endregion

	} // class CAttrValueActions : Types.IAttrValueReferenceList

} // namespace
