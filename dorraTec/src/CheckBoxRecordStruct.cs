/*
 * Holds a WPF checkbox that also carries a date and a set of record numbers, so a checkbox can be
 * matched back to the record it stands for. Contains lets callers find such a checkbox in a list
 * by its values rather than by object identity.
 */
namespace dorraTec
{
    public sealed class CheckBoxRecordStruct : System.Windows.Controls.CheckBox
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

        public CheckBoxRecordStruct()
        {
        }

        /// <summary>
        /// RRCRecordNo and RRGRecordNo stay 0 here, and Contains compares them, so such a checkbox
        /// matches only list entries whose values are also 0.
        /// </summary>
        public CheckBoxRecordStruct(int RRRecordNo, int RGRecordNo, System.DateTime thisDate)
        {
            this.RRRecordNo = RRRecordNo;
            this.RGRecordNo = RGRecordNo;
            this.thisDate = thisDate;
        }

        /// <summary>
        /// Scans the list in order, returning true at the first match and false for an empty list.
        /// Only the four record numbers and thisDate.Date are compared, so 10:00 and 18:00 on the
        /// same day match, while the day-of-week, nights and RelationAmountType values are ignored.
        /// </summary>
        public static bool Contains(System.Collections.Generic.List<CheckBoxRecordStruct> records, CheckBoxRecordStruct checkRecord)
        {
            foreach (CheckBoxRecordStruct record in records)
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
