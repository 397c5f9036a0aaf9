/*
 * Keeps one shared table that logs changes to a rate's status on a date. Each row holds a hidden
 * record number, rate class, group and name, the status date, and new and old open or closed text
 * for the rate, arrival and departure. It also holds new and old minimum and maximum stays, and
 * who made the change and when. Constructing an instance replaces the static table, so the static
 * methods use the one built last and need one to exist first. AddLog converts the flags to
 * localized text, the user to a contact name and the time to text before appending, and RemoveLog
 * deletes a row by record number.
 */
using System;
using System.Data;
using System.Globalization;

namespace dorraTec
{
    /// <summary>
    /// An example of a UI independent View Model.
    /// </summary>
    public sealed class StatusLogViewModel
    {        
        /// <summary>
        /// Gets or sets the _users data table.
        /// </summary>
        /// <value>The _users data table.</value>
        public static DataTable UsersDataTable { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusLogViewModel"/> class.
        /// </summary>
        public StatusLogViewModel()
        {
            UsersDataTable = new DataTable();           

            UsersDataTable = new DataTable();

            // This header is not localized. The column gets Hidden mapping and is still matched by
            // RemoveLog.
            UsersDataTable.Columns.Add(new DataColumn("Log Record No", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateClassColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateGroupColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RateNameColumn"), typeof(string)));  
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("StatusDateColumn"), typeof(DateTime)));
            // The open or closed columns hold localized text rather than the numeric flags that
            // AddLog receives.
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("CloseRateColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldCloseRateColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("CloseArrivalColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldCloseArrivalColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("CloseDepartureColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldCloseDepartureColumn"), typeof(string)));            
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("MinLosColumn"), typeof(int)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldMinLosColumn"), typeof(int)));            
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("MaxLosColumn"), typeof(int)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("OldMaxLosColumn"), typeof(int)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateByColumn"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateDateColumn"), typeof(DateTime)));            
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UpdateTimeColumn"), typeof(string)));
        }

        public static void AddLog(int recordNo, string rateL1, string rateGroup, string rateName, DateTime? statusDate,
                                  int? thisStatus, int? oldThisStatus, Int16? closedToArrival, Int16? oldClosedToArrival,
                                  Int16? closedToDeparture, Int16? oldClosedToDeparture, int? minLos, int? oldMinLos, 
                                  int? maxLos, int? oldMaxLos, int? updateBy, DateTime? updateDate, DateTime? updateTime)
        {
            string updatedBy = "";
            if (updateBy != null)
                updatedBy = Traitement.Contact.GetContactName((int)updateBy);

            // Only a value of exactly 1 gives "Closed"; 0, any other number or null gives "Open".
            // The Int16? flags are converted to int? for the comparison. The 18 values fill the
            // columns by position.
            UsersDataTable.Rows.Add(recordNo, rateL1, rateGroup, rateName, statusDate, (thisStatus == 1 ? Traduction.get("Closed") : Traduction.get("Open")), (oldThisStatus == 1 ? Traduction.get("Closed") : Traduction.get("Open")),
                ((int?)closedToArrival == 1 ? Traduction.get("Closed") : Traduction.get("Open")), ((int?)oldClosedToArrival == 1 ? Traduction.get("Closed") : Traduction.get("Open")),
                ((int?)closedToDeparture == 1 ? Traduction.get("Closed") : Traduction.get("Open")), ((int?)oldClosedToDeparture == 1 ? Traduction.get("Closed") : Traduction.get("Open")), minLos, oldMinLos, maxLos, oldMaxLos,
                updatedBy, updateDate, ((DateTime)updateTime).ToString("H:mm:ss"));
        }

        public static void Clear()
        {
            UsersDataTable.Rows.Clear();
        }

        public static void RemoveLog(int recordNo)
        {
            // Scans the rows in order, comparing column 0. Only the first match is removed, and no
            // match changes nothing.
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
