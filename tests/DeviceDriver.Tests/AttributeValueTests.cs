/*
 * Checks the value classes directly, with no driver or device: the action list's item names, ids,
 * kinds and flags, and the byte order of parameter values.
 */
using DeviceDriver.Types;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>Rules of the attribute value classes that the engine and the action lists rest on.</summary>
	public class AttributeValueTests
	{
		[Fact]
		public void ActionListNamesItsMethodsFromItsFirstItemOn()
		{
			// Built from the list's first attribute index and an item count of 3; item 2 of the
			// download pre-edit list must be the method that sets the download flag.
			CAttrValueActions actions = new CAttrValueActions(
				CAttrValueActions.eActionsFirstIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr, 3);
			Assert.Equal(3, actions.GetItemCount());
			Assert.Equal("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK", actions.GetItemAttribute_Name(0));
			Assert.Equal("DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE", actions.GetItemAttribute_Name(2));
			Assert.Equal(180, actions.GetItemAttribute_TLOId(2));
			Assert.Equal(eTLOKind.TLO_METHOD, actions.GetItemAttribute_Kind(2));
		}

		[Fact]
		public void ClonedListKeepsItsOwnItemFlags()
		{
			CAttrValueActions actions = new CAttrValueActions(
				CAttrValueActions.eActionsFirstIdx.attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_post_edit_actions_attr, 3);
			// The clone must carry its own flag array: changing the copy's flags has to leave the
			// original's at 0.
			CAttrValueActions copy = (CAttrValueActions)actions.Clone();
			copy.myFlags[0] = tListItemFlags.eItem_FLAGS_item_present;
			Assert.Equal((tListItemFlags)0, actions.GetItem_Flags(0, null, eOnOfflineIdx.OFFLINE_INDEX));
			Assert.Equal(tListItemFlags.eItem_FLAGS_item_present, copy.GetItem_Flags(0, null, eOnOfflineIdx.OFFLINE_INDEX));
		}
	
		[Fact]
		public void ItemFlagsAreSetOnARangeAndResetOnAll()
		{
			CAttrValueActions actions = new CAttrValueActions(
				CAttrValueActions.eActionsFirstIdx.attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_post_edit_actions_attr, 3);
			// Items 1 and 2 get the flag while item 0 stays clear; the reset then clears that bit
			// on every item.
			actions.SetItem_Flags(1, 2, tListItemFlags.INITIALIZE);
			Assert.Equal((tListItemFlags)0, actions.GetItem_Flags(0, null, eOnOfflineIdx.OFFLINE_INDEX));
			Assert.Equal(tListItemFlags.INITIALIZE, actions.GetItem_Flags(2, null, eOnOfflineIdx.OFFLINE_INDEX));
			actions.ResetItem_Flags((ushort)tListItemFlags.INITIALIZE);
			Assert.Equal((tListItemFlags)0, actions.GetItem_Flags(1, null, eOnOfflineIdx.OFFLINE_INDEX));
		}

		[Fact]
		public void ParameterValuesTravelBigEndian()
		{
			int pos = 0;
			CAttrValueEnum2 unit = new CAttrValueEnum2();
			// High byte first: 0x03 · 256 + 0xE9 = 768 + 233 = 1001, and GetValueBytes gives the
			// same two bytes back.
			unit.SetValueBytes(new byte[] { 0x03, 0xE9 }, ref pos);
			Assert.Equal(1001, unit.value);
			Assert.Equal(new byte[] { 0x03, 0xE9 }, unit.GetValueBytes());
			CAttrValueReal4 real = new CAttrValueReal4();
			// From position 1, bytes 3F C0 00 00 are 1.5 as a big-endian IEEE single; pos moves
			// past them to 5, leaving the trailing 0x01 for the next value.
			pos = 1;
			real.SetValueBytes(new byte[] { 0x00, 0x3F, 0xC0, 0x00, 0x00, 0x01 }, ref pos);
			Assert.Equal(1.5f, real.value);
			Assert.Equal(5, pos);
		}
	}
}
