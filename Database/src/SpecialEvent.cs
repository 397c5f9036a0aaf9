/*
 * Holds one special event record: its name and description, period and duration settings, a start
 * date with an end rule, and create and update audit stamps. Every value sits in a private field
 * behind a plain get/set property, with no checks or logic. The single constructor takes all
 * twenty-two values in field declaration order and copies them unchanged. Callers must therefore
 * pass arguments positionally in exactly that order.
 */
using System;

namespace Database
{
    public sealed class SpecialEvent
    {
        private int recordNo;
        private string name;
        private string description;
        /// <summary>
        /// This short code is not interpreted in this class. Periodicity, PeriodApplicableType and
        /// EndDateType are all stored as raw numbers.
        /// </summary>
        private short periodicity;
        private int frequency;
        /// <summary>
        /// Day and month durations are separate nullable values. Either may be null, and nothing
        /// here combines them.
        /// </summary>
        private int? durationDay;
        private int? durationMonth;
        private short periodApplicableType;
        private short? periodApplicableStartDay;
        private short? periodApplicableWeekDay;
        private short? periodApplicableMonth;
        /// <summary>
        /// Because this is a short, it offers 16 bits. This class stores the value as given and
        /// reads no individual bits.
        /// </summary>
        private short? periodApplicableWeekBitmap;
        /// <summary>
        /// Unlike EndDate, the start date is not nullable, so every instance carries a value for
        /// it.
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// EndDateType, NumberOccurences and EndDate are stored independently. No rule here ties
        /// which of the two nullable ones is set to the type code.
        /// </summary>
        private short endDateType;
        private int? numberOccurences;
        private DateTime? endDate;
        /// <summary>
        /// Date and time are kept in separate nullable DateTime fields for both creation and
        /// update. Nothing in this class merges them into one moment.
        /// </summary>
        private DateTime? createDate;
        private DateTime? createTime;
        private int? createBy;
        private DateTime? updateDate;
        private DateTime? updateTime;
        private int? updateBy;

        public int RecordNo
        {
            get { return recordNo; }
            set { recordNo = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public short Periodicity
        {
            get { return periodicity; }
            set { periodicity = value; }
        }

        public int Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        public int? DurationDay
        {
            get { return durationDay; }
            set { durationDay = value; }
        }

        public int? DurationMonth
        {
            get { return durationMonth; }
            set { durationMonth = value; }
        }

        public short PeriodApplicableType
        {
            get { return periodApplicableType; }
            set { periodApplicableType = value; }
        }

        public short? PeriodApplicableStartDay
        {
            get { return periodApplicableStartDay; }
            set { periodApplicableStartDay = value; }
        }

        public short? PeriodApplicableWeekDay
        {
            get { return periodApplicableWeekDay; }
            set { periodApplicableWeekDay = value; }
        }

        public short? PeriodApplicableMonth
        {
            get { return periodApplicableMonth; }
            set { periodApplicableMonth = value; }
        }

        public short? PeriodApplicableWeekBitmap
        {
            get { return periodApplicableWeekBitmap; }
            set { periodApplicableWeekBitmap = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public short EndDateType
        {
            get { return endDateType; }
            set { endDateType = value; }
        }

        public int? NumberOccurences
        {
            get { return numberOccurences; }
            set { numberOccurences = value; }
        }

        public DateTime? EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        public DateTime? CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public int? CreateBy
        {
            get { return createBy; }
            set { createBy = value; }
        }

        public DateTime? UpdateDate
        {
            get { return updateDate; }
            set { updateDate = value; }
        }

        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        public int? UpdateBy
        {
            get { return updateBy; }
            set { updateBy = value; }
        }

        /// <summary>
        /// Parameter order matches field declaration order. Many neighbouring parameters share a
        /// type, such as short?, int? or DateTime?, so arguments given in the wrong order still
        /// compile and are stored without any error.
        /// </summary>
        public SpecialEvent(int recordNo, string name, string description, short periodicity, int frequency, int? durationDay, int? durationMonth, short periodApplicableType, short? periodApplicableStartDay, short? periodApplicableWeekDay, short? periodApplicableMonth, short? periodApplicableWeekBitmap, DateTime startDate, short endDateType, int? numberOccurences, DateTime? endDate, DateTime? createDate, DateTime? createTime, int? createBy, DateTime? updateDate, DateTime? updateTime, int? updateBy)
        {
            // Each assignment uses this. because the parameters share their names with the fields.
            this.recordNo = recordNo;
            this.name = name;
            this.description = description;
            this.periodicity = periodicity;
            this.frequency = frequency;
            this.durationDay = durationDay;
            this.durationMonth = durationMonth;
            this.periodApplicableType = periodApplicableType;
            this.periodApplicableStartDay = periodApplicableStartDay;
            this.periodApplicableWeekDay = periodApplicableWeekDay;
            this.periodApplicableMonth = periodApplicableMonth;
            this.periodApplicableWeekBitmap = periodApplicableWeekBitmap;
            this.startDate = startDate;
            this.endDateType = endDateType;
            // Null values pass straight through, and no default is substituted for a missing
            // occurrence count or end date.
            this.numberOccurences = numberOccurences;
            this.endDate = endDate;
            this.createDate = createDate;
            this.createTime = createTime;
            this.createBy = createBy;
            this.updateDate = updateDate;
            this.updateTime = updateTime;
            this.updateBy = updateBy;
        }
    }
}
