/*
 * Holds prices for one rate plan and inventory type code over a run of dates that begins on one
 * start date. Every value is fixed by the constructor except EndDate, whose public setter lets
 * outside code widen the span after creation.
 */
namespace hAPIReservation.CommonContract
{
    using System;

    public class GroupedPrice
    {
        public GroupedPrice(DateTime startDate, string ratePlanCode, string invTypeCode, decimal adult1Base, decimal adult2Base, decimal adult3Base, decimal adult4Base,
            decimal extraChildBase, decimal extraAdultBase, int minOccupancy, int maxOccupancy)
        {
            this.StartDate = startDate;
            // A new instance covers just one day, because EndDate starts equal to StartDate.
            this.EndDate = startDate;
            this.RatePlanCode = ratePlanCode;
            this.InvTypeCode = invTypeCode;
            this.Adult1Base = adult1Base;
            this.Adult2Base = adult2Base;
            this.Adult3Base = adult3Base;
            this.Adult4Base = adult4Base;
            this.ExtraChildBase = extraChildBase;
            this.ExtraAdultBase = extraAdultBase;
            // The occupancy bounds and the six prices are stored as given, with no range checks
            // and no ordering enforced between minimum and maximum.
            this.MinOccupancy = minOccupancy;
            this.MaxOccupancy = maxOccupancy;
        }

        public DateTime StartDate { get; private set; }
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
    }
}
