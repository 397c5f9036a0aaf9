/*
 * Runs the main window of a messaging client that another program launches with a database name,
 * contact code, language, workstation name and parent process id on the command line. The
 * constructor checks the arguments, loads translated texts and wires the window events, and the
 * Loaded handler opens the database, publishes the login data in static fields and shows the
 * inbox. The left toggles switch between received and sent lists and the top toggles open a new,
 * reply, reply-all or transfer editor in MainPanel. After each change, RefreshButtonState derives
 * toolbar state from whatever control MainPanel holds. The ExecuteEvent flag mutes the toggle
 * handlers while code sets IsChecked, and it turns a window close into a minimize until
 * CloseProcess runs, which happens when the parent process exits.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Win.Misc;
using LormeRa;
using System.Windows.Interop;

namespace hMessagerie
{
    public partial class MainWindow : Window
    {
        const int MF_BYPOSITION = 0x400;
        const int MF_DISABLED = 0x00000002;
        const int GWL_STYLE = -16;

        const int WS_SYSMENU = 0x00080000;

        /// <summary>
        /// User32 imports for the system menu, the menu bar and the window style, and the constants
        /// above are the flag and index values these calls take.
        /// </summary>
        [DllImport("User32.dll")]
        private extern static IntPtr GetSystemMenu(IntPtr hwnd, int revert);

        [DllImport("User32.dll")]
        private extern static int GetMenuItemCount(IntPtr hmenu);

        [DllImport("user32.dll")]
        private static extern int RemoveMenu(IntPtr hmenu, int npos, int wflags);

        [DllImport("user32.dll")]
        private static extern int DrawMenuBar(IntPtr hwnd);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Guard flag: while false, the toggle handlers and the Show*List methods return at once,
        /// so IsChecked changes made in code raise no navigation, and MainWindow_Closing lets the
        /// window really close.
        /// </summary>
        private bool ExecuteEvent = true;
        /// <summary>
        /// Set once in MainWindow_Loaded and read by other code through the static fields.
        /// </summary>
        public static Database data;
        public static int loginContactCode;
        public static string workstationName;
        public static string loginName;

        /// <summary>
        /// Refers to the loaded window, and methods here call obj rather than this, so they need
        /// Loaded to have run first.
        /// </summary>
        public static MainWindow obj;
        /// <summary>
        /// Last inbox unread count, kept so Loaded can decide whether to show the new-message
        /// alert.
        /// </summary>
        public static int unreadMessageCount;

        // notification personnalisée
        private static UltraDesktopAlert notification;
        /// <summary>
        /// Handle of the alert currently shown, or null when none is open.
        /// </summary>
        private static UltraDesktopAlertWindowInfo notificationWindow;

        /// <summary>
        /// Expected order: index 1 database name, 2 contact code, 3 language, 4 workstation name, 5
        /// parent process id.
        /// </summary>
        private string[] commandLineArgs;

        public MainWindow()
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            // FindResource throws if no resource has this key, and the cast yields null if the
            // resource is not a Style.
            Style = FindResource("WindowStyle") as System.Windows.Style;
            
            commandLineArgs = System.Environment.GetCommandLineArgs();
            
            // Under a debugger, the real arguments are replaced by a fixed list so the window can
            // start on its own.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                commandLineArgs = new string[] { "", "demo_db", "1", "fr", "PC-DEV", "9685" };
                WindowState = WindowState.Normal;
            }

            // With too few arguments a warning is shown, the guard is cleared and the window
            // closes, and none of the event handlers below get attached.
            if (commandLineArgs.Length < 3)
            {
                System.Windows.MessageBox.Show("Cette application doit être démarrée par le logiciel Belsatra.\r\nThis application must be started by Belsatra software.", "Avertissement / Warning", MessageBoxButton.OK, MessageBoxImage.Hand);
                ExecuteEvent = false;
                Close();
            }
            else
            { 
                // chargement des traductions
                LoadTraduction(commandLineArgs[3].Trim().ToLowerInvariant());

                // Handlers are attached only for an accepted argument list, because Loaded reads
                // the arguments directly.
                SourceInitialized += this.MainWindow_SourceInitialized;
                Loaded += new RoutedEventHandler(MainWindow_Loaded);
                Closing += new System.ComponentModel.CancelEventHandler(MainWindow_Closing);
                StateChanged += MainWindow_StateChanged;
            }
        }

        // mise à jour de l'état des boutons
        public void RefreshButtonState()
        {
            // Muted so that setting IsChecked below does not fire
            // ToolbarToggleButton_CheckedChange.
            ExecuteEvent = false;

            ToolbarToggleButtonNewMessage.IsEnabled = true;
            // A toolbar toggle is checked only when MainPanel holds a NewMessage of its own type,
            // and an open reply editor, for example, leaves only Reply checked.
            ToolbarToggleButtonNewMessage.IsChecked = MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.New;
            ToolbarToggleButtonReply.IsChecked = MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.Reply;
            ToolbarToggleButtonReplyAll.IsChecked = MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.ReplyAll;
            ToolbarToggleButtonTransfer.IsChecked = MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.Transfer;

            // Each content type sets which bottom buttons show and whether reply and transfer are
            // allowed, and any other content leaves them as they were.
            if (MainPanel.Content is MessageList)
            {
                ButtonCloseMessage.Visibility = Visibility.Collapsed;
                SendMessageButtonPanel.Visibility = Visibility.Collapsed;
                SetButtonReplyTransferState(((MessageList)MainPanel.Content).IsReplyTransferEnabled());
            }
            else if (MainPanel.Content is NewMessage)
            {
                ButtonCloseMessage.Visibility = Visibility.Collapsed;
                SendMessageButtonPanel.Visibility = Visibility.Visible;
                // The Send button follows NewMessage.CanSendEmail, so it is disabled until the
                // editor reports the message can be sent.
                ButtonSendMessage.IsEnabled = NewMessage.CanSendEmail();
                SetButtonReplyTransferState(false);
            }
            else if (MainPanel.Content is RecepientPicker)
            {
                ButtonCloseMessage.Visibility = Visibility.Collapsed;
                SendMessageButtonPanel.Visibility = Visibility.Collapsed;
                SetButtonReplyTransferState(false);
            }
            else if (MainPanel.Content is ViewMessage)
            {
                ButtonCloseMessage.Visibility = Visibility.Visible;
                SendMessageButtonPanel.Visibility = Visibility.Collapsed;
                SetButtonReplyTransferState(false);
            }

            ExecuteEvent = true;
        }

        // modifier état des boutons Réponse, Tout répondre et Transférer
        public void SetButtonReplyTransferState(bool state)
        {
            ExecuteEvent = false;

            // A button stays enabled when state is false if it belongs to the editor now open, so
            // the active mode can still be seen and re-clicked.
            ToolbarToggleButtonReply.IsEnabled = state || (MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.Reply);
            ToolbarToggleButtonReplyAll.IsEnabled = state || (MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.ReplyAll);
            ToolbarToggleButtonTransfer.IsEnabled = state || (MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.Transfer);

            // This sets the guard to true rather than restoring its earlier value, so callers that
            // mute events call this method last.
            ExecuteEvent = true;
        }

        // fermer l'application
        public void CloseProcess()
        {
            try
            {
                // Clearing the guard first makes MainWindow_Closing accept the close instead of
                // minimizing.
                ExecuteEvent = false;

                // Close is queued on the window's dispatcher because this runs from
                // Process.Exited, which fires on a thread-pool thread, not the UI thread.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.Close();
                }));
            }
            catch (Exception)
            {
            }
        }

        // retourner l'état coché du contrôle Archivés
        public bool GetButtonArchiveCheckState()
        {
            // The cast needs IsChecked to be true or false, and a null value would throw.
            return (bool)ExplorerToggleButtonArchive.IsChecked;
        }

        // rechargement de la dernière liste de message affiché
        public void ReloadMessageList()
        {
            // When neither list toggle is checked, nothing is reloaded.
            if ((bool)ExplorerToggleButtonInbox.IsChecked)
                ShowMessageReceivedList();
            else if ((bool)ExplorerToggleButtonOutbox.IsChecked)
                ShowMessageSentList();
        }

        // définir le nombre de message non lu affiché sur le bouton Boîte de réception
        public void SetUnreadMessageCount(int newUnreadMessageCount)
        {
            // Stored in the static field, which Loaded reads, and a count of 3 gives the
            // translated Incoming text followed by " (3)", formatted with the invariant culture.
            unreadMessageCount = newUnreadMessageCount;
            if (unreadMessageCount > 0)
                ExplorerToggleButtonInbox.Content = Traduction.get("Incoming") + " (" + Convert.ToString(unreadMessageCount, CultureInfo.InvariantCulture) + ")";
            else
                ExplorerToggleButtonInbox.Content = Traduction.get("Incoming");
        }

        // définir le nombre de message non lu affiché sur le bouton Message envoyé
        public void SetUnreadSentMessageCount(int newUnreadMessageCount)
        {
            // Same format as the inbox label, but this count is not stored.
            if (newUnreadMessageCount > 0)
                ExplorerToggleButtonOutbox.Content = Traduction.get("Outgoing") + " (" + Convert.ToString(newUnreadMessageCount, CultureInfo.InvariantCulture) + ")";
            else
                ExplorerToggleButtonOutbox.Content = Traduction.get("Outgoing");
        }

        // charger la liste des messages reçus
        public void ShowMessageReceivedList()
        {
            // Ignored while the guard is down, so programmatic check changes do not rebuild the
            // list.
            if (!ExecuteEvent)
                return;
            // Counts are refreshed before a new MessageList replaces the panel content on each
            // call.
            SetMessageCount();
            MainPanel.Content = new MessageList(MessageList.MessageListType.MessageReceived);
        }

        // charger la liste des message envoyé
        public void ShowMessageSentList()
        {
            if (!ExecuteEvent)
                return;
            SetMessageCount();
            MainPanel.Content = new MessageList(MessageList.MessageListType.MessageSent);
        }

        // montrer la notification d'un nouveau message reçu
        public void ShowNewMessageNotification()
        {
            // Needs CreateNotificationIcon to have run, and each alert window gets its own Click
            // subscription.
            notificationWindow = notification.Show(Traduction.get("NewMessage"), Traduction.get("ReceiveMessage"));
            notificationWindow.DesktopAlertWindow.Click += new EventHandler(DesktopAlertWindow_Click);
        }

        // cacher le message de notification
        private void CloseNotification()
        {
            // Closes the alert only if it is still open, then clears the handle and brings the
            // window back to normal size and focus.
            if (notificationWindow != null && notification.IsOpen(notificationWindow))
                notification.Close(notificationWindow);
            notificationWindow = null;

            // montrer la fenêtre d'application
            obj.WindowState = WindowState.Normal;
            obj.Show();
            obj.Activate();
        }

        // créer la notification en bas à droite de l'écran
        private void CreateNotificationIcon()
        {
            // Created once in Loaded, and both alert click events lead to CloseNotification.
            notification = new UltraDesktopAlert();
            notification.AlertButtonClicked += this.notification_AlertButtonClicked;
            notification.DesktopAlertLinkClicked += this.notification_DesktopAlertLinkClicked;
        }

        // charger les textes de l'application de la langue indiquée
        private void LoadTraduction(string language)
        {
            // The table is built before the language is chosen, and this runs from the
            // constructor, so the labels are translated before the window is shown.
            Traduction.buildTraduction();
            Traduction.setLanguage(language);

            Title = Traduction.get("BelsatraMail");
            this.ExplorerToggleButtonInbox.Content = Traduction.get("Incoming");
            this.ExplorerToggleButtonOutbox.Content = Traduction.get("Outgoing");
            this.ExplorerToggleButtonArchive.Content = Traduction.get("Archive");
            this.NewMessageText.Text = Traduction.get("New");
            this.SendButtonPrompt.Text = Traduction.get("Reply");
            this.SendAllButtonPrompt.Text = Traduction.get("ReplyAll");
            this.TransferButtonPrompt.Text = Traduction.get("Transfer");
            this.ButtonSendMessage.Content = Traduction.get("SEND");
            this.ButtonCloseMessage.Content = Traduction.get("BACK");
            this.ButtonCancelSendMessage.Content = Traduction.get("BACK");
            // Links this window to a help page for the help system.
            HelpProvider.SetHelpString(this, "MessagerieInterne.html");
        }

        // rechercher le nombre de message non lu dans la boîte de réception
        private void SetMessageCount()
        {
            // Both counts depend on the Archive toggle, and obj must be set, which Loaded does
            // before the first list is shown.
            SetUnreadMessageCount(data.GetUnreadMessageCount(MessageList.MessageListType.MessageReceived, loginContactCode, obj.GetButtonArchiveCheckState()));
            SetUnreadSentMessageCount(data.GetUnreadMessageCount(MessageList.MessageListType.MessageSent, loginContactCode, obj.GetButtonArchiveCheckState()));
        }

        // démarrer un watch sur le processus parent qui a lancé cette application
        // s'il n'existe plus, l'application démarrée en même temps quitte également
        private void WatchParentProcess(int pid)
        {
            // Every running process is scanned for the given id, and if none matches, no watch is
            // set and the window is only closed by hand.
            foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
            {
                if (process.Id == pid)
                {
                    // Exited is raised only once EnableRaisingEvents is set.
                    process.EnableRaisingEvents = true;
                    process.Exited += new EventHandler(process_Exited);
                }
            }
        }

        // fermer le message de notification
        private void DesktopAlertWindow_Click(object sender, EventArgs e)
        {
            CloseNotification();
        }

        // intercepter la fermeture de l'application, mettre à la place l'application en mode minimisé
        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While the guard is up a close request is cancelled and the window is minimized, so
            // only CloseProcess or a rejected start really closes it.
            if (ExecuteEvent)
            {
                obj.WindowState = WindowState.Minimized;
                e.Cancel = true;
            }
        }

        // l'application est chargée
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // récupérer les données de la ligne de commandes transmis de l'application pour l'initialisation
            string databaseName = commandLineArgs[1];
            // Indexes 4 and 5 are read as well, so a full launch passes six entries.
            string contactCode = commandLineArgs[2];
            string language = commandLineArgs[3];
            workstationName = commandLineArgs[4];
            string parentPid = commandLineArgs[5];

            // initialisation
            data = new Database(databaseName);
            // Convert.ToInt32 throws a FormatException if the contact code is not a whole number.
            loginContactCode = Convert.ToInt32(contactCode, CultureInfo.InvariantCulture);
            loginName = data.GetUserName(loginContactCode);
            // Assigned before ShowMessageReceivedList, because SetMessageCount reads the archive
            // state through obj.
            obj = this;

            CreateNotificationIcon();
            // The parent id is trimmed before parsing, and when that process exits this window
            // closes too.
            WatchParentProcess(Convert.ToInt32(parentPid.Trim(), CultureInfo.InvariantCulture));
            Title = Traduction.get("BelsatraMail") + " - " + loginName;
            ShowMessageReceivedList();

            // si un message a été reçu pendant que l'application était cachée, montrer la notification
            if (unreadMessageCount > 0)
                ShowNewMessageNotification();
        }

        private void MainWindow_SourceInitialized(object sender, EventArgs e)
        {
        }

        // si l'application est restaurée, fermer la notification
        private void MainWindow_StateChanged(object sender, EventArgs e)
        {
            // Restoring the window closes an open alert, but unlike CloseNotification it does not
            // change the window state.
            if (notificationWindow != null && this.WindowState != WindowState.Minimized && notification.IsOpen(notificationWindow))
            {
                notification.Close(notificationWindow);
                notificationWindow = null;
            }
        }

        // single click sur la notification pour fermer la notification et montrer l'application
        private void notification_AlertButtonClicked(object sender, AlertButtonClickedEventArgs e)
        {
            CloseNotification();
        }

        // single click sur la notification pour fermer la notification et montrer l'application
        private void notification_DesktopAlertLinkClicked(object sender, DesktopAlertLinkClickedEventArgs e)
        {
            CloseNotification();
        }

        // single click sur la notification pour montrer l'application
        private void notifyIcon_Click(object sender, EventArgs e)
        {
            obj.WindowState = WindowState.Normal;
            obj.Show();
            obj.Activate();
        }

        // processus parent terminé démarrant le processus hMessage
        private void process_Exited(object sender, EventArgs e)
        {
            // Runs on the thread that raises Exited, and CloseProcess hands the close back to the
            // UI thread.
            CloseProcess();
        }

        // charégement du menu déroulant pour le cacher
        private void ToolBar_Loaded(object sender, RoutedEventArgs e)
        {
            var toolBar = sender as ToolBar;
            // OverflowGrid is looked up by name in the toolbar template, and the overflow area is
            // hidden only when that element exists.
            var overflowGrid = toolBar.Template.FindName("OverflowGrid", toolBar) as FrameworkElement;
            if (overflowGrid != null)
            {
                overflowGrid.Visibility = Visibility.Collapsed;
            }
        }

        // A clic sur la barre d'icône à gauche de la fenêtre : Boîte de réception, Mesages envoyés, Archive
        private void ExplorerToggleButton_CheckedChange(object sender, RoutedEventArgs e)
        {
            // Also returns while MainPanel is null, since check events can fire during
            // InitializeComponent before the panel is created.
            if (!ExecuteEvent || MainPanel == null)
                return;
            ExecuteEvent = false;

            // Inbox and Outbox act as a radio pair, while Archive is a separate filter that leaves
            // them as they are.
            if (sender != ExplorerToggleButtonArchive)
            {
                foreach (ToggleButton button in new ToggleButton[] { ExplorerToggleButtonInbox, ExplorerToggleButtonOutbox })
                {
                    // The clicked toggle becomes checked and disabled with an arrow cursor, so it
                    // cannot be unchecked, and the other is unchecked and enabled, so clicking
                    // Outbox disables Outbox and frees Inbox.
                    bool checkState = (sender == button);
                    button.IsEnabled = !checkState;
                    button.IsChecked = checkState;
                    button.Cursor = checkState ? Cursors.Arrow : Cursors.Hand;
                }
            }

            // Restored before the list calls, because ShowMessageReceivedList and
            // ShowMessageSentList return early while the guard is false.
            ExecuteEvent = true;

            if ((bool)ExplorerToggleButtonInbox.IsChecked)
                ShowMessageReceivedList();
            else if ((bool)ExplorerToggleButtonOutbox.IsChecked)
                ShowMessageSentList();
            else if ((bool)ExplorerToggleButtonArchive.IsChecked)
                ReloadMessageList();

            RefreshButtonState();
        }

        // A clic sur la barre d'icône au dessus : messages, réponse, tout répondre, transférer
        private void ToolbarToggleButton_CheckedChange(object sender, RoutedEventArgs e)
        {
            if (!ExecuteEvent || MainPanel == null)
                return;

            // Clicking the toggle of the editor already open would uncheck it, so it is checked
            // again and nothing else changes.
            if (sender == ToolbarToggleButtonNewMessage && MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.New ||
                sender == ToolbarToggleButtonReply && MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.Reply ||
                sender == ToolbarToggleButtonReplyAll && MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.ReplyAll ||
                sender == ToolbarToggleButtonTransfer && MainPanel.Content is NewMessage && ((NewMessage)MainPanel.Content).messageType == NewMessage.SendMessageType.Transfer)
            {
                ((ToggleButton)sender).IsChecked = true;
                return;
            }

            // The first checked toggle wins in the order New, Reply, Reply all, Transfer.
            if (ToolbarToggleButtonNewMessage.IsChecked ?? false)
            {
                MainPanel.Content = new NewMessage();
            }
            else if (ToolbarToggleButtonReply.IsChecked ?? false)
            {
                // Reply actions use the message list when it is shown and the viewed message
                // otherwise.
                if (MainPanel.Content is MessageList)
                    MessageList.Reply();
                else
                    ViewMessage.Reply();
            }
            else if (ToolbarToggleButtonReplyAll.IsChecked ?? false)
            {
                if (MainPanel.Content is MessageList)
                    MessageList.ReplyAll();
                else
                    ViewMessage.ReplyAll();
            }
            else if (ToolbarToggleButtonTransfer.IsChecked ?? false)
            {
                if (MainPanel.Content is MessageList)
                    MessageList.Transfer();
                else
                    ViewMessage.Transfer();
            }

            // Brings all toggles back in line with the new panel content.
            RefreshButtonState();
        }

        // A clic sur un bouton Retour : revenir à la liste des messages
        private void ButtonCloseMessage_Click(object sender, RoutedEventArgs e)
        {
            ReloadLastMessageList();
        }

        // envoyer le message
        private void ButtonSendMessage_Click(object sender, RoutedEventArgs e)
        {
            // Sends the message, then shows the list that was open before the editor.
            NewMessage.SendEmail();
            ReloadLastMessageList();
        }

        // recharger la dernière liste de message affichée
        private void ReloadLastMessageList()
        {
            // Reloads the last list shown, then updates the buttons for it.
            if ((bool)ExplorerToggleButtonInbox.IsChecked)
                ShowMessageReceivedList();
            else if ((bool)ExplorerToggleButtonOutbox.IsChecked)
                ShowMessageSentList();
            RefreshButtonState();
        }
    }
}
