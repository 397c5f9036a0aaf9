/*
 * Holds statistic values for three periods: the current one, one year ago, and a one-year-ago
 * Final set. It has no logic beyond storing them. The double fields hold totals and ratios. The
 * int fields split sold counts into seven categories, repeated for the three periods and again as
 * a virtual set. Each of the two constructors fills a different group of fields, and any field a
 * constructor does not take stays at its default of zero.
 */
namespace dorraTec
{
    public sealed class DBStatStruct
    {
        /// <summary>
        /// All fields are public and mutable. Nothing here derives occupancyRate, adr or revPar
        /// from sold and roomCount, so each field holds exactly what the caller passed or assigned.
        /// </summary>
        public double sold;
        public double roomCount;
        public double occupancyRate;
        public double adr;
        public double revPar;
        /// <summary>
        /// The OneYearAgo and OneYearAgoFinal groups repeat the five current values, in the same
        /// order, for the other two periods.
        /// </summary>
        public double soldOneYearAgo;
        public double roomCountOneYearAgo;
        public double occupancyRateOneYearAgo;
        public double adrOneYearAgo;
        public double revParOneYearAgo;
        public double soldOneYearAgoFinal;
        public double roomCountOneYearAgoFinal;
        public double occupancyRateOneYearAgoFinal;
        public double adrOneYearAgoFinal;
        public double revParOneYearAgoFinal;

        /// <summary>
        /// Seven per-category counts. The OneYearAgo and OneYearAgoFinal blocks below repeat these
        /// seven names in the same order.
        /// </summary>
        public int individualSold;
        public int groupSold;
        public int allotmentSold;
        public int groupTentativeSold;
        public int allotmentTentativeSold;
        public int outOfServiceSold;
        public int unavailableSold;

        public int individualSoldOneYearAgo;
        public int groupSoldOneYearAgo;
        public int allotmentSoldOneYearAgo;
        public int groupTentativeSoldOneYearAgo;
        public int allotmentTentativeSoldOneYearAgo;
        public int outOfServiceSoldOneYearAgo;
        public int unavailableSoldOneYearAgo;

        public int individualSoldOneYearAgoFinal;
        public int groupSoldOneYearAgoFinal;
        public int allotmentSoldOneYearAgoFinal;
        public int groupTentativeSoldOneYearAgoFinal;
        public int allotmentTentativeSoldOneYearAgoFinal;
        public int outOfServiceSoldOneYearAgoFinal;
        public int unavailableSoldOneYearAgoFinal;

        /// <summary>
        /// Neither constructor assigns any of these twenty-one virtual counts, so they read zero
        /// until a caller sets them directly.
        /// </summary>
        public int virtualIndividualSold;
        public int virtualGroupSold;
        public int virtualAllotmentSold;
        public int virtualGroupTentativeSold;
        public int virtualAllotmentTentativeSold;
        public int virtualOutOfServiceSold;
        public int virtualUnavailableSold;

        public int virtualIndividualSoldOneYearAgo;
        public int virtualGroupSoldOneYearAgo;
        public int virtualAllotmentSoldOneYearAgo;
        public int virtualGroupTentativeSoldOneYearAgo;
        public int virtualAllotmentTentativeSoldOneYearAgo;
        public int virtualOutOfServiceSoldOneYearAgo;
        public int virtualUnavailableSoldOneYearAgo;

        public int virtualIndividualSoldOneYearAgoFinal;
        public int virtualGroupSoldOneYearAgoFinal;
        public int virtualAllotmentSoldOneYearAgoFinal;
        public int virtualGroupTentativeSoldOneYearAgoFinal;
        public int virtualAllotmentTentativeSoldOneYearAgoFinal;
        public int virtualOutOfServiceSoldOneYearAgoFinal;
        public int virtualUnavailableSoldOneYearAgoFinal;

