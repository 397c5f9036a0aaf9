/*
 * Holds one static table of message rows for the list view: three hidden record numbers, a
 * priority icon, sender, time, subject, a hidden body, read status and an archive toggle. A new
 * instance rebuilds the table with translated column names, so it must exist before AddMessage,
 * Clear or SetMessageListType, which address columns by position.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

namespace hMessagerie {
    /// <summary>
    /// Defines the settings for the view-model.
    /// </summary>
    public class MessageListViewModel {
        #region Table and constructor

        public static DataTable UsersDataTable { get; set; }

        public MessageListViewModel() {
            UsersDataTable = new DataTable();

            // Column order matters: index 7 is the hidden body and index 8 is the read column that
            // SetMessageListType renames.
            UsersDataTable.Columns.Add(new DataColumn("MessageRecordNo", typeof(int)));
            UsersDataTable.Columns[0].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn("SendFromRecordNo", typeof(int)));
            UsersDataTable.Columns[1].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn("SendToRecordNo", typeof(int)));
            UsersDataTable.Columns[2].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Priority"), typeof(Image)));

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("SentBy"), typeof(object)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Hour"), typeof(DateTime)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Subject"), typeof(string)));

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Message"), typeof(string)));
            UsersDataTable.Columns[7].ColumnMapping = MappingType.Hidden;

            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Read"), typeof(object)));
            UsersDataTable.Columns.Add(new DataColumn(Traduction.get("Archive"), typeof(ToggleButton)));
        }

        #endregion

        /// <summary>
        /// Indexed by the priority argument, so only 0, 1 and 2 are valid; any other value throws
        /// IndexOutOfRangeException before a row is added.
        /// </summary>
        private static string[] priorities = { "h_arrow_down.ico", "h_minus.ico", "h_warning.ico" };

        public static void AddMessage(int recordNo, int fromRecordNo, int toRecordNo, int priority, 
                                        object from, DateTime time, string subject, string message, 
                                        object isRead, ToggleButton archive) {
            Image img = new Image();
            // The pack URI loads the icon from the hMessagerie assembly's Resources/Images folder;
            // e.g. priority 2 picks h_warning.ico.
            img.Source = new BitmapImage(new Uri(@"pack://application:,,,/hMessagerie;component/Resources/Images/" + priorities[priority]));
            img.Width = 16;
            img.Height = 16;
            // The name records the priority, e.g. priority 1 gives "i_1".
            img.Name = "i_" + priority.ToString();

            if (UsersDataTable.Rows.Count>0) {
                UsersDataTable.Rows.Add(recordNo, fromRecordNo, toRecordNo, img, from, time, subject, message, isRead, archive);
                UsersDataTable.Rows[UsersDataTable.Rows.Count - 1].SetParentRow(UsersDataTable.Rows[0]);
            }
            else {
                UsersDataTable.Rows.Add(recordNo, fromRecordNo, toRecordNo, img, from, time, subject, message, isRead, archive);
            }
        }

        public static void Clear() {
            UsersDataTable.Rows.Clear();
        }

        public static void SetMessageListType(MessageList.MessageListType messageListType) {
            // Only Caption changes, and ColumnName keeps the translation made at construction.
            // Received lists show "Read", and any other type shows "ReadBy".
            UsersDataTable.Columns[8].Caption = (messageListType == MessageList.MessageListType.MessageReceived) ? Traduction.get("Read") : Traduction.get("ReadBy");
        }
    }
}
