/*
 * Presents the yield options dialog, where the user picks which rates, room grouping codes and
 * reservation types feed the statistics and the sold grid. The selection is held in static fields
 * shared with the rest of the program, and the static LoadOptions fills them from
 * Traitement.YieldOptions for MainWindow.user. When the window loads, the check boxes and the two
 * trees are built from those fields. Confirming reads the trees back into comma-separated strings
 * and lists, checks that something was chosen, then saves on a BackgroundWorker and reloads the
 * main window's grid. The window closes right after the worker starts.
 */
#pragma warning disable 1591

namespace dorraTec
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Threading;
    using System.Windows.Media.Animation;
    using System.ComponentModel;
    using System.Globalization;
    using Traitement;

    /// <summary>
    /// Interaction logic for OptionsWindow.xaml
    /// </summary>
    public sealed partial class OptionsWindow : Window
    {

        /// <summary>
        /// Supplies the rate classes, the rates grouped under each class, the filter pane and
        /// LoadRates. It is set once in the constructor.
        /// </summary>
        private IRateGrid rateGrid;
        /// <summary>
        /// An empty string means "all". Otherwise the field holds comma-separated tokens without a
        /// trailing comma: rate record numbers here, and trimmed grouping codes in the next field.
        /// </summary>
        public static string selectedRateForStatistics = string.Empty;
        public static string selectedGroupingCodeForStatistics = string.Empty;
        /// <summary>
        /// These flags mirror the reservation-type check boxes one for one. They are static so that
        /// LoadOptions can fill them without a window instance, and the worker in
        /// ButtonConfirm_Click overwrites them.
        /// </summary>
        public static bool includeOutOfService;
        public static bool includeGroupTentative;
        public static bool includeAllotment;
        public static bool isIndividualSold;
        public static bool isGroupSold;
        public static bool isAllotmentSold;
        public static bool isGroupTentativeSold;
        public static bool isAllotmentTentativeSold;
        public static bool isOutOfServiceSold;
        public static bool isUnavailableSold;

        /// <summary>
        /// The left and top positions are taken as given, then pulled back so that the window's
        /// right and bottom edges stay inside the combined screen area.
        /// </summary>
        public OptionsWindow(IRateGrid rateGrid, double left, double top)
        {
            this.InitializeComponent();

            LoadTraduction();
            this.rateGrid = rateGrid;
            Left = left;
            Top = top;
            // Get screens boundaries
            double screenThresholdWidth = 0;
            double screenThresholdHeight = 0;
            // The usable width is the sum of every screen's working-area width, and the usable
            // height is the tallest working area. The screens are therefore treated as one strip
            // laid side by side from zero.
            foreach (var screen in System.Windows.Forms.Screen.AllScreens)
            {
                screenThresholdWidth += screen.WorkingArea.Width;
                if (screen.WorkingArea.Height > screenThresholdHeight) screenThresholdHeight = screen.WorkingArea.Height;
            }
            // For example, two 1920-wide screens give 3840. With Left 3700 and Width 300, the
            // right edge 4000 passes 3840, so Left becomes 3540.
            if (Left + Width >= screenThresholdWidth)
                Left = screenThresholdWidth - Width;
            if (Top + Height >= screenThresholdHeight)
                Top = screenThresholdHeight - Height;

            // The trees and check boxes are filled on Loaded rather than here, after the window's
            // content has been created.
            Loaded += OptionsWindow_Loaded;
        }

        private void OptionsWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // LoadOptions must run first, because every later step reads the static selection
            // strings and flags it sets. The visibility calls come last so that they see the final
            // state of the "include all" boxes.
            LoadOptions();
            LoadReservationType();
            LoadGroupingCodeTree();
            LoadRateTree();
            SetGroupingCodeTreeVisible();
            SetRateTreeVisible();
        }

        /// <summary>
        /// This fills the shared fields from stored options. A stored list is fetched only when the
        /// matching flag from IsYieldOption is set; otherwise the selection string is reset to
        /// empty, which means all.
        /// </summary>
        public static void LoadOptions()
        {
            bool isRateOption, isRoomGroupOption;
            Traitement.YieldOptions.IsYieldOption(MainWindow.user, out isRateOption, out isRoomGroupOption, out includeOutOfService, out includeGroupTentative, out includeAllotment, out isIndividualSold, out isGroupSold, out isAllotmentSold, out isGroupTentativeSold, out isAllotmentTentativeSold, out isOutOfServiceSold, out isUnavailableSold);
            if (!isRateOption) selectedRateForStatistics = string.Empty;
            else selectedRateForStatistics = Traitement.YieldOptions.GetYieldRoomRateOptions(MainWindow.user);
            if (!isRoomGroupOption) selectedGroupingCodeForStatistics = string.Empty;
            else selectedGroupingCodeForStatistics = Traitement.YieldOptions.GetYieldGroupingCodeOptions(MainWindow.user);
            // The write-back runs only when either flag was set. It passes whether each selection
            // string came back empty, so an empty stored list is saved with the "all" flag set for
            // that part, and the reservation flags are written back unchanged.
            if (isRateOption || isRoomGroupOption)
                Traitement.YieldOptions.SetYieldOption(MainWindow.user, selectedRateForStatistics.Length == 0, selectedGroupingCodeForStatistics.Length == 0, includeOutOfService, includeGroupTentative, includeAllotment, isIndividualSold, isGroupSold, isAllotmentSold, isGroupTentativeSold, isAllotmentTentativeSold, isOutOfServiceSold, isUnavailableSold);
        }

        /// <summary>
        /// Initialize user interface with reservation type options
        /// </summary>
        private void LoadReservationType()
        {
            // IsChecked here takes the plain bool values read by LoadOptions, so the check boxes
            // show the stored choices.
            IncludeOutOfServiceCheck.IsChecked = includeOutOfService;
            IncludeGroupTentativeCheck.IsChecked = includeGroupTentative;
            IncludeAllotmentCheck.IsChecked = includeAllotment;
            IncludeIndividualSoldGridCheck.IsChecked = isIndividualSold;
            IncludeGroupSoldGridCheck.IsChecked = isGroupSold;
            IncludeAllotmentSoldGridCheck.IsChecked = isAllotmentSold;
            IncludeGroupTentativeSoldGridCheck.IsChecked = isGroupTentativeSold;
            IncludeAllotmentTentativeSoldGridCheck.IsChecked = isAllotmentTentativeSold;
            IncludeOutOfServiceSoldGridCheck.IsChecked = isOutOfServiceSold;
            IncludeNotAvailableSoldGridCheck.IsChecked = isUnavailableSold;
        }

        /// <summary>
        /// Initialize user interface with rate options
        /// </summary>
        private void LoadRateTree()
        {
            // The "all rates" box is checked exactly when no specific rate list is stored.
            IncludeAllRateCheck.IsChecked = selectedRateForStatistics.Length == 0;

            PopulateRateTree();
            if (selectedRateForStatistics.Length > 0)
            {
                // Index 0 is the "none" node, whose header is a TextBlock rather than a
                // CheckBoxRecordStruct. Starting at 1 skips it, since GetCheckBoxStruct would
                // return null for that node. A root is checked only when every one of its rates
                // was restored as checked.
                for (int i = 1; i < RateTree.Items.Count; i++)
                {

                    TreeViewItem parent = RateTree.Items[i] as TreeViewItem;

                    //check all sub items only if all item has been checked
                    bool check = true;
                    // A class with no rates keeps check as true, so its root box is checked too.
                    foreach (TreeViewItem child in parent.Items)
                        check &= IsTreeViewItemChecked(child);

                    // Setting the root fires rootCheckBox_Checked, which rechecks children that
                    // are already checked, so the selection read back is unchanged.
                    if (check) GetCheckBoxStruct(parent).IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Populate tree with all rates
        /// </summary>
        private void PopulateRateTree()
        {
            // The tree gets a first node for rates that belong to no class, then one root per rate
            // class from rateGrid.
            RateTree.SelectedItemChanged += RateTree_SelectedItemChanged;

            // The header is a non-focusable TextBlock that does not take hit testing, so this
            // grouping node cannot be toggled. Its children carry their own check boxes.
            TreeViewItem noRoomGroupTreeItem = new TreeViewItem();
            noRoomGroupTreeItem.Header = new TextBlock() { Text = Traduction.get("NoneMasculine"), IsHitTestVisible = false, Focusable = false, FocusVisualStyle = null };
            noRoomGroupTreeItem.Focusable = false;
            noRoomGroupTreeItem.FocusVisualStyle = null;

            RateTree.Items.Add(noRoomGroupTreeItem);

            List<KeyValuePair<int, string>> rateGroups = new List<KeyValuePair<int, string>>();
            try
            {
                // If loading fails, the error is shown and rateGroups stays empty, leaving the
                // "none" node without children. Each pair's Key is a rate record number and its
                // Value is the label shown.
                rateGroups = RoomRate.GetOrphanRoomRatesRecordNo();
            }
            catch (Exception exception)
            {
                ErrorManager.DisplayError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, exception);
            }
            foreach (KeyValuePair<int, string> rate in rateGroups)
            {
                TreeViewItem rateTreeItem = new TreeViewItem();
                CheckBoxRecordStruct rateHeader = new CheckBoxRecordStruct();
                // RRCRecordNo -1 marks a rate that has no class. These items get no Checked or
                // Unchecked handlers, so toggling one affects only itself.
                rateHeader.RRCRecordNo = -1;
                rateHeader.RRRecordNo = rate.Key;
                // An orphan rate starts checked when it is in the stored list or when no list is
                // stored.
                rateHeader.IsChecked = IsGroupHeaderExists(rate.Key) || string.IsNullOrWhiteSpace(selectedRateForStatistics);
                rateHeader.Content = rate.Value;
                rateTreeItem.Header = rateHeader;
                noRoomGroupTreeItem.Items.Add(rateTreeItem);
            }

            // Each root is built from the position of its class in RoomRateClasses, and roots are
            // appended after the "none" node in the same order.
            for (int i = 0; i < rateGrid.getRateL1().RoomRateClasses.Count(); i++) AddRootTree(i);
        }
        /// <summary>
        /// Initialize user interface with grouping code options
        /// </summary>
        private void LoadGroupingCodeTree()
        {
            // Each stored grouping code becomes a flat item with no children, so no cascade
            // handlers are needed.
            IncludeAllGroupingCodeCheck.IsChecked = selectedGroupingCodeForStatistics.Length == 0;
            List<string> roomGroupingCodes = Traitement.RoomType.GetRoomGroupingCodes();
            foreach (string roomGroupingCode in roomGroupingCodes)
            {
                TreeViewItem treeItem = new TreeViewItem();
                CheckBoxRecordStruct rateHeader = new CheckBoxRecordStruct();
                // An item is checked when no list is stored, or when its code matches a stored
                // token exactly, comparison being case-sensitive, with no trimming.
                rateHeader.IsChecked = IsGroupingCodeHeaderExists(roomGroupingCode);
                rateHeader.Content = roomGroupingCode;
                treeItem.Header = rateHeader;
                GroupingCodeTree.Items.Add(treeItem);
            }
        }

        private void AddRootTree(int indexGroup)
        {
            // A class at position indexGroup gives one root node. Its rates are looked up by
            // RRCRecordNo in the dictionary from getRateGroup, so that dictionary must contain
            // every class's record number or the indexer throws.
            RoomRateClassStructure rrcs = rateGrid.getRateL1().RoomRateClasses.ElementAt(indexGroup);

            TreeViewItem rootTreeItem = new TreeViewItem();
            CheckBoxRecordStruct rootHeader = new CheckBoxRecordStruct();
            rootHeader.RRCRecordNo = rrcs.RRCRecordNo;
            // A root starts checked only when there is no stored rate list. For a specific list,
            // LoadRateTree later checks a root whose rates are all selected.
            rootHeader.IsChecked = selectedRateForStatistics.Length == 0;
            rootHeader.Content = rrcs.RoomRateClass;
            rootTreeItem.Header = rootHeader;
            // The handlers are attached after IsChecked is set, so the initial value does not
            // trigger a cascade.
            rootHeader.Checked += new RoutedEventHandler(rootCheckBox_Checked);
            rootHeader.Unchecked += new RoutedEventHandler(rootCheckBox_Unchecked);
            Dictionary<int, RoomRate> rates = rateGrid.getRateGroup();
            // The root's check state is already set here, because AddSubTree reads it to decide
            // each child's initial state.
            for (int i = 0; i < rates[rrcs.RRCRecordNo].RoomRates.Count(); i++) AddSubTree(rootTreeItem, rates[rrcs.RRCRecordNo].RoomRates.ElementAt(i));
            RateTree.Items.Add(rootTreeItem);
        }

        private void AddSubTree(TreeViewItem rootTreeItem, RoomRateStructure rrs)
        {
            // IsChecked.Value assumes a two-state box; a null (indeterminate) value would throw.
            bool isParentChecked = (rootTreeItem.Header as CheckBox).IsChecked.Value;
            TreeViewItem rateTreeItem = new TreeViewItem();
            CheckBoxRecordStruct rateHeader = new CheckBoxRecordStruct();
            rateHeader.RRCRecordNo = (rootTreeItem.Header as CheckBoxRecordStruct).RRCRecordNo;
            rateHeader.RRRecordNo = rrs.RRRecordNo;
            rateHeader.RelationAmountType = (Constant.RelationAmountTypes)rrs.RelationAmountType;
            // A rate starts checked if its record number is in the stored list or if its class
            // root is checked.
            rateHeader.IsChecked = IsGroupHeaderExists(rrs.RRRecordNo) || isParentChecked;
            rateHeader.Content = rrs.RoomRate;
            rateTreeItem.Header = rateHeader;
            // A class is expanded only when a rate inside it is selected on its own, so
            // individually chosen rates are visible when the dialog opens.
            if (rateHeader.IsChecked.Value && !rootTreeItem.IsExpanded && !isParentChecked) rootTreeItem.IsExpanded = true;
            // The Checked and Unchecked handlers cascade the change to items nested under this
            // rate's own tree item.
            rateHeader.Checked += new RoutedEventHandler(subCheckBox_Checked);
            rateHeader.Unchecked += new RoutedEventHandler(subCheckBox_Unchecked);
            rootTreeItem.Items.Add(rateTreeItem);
        }

        private void RateTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeViewItem item = sender as TreeViewItem;
            if (item != null) item.IsSelected = false;
        }

        private void subCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The logical Parent of a header check box is the TreeViewItem it heads. Its Items are
            // the nodes below the toggled one, not its siblings.
            TreeViewItem parent = (sender as CheckBox).Parent as TreeViewItem;
            foreach (TreeViewItem child in parent.Items)
                ((CheckBox)child.Header).IsChecked = true;
        }

        private void subCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            TreeViewItem parent = (sender as CheckBox).Parent as TreeViewItem;
            foreach (TreeViewItem child in parent.Items)
                ((CheckBox)child.Header).IsChecked = false;
        }


        private void rootCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Checking a class root checks every rate under it and any items below those. Each
            // rate change also raises that rate's own subCheckBox handlers.
            TreeViewItem parent = (sender as CheckBox).Parent as TreeViewItem;
            foreach (TreeViewItem child in parent.Items)
            {
                ((CheckBox)child.Header).IsChecked = true;
                foreach (TreeViewItem subChild in child.Items)
                    ((CheckBox)subChild.Header).IsChecked = true;
            }
        }

        private void rootCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking a class root clears every rate and nested item under it the same way.
            // Unchecking a single rate does not recompute its root.
            TreeViewItem parent = (sender as CheckBox).Parent as TreeViewItem;
            foreach (TreeViewItem child in parent.Items)
            {
                ((CheckBox)child.Header).IsChecked = false;
                foreach (TreeViewItem subChild in child.Items)
                    ((CheckBox)subChild.Header).IsChecked = false;
            }
        }

        private bool IsChecked(CheckBox checkBox)
        {
            bool isChecked = false;
            // Dispatcher.Invoke runs the read on the window's UI thread and waits for it, which
            // lets the BackgroundWorker in ButtonConfirm_Click read check boxes. The same pattern
            // is used by the next two helpers.
            Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
            {
                isChecked = checkBox.IsChecked.Value;
            }
            ));
            return isChecked;
        }

        private bool IsTreeViewItemChecked(TreeViewItem item)
        {
            bool isChecked = false;
            Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
            {
                // The header must be a two-state CheckBox; the cast and .Value throw otherwise.
                isChecked = ((CheckBox)item.Header).IsChecked.Value;
            }
            ));
            return isChecked;
        }


        private CheckBoxRecordStruct GetCheckBoxStruct(TreeViewItem item)
        {
            CheckBoxRecordStruct checkBoxStruct = null;
            Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
            {
                // This returns null when the header is not a CheckBoxRecordStruct, as on the
                // "none" node.
                checkBoxStruct = item.Header as CheckBoxRecordStruct;
            }
            ));
            return checkBoxStruct;
        }

        private bool IsGroupHeaderExists(int RRRecordNo)
        {
            // Matching is by whole token, not substring. For "12,45", 45 matches but 4 does not,
            // and an empty selection matches every rate.
            return (selectedRateForStatistics.Length == 0) || selectedRateForStatistics.Split(',').Contains(Convert.ToString(RRRecordNo, CultureInfo.InvariantCulture));
        }

        private bool IsGroupingCodeHeaderExists(string groupingCode)
        {
            // Codes must equal a token exactly. An empty selection matches every code.
            return (selectedGroupingCodeForStatistics.Length == 0) || selectedGroupingCodeForStatistics.Split(',').Contains(groupingCode);
        }

        private void ButtonConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Every rate item under every top-level node is read, including the orphan rates under
            // "none". The string gets a trailing comma that is stripped after validation; rates 12
            // and 45 give "12,45," and then "12,45".
            List<int> selectedRate = new List<int>();
            selectedRateForStatistics = string.Empty;
            // parcours des rates
            foreach (TreeViewItem TreeViewItemParent in RateTree.Items)
                // parcours des L2 de la rate
                foreach (TreeViewItem TreeViewItemChild in TreeViewItemParent.Items)
                {
                    CheckBoxRecordStruct checkBoxRecordStruct = GetCheckBoxStruct(TreeViewItemChild);
                    // The tree is read even when "all rates" is checked. In that case the worker
                    // discards the string again.
                    if (IsTreeViewItemChecked(TreeViewItemChild))
                    {
                        selectedRateForStatistics += checkBoxRecordStruct.RRRecordNo.ToString() + ",";
                        selectedRate.Add(checkBoxRecordStruct.RRRecordNo);
                    }
                }

            List<string> selectedGroupingCode = new List<string>();
            selectedGroupingCodeForStatistics = string.Empty;
            foreach (TreeViewItem TreeViewItemParent in GroupingCodeTree.Items)
            {
                CheckBoxRecordStruct checkBoxRecordStruct = GetCheckBoxStruct(TreeViewItemParent);
                if (IsTreeViewItemChecked(TreeViewItemParent))
                {
                    // Grouping codes are trimmed before they are stored, both in the shared string
                    // and in the list saved by the worker.
                    string groupingCode = checkBoxRecordStruct.Content as string;
                    selectedGroupingCodeForStatistics += groupingCode.Trim() + ",";
                    selectedGroupingCode.Add(groupingCode.Trim());
                }
            }

            // The && tests bind before ||. The dialog refuses to save when either part has "all"
            // unchecked and nothing selected, and the window stays open.
            if (!IncludeAllRateCheck.IsChecked.Value && selectedRateForStatistics.Length == 0 || !IncludeAllGroupingCodeCheck.IsChecked.Value && selectedGroupingCodeForStatistics.Length == 0)
            {
                MessageBox.Show(Traduction.get("WarningSelectRates"), Traduction.get("Error"), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // This removes the trailing comma left by the loops above.
            if (selectedRateForStatistics.Length > 0)
                selectedRateForStatistics = selectedRateForStatistics.Substring(0, selectedRateForStatistics.Length - 1);
            if (selectedGroupingCodeForStatistics.Length > 0)
                selectedGroupingCodeForStatistics = selectedGroupingCodeForStatistics.Substring(0, selectedGroupingCodeForStatistics.Length - 1);


            // The wait window is shown before the worker starts. This handler closes it only when
            // the work fails.
            WaitWindow.obj().message = Traduction.get("WaitSaveOptions");
            WaitWindow.obj().Show();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (s, args) =>
            {
                // These reads go through the dispatcher because DoWork runs on a pool thread. The
                // UI thread is still busy in this handler until it returns, so the reads happen
                // after Close below.
                bool isRateOption = IsChecked(IncludeAllRateCheck);
                bool isGroupingCodeOption = IsChecked(IncludeAllGroupingCodeCheck);

                includeOutOfService = IsChecked(IncludeOutOfServiceCheck);
                includeGroupTentative = IsChecked(IncludeGroupTentativeCheck);
                includeAllotment = IsChecked(IncludeAllotmentCheck);
                isIndividualSold = IsChecked(IncludeIndividualSoldGridCheck);
                isGroupSold = IsChecked(IncludeGroupSoldGridCheck);
                isAllotmentSold = IsChecked(IncludeAllotmentSoldGridCheck);
                isGroupTentativeSold = IsChecked(IncludeGroupTentativeSoldGridCheck);
                isAllotmentTentativeSold = IsChecked(IncludeAllotmentTentativeSoldGridCheck);
                isOutOfServiceSold = IsChecked(IncludeOutOfServiceSoldGridCheck);
                isUnavailableSold = IsChecked(IncludeNotAvailableSoldGridCheck);

                // The "all" flags are saved as the state of the two "include all" boxes, together
                // with every reservation-type flag.
                Traitement.YieldOptions.SetYieldOption(MainWindow.user, isRateOption, isGroupingCodeOption, includeOutOfService, includeGroupTentative, includeAllotment, isIndividualSold, isGroupSold, isAllotmentSold, isGroupTentativeSold, isAllotmentTentativeSold, isOutOfServiceSold, isUnavailableSold);

                // A specific selection replaces the stored list: every stored rate is deleted,
                // then each selected rate is written. With "all", the shared string is set to
                // empty to match.
                if (!isRateOption)
                {
                    Traitement.YieldOptions.DeleteYieldOptionRoomRate(MainWindow.user);
                    foreach (int rate in selectedRate)
                    {
                        Traitement.YieldOptions.SetYieldOptionRoomRate(MainWindow.user, rate);
                    }
                }
                else
                {
                    selectedRateForStatistics = string.Empty;
                }

                if (!isGroupingCodeOption)
                {
                    // Grouping codes are replaced the same way. LoadRates runs in both branches,
                    // so the rate grid picks up the new options either way.
                    Traitement.YieldOptions.DeleteYieldOptionGroupingCode(MainWindow.user);
                    foreach (string groupingCode in selectedGroupingCode)
                    {
                        Traitement.YieldOptions.SetYieldOptionGroupingCode(MainWindow.user, groupingCode);
                    }
                    rateGrid.LoadRates();
                }
                else
                {
                    selectedGroupingCodeForStatistics = string.Empty;
                    rateGrid.LoadRates();
                }

                // Grid reloads touch UI objects, so they are marshalled back to the UI thread. The
                // main window decides whether the sold grid or the rate grid is reloaded.
                Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
                {
                FilterParam xFilterParam = new FilterParam(rateGrid.GetFilterPane());
                                                MainWindow mainWindow = Application.Current.MainWindow as MainWindow;
                                                if (mainWindow.IsSoldGrid())
                                                    mainWindow.LoadSoldGrid();
                                                else
                                                   mainWindow.GetGrid().ReloadGrid(true, false);
                }
                ));

            };

            worker.RunWorkerCompleted += (s, args) =>
            {
                // An exception thrown in DoWork arrives here as args.Error. Only then are the wait
                // window closed and the error shown, labelled with this method's name.
                if (args.Error != null)
                {
                    WaitWindow.obj().Close();
                    ErrorManager.DisplayError(GetType() + ".ButtonConfirm_Click", args.Error);
                }
            };
            worker.RunWorkerAsync();
            // Close runs right after the worker starts, without waiting for the save to finish.
            Close();
        }


        /// <summary>
        /// All visible text is localized through Traduction keys, and the help topic for this
        /// window is registered at the end.
        /// </summary>
        private void LoadTraduction()
        {
            //Window title
            this.Title = Traduction.get("OptionLabel");
            this.RateComputeLabel.Header = Traduction.get("RateComputeLabel");
            this.RoomGroupComputeLabel.Header = Traduction.get("RoomGroupComputeLabel");
            this.SelectRateLabel.Text = Traduction.get("SelectRateComputeLabel");
            this.SelectGroupingCodeLabel.Text = Traduction.get("SelectGroupingCodeLabel");
            this.IncludeAllRateCheck.Content = Traduction.get("IncludeAllRates");
            this.IncludeAllGroupingCodeCheck.Content = Traduction.get("IncludeAllGroupingCodeCheck");

            this.ReservationTypeComputeLabel.Header = Traduction.get("ReservationTypeComputeLabel");
            this.SelectReservationTypeLabel.Text = Traduction.get("SelectReservationTypeComputeLabel");
            this.IncludeOutOfServiceCheck.Content = Traduction.get("IncludeOutOfServiceCheck");
            this.IncludeGroupTentativeCheck.Content = Traduction.get("IncludeGroupTentativeCheck");
            this.IncludeAllotmentCheck.Content = Traduction.get("IncludeAllotmentCheck");


            this.ReservationTypeSoldGridComputeLabel.Header = Traduction.get("ReservationTypeSoldGridComputeLabel");
            this.SelectReservationTypeSoldGridLabel.Text = Traduction.get("SelectReservationTypeSoldGridLabel");
            this.IncludeIndividualSoldGridCheck.Content = Traduction.get("IncludeIndividualSoldGridCheck");
            this.IncludeGroupSoldGridCheck.Content = Traduction.get("IncludeGroupSoldGridCheck");
            this.IncludeAllotmentSoldGridCheck.Content = Traduction.get("IncludeAllotmentSoldGridCheck");
            this.IncludeGroupTentativeSoldGridCheck.Content = Traduction.get("IncludeGroupTentativeSoldGridCheck");
            this.IncludeAllotmentTentativeSoldGridCheck.Content = Traduction.get("IncludeAllotmentTentativeSoldGridCheck");
            this.IncludeOutOfServiceSoldGridCheck.Content = Traduction.get("IncludeOutOfServiceSoldGridCheck");
            this.IncludeNotAvailableSoldGridCheck.Content = Traduction.get("IncludeNotAvailableSoldGridCheck");

            CancelLabel.Text = Traduction.get("CancelLabel");
            ConfirmLabel.Text = Traduction.get("ConfirmLabel");

            HelpProvider.SetHelpString(this, "FiltrerLesTarifs.html");
        }

        private void IncludeAllGroupingCodeCheck_Checked(object sender, RoutedEventArgs e)
        {
            SetGroupingCodeTreeVisible();
        }

        private void SetGroupingCodeTreeVisible()
        {
            // The null checks cover the event firing before both controls exist. Hidden keeps the
            // tree's layout space, so the dialog does not resize when "all" is toggled.
            if (GroupingCodeTree != null && IncludeAllGroupingCodeCheck != null)
                GroupingCodeTree.Visibility = IncludeAllGroupingCodeCheck.IsChecked.Value ? Visibility.Hidden : Visibility.Visible;
        }

        private void IncludeAllRateCheck_Checked(object sender, RoutedEventArgs e)
        {
            SetRateTreeVisible();
        }

        private void SetRateTreeVisible()
        {
            // The rate tree is hidden while "all rates" is checked and shown otherwise, keeping
            // its space in the layout.
            if (RateTree != null && IncludeAllRateCheck != null)
                RateTree.Visibility = IncludeAllRateCheck.IsChecked.Value ? Visibility.Hidden : Visibility.Visible;
        }


    }
}
#pragma warning restore 1591