        /// <summary>
        /// Assigns the fifteen doubles to the fields of the same name, in order. Because every
        /// parameter has the same type, the compiler cannot catch two swapped arguments. With this
        /// constructor every int field, virtual or not, stays zero.
        /// </summary>
        public DBStatStruct(double sold, double roomCount, double occupancyRate, double adr, double revPar, double soldOneYearAgo, double roomCountOneYearAgo, double occupancyRateOneYearAgo, double adrOneYearAgo, double revParOneYearAgo, double soldOneYearAgoFinal, double roomCountOneYearAgoFinal, double occupancyRateOneYearAgoFinal,
            double adrOneYearAgoFinal, double revParOneYearAgoFinal)
        {
            this.sold = sold;
            this.roomCount = roomCount;
            this.occupancyRate = occupancyRate;
            this.adr = adr;
            this.revPar = revPar;
            this.soldOneYearAgo = soldOneYearAgo;
            this.roomCountOneYearAgo = roomCountOneYearAgo;
            this.occupancyRateOneYearAgo = occupancyRateOneYearAgo;
            this.adrOneYearAgo = adrOneYearAgo;
            this.revParOneYearAgo = revParOneYearAgo;
            this.soldOneYearAgoFinal = soldOneYearAgoFinal;
            this.roomCountOneYearAgoFinal = roomCountOneYearAgoFinal;
            this.occupancyRateOneYearAgoFinal = occupancyRateOneYearAgoFinal;
            this.adrOneYearAgoFinal = adrOneYearAgoFinal;
            this.revParOneYearAgoFinal = revParOneYearAgoFinal;
        }

        /// <summary>
        /// Takes the twenty-one non-virtual counts in period order: current, OneYearAgo,
        /// OneYearAgoFinal. Within each period they follow category order: individual, group,
        /// allotment, group tentative, allotment tentative, out of service, unavailable. With this
        /// constructor every double field stays zero, so code that reads occupancyRate after using
        /// it gets 0, not a computed rate.
        /// </summary>
        public DBStatStruct(int individualSold, int groupSold, int allotmentSold, int groupTentativeSold, int allotmentTentativeSold, int outOfServiceSold, int unavailableSold, int individualSoldOneYearAgo, int groupSoldOneYearAgo, int allotmentSoldOneYearAgo, int groupTentativeSoldOneYearAgo, int allotmentTentativeSoldOneYearAgo, int outOfServiceSoldOneYearAgo, int unavailableSoldOneYearAgo, int individualSoldOneYearAgoFinal, int groupSoldOneYearAgoFinal, int allotmentSoldOneYearAgoFinal, int groupTentativeSoldOneYearAgoFinal, int allotmentTentativeSoldOneYearAgoFinal, int outOfServiceSoldOneYearAgoFinal, int unavailableSoldOneYearAgoFinal)
        {
            this.individualSold = individualSold;
            this.groupSold = groupSold;
            this.allotmentSold = allotmentSold;
            this.groupTentativeSold = groupTentativeSold;
            this.allotmentTentativeSold = allotmentTentativeSold;
            this.outOfServiceSold = outOfServiceSold;
            this.unavailableSold = unavailableSold;
            this.individualSoldOneYearAgo = individualSoldOneYearAgo;
            this.groupSoldOneYearAgo = groupSoldOneYearAgo;
            this.allotmentSoldOneYearAgo = allotmentSoldOneYearAgo;
            this.groupTentativeSoldOneYearAgo = groupTentativeSoldOneYearAgo;
            this.allotmentTentativeSoldOneYearAgo = allotmentTentativeSoldOneYearAgo;
            this.outOfServiceSoldOneYearAgo = outOfServiceSoldOneYearAgo;
            this.unavailableSoldOneYearAgo = unavailableSoldOneYearAgo;
            this.individualSoldOneYearAgoFinal = individualSoldOneYearAgoFinal;
            this.groupSoldOneYearAgoFinal = groupSoldOneYearAgoFinal;
            this.allotmentSoldOneYearAgoFinal = allotmentSoldOneYearAgoFinal;
            this.groupTentativeSoldOneYearAgoFinal = groupTentativeSoldOneYearAgoFinal;
            this.allotmentTentativeSoldOneYearAgoFinal = allotmentTentativeSoldOneYearAgoFinal;
            this.outOfServiceSoldOneYearAgoFinal = outOfServiceSoldOneYearAgoFinal;
            this.unavailableSoldOneYearAgoFinal = unavailableSoldOneYearAgoFinal;
        }
    }
}
