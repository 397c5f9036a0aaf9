/*
 * Lets the user pick message recipients in one of three modes, chosen by radio buttons: single
 * users, whole user groups, or saved distribution lists. Each radio handler empties userSelected,
 * refills the grid view models from MainWindow.data and rearranges the grid containers; the
 * checkbox handlers then rebuild userSelected from what is checked. Each checkbox name carries its
 * record key as "c_" plus the number, which the handlers parse back. The owner gets the result
 * through the constructor's callback: the userSelected dictionary as sender when confirmed, or a
 * null sender when cancelled. Distribution lists can also be created from the current user
 * selection or deleted here.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Infragistics.Windows.DataPresenter;
using LormeRa;
using System.Globalization;

namespace hMessagerie
{
    /// <summary>
    /// Interaction logic for RecepientPicker.xaml
    /// </summary>
    public partial class RecepientPicker : UserControl
    {
        /// <summary>
        /// Invoked with the selection dictionary as sender on confirm, or with a null sender on
        /// cancel; the event args passed are null in both cases.
        /// </summary>
        private EventHandler callback;
        /// <summary>
        /// Current recipients, record key to display name. Every mode switch empties it, and the
        /// group and list handlers rebuild it from scratch on each checkbox change.
        /// </summary>
        private Dictionary<int, string> userSelected;
        /// <summary>
        /// Key of the distribution list that Delete acts on; -1 means no list is checked.
        /// </summary>
        private int selectedListKey = -1;

        public RecepientPicker(EventHandler callback)
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            LoadTraduction();
            userSelected = new Dictionary<int, string>();
            this.callback = callback;
            // The starting mode is set on Loaded rather than here; see RecepientPicker_Loaded.
            Loaded += RecepientPicker_Loaded;
        }

        #region initialize
        /// <summary>
        /// Builds a read-only combo of the groups a contact belongs to, showing the first one.
        /// Returns null when the contact has no group, so AddUser receives null for such users.
        /// </summary>
        private ComboBox BuildUserGroupComboBox(int contactCode)
        {
            ComboBox userGroupComboBox = new ComboBox();
            userGroupComboBox.IsReadOnly = true;
            userGroupComboBox.IsEditable = false;
            // The handler snaps the selection back to the first entry, so the combo only lets the
            // user browse the groups.
            userGroupComboBox.SelectionChanged += userGroupComboBox_SelectionChanged;
            foreach (string userGroup in (@MainWindow.data.GetUserGroupList(contactCode)))
                userGroupComboBox.Items.Add(userGroup);

            if (userGroupComboBox.Items.Count == 0)
                userGroupComboBox = null;
            else
                userGroupComboBox.SelectedIndex = 0;

            return userGroupComboBox;
        }

        private void LoadTraduction()
        {
            SendToText.Text = Traduction.get("SendMsgTo");
            RadioUser.Content = Traduction.get("A_User");
            RadioUserGroup.Content = Traduction.get("A_UserGroup");
            RadioDistributionList.Content = Traduction.get("A_DistributionList");
            CreateListText.Text = Traduction.get("CREATELIST");
            DeleteListText.Text = Traduction.get("DELETELIST");
            CancelSelectionText.Text = Traduction.get("BACK");
            SelectUserText.Text = Traduction.get("SELECT USER");
        }

        /// <summary>
        /// Checking RadioUser raises RadioUser_Checked, which fills the user grid, so the picker
        /// opens in single-user mode.
        /// </summary>
        private void RecepientPicker_Loaded(object sender, RoutedEventArgs e)
        {
            (DataGridUser.FieldLayouts[0].Fields)[1].Width = new FieldLength(200);
            (DataGridUserGroup.FieldLayouts[0].Fields)[1].Width = new FieldLength(276);
            RadioUser.IsChecked = true;
        }
        #endregion

        #region event
        private void CancelSelectButton_Click(object sender, RoutedEventArgs e)
        {
            // A null sender tells the owner nothing was chosen;
            // NewMessage.RecepientPicker_Callback then keeps its previous recipients.
            callback(null, null);
        }

        /// <summary>
        /// Builds a small modal dialog in code that asks for a list name; the new list is given the
        /// users currently in userSelected.
        /// </summary>
        private void CreateListButton_Click(object sender, RoutedEventArgs e)
        {
            Window window = new Window();
            window.Title = Traduction.get("DistributionList");
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowInTaskbar = false;
            window.ResizeMode = ResizeMode.NoResize;
            window.Icon = new BitmapImage(new Uri("pack://application:,,,/hMessagerie;component/Resources/Images/h_email.ico"));
            window.Style = FindResource("WindowStyle") as Style;
            window.MaxWidth = 264;
            window.MaxHeight = 164;

            StackPanel mainPanel = new StackPanel();//main
            mainPanel.Margin = new Thickness(40, 20, 40, 20);

            #region nameText
            mainPanel.Children.Add(new TextBlock()
            {
                Text = Traduction.get("DistributionListName"),
                Margin = new Thickness(0, 0, 0, 4)
            });
            #endregion

            #region nameBox
            TextBox ListNameTextBox = new TextBox();
            ListNameTextBox.Margin = new Thickness(0, 0, 0, 20);
            // Names longer than 50 characters cannot be typed.
            ListNameTextBox.MaxLength = 50;
            mainPanel.Children.Add(ListNameTextBox);
            #endregion

            #region button_panel
            StackPanel buttonPanel = new StackPanel();//button panel
            buttonPanel.Orientation = Orientation.Horizontal;

            #region cancelButton
            Button cancelButton = new Button();
            cancelButton.Content = Traduction.get("BACK");
            cancelButton.Padding = new Thickness(8, 4, 8, 4);
            cancelButton.Margin = new Thickness(0, 0, 6, 0);
            cancelButton.Width = 72;
            cancelButton.HorizontalAlignment = HorizontalAlignment.Left;
            cancelButton.Style = FindResource("CallToActionButtonStyle") as Style;
            cancelButton.Click += (object s, RoutedEventArgs ev) =>
            {
                window.Close();
            };
            buttonPanel.Children.Add(cancelButton);
            #endregion

            #region createButton
            Button createButton = new Button();
            createButton.Content = Traduction.get("CREATELIST");
            createButton.Padding = new Thickness(8, 4, 8, 4);
            createButton.Style = FindResource("CallToActionButtonStyle") as Style;
            createButton.Width = 100;
            createButton.HorizontalAlignment = HorizontalAlignment.Right;
            createButton.Click += (object s, RoutedEventArgs ev) =>
            {
                String name = ListNameTextBox.Text;
                // Blank names and names already used by a list are refused. The error box is owned
                // by the dialog, which stays open for another try; for example "   " or an
                // existing list name shows ListNameWarning.
                if (!(String.IsNullOrWhiteSpace(name) || MainWindow.data.IsDistributionList(name)))
                {
                    window.Close();
                    // userSelected is passed as it stands at this moment; checking the
                    // distribution radio next runs RadioDistributionList_Checked, which clears the
                    // selection and reloads the lists from MainWindow.data.
                    MainWindow.data.CreateDistributionList(name, userSelected);
                    RadioDistributionList.IsChecked = true;
                }
                else
                {
                    MessageBox.Show(window, Traduction.get("ListNameWarning"), Traduction.get("Error"), MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            };
            buttonPanel.Children.Add(createButton);
            #endregion
            #endregion

            mainPanel.Children.Add(buttonPanel);

            window.Content = mainPanel;
            // The owner must be set before ShowDialog for CenterOwner to place the dialog over the
            // main window; ShowDialog blocks until the dialog closes.
            window.Owner = (Window)MainWindow.obj;
            window.ShowDialog();
        }

        private void DeleteListButton_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when a list is checked; selectedListKey is -1 otherwise.
            if (selectedListKey >= 0)
            {
                MainWindow.data.DeleteDistributionList(selectedListKey);
                // Rerunning the mode handler reloads the lists, clears the selection and disables
                // Delete again. The handler ignores its arguments, so nulls are passed.
                RadioDistributionList_Checked(null, null);
            }
        }

        /// <summary>
        /// Shows the distribution list grid beside the user grid. The user grid starts empty and is
        /// filled by userListCheckBox_CheckedChange.
        /// </summary>
        private void RadioDistributionList_Checked(object sender, RoutedEventArgs e)
        {
            userSelected.Clear();

            // DataGridUser is a named XAML element; the grids are rebuilt only once it has been
            // assigned.
            if (DataGridUser != null)
            {
                DistributionListViewModel.Clear();
                UserListViewModel.Clear();

                foreach (KeyValuePair<int, string> k in @MainWindow.data.GetUserDistributionList())
                {
                    CheckBox listCheckBox = new CheckBox()
                    {
                        Content = k.Value,
                        Name = "c_" + k.Key.ToString(CultureInfo.InvariantCulture)
                    };
                    // Checked and Unchecked both go to one handler, which recomputes the selection
                    // from all checked lists.
                    listCheckBox.Checked += userListCheckBox_CheckedChange;
                    listCheckBox.Unchecked += userListCheckBox_CheckedChange;

                    DistributionListViewModel.AddList(k.Key, listCheckBox);
                }

                DataGridUserContainer.Visibility = Visibility.Visible;
                DataGridUserGroupContainer.Visibility = Visibility.Hidden;
                DataGridDistributionContainer.Visibility = Visibility.Visible;
                // Record selectors are hidden because in this mode the user grid only shows
                // members taken from the checked lists.
                DataGridUser.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
                // The user grid moves to column 1 alone, leaving the other column to the list
                // grid.
                System.Windows.Controls.Grid.SetColumn(DataGridUserContainer, 1);
                System.Windows.Controls.Grid.SetColumnSpan(DataGridUserContainer, 1);
            }

            // userSelected was just cleared, so Select and Create end up disabled here. Create is
            // offered only in single-user mode.
            DeleteListButton.IsEnabled = false;
            SelectUserButton.IsEnabled = (userSelected.Count > 0);
            CreateListButton.IsEnabled = (SelectUserButton.IsEnabled && RadioUser.IsChecked == true);
        }

        /// <summary>
        /// Single-user mode gives every user a checkbox of its own, and the user grid spans both
        /// columns.
        /// </summary>
        private void RadioUser_Checked(object sender, RoutedEventArgs e)
        {
            userSelected.Clear();

            if (DataGridUser != null)
            {
                DataGridUserContainer.Visibility = Visibility.Visible;
                DataGridUserGroupContainer.Visibility = Visibility.Hidden;
                DataGridDistributionContainer.Visibility = Visibility.Hidden;
                // Record selectors are shown only in this mode.
                DataGridUser.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.Default;
                System.Windows.Controls.Grid.SetColumn(DataGridUserContainer, 0);
                System.Windows.Controls.Grid.SetColumnSpan(DataGridUserContainer, 2);

                UserListViewModel.Clear();
                Dictionary<int, string> userList = @MainWindow.data.GetUserList();
                foreach (KeyValuePair<int, string> k in userList)
                {
                    CheckBox userCheckBox = new CheckBox()
                    {
                        Content = k.Value,
                        Name = "c_" + k.Key.ToString(CultureInfo.InvariantCulture)
                    };
                    userCheckBox.Checked += userCheckBox_CheckedChange;
                    userCheckBox.Unchecked += userCheckBox_CheckedChange;

                    // The combo lists the user's groups, or is null when the user has none.
                    UserListViewModel.AddUser(k.Key, userCheckBox, BuildUserGroupComboBox(k.Key));
                }
            }

            DeleteListButton.IsEnabled = false;
            SelectUserButton.IsEnabled = (userSelected.Count > 0);
            CreateListButton.IsEnabled = (SelectUserButton.IsEnabled && RadioUser.IsChecked == true);
        }

        /// <summary>
        /// Group mode shows the group grid next to the user grid, which then lists the members of
        /// the checked groups.
        /// </summary>
        private void RadioUserGroup_Checked(object sender, RoutedEventArgs e)
        {
            userSelected.Clear();

            if (DataGridUser != null)
            {
                UserGroupListViewModel.Clear();
                UserListViewModel.Clear();
                foreach (KeyValuePair<int, string> k in @MainWindow.data.GetUserGroupList())
                {
                    CheckBox userGroupCheckBox = new CheckBox()
                    {
                        Content = k.Value,
                        Name = "c_" + k.Key.ToString(CultureInfo.InvariantCulture)
                    };
                    userGroupCheckBox.Checked += userGroupCheckBox_CheckedChange;
                    userGroupCheckBox.Unchecked += userGroupCheckBox_CheckedChange;

                    UserGroupListViewModel.AddUserGroup(k.Key, userGroupCheckBox);
                }

                DataGridUserContainer.Visibility = Visibility.Visible;
                DataGridUserGroupContainer.Visibility = Visibility.Visible;
                DataGridDistributionContainer.Visibility = Visibility.Hidden;
                DataGridUser.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
                System.Windows.Controls.Grid.SetColumn(DataGridUserContainer, 1);
                System.Windows.Controls.Grid.SetColumnSpan(DataGridUserContainer, 1);
            }

            DeleteListButton.IsEnabled = false;
            SelectUserButton.IsEnabled = (userSelected.Count > 0);
            CreateListButton.IsEnabled = (SelectUserButton.IsEnabled && RadioUser.IsChecked == true);
        }

        private void SelectUserButton_Click(object sender, RoutedEventArgs e)
        {
            // Passes the live dictionary rather than a copy; NewMessage.SetSendTo copies it.
            callback(userSelected, null);
        }

        /// <summary>
        /// Adds or removes one user by the key in the checkbox name. For example, checking box
        /// "c_42" labelled "Dupont" adds 42 → "Dupont", and unchecking it removes the entry. The
        /// ContainsKey checks make repeated events harmless.
        /// </summary>
        private void userCheckBox_CheckedChange(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            if (checkBox != null)
            {
                // The name is "c_" plus the invariant-culture key, so skipping the two characters
                // leaves the number.
                int userKey = Convert.ToInt32(checkBox.Name.Substring("c_".Length));
                if (checkBox.IsChecked.Value && !userSelected.ContainsKey(userKey))
                    userSelected.Add(userKey, Convert.ToString(checkBox.Content, CultureInfo.InvariantCulture));
                else
                    if (!checkBox.IsChecked.Value && userSelected.ContainsKey(userKey))
                        userSelected.Remove(userKey);
            }

            SelectUserButton.IsEnabled = (userSelected.Count > 0);
            CreateListButton.IsEnabled = (SelectUserButton.IsEnabled && RadioUser.IsChecked == true);
        }

        /// <summary>
        /// Recomputes the selection from scratch as the union of the members of every checked
        /// group. The checkboxes are read from cell 1 of each record in the group grid.
        /// </summary>
        private void userGroupCheckBox_CheckedChange(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            userSelected.Clear();

            if (checkBox != null)
            {
                foreach (DataRecord record in DataGridUserGroup.Records)
                {
                    CheckBox userGroupCheckBox = record.Cells[1].Value as CheckBox;
                    if (!userGroupCheckBox.IsChecked.Value) continue;

                    int userGroupKey = Convert.ToInt32(userGroupCheckBox.Name.Substring("c_".Length));
                    Dictionary<int, string> userList = @MainWindow.data.GetUserList(userGroupKey);
                    foreach (KeyValuePair<int, string> k in userList)
                    {
                        // A user who belongs to two checked groups is added once. For example,
                        // groups holding users {1,2} and {2,3} give users 1, 2 and 3.
                        if (userGroupCheckBox.IsChecked.Value && !userSelected.ContainsKey(k.Key))
                            userSelected.Add(k.Key, k.Value);
                        else if (!userGroupCheckBox.IsChecked.Value && userSelected.ContainsKey(k.Key))
                            userSelected.Remove(k.Key);
                    }
                }
            }

            // The user grid is redrawn with the chosen members. Their checkboxes are ticked and
            // ignore clicks, so members can change only through the group boxes.
            UserListViewModel.Clear();
            foreach (KeyValuePair<int, string> k in userSelected)
                UserListViewModel.AddUser(k.Key, new CheckBox() { Content = k.Value, IsChecked = true, IsHitTestVisible = false }, BuildUserGroupComboBox(k.Key));

            DeleteListButton.IsEnabled = false;
            SelectUserButton.IsEnabled = (userSelected.Count > 0);
        }

        /// <summary>
        /// Snaps the selection back to the first entry, which leaves the group combos for display
        /// only.
        /// </summary>
        private void userGroupComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.AddedItems[0] as ComboBoxItem != (sender as ComboBox).Items[0])
                (sender as ComboBox).SelectedIndex = 0;
        }

        /// <summary>
        /// Works like the group handler, but for distribution lists. The selection becomes the
        /// union of users in all checked lists, and selectedListKey holds the key of a checked list
        /// for Delete.
        /// </summary>
        private void userListCheckBox_CheckedChange(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            userSelected.Clear();

            // Reset first, so Delete stays disabled when no list remains checked.
            selectedListKey = -1;
            if (checkBox != null)
            {
                foreach (DataRecord record in DataGridDistribution.Records)
                {
                    CheckBox userGroupCheckBox = record.Cells[1].Value as CheckBox;
                    if (!userGroupCheckBox.IsChecked.Value) continue;

                    int userListKey = Convert.ToInt32(userGroupCheckBox.Name.Substring("c_".Length));
                    selectedListKey = userListKey;
                    Dictionary<int, string> userList = @MainWindow.data.GetUserInDistributionList(userListKey);
                    foreach (KeyValuePair<int, string> k in userList)
                    {
                        if (userGroupCheckBox.IsChecked.Value && !userSelected.ContainsKey(k.Key))
                            userSelected.Add(k.Key, k.Value);
                        else if (!userGroupCheckBox.IsChecked.Value && userSelected.ContainsKey(k.Key))
                            userSelected.Remove(k.Key);
                    }
                }
            }

            UserListViewModel.Clear();
            foreach (KeyValuePair<int, string> k in userSelected)
                UserListViewModel.AddUser(k.Key, new CheckBox() { Content = k.Value, IsChecked = true, IsHitTestVisible = false }, BuildUserGroupComboBox(k.Key));

            // Delete is enabled only while a list is checked; the key then points at the last
            // checked list.
            DeleteListButton.IsEnabled = (selectedListKey >= 0);
            SelectUserButton.IsEnabled = (userSelected.Count > 0);
        }
        #endregion
    }
}
