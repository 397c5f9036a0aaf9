/*
 * A WPF control that lets the user pick which fields are active and arrange their order on a
 * three-column grid. Each field is a StackPanel placed directly in MainGrid and holding a
 * CheckBox, a drag handle and, for the check-in window, TimePickers. The Get and Set methods find
 * a control by its Name, then read or write its checked state, its time value, or a sort order
 * worked out from the panel's grid cell. The Set methods clear ExecuteEvent while they change
 * values, so CheckBox_CheckedChange only reacts to user changes. Saving is delegated to the
 * callback passed to the constructor.
 */
using LormeRa;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using hGuestProfile;

namespace hGuestProfile
{
    /// <summary>
    /// Logique d'interaction pour FieldsConfig.xaml
    /// </summary>
    public partial class FieldsConfig : UserControl, TabInterface
    {
        /// <summary>
        /// Design-time resources are loaded before InitializeComponent so that the XAML can resolve
        /// them. The "UserControlStyle" resource is then applied, and FindResource throws if that
        /// key cannot be found.
        /// </summary>
        public FieldsConfig()
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();

            this.Style = this.FindResource("UserControlStyle") as Style;
        }

        /// <summary>
        /// Only the constructor that takes a callback assigns this field; with the parameterless
        /// constructor it stays null.
        /// </summary>
        private MainWindow.Save saveCallback;

        /// <summary>
        /// Chaining to this() means resources, components and style are already set up before the
        /// callback is stored.
        /// </summary>
        public FieldsConfig(MainWindow.Save saveCallback)
            : this()
        {
            this.saveCallback = saveCallback;
        }

        #region User click

