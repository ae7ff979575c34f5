/*
 * Computes whether each of several analog input block 1 settings is editable, storing ReadOnly or
 * ReadWrite in its handling attribute for one online or offline index. Each static method takes
 * the owning instance as me and reads device parameters through me.m_DeviceInteraction for the
 * same idx. It writes its result into the CAttrValueHandling object that AttributeGetValue
 * returns, then clears the dirty flag, then informs observers, in that order in every method. Two
 * rules appear. Limit, priority, filter and fail-safe settings are locked by the write lock only
 * while bit 0x80 of the block mode is set. The unacknowledged-alarm settings are locked by the
 * write lock alone. No value is cached between calls, so each computation reads its parameters
 * fresh.
 */
namespace DeviceDriver.AttributeComputation
{
	using DeviceDriver.DeviceInteraction;
	using DeviceDriver.Types;
	using global::Types;
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
		/// <summary>
		/// Decides whether LOW_CUT is editable (ReadWrite) or greyed (ReadOnly) for the given online or
		/// offline index. A running download wins over every other condition.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// In the second test, && binds tighter than ||, so it reads as DATASETSTATE == 0 ||
			// (WRITE_LOCK == 1 && bit 0x80 of MODE_BLK2_ACTUAL set). A zero dataset state greys
			// the setting whatever the lock or mode. The write lock greys it only while bit 0x80
			// is set. For example, WRITE_LOCK = 1 with MODE_BLK2_ACTUAL = 0x08 still gives
			// ReadWrite, while 0x88 gives ReadOnly. Adding brackets around the || would change
			// this behaviour.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// The attr_dirty_flag_mask flag is cleared before observers are told, so any observer that reads the
			// attribute's flags during the notification already sees it as computed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// This call changes and announces the attribute only at this idx, so the same
			// attribute at the other online or offline index is left as it was.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// PV_FTIME follows the mode-dependent lock rule. Each parameter value is hard cast, so if
		/// DevParameterGetValue returns another type, an InvalidCastException is thrown before any
		/// handling is written, and this call never reaches the step that clears the dirty flag.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only a download value of exactly 1 forces ReadOnly. Any other value, such as 0 or 2,
			// falls through to the dataset and lock tests below.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// This method reads at most three parameters and never MODE_BLK2_ACTUAL, so a change in
		/// block mode alone cannot change its result.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Unlike the limit, priority, filter and fail-safe settings, this alarm setting
			// ignores the block mode. A write lock of 1 greys it even when bit 0x80 of
			// MODE_BLK2_ACTUAL is clear. For example, WRITE_LOCK = 1 with mode 0x08 gives
			// ReadOnly here but ReadWrite for LOW_CUT.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Short-circuit evaluation decides which parameters are fetched. With DATASETSTATE at 0,
		/// neither WRITE_LOCK nor MODE_BLK2_ACTUAL is read, and with WRITE_LOCK other than 1 the
		/// mode is not read. For example, download 0, DATASETSTATE 3 and WRITE_LOCK 0 reads three
		/// parameters and yields ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// When the download flag is 1, the method decides after a single parameter read.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// The handling value is already written at this point, so if clearing the flag or
			// notifying observers throws, the new handling stays in place.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Only bit 0x80 of the mode value matters here and all other bits are ignored. For
		/// example, with download 0, DATASETSTATE 1 and WRITE_LOCK 1, mode 0x80 yields ReadOnly and
		/// mode 0x7F yields ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// WRITE_LOCK is compared with exactly 1, so a value such as 2 does not lock this priority
		/// even with bit 0x80 of the mode set. In that case only the download and dataset tests can
		/// grey it.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The handling object is fetched again in each branch rather than held in a local. Exactly
		/// one of the three assignments runs, so every call that returns normally leaves the
		/// attribute at ReadOnly or ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// Only attr_dirty_flag_mask is removed, and any other flags on the attribute are left
			// as they were.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The result depends only on the four parameters read for idx. The priority's own current
		/// value is not consulted, so this method gives the same answer whatever the priority is
		/// set to.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Any non-zero DATASETSTATE passes the first half of the test. For example, DATASETSTATE 5
		/// with WRITE_LOCK 0 yields ReadWrite for this limit.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The condition is evaluated left to right, and the first true part decides.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// A zero dataset state greys the setting even without any lock. For example, download 0,
		/// DATASETSTATE 0 and WRITE_LOCK 0 yields ReadOnly.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Because this limit uses the mode-dependent rule, with WRITE_LOCK at 1 it turns back to
		/// ReadWrite once bit 0x80 of the mode is clear and the attribute is computed again.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// The flag is cleared for this idx alone, matching the value written just above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The unacknowledged-alarm rule applies here. For example, download 0, DATASETSTATE 1,
		/// WRITE_LOCK 1 and mode 0x00 yields ReadOnly, where a limit setting with the same inputs
		/// would yield ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The download test still comes first, so an active download greys this alarm setting
			// before the dataset or lock is read.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// With WRITE_LOCK 0 and a non-zero DATASETSTATE, this setting is ReadWrite, and the block
		/// mode is never fetched.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Parameters are read in the order DOWNLOAD_ACTIVE, DATASETSTATE, WRITE_LOCK, stopping at
		/// the first that decides the result. A download of 1 stops after one read, and a
		/// DATASETSTATE of 0 stops after two.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			// The dirty flag is cleared whichever branch was taken above, ReadOnly or ReadWrite
			// alike.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// This method uses the same three-parameter test as the other *_ALM1_UNACKNOWLEDGED
		/// methods in this class, so all of them flip together when the write lock changes.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are informed on every call, even when the computed handling equals the one
			// stored before.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// FSAFE_TYPE returns to the mode-dependent rule. It and FSAFE_VAL read their parameters
		/// separately, so they give the same handling only if the parameters do not change between
		/// the two calls.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The branches have the same structure as in FSAFE_VAL below, so a change to one rule
			// has to be made in both to keep them matching.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// For example, with download 0, DATASETSTATE 2 and WRITE_LOCK 1, mode 0x80 yields ReadOnly
		/// and mode 0x00 yields ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The mode is read through a CAttrValueBitEnum1 cast, while the other three parameters
			// use CAttrValueEnum1, so each must be stored with its matching value type.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers run after the value is written, so an observer that reads the handling
			// during notification sees the new result.
			me.AttributeInformObservers(attr, idx);
		}
    }
}
