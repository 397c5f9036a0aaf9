/*
 * Holds a date plus record numbers, day-of-week and nights values and a RelationAmountType. It has
 * the same properties and Contains test as CheckBoxRecordStruct but is not a control. Its three
 * constructors fill nothing, only RRRecordNo, RGRecordNo and the date, or every property.
 */
namespace dorraTec
{
    public sealed class RecordStruct
    {
        public System.DateTime thisDate { get; set; }
        public int RRCRecordNo { get; set; }
        public int RRRecordNo { get; set; }
        public int RGRecordNo { get; set; }
        public int RRGRecordNo { get; set; }
        public int DaysOfWeekArrival { get; set; }
        public int DaysOfWeekRequired { get; set; }
        public int NumberNightsRequired { get; set; }
        public Constant.RelationAmountTypes RelationAmountType { get; set; }

        public RecordStruct()
        {
        }

        /// <summary>
        /// RRCRecordNo and RRGRecordNo stay 0 here, and Contains compares them, so such a record
        /// matches only list entries whose values are also 0.
        /// </summary>
        public RecordStruct(int RRRecordNo, int RGRecordNo, System.DateTime thisDate)
        {
            this.RRRecordNo = RRRecordNo;
            this.RGRecordNo = RGRecordNo;
            this.thisDate = thisDate;
        }

        public RecordStruct(System.DateTime thisDate, int RRCRecordNo, int RRRecordNo, int RGRecordNo, int RRGRecordNo, int DaysOfWeekArrival, int DaysOfWeekRequired, int NumberNightsRequired, Constant.RelationAmountTypes RelationAmountType)
        {
            this.thisDate = thisDate;
            this.RRCRecordNo = RRCRecordNo;
            this.RRRecordNo = RRRecordNo;
            this.RGRecordNo = RGRecordNo;
            this.RRGRecordNo = RRGRecordNo;
            this.DaysOfWeekArrival = DaysOfWeekArrival;
            this.DaysOfWeekRequired = DaysOfWeekRequired;
            this.NumberNightsRequired = NumberNightsRequired;
            this.RelationAmountType = RelationAmountType;
        }

        /// <summary>
        /// Scans the list in order, returning true at the first match and false for an empty list.
        /// Only the four record numbers and thisDate.Date are compared, so two records that differ
        /// in nights, days of week or time of day still match.
        /// </summary>
        public static bool Contains(System.Collections.Generic.List<RecordStruct> records, RecordStruct checkRecord)
        {
            foreach (RecordStruct record in records)
            {
                if (record.RRCRecordNo == checkRecord.RRCRecordNo && record.RRRecordNo == checkRecord.RRRecordNo && record.RGRecordNo == checkRecord.RGRecordNo && record.RRGRecordNo == checkRecord.RRGRecordNo && record.thisDate.Date == checkRecord.thisDate.Date)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
