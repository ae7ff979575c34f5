/*
 * Keeps attributes derived from device parameters consistent with those parameters, one static
 * computation per attribute. Two refresh relations work only on the online index: each compares a
 * cached display-source enum attribute with its device parameter, and on a change destroys the
 * dependent value and unit parameters and remembers the new source. Each unit relation calls a
 * matching _cond helper. The helper reads a units-index parameter, maps it through an enum-list
 * attribute to a unit code, returns the old and new codes by ref and overwrites the attribute's
 * stored unit. The caller then converts the dependent values on the offline index or destroys them
 * on the online one; every computation ends by clearing attr's dirty flag.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;


namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation
  : IAttributeComputationDirect_ForDDMethods
  {




    /// <summary>
    /// Computes the cached DISP_SOURCE_2 attribute. Only on the online index outside _xOFFLINE
    /// refresh mode does it compare that attribute with the device's DISP_SOURCE_2 parameter. On
    /// any other index or mode it only clears the dirty flag, and no observers are informed.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_REFRESH2_DISP_SOURCE_2_refresh_relation_cil_refresh_relation_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Both conditions must hold before the device parameter is read at all. An offline-index
      // call, or any call while RefreshMode is _xOFFLINE, skips straight to the flag clear, so the
      // cached source keeps its last value.
      if (idx == global::Types.eOnOfflineIdx.ONLINE_INDEX && me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)

          //#IF CIL_constrt_context.ifrefresh_relation

          // <if refresh_relation>
          {
            // Reads the current source selection from the device-parameter store for the same
            // index. The cast assumes the parameter holds a CAttrValueEnum2, and the comparison
            // two lines below reads p1.value without a null check.
            CAttrValueEnum2 p1 = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_display_transducer_0_PARAM22_DISP_SOURCE_2, idx);
            // The attribute's own value is the last source this relation saw. It is null before
            // the first successful refresh, which the next test treats as a change.
            CAttrValueEnum2 l = (CAttrValueEnum2)me.AttributeGetValue (attr, idx);

            // A null cached value counts as a change, so the first online computation always
            // destroys the dependent parameters and stores the source. After that, Destroy runs
            // again only when the enum value really differs, for example a cached 3 against a
            // device value of 4.
            if (l == null || l.value != p1.value)
            {
              // Destroy calls happen before the new source is stored. If Destroy throws, the old
              // source stays cached and the next computation retries the whole step.
              log.Debug ("REFRESH DISP_SOURCE_2_refresh_relation Destroying Parameters");
              // The value and unit parameters shown for this display line depend on the selected
              // source, so both are destroyed together when the source changes and neither is left
              // paired with the wrong source.
              me.m_DeviceInteraction.Destroy (eParamIdx.idxParam_display_transducer_0_PARAM20_DISP_VALUE_22_VALUE, idx);
              me.m_DeviceInteraction.Destroy (eParamIdx.idxParam_display_transducer_0_PARAM21_DISP_VALUE_2_UNIT, idx);
              // A clone is stored rather than p1 itself, so the cached attribute is a value of its
              // own and not the object held by the parameter store. Later comparisons then use the
              // remembered source.
              me.AttributeSetValue (attr, idx, (CAttributeValueBase)p1.Clone());
            }
          }

          //#ENDIF CIL_constrt_context.ifrefresh_relation

      me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
    }


    /// <summary>
    /// Same relation as the DISP_SOURCE_2 computation above, applied to DISP_SOURCE_3 and its own
    /// value and unit parameters. Any change to one of these two methods usually belongs in both.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_REFRESH3_DISP_SOURCE_3_refresh_relation_cil_refresh_relation_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Online index and a refresh mode other than _xOFFLINE are both required. Otherwise only the
      // dirty flag is cleared further down.
      if (idx == global::Types.eOnOfflineIdx.ONLINE_INDEX && me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)

          //#IF CIL_constrt_context.ifrefresh_relation

          // <if refresh_relation>
          {
            // Current DISP_SOURCE_3 selection from the device. Like DISP_SOURCE_2, it is cast to
            // CAttrValueEnum2 and dereferenced without a null check.
            CAttrValueEnum2 p1 = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_display_transducer_0_PARAM27_DISP_SOURCE_3, idx);
            CAttrValueEnum2 l = (CAttrValueEnum2)me.AttributeGetValue (attr, idx);

            // A null cache, as on the first online run, or a differing enum value triggers the
            // destroy-and-store step. Equal values leave everything untouched.
            if (l == null || l.value != p1.value)
            {
              log.Debug ("REFRESH DISP_SOURCE_3_refresh_relation Destroying Parameters");
              // Destroys the DISP_VALUE_32 value and the DISP_VALUE_3 unit because both were read
              // under the previous source selection.
              me.m_DeviceInteraction.Destroy (eParamIdx.idxParam_display_transducer_0_PARAM25_DISP_VALUE_32_VALUE, idx);
              me.m_DeviceInteraction.Destroy (eParamIdx.idxParam_display_transducer_0_PARAM26_DISP_VALUE_3_UNIT, idx);
              // Stores a copy of the new source so the next computation compares against it. The
              // dirty-flag clear that follows runs whether or not this branch was taken.
              me.AttributeSetValue (attr, idx, (CAttributeValueBase)p1.Clone());
            }
          }

          //#ENDIF CIL_constrt_context.ifrefresh_relation

      me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
    }


    /// <summary>
    /// Unit relation for the RJ1 unit of the advanced-diagnostics block. Its dependent values are
    /// the DEVTEMP max and min indicators, which are re-expressed in a new unit offline and
    /// destroyed online when the unit changes.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_UNIT1_ADV_DIAG_RJ1_UNIT_relation_cil_unit_relation_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Both codes start at 0. The _cond helper always overwrites newUnit, but oldUnit only
      // changes when the helper reaches its read of the stored unit.
      ushort newUnit = 0;
      ushort oldUnit = 0;
      // informObserver is false so the helper leaves flag clearing and observer notification to
      // this method, which does them once at the end after any conversion or destroy. The helper
      // also overwrites the stored unit, so oldUnit must be captured there and not read again
      // here.
      StartCompute_attrIdx_adv_diag_transducer_0_UNIT1_ADV_DIAG_RJ1_UNIT_relation_cil_unit_relation_attr_cond (me, attr, idx, false, ref newUnit, ref oldUnit);

      // A stored unit of 0 means no unit was recorded yet. The first computation therefore only
      // records the unit and touches no dependent values. With a stored 5 and a looked-up 7 the
      // block runs; with 7 and 7 it is skipped.
      if (oldUnit != newUnit && oldUnit != 0)

          //#IF CIL_constrt_context.ifunit_relation

          // <if unit_relation>
          {
            // The else below belongs to this index test and not to the UpDownloadActive test:
            // offline values are converted in place, online ones are destroyed.
            if ( idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)

              //#IF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

              // <if unlessDD_SERVICE_UPLOAD>
              {
                // While an upload or download is active, offline values are not rewritten. The
                // stored unit has already been replaced by the helper, so no later computation
                // will see this old/new pair again.
                if ( !me.m_DeviceInteraction.UpDownloadActive)

                  //#IF CIL_constrt_context.ifunit_item_array_from_list

                  // <if unit_item_array_from_list>
                  {
              // Reads the offline max indicator through its value attribute. Whatever numeric type
              // GetValueAnyType returns is widened to double, so the conversion works on doubles
              // whatever the parameter's own type.
              double value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR__ParamValueAttr, idx)).GetValueAnyType ());
              // Passes newUnit, the value and oldUnit to CUnitConversion.UnitConversion, in that
              // order. Swapping the two codes would reverse the conversion for every dependent
              // value.
              double newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              // Writes the converted number back through the device-interaction SetValue for the
              // offline index, with null as the last argument. The min indicator follows the same
              // read, convert and write steps.
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR, idx, newValue, null);
                  }

                  //#ENDIF CIL_constrt_context.ifunit_item_array_from_list

              }

              //#ENDIF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

          else

              //#IF CIL_constrt_context.ifins_Not_deps_are_offline

              // <if ins_Not_deps_are_offline>
              {
                // On the online index, values are not converted locally. In any refresh mode
                // except _xOFFLINE the dependent parameters are destroyed instead, and in
                // _xOFFLINE mode they are left as they are.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)

                  //#IF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

                  // <if offline_unit_relation_parameters_destroy>
                  {
              // Destroys both DEVTEMP indicators, so the values held for the online index are not
              // kept alongside the new unit.
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR, idx);
                  }

                  //#ENDIF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

              }

              //#ENDIF CIL_constrt_context.ifins_Not_deps_are_offline

      }

      //#ENDIF CIL_constrt_context.ifunit_relation

      me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      // Observers are informed every time, even when the unit did not change or no conversion ran.
      // The dirty flag is cleared first, so an observer that reads attr sees it marked clean.
      me.AttributeInformObservers (attr, idx);
    }


    /// <summary>
    /// Finds the unit now selected on the device and swaps it into attr. It returns the previous
    /// stored code in oldUnit and the new code in newUnit. When informObserver is true it also
    /// finishes the computation itself.
    /// </summary>
    private static void StartCompute_attrIdx_adv_diag_transducer_0_UNIT1_ADV_DIAG_RJ1_UNIT_relation_cil_unit_relation_attr_cond (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
    {
      // Sets newUnit to 0 before the lookup. If the units index is not found in the list, the
      // stored unit becomes 0, and the next computation starts from oldUnit 0 and skips
      // conversion.
      newUnit = 0;

      //#IF CIL_constrt_context.ifins_cond_ref_attr

      // <if ins_cond_ref_attr>
      //#IF CIL_constrt_context.ifins_System_UInt32_value

      // <if ins_System_UInt32_value>
      uint localvar_P_unit_relation_PARA1_2024 = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_adv_diag_transducer_0_PARAM45_RJ1_UNIT, idx)).value;
      //#ENDIF CIL_constrt_context.ifins_System_UInt32_value

      //#ENDIF CIL_constrt_context.ifins_cond_ref_attr

      //#IF CIL_constrt_context.ifunit_relation_array_get_unit

      // <if unit_relation_array_get_unit>
      //#IF CIL_constrt_context.ifins_AttrArrayGetAttr

      // <if ins_AttrArrayGetAttr>
      eAttributeIdx localvar_P_unit_item_array_ref_attr_PARA2_628 = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId (875, 8);

      // Runs the referenced attribute's own StartCompute from the Attribute_const table first,
      // when one exists, so the enum list read next reflects the current state for this index. A
      // null entry means the attribute has no computation to run.
      if (Attribute_const[(int) localvar_P_unit_item_array_ref_attr_PARA2_628].StartCompute != null) Attribute_const[(int)localvar_P_unit_item_array_ref_attr_PARA2_628].StartCompute(me, localvar_P_unit_item_array_ref_attr_PARA2_628, idx);
      // The referenced attribute is cast to CAttrValueEnumList. Each of its items pairs an enum
      // value with a label that is used further down as an attribute index.
      CAttrValueEnumList localvar_P_unit_item_array_PARA3_128 = (CAttrValueEnumList)me.AttributeGetValue (localvar_P_unit_item_array_ref_attr_PARA2_628, idx);

      //#ENDIF CIL_constrt_context.ifins_AttrArrayGetAttr

      int localvar_P_unit_item_array_item_no_PARA4_128 = localvar_P_unit_item_array_PARA3_128.GetItem_ItemNo (localvar_P_unit_relation_PARA1_2024);
      // GetItem_ItemNo returns -1 when the device's units index has no item in the list. In that
      // case newUnit stays 0.
      if (localvar_P_unit_item_array_item_no_PARA4_128 != -1)
      {
        // The item's label is cast directly to eAttributeIdx. That attribute's CAttrValueStringId
        // value holds the unit code for the selected index.
        eAttributeIdx localvar_P_unit_item_array_attr_PARA5_728 = (eAttributeIdx)localvar_P_unit_item_array_PARA3_128.GetItem_Label ((ushort) localvar_P_unit_item_array_item_no_PARA4_128);
        CAttrValueStringId localvar_P_unit_item_PARA6_728 = (CAttrValueStringId)me.AttributeGetValue (localvar_P_unit_item_array_attr_PARA5_728, idx);
        // The code is narrowed to ushort, matching the width that oldUnit and newUnit use
        // throughout these relations.
        newUnit = (ushort)localvar_P_unit_item_PARA6_728.value;
      }

      //#ENDIF CIL_constrt_context.ifunit_relation_array_get_unit

      //#IF CIL_constrt_context.ifunit_relation_geta_attr_this_p_unit

      // <if unit_relation_geta_attr_this_p_unit>
      //#IF CIL_constrt_context.ifins_GetAttr

      // <if ins_GetAttr>
      oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue (attr, idx)).value;
      //#ENDIF CIL_constrt_context.ifins_GetAttr

      //#ENDIF CIL_constrt_context.ifunit_relation_geta_attr_this_p_unit

      //#IF CIL_constrt_context.ifins_ConvUnitGetValue

      // <if ins_ConvUnitGetValue>
      ((CAttrValueStringId)me.AttributeGetValue (attr, idx)).value = newUnit;
      //#ENDIF CIL_constrt_context.ifins_ConvUnitGetValue

      if (informObserver)
      {
        // Only taken when a caller asks the helper to finish the computation itself. The
        // unit-relation methods in this file pass false and do these two steps after their
        // conversion.
        me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
        me.AttributeInformObservers (attr, idx);
      }
    }


    /// <summary>
    /// Unit relation for the transducer-side unit of analog input block 0. Its dependent values are
    /// the simulated transducer value, the simulate value and both XD_SCALE end points.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ushort newUnit = 0;
      ushort oldUnit = 0;
      // The helper reads XD_SCALE units index, sets the new code and returns the previous one. It
      // leaves observers to this method.
      StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond (me, attr, idx, false, ref newUnit, ref oldUnit);

      // Conversion or destroy happens only on a real change from a unit that was already recorded.
      // A stored 0 means this is the first unit seen.
      if (oldUnit != newUnit && oldUnit != 0)

          //#IF CIL_constrt_context.ifunit_relation

          // <if unit_relation>
          {
            // The offline index converts values; the else branch below, for the online index,
            // destroys them.
            if ( idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)

              //#IF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

              // <if unlessDD_SERVICE_UPLOAD>
              {
                // No offline rewrite while an up/download is in progress. The new unit has already
                // been stored by the helper either way.
                if ( !me.m_DeviceInteraction.UpDownloadActive)

                  //#IF CIL_constrt_context.ifunit_item_array_from_list

                  // <if unit_item_array_from_list>
                  {
              // Each of the four dependent values goes through the same steps: read the value
              // attribute as double, convert with newUnit, value and oldUnit, then write through
              // SetValue on the offline index.
              double value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              double newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, idx, newValue, null);
                  }

                  //#ENDIF CIL_constrt_context.ifunit_item_array_from_list

              }

              //#ENDIF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

          else

              //#IF CIL_constrt_context.ifins_Not_deps_are_offline

              // <if ins_Not_deps_are_offline>
              {
                // The online index destroys the dependents unless the refresh mode is _xOFFLINE.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)

                  //#IF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

                  // <if offline_unit_relation_parameters_destroy>
                  {
              // Destroys the same four parameters that the offline branch converts, so both
              // branches cover the same set.
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, idx);
                  }

                  //#ENDIF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

              }

              //#ENDIF CIL_constrt_context.ifins_Not_deps_are_offline

      }

      //#ENDIF CIL_constrt_context.ifunit_relation

      me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      // Clears dirty and informs observers whether or not anything was converted or destroyed.
      me.AttributeInformObservers (attr, idx);
    }


    /// <summary>
    /// Same lookup as the RJ1 helper, driven by XD_SCALE units index and the enum list found
    /// through GetTLOAttributeId(932, 8).
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
    {
      // Reset before lookup: a units index missing from the list leaves the stored unit at 0.
      newUnit = 0;

      //#IF CIL_constrt_context.ifins_cond_ref_attr

      // <if ins_cond_ref_attr>
      //#IF CIL_constrt_context.ifins_System_UInt32_value

      // <if ins_System_UInt32_value>
      uint localvar_P_unit_relation_PARA1_6370 = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
      //#ENDIF CIL_constrt_context.ifins_System_UInt32_value

      //#ENDIF CIL_constrt_context.ifins_cond_ref_attr

      //#IF CIL_constrt_context.ifunit_relation_array_get_unit

      // <if unit_relation_array_get_unit>
      //#IF CIL_constrt_context.ifins_AttrArrayGetAttr

      // <if ins_AttrArrayGetAttr>
      eAttributeIdx localvar_P_unit_item_array_ref_attr_PARA2_4510 = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId (932, 8);

      // Computes the enum-list attribute first, if it has a computation, so the lookup below uses
      // an up-to-date list.
      if (Attribute_const[(int) localvar_P_unit_item_array_ref_attr_PARA2_4510].StartCompute != null) Attribute_const[(int)localvar_P_unit_item_array_ref_attr_PARA2_4510].StartCompute(me, localvar_P_unit_item_array_ref_attr_PARA2_4510, idx);
      CAttrValueEnumList localvar_P_unit_item_array_PARA3_3510 = (CAttrValueEnumList)me.AttributeGetValue (localvar_P_unit_item_array_ref_attr_PARA2_4510, idx);

      //#ENDIF CIL_constrt_context.ifins_AttrArrayGetAttr

      int localvar_P_unit_item_array_item_no_PARA4_3510 = localvar_P_unit_item_array_PARA3_3510.GetItem_ItemNo (localvar_P_unit_relation_PARA1_6370);
      // -1 means no list item matches the device's units index, and the code below is skipped.
      if (localvar_P_unit_item_array_item_no_PARA4_3510 != -1)
      {
        eAttributeIdx localvar_P_unit_item_array_attr_PARA5_4310 = (eAttributeIdx)localvar_P_unit_item_array_PARA3_3510.GetItem_Label ((ushort) localvar_P_unit_item_array_item_no_PARA4_3510);
        CAttrValueStringId localvar_P_unit_item_PARA6_4310 = (CAttrValueStringId)me.AttributeGetValue (localvar_P_unit_item_array_attr_PARA5_4310, idx);
        // The unit code comes from the string-id attribute named by the matching item's label.
        newUnit = (ushort)localvar_P_unit_item_PARA6_4310.value;
      }

      //#ENDIF CIL_constrt_context.ifunit_relation_array_get_unit

      //#IF CIL_constrt_context.ifunit_relation_geta_attr_this_p_unit

      // <if unit_relation_geta_attr_this_p_unit>
      //#IF CIL_constrt_context.ifins_GetAttr

      // <if ins_GetAttr>
      oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue (attr, idx)).value;
      //#ENDIF CIL_constrt_context.ifins_GetAttr

      //#ENDIF CIL_constrt_context.ifunit_relation_geta_attr_this_p_unit

      //#IF CIL_constrt_context.ifins_ConvUnitGetValue

      // <if ins_ConvUnitGetValue>
      ((CAttrValueStringId)me.AttributeGetValue (attr, idx)).value = newUnit;
      //#ENDIF CIL_constrt_context.ifins_ConvUnitGetValue

      if (informObserver)
      {
        // Reached only when informObserver is true, which the caller in this file never passes.
        me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
        me.AttributeInformObservers (attr, idx);
      }
    }


    /// <summary>
    /// Unit relation for the output-side unit of analog input block 0. Its dependents are OUT, both
    /// OUT_SCALE end points, LOW_CUT, PV, the four alarm limits and the four alarm values, thirteen
    /// in all.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ushort newUnit = 0;
      ushort oldUnit = 0;
      // Fills newUnit from OUT_SCALE units index and oldUnit from the stored attribute, then
      // stores the new code.
      StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond (me, attr, idx, false, ref newUnit, ref oldUnit);

      // With a stored 0 there is nothing to convert from, so the first computation only records
      // the unit.
      if (oldUnit != newUnit && oldUnit != 0)

          //#IF CIL_constrt_context.ifunit_relation

          // <if unit_relation>
          {
            // The offline index converts all thirteen values; the online index destroys them in
            // the else branch.
            if ( idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)

              //#IF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

              // <if unlessDD_SERVICE_UPLOAD>
              {
                // Skipped during an active up/download, although the helper has already replaced
                // the stored unit.
                if ( !me.m_DeviceInteraction.UpDownloadActive)

                  //#IF CIL_constrt_context.ifunit_item_array_from_list

                  // <if unit_item_array_from_list>
                  {
              // Each of the thirteen values is read as double, passed to UnitConversion with
              // newUnit, the value and oldUnit, and written back by SetValue for the offline
              // index. Adding a dependent means adding it here and to the destroy list below.
              double value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              double newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, idx, newValue, null);
              // LOW_CUT and the limits below are converted with the same unit pair as OUT, so a
              // threshold and the value it is compared against share one unit after the change.
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, idx, newValue, null);
                  }

                  //#ENDIF CIL_constrt_context.ifunit_item_array_from_list

              }

              //#ENDIF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

          else

              //#IF CIL_constrt_context.ifins_Not_deps_are_offline

              // <if ins_Not_deps_are_offline>
              {
                // Online dependents are destroyed, except when the refresh mode is _xOFFLINE.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)

                  //#IF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

                  // <if offline_unit_relation_parameters_destroy>
                  {
              // Destroys exactly the thirteen parameters the offline branch converts, in the same
              // order.
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, idx);
                  }

                  //#ENDIF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

              }

              //#ENDIF CIL_constrt_context.ifins_Not_deps_are_offline

      }

      //#ENDIF CIL_constrt_context.ifunit_relation

      me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      // Dirty is cleared and observers are informed on every call, including the first one, when
      // the unit is only recorded.
      me.AttributeInformObservers (attr, idx);
    }


    /// <summary>
    /// Helper for the output unit. It reads OUT_SCALE units index and resolves it through the enum
    /// list found by GetTLOAttributeId(936, 8).
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
    {
      // If no item matches, newUnit stays 0 and that 0 is what gets stored as the unit.
      newUnit = 0;

      //#IF CIL_constrt_context.ifins_cond_ref_attr

      // <if ins_cond_ref_attr>
      //#IF CIL_constrt_context.ifins_System_UInt32_value

      // <if ins_System_UInt32_value>
      uint localvar_P_unit_relation_PARA1_5590 = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
      //#ENDIF CIL_constrt_context.ifins_System_UInt32_value

      //#ENDIF CIL_constrt_context.ifins_cond_ref_attr

      //#IF CIL_constrt_context.ifunit_relation_array_get_unit

      // <if unit_relation_array_get_unit>
      //#IF CIL_constrt_context.ifins_AttrArrayGetAttr

      // <if ins_AttrArrayGetAttr>
      eAttributeIdx localvar_P_unit_item_array_ref_attr_PARA2_5170 = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId (936, 8);

      // Brings the enum-list attribute up to date through its own computation, when one exists,
      // before it is read.
      if (Attribute_const[(int) localvar_P_unit_item_array_ref_attr_PARA2_5170].StartCompute != null) Attribute_const[(int)localvar_P_unit_item_array_ref_attr_PARA2_5170].StartCompute(me, localvar_P_unit_item_array_ref_attr_PARA2_5170, idx);
      CAttrValueEnumList localvar_P_unit_item_array_PARA3_4570 = (CAttrValueEnumList)me.AttributeGetValue (localvar_P_unit_item_array_ref_attr_PARA2_5170, idx);

      //#ENDIF CIL_constrt_context.ifins_AttrArrayGetAttr

      int localvar_P_unit_item_array_item_no_PARA4_4570 = localvar_P_unit_item_array_PARA3_4570.GetItem_ItemNo (localvar_P_unit_relation_PARA1_5590);
      // A -1 item number means the device's units index is not in the list, and the code lookup is
      // skipped.
      if (localvar_P_unit_item_array_item_no_PARA4_4570 != -1)
      {
        eAttributeIdx localvar_P_unit_item_array_attr_PARA5_4370 = (eAttributeIdx)localvar_P_unit_item_array_PARA3_4570.GetItem_Label ((ushort) localvar_P_unit_item_array_item_no_PARA4_4570);
        CAttrValueStringId localvar_P_unit_item_PARA6_4370 = (CAttrValueStringId)me.AttributeGetValue (localvar_P_unit_item_array_attr_PARA5_4370, idx);
        // The code is read from the attribute whose index is the matching item's label and
        // narrowed to ushort.
        newUnit = (ushort)localvar_P_unit_item_PARA6_4370.value;
      }

      //#ENDIF CIL_constrt_context.ifunit_relation_array_get_unit

      //#IF CIL_constrt_context.ifunit_relation_geta_attr_this_p_unit

      // <if unit_relation_geta_attr_this_p_unit>
      //#IF CIL_constrt_context.ifins_GetAttr

      // <if ins_GetAttr>
      oldUnit = (ushort)((CAttrValueStringId)me.AttributeGetValue (attr, idx)).value;
      //#ENDIF CIL_constrt_context.ifins_GetAttr

      //#ENDIF CIL_constrt_context.ifunit_relation_geta_attr_this_p_unit

      //#IF CIL_constrt_context.ifins_ConvUnitGetValue

      // <if ins_ConvUnitGetValue>
      ((CAttrValueStringId)me.AttributeGetValue (attr, idx)).value = newUnit;
      //#ENDIF CIL_constrt_context.ifins_ConvUnitGetValue

      if (informObserver)
      {
        // Used only when informObserver is true. Callers passing false clear the flag and inform
        // observers themselves.
        me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
        me.AttributeInformObservers (attr, idx);
      }
    }


    /// <summary>
    /// Transducer-side unit relation for analog input block 1, mirroring block 0. It converts or
    /// destroys that block's simulated transducer value, simulate value and XD_SCALE end points.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ushort newUnit = 0;
      ushort oldUnit = 0;
      // Its own _cond helper supplies the new and old codes and stores the new unit before
      // anything below runs.
      StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond (me, attr, idx, false, ref newUnit, ref oldUnit);

      // Acts only on a change away from an already recorded, nonzero unit.
      if (oldUnit != newUnit && oldUnit != 0)

          //#IF CIL_constrt_context.ifunit_relation

          // <if unit_relation>
          {
            // Offline converts, online destroys, as for block 0.
            if ( idx == global::Types.eOnOfflineIdx.OFFLINE_INDEX)

              //#IF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

              // <if unlessDD_SERVICE_UPLOAD>
              {
                // An active up/download suppresses the offline rewrite.
                if ( !me.m_DeviceInteraction.UpDownloadActive)

                  //#IF CIL_constrt_context.ifunit_item_array_from_list

                  // <if unit_item_array_from_list>
                  {
              // Same read, convert and write steps as block 0, but on block 1's attribute and
              // parameter indices. A slip between block 0 and block 1 indices here would change
              // the other block's values.
              double value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              double newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx, newValue, null);
              value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType ());
              newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit );
              me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx, newValue, null);
                  }

                  //#ENDIF CIL_constrt_context.ifunit_item_array_from_list

              }

              //#ENDIF CIL_constrt_context.ifunlessDD_SERVICE_UPLOAD

          else

              //#IF CIL_constrt_context.ifins_Not_deps_are_offline

              // <if ins_Not_deps_are_offline>
              {
                // Online destroy is skipped in _xOFFLINE refresh mode.
                if (me.m_DeviceInteraction.RefreshMode != DeviceDriver.DeviceInteraction.CProducerConsumer.eRefreshMode._xOFFLINE)

                  //#IF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

                  // <if offline_unit_relation_parameters_destroy>
                  {
              // Destroys block 1's four dependents, the same set the offline branch converts.
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx);
              me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx);
                  }

                  //#ENDIF CIL_constrt_context.ifoffline_unit_relation_parameters_destroy

              }

              //#ENDIF CIL_constrt_context.ifins_Not_deps_are_offline

      }

      //#ENDIF CIL_constrt_context.ifunit_relation

      me.AttributeDelFlags (attr, idx, tAttributeFlags.attr_dirty_flag_mask);
      // Always informs observers after clearing the dirty flag, matching the other unit relations.
      me.AttributeInformObservers (attr, idx);
    }
  }
}
