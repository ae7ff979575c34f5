/*
 * Keeps the unit attributes of two analog input blocks in step with the device's units-index
 * parameters, and converts or drops dependent values when a unit changes. Each _cond method reads
 * a units index, finds it in an enum-list attribute whose matching item label names a string-id
 * attribute, and stores that id as the new unit, handing old and new back by ref. Each wrapper
 * calls its _cond with informObserver false. If the unit changed from a nonzero value, it converts
 * the dependent values in place offline, or destroys them online. It then clears the dirty flag
 * and notifies observers itself, so observers hear of the change only once.
 */
using System;


namespace DeviceDriver
{
namespace Types
{}
namespace AttributeComputation
{
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using global::Types;
	
	public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Indexed by the eAttributeIdx value cast to int, so each attribute has its own entry
		/// holding its StartCompute delegate.
		/// </summary>
		//attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset first, so newUnit stays 0 when the lookup below finds no item, whatever the
			// caller passed in.
			newUnit = 0;
			// The device's units index is a raw enum value; it is only a key into the list
			// attribute read below, not the unit code itself.
			uint tmp332 = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value; 
			// The enum-list attribute is found through the id table rather than named directly;
			// the result is used as an index into Attribute_const.
			eAttributeIdx tmp333 = (eAttributeIdx)AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1039, 8); 
			// The list's StartCompute runs before it is read, so GetItem_ItemNo works on the list
			// as that computation leaves it.
			tAttribute_const attrDesc0 = Attribute_const[(int)tmp333];
			if (attrDesc0.StartCompute!= null)
				attrDesc0.StartCompute(me, tmp333, idx);
			CAttrValueEnumList tmp334 = (CAttrValueEnumList)me.AttributeGetValue(tmp333, idx); 
			// Gives the position of the units index in the list, or -1 when the list has no such
			// item; for example, a value of 7 that no item carries leaves newUnit at 0.
			int tmp335 = tmp334.GetItem_ItemNo(tmp332); 
			if (tmp335 != -1) {
				// The item's label is itself an attribute index, pointing at a string-id attribute
				// whose value is the unit code.
				eAttributeIdx tmp336 = (eAttributeIdx)tmp334.GetItem_Label((ushort)tmp335); 
				CAttrValueStringId tmp337 = (CAttrValueStringId)me.AttributeGetValue(tmp336, idx); 
				newUnit = (ushort)tmp337.value; 
			} 
			// The old unit must be read before the store on the next line; in the other order
			// oldUnit would equal newUnit, and the wrapper would never convert.
			oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value; 
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			// The wrappers pass false and notify only after their conversion work, so observers
			// never see the new unit before the dependent values are handled.
			if (informObserver) 
			{ 
				// The dirty flag is cleared before observers run, so an observer that reads the
				// attribute finds it marked as computed.
				me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
				me.AttributeInformObservers(attr, idx); 
			};
			
		}
		
		/// <summary>
		/// Wrapper for the UNIT2 attribute of block 1. It recomputes the unit and applies the
		/// change to the thirteen output, scale, limit and alarm parameters listed below.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// informObserver is false here because this method does its own flag clearing and
			// notification at the end.
			StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
			{
				// Conversion needs a real change from a known unit. For example, old 12 and new 15
				// convert; old 15 and new 15 do nothing; old 0, which the _cond stores when no
				// item matched, skips conversion whatever newUnit is.
				if ((oldUnit != newUnit) && (oldUnit != 0)) 
				{ 
				// Offline values are converted in place; any other index takes the Destroy path
				// instead.
				if (idx == eOnOfflineIdx.OFFLINE_INDEX)
				{
					// While an upload or download is active, nothing is converted or destroyed,
					// and the values keep their old numbers under the new unit.
					if (!me.m_DeviceInteraction.UpDownloadActive )
					{
						 // Each dependent value goes through the same three steps: read the stored
						 // value as a double, convert it between oldUnit and newUnit, and write it
						 // back with SetValue. A new parameter that depends on this unit needs all
						 // three steps here. It also needs a Destroy call in the online branch.
						 double dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 // Note the argument order: new unit first, then the value, then the old
						 // unit.
						 double convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 // The converted value goes back through the device interaction, not the
						 // attribute, with null as the last argument.
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx, convValue, null);
						 // The scale endpoints are read and written one at a time, each from its
						 // own attribute, just like the value above.
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx, convValue, null);
						 // The four limits and the four alarm values that follow use the same
						 // pattern, each with its own pair of attribute and parameter indices.
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx, convValue, null);
					}
					}
				else
				{
					// When not offline, values are not converted. Each dependent parameter is
					// passed to Destroy instead, unless RefreshMode is enRefreshOff.
					if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
					{
					 // This list must name the same parameters as the offline conversion above.
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx);
					 // Destroy goes through the same device interaction as SetValue, and takes the
					 // parameter index and the online/offline index.
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx);
					 
					}
				}
				}; 
				// This sits outside the unit-change test, so every run clears the flag and
				// notifies observers, even when the unit did not change.
				me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
				me.AttributeInformObservers(attr, idx); };
		}
		
		/// <summary>
		/// Same lookup as the block 1 UNIT1 variant, but keyed by the output-scale units index and
		/// the id-table entry for 1043. It stores into the UNIT2 attribute passed as attr.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			// The output-scale units index is the key here, so this unit follows the output scale
			// and not the transducer scale.
			uint tmp368 = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value; 
			eAttributeIdx tmp369 = (eAttributeIdx)AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1043, 8); 
			tAttribute_const attrDesc1 = Attribute_const[(int)tmp369];
			// As in the other variants, the list is computed before it is searched.
			if (attrDesc1.StartCompute!= null)
				attrDesc1.StartCompute(me, tmp369, idx);
			CAttrValueEnumList tmp370 = (CAttrValueEnumList)me.AttributeGetValue(tmp369, idx); 
			int tmp371 = tmp370.GetItem_ItemNo(tmp368); 
			// With no match, newUnit stays 0, and a nonzero oldUnit then still counts as a change
			// in the wrapper.
			if (tmp371 != -1) {
				eAttributeIdx tmp372 = (eAttributeIdx)tmp370.GetItem_Label((ushort)tmp371); 
				CAttrValueStringId tmp373 = (CAttrValueStringId)me.AttributeGetValue(tmp372, idx); 
				newUnit = (ushort)tmp373.value; 
			} 
			// Read before the overwrite on the next line, for the same reason as in the first
			// variant.
			oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value; 
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			// The wrapper passes false, so here this block is skipped and the wrapper notifies
			// instead.
			if (informObserver) 
			{ 
				me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
				me.AttributeInformObservers(attr, idx); 
			};
			
		}
		
		//attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr
		private static void StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Wrapper for the UNIT1 attribute of block 2; it handles only the four simulate and
			// transducer-scale parameters.
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// Uses the block 2 _cond below, which is keyed by the transducer-scale units index.
			StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
			{
				// Same gate as in the block 1 wrapper: there must be a change, and the old unit
				// must be nonzero.
				if ((oldUnit != newUnit) && (oldUnit != 0)) 
				{ 
				if (idx == eOnOfflineIdx.OFFLINE_INDEX)
				{
					// An active upload or download suppresses conversion here too, leaving the
					// values unconverted.
					if (!me.m_DeviceInteraction.UpDownloadActive )
					{
						 // These four parameters are the ones converted for this attribute. The
						 // online branch below destroys the same four.
						 double dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 // New unit, value, old unit, in the same order as the other conversions.
						 double convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100, idx, convValue, null);
						 dblValue = Convert.ToDouble(((IAttrValueSingleValueBase) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0__ParamValueAttr,idx)).GetValueAnyType());
						 convValue = CUnitConversion.UnitConversion(newUnit, dblValue ,oldUnit);
						 me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0, idx, convValue, null);
					}
					}
				else
				{
					// Online, the dependent parameters are destroyed only when RefreshMode is
					// anything other than _xOFFLINE; with _xOFFLINE they are left alone.
					if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
					{
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100, idx);
					 me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0, idx);
					 
					}
				}
				}; 
				// As in the block 1 wrapper, this runs on every call, whether or not anything was
				// converted.
				me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
				me.AttributeInformObservers(attr, idx); };
		}
		
		/// <summary>
		/// Block 2 version of the unit lookup. It reads the transducer-scale units index and
		/// resolves the list through the id-table entry for 1146.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			// The same cast to CAttrValueEnum2 is used; the parameter must hold that value type
			// for the cast to succeed.
			uint tmp526 = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value; 
			// The list attribute index comes from the table and is used unchecked as an index into
			// Attribute_const.
			eAttributeIdx tmp527 = (eAttributeIdx)AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(1146, 8); 
			tAttribute_const attrDesc2 = Attribute_const[(int)tmp527];
			if (attrDesc2.StartCompute!= null)
				attrDesc2.StartCompute(me, tmp527, idx);
			CAttrValueEnumList tmp528 = (CAttrValueEnumList)me.AttributeGetValue(tmp527, idx); 
			int tmp529 = tmp528.GetItem_ItemNo(tmp526); 
			// A result of -1 means the index is not in the list; the unit then falls back to 0.
			if (tmp529 != -1) {
				eAttributeIdx tmp530 = (eAttributeIdx)tmp528.GetItem_Label((ushort)tmp529); 
				CAttrValueStringId tmp531 = (CAttrValueStringId)me.AttributeGetValue(tmp530, idx); 
				newUnit = (ushort)tmp531.value; 
			} 
			// Captured before the overwrite, so the wrapper can compare the previous unit with the
			// new one.
			oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value; 
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			// False from the wrapper, so notification waits until after the wrapper has converted
			// or destroyed the values.
			if (informObserver) 
			{ 
				me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); 
				me.AttributeInformObservers(attr, idx); 
			};
			
		}
		
	}
}
}
