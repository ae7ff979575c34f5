using System;
using Types;

namespace DeviceDriver.Types
{
	/**  <summary>
	 *	This is the base class of classes that represent attribute values in 
	 *  HandHeld Terminal terms, which belong to one out of 17 kinds of CIL lists.
	 *  All list items (including unused items, but not including the INTERPRETERS)
	 *  have 5 attributes: ID, CoreTableIDX, Kind, Item_Flags and ? Name.
	 *  (During the layout phase even the so-called empty items appear.
	 *  If selected they appear as Label(""), EditDisplay(""), or Comboboxes(),
	 *  but their attributes are CoreTableIdx == 0 and 
	 *  Flags == {unused & unconditioned}.)
	 *
	 *	<p/> The values need at least one or two introductory items to provide a common name and icon.
	 *  Just to be complete, the 17 kinds are listed here: MENUITEM, REFERENCELIST,
	 *  ACTIONITEMS, LOCALMENUITEM, INDEXLIST, ASSIGNMENTLIST, ATTRIBUTELIST, PREDICATELIST,
	 *  INDEXLISTLIST, REFERENCELISTLIST, CHARREFERENCELIST, CHARREFERENCELISTLIST, ACTIONITEMLIST,
	 *  LOCALMENUITEMLIST, INTERP_HEAP, INT_HEAP_ITEM, and ACTION_PREDICATELIST.
	 *  There are no other kinds of CIL lists available at time of writing (V113dbg).
	 *  About ten of these lists can be stateless from the attribute point of view,
	 *  but only three are discussed here, which fullfil the required special
	 *  functionality: attribute REFERENCELISTLIST, attribute LOCALMENUITEMLIST
	 *  attribute ACTIONITEMLIST.
	 *  <\summary>
	 */

	// Implementation notes: this class does the generic handling
	public class CAttrValueListValueBase: CAttributeValueBase, global::Types.IAttrValueListValueBase
	{
		#region Constructors
		public CAttrValueListValueBase() {}
		#endregion

		// *************** attribute attributes ***************************************
		internal tListItemFlags[] myFlags;
		/// <summary>
		/// Gives the copy its own flags array, so changing the flags of one object does not change
		/// the other. It throws NullReferenceException if myFlags is null.
		/// </summary>
		protected override void RefClone()
		{
			myFlags = (tListItemFlags[]) myFlags.Clone();
			base.RefClone();
		}

		#region IAttrValueListValueBase members

		/// <summary>
		/// The count is the length of the flags array. It throws when myFlags is null and truncates
		/// lengths above 65535.
		/// </summary>
		public UInt16 GetItemCount()
		{
			return (UInt16) myFlags.Length;
		}

		/// <summary>
		/// Only the stored flags are returned; the driver and online or offline status are ignored,
		/// and an out-of-range ItemNo throws.
		/// </summary>
		public tListItemFlags GetItem_Flags (UInt16 ItemNo, DeviceDriverAccess.IDeviceDriver me, eOnOfflineIdx Status)
		{
			return myFlags[ItemNo];
		}

		/// <summary>Sets the flags on the items first..last (inclusive).</summary>
		internal void SetItem_Flags(UInt16 first, UInt16 last, tListItemFlags flags)
		{
			for (int i = first; i <= last && i < myFlags.Length; i++)
				myFlags[i] |= flags;
		}
		internal void SetItem_Flags(UInt16 first, UInt16 last, UInt16 flags) { SetItem_Flags(first, last, (tListItemFlags)flags); }

		/// <summary>Clears the flags on every item.</summary>
		internal void ResetItem_Flags(UInt16 flags)
		{
			for (int i = 0; i < myFlags.Length; i++)
				myFlags[i] &= ~(tListItemFlags)flags;
		}
		internal void ResetItem_Flags(tListItemFlags flags) { ResetItem_Flags((UInt16)flags); }

		#endregion

		#region Object methods

		public override string ToString()
		{
			String		tmpString = base.ToString() + "\n";	// tmpString includes the base type's ToString's result

			//  write itemFlags info
			for (UInt16 ii = 0; ii < myFlags.Length; ++ii)
			{
				// One line per item, listing the set flags in a fixed order. For example, flags
				// present and editable give "0: present, editable, ".
				tmpString += ii.ToString() + ": " +
					((myFlags[ii] & tListItemFlags.eItem_FLAGS_item_present      )!=0? "present, " : "") +
					((myFlags[ii] & tListItemFlags.eItem_FLAGS_item_unconditional)!=0? "unconditioned," : "") +
					((myFlags[ii] & tListItemFlags.eItem_FLAGS_item_hidden       )!=0? "hidden, "   : "") +
					((myFlags[ii] & tListItemFlags.eItem_FLAGS_item_editable     )!=0? "editable, " : "") +
					((myFlags[ii] & tListItemFlags.eFlagSelectStart              )!=0? "is a Variable, " : "") +
					"\n";
			}
			// String concatenation in the loop makes cost grow quadratically with the item count.
			return tmpString;
		}
		#endregion
	} // class CAttrValueListValueBase : Types.IAttrValueListValueBase
} // namespace
