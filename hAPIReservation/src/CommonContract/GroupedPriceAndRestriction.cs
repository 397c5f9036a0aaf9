/*
 * Holds one rate plan and inventory type's per-occupancy base prices together with its occupancy,
 * arrival, stay and minimum-length restrictions over a span of days. An instance starts out
 * covering the single day passed in, and EndDate is the only property that can be changed after
 * construction, so the span can be lengthened while every price and restriction stays fixed.
 */
using System;

namespace hAPIReservation.CommonContract
{
    public class GroupedPriceAndRestriction
    {
        public GroupedPriceAndRestriction(DateTime startDate, string ratePlanCode, string invTypeCode, decimal adult1Base, decimal adult2Base, decimal adult3Base, decimal adult4Base, decimal extraChildBase, decimal extraAdultBase,
            int minOccupancy, int maxOccupancy, int closedOnArrival, int closedOnStay, int minLos)
        {
            StartDate = startDate;
            // The span starts and ends on the same day; only EndDate can be moved later.
            EndDate = startDate;
            RatePlanCode = ratePlanCode;
            InvTypeCode = invTypeCode;
            Adult1Base = adult1Base;
            Adult2Base = adult2Base;
            Adult3Base = adult3Base;
            Adult4Base = adult4Base;
            ExtraChildBase = extraChildBase;
            ExtraAdultBase = extraAdultBase;
            MinOccupancy = minOccupancy;
            MaxOccupancy = maxOccupancy;
            ClosedOnArrival = closedOnArrival;
            ClosedOnStay = closedOnStay;
            MinLos = minLos;
        }

        public DateTime StartDate { get; private set; }
        /// <summary>
        /// The only public setter; every other value is fixed by the constructor.
        /// </summary>
        public DateTime EndDate { get; set; }
        public string RatePlanCode { get; private set; }
        public string InvTypeCode { get; private set; }
        public decimal Adult1Base { get; private set; }
        public decimal Adult2Base { get; private set; }
        public decimal Adult3Base { get; private set; }
        public decimal Adult4Base { get; private set; }
        public decimal ExtraChildBase { get; private set; }
        public decimal ExtraAdultBase { get; private set; }
        public int MinOccupancy { get; private set; }
        public int MaxOccupancy { get; private set; }
        public int ClosedOnArrival { get; private set; }
        public int ClosedOnStay { get; private set; }
        public int MinLos { get; private set; }

    }
}
