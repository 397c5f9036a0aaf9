/*
 * Holds a start and end date pair, with a copy helper and a date-only equality test.
 */
namespace dorraTec
{
    public struct DateRange
    {
        public System.DateTime start;
        public System.DateTime end;

        public DateRange(System.DateTime start, System.DateTime end)
        {
            this.start = start;
            this.end = end;
        }

        public DateRange Clone()
        {
            return new DateRange(start, end);
        }

        /// <summary>
        /// Compares both ends by calendar date only, ignoring the time of day.
        /// </summary>
        public static bool Compare(DateRange range1, DateRange range2)
        {
            return range1.start.Date == range2.start.Date && range1.end.Date == range2.end.Date;
        }
    }
}
