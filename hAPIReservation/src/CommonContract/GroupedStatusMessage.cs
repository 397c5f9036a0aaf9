/*
 * Holds a rate plan and inventory code pair with string restriction values and length-of-stay
 * limits over a date range. The range starts and ends on startDate. EndDate is the only publicly
 * settable property, so the range can be widened while the identifying values stay fixed after
 * construction.
 */
using System;

namespace hAPIReservation.CommonContract
{
    /// <summary>
    /// Information used to Group reservation rule information
    /// </summary>
    public class GroupedStatusMessage
    {
        /// <summary>
        /// Grouped a new status message
        /// </summary>
        public GroupedStatusMessage(DateTime startDate, string ratePlanCode, string invCode, string restriction, string restrictionStatus, int minLOS, int maxLOS)
        {
            this.StartDate = startDate;
            // Starts as a one-day range, matching GroupedAvailability, so EndDate only needs to
            // grow.
            this.EndDate = startDate;
            this.RatePlanCode = ratePlanCode;
            this.InvCode = invCode;
            this.Restriction = restriction;
            this.RestrictionStatus = restrictionStatus;
            this.MinLOS = minLOS;
            this.MaxLOS = maxLOS;
        }

        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; set; }
        public string RatePlanCode { get; private set; }
        public string InvCode { get; private set; }
        public string Restriction { get; private set; }
        public string RestrictionStatus { get; private set; }
        public int MinLOS { get; private set; }
        public int MaxLOS { get; private set; }
    }
}
