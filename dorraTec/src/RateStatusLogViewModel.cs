/*
 * Keeps one shared table that logs changes to a rate's arrival restrictions and minimum stay. Each
 * row holds a hidden record number, rate class and group, new and old day lists for closed arrival
 * and for required nights, new and old minimum stays, and who made the change and when.
 * Constructing an instance replaces the static table, so the static methods act on the latest one
 * and need one to exist. AddLog turns each 16-bit day mask into readable text through two
 * formatters that test the same per-day bits with opposite conditions. It also resolves the
 * contact name and formats the time, then appends the row. RemoveLog deletes a row by record
 * number.
 */
using System;
using System.Data;
using System.Globalization;
using Util = Traitement.Util;

namespace dorraTec
{
    /// <summary>
    /// An example of a UI independent View Model.
    /// </summary>
    public sealed class RateStatusLogViewModel
    {        
        /// <summary>
        /// Gets or sets the _users data table.
        /// </summary>
        /// <value>The _users data table.</value>
        public static DataTable UsersDataTable { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateStatusLogViewModel"/> class.
        /// </summary>
        public RateStatusLogViewModel()
        {
            UsersDataTable = new DataTable();           

            UsersDataTable = new DataTable();

            // This header is not localized. The column gets Hidden mapping and is still compared
            // by RemoveLog.
            UsersDataTable.Columns.Add(new DataColumn("Log Record No", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateClassColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateGroupColumn"), typeof(string)));            
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("CloseArrivalColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldCloseArrivalColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RequiredNightsColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldRequiredNightsColumn"), typeof(string)));
            // Minimum stays are stored as numbers, so a missing stay has to be stored as DBNull
            // rather than as text.
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("MinLosColumn"), typeof(int)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldMinLosColumn"), typeof(int)));            
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateByColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateDateColumn"), typeof(DateTime)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateTimeColumn"), typeof(string)));
        }

        public static void AddLog(int recordNo, string rateL1, string rateGroup, Int16? closedToArrival, Int16? oldClosedToArrival, Int16? requiredNights, Int16? oldRequiredNights, int? minLos, int? oldMinLos, int? updateBy, DateTime? updateDate, DateTime? updateTime)
        {
            string updatedBy = "";
            if (updateBy != null)
                updatedBy = Traitement.Contact.GetContactName((int)updateBy);

            // Boxing a null int? gives null, so the ?? operator stores DBNull.Value in the int
            // column when a stay is missing. updateTime must have a value, because casting a null
            // DateTime? throws. "H:mm:ss" produces 24-hour text such as 9:05:07.
            UsersDataTable.Rows.Add(recordNo, rateL1, rateGroup, FormatClosedToArrival(closedToArrival), FormatClosedToArrival(oldClosedToArrival), FormatRequiredNights(requiredNights), FormatRequiredNights(oldRequiredNights), (object)minLos ?? DBNull.Value, (object)oldMinLos ?? DBNull.Value, updatedBy, updateDate, ((DateTime)updateTime).ToString("H:mm:ss"));
        }

        /// <summary>
        /// Lists the days whose bit in the mask is clear. With all seven bits set, no day is listed
        /// and the localized "Open" text is returned. A null mask also returns "Open": a lifted
        /// &amp; with null gives null, and null == 0 is false.
        /// </summary>
        static string FormatClosedToArrival(Int16? closedToArrival)
        {
            string closedOn = Traduction.get("Open");
            string days = "";

            // Each day's bit sits at the index that Util.GetBitIndex returns for it. Each matching
            // day adds a space, the first three characters of its localized label and a comma.
            if ((closedToArrival & (1 << Util.GetBitIndex(DayOfWeek.Sunday))) == 0)
                days += " " + Traduction.get("SundayLabel").Substring(0, 3) + ",";

            if ((closedToArrival & (1 << Util.GetBitIndex(DayOfWeek.Monday))) == 0)
                days += " " + Traduction.get("MondayLabel").Substring(0, 3) + ",";

            if ((closedToArrival & (1 << Util.GetBitIndex(DayOfWeek.Tuesday))) == 0)
                days += " " + Traduction.get("TuesdayLabel").Substring(0, 3) + ",";

            if ((closedToArrival & (1 << Util.GetBitIndex(DayOfWeek.Wednesday))) == 0)
                days += " " + Traduction.get("WednesdayLabel").Substring(0, 3) + ",";

            if ((closedToArrival & (1 << Util.GetBitIndex(DayOfWeek.Thursday))) == 0)
                days += " " + Traduction.get("ThursdayLabel").Substring(0, 3) + ",";

            if ((closedToArrival & (1 << Util.GetBitIndex(DayOfWeek.Friday))) == 0)
                days += " " + Traduction.get("FridayLabel").Substring(0, 3) + ",";

            if ((closedToArrival & (1 << Util.GetBitIndex(DayOfWeek.Saturday))) == 0)
                days += " " + Traduction.get("SaturdayLabel").Substring(0, 3) + ",";

            // Dropping the last character removes the trailing comma. For example, two listed days
            // build " Xxx, Yyy," and the method returns " Xxx, Yyy", keeping the leading space.
            if (days.Length > 0)
                closedOn = days.Substring(0, days.Length - 1);

            return closedOn;
        }

        /// <summary>
        /// Lists the days whose bit is set, and returns the localized "None" text when the mask is
        /// zero. With a null mask, each lifted comparison null != 0 is true, so all seven days are
        /// listed.
        /// </summary>
        static string FormatRequiredNights(Int16? requiredNights)
        {
            string lengthOfStays = Traduction.get("None");
            string days = "";

            if ((requiredNights & (1 << Util.GetBitIndex(DayOfWeek.Sunday))) != 0)
                days += " " + Traduction.get("SundayLabel").Substring(0, 3) + ",";

            if ((requiredNights & (1 << Util.GetBitIndex(DayOfWeek.Monday))) != 0)
                days += " " + Traduction.get("MondayLabel").Substring(0, 3) + ",";

            if ((requiredNights & (1 << Util.GetBitIndex(DayOfWeek.Tuesday))) != 0)
                days += " " + Traduction.get("TuesdayLabel").Substring(0, 3) + ",";

            if ((requiredNights & (1 << Util.GetBitIndex(DayOfWeek.Wednesday))) != 0)
                days += " " + Traduction.get("WednesdayLabel").Substring(0, 3) + ",";

            if ((requiredNights & (1 << Util.GetBitIndex(DayOfWeek.Thursday))) != 0)
                days += " " + Traduction.get("ThursdayLabel").Substring(0, 3) + ",";

            if ((requiredNights & (1 << Util.GetBitIndex(DayOfWeek.Friday))) != 0)
                days += " " + Traduction.get("FridayLabel").Substring(0, 3) + ",";

            if ((requiredNights & (1 << Util.GetBitIndex(DayOfWeek.Saturday))) != 0)
                days += " " + Traduction.get("SaturdayLabel").Substring(0, 3) + ",";

            // Trims the trailing comma the same way as FormatClosedToArrival, leaving the leading
            // space.
            if (days.Length > 0)
                lengthOfStays = days.Substring(0, days.Length - 1);

            return lengthOfStays;
        }

        public static void Clear()
        {
            UsersDataTable.Rows.Clear();
        }

        public static void RemoveLog(int recordNo)
        {
            // Only the first row whose column 0 equals recordNo is removed; the break ends the
            // scan right after the removal.
            for (int i = 0; i < UsersDataTable.Rows.Count; i++)
            {
                if (Convert.ToInt32(UsersDataTable.Rows[i].ItemArray[0], CultureInfo.InvariantCulture) == recordNo)
                {
                    UsersDataTable.Rows.RemoveAt(i);
                    break;
                }
            }
        }
    }
}
