/*
 * Three StartCompute handlers keep a unit attribute in step with a units-index device parameter
 * and rescale or discard the parameters that depend on it. Each handler first calls its _cond
 * companion with informObserver false. That companion reads the parameter's enum value and looks
 * it up in a reference enum-list attribute. The matching item's label is taken as an attribute id,
 * and that attribute's string-id value becomes the new unit code. The companion stores the new
 * code in the unit attribute and hands old and new codes back by ref. If a nonzero unit changed,
 * the handler then rewrites or destroys a fixed parameter list, and in every case it clears the
 * dirty flag and informs observers.
 */
using System;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver;
#pragma warning disable 162
#pragma warning disable 219

namespace DeviceDriver.AttributeComputation
{
  /// <summary>
  /// Klasse führt Attributberechnungen aus, die im DType als Methode konfiguriert sind. Die Methoden
  /// werden hier implementiert. Programmübersetzung des DT-Projektes auf ein SDT kompiliert die hier 
  /// vorgegebenen Prototypen.
  /// </summary>
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {

    /*** Methode --> tAttribute = unit_ai_out_cil_unit_relation_attr, StartCompute = StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr, relationOnly = False ***/
    private static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      /* Definition Ende Return- und Eingabeparameter */
      UInt16 newUnit = 0;
      // Both codes start at 0 only because ref arguments must be definitely assigned; the _cond
      // call overwrites both before they are read.
      UInt16 oldUnit = 0;
      /* Definition der Ausgabeparameter über die Ende  */
      StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

      // Work is done only for a real change away from a set unit. For example, oldUnit 0 with
      // newUnit 5 skips everything here, as there is no old unit to convert from. Equal codes also
      // skip. In both cases the unit attribute has already been updated and observers are still
      // informed below.
      if (oldUnit != newUnit && oldUnit != 0)
      {
        // Only the offline working set gets its stored values converted; any other index goes to
        // the else branch, where the dependent values are destroyed instead of converted.
        if (idx == eOnOfflineIdx.OFFLINE_INDEX)  // ganzes if Konstrukt nur für idx = normaler Workingset
        {
          // While an up- or download is active, no value is rewritten, although the unit attribute
          // itself was already changed by the _cond call.
          if (!me.m_DeviceInteraction.UpDownloadActive)
          {
            double dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            // The arguments go in the order new unit, value, old unit. Every call in this file
            // uses that order, so keep it when adding a parameter.
            double changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            // The result is written through the device parameter index (eParamIdx), not the
            // attribute index it was read from, for the same idx.
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT2_VALUE, idx, changedValue);

            // Both ends of the output scale are converted with the same unit pair, so the scale
            // range stays expressed in one unit.
            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0, idx, changedValue);

            // The low cut value is handled with the same read, convert and write steps as the
            // scale ends.
            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM17_LOW_CUT, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM7_PV2_VALUE, idx, changedValue);

            // The four limits are converted one after another; each read uses the attribute value
            // that is current at that moment, not a snapshot taken before the loop of conversions.
            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM26_HI_HI_LIM, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM28_HI_LIM, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM30_LO_LIM, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM32_LO_LO_LIM, idx, changedValue);

