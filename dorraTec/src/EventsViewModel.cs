/*
 * Keeps one shared table of events. Its first column holds a hidden record number, and the other
 * columns carry localized headers for name, description, recurrence text and start and end dates.
 * Constructing an instance replaces that shared table, so every static method works on the table
 * from the most recent construction and must not run before one exists. Events are added at the
 * end or at a given position, found by record number and removed by record number. The recurrence
 * is turned into text for the current language when the event is added.
 */
using System;
using System.Data;
using System.Globalization;

namespace dorraTec
{
    /// <summary>
    /// An example of a UI independent View Model.
    /// </summary>
    public sealed class EventsViewModel
    {
        /// <summary>
        /// Gets or sets the _users data table.
        /// </summary>
        /// <value>The _users data table.</value>
        public static DataTable UsersDataTable { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventsViewModel"/> class.
        /// </summary>
        public EventsViewModel()
        {
            UsersDataTable = new DataTable();

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("RecordNo"), typeof(int)));
            // The record number stays in each row for lookup and removal, but its column is given
            // Hidden mapping.
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Name"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Description"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Recurrence"), typeof(string)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("StartDateShortLabel"), typeof(DateTime)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("EndDateShortLabel"), typeof(DateTime)));            
        }

        public static bool Contains(int recordNo)
        {
            // Linear scan that compares column 0 of each row with recordNo; an empty table returns
            // false.
            for (int i = 0; i < UsersDataTable.Rows.Count; i++)
            {
                if (Convert.ToInt32(UsersDataTable.Rows[i].ItemArray[0], CultureInfo.InvariantCulture) == recordNo)
                    return true;
            }

            return false;
        }

        public static void AddEvent(int recordNo, string name, string description, Int32 period,
                                    DateTime startDate, DateTime? endDate)
        {
            // When the language is "en", period indexes the English list; for any other language
            // it indexes the French list. It must be a valid index into whichever list is chosen.
            string specialEventsPeriod = Traduction.language == "en" ? Constant.SpecialEventsPeriodEn[period] : Constant.SpecialEventsPeriodFr[period];
           
            // Values fill the columns by position, so the argument order must match the order the
            // constructor added the columns.
            UsersDataTable.Rows.Add(recordNo, name, description, specialEventsPeriod, startDate, endDate);
        }

        public static void InsertEvent(int index, int recordNo, string name, string description, Int32 period,
                                     DateTime startDate, DateTime? endDate)
        {
            DataRow row = UsersDataTable.NewRow();

            string specialEventsPeriod = Traduction.language == "en" ? Constant.SpecialEventsPeriodEn[period] : Constant.SpecialEventsPeriodFr[period];

            object[] items = { recordNo, name, description, specialEventsPeriod, startDate, endDate };
            row.ItemArray = items;

            // An index greater than the row count appends the row at the end.
            UsersDataTable.Rows.InsertAt(row, index);
        }

        public static void Clear()
        {
            UsersDataTable.Rows.Clear();
        }

        public static void RemoveEvent(int recordNo)
        {
            for (int i = 0; i < UsersDataTable.Rows.Count; i++)
            {
                if (Convert.ToInt32(UsersDataTable.Rows[i].ItemArray[0], CultureInfo.InvariantCulture) == recordNo)
                {
                    // Only the first row with this number is removed, and a number with no match
                    // leaves the table unchanged. The break also stops the loop from skipping the
                    // row that slides into position i.
                    UsersDataTable.Rows.RemoveAt(i);
                    break;
                }                
            }
        }
    }
}
