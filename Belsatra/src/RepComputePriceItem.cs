/*
 * Holds one per-date row of pricing and restriction data: four identifying strings, a date,
 * fourteen decimal amounts and seven integer values. The constructor fixes every value, and since
 * each setter is private, the values can only be read from outside afterward.
 */
using System;

namespace Belsatra
{
    public class RepComputePriceItem
    {
        /// <summary>
        /// Copies each of the 26 arguments into its matching property, with no checks, so null
        /// codes, negative amounts or a MinTotalOccupancy above MaxTotalOccupancy are stored as
        /// given. Neighbouring parameters share types, so swapping two decimals or two ints at a
        /// call site still compiles.
        /// </summary>
        public RepComputePriceItem(string roomCategory, string rrcExternalId, string ratePlanCode, string rateCode, DateTime date,
            decimal adult1Base, decimal adult2Base, decimal adult3Base, decimal adult4Base,
            decimal adult1Extra, decimal adult2Extra, decimal adult3Extra, decimal adult4Extra,
            decimal extraAdultBase, decimal extraAdultExtra,
            decimal extraTeenBase, decimal extraTeenExtra, decimal extraChildBase, decimal extraChildExtra,
            int minTotalOccupancy, int maxTotalOccupancy, int closedOnArrival, int closedOnDeparture, int closedOnStay, int minLos, int maxLos)
        {
            this.RoomCategory = roomCategory;
            this.RRCExternalId = rrcExternalId;
            this.RatePlanCode = ratePlanCode;
            this.RateCode = rateCode;
            this.Date = date;
            this.Adult1Base = adult1Base;
            this.Adult2Base = adult2Base;
            this.Adult3Base = adult3Base;
            this.Adult4Base = adult4Base;
            this.Adult1Extra = adult1Extra;
            this.Adult2Extra = adult2Extra;
            this.Adult3Extra = adult3Extra;
            this.Adult4Extra = adult4Extra;
            this.ExtraAdultBase = extraAdultBase;
            this.ExtraAdultExtra = extraAdultExtra;
            this.ExtraTeenBase = extraTeenBase;
            this.ExtraTeenExtra = extraTeenExtra;
            this.ExtraChildBase = extraChildBase;
            this.ExtraChildExtra = extraChildExtra;
            this.MinTotalOccupancy = minTotalOccupancy;
            this.MaxTotalOccupancy = maxTotalOccupancy;
            this.ClosedOnArrival = closedOnArrival;
            this.ClosedOnDeparture = closedOnDeparture;
            this.ClosedOnStay = closedOnStay;
            this.MinLos = minLos;
            this.MaxLos = maxLos;
        }

        /// <summary>
        /// Private setters mean only code inside this class can change these values once
        /// constructed.
        /// </summary>
        public string RoomCategory { get; private set; }
        public string RRCExternalId { get; private set; }
        public string RatePlanCode { get; private set; }
        public string RateCode { get; private set; }
        /// <summary>
        /// Date keeps whatever time of day and Kind the caller passed; nothing truncates it.
        /// </summary>
        public DateTime Date { get; private set; }
        /// <summary>
        /// The amounts are decimal, so sums avoid binary rounding, e.g. 0.1m + 0.2m equals 0.3m
        /// exactly.
        /// </summary>
        public decimal Adult1Base { get; private set; }
        public decimal Adult2Base { get; private set; }
        public decimal Adult3Base { get; private set; }
        public decimal Adult4Base { get; private set; }
        public decimal Adult1Extra { get; private set; }
        public decimal Adult2Extra { get; private set; }
        public decimal Adult3Extra { get; private set; }
        public decimal Adult4Extra { get; private set; }
        public decimal ExtraAdultBase { get; private set; }
        public decimal ExtraAdultExtra { get; private set; }
        public decimal ExtraTeenBase { get; private set; }
        public decimal ExtraTeenExtra { get; private set; }
        public decimal ExtraChildBase { get; private set; }
        public decimal ExtraChildExtra { get; private set; }
        public int MinTotalOccupancy { get; private set; }
        public int MaxTotalOccupancy { get; private set; }
        /// <summary>
        /// These are ints, not bools, so any integer is stored; nothing limits them to 0 or 1.
        /// </summary>
        public int ClosedOnArrival { get; private set; }
        public int ClosedOnDeparture { get; private set; }
        public int ClosedOnStay { get; private set; }
        public int MinLos { get; private set; }
        public int MaxLos { get; private set; }
    }
}
