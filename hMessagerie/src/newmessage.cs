/*
 * Composes a message. The To field is filled from a RecepientPicker shown in the main panel, and
 * the subject and body are prefilled for replies and transfers. Recipients live in sendToUsers,
 * which SetSendTo fills by copying a dictionary and writing the names into the To box. The static
 * obj points at the last constructed instance, and the static CanSendEmail and SendEmail work on
 * it, so they only make sense after a NewMessage has been built. SendEmail hands MainWindow.data
 * one record whose six values follow the order of the Fields enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using LormeRa;

namespace hMessagerie
{
    /// <summary>
    /// Interaction logic for NewMessage.xaml
    /// </summary>
    public partial class NewMessage : UserControl
    {
        public enum SendMessageType { New, Reply, ReplyAll, Transfer };
        /// <summary>
        /// Names the positions of the values that SendEmail packs into its object array.
        /// </summary>
        public enum Fields { SEND_FROM, SEND_TO, SEND_DATE, MESSAGE_SUBJECT, MESSAGE_BODY, PRIORITY }
        public SendMessageType messageType;
        private MessageList.MessageListType messageListType;
        /// <summary>
        /// Set by each constructor and read by the static methods.
        /// </summary>
        private static NewMessage obj;

        private Dictionary<int, string> sendToUsers;

        /// <summary>
        /// toRecordNo is copied into sendToUsers. The subject gets a RE: or TR: prefix for replies
        /// and transfers; for New, the subject argument is ignored.
        /// </summary>
        public NewMessage(MessageList.MessageListType messageListType, SendMessageType messageType, Dictionary<int, string> toRecordNo, string subject, string message)
        {
            InitializeComponent();
            obj = this;

            LoadTraduction();
            sendToUsers = new Dictionary<int, string>();

            TextBoxFrom.Text = MainWindow.loginName;
            FromPrompt.Visibility = Visibility.Collapsed;
            TextBoxFrom.Visibility = Visibility.Collapsed;

            this.messageListType = messageListType;
            this.messageType = messageType;
            SetSendTo(toRecordNo);

            if (messageType == SendMessageType.Reply || messageType == SendMessageType.ReplyAll)
                TextBoxSubject.Text = "RE: " + subject;
            else if (messageType == SendMessageType.Transfer)
                TextBoxSubject.Text = "TR: " + subject;

            // Only the first line of the original gets the prefix. For example, message "Hi" gives
            // a body of three empty lines followed by "> Hi".
            TextBoxMessage.Text = "\r\n\r\n\r\n> " + message;
            RefreshButtonState();
        }

        /// <summary>
        /// Blank new message with no recipients.
        /// </summary>
        public NewMessage()
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            obj = this;
            LoadTraduction();

            TextBoxFrom.Text = MainWindow.loginName;
            FromPrompt.Visibility = Visibility.Collapsed;
            TextBoxFrom.Visibility = Visibility.Collapsed;
            messageListType = MessageList.MessageListType.MessageReceived;
            messageType = SendMessageType.New;
            this.SetSendTo(new Dictionary<int, string>());
            RefreshButtonState();
        }

        public static Boolean CanSendEmail()
        {
            // Sending needs at least one recipient.
            return obj.sendToUsers.Count() > 0;
        }

        public static void SendEmail()
        {
            MainWindow.data.InsertMessage(new object[]
            {
                @MainWindow.loginContactCode.ToString(CultureInfo.InvariantCulture),
                obj.sendToUsers,
                DateTime.Now,
                obj.TextBoxSubject.Text,
                obj.TextBoxMessage.Text,
                obj.PriorityComboBox.SelectedIndex
            }, MainWindow.loginContactCode);
        }

        private void LoadTraduction()
        {
            ToText.Text = Traduction.get("ToPicker");
            FromPrompt.Text = Traduction.get("FromPrompt");
            PriorityPrompt.Text = Traduction.get("PriorityPrompt");
            SubjectPrompt.Text = Traduction.get("SubjectPrompt");
            LowText.Text = Traduction.get("Low");
            NormalText.Text = Traduction.get("Normal");
            HighText.Text = Traduction.get("High");
        }

        private void RefreshButtonState()
        {
            MainWindow.obj.RefreshButtonState();
        }

        /// <summary>
        /// Copies the dictionary so that the picker's own collection is not shared. For example,
        /// {5:"a", 7:"b"} shows "a; b; ", and an empty dictionary leaves the box empty.
        /// </summary>
        private void SetSendTo(Dictionary<int, string> sendTo)
        {
            TextBoxTo.Text = string.Empty;
            sendToUsers = sendTo.ToDictionary(entry => entry.Key, entry => entry.Value);
            foreach (String userEmail in sendToUsers.Values)
                TextBoxTo.Text += userEmail + "; ";
        }

        /// <summary>
        /// A null sender means the picker was cancelled, so the current recipients are kept. In
        /// both cases this message goes back into the main panel.
        /// </summary>
        private void RecepientPicker_Callback(Object sender, EventArgs e)
        {
            Dictionary<int, string> sendTo = sender as Dictionary<int, string>;
            if (sendTo != null)
                SetSendTo(sendTo);

            MainWindow.obj.MainPanel.Content = this;
            RefreshButtonState();
        }

        /// <summary>
        /// Swaps this control out for a new picker; the picker's callback puts it back.
        /// </summary>
        private void RecepientPicker_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.obj.MainPanel.Content = new RecepientPicker(RecepientPicker_Callback);
            MainWindow.obj.RefreshButtonState();
        }
    }
}