            // The four alarm values follow the limits and end the list; the Destroy list in the
            // else branch names the same thirteen parameters.
            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM34_HI_ALM5_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM35_LO_ALM5_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE, idx, changedValue);
          }
        }
        else
        {
          // For a non-offline index, values are destroyed unless the refresh mode is _xOFFLINE, in
          // which case they are left as they are.
          if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
          {
            // Keep this list in step with the SetValue list above; a parameter added to one but
            // not the other is either converted but kept stale online, or discarded but never
            // converted offline.
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT2_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM17_LOW_CUT, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM7_PV2_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM26_HI_HI_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM28_HI_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM30_LO_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM32_LO_LO_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM34_HI_ALM5_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM35_LO_ALM5_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE, idx);
          }
        }
      }

      // informiere Beobachter über geändertes Attribut
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); /* attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr --> damit kein Deadlock entsteht, wenn Attribut sich selber ändert, da ggf. laufendes Get entsteht*/
      // This runs on every call, also when no conversion happened, so observers see the unit
      // attribute written by _cond.
      me.AttributeInformObservers(attr, idx);  // nur EHs werden upgedatet nicht setze changed flag
    } // ENDE Methode private static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr(...)

    /*** Methode --> tAttribute = unit_ai_out_cil_unit_relation_attr, StartCompute = StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr, relationOnly = False ***/
    private static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref UInt16 newUnit, ref UInt16 oldUnit)
    {
      // newUnit is reset first, so a failed lookup leaves it 0, and 0 is then stored into the unit
      // attribute.
      newUnit = 0;
      #pragma warning disable 168
      // The units index comes from the device parameter as a CAttrValueEnum2; its value is the key
      // searched for in the reference list.
      UInt32 sourceIndex = ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
      #pragma warning restore 168
      // The reference enum-list attribute is resolved through CAttributeIdTable from the fixed
      // arguments shown.
      eAttributeIdx refAttrIndex = CAttributeIdTable.GetTLOAttributeId(1150, 8);
      // If the reference attribute has its own StartCompute in Attribute_const, it runs first for
      // the same idx, so the list read next is current.
      if (Attribute_const[(int)refAttrIndex].StartCompute != null) Attribute_const[(int)refAttrIndex].StartCompute(me, refAttrIndex, idx);
      CAttrValueEnumList refAttr = (CAttrValueEnumList) me.AttributeGetValue(refAttrIndex, idx);
      // GetItem_ItemNo maps the enum value to an item position; -1 means the value is not in the
      // list.
      int targetItemIndex = refAttr.GetItem_ItemNo(sourceIndex);
      if (targetItemIndex != -1)
      {
        // The item's label is cast to an attribute index, and that attribute holds the unit as a
        // string id.
        eAttributeIdx unitIndex = (eAttributeIdx)refAttr.GetItem_Label((UInt16) targetItemIndex);
        CAttrValueStringId refValue = (CAttrValueStringId) me.AttributeGetValue(unitIndex, idx);
        // The string-id value is narrowed to ushort to fit the unit code.
        newUnit = (ushort)refValue.value;
      }

      // The old code must be read before the assignment on the next line; swapped, both ref
      // outputs would carry the new unit and the caller would never convert.
      oldUnit = (ushort)((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value;
      ((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value = newUnit;
      // The StartCompute callers pass false and notify only after rescaling; true clears the dirty
      // flag and notifies right away.
      if (informObserver)
      {
        me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
        me.AttributeInformObservers(attr, idx);
      }
    } // ENDE Methode private static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(...)

    /*** Methode --> tAttribute = unit_ai_xd_cil_unit_relation_attr, StartCompute = StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr, relationOnly = False ***/
    private static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      /* Definition Ende Return- und Eingabeparameter */
      UInt16 newUnit = 0;
      // As in the block 2 handler, both codes are placeholders that the _cond call overwrites.
      UInt16 oldUnit = 0;
      /* Definition der Ausgabeparameter über die Ende  */
      StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

      // The same rule applies here: skip on no change or on a previous unit of 0.
      if (oldUnit != newUnit && oldUnit != 0)
      {
        // Only the offline working set is converted; other indices have their values destroyed
        // below.
        if (idx == eOnOfflineIdx.OFFLINE_INDEX)  // ganzes if Konstrukt nur für idx = normaler Workingset
        {
          // An active up- or download skips all four conversions.
          if (!me.m_DeviceInteraction.UpDownloadActive)
          {
            // This transducer-side list differs from the output-side lists: it covers the two
            // simulate values and both transducer scale ends, and the Destroy list below names the
            // same four.
            double dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            // The argument order is new unit, value, old unit, matching the other handlers.
            double changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, changedValue);

            // Both transducer scale ends use the same unit pair, so the range stays consistent.
            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0, idx, changedValue);
          }
        }
        else
        {
          // For other indices, destroy the values unless the refresh mode is _xOFFLINE.
          if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
          {
            // These four must match the SetValue targets above.
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0, idx);
          }
        }
      }

      // informiere Beobachter über geändertes Attribut
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); /* attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr --> damit kein Deadlock entsteht, wenn Attribut sich selber ändert, da ggf. laufendes Get entsteht*/
      // Observers are informed whether or not a unit change was handled.
      me.AttributeInformObservers(attr, idx);  // nur EHs werden upgedatet nicht setze changed flag
    } // ENDE Methode private static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr(...)

    /*** Methode --> tAttribute = unit_ai_xd_cil_unit_relation_attr, StartCompute = StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr, relationOnly = False ***/
    private static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref UInt16 newUnit, ref UInt16 oldUnit)
    {
      // Reset first, so an unknown units index yields unit code 0.
      newUnit = 0;
      #pragma warning disable 168
      // The source is the transducer scale's units-index parameter, read as CAttrValueEnum2.
      UInt32 sourceIndex = ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
      #pragma warning restore 168
      // The reference list is resolved from its own fixed arguments, not the ones used for block
      // 2.
      eAttributeIdx refAttrIndex = CAttributeIdTable.GetTLOAttributeId(1253, 8);
      // The reference attribute is computed before it is read, when it has a StartCompute.
      if (Attribute_const[(int)refAttrIndex].StartCompute != null) Attribute_const[(int)refAttrIndex].StartCompute(me, refAttrIndex, idx);
      CAttrValueEnumList refAttr = (CAttrValueEnumList) me.AttributeGetValue(refAttrIndex, idx);
      // A value that is not in the list gives -1 and leaves newUnit at 0.
      int targetItemIndex = refAttr.GetItem_ItemNo(sourceIndex);
      if (targetItemIndex != -1)
      {
        eAttributeIdx unitIndex = (eAttributeIdx)refAttr.GetItem_Label((UInt16) targetItemIndex);
        CAttrValueStringId refValue = (CAttrValueStringId) me.AttributeGetValue(unitIndex, idx);
        // The unit attribute named by the item label supplies the new code, narrowed to ushort.
        newUnit = (ushort)refValue.value;
      }

      // Read the old code before overwriting it; the caller's change test depends on this order.
      oldUnit = (ushort)((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value;
      ((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value = newUnit;
      // The handler passes false here and informs observers itself at its end.
      if (informObserver)
      {
        me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
        me.AttributeInformObservers(attr, idx);
      }
    } // ENDE Methode private static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(...)

    /*** Methode --> tAttribute = unit_ai_out_cil_unit_relation_attr, StartCompute = StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr, relationOnly = False ***/
    private static void StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      /* Definition Ende Return- und Eingabeparameter */
      UInt16 newUnit = 0;
      // Both codes are overwritten by the _cond call; the zeros only satisfy ref assignment.
      UInt16 oldUnit = 0;
      /* Definition der Ausgabeparameter über die Ende  */
      StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

      // Conversion or destruction happens only when a nonzero unit actually changed.
      if (oldUnit != newUnit && oldUnit != 0)
      {
        // The offline working set gets converted values; other indices take the Destroy branch.
        if (idx == eOnOfflineIdx.OFFLINE_INDEX)  // ganzes if Konstrukt nur für idx = normaler Workingset
        {
          // During an active up- or download none of the thirteen values are rewritten.
          if (!me.m_DeviceInteraction.UpDownloadActive)
          {
            // Each of the thirteen steps uses the same read, convert and write pattern and the
            // same unit order as block 2, here for block 3's output side.
            double dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            double changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT2_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM17_LOW_CUT, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM7_PV2_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM26_HI_HI_LIM, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM28_HI_LIM, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM30_LO_LIM, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM32_LO_LO_LIM, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM33_HI_HI_ALM5_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM34_HI_ALM5_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM35_LO_ALM5_VALUE, idx, changedValue);

            dValue = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
            changedValue = CUnitConversion.UnitConversion(newUnit, dValue, oldUnit);
            me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM36_LO_LO_ALM5_VALUE, idx, changedValue);
          }
        }
        else
        {
          // Unless the refresh mode is _xOFFLINE, the non-offline values are destroyed.
          if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)
          {
            // This list mirrors the thirteen SetValue targets above; change both together.
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT2_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM17_LOW_CUT, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM7_PV2_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM26_HI_HI_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM28_HI_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM30_LO_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM32_LO_LO_LIM, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM33_HI_HI_ALM5_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM34_HI_ALM5_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM35_LO_ALM5_VALUE, idx);
            me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM36_LO_LO_ALM5_VALUE, idx);
          }
        }
      }

      // informiere Beobachter über geändertes Attribut
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask); /* attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr --> damit kein Deadlock entsteht, wenn Attribut sich selber ändert, da ggf. laufendes Get entsteht*/
      // Observers are notified on every call, after the dirty flag is cleared.
      me.AttributeInformObservers(attr, idx);  // nur EHs werden upgedatet nicht setze changed flag
    } // ENDE Methode private static void StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr(...)
  } /* class CAttributeComputation : IAttributeComputationDirect_ForDDMethods */
}
