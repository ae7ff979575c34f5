using System;
using Types;

namespace DeviceDriver.Types
{
	/**  <summary>
	 *	This is the base class of classes that represent a single attribute value.
	 *	The subclasses, one for any specific data type, e.g. for variables 
	 *  of data type INTEGER1, know the data and methods needed in the handling  
	 *  of attribute values.
	 *  <\summary>
	 */

	// Implementation notes: this class does the generic handling
	public abstract class CAttrValueSingleValueBase: CAttributeValueBase, IAttrVariableType, IAttrValueSingleValueBase
	{
		protected CAttrValueSingleValueBase() {}

		protected override void RefClone() { base.RefClone(); }

		#region some dummys needed by IAttrValueSingleValueBase
		public abstract System.ValueType GetValueAnyType();
		public abstract string GetValueString();

		// needed by CVariableProvider, which has to compare Attribute_Types
		public short GetEnumerators()
		{
			// Calls Fail and then returns 0, so callers still get a value if Fail returns.
			CDeviceDriver.Fail("not implemented", log);
			return 0;
		}
		/// <summary>
		/// Virtual so a subclass with a different size can override it; here it fails and returns
		/// 0.
		/// </summary>
		public virtual Int32 GetByteSize()
		{
			// defined only here since so far all direct subclasses have a fixed size.
			CDeviceDriver.Fail("not implemented", log);
			return 0;
		}

		public Int16 GetRanges()
		{
			CDeviceDriver.Fail("not implemented", log);
			return 0;
		}

		/// <summary>
		/// Declared with new-slot semantics; it hides object.GetType rather than overriding it, so
		/// the result depends on the static type used at the call site.
		/// </summary>
		public virtual Type GetType()
		{
			CDeviceDriver.Fail("not implemented", log);
			// Falls back to the runtime type if Fail returns.
			return base.GetType();
		}

		public virtual global::Types.tParamType GetBaseType()
		{
			CDeviceDriver.Fail("not implemented", log);
			return default(global::Types.tParamType);
		}
		#endregion
	} // class CAttributeValueBase
}
