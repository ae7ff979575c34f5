/*
 * Keeps two unit attributes of the block in step with the device's units-index parameters, and
 * reconciles the values that are stated in those units whenever a unit changes. Each StartCompute
 * method for UNIT1 or UNIT2 calls its _cond helper. The helper reads the units index from a device
 * parameter and makes sure the matching enum-list attribute has been computed. It maps the index
 * through that list to a label attribute, stores that attribute's string id as the new unit, and
 * reports both the old and the new unit. If the unit really changed, the caller either converts
 * each dependent value in the offline data and writes it back, or destroys the dependent online
 * values, depending on the index and the interaction state. Both paths finish by clearing the
 * dirty flag and informing observers. All state lives in the attribute store of `me` and in
 * `me.m_DeviceInteraction`, so these methods must run with the instance whose attributes they read
 * and write.
 */
using System;
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation:IAttributeComputationDirect_ForDDMethods
	{
		#region StartCompute


		/// <summary>
		/// Recomputes the UNIT1 attribute from the PARAM10 PV_SCALE3 units index. When the unit
		/// changes, it also deals with the 23 dependent values read and written below. It converts
		/// them in offline data and destroys them online. The lists at the conversion steps and at
		/// the Destroy calls name the same 23 parameters in the same order, so a parameter added to
		/// one list should also be added to the other.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT1___unit_pid_pv_cil_unit_relation_attr(CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx idx)
		{

			// Both start at 0 before the helper overwrites them. The helper leaves newUnit at 0
			// when the units index is not found in the list, and 0 is also the value the check
			// below treats as "no previous unit".
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// informObserver is false because this method clears the dirty flag and notifies
			// observers itself at the end, after any conversion. Passing true would run DelFlags
			// and InformObservers twice, and the first notification would happen before the
			// dependent values had been converted or destroyed.
			StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT1___unit_pid_pv_cil_unit_relation_attr_cond( me , attr , idx , false , /*out*/ ref newUnit ,/*out*/ ref oldUnit);
			// Reconciles only on a real change away from a known unit. For example, old 0 and new
			// 5 means the attribute had no unit yet, so nothing happens. Old 5 and new 5 is
			// unchanged, so nothing happens. Old 5 and new 7 goes on to the conversion or the
			// destroy branch.
			if ((newUnit != oldUnit) && (oldUnit != 0))
			{
				// For the offline data set, values are converted in place. The else below pairs
				// with this if, not with the UpDownloadActive check, so it handles every other
				// index.
				if (idx == eOnOfflineIdx.OFFLINE_INDEX)
				{
					// While an upload or download is active, no conversion is done and the offline
					// values keep their old numbers, although the unit attribute has already been
					// switched by the helper.
					if (!me.m_DeviceInteraction.UpDownloadActive)
					{


			        		double param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		double param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM7_PV2_VALUE, idx, param_value_conv, null);

			        		// The same read, convert and write sequence repeats for each dependent
			        		// value. param_value and param_value_conv are reused, so each step
			        		// must assign both before its SetValue.
			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM8_SP2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM8_SP2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM15_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM15_IN2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM18_CAS_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM18_CAS_IN2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM21_SP_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM21_SP_HI_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM22_SP_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM22_SP_LO_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM32_RCAS_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM32_RCAS_IN2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM49_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM49_HI_HI_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM51_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM51_HI_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM53_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM53_LO_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM55_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM55_LO_LO_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM57_DV_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM57_DV_HI_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM59_DV_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM59_DV_LO_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM5_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM61_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM61_HI_ALM5_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM62_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM62_LO_ALM5_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM5_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM5_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM5_VALUE, idx, param_value_conv, null);
				}


               }
				else
				if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
				{
					// For an index other than offline, the dependent values are destroyed instead
					// of converted. This is skipped entirely when RefreshMode is _xOFFLINE. Each
					// Destroy call names one of the 23 parameters that the offline branch
					// converts.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM7_PV2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM8_SP2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM15_IN2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM18_CAS_IN2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM21_SP_HI_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM22_SP_LO_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM32_RCAS_IN2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM49_HI_HI_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM51_HI_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM53_LO_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM55_LO_LO_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM57_DV_HI_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM59_DV_LO_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM5_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM61_HI_ALM5_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM62_LO_ALM5_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM5_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM5_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM5_VALUE, idx);
				}
			}

			// Runs on every path, including an unchanged unit, a first-time unit and an active
			// upload or download. The attribute's dirty bit is therefore always cleared, and
			// observers are always told after this compute, whether or not any dependent value was
			// touched.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the unit for UNIT1 and stores it in attr. The previous unit comes back through
		/// oldUnit and the new one through newUnit, so that the caller can decide whether to
		/// reconcile. Observers are informed here only when informObserver is true.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT1___unit_pid_pv_cil_unit_relation_attr_cond(CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx idx , bool informObserver, ref ushort newUnit, ref ushort oldUnit )
		{
			// Reset first so that a units index with no matching list item yields 0 rather than
			// whatever the caller passed in.
			newUnit = 0;
				// The raw enumeration value of the units-index parameter is the key searched in
				// the enum list below. The cast to CAttrValueEnum2 requires the device parameter
				// to hold that value type.
				uint depAttrValueEnum = ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX,idx)).value;
	  	  	     // The enum-list attribute id is looked up on every call from the two numbers
	  	  	     // given here, and is then used to index Attribute_const.
	  	  	     eAttributeIdx CIL_ATTR__UNIT1__MIO =CAttributeIdTable.GetTLOAttributeId( 1642/* ID_PID1_2NULL_CIL_UNITS =unit_pid_pv_cil_units_2null_tlo_attr*/
	  	  	     , 8/*EnumType/EnumList*/ );
		// Computes the enum-list attribute first when it has a StartCompute, so that the list read
		// on the next line has been filled. Without this call, the lookup could run against a list
		// whose value was never computed.
		if (Attribute_const[(int)CIL_ATTR__UNIT1__MIO].StartCompute != null) Attribute_const[(int)CIL_ATTR__UNIT1__MIO].StartCompute.Invoke( me ,CIL_ATTR__UNIT1__MIO , idx );
		CAttrValueEnumList constStringEnum = (CAttrValueEnumList)me.AttributeGetValue( CIL_ATTR__UNIT1__MIO , idx );
		// GetItem_ItemNo returns -1 when the units index is not in the list. In that case newUnit
		// stays 0.
		int item_no = constStringEnum.GetItem_ItemNo( depAttrValueEnum );
		if ( item_no != -1 )
		{
			// The item's label is taken as an attribute index. The string-id value of that
			// attribute is the unit code that gets stored.
			eAttributeIdx label =(eAttributeIdx) constStringEnum.GetItem_Label( (ushort)item_no );
				CAttrValueStringId attrUnit = (CAttrValueStringId) (CAttrValueStringId)me.AttributeGetValue( label , idx );
  	  	  	  	  	  newUnit = (ushort)attrUnit.value;
		}
			// The old unit is read before the next line assigns newUnit to the same attribute
			// value, so this order must be kept for the caller's comparison to see the previous
			// unit.
			oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr ,idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr ,idx)).value = newUnit;
			// The StartCompute callers pass false and notify after their own work. A caller that
			// needs only the unit update can pass true and get the flag cleared and observers
			// informed here.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
				me.AttributeInformObservers(attr, idx);
			}

		}
		/// <summary>
		/// Recomputes the UNIT2 attribute from the PARAM11 OUT_SCALE3 units index, in the same way
		/// as UNIT1. When the unit changes, it converts seven dependent offline values or destroys
		/// them online. The conversion list and the Destroy list name the same seven parameters and
		/// must be kept matched.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT2___unit_pid_out_eh_cil_unit_relation_attr(CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx idx)
		{

			// Both start at 0. The helper sets them, and leaves newUnit at 0 when the index has no
			// list item.
			ushort newUnit = 0;
			ushort oldUnit = 0;			
			// false keeps the helper from notifying. Notification happens once, at the end of this
			// method, after the dependent values are handled.
			StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT2___unit_pid_out_eh_cil_unit_relation_attr_cond( me , attr , idx , false , /*out*/ ref newUnit ,/*out*/ ref oldUnit);
			// Same rule as for UNIT1. A change from a nonzero old unit triggers reconciliation,
			// for example 5 to 7. A first unit from 0, or an unchanged unit, does not.
			if ((newUnit != oldUnit) && (oldUnit != 0))
			{
				// The offline index converts in place. The else below handles every other index.
				if (idx == eOnOfflineIdx.OFFLINE_INDEX)
				{
					// No conversion while an upload or download is active. The unit attribute is
					// still updated by the helper.
					if (!me.m_DeviceInteraction.UpDownloadActive)
					{

			        		// The same read, convert and write step as for UNIT1, with newUnit
			        		// passed before the value and oldUnit after it. Each step writes back
			        		// to the parameter whose attribute it read.
			        		double param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
			        		double param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM28_OUT_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM28_OUT_HI_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM29_OUT_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM29_OUT_LO_LIM, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM33_ROUT_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM33_ROUT_IN2_VALUE, idx, param_value_conv, null);

			        		param_value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
			        		param_value_conv = CUnitConversion.UnitConversion(newUnit, param_value, oldUnit);
			        		me.m_DeviceInteraction.SetValue (eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT2_VALUE, idx, param_value_conv, null);
				}

               }
				else
				if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
				{
					// For an index other than offline, and unless RefreshMode is _xOFFLINE, the
					// seven dependent values are destroyed instead of converted.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM28_OUT_HI_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM29_OUT_LO_LIM, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM33_ROUT_IN2_VALUE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT2_VALUE, idx);
				}
			}

			// Runs on every path, so the dirty bit is cleared and observers are informed even when
			// no dependent value changed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The UNIT2 counterpart of the UNIT1 helper. It reads PARAM11 OUT_SCALE3 units index and
		/// its own enum-list attribute, and has the same outputs and informObserver handling.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT2___unit_pid_out_eh_cil_unit_relation_attr_cond(CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx idx , bool informObserver, ref ushort newUnit, ref ushort oldUnit )
		{

			// Reset so that an unmatched index yields 0.
			newUnit = 0;
				// The enumeration value of the OUT_SCALE3 units-index parameter is the key looked
				// up in the list.
				uint depAttrValueEnum = ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX,idx)).value;
	  	  	     eAttributeIdx CIL_ATTR__UNIT2__MIO =CAttributeIdTable.GetTLOAttributeId( 1646/* ID_PID1_OUT_2NULL_CIL_UNITS =unit_pid_out_eh_cil_units_2null_tlo_attr*/
	  	  	     , 8/*EnumType/EnumList*/ );
		// Computes the enum-list attribute first if it has a StartCompute, so the lookup below
		// reads a computed list.
		if (Attribute_const[(int)CIL_ATTR__UNIT2__MIO].StartCompute != null) Attribute_const[(int)CIL_ATTR__UNIT2__MIO].StartCompute.Invoke( me ,CIL_ATTR__UNIT2__MIO , idx );
		CAttrValueEnumList constStringEnum = (CAttrValueEnumList)me.AttributeGetValue( CIL_ATTR__UNIT2__MIO , idx );
		// -1 means the index has no item in the list, and newUnit stays 0.
		int item_no = constStringEnum.GetItem_ItemNo( depAttrValueEnum );
		if ( item_no != -1 )
		{
			// The item's label names an attribute whose string-id value is the unit code.
			eAttributeIdx label =(eAttributeIdx) constStringEnum.GetItem_Label( (ushort)item_no );
				CAttrValueStringId attrUnit = (CAttrValueStringId) (CAttrValueStringId)me.AttributeGetValue( label , idx );
  	  	  	  	  	  newUnit = (ushort)attrUnit.value;
		}
			// The previous unit is captured before the next line overwrites it with newUnit.
			oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr ,idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr ,idx)).value = newUnit;
			// Only callers that pass true get notification here. The StartCompute caller above
			// passes false.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
				me.AttributeInformObservers(attr, idx);
			}
		}
		#endregion
	}
}
