/*
 * Keeps one shared table of rate change log entries. Each row holds a hidden record number,
 * localized columns for rate class, group, name and date, then seven pairs of new and old decimal
 * amounts, and who made the change and when. Constructing an instance builds a fresh table and
 * replaces the static one, so AddLog, Clear and RemoveLog act on whichever table was built last
 * and need one to exist first. AddLog resolves the user to a contact name and formats the time of
 * day before appending the row. RemoveLog drops a row by record number.
 */
using System;
using System.Data;
using System.Globalization;

namespace dorraTec
{
    /// <summary>
    /// An example of a UI independent View Model.
    /// </summary>
    public sealed class RateLogViewModel
    {        
        /// <summary>
        /// Gets or sets the _users data table.
        /// </summary>
        /// <value>The _users data table.</value>
        public static DataTable UsersDataTable { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateLogViewModel"/> class.
        /// </summary>
        public RateLogViewModel()
        {           
            UsersDataTable = new DataTable();

            // Unlike the other headers, this one is not localized; it gets Hidden mapping but is
            // still read by RemoveLog.
            UsersDataTable.Columns.Add(new DataColumn("Log Record No", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateClassColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateGroupColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateNameColumn"), typeof(string)));  
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateDateColumn"), typeof(DateTime)));
            // Each amount column is followed by its old value, in the same pairing that AddLog
            // passes.
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OneAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldOneAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("TwoAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldTwoAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("ThreeAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldThreeAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("FourAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldFourAdultColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("ExtraColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldExtraColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("TeenColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldTeenColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("ChildColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldChildColumn"), typeof(decimal)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateByColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateDateColumn"), typeof(DateTime)));            
            // The time is stored as text rather than as a DateTime, and AddLog fills it with its
            // formatted string.
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateTimeColumn"), typeof(string)));
        }

        public static void AddLog(int recordNo, string rateL1, string rateGroup, string rateName, DateTime? rateDate,
                                  decimal? adult1Base, decimal? oldAdult1Base, decimal? adult2Base, decimal? oldAdult2Base, decimal? adult3Base, 
                                  decimal? oldAdult3Base, decimal? adult4Base, decimal? oldAdult4Base, decimal? adultBase, decimal? oldAdultBase,
                                  decimal? teenBase, decimal? oldTeenBase, decimal? childBase, decimal? oldChildBase,
                                  int? updateBy, DateTime? updateDate, DateTime? updateTime)
        {
            // With no user, the column gets an empty string instead of a contact name.
            string updatedBy = "";
            if (updateBy != null)
                updatedBy = Traitement.Contact.GetContactName((int)updateBy);

            // The 22 values line up with the columns by position only, so adultBase and
            // oldAdultBase land in the Extra and OldExtra columns. updateTime must have a value,
            // because casting a null DateTime? throws InvalidOperationException. "H:mm:ss" gives a
            // 24-hour time with no leading zero on the hour, such as 9:05:07 or 14:30:00, and uses
            // the current culture's time separator.
            UsersDataTable.Rows.Add(recordNo, rateL1, rateGroup, rateName, rateDate, 
                adult1Base, oldAdult1Base, adult2Base, oldAdult2Base, adult3Base, oldAdult3Base, adult4Base, oldAdult4Base, adultBase, oldAdultBase,
                teenBase, oldTeenBase, childBase, oldChildBase, updatedBy, updateDate, ((DateTime)updateTime).ToString("H:mm:ss"));
        }

        public static void Clear()
        {
            UsersDataTable.Rows.Clear();
        }

        public static void RemoveLog(int recordNo)
        {
            // Scans the rows in order, comparing column 0 with recordNo. Only the first match is
            // removed, and no match leaves the table as it is.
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