        /// <summary>
        /// This control stores nothing itself; saving happens entirely in the callback.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            saveCallback();
        }
        /// <summary>
        /// The Set methods set this to false while they change controls and back to true when they
        /// finish, so CheckBox_CheckedChange skips those changes.
        /// </summary>
        private Boolean ExecuteEvent = true;
        //CheckBox changed with click or by code
        private void CheckBox_CheckedChange(object sender, RoutedEventArgs e)
        {
            if (ExecuteEvent)
            {
                FrameworkElement CheckBox = sender as FrameworkElement;
                if (CheckBox != null)
                {
                    StackPanel Parent = CheckBox.Parent as StackPanel;
                    // Moves the highlight element to the grid row of the panel holding the changed
                    // box, marking the row the user last touched.
                    if (Parent != null) Grid.SetRow(highlight, Grid.GetRow(Parent));

                    // The min/max pickers and their labels are shown only while this box is
                    // checked. Hidden rather than Collapsed keeps their layout space.
                    if (CheckBox.Name == "checkInTime")
                    {
                        CheckBox elementCheckBox = CheckBox as CheckBox;
                        minCheckInTime.Visibility = maxCheckInTime.Visibility = maxCheckInTimeLabel.Visibility = minCheckInTimeLabel.Visibility = StackPanelTimePiker.Visibility = 
                            elementCheckBox?.IsChecked == true ? Visibility.Visible : Visibility.Hidden;
                    }

                    // When MainWindow.creditCardInterfaceActive is false, this box cannot stay
                    // checked. The message appears only on an attempt to check it, and the box is
                    // then forced back to unchecked.
                    if (CheckBox.Name == "paymentLinkActive" && !MainWindow.creditCardInterfaceActive)
                    { 
                        CheckBox elementCheckBox = CheckBox as CheckBox;
                        if (elementCheckBox.IsChecked == true)
                            MessageBox.Show(Traduction.Get("MessagePaymentLinkActive"),"Message");
                        elementCheckBox.IsChecked = false;
                    }//if

                    // Same rule as the payment link, but gated on
                    // MainWindow.useLegalConditionInterface and using its own message key.
                    if (CheckBox.Name == "legalConditions" && !MainWindow.useLegalConditionInterface)
                    {
                        CheckBox elementCheckBox = CheckBox as CheckBox;
                        if (elementCheckBox.IsChecked == true)
                                MessageBox.Show(Traduction.Get("useLegalConditionInterface"), "Message");
                        elementCheckBox.IsChecked = false;
                    }//if
                }
            }
        }

        /// <summary>
        /// A drag starts only while the left button is held. The payload is the whole panel
        /// containing the handle, not the handle itself. DoDragDrop returns only after the drop has
        /// been handled.
        /// </summary>
        private void DragHandle_MouseMove(object sender, MouseEventArgs e)
        {
            Grid Handle = sender as Grid;
            if (Handle != null && e.LeftButton == MouseButtonState.Pressed)
            {
                StackPanel Panel = Handle.Parent as StackPanel;
                if (Panel != null)
                {
                    DragDrop.DoDragDrop(Handle, Panel, DragDropEffects.Copy);
                }
            }
        }

        /// <summary>
        /// The format string is the StackPanel's full type name, which WPF uses as the format when
        /// a plain object is passed to DoDragDrop. The drop swaps the grid cells of the two panels.
        /// For example, source (row 3, col 1) and target (row 4, col 2) end up at (4,2) and (3,1).
        /// Because the cells are swapped, each panel keeps a cell of its own.
        /// </summary>
        private void DragHandle_Drop(object sender, DragEventArgs e)
        {
            if (e.Data != null && e.Data.GetDataPresent("System.Windows.Controls.StackPanel"))
            {
                StackPanel SourcePanel = e.Data.GetData("System.Windows.Controls.StackPanel") as StackPanel;
                StackPanel TargetPanel = sender as StackPanel;

                if (SourcePanel != null && TargetPanel != null)
                {
                    // All four coordinates are read before any are written, because moving the
                    // source first would lose its old cell.
                    int sourceRow = Grid.GetRow(SourcePanel);
                    int sourceCol = Grid.GetColumn(SourcePanel);
                    int targetRow = Grid.GetRow(TargetPanel);
                    int targetCol = Grid.GetColumn(TargetPanel);
                    Grid.SetRow(SourcePanel, targetRow);
                    Grid.SetColumn(SourcePanel, targetCol);
                    Grid.SetRow(TargetPanel, sourceRow);
                    Grid.SetColumn(TargetPanel, sourceCol);
                }
            }
        }

        /// <summary>
        /// Only CheckBoxes that are direct children of panels directly inside MainGrid are
        /// searched. The result is "True" or "False" in the invariant culture, or an empty string
        /// when no box has that name.
        /// </summary>
        public string GetFieldValue(string fieldName)
        {
            foreach (UIElement child in MainGrid.Children)
            {
                StackPanel panel = child as StackPanel;
                if (panel != null)
                {
                    foreach (UIElement item in panel.Children)
                    {
                        CheckBox checkBox = item as CheckBox;
                        if (checkBox != null && checkBox.Name == fieldName)
                        {
                            return (checkBox.IsChecked.Value).ToString(CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            return string.Empty;
        }

        public void SetFieldValue(string fieldName, string fieldValue)
        {
            // Suppresses CheckBox_CheckedChange while loading so the highlight does not jump and
            // the refusal message does not pop up. The time-window visibility is refreshed here
            // directly instead.
            ExecuteEvent = false;
            // The break leaves only the inner loop, so the remaining panels are still scanned.
            // Convert.ToBoolean accepts "True" or "False" in any case, treats null as false, and
            // throws FormatException for any other text.
            foreach (UIElement child in MainGrid.Children)
            {
                StackPanel panel = child as StackPanel;
                if (panel != null)
                {
                    foreach (UIElement item in panel.Children)
                    {
                        CheckBox checkBox = item as CheckBox;
                        if (checkBox != null && checkBox.Name == fieldName)
                        {
                            checkBox.IsChecked = Convert.ToBoolean(fieldValue,CultureInfo.InvariantCulture);
                            if (checkBox.Name == "checkInTime")
                                minCheckInTime.Visibility = maxCheckInTime.Visibility = maxCheckInTimeLabel.Visibility = minCheckInTimeLabel.Visibility = StackPanelTimePiker.Visibility =
                                    checkBox.IsChecked == true ? Visibility.Visible : Visibility.Hidden;
                            break;
                        }
                    }
                }
            }
            ExecuteEvent = true;
        }

        /// <summary>
        /// Only the two picker names are recognised. Any other name returns DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime? GetTimePikerFieldValue(string fieldName)
        {
            if (fieldName == "minCheckInTime")
                return minCheckInTime.Value;
            else if (fieldName == "maxCheckInTime")
                return maxCheckInTime.Value;
            else return DateTime.MinValue;
        }

        /// <summary>
        /// Looks only at TimePickers that are direct children of the grid's panels. ExecuteEvent is
        /// cleared for consistency with the other Set methods.
        /// </summary>
        public void SetTimePikerFieldValue(string fieldName, DateTime? fieldValue)
        {
            ExecuteEvent = false;
            foreach (UIElement child in MainGrid.Children)
            {
                StackPanel panel = child as StackPanel;
                if (panel != null)
                {
                    foreach (UIElement item in panel.Children)
                    {
                        Xceed.Wpf.Toolkit.TimePicker timePicker = item as Xceed.Wpf.Toolkit.TimePicker;
                        if (timePicker != null && timePicker.Name == fieldName)
                        {
                            timePicker.Value = fieldValue;
                            break;
                        }
                    }
                }
            }
            ExecuteEvent = true;
        }

        /// <summary>
        /// Rows start at 2 and columns at 1, with three columns per row. For example, row 4, column
        /// 3 gives (4-2)*3 + (3-1) = 8. When no box has that name the result is 0, which is the
        /// same as the order of the first cell (row 2, column 1).
        /// </summary>
        public int GetFieldSortOrder(string fieldName)
        {
            foreach (UIElement child in MainGrid.Children)
            {
                StackPanel panel = child as StackPanel;
                if (panel != null)
                {
                    foreach (UIElement item in panel.Children)
                    {
                        CheckBox checkBox = item as CheckBox;
                        if (checkBox != null && checkBox.Name == fieldName)
                        {
                            int row = Grid.GetRow(panel) - 2;
                            int col = Grid.GetColumn(panel) - 1;
                            int sortOrder = row * 3 + col;
                            return sortOrder;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// This reverses GetFieldSortOrder. For example, 8 gives row 8/3 = 2 and column 8-6 = 2, so
        /// the panel is placed at grid row 4, column 3. Any panel already in that cell is not
        /// moved, so callers need distinct orders to avoid overlapping panels.
        /// </summary>
        public void SetFieldSortOrder(string fieldName, int sortOrder)
        {
            ExecuteEvent = false;
            foreach (UIElement child in MainGrid.Children)
            {
                StackPanel panel = child as StackPanel;
                if (panel != null)
                {
                    foreach (UIElement item in panel.Children)
                    {
                        CheckBox checkBox = item as CheckBox;
                        if (checkBox != null && checkBox.Name == fieldName)
                        {
                            int row = sortOrder / 3;
                            int col = sortOrder - row * 3;
                            Grid.SetRow(panel, row + 2);
                            Grid.SetColumn(panel, col + 1);
                            break;
                        }
                    }
                }
            }
            ExecuteEvent= true;
        }

        /// <summary>
        /// Most translation keys match the control names. The exceptions are LegalConditions and
        /// SAVE, and the min/max labels, which use the picker names.
        /// </summary>
        public void LoadTraduction()
        {
	           SelectFieldsTitle.Text = Traduction.Get("SelectFieldsTitle");
               SelectFieldsSubTitle.Text = Traduction.Get("SelectFieldsSubTitle");
               name.Content = Traduction.Get("name");
               email.Content = Traduction.Get("email");
               emailOptIn.Content = Traduction.Get("emailOptIn");
               salutation.Content = Traduction.Get("salutation");
               telephone.Content = Traduction.Get("telephone");
               language.Content = Traduction.Get("language");
               address.Content = Traduction.Get("address");
               telephone2.Content = Traduction.Get("telephone2");
               sex.Content = Traduction.Get("sex");
               address2.Content = Traduction.Get("address2");
               telephoneExtension.Content = Traduction.Get("telephoneExtension");
               birthDate.Content = Traduction.Get("birthDate");
               city.Content = Traduction.Get("city");
               checkInTime.Content = Traduction.Get("checkInTime");
               currency.Content = Traduction.Get("currency");
               province.Content = Traduction.Get("province");
               vehicleBrand.Content = Traduction.Get("vehicleBrand");
               fax.Content = Traduction.Get("fax");
               postalCode.Content = Traduction.Get("postalCode");
               webSite.Content = Traduction.Get("webSite");
               country.Content = Traduction.Get("country");
               immatriculation.Content = Traduction.Get("immatriculation");
               minCheckInTimeLabel.Content = Traduction.Get("minCheckInTime");
               maxCheckInTimeLabel.Content = Traduction.Get("maxCheckInTime");
               legalConditions.Content = Traduction.Get("LegalConditions");
               paymentLinkActive.Content = Traduction.Get("paymentLinkActive");
               SaveButton.Content = Traduction.Get("SAVE");
        }

        /* min < max */
        private void TimePicker_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Keeps the maximum at or above the minimum. For example, min 14:00 and max 12:00 sets
            // max to 14:00. If either value is null the lifted comparison is false, so max is left
            // as it was.
            maxCheckInTime.Value = minCheckInTime.Value > maxCheckInTime.Value ? minCheckInTime.Value : maxCheckInTime.Value;
        }
        #endregion
    }
}
