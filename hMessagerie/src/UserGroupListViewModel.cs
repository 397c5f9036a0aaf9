/*
 * Keeps one static table of user groups, each row a hidden record number and a check box under the
 * translated "UserGroup" caption; constructing an instance replaces the table.
 */
using System;
using System.Data;
using System.Windows.Controls;

namespace hMessagerie {
    /// <summary>
    /// Defines the settings for the view-model.
    /// </summary>
    public class UserGroupListViewModel {
        #region Table and constructor

        public static DataTable UsersDataTable { get; set; }

        public UserGroupListViewModel() {
            UsersDataTable = new DataTable();

            UsersDataTable.Columns.Add(new DataColumn("UserRecordNo", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UserGroup"), typeof(CheckBox)));
        }

        #endregion

        public static void AddUserGroup(int recordNo, CheckBox user) {
            UsersDataTable.Rows.Add(recordNo, user);
        }

        public static void Clear() {
            UsersDataTable.Rows.Clear();
        }

        public static void RemoveEvent(int recordNo) {
            for (int i = 0; i < UsersDataTable.Rows.Count; i++) {
                // Removes only the first row whose hidden number matches and then stops; no match
                // leaves the table unchanged. ItemArray copies the row's values on each check.
                if (Convert.ToInt32(UsersDataTable.Rows[i].ItemArray[0], System.Globalization.CultureInfo.InvariantCulture) == recordNo) {
                    UsersDataTable.Rows.RemoveAt(i);
                    return;
                }
            }
        }
    }
}
