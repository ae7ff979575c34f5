/*
 * Part of the attribute computation class that answers three questions about an attribute (can it
 * be computed, is it observed, is it dirty) and recomputes which items of several enumerated list
 * attributes carry the INITIALIZE item flag. The answers come from the shared Attribute_const
 * table and from each attribute's flag word. The StartCompute functions read current parameter
 * values through m_DeviceInteraction and share one sequence: reset the INITIALIZE item flag on the
 * attribute's list, mark one item range chosen from those values, clear the attribute's dirty
 * flag, then notify its observers. StartComputeGeneric4ConstValue runs only the last two steps,
 * leaving the value as it is.
 */
using log4net;

namespace DeviceDriver.AttributeComputation
{
	using DeviceDriver.Types;
	using DeviceDriver.DeviceInteraction;


	using global::Types;

	/// <summary>
	/// Calculates the dependences of all attributes and controls computation's calls.
	/// </summary>
	public partial class CAttributeComputation
		: IAttributeComputationDirect_ForDDMethods
	{
		// =============================================================================================
		// =============================================================================================

		#region Privat Data


		#endregion
		// =============================================================================================
		#region PriavatFunction

		private bool IsComputable(eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Decides whether attr can be computed for the given online/offline slot by comparing
			// how many inputs its Attribute_const entry requires with how many
			// AttributeGetNumAvailableRequired reports as available. Debug logging is guarded by
			// isDebugEnabled so the message strings are only built when logging is on.
			if (isDebugEnabled)
				log.Debug("IsComputable(" + attr + ", " + OnOffl + ")");

			// Every branch below assigns ret before the closing log and return.
			bool ret;
			// An attribute with an empty required range depends on nothing, so it counts as
			// computable without asking for availability.
			if (Attribute_const[(int)attr].RequiredForCompute.isEmpty())
				ret = true;
			else
			{
				// High and Low bound the required inputs as an inclusive range.
				int upper = Attribute_const[(int)attr].RequiredForCompute.High;
				int lower = Attribute_const[(int)attr].RequiredForCompute.Low;
				// Inclusive count: Low 3 and High 7 give 7 - 3 + 1 = 5 required inputs.
				short NumRequired = (short)((upper - lower) + 1);

				// The count of available inputs is the only thing queried for the current slot;
				// the required count comes from the constant table.
				int NumAvailable = AttributeGetNumAvailableRequired(attr, OnOffl);

				// Together with the next test this makes ret true whenever NumAvailable is at
				// least NumRequired: with 5 required, 5 or 6 available give true, while 4 gives
				// false.
				ret = (NumRequired == NumAvailable);
				// Handles the case where more inputs are reported than the range holds, which the
				// equality test alone would reject.
				if (!ret && NumRequired < NumAvailable)
					ret = true;
			}

			if (isDebugEnabled)
				log.Debug("IsComputable(): return(" + ret + ")");
			// The result is true only when the required range is empty or availability reaches the
			// required count.
			return ret;
		}

		/// <summary>
		/// Reports whether attr has the observed bit set in its flag word for the given slot.
		/// </summary>
		private bool IsObserved(eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			if (isDebugEnabled)
				log.Debug("IsObserver(" + attr + ", " + OnOffl + ")");

			// Masks the attribute's flags with attr_observed_flag_mask; any set bit under the mask
			// yields true, so the test does not depend on which bit the mask uses.
			bool ret = (0 !=
				((uint)AttributeGetFlags(attr, OnOffl)
				& ((uint)tAttributeFlags.attr_observed_flag_mask)));

			if (isDebugEnabled)
				log.Debug("IsObserved(): return(" + ret + ")");

			// Returns the masked test unchanged; the flag word itself is only read, not altered.
			return ret;
		}

		/// <summary>
		/// Reports whether attr is marked dirty for the given slot, using the same mask test as
		/// IsObserved with attr_dirty_flag_mask.
		/// </summary>
		private bool IsDirty(eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			if (isDebugEnabled)
				log.Debug("IsDirty(" + attr + ", " + OnOffl + ")");

			// Any nonzero result of the AND counts as dirty. The StartCompute functions below
			// clear this same mask through AttributeDelFlags after they finish, so IsDirty returns
			// false from then on until something sets the flag again.
			bool ret = (0 !=
				((uint)AttributeGetFlags(attr, OnOffl)
				& ((uint)tAttributeFlags.attr_dirty_flag_mask)));

			if (isDebugEnabled)
				log.Debug("IsDirty(): return(" + ret + ")");

			// Returns the result of the mask test alone.
			return ret;
		}

		#endregion
		// =============================================================================================
		#region private static "Start_Compute" functions

		private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags((ushort)tListItemFlags.INITIALIZE);

			// Recomputes the first transducer's PARAM16 list from its own PARAM21 SENSOR_TYPE
			// value in three tiers. Any of the 30 codes in this chain marks items 0 to 4, 104 or
			// 65528 marks items 5 to 6, 103 marks items 7 to 8, and any other value marks item 9
			// only. For example, 104 fails this chain, matches the second test and marks 5 to 6,
			// and 0 matches nothing and falls through to item 9. The parameter is fetched and cast
			// to CAttrValueEnum2 again for each comparison, and a value of another type makes the
			// cast throw before any range is set.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 128U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 130U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 131U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 148U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65523U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65524U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65525U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65526U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 129U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65522U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65520U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65521U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 132U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 133U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65534U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 134U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 135U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65527U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 136U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 137U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 138U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 143U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 139U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 140U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 141U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 142U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 144U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65533U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65532U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65531U)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0, (ushort)4, (ushort)tListItemFlags.INITIALIZE);
			else
				if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 104U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 65528U)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5, (ushort)6, (ushort)tListItemFlags.INITIALIZE);
			else
					if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx)).value == 103U)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7, (ushort)8, (ushort)tListItemFlags.INITIALIZE);
			else
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)9, (ushort)9, (ushort)tListItemFlags.INITIALIZE);

			// Clearing dirty before notifying means an observer that calls IsDirty during the
			// notification already sees the attribute as up to date.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are told only after the item flags are in their final state, so they never
			// see the list between the reset and the new range.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Marks the second transducer's PARAM14 list from both transducers' PARAM16 values: item 0
		/// alone in one set of combinations, items 1 to 6 otherwise.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_TYPE_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags((ushort)tListItemFlags.INITIALIZE);
			// Because && binds tighter than ||, the condition has three alternatives, with the
			// first transducer's value as A and the second's as B. The alternatives are A equal to
			// 1281 while B is not, A equal to 1243 while B is not, or A in the set 1000, 1001,
			// 1002, 1003, 1342 while B is outside that set. For example, A 1281 with B 1000 marks
			// item 0, while A 1000 with B 1002 fails all three and marks items 1 to 6.
			if ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1281U) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1281U) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1243U) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1243U) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1000U || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1001U || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1002U || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1003U || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value == 1342U) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1000U && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1001U && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1002U && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1003U && ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx)).value != 1342U))
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0, (ushort)0, (ushort)tListItemFlags.INITIALIZE);
			else
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)1, (ushort)6, (ushort)tListItemFlags.INITIALIZE);
			// Same closing order as the other compute functions: dirty is cleared first, then
			// observers are told.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified after both item ranges have been decided, whichever branch
			// ran.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same three-tier selection as the first transducer's PARAM16 function, but driven by the
		/// second transducer's PARAM21 SENSOR_TYPE value, so the two unit lists are computed
		/// independently from their own sensor types.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags((ushort)tListItemFlags.INITIALIZE);

			// The code list and the resulting ranges (0 to 4, 5 to 6, 7 to 8, else 9) match the
			// first transducer's version one for one; a change to one function is not picked up by
			// the other.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 128U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 130U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 131U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 148U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65523U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65524U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65525U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65526U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 129U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65522U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65520U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65521U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 132U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 133U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65534U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 134U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 135U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65527U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 136U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 137U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 138U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 143U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 139U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 140U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 141U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 142U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 144U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65533U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65532U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65531U)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0, (ushort)4, (ushort)tListItemFlags.INITIALIZE);
			else
				if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 104U ||
				((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 65528U)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5, (ushort)6, (ushort)tListItemFlags.INITIALIZE);
			else
					if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx)).value == 103U)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7, (ushort)8, (ushort)tListItemFlags.INITIALIZE);
			else
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)9, (ushort)9, (ushort)tListItemFlags.INITIALIZE);

			// Clears dirty after the item range is set, so a recompute leaves the attribute clean
			// whichever tier matched.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified only once the list's flags have reached their final state.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Marks the second transducer's PARAM21 SENSOR_TYPE list from the first transducer's
		/// PARAM22 SENSOR_CONNECTION value, which is read as CAttrValueEnum1 rather than
		/// CAttrValueEnum2.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM21_SENSOR_TYPE_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags((ushort)tListItemFlags.INITIALIZE);
			// A connection value of exactly 4 marks items 0 to 14; every other value, including 0,
			// marks items 15 to 48, so exactly one of the two ranges is marked after each run.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION, idx)).value == 4U)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0, (ushort)14, (ushort)tListItemFlags.INITIALIZE);
			else
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)15, (ushort)48, (ushort)tListItemFlags.INITIALIZE);
			// Clearing dirty here ends this computation for the given slot only; the other slot's
			// flags are left untouched.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are notified after the range has been set, as in the other compute
			// functions.
			me.AttributeInformObservers(attr, idx);
		}

		// static:
		private static void StartComputeGeneric4ConstValue(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Handles attributes whose value does not change on recomputation: it does not touch
			// the value and only performs the dirty-clear and notify steps that the other compute
			// functions end with.
			if (isDebugEnabled)
				log.Debug("StartComputeGeneric4ConstValue(" + attr + ", " + OnOffl + ")");

			// Clearing dirty marks the constant value as current for this slot, so IsDirty returns
			// false for it afterwards.
			me.AttributeDelFlags(attr, OnOffl, tAttributeFlags.attr_dirty_flag_mask);
			// Observers are still notified even though the value stayed the same, after the dirty
			// flag has been cleared.
			me.AttributeInformObservers(attr, OnOffl);

			// The exit log is written after notification, so any observer logging appears between
			// the entry and exit messages.
			if (isDebugEnabled)
				log.Debug("StartComputeGeneric4ConstValue(): return()");

		}

		#endregion
	}

	// =============================================================================================
}
