/*
 * Shows one stored message read-only and lets the user reply, reply to all or forward it. The
 * constructor fills the fields and keeps copies of the sender and recipients, then stores itself
 * in a static field so the static actions, called from elsewhere, work on the most recently shown
 * message. Each action replaces the main window's panel content with a NewMessage built from that
 * message's subject, body and a recipient set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace hMessagerie {
    /// <summary>
    /// Interaction logic for ViewMessage.xaml
    /// </summary>
    public partial class ViewMessage : UserControl {
        /// <summary>
        /// The last constructed instance. Reply, ReplyAll and Transfer read it, so calling them
        /// before any ViewMessage exists throws NullReferenceException.
        /// </summary>
        private static ViewMessage obj;

        private MessageList.MessageListType messageListType;
        private KeyValuePair<int, string> sendFrom;
        private Dictionary<int, string> sendToUsers;

        public ViewMessage(MessageList.MessageListType messageListType, int messageRecordNo, KeyValuePair<int, string> fromRecordNo, Dictionary<int, string> toRecordNo, DateTime date, string subject, string message, int priority) {
            LormeRa.DesignTimeResourceLoader.LoadResources4DesignTime(this);

            // Named controls exist only after InitializeComponent, so LoadTraduction and the field
            // setup must follow it.
            InitializeComponent();
            obj = this;

            LoadTraduction();

            // The priority number is used directly as the combo box index.
            PriorityComboBox.SelectedIndex = priority;

            this.messageListType = messageListType;
            // Sent messages hide the From prompt and box, though TextBoxFrom is still filled
            // below.
            if (messageListType==MessageList.MessageListType.MessageSent) {
                FromPrompt.Visibility = System.Windows.Visibility.Collapsed;
                TextBoxFrom.Visibility = System.Windows.Visibility.Collapsed;
            }

            sendFrom = new KeyValuePair<int, string>(fromRecordNo.Key, fromRecordNo.Value);
            // Copying keeps ReplyAll's changes out of the caller's dictionary; SetSendTo below
            // copies it again and replaces this copy.
            sendToUsers = toRecordNo.ToDictionary(entry => entry.Key, entry => entry.Value);

            TextBoxFrom.Text = fromRecordNo.Value;
            // Same format as FullDateTimeValueConverter: the thread culture's short date, a space,
            // then the short time.
            TextBoxDate.Text = date.ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern) + " " + date.ToShortTimeString();
            TextBoxSubject.Text = subject;
            TextBoxMessage.Text = message;

            SetSendTo(toRecordNo);
            RefreshButtonState();
        }

        #region Action
        /// <summary>
        /// Reply to sender
        /// </summary>
        public static void Reply() {
            // The reply goes only to the original sender and carries the subject and body.
            MainWindow.obj.MainPanel.Content = new NewMessage(
                    obj.messageListType,
                    NewMessage.SendMessageType.Reply,
                    new Dictionary<int, string>		{{obj.sendFrom.Key, obj.sendFrom.Value}},
                    obj.TextBoxSubject.Text,
                    obj.TextBoxMessage.Text);
        }

        /// <summary>
        /// Reply to sender and to all other person in C.C.
        /// </summary>
        public static void ReplyAll() {
            KeyValuePair<int, string> sender = new KeyValuePair<int, string>(obj.sendFrom.Key, obj.sendFrom.Value);
            // The sender is added only when absent, so repeated calls add no duplicate; on a message
            // received from someone else, the current user leaves the list. The change stays in
            // obj.sendToUsers, and that same dictionary is passed to NewMessage.
            if (obj.messageListType==MessageList.MessageListType.MessageReceived) {
                if (!obj.sendToUsers.ContainsKey(sender.Key)) obj.sendToUsers.Add(sender.Key, sender.Value);

                if (sender.Key != MainWindow.loginContactCode) {
                    if (obj.sendToUsers.ContainsKey(MainWindow.loginContactCode))
                        obj.sendToUsers.Remove(MainWindow.loginContactCode);
                }
            } else if (obj.messageListType==MessageList.MessageListType.MessageSent) {
                // Sent messages only gain the sender; no one is removed.
                if (!obj.sendToUsers.ContainsKey(sender.Key)) obj.sendToUsers.Add(sender.Key, sender.Value);
            }

            MainWindow.obj.MainPanel.Content = new NewMessage(
                    obj.messageListType,
                    NewMessage.SendMessageType.ReplyAll,
                    obj.sendToUsers,
                    obj.TextBoxSubject.Text,
                    obj.TextBoxMessage.Text);
        }

        /// <summary>
        /// Transfer this message
        /// </summary>
        public static void Transfer() {
            // Forwarding starts with no recipients.
            MainWindow.obj.MainPanel.Content = new NewMessage(
                    obj.messageListType,
                    NewMessage.SendMessageType.Transfer,
                    new Dictionary<int, string>(),
                    obj.TextBoxSubject.Text,
                    obj.TextBoxMessage.Text);
        }
        #endregion

        #region Functions
        private void LoadTraduction() {
            IncomingTimePrompt.Content = Traduction.get("IncomingTimePrompt");
            FromPrompt.Content = Traduction.get("FromPrompt");
            SendToPrompt.Content = Traduction.get("ToPrompt");
            PriorityPrompt.Content = Traduction.get("PriorityPrompt");
            SubjectPrompt.Content = Traduction.get("SubjectPrompt");

            LowText.Text = Traduction.get("Low");
            NormalText.Text = Traduction.get("Normal");
            HighText.Text = Traduction.get("High");
        }

        private void RefreshButtonState() {
            // Delegates to the main window's button refresh, called once the message fields are
            // filled.
            MainWindow.obj.RefreshButtonState();
        }

        private void SetSendTo(Dictionary<int, string> sendTo) {
            sendToUsers = sendTo.ToDictionary(entry => entry.Key, entry => entry.Value);

            // Appends to whatever TextBoxTo already holds, with each name followed by "; ", so two
            // recipients give two names that each end in "; ".
            foreach (string user in sendToUsers.Values)
                TextBoxTo.Text += user + "; ";
        }
        #endregion
    }
}
