/*
 * Holds one special event: its name and description, its recurrence settings, and its create and
 * update stamps. The recurrence settings are periodicity, frequency, durations, the
 * applicable-period fields, the start date and the end-date fields. The constructor takes every
 * value by position and stores it unchanged. Each property reads or writes its field with no
 * validation, so nothing here checks that values agree with one another or fall within the enums
 * declared below. The enum-backed settings are kept as plain Int16 rather than as enum types, so
 * code that compares them must cast between the two.
 */
using System;

namespace Traitement
{
    public sealed class SpecialEventStructure
    {
        /// <summary>
        /// Stored values of Periodicity, PeriodApplicableType and EndDateType (0: not set). The database reads
        /// them the same way (procedure LOAD_SPECIAL_EVENTS).
        /// </summary>
        public enum PeriodicityDefinition { PERIOD_DAILY = 1, PERIOD_WEEKLY = 2, PERIOD_MONTHLY = 3, PERIOD_ANNUALLY = 4 }
        /// <summary>
        /// This enum has no member for 0. A stored 0 cast to it gives an unnamed value, and
        /// Enum.IsDefined returns false for that value.
        /// </summary>
        public enum PeriodApplicableTypeDefinition { DATE = 1, DAY = 2 }
        public enum EndDateTypeDefinition { NO_END_DATE = 1, RECURRENCE_END_DATE = 2, END_DATE_ON = 3 }

        public int RecordNo
        {
            set { recordNo = value; }
            get { return recordNo; }
        }

        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public string Description
        {
            set { description = value; }
            get { return description; }
        }

        /// <summary>
        /// Holds a PeriodicityDefinition value as Int16, so compare it against
        /// (Int16)PeriodicityDefinition.PERIOD_WEEKLY and similar casts. The setter accepts any
        /// Int16, including values outside the enum.
        /// </summary>
        public Int16 Periodicity
        {
            set { periodicity = value; }
            get { return periodicity; }
        }

        /// <summary>
        /// Frequency is a non-nullable int with no range check, so zero or negative values are
        /// stored as given.
        /// </summary>
        public int Frequency
        {
            set { frequency = value; }
            get { return frequency; }
        }

        public int? DurationDay
        {
            set { durationDay = value; }
            get { return durationDay; }
        }

        public int? DurationMonth
        {
            set { durationMonth = value; }
            get { return durationMonth; }
        }

        /// <summary>
        /// Holds a PeriodApplicableTypeDefinition value as Int16. The nullable fields that follow
        /// are stored whether or not this type is set.
        /// </summary>
        public Int16 PeriodApplicableType
        {
            set { periodApplicableType = value; }
            get { return periodApplicableType; }
        }

        public Int16? PeriodApplicableStartDay
        {
            set { periodApplicableStartDay = value; }
            get { return periodApplicableStartDay; }
        }

        public Int16? PeriodApplicableWeekDay
        {
            set { periodApplicableWeekDay = value; }
            get { return periodApplicableWeekDay; }
        }

        public Int16? PeriodApplicableMonth
        {
            set { periodApplicableMonth = value; }
            get { return periodApplicableMonth; }
        }

        /// <summary>
        /// Kept exactly as passed in. Nothing in this class reads or interprets its bits.
        /// </summary>
        public Int16? PeriodApplicableWeekBitmap
        {
            set { periodApplicableWeekBitmap = value; }
            get { return periodApplicableWeekBitmap; }
        }

        /// <summary>
        /// Unlike the nullable dates, StartDate always holds a value, because the constructor
        /// requires one.
        /// </summary>
        public DateTime StartDate
        {
            set { startDate = value; }
            get { return startDate; }
        }

        /// <summary>
        /// Holds an EndDateTypeDefinition value as Int16. NumberOccurences and EndDate are stored
        /// independently of it, so the class does not enforce which of them is filled for a given
        /// type.
        /// </summary>
        public Int16 EndDateType
        {
            set { endDateType = value; }
            get { return endDateType; }
        }

        public int? NumberOccurences
        {
            set { numberOccurences = value; }
            get { return numberOccurences; }
        }

        public DateTime? EndDate
        {
            set { endDate = value; }
            get { return endDate; }
        }

        /// <summary>
        /// The date and time are two separate nullable values. The class never combines them, so
        /// either one can be null while the other is set.
        /// </summary>
        public DateTime? CreateDate
        {
            set { createDate = value; }
            get { return createDate; }
        }

        public DateTime? CreateTime
        {
            set { createTime = value; }
            get { return createTime; }
        }

        public int? CreateBy
        {
            set { createby = value; }
            get { return createby; }
        }

        public DateTime? UpdateDate
        {
            set { updateDate = value; }
            get { return updateDate; }
        }

        public DateTime? UpdateTime
        {
            set { updateTime = value; }
            get { return updateTime; }
        }

        /// <summary>
        /// This property is named updateBy in lower camel case and wraps the field updateby.
        /// Callers must use exactly this spelling.
        /// </summary>
        public int? updateBy
        {
            set { updateby = value; }
            get { return updateby; }
        }

        private int recordNo;
        private string name;
        private string description;
        private Int16 periodicity;
        private int frequency;
        private int? durationDay;
        private int? durationMonth;
        private Int16 periodApplicableType;
        private Int16? periodApplicableStartDay;
        private Int16? periodApplicableWeekDay;
        private Int16? periodApplicableMonth;
        private Int16? periodApplicableWeekBitmap;
        private DateTime startDate;
        private Int16 endDateType;
        private int? numberOccurences;
        private DateTime? endDate;
        private DateTime? createDate;
        private DateTime? createTime;
        private int? createby;
        private DateTime? updateDate;
        private DateTime? updateTime;
        private int? updateby;

        /// <summary>
        /// Arguments are positional, and several adjacent parameters share a type, such as the four
        /// Int16? applicable-period values or the four nullable DateTime stamps. Swapping two of
        /// them still compiles and silently stores the values in the wrong fields.
        /// </summary>
        public SpecialEventStructure(int recordNo, string name, string description, Int16 periodicity,
            int frequency, int? durationDay, int? durationMonth, Int16 periodApplicableType,
            Int16? periodApplicableStartDay, Int16? periodApplicableWeekDay, Int16? periodApplicableMonth,
            Int16? periodApplicableWeekBitmap, DateTime startDate, Int16 endDateType, int? numberOccurences,
            DateTime? endDate, DateTime? createDate, DateTime? createTime, int? createby, DateTime? updateDate,
            DateTime? updateTime, int? updateby)
        {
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
            this.numberOccurences = numberOccurences;
            this.endDate = endDate;
            this.createDate = createDate;
            this.createTime = createTime;
            this.createby = createby;
            this.updateDate = updateDate;
            this.updateTime = updateTime;
            this.updateby = updateby;
        }
    }
}
