/*
 * Lists the logged-in user's received or sent messages in a grid and opens, replies to, forwards
 * or archives the selected one. The constructor rebuilds the shared view-model table, binds the
 * grid to it and fills it through LoadData. Reply, ReplyAll, Transfer and LoadData are static and
 * act through obj, the list built last. Each filled row carries its own archive toggle, which
 * writes to the database and reloads the list. Selecting or opening a row makes MainWindow refresh
 * its buttons.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using LormeRa;

namespace hMessagerie
{
    /// <summary>
    /// Interaction logic for MessageList.xaml
    /// </summary>
    public partial class MessageList : UserControl
    {
        public enum MessageListType { MessageReceived, MessageSent };

        /// <summary>
        /// Last constructed list; the static actions and LoadData act on it, so they use the list
        /// shown last.
        /// </summary>
        private static MessageList obj;

        private MessageListType messageListType;

        public MessageList(MessageListType messageListType)
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            // Must be set before LoadData below, since LoadData reads the list type through obj.
            obj = this;

            this.messageListType = messageListType;
            // The view-model constructor replaces the static table. SetMessageListType needs its
            // column 8, and DataSource must take the new table's view, so both come after it.
            new MessageListViewModel();
            MessageListViewModel.SetMessageListType(messageListType);
            DataGridMessage.DataSource = MessageListViewModel.UsersDataTable.DefaultView;

            LoadData();
        }

        #region Action
        /// <summary>
        /// Reply to sender of the selected message
        /// </summary>
        public static void Reply()
        {
            // Needs an active record, as IsReplyTransferEnabled reports. Columns 6 and 7 passed
            // below are the subject and the hidden message body.
            int messageRecordNo = obj.GetSelectedMessageRecordNo();
            KeyValuePair<int, string> sendFrom = MainWindow.data.GetSendFrom(messageRecordNo);
            MainWindow.obj.MainPanel.Content = new NewMessage(
                    obj.messageListType,
                    NewMessage.SendMessageType.Reply,
                    new Dictionary<int, string> { { sendFrom.Key, sendFrom.Value } },
                    obj.GetSelectedCellText(6),
                    obj.GetSelectedCellText(7));
        }

        /// <summary>
        /// Reply to sender and to all other person in C.C. of the selected message, as ViewMessage
        /// does for the message shown.
        /// </summary>
        public static void ReplyAll()
        {
            int messageRecordNo = obj.GetSelectedMessageRecordNo();
            KeyValuePair<int, string> sendFrom = MainWindow.data.GetSendFrom(messageRecordNo);
            Dictionary<int, string> sendToUsers = MainWindow.data.GetSendTo(messageRecordNo);
            // The recipients plus the sender, less the user on a received list unless the user
            // sent it. E.g. sender 12, recipients {5, 7}, user 5 gives {7, 12}. If the user (5) is
            // the sender, 5 stays.
            if (!sendToUsers.ContainsKey(sendFrom.Key))
                sendToUsers.Add(sendFrom.Key, sendFrom.Value);
            if (obj.messageListType == MessageListType.MessageReceived && sendFrom.Key != MainWindow.loginContactCode)
                sendToUsers.Remove(MainWindow.loginContactCode);

            MainWindow.obj.MainPanel.Content = new NewMessage(
                    obj.messageListType,
                    NewMessage.SendMessageType.ReplyAll,
                    sendToUsers,
                    obj.GetSelectedCellText(6),
                    obj.GetSelectedCellText(7));
        }

        /// <summary>
        /// Transfer the selected message
        /// </summary>
        public static void Transfer()
        {
            // A transfer starts with no recipients and carries over only the subject and body.
            MainWindow.obj.MainPanel.Content = new NewMessage(
                    obj.messageListType,
                    NewMessage.SendMessageType.Transfer,
                    new Dictionary<int, string>(),
                    obj.GetSelectedCellText(6),
                    obj.GetSelectedCellText(7));
        }

        /// <summary>
        /// Fills the list shown last from the database: the messages received by the user, or sent
        /// by the user (one row per recipient), archived or not as the Archive button says.
        /// </summary>
        public static void LoadData()
        {
            MessageListViewModel.Clear();
            // Captured by every row's archive handler, so each click records the side (received or
            // sent) the list showed when it was filled.
            bool isReceived = (obj.messageListType == MessageListType.MessageReceived);
            object[,] messages = MainWindow.data.GetMessageList(obj.messageListType, MainWindow.loginContactCode, MainWindow.obj.GetButtonArchiveCheckState());
            // A null result leaves the cleared table empty.
            for (int i = 0; messages != null && i < messages.GetLength(0); i++)
            {
                // Declared inside the loop so each archive handler keeps its own row's message
                // number.
                int messageRecordNo = Convert.ToInt32(messages[i, 0], CultureInfo.InvariantCulture);
                // The row's archive button moves the message to or from the archive for this user
                // only, then the list is read again.
                ToggleButton archive = new ToggleButton() { Content = Traduction.get("Archive"), IsChecked = Convert.ToBoolean(messages[i, 9], CultureInfo.InvariantCulture) };
                archive.Click += (sender, e) =>
                {
                    // A ToggleButton flips IsChecked before raising Click, so this is the state
                    // the user just chose.
                    MainWindow.data.MarkMessageArchive(messageRecordNo, MainWindow.loginContactCode, isReceived, archive.IsChecked == true);
                    MainWindow.obj.ReloadMessageList();
                };
                // Column 8 is 1 when read. The box only displays it, since hit testing is off and
                // clicks cannot change it.
                CheckBox isRead = new CheckBox() { IsChecked = Convert.ToInt32(messages[i, 8], CultureInfo.InvariantCulture) == 1, IsHitTestVisible = false };

                // Argument order must match the table's column order in the view-model: record,
                // from, to, priority, sender, time, subject, message, read, archive.
                MessageListViewModel.AddMessage(messageRecordNo,
                                                Convert.ToInt32(messages[i, 1], CultureInfo.InvariantCulture),
                                                Convert.ToInt32(messages[i, 2], CultureInfo.InvariantCulture),
                                                Convert.ToInt32(messages[i, 3], CultureInfo.InvariantCulture),
                                                messages[i, 4],
                                                (DateTime)messages[i, 5],
                                                Convert.ToString(messages[i, 6], CultureInfo.InvariantCulture),
                                                Convert.ToString(messages[i, 7], CultureInfo.InvariantCulture),
                                                isRead,
                                                archive);
            }
            // The reload drops the active record, so the reply and transfer buttons are
            // re-evaluated.
            MainWindow.obj.RefreshButtonState();
        }
        #endregion

        #region Functions
        public bool IsReplyTransferEnabled()
        {
            // Reply, ReplyAll and Transfer all read the active record, so they are enabled only
            // while one exists.
            return DataGridMessage.ActiveRecord != null;
        }

        private int GetSelectedMessageRecordNo()
        {
            // Column 0 is the hidden message record number.
            return Convert.ToInt32(((DataRecord)DataGridMessage.ActiveRecord).Cells[0].Value, CultureInfo.InvariantCulture);
        }

        private string GetSelectedCellText(int column)
        {
            return Convert.ToString(((DataRecord)DataGridMessage.ActiveRecord).Cells[column].Value, CultureInfo.InvariantCulture);
        }
        #endregion

        #region event
        private void DataGridMessage_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Keeps MainWindow's buttons in step with the selection.
            MainWindow.obj.RefreshButtonState();
        }

        /// <summary>
        /// Opens the selected message; a message received is marked read for the user.
        /// </summary>
        private void DataGridMessage_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataRecord record = DataGridMessage.ActiveRecord as DataRecord;
            // A double click with no data record selected does nothing.
            if (record == null)
                return;

            int messageRecordNo = Convert.ToInt32(record.Cells[0].Value, CultureInfo.InvariantCulture);
            // The priority icon's name holds the priority, e.g. "i_2" for high.
            int priority = Convert.ToInt32(((Image)record.Cells[3].Value).Name.Substring("i_".Length), CultureInfo.InvariantCulture);
            // Only a received message is marked read for the user. Opening a sent one changes
            // nothing.
            if (messageListType == MessageListType.MessageReceived)
                MainWindow.data.MarkMessageRead(messageRecordNo, MainWindow.loginContactCode);

            // Sender and recipients are read again from the database. Time, subject and body come
            // from the row's cells 5, 6 and 7.
            MainWindow.obj.MainPanel.Content = new ViewMessage(
                    messageListType,
                    messageRecordNo,
                    MainWindow.data.GetSendFrom(messageRecordNo),
                    MainWindow.data.GetSendTo(messageRecordNo),
                    (DateTime)record.Cells[5].Value,
                    GetSelectedCellText(6),
                    GetSelectedCellText(7),
                    priority);
            MainWindow.obj.RefreshButtonState();
        }
        #endregion
    }
}
