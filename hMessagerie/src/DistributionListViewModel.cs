/*
 * Keeps one static table of distribution lists, each row a hidden record number and a check box
 * under the translated "List" caption. Every constructor call replaces the table, so an instance
 * must exist before AddList or Clear runs.
 */
using System.Data;
using System.Windows.Controls;

namespace hMessagerie {
    /// <summary>
    /// Defines the settings for the view-model.
    /// </summary>
    public class DistributionListViewModel {
        #region Table and constructor

        public static DataTable UsersDataTable { get; set; }

        public DistributionListViewModel() {
            UsersDataTable = new DataTable();

            UsersDataTable.Columns.Add(new DataColumn("ListRecordNo", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("List"), typeof(CheckBox)));
        }

        #endregion

        public static void AddList(int recordNo, CheckBox user) {
            UsersDataTable.Rows.Add(recordNo, user);
        }

        public static void Clear() {
            UsersDataTable.Rows.Clear();
        }

    }
}
