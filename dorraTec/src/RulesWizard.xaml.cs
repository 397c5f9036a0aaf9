/*
 * Sets one reservation rule (closed arrival days, required nights or minimum length of stay) on a
 * set of rates picked from a two-level check-box tree. Step 1 builds the tree from the rate grid's
 * rate classes and their rates, pre-checks it from the headers passed in, and enables Next only
 * while at least one rate leaf is checked. Step 2 fills the day check boxes or the length-of-stay
 * field with the value shared by every checked rate. Confirming encodes those controls into an
 * integer and runs a BackgroundWorker that updates the grid's L2 headers, writes each rate to the
 * database and reloads the grid. The background code reads controls through Dispatcher.Invoke, and
 * the shared executeEvent flag silences check-box handlers during bulk changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using Xceed.Wpf.Toolkit;
using System.Collections;
using Traitement;

namespace dorraTec
{
    // The RulesWizard Windows is used to setup reservation rules (required nights, ormée  etc...) for  a group of Rate Grid.
    public sealed partial class RulesWizard : Window
    {
        /// <summary>
        /// Holds 0 while step 1 is shown and 1 while step 2 is shown; Next increments it and
        /// Previous decrements it.
        /// </summary>
        int progress;                                           // Represents the state of the wizard, Step 1 or Step 2
        List<IL1HeaderCell> selectedl1Headers;                  // List of all the selected L0 rates in the rate grid
        List<IL2HeaderCell> selectedL2Headers;                  // List of all the selected L1 rates in the rate grid
        IRateGrid rateGrid;                                     // rateGrid enables to select rates.

        /// <summary>
        /// When false, subCheckBox_Checked skips its Next-button refresh and SetCheckAllDayState
        /// leaves the day boxes alone; code that sets it false restores it to true right after its
        /// programmatic changes.
        /// </summary>
        bool executeEvent;                                      // Event state
        Constant.ReservationRule rule;                          // Wizard purpose, required nights, min/max los, closed arrival...

        // Construcor
        public RulesWizard(Constant.ReservationRule rule, IRateGrid rateGrid, List<IL1HeaderCell> selectedl1Headers, List<IL2HeaderCell> selectedL2Headers, double left, double top)
        {
            // Localisation and display.
            InitializeComponent();
            this.Left = left;
            this.Top = top;
            // maxWidth adds up the working-area widths of all screens, and maxHeight takes the
            // tallest one; two 1920-wide screens 1080 and 1200 high give 3840 by 1200.
            double maxWidth = 0, maxHeight = 0;
            foreach (System.Windows.Forms.Screen sc in System.Windows.Forms.Screen.AllScreens)
            {
                maxWidth += sc.WorkingArea.Width;
                if (sc.WorkingArea.Height > maxHeight)
                    maxHeight = sc.WorkingArea.Height;
            }

            // Pulls the window back inside that area; with Left 3700 and Width 400 on the example
            // above, Left becomes 3840 - 400 = 3440.
            if (this.Left + this.Width >= maxWidth)
                this.Left = maxWidth - this.Width;
            if (this.Top + this.Height >= maxHeight)
                this.Top = maxHeight - this.Height;

            // Load language dictionary (!! to set first)
            LoadTraduction();

            // Class variale intialisation
            executeEvent = true;
            this.rule = rule;
            progress = 0;
            this.rateGrid = rateGrid;
            this.selectedl1Headers = selectedl1Headers;
            this.selectedL2Headers = selectedL2Headers;
           
            // Adjust wizard for the selected rule.
            if (rule == Constant.ReservationRule.CloseArrival)
            {
                // Replaces the generic title that LoadTraduction set, which is why LoadTraduction
                // has to run before this block; called afterwards it would overwrite this
                // rule-specific title.
                this.Title = Traduction.get("Wizard") + " - " + Traduction.get("CloseNightsLabel");
                RuleTitle.Text = Traduction.get("CloseNightsLabel");
                this.Icon = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_a.ico", UriKind.Absolute));
                HelpProvider.SetHelpString(this, "Assistant-NuitsFermeesALarrivee.html");
            }
            else if (rule == Constant.ReservationRule.RequiredNights)
            {
                this.Title = Traduction.get("Wizard") + " - " + Traduction.get("RequireNightsLabel");
                RuleTitle.Text = Traduction.get("RequireNightsLabel");
                this.Icon = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_n.ico", UriKind.Absolute));
                HelpProvider.SetHelpString(this, "Assistant-NuitsExigees.html");
            }
            else if (rule == Constant.ReservationRule.MinLosRate)
            {
                this.Title = Traduction.get("Wizard") + " - " + Traduction.get("MinMaxTooltip");
                RuleTitle.Text = Traduction.get("MinMaxTooltip");
				// The icon is chosen only for the "en" and "fr" languages; any other language
				// keeps the window's existing icon.
				if (Traduction.language == "en")
					this.Icon = new BitmapImage (new Uri("pack://application:,,,/dorraTec;component/Images/h_sl.ico", UriKind.Absolute));
				else if (Traduction.language == "fr")
					this.Icon = new BitmapImage (new Uri("pack://application:,,,/dorraTec;component/Images/h_ls.ico", UriKind.Absolute));
                // The minimum length of stay rule uses a numeric field instead of the day check
                // boxes in step 2.
                DayCheckStack.Visibility = Visibility.Collapsed;
                MinLosStack.Visibility = Visibility.Visible;
                HelpProvider.SetHelpString(this, "Assistant-LimiteDeSejour.html");
            }

            // Populate Rate tree in wizard Step 1.
            if (RateTree.Items.Count == 0)
                PopulateRateTree();
            // Next starts enabled only when the preselected headers already checked at least one
            // rate leaf.
            SetNextButtonState();
        }


        /********************/
        /* Button functions */
        /********************/
        // Cancel button, the Wizard is closed without change.
        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        // Next button click
        private void ButtonNext_Click(object sender, RoutedEventArgs e)
        {
            // Step 2's controls are refilled from the checked rates every time step 1 is left, so
            // changes made in the tree after going back are reflected.
            if (progress == 0)  // From Step 1 to 2
            {
                // Set parameter (Close arrival, Day required and Minimum length of stay) in wizard following rule.
                if (rule == Constant.ReservationRule.CloseArrival)
                    SetCloseArrivalState();
                else if (rule == Constant.ReservationRule.RequiredNights)
                    SetRequiredNightsState();
                else if (rule == Constant.ReservationRule.MinLosRate)
                    SetMinLosState();

                // Button state
                ButtonPrevious.IsEnabled = true;
                // Wizard state
                Step1.Visibility = Visibility.Collapsed;
                Step2.Visibility = Visibility.Visible;
                ButtonNextText.Text = Traduction.get("ConfirmLabel");
                imgFastForward.Visibility = Visibility.Collapsed;
                imgPlay.Visibility = Visibility.Visible;
            }

            else if (progress == 1)  // Confirm, update database, refresh rate grid and close wizard.
            {
                // UpdateReservationRules returns as soon as the worker starts, so the window
                // closes while the database update may still be running; the WaitWindow's
                // completion handler runs once the worker ends.
                UpdateReservationRules();
                Close();
            }
            // Runs after both branches, so a confirm leaves progress at 2 on a window that is
            // already closing.
            progress++;
        }

        // Previous button click
        private void ButtonPrevious_Click(object sender, RoutedEventArgs e)
        {
            if (progress == 1)
            {
                // Button state
                ButtonPrevious.IsEnabled = false;
                // Step 2 can only be reached with Next enabled, and the tree does not change
                // there, so step 1 gets Next back enabled.
                ButtonNext.IsEnabled = true;
                // Wizard state
                Step2.Visibility = Visibility.Collapsed;
                Step1.Visibility = Visibility.Visible;
                ButtonNextText.Text = Traduction.get("NextLabel");
                imgFastForward.Visibility = Visibility.Visible;
                imgPlay.Visibility = Visibility.Collapsed;
            }
            // Decrements even when progress is not 1.
            progress--;
        }

        /********************/
        /* Wizard functions */
        /********************/
        private void SetCloseArrivalState()
        {
            // Index 0 is Sunday through index 6 Saturday, following the DayOfWeek order used by
            // IsCloseArrival.
            bool[] daysCheck = IsCloseArrival();
            CheckSunday.IsChecked = daysCheck[0];
            CheckMonday.IsChecked = daysCheck[1];
            CheckTuesday.IsChecked = daysCheck[2];
            CheckWednesday.IsChecked = daysCheck[3];
            CheckThursday.IsChecked = daysCheck[4];
            CheckFriday.IsChecked = daysCheck[5];
            CheckSaturday.IsChecked = daysCheck[6];
            // When no day is common to every checked rate, only the select-all toggle is switched
            // to its "select all" look; with executeEvent false, SetCheckAllDayState does not
            // touch the day boxes.
            if (!daysCheck[0] && !daysCheck[1] && !daysCheck[2] && !daysCheck[3] && !daysCheck[4] && !daysCheck[5] && !daysCheck[6])
            {
                executeEvent = false;
                SetCheckAllDayState(false);
                executeEvent = true;
            }
        }

        private void SetRequiredNightsState()
        {
            // Same mapping as SetCloseArrivalState, but the booleans come from the required-days
            // bits.
            bool[] daysCheck = IsRequiredNights();
            CheckSunday.IsChecked = daysCheck[0];
            CheckMonday.IsChecked = daysCheck[1];
            CheckTuesday.IsChecked = daysCheck[2];
            CheckWednesday.IsChecked = daysCheck[3];
            CheckThursday.IsChecked = daysCheck[4];
            CheckFriday.IsChecked = daysCheck[5];
            CheckSaturday.IsChecked = daysCheck[6];
            if (!daysCheck[0] && !daysCheck[1] && !daysCheck[2] && !daysCheck[3] && !daysCheck[4] && !daysCheck[5] && !daysCheck[6])
            {
                executeEvent = false;
                SetCheckAllDayState(false);
                executeEvent = true;
            }
        }

        private void SetMinLosState()
        {
            // Keeps any handler gated on executeEvent from treating this programmatic value as a
            // user edit.
            executeEvent = false;
            MinLosValue.Value = GetMinLos();
            executeEvent = true;
        }
        
        // Check whether a given L0 rate is already in selectedL1Header  
        private bool IsL1HeaderExists(int RRCRecordNo)
        {
            // Linear scan matching only on the rate class record number.
            foreach (IL3HeaderCell rate in selectedl1Headers)
                if (rate.GetRRCRecordNo() == RRCRecordNo)
                    return true;
            return false;
        }

        // Check whether a given L1 rate is already in selectedL2Header  
        private bool IsGroupHeaderExists(int RRRecordNo)
        {
            // Linear scan matching only on the rate record number, not on the class it belongs to.
            foreach (IL3HeaderCell rate in selectedL2Headers)
                if (rate.GetRRRecordNo() == RRRecordNo)
                    return true;
            return false;
        }

        // Populate the tree 
        private void PopulateRateTree()
        {
            // The constructor only populates an empty tree, so this handler is attached once.
            RateTree.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(RateTree_SelectedItemChanged);
            // Adds one root item per rate class, in the order of RoomRateClasses.
            for (int i = 0; i < rateGrid.getRateL1().RoomRateClasses.Count(); i++)
                AddRootTree(i);
        }

        // Populate a L0 rates and iterate on children
        private void AddRootTree(int indexGroup)
        {
            // Looked up by position through ElementAt, so each call walks the sequence up to
            // indexGroup.
            Traitement.RoomRateClassStructure roomRateClass = rateGrid.getRateL1().RoomRateClasses.ElementAt(indexGroup);
            // Create TreeViewItem
            TreeViewItem tvi = new TreeViewItem();

            // Create a new CheckBoxRecordStruct from selected rateGroup
            CheckBoxRecordStruct cbrs = new CheckBoxRecordStruct();
            cbrs.RRCRecordNo = roomRateClass.RRCRecordNo;
            // The root is pre-checked when its class is among the selected L1 headers; AddSubTree
            // reads this state, so it must be set before the children are added.
            cbrs.IsChecked = IsL1HeaderExists(roomRateClass.RRCRecordNo);
            cbrs.Content = roomRateClass.RoomRateClass;
            // Add CheckBoxRecordStruct to TreeViewItem header and set event on CheckBoxRecordStruct
            tvi.Header = cbrs;
            // Attached after IsChecked is set, so the initial state does not trigger the cascade
            // to children.
            cbrs.Checked += new RoutedEventHandler(rootCheckBox_Checked);
            cbrs.Unchecked += new RoutedEventHandler(rootCheckBox_Unchecked);

            // Recursively adjust TreeViewItem children
            Dictionary<int, Traitement.RoomRate> rateGroup = rateGrid.getRateGroup();
            // The rate-group dictionary must have an entry for every class record number, or the
            // indexer throws KeyNotFoundException.
            for (int i = 0; i < rateGroup[roomRateClass.RRCRecordNo].RoomRates.Count(); i++)
                AddSubTree(tvi, rateGroup[roomRateClass.RRCRecordNo].RoomRates.ElementAt(i));
                
            // Add TreeViewItem to RateTree
            RateTree.Items.Add(tvi);
        }
        
        // Populate a L1 rates
        private void AddSubTree(TreeViewItem rootTreeItem, Traitement.RoomRateStructure rrs)
        {
            // Get L0 rate state.
            bool isRateChecked = ( ( rootTreeItem.Header as CheckBox ).IsChecked ).Value;

            // Create TreeViewItem
            TreeViewItem tvi = new TreeViewItem();
            CheckBoxRecordStruct cbrs = new CheckBoxRecordStruct();
            // Each leaf carries its parent's class number plus its own rate number, the pair used
            // to match L2 headers when saving.
            cbrs.RRCRecordNo = (rootTreeItem.Header as CheckBoxRecordStruct).RRCRecordNo;
            cbrs.RRRecordNo = rrs.RRRecordNo;
            // The current arrival, required-day and night-count values are copied into the check
            // box so that step 2 can compute the shared value without querying the grid again.
            cbrs.DaysOfWeekArrival = rrs.DaysOfWeekArrival;
            cbrs.DaysOfWeekRequired = rrs.DaysOfWeekRequired;
            cbrs.NumberNightsRequired = rrs.NumberNightsRequired;
            // A leaf is checked when its rate is individually selected or when its whole class is.
            cbrs.IsChecked = (IsGroupHeaderExists(rrs.RRRecordNo)) || isRateChecked;
            
            cbrs.Content = rrs.RoomRate;
            tvi.Header = cbrs;

            // If rate ckecked and have a parent that is not expanded and the parent isn'tchecked, we expand parent.
            if (cbrs.IsChecked.Value && !rootTreeItem.IsExpanded && !isRateChecked)
                rootTreeItem.IsExpanded = true;

            // Add CheckBoxRecordStruct to TreeViewItem header and set event on CheckBoxRecordStruct
            cbrs.Checked += new RoutedEventHandler(subCheckBox_Checked);
            // Both Checked and Unchecked go to the same handler, which only recomputes the Next
            // button state.
            cbrs.Unchecked += new RoutedEventHandler(subCheckBox_Checked);
            rootTreeItem.Items.Add(tvi);
        }

        // Event for leaf check box (L1 rates)
        private void subCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Skipped during root cascades, so SetNextButtonState runs once at the end instead of
            // once per child.
            if(executeEvent)
                SetNextButtonState();
        }

        // Event for root check box (L0 rates)
        private void rootCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The header check box's parent is the TreeViewItem that holds it, whose Items are the
            // class's rate leaves.
            TreeViewItem tvi = (sender as CheckBox).Parent as TreeViewItem;
            // Checks every child and any items under them; executeEvent stays false so that their
            // handlers do nothing until the single refresh below.
            executeEvent = false;
            foreach (TreeViewItem item in tvi.Items)
            {
                (item.Header as CheckBox).IsChecked = true;
                foreach (TreeViewItem item2 in item.Items)
                    (item2.Header as CheckBox).IsChecked = true;
            }
            executeEvent = true;
            SetNextButtonState();
        }

        // Event for root check box uncheck (0 rates)
        private void rootCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Mirror of rootCheckBox_Checked, clearing every child instead.
            TreeViewItem tvi = (sender as CheckBox).Parent as TreeViewItem;
            executeEvent = false;
            foreach (TreeViewItem item in tvi.Items)
            {
                (item.Header as CheckBox).IsChecked = false;
                foreach (TreeViewItem item2 in item.Items)
                    (item2.Header as CheckBox).IsChecked = false;
            }
            executeEvent = true;
            SetNextButtonState();
        }

        // Set if we can click on the Next button.
        private void SetNextButtonState()
        {
            // Only leaf items count; a checked root with no rates cannot enable Next.
            foreach (TreeViewItem tvi in RateTree.Items)
            {
                foreach (TreeViewItem item in tvi.Items)
                {
                    // Returns at the first checked leaf, so a large tree stops scanning early.
                    if (IsTreeViewItemChecked(item))
                    {
                        (ButtonNext).IsEnabled = true;
                        return;
                    }
                }
            }
            (ButtonNext).IsEnabled = false;
        }
        
        // Select item impossible, deselect.
        private void RateTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Clears the selection when the sender is a TreeViewItem, so the tree is driven by
            // check boxes, not by selection.
            TreeViewItem tvi = sender as TreeViewItem;
            if (tvi != null)
                tvi.IsSelected = false;
        }

        // Launch waiting window and update reservation rules in the background, close Wizard. 
        private void UpdateReservationRules()
        {
            // Variables initialisation
            List<CheckBoxRecordStruct> treeItems = new List<CheckBoxRecordStruct>();
            // Show WaitWindow
            WaitWindow.obj().message = Traduction.get("WaitModifyRateRules");
            // Shown before the work starts; it is closed by WaitWindow_RunWorkerCompleted hooked
            // up below.
            WaitWindow.obj().Show();

            // Extract header from Rate grid that we want to update.
            foreach (TreeViewItem rootTreeItem in RateTree.Items)
            {
                foreach (TreeViewItem item in rootTreeItem.Items)
                {
                    // The checked leaves are collected on the UI thread before the worker starts,
                    // and the worker uses this list through the closure.
                    if (IsTreeViewItemChecked(item))
                        treeItems.Add(GetCheckBoxStruct(item));
                }
            }

            // SQl statement executed on the Background.
            BackgroundWorker bwRule = new BackgroundWorker();
            // Runs on a thread-pool thread; the Get helpers called here reach the WPF controls
            // through Dispatcher.Invoke.
            bwRule.DoWork += new DoWorkEventHandler(
            delegate(object s, DoWorkEventArgs args)
            {
                // Update datbase
                if (rule == Constant.ReservationRule.CloseArrival)
                    UpdateDatabaseDaysOfWeekArrival(GetCloseArrival(), treeItems);
                else if (rule == Constant.ReservationRule.RequiredNights)
                    UpdateDatabaseDaysOfWeekRequired(GetRequiredNights(), treeItems);
                else if (rule == Constant.ReservationRule.MinLosRate)
                    UpdateDatabaseNumberNightsRequired(GetNewMinLosValue(), treeItems);
               
                // Consistency between database and client cache
                rateGrid.ReloadGroupRateRules();
            });

            // Callback executed when background's end, close the waitwindow.
            bwRule.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WaitWindow.obj().WaitWindow_RunWorkerCompleted);
            // Starts the work and returns immediately.
            bwRule.RunWorkerAsync();
        }

        // Update close arrival database.
        private void UpdateDatabaseDaysOfWeekArrival(int daysOfWeekArrival, List<CheckBoxRecordStruct> treeItems)
        {
            // For each selected rate, updates every L2 header in the grid whose class and rate
            // numbers both match, then writes to the database.
            foreach (CheckBoxRecordStruct rrs in treeItems)
            {
                foreach (IL2HeaderCell l2h in rateGrid.GetL2Headers())
                    if (l2h.GetRRCRecordNo() == rrs.RRCRecordNo && l2h.GetRRRecordNo() == rrs.RRRecordNo)
                        l2h.SetCloseArrival(daysOfWeekArrival);
                
                // The database row is identified by the rate's displayed name, the check box
                // Content as an invariant string, not by its record numbers.
                Traitement.RoomRate.UpdateDaysOfWeekArrival(daysOfWeekArrival, GetCheckBoxString(rrs), MainWindow.user);
            }
            // The grid reloads its rates once after all rates are written, not once per rate.
            rateGrid.LoadRates();
        }

        // Update day required database.
        private void UpdateDatabaseDaysOfWeekRequired(int daysOfWeekRequired, List<CheckBoxRecordStruct> treeItems)
        {
            // Same flow as UpdateDatabaseDaysOfWeekArrival, with the required-days mask.
            foreach (CheckBoxRecordStruct rrs in treeItems)
            {
                foreach (IL2HeaderCell l2h in rateGrid.GetL2Headers())
                    if (l2h.GetRRCRecordNo() == rrs.RRCRecordNo && l2h.GetRRRecordNo() == rrs.RRRecordNo)
                        l2h.SetNightRequired(daysOfWeekRequired);

                Traitement.RoomRate.UpdateDaysOfWeekRequired(daysOfWeekRequired, GetCheckBoxString(rrs), MainWindow.user);
            }
            rateGrid.LoadRates();
        }

        // Update minimum length of stay database.
        private void UpdateDatabaseNumberNightsRequired(int numberNightsRequired, List<CheckBoxRecordStruct> treeItems)
        {
            // Same flow again, storing the night count as the minimum length of stay.
            foreach (CheckBoxRecordStruct rrs in treeItems)
            {
                foreach (IL2HeaderCell l2h in rateGrid.GetL2Headers())
                    if (l2h.GetRRCRecordNo() == rrs.RRCRecordNo && l2h.GetRRRecordNo() == rrs.RRRecordNo)
                        l2h.SetMinLos(numberNightsRequired);

                Traitement.RoomRate.UpdateNumberNightsRequired(numberNightsRequired, GetCheckBoxString(rrs), MainWindow.user);
            }
            rateGrid.LoadRates();
        }


        /*********************/
        /* Utility functions */
        /*********************/
        private bool IsChecked(System.Windows.Controls.Primitives.ToggleButton control)
        {
            // Reads a toggle's state on the UI thread; an indeterminate (null) state makes .Value
            // throw.
            bool rc = false;

            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(
                delegate()
                {
                    rc = control.IsChecked.Value;
                }));

            return rc;
        }

        private bool IsTreeViewItemChecked(TreeViewItem item)
        {
            bool rc = false;

            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(
                delegate()
                {
                    // The header is cast to CheckBox, and a null IsChecked throws on .Value.
                    rc = (item.Header as CheckBox).IsChecked.Value;
                }));

            return rc;
        }

        private CheckBoxRecordStruct GetCheckBoxStruct(TreeViewItem item)
        {
            CheckBoxRecordStruct rc =null;

            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(
                delegate()
                {
                    // Returns the header object itself, so later reads see the values it holds.
                    rc = (item.Header as CheckBoxRecordStruct);
                }));

            return rc;
        }

        // Converts Wizard close arrival State to integer value.
        private int GetCloseArrival()
        {
            // Bit order is Sunday, Saturday, Friday, Thursday, Wednesday, Tuesday, Monday, and
            // each bit is set for an unchecked day.
            int[] daysOfWeek = new int[1];
            BitArray ba = new BitArray(7, false);

            ba[0] = !IsDayChecked(DayOfWeek.Sunday);
            ba[1] = !IsDayChecked(DayOfWeek.Saturday);
            ba[2] = !IsDayChecked(DayOfWeek.Friday);
            ba[3] = !IsDayChecked(DayOfWeek.Thursday);
            ba[4] = !IsDayChecked(DayOfWeek.Wednesday);
            ba[5] = !IsDayChecked(DayOfWeek.Tuesday);
            ba[6] = !IsDayChecked(DayOfWeek.Monday);
            // CopyTo packs bit i as 2^i into one int; with only Sunday and Monday checked, bits 1
            // to 5 are set, giving 2+4+8+16+32 = 62, all checked gives 0 and none gives 127.
            ba.CopyTo(daysOfWeek, 0);
            return daysOfWeek[0];
        }

        // Converts Wizard day required' State to integer value.
        private int GetRequiredNights()
        {
            // Same bit order as GetCloseArrival but not inverted, so a set bit marks a checked
            // day.
            int[] daysOfWeek = new int[1];
            BitArray ba = new BitArray(7, false);

            ba[0] = IsDayChecked(DayOfWeek.Sunday);
            ba[1] = IsDayChecked(DayOfWeek.Saturday);
            ba[2] = IsDayChecked(DayOfWeek.Friday);
            ba[3] = IsDayChecked(DayOfWeek.Thursday);
            ba[4] = IsDayChecked(DayOfWeek.Wednesday);
            ba[5] = IsDayChecked(DayOfWeek.Tuesday);
            ba[6] = IsDayChecked(DayOfWeek.Monday);
            // With only Friday and Saturday checked, bits 2 and 1 are set, giving 4 + 2 = 6.
            ba.CopyTo(daysOfWeek, 0);
            return daysOfWeek[0];
        }

        // Converts Wizard minimum length' State to integer value.
        private int GetNewMinLosValue()
        {
            // Falls back to 1 night when the field is empty.
            int minLos = 1;
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(
                delegate()
                {
                    if (MinLosValue.Value.HasValue)
                        minLos = Convert.ToInt32(MinLosValue.Value);
                }));

            return minLos;
        }

        // Set wizard close arrival State with integer value.
        private bool[] IsCloseArrival()
        {
            // Close arrival is a logic AND between all the selected rates in the rateTree
            bool[] daysOfWeek = new bool[] { true, true, true, true, true, true, true };

            // A day stays checked only if its arrival bit, at the position given by
            // Util.GetBitIndex, is clear in every checked rate, matching the inverted encoding of
            // GetCloseArrival.
            foreach (TreeViewItem rootTreeItem in RateTree.Items)
            {
                foreach (TreeViewItem item in rootTreeItem.Items)
                {
                    CheckBoxRecordStruct cbrs = GetCheckBoxStruct(item);
                    // Unchecked leaves are ignored; if none is checked, all seven days stay true.
                    if (cbrs.IsChecked.Value)
                    {
                        for (int i = 0; i < 7; i++)
                            daysOfWeek[i] &= ((cbrs.DaysOfWeekArrival & (1 << Util.GetBitIndex((DayOfWeek)i))) == 0);
                    }
                }
            }
            return daysOfWeek;
        }

        // Set wizard day required' State with integer value.
        private bool[] IsRequiredNights()
        {
            // Required nights is a logic AND between all the selected rates in the rateTree
            bool[] daysOfWeek = new bool[] { true, true, true, true, true, true, true };

            // A day stays checked only if its required bit is set in every checked rate, matching
            // the direct encoding of GetRequiredNights.
            foreach (TreeViewItem rootTreeItem in RateTree.Items)
            {
                foreach (TreeViewItem item in rootTreeItem.Items)
                {
                    CheckBoxRecordStruct cbrs = GetCheckBoxStruct(item);
                    if (cbrs.IsChecked.Value)
                    {
                        for (int i = 0; i < 7; i++)
                            daysOfWeek[i] &= ((cbrs.DaysOfWeekRequired & (1 << Util.GetBitIndex((DayOfWeek)i))) != 0);
                    }
                }
            }
            return daysOfWeek;
        }

        // Set wizard minimum length' State with integer value.
        private int GetMinLos()
        {
            // Minimum length of stay shared by all the selected rates in the rateTree, 1 when they differ
            int? minLos = null;
            // Also the result when no leaf is checked.
            int newValue = 1;
            foreach (TreeViewItem rootTreeItem in RateTree.Items)
            {
                foreach (TreeViewItem item in rootTreeItem.Items)
                {
                    CheckBoxRecordStruct cbrs = GetCheckBoxStruct(item);
                    if (cbrs.IsChecked.Value)
                    {
                        newValue = cbrs.NumberNightsRequired;

                        // At the first rate whose night count differs from the earlier ones, the
                        // method returns 1; rates with 3 and 3 give 3, while 3 and 5 give 1.
                        if (minLos != null && minLos != newValue)
                        {
                            return 1;
                        }
                        else
                        {
                            minLos = newValue;
                        }
                    }
                }
            }
            // All checked rates agreed, so the last value read is the shared one.
            return newValue;
        }

        // Converts rateRecordStruct value to a string
        private string GetCheckBoxString(CheckBoxRecordStruct checkBoxStruct)
        {
            string checkBoxString = "";
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(
                delegate()
                {
                    // Read on the UI thread because this runs inside the background worker.
                    checkBoxString = Convert.ToString(checkBoxStruct.Content, CultureInfo.InvariantCulture);
                }));

            return checkBoxString;
        }

        // Get wizard day' State with integer value.
        private bool IsDayChecked(DayOfWeek day)
        {
            bool rc = false;

            // Synchronous, so rc holds the box's state when Invoke returns; a day not matched by
            // any branch stays false.
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(
                delegate()
                {
                    if (day == DayOfWeek.Sunday)
                        rc = CheckSunday.IsChecked.Value;
                    else if (day == DayOfWeek.Monday)
                        rc = CheckMonday.IsChecked.Value;
                    else if (day == DayOfWeek.Tuesday)
                        rc = CheckTuesday.IsChecked.Value;
                    else if (day == DayOfWeek.Wednesday)
                        rc = CheckWednesday.IsChecked.Value;
                    else if (day == DayOfWeek.Thursday)
                        rc = CheckThursday.IsChecked.Value;
                    else if (day == DayOfWeek.Friday)
                        rc = CheckFriday.IsChecked.Value;
                    else if (day == DayOfWeek.Saturday)
                        rc = CheckSaturday.IsChecked.Value;
                }));

            return rc;
        }

        // Change language
        private void LoadTraduction()
        {
            // Generic labels only; the constructor replaces the title, and the Next button text
            // changes between steps.
            this.Title = Traduction.get("RateWizardLabel");
            CheckSunday.Content = Traduction.get("SundayLabel");
            CheckMonday.Content = Traduction.get("MondayLabel");
            CheckTuesday.Content = Traduction.get("TuesdayLabel");
            CheckWednesday.Content = Traduction.get("WednesdayLabel");
            CheckThursday.Content = Traduction.get("ThursdayLabel");
            CheckFriday.Content = Traduction.get("FridayLabel");
            CheckSaturday.Content = Traduction.get("SaturdayLabel");
            CheckAllText.Text = Traduction.get("DeselectAllDays");
            SelectRateLabel.Text = Traduction.get("SelectRateLabel");
            MinMaxLosLabel.Text = Traduction.get("MinLosLabel");
            PreviousLabel.Text = Traduction.get("PreviousLabel");
            ButtonNextText.Text = Traduction.get("NextLabel");
            CancelLabel.Text = Traduction.get("CancelLabel");
        }

        // Set the state of all the day check boxes and of the select all button.
        private void SetCheckAllDayState(bool isChecked)
        {
            // When executeEvent is false, only the toggle's image and text change.
            if (executeEvent)
            {
                CheckMonday.IsChecked = isChecked;
                CheckTuesday.IsChecked = isChecked;
                CheckWednesday.IsChecked = isChecked;
                CheckThursday.IsChecked = isChecked;
                CheckFriday.IsChecked = isChecked;
                CheckSaturday.IsChecked = isChecked;
                CheckSunday.IsChecked = isChecked;
            }

            // Once every day is checked, the toggle offers "deselect all", and the reverse when
            // they are all cleared.
            if (isChecked)
            {
                CheckAllImage.Visibility = Visibility.Collapsed;
                UnCheckAllImage.Visibility = Visibility.Visible;
                CheckAllText.Text = Traduction.get("DeselectAllDays");
            }
            else
            {
                CheckAllImage.Visibility = Visibility.Visible;
                UnCheckAllImage.Visibility = Visibility.Collapsed;
                CheckAllText.Text = Traduction.get("SelectAllDays");
            }
        }

        // Handler for select all day
        private void CheckAllDay_Click(object sender, RoutedEventArgs e)
        {
            // The check-all image is visible while the toggle offers "select all", so clicking it
            // checks every day; otherwise it clears them.
            SetCheckAllDayState(CheckAllImage.Visibility == Visibility.Visible);
        }

    }
}
