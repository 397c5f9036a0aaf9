/*
 * Static pass-through to the object returned by M.obj(): each method forwards its arguments
 * unchanged and either returns that object's result or lets it write results into the caller's ref
 * variables. All yield computation therefore happens in the callee. The ref overloads report
 * occupancyRate, adr, revPar and totalRoomCharge. The list-returning methods hand back the
 * callee's nested object lists as they are. The constants form a fixed integer sequence.
 */
#region

using System;
using System.Collections.Generic;
using M=Database.Database;

#endregion

namespace Traitement
{
    public static class YieldStatistics
    {
        /// <summary>
        /// Each constant below is built from the one before it, so changing an increment or
        /// inserting a constant shifts every later value.
        /// </summary>
        public const Int32 IndexDate = 0;
        public const Int32 RoomType = IndexDate + 1;
        public const Int32 RRRecordNo = RoomType + 1;
        public const Int32 SoldCount = RRRecordNo + 1;
        /// <summary>
        /// SoldCount + 2 leaves 4 unused, so RoomCount is 5.
        /// </summary>
        public const Int32 RoomCount = SoldCount + 2;
        public const Int32 OccupancyRate = RoomCount + 1;
        /// <summary>
        /// OccupancyRate + 3 skips 7 and 8, giving Adr the value 9.
        /// </summary>
        public const Int32 Adr = OccupancyRate + 3;
        public const Int32 RevPar = Adr + 1;
        /// <summary>
        /// RevPar + 2 skips 11, so IndividualSold is 12 and the chain ends with Unavailable at 18.
        /// </summary>
        public const Int32 IndividualSold = RevPar + 2;
        public const Int32 GroupSold = IndividualSold + 1;
        public const Int32 AllotmentSold = GroupSold + 1;
        public const Int32 GroupTentativeSold = AllotmentSold + 1;
        public const Int32 AllotmentTentativeSold = GroupTentativeSold + 1;
        public const Int32 OutOfService = AllotmentTentativeSold + 1;
        public const Int32 Unavailable = OutOfService + 1;

        public static void ComputeYieldStatistics(DateTime auditDate, DateTime date, string inRRRecordNo, string inGroupingCodes, bool includeOutOfService, bool includeGroupTentative, bool includeAllotment,
            ref decimal occupancyRate, ref decimal adr, ref decimal revPar, ref decimal totalRoomCharge)
        {
             M.obj().ComputeYieldStatistics(auditDate, date, inRRRecordNo, inGroupingCodes, includeOutOfService, includeGroupTentative, includeAllotment, ref occupancyRate, ref adr, ref revPar, ref totalRoomCharge);
        }

        /// <summary>
        /// Shares its name with the overload above but calls the callee's
        /// ComputeYieldStatisticsDetail, which also writes back sold and roomCount for the given
        /// number of days.
        /// </summary>
        public static void ComputeYieldStatistics(bool followAuditDate, bool isDetail, DateTime auditDate, DateTime date, Int32 numberDays, string inRRRecordNo, string inGroupingCodes, Int32 inRGRecordNo, bool includeOutOfService,
            bool includeGroupTentative, bool includeAllotment,
            ref Int32 sold, ref Int32 roomCount, ref decimal occupancyRate, ref decimal adr, ref decimal revPar, ref decimal totalRoomCharge)
        {
            M.obj().ComputeYieldStatisticsDetail(followAuditDate, isDetail, auditDate, date, numberDays, inRRRecordNo, inGroupingCodes, inRGRecordNo, includeOutOfService, includeGroupTentative, includeAllotment, ref sold, ref roomCount, ref occupancyRate, ref adr, ref revPar, ref totalRoomCharge);
        }

        /// <summary>
        /// recomputeDataFlag defaults to false and is passed through without change.
        /// </summary>
        public static List<List<Object>> ComputeYieldStatisticsDetail(bool followAuditDate, bool isDetail, DateTime auditDate, DateTime date, Int32 numberDays, string inRRRecordNo, string inGroupingCodes, Int32 inRGRecordNo, bool includeOutOfService,
            bool includeGroupTentative, bool includeAllotment, bool recomputeDataFlag = false)
        {
             return M.obj().ComputeYieldStatisticsDetail(followAuditDate, isDetail, auditDate, date, numberDays, inRRRecordNo, inGroupingCodes, inRGRecordNo, includeOutOfService, includeGroupTentative, includeAllotment, recomputeDataFlag);
        }

        public static void ComputeYieldStatisticsDetailCache(DateTime auditDate, DateTime startDate, DateTime endDate)
        {
             M.obj().ComputeYieldStatisticsDetailCache(auditDate, startDate, endDate);
        }

        /// <summary>
        /// The room type string goes to the callee unchanged.
        /// </summary>
        public static List<List<Object>> GetSoldCount(string vRoomType)
        {
             return M.obj().GetSoldCount(vRoomType);
        }
    }
}
