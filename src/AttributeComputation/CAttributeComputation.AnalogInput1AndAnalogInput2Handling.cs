using System;

using Types;
using DDBool = System.Boolean;
using DDFloat = System.Single;
using DDInt = System.Int32;
using DDString = System.String;

using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>Diese Klasse enthält für jedes SDC-Attribut eine "berechnungsroutine", die den handling-Wert des Attributes berechnet</summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region AttributeComputation attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Rule, first match wins. DOWNLOAD_ACTIVE equal to 1 disables. Otherwise DATASETSTATE
            // equal to 0 disables. Otherwise WRITE_LOCK equal to 1 together with bit 0x80 set in
            // analog_input_block_1's MODE_BLK2_ACTUAL disables. Anything else enables. Example:
            // write lock 1 with mode 0x88 gives 0x88 & 0x80 = 0x80, so the parameter is disabled.
            // With mode 0x08 the result is 0, so it is enabled. The || and && short-circuit, so
            // the write lock and mode are read only when the earlier tests did not already decide.
            // Every read uses the same idx, so each index is judged only by parameters of that
            // index.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Cleared only after the handling value is written. A cast that does not match the
            // stored value type throws before this point and leaves the attribute invalid.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification comes last so observers read the settled value without the invalid
            // flag.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same three-step rule: download first, then dataset state, then write lock combined
            // with bit 0x80 of analog_input_block_1's actual mode. Only the exact values 1, 0 and
            // 1 trigger each test. Any other download or lock value falls through to the next
            // test.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Executed for enable and disable alike, so a recomputation always leaves the
            // attribute valid unless an exception occurred earlier.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Stays after the flag change; swapping the two would notify observers while the
            // attribute is still invalid.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A write lock of 1 disables editing only when bit 0x80 is also set. For example, mode
            // 0x10 gives 0x10 & 0x80 = 0, so the parameter remains editable despite the lock.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Clears the invalid flag unconditionally once a handling value exists.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are notified on every computation, even when the handling value did not
            // change.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download in progress disables the parameter before the dataset state is even read,
            // so a dataset state of 0 does not matter during a download.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Reached on every path that does not throw, leaving the attribute valid.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notify after the flag is cleared so listeners see a consistent state.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With no valid dataset (DATASETSTATE 0) the parameter is disabled regardless of the
            // lock. WRITE_LOCK and the mode are then not read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // The flag is removed only after both branches have assigned a value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Last step, after value and flag are final.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Disable if a download is running, if DATASETSTATE is 0, or if WRITE_LOCK is 1 with
            // bit 0x80 of analog_input_block_1's MODE_BLK2_ACTUAL set. Otherwise enable.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Runs regardless of which handling value was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed after the invalid flag is gone.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode bit is tested with a mask, so other bits in MODE_BLK2_ACTUAL never
            // influence the result. For example, 0x7F & 0x80 = 0 enables, while 0x80 & 0x80
            // disables when the lock is 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Clears the invalid flag for this idx only; the other index keeps its own flags.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notification for the same attr and idx just computed.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first test wins. A download of 1 disables even when the dataset is valid and the
            // device is unlocked.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Clears the flag after the value is set on every path that completes.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notify last so the new value is visible together with the cleared flag.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM43_ALM_OUT_D_MODE_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM43_ALM_OUT_D_MODE_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first match decides: download 1, then dataset state 0, then lock 1 with mode bit
            // 0x80. If none matches, the parameter is enabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Unconditional, since every branch above writes a handling value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Follows the flag change so observers never read an invalid attribute.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // WRITE_LOCK alone does not disable the parameter; bit 0x80 of analog_input_block_1's
            // actual mode must also be set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Runs once the handling value is written on either path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // The final step of the computation.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same rule as the other analog_input_block_1 computations. The mode bit comes from
            // analog_input_block_1, not from the block the parameter name might suggest.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Clears the invalid flag whatever the result was.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notify after the flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A BLOCK_TAG entry follows the same rule as the block parameters: download, then
            // dataset state, then the lock combined with bit 0x80 of analog_input_block_1's actual
            // mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Leaves the attribute valid after either outcome.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_2_PARAM2_TAG_DESC_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_2_PARAM2_TAG_DESC_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Unlike the analog_input_block_1 computations, the mode bit is read from
            // analog_input_block_2's own MODE_BLK2_ACTUAL. The write lock still comes from
            // resource_block_2_0, the same parameter every computation here reads.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_2_PARAM3_STRATEGY_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_2_PARAM3_STRATEGY_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For analog_input_block_2 the mode bit is read from analog_input_block_2's
            // MODE_BLK2_ACTUAL, so the block_1 mode cannot lock these parameters.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Clears the invalid flag after the value is set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Notify after the flag change.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_2_PARAM4_ALERT_KEY_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The download and dataset tests come before the block_2 lock-and-mode test, and the
            // first match decides.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Runs on both branches once a value exists.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Final notification for this attr and idx.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_2_PARAM5_MODE_BLK1_TARGET_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_2_PARAM5_MODE_BLK1_TARGET_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the write lock decides here. A running download, a dataset state of 0 and bit
            // 0x80 of the actual mode have no effect, so this attribute stays enabled during a
            // download as long as WRITE_LOCK is not exactly 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Runs after either branch, so the invalid flag is cleared whichever value was
            // written. If a cast above throws, this line is skipped and the flag stays set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers are told only after the value and the flag are both final, so they never
            // see the new handling value still marked invalid.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation


        #region AttributeComputation attrIdx___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr

        /// <summary>
        /// handling-berechnung für das SDC-Attribut analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr:
        /// es wird der handling-Wert berechnet, und auch die i-flags werden weggesetzt, falls keine Blockade gesetzt ist.
        /// </summary>
        /// <param name="me">Instance-Pointer (C# "this")</param>
        /// <param name="attr">attr des zu berechnenden Attributes im SDC-Enum (KEIN Parameter aus device-data-dictionary)</param>
        /// <param name="idx">BO- oder EEPROM-Index des zu aktualisierenden Attributswerts</param>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Unlike MODE_BLK1_TARGET, this entry uses the full rule: download, dataset state,
            // then WRITE_LOCK 1 with bit 0x80 of analog_input_block_2's actual mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // download aktiv
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else if (
                        ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                        (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                            (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0
                        )
                    )
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }
            // Cleared after the value is set on every path that completes.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
            // Observers see the final value with the invalid flag already removed.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion //AttributeComputation
    }
}
