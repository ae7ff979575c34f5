using System;
using log4net;

namespace DeviceDriver.Types
{
	/**  <summary>
	 *	This is the base class of classes that represent an attribute value.
	 *	The subclasses, one for any specific data type, e.g. for variables 
	 *  of data type INTEGER1, know the data and methods needed in the handling  
	 *  of attribute values.
	 *  <\summary>
	 */

	// Implementation notes: this class does the generic handling
	public class CAttributeValueBase: global::Types.IAttributeValueBase, ICloneable
	{
		#region Logger

		protected static readonly ILog log = LogManager.GetLogger(typeof(CAttributeValueBase));
		#endregion Logger

		protected CAttributeValueBase() {}

		/// <summary>
		/// MemberwiseClone gives a shallow copy, so reference fields are shared until RefClone
		/// replaces them.
		/// </summary>
		public virtual Object Clone()
		{
			Object myClone =  this.MemberwiseClone();
			// RefClone runs on this instance, not on myClone, so arrays it copies end up in the
			// original and the clone keeps the old ones.
			this.RefClone();
			return myClone;
		}

		protected virtual void RefClone () { }

		// in addition to the IAttributeValue3 interface of FDT a DeviceDriver value also
		// must provide the "cut" value size 
		internal int getSizeNetto() { return 8;} // is no abstract method


	} // class CAttributeValueBase
} // namespace
