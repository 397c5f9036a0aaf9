using System;
using System.Data;

namespace dorraTec
{
    /// <summary>
    /// View model of the hotel log tab: each change of the reference rate, with the rate class and
    /// rate it became and the ones it replaced.
    /// </summary>
    public sealed class BelsaTragViewModel
    {
        public static DataTable UsersDataTable { get; set; }

        public BelsaTragViewModel()
        {
            UsersDataTable = new DataTable();

            // Column 0, the log record number, is hidden. The four names that follow are fields
            // 1 to 4 that LogWindow highlights: the class pair, then the rate pair.
            UsersDataTable.Columns.Add(new DataColumn("Log Record No", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateClassColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldRateClassColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateGroupColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldRateGroupColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateByColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateDateColumn"), typeof(DateTime)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateTimeColumn"), typeof(string)));
        }

        /// <summary>
        /// updateTime must not be null, since it is cast to DateTime before formatting.
        /// </summary>
        public static void AddLog(int recordNo, string rateL1, string oldRateL1, string rateGroup, string oldRateGroup, int? updateBy, DateTime? updateDate, DateTime? updateTime)
        {
            string updatedBy = "";
            if (updateBy != null)
                updatedBy = Traitement.Contact.GetContactName((int)updateBy);

            UsersDataTable.Rows.Add(recordNo, rateL1, oldRateL1, rateGroup, oldRateGroup, updatedBy, updateDate, ((DateTime)updateTime).ToString("H:mm:ss"));
        }

        public static void Clear()
        {
            UsersDataTable.Rows.Clear();
        }
    }
}
