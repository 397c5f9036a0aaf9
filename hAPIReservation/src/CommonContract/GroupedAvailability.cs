/*
 * Holds one merged date range of availability rows, used by GetAvailability's grouping methods. A
 * range starts and ends on the same day, and grouping widens it by moving EndDate. The first
 * constructor fills it for inventory counts, and the second for reservation rules. Each
 * constructor zeroes the values it does not use.
 */
using System;

namespace hAPIReservation.CommonContract
{
    /// <summary>
    /// Grouped availability definition
    /// </summary>
    public class GroupedAvailability
    {
        /// <summary>
        /// Grouped availability definition by inventory
        /// </summary>
        public GroupedAvailability(DateTime startDate, string ratePlanCode, string invTypeCode, int invCount)
        {
            this.StartDate = startDate;
            // EndDate starts equal to StartDate so that a single-day range is valid. It is the
            // only publicly settable property, which lets grouping extend a range.
            this.EndDate = startDate;
            this.RatePlanCode = ratePlanCode;
            this.InvTypeCode = invTypeCode;
            this.InvCount = invCount;
            this.ClosedOnArrival = false;
            this.MinLOS = 0;
            this.MaxLOS = 0;
        }

        /// <summary>
        /// Grouped availability definition by message
        /// </summary>
        public GroupedAvailability(DateTime startDate, string ratePlanCode, string invTypeCode, bool closedOnArrival, int minLOS, int maxLOS)
        {
            this.StartDate = startDate;
            this.EndDate = startDate;
            this.RatePlanCode = ratePlanCode;
            this.InvTypeCode = invTypeCode;
            this.ClosedOnArrival = closedOnArrival;
            this.MinLOS = minLOS;
            this.MaxLOS = maxLOS;
            // InvCount is left at zero because rule ranges are compared only on the restriction
            // and length-of-stay values.
            this.InvCount = 0;
        }

        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; set; }
        public string RatePlanCode { get; private set; }
        public string InvTypeCode { get; private set; }
        public bool ClosedOnArrival { get; private set; }
        public int InvCount { get; private set; }
        public int MinLOS { get; private set; }
        public int MaxLOS { get; private set; }
    }
}
