namespace dorraTec
{
    /// <summary>
    /// The filter pane's state at one moment, read once so that a long load works on one set of
    /// values: the days shown (start and end inclusive), their number, the rate type shown and the
    /// display switches. Callers may change date and Period to load a part of the range.
    /// </summary>
    public sealed class FilterParam
    {
        public DateRange date;
        /// <summary>
        /// Number of days from date.start to date.end, both counted: 7, 10, 14 or 28 for the
        /// periods of the filter pane.
        /// </summary>
        public int Period;
        public Constant.RateType RateType;
        public bool IsRelativeRate;
        public bool IsReferenceRate;
        public bool IsDifference;
        public bool IsRateOneYearAgo;

        public FilterParam(IFilterPane filterPane)
        {
            date = new DateRange(filterPane.GetStartDate(), filterPane.GetEndDate());
            Period = (date.end.Date - date.start.Date).Days + 1;
            RateType = filterPane.GetRateType();
            IsRelativeRate = filterPane.IsRelativeRate();
            IsReferenceRate = filterPane.IsReferenceRate();
            IsDifference = filterPane.IsDifference();
            IsRateOneYearAgo = filterPane.IsStatistic(Constant.StatType.RateOneYearAgo);
        }
    }
}
