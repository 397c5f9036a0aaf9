/*
 * Reads and writes one user's yield settings, along with that user's lists of selected room rates
 * and grouping codes, through the shared database object. IsYieldOption turns the stored numeric
 * flags into booleans. The two Get methods join the stored lists into comma-separated strings.
 */
using System.Collections.Generic;
using Database;

namespace Traitement
{
    public static class YieldOptions
    {
		/// <summary>
		/// A missing settings record gives false for every output. isRoomRate and isGroupingCode
		/// are true when their include-all field is 0, which is the reverse sense of the other
		/// outputs. Those others are true only when their field is exactly 1, so any other stored
		/// value, such as 2, gives false.
		/// </summary>
		public static void IsYieldOption(int userCode, out bool isRoomRate, out bool isGroupingCode, out bool isOutOfService, out bool isGroupTentative, out bool isAllotment, out bool isIndividualSold, out bool isGroupSold, out bool isAllotmentSold, out bool isGroupTentativeSold, out bool isAllotmentTentativeSold, out bool isOutOfServiceSold, out bool isUnavailableSold)
        {
			YIELD_OPTION yieldOption = Database.Database.obj().GetYieldOption(userCode);
			isRoomRate = yieldOption != null && yieldOption.INCLUDE_ALL_RATES == 0;
			isGroupingCode = yieldOption != null && yieldOption.INCLUDE_ALL_GROUPING_CODES == 0;
            isOutOfService = yieldOption != null && yieldOption.INCLUDE_OUT_OF_SERVICE == 1;
            isGroupTentative = yieldOption != null && yieldOption.INCLUDE_GROUP_TENTATIVE == 1;
            isAllotment = yieldOption != null && yieldOption.INCLUDE_ALLOTMENT == 1;
            isIndividualSold = yieldOption != null && yieldOption.SOLD_INDIVIDUAL == 1;
            isGroupSold = yieldOption != null && yieldOption.SOLD_GROUP == 1;
            isAllotmentSold = yieldOption != null && yieldOption.SOLD_ALLOTMENT == 1;
            isGroupTentativeSold = yieldOption != null && yieldOption.SOLD_GROUP_TENTATIVE == 1;
            isAllotmentTentativeSold = yieldOption != null && yieldOption.SOLD_ALLOTMENT_TENTATIVE == 1;
            isOutOfServiceSold = yieldOption != null && yieldOption.SOLD_OUT_OF_SERVICE == 1;
            isUnavailableSold = yieldOption != null && yieldOption.SOLD_NOT_AVAILABLE == 1;
        }

        /// <summary>
        /// The boolean values pass to the database layer unchanged; how they are stored is decided
        /// there.
        /// </summary>
        public static void SetYieldOption(int userCode, bool includeAllRate, bool includeAllGroupingCode, bool includeOutOfService, bool includeGroupTentative, bool includeAllotment, bool isIndividualSold, bool isGroupSold, bool isAllotmentSold, bool isGroupTentativeSold, bool isAllotmentTentativeSold, bool isOutOfServiceSold, bool isUnavailableSold)
        {
            Database.Database.obj().SetYieldOption(userCode, includeAllRate, includeAllGroupingCode, includeOutOfService, includeGroupTentative, includeAllotment, isIndividualSold, isGroupSold, isAllotmentSold, isGroupTentativeSold, isAllotmentTentativeSold, isOutOfServiceSold, isUnavailableSold);
        }

		public static void SetYieldOptionRoomRate(int userCode, int rrRecordNo)
		{
			Database.Database.obj().SetYieldOptionRoomRate(userCode, rrRecordNo);
		}

		public static void DeleteYieldOptionRoomRate(int userCode)
		{
			Database.Database.obj().DeleteYieldOptionRoomRate(userCode);
		}

		public static string GetYieldRoomRateOptions(int userCode)
		{
			string rrCode = string.Empty;
			List<YIELD_ROOM_RATES_OPTION> yieldRoomRatesOptions = Database.Database.obj().GetYieldOptionsRoomRate(userCode);
			// A null list is treated like an empty one and yields an empty string.
			if (yieldRoomRatesOptions != null)
			{
				foreach (YIELD_ROOM_RATES_OPTION yieldRR in yieldRoomRatesOptions)
					rrCode += yieldRR.RR_RECORD_NO + ",";
			}

			// Only trims when at least one item was added, so an empty result stays empty.
			if (rrCode.Length > 0)
				rrCode = rrCode.Substring(0, rrCode.Length - 1);

			return rrCode;
		}

		
		public static void SetYieldOptionGroupingCode(int userCode, string groupingCode)
		{
			Database.Database.obj().SetYieldOptionGroupingCode(userCode, groupingCode);
		}

		public static void DeleteYieldOptionGroupingCode(int userCode)
		{
			Database.Database.obj().DeleteYieldOptionGroupingCode(userCode);
		}

		public static string GetYieldGroupingCodeOptions(int userCode)
		{
			string groupingCode = string.Empty;
			List<YIELD_GROUPING_CODE_OPTION> yieldGroupingCodeOptions = Database.Database.obj().GetYieldOptionsGroupingCode(userCode);
			if (yieldGroupingCodeOptions != null)
			{
				foreach (YIELD_GROUPING_CODE_OPTION yieldGC in yieldGroupingCodeOptions)
					groupingCode += yieldGC.GROUPING_CODE + ",";
			}

			if (groupingCode.Length > 0)
				groupingCode = groupingCode.Substring(0, groupingCode.Length - 1);

			return groupingCode;
		}
	}

}
