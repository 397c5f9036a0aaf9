/*
 * Reads and writes the per-date status records of one rate and room group over a date range. Three
 * checks report whether every record in the range has a given flag set. A fourth reports whether
 * all records share one minimum and maximum stay. UpdateRateStatus applies the requested changes
 * to every record and saves once. Every method loads the records afresh through
 * GetRoomRatesDetailStatus, and each check returns false for an empty range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Traitement
{
    public sealed class RoomRateDetailStatus
    {
        /// <summary>
        /// Check are all close rate defined?
        /// </summary>
        /// <param name="rrRecordNo"></param>
        /// <param name="rgRecordNo"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns> True - rate Is close, vice-versa </returns>
        public static bool IsAllCloseRate(int rrRecordNo, int rgRecordNo, DateTime startDate, DateTime endDate)
        {
            Database.Database myDatabase = Database.Database.obj();

            List<Database.ROOM_RATES_DETAIL_Status> list =
                myDatabase.GetRoomRatesDetailStatus(startDate, endDate, rrRecordNo, rgRecordNo);

            // An empty range returns false, so "all closed" is never reported when there is
            // nothing to check.
            if (list.Count == 0)
            {
                return false;
            }

            // Any record whose status equals 0 ends the check with false; every other value, not
            // only 1, counts as closed.
            for (int ii = 0; ii < list.Count(); ii++)
            {
                if (list.ElementAt(ii).THIS_STATUS == 0)
                {
                    // IS Still Open?
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Check are all close rate defined?
        /// </summary>
        /// <param name="rrRecordNo"></param>
        /// <param name="rgRecordNo"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns> True - rate Is close, vice-versa </returns>
        public static bool IsAllCloseArrivalWeb(int rrRecordNo, int rgRecordNo, DateTime startDate, DateTime endDate)
        {
            Database.Database myDatabase = Database.Database.obj();

            List<Database.ROOM_RATES_DETAIL_Status> list =
                myDatabase.GetRoomRatesDetailStatus(startDate, endDate, rrRecordNo, rgRecordNo);

            if (list.Count == 0)
            {
                return false;
            }

            // Same scan as IsAllCloseRate, applied to the closed-to-arrival flag.
            for (int ii = 0; ii < list.Count(); ii++)
            {
                if (list.ElementAt(ii).CLOSED_TO_ARRIVAL == 0)
                {
                    // IS Still Open?
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Check are all close rate defined?
        /// </summary>
        /// <param name="rrRecordNo"></param>
        /// <param name="rgRecordNo"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns> True - rate Is close, vice-versa </returns>
        public static bool IsAllCloseDepartureWeb(int rrRecordNo, int rgRecordNo, DateTime startDate, DateTime endDate)
        {
            Database.Database myDatabase = Database.Database.obj();

            List<Database.ROOM_RATES_DETAIL_Status> list =
                myDatabase.GetRoomRatesDetailStatus(startDate, endDate, rrRecordNo, rgRecordNo);

            if (list.Count == 0)
            {
                return false;
            }

            // Same scan, applied to the closed-to-departure flag.
            for (int ii = 0; ii < list.Count(); ii++)
            {
                if (list.ElementAt(ii).CLOSED_TO_DEPARTURE == 0)
                {
                    // IS Still Open?
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true, with min and max set to the shared values, when every record has the same
        /// pair; for example, rows (2,5) and (2,5) give true, 2 and 5. Rows (2,5) then (3,5) differ
        /// at the second row, so min and max are reset to 1 and 0 and the method returns false. An
        /// empty range also returns the 1 and 0 pair.
        /// </summary>
        public static bool IsAllMinMax(int rrRecordNo, int rgRecordNo, DateTime startDate, DateTime endDate, out double min, out double max)
        {
            double? checkMin = null;
            double? checkMax = null;
            min = 1;
            max = 0;

            Database.Database myDatabase = Database.Database.obj();

            List<Database.ROOM_RATES_DETAIL_Status> list =
                myDatabase.GetRoomRatesDetailStatus(startDate, endDate, rrRecordNo, rgRecordNo);

            if (list.Count == 0)
            {
                return false;
            }

            // The first row only records its pair, since checkMin and checkMax are still null;
            // each later row is compared with the row before it.
            for (int ii = 0; ii < list.Count(); ii++)
            {
                min = list.ElementAt(ii).MIN_LOS;
                max = list.ElementAt(ii).MAX_LOS;

                if ((checkMin != null && checkMax != null)
                    && (((double)checkMin != min) || ((double)checkMax != max)))
                {
                    // IF not same then stop checking
                    min = 1;
                    max = 0;
                    return false;
                }

                checkMin = min;
                checkMax = max;
            }

            return true;
        }

        /// <summary>
        /// A null argument leaves that field untouched; only non-null arguments are applied to each
        /// record in the range.
        /// </summary>
        public static void UpdateRateStatus(bool? isCloseRate, bool? isCloseArrival, bool? isCloseDeparture,
                                            int? minLos, int? maxLos,  
                                            int rrRecordNo, int rgRecordNo, 
                                            DateTime startDate, DateTime endDate, int updateBy)
        {
            bool isChg = false;
            int newStatus = 0;
            
            // newStatus is 1 for true and 0 for false; it is only applied when isCloseRate is
            // non-null.
            if (isCloseRate != null && (bool)isCloseRate)
            {
                newStatus = 1;
            }

            Database.Database myDatabase = Database.Database.obj();

            List<Database.ROOM_RATES_DETAIL_Status> list =
                 myDatabase.GetRoomRatesDetailStatus(startDate, endDate, rrRecordNo, rgRecordNo);
            
            for (int ii = 0; ii < list.Count(); ii++)
            {
                bool isChanged = false;
                
                if (isCloseRate != null && (list.ElementAt(ii).THIS_STATUS != newStatus))
                {
                    list.ElementAt(ii).THIS_STATUS = newStatus;
                    isChanged = true;
                }

                // Arrival, departure and stay-length changes are applied only when
                // Configuration.IsInterfaceRate accepts this rate; otherwise only the status can
                // change.
                if (Configuration.IsInterfaceRate(rrRecordNo))
                {
                    if (isCloseArrival != null && (list.ElementAt(ii).CLOSED_TO_ARRIVAL != (short)((bool)isCloseArrival ? 1 : 0)))
                    {
                        list.ElementAt(ii).CLOSED_TO_ARRIVAL = Convert.ToInt16((bool)isCloseArrival ? 1 : 0);
                        isChanged = true;
                    }

                    if (isCloseDeparture != null && (list.ElementAt(ii).CLOSED_TO_DEPARTURE != (short)((bool)isCloseDeparture ? 1 : 0)))
                    {
                        list.ElementAt(ii).CLOSED_TO_DEPARTURE = Convert.ToInt16((bool)isCloseDeparture ? 1 : 0);
                        isChanged = true;
                    }

                    if (minLos != null && (list.ElementAt(ii).MIN_LOS != (int)minLos))
                    {
                        list.ElementAt(ii).MIN_LOS = (int)minLos;
                        isChanged = true;
                    }

                    if (maxLos != null && (list.ElementAt(ii).MAX_LOS != (int)maxLos))
                    {
                        list.ElementAt(ii).MAX_LOS = (int)maxLos;
                        isChanged = true;
                    }
                }

                // The updater id is set only on records that actually changed.
                if (isChanged)
                {
                    list.ElementAt(ii).UPDATE_BY = updateBy;
                }

                isChg = (isChg || isChanged);
            }
            
            // One save covers all records; if nothing changed, including when the range is empty,
            // pending changes are cleared instead.
            if (isChg)
            {
                myDatabase.SaveChanges();
            }
            else
            {
                myDatabase.ClearChanges();
            }
        }
    }
}
