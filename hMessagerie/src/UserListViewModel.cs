/*
 * Keeps one static table of users, each row a hidden record number, a check box for the user and a
 * combo box for the group, under translated captions. Constructing an instance replaces the table,
 * so it must come before AddUser, Clear or RemoveEvent.
 */
using System;
using System.Data;
using System.Windows.Controls;

namespace hMessagerie {
    /// <summary>
    /// Defines the settings for the view-model.
    /// </summary>
    public class UserListViewModel {
        #region Table and constructor

        public static DataTable UsersDataTable { get; set; }

        public UserListViewModel() {
            UsersDataTable = new DataTable();

            UsersDataTable.Columns.Add(new DataColumn("UserRecordNo", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("User"), typeof(CheckBox)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("UserGroup"), typeof(ComboBox)));
        }

        #endregion

        public static void AddUser(int recordNo, CheckBox user, ComboBox userGroup) {
            UsersDataTable.Rows.Add(recordNo, user, userGroup);
        }

        public static void Clear() {
            UsersDataTable.Rows.Clear();
        }

        public static void RemoveEvent(int recordNo) {
            for (int i = 0; i < UsersDataTable.Rows.Count; i++) {
                // Removes the first row whose hidden number equals recordNo and returns; an
                // unknown number leaves the table as it was.
                if (Convert.ToInt32(UsersDataTable.Rows[i].ItemArray[0], System.Globalization.CultureInfo.InvariantCulture) == recordNo) {
                    UsersDataTable.Rows.RemoveAt(i);
                    return;
                }
            }
        }
    }
}
