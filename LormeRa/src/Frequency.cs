/*
 * Describes a recurring schedule made of a level, a kind of recurrence and month, date, hour,
 * minute and second parts. The constructor checks these once and throws on bad values.
 * ComputeNextRunningTime turns a previous run time into the next one. For Monthly, Daily and
 * Hourly it pins the configured parts onto the given date and, if that moment has already passed,
 * moves one period ahead. For Other it adds every part as an offset. Two static dictionaries map
 * enum values to names and back.
 */
using System;
using System.Collections.Generic;

namespace LormeRa
{
    public class Frequency
    {
        private const string className = "Frequency";

        /// <summary>
        /// EachDay has the same value as AuditDate, so it selects the same case and the same
        /// dictionary entry.
        /// </summary>
        public enum FrequencyTime
        {
            AuditDate,
            Monthly,
            Daily,
            Hourly,
            Other,

            EachDay = AuditDate
        }

        /// <summary>
        /// Validation runs last and throws ArgumentException on a bad value, so a constructed
        /// instance has passed every check.
        /// </summary>
        public Frequency(byte level, Frequency.FrequencyTime frequency, int exeMonth = 0, int exeDate = 0, int exeHour = 0, int exeMinute = 0, int exeSecond = 0)
        {
            this.Level = level;
            this.Frequence = frequency;
            this.ExeMonth = exeMonth;
            this.ExeDate = exeDate;
            this.ExeHour = exeHour;
            this.ExeMinute = exeMinute;
            this.ExeSecond = exeSecond;

            this.ValidateFrequency();
        }

        /// <summary>
        /// Set to true only at the end of ValidateFrequency, which is private and called only by
        /// the constructor, so every existing instance reports true.
        /// </summary>
        public bool IsOk { get; private set; }

        public byte Level { get; }
        public Frequency.FrequencyTime Frequence { get; }
        public int ExeMonth { get; }
        public int ExeDate { get; }
        public int ExeHour { get; }
        public int ExeMinute { get; }
        public int ExeSecond { get; }

        public static Dictionary<Frequency.FrequencyTime, string> FrequencyTimeToString = new Dictionary<Frequency.FrequencyTime, string>()
        {
            {FrequencyTime.AuditDate, "AuditDate"},
            {FrequencyTime.Monthly, "Monthly"},
            {FrequencyTime.Daily, "Daily"},
            {FrequencyTime.Hourly, "Hourly"},
            {FrequencyTime.Other, "Other"}
        };

        public static Dictionary<string, Frequency.FrequencyTime> StringToFrequencyTime = new Dictionary<string, Frequency.FrequencyTime>()
        {
            {"AuditDate", FrequencyTime.AuditDate},
            {"Monthly", FrequencyTime.Monthly},
            {"Daily", FrequencyTime.Daily},
            {"Hourly", FrequencyTime.Hourly},
            {"Other", FrequencyTime.Other}
        };

        /// <summary>
        /// Seconds are set to zero in the fixed-time cases. For example, with Daily, ExeHour 6 and
        /// ExeMinute 30, a run time of 14:00 gives 06:30 on that same day. If the clock is already
        /// past that, the result is 06:30 on the next day.
        /// </summary>
        public DateTime ComputeNextRunningTime(DateTime nextRuntime)
        {
            DateTime tbReturn = nextRuntime;

            switch (this.Frequence)
            {
                case Frequency.FrequencyTime.Monthly:
                    tbReturn = nextRuntime.AddMonths(1);
                    // ExeDate is limited to 1..28 by validation, so this date exists in every
                    // month. At most one month is added below.
                    tbReturn = new DateTime(nextRuntime.Year, nextRuntime.Month, this.ExeDate, this.ExeHour, this.ExeMinute, 0);

                    if (tbReturn.CompareTo(DateTime.Now) < 0)
                    {
                        tbReturn = tbReturn.AddMonths(1);
                    }
                    break;

                case Frequency.FrequencyTime.Daily:
                    tbReturn = nextRuntime.AddDays(1);
                    // Only the date of the given run time is kept, and its time of day is replaced
                    // by ExeHour and ExeMinute.
                    tbReturn = new DateTime(nextRuntime.Year, nextRuntime.Month, nextRuntime.Day, this.ExeHour, this.ExeMinute, 0);

                    if (tbReturn.CompareTo(DateTime.Now) < 0)
                    {
                        tbReturn = tbReturn.AddDays(1);
                    }

                    break;

                case Frequency.FrequencyTime.Hourly:
                    tbReturn = nextRuntime.AddHours(1);
                    // The hour of the given run time is kept. ExeHour is not used here, only
                    // ExeMinute.
                    tbReturn = new DateTime(nextRuntime.Year, nextRuntime.Month, nextRuntime.Day, nextRuntime.Hour, this.ExeMinute, 0);

                    if (tbReturn.CompareTo(DateTime.Now) < 0)
                    {
                        tbReturn = tbReturn.AddHours(1);
                    }
                    break;

                // The offsets are applied in order: months, then days, hours, minutes and seconds.
                // Unlike the other cases, the seconds of the input are kept. For example, ExeDate
                // 1 and ExeHour 2 give a time 26 hours after the input.
                case Frequency.FrequencyTime.Other:
                    tbReturn = nextRuntime;
                    tbReturn = nextRuntime.AddMonths(this.ExeMonth);
                    tbReturn = tbReturn.AddDays(this.ExeDate);
                    tbReturn = tbReturn.AddHours(this.ExeHour);
                    tbReturn = tbReturn.AddMinutes(this.ExeMinute);
                    tbReturn = tbReturn.AddSeconds(this.ExeSecond);
                    break;

                // AuditDate, and so EachDay, ends here and yields DateTime.MinValue.
                default:
                    tbReturn = DateTime.MinValue;
                    break;
            }

            return (tbReturn);
        }

        private void ValidateFrequency()
        {
            this.IsOk = false;

            if (this.Level < 0 || this.Level > 9)
            {
                throw new ArgumentException("Must be between 0 and 9", "Frequency.Level");
            }

            if (this.Frequence == Frequency.FrequencyTime.Monthly && (this.ExeDate < 1 || this.ExeDate > 28))
            {
                throw new ArgumentException("Must be between 1 and 28", "Frequency.ExeDate");
            }

            // The hour range is enforced only for Monthly and Daily. ExeMonth and ExeSecond have
            // no range check.
            if ((this.Frequence == Frequency.FrequencyTime.Monthly || this.Frequence == Frequency.FrequencyTime.Daily) && (this.ExeHour < 0 || this.ExeHour > 23))
            {
                throw new ArgumentException("Must be between 0 and 23", "Frequency.ExeHour");
            }

            // This check applies to every kind, including Other, so a minute offset can be at most
            // 59.
            if (this.ExeMinute < 0 || this.ExeMinute > 59)
            {
                throw new ArgumentException("Must be between 0 and 59", "Frequency.ExeMinute");
            }

            if (this.Frequence == Frequency.FrequencyTime.Other)
            {
            }

            this.IsOk = true;

            return;
        }
    } // end of Frequency
} // end of namespace LormeRa
