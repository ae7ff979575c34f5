/*
 * Gives reference lists one way to get each item's kind: subclasses supply the TLO ID and the name
 * for each item, and the kind is looked up from the ID.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
	public abstract class CAttrValueReferenceList : CAttrValueListValueBase, IAttrValueReferenceList
	{
		#region Constructors
		protected CAttrValueReferenceList() {}
		#endregion
		
		#region IAttrValueReferenceList members

		public abstract Int16 GetItemAttribute_TLOId (UInt16 ItemNo);
		public          eTLOKind GetItemAttribute_Kind(UInt16 ItemNo)
		{
			Int16 tloID = GetItemAttribute_TLOId(ItemNo);
			eTLOKind  eKind = 0;
		
			// A TLO ID of 0 counts as no object, so the kind stays 0 without a table lookup.
			if (tloID != 0)	eKind = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOKind(tloID);
			return eKind;
		}
		public abstract string GetItemAttribute_Name (UInt16 ItemNo);
		#endregion
	} // class CAttrValueReferenceList : Types.IAttrValueListValueBase
} // namespace
