/*
 * Runs a four-step WPF wizard that changes room rates and reservation rules over a date range, for
 * rate groups picked in a three-level tree. The user picks dates and weekdays, ticks leaves in the
 * tree (pre-checked from the headers selected in the grid), sets an amount change per rate type,
 * and chooses the CloseRate, CloseArrivalWeb, CloseDepartureWeb and MinMaxLos rules. The first
 * time a rule is turned on, a BackgroundWorker reads the current state of every selected day and
 * pre-fills that rule's controls. Confirming closes the window and, on a worker thread, writes
 * rule status and rate amounts per group and day, collects the touched records and asks the grid
 * to reload them. Worker code reads controls through Dispatcher.Invoke, and the executeEvent flag
 * silences handlers while the code itself changes controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Traitement;
using Xceed.Wpf.Toolkit;

namespace dorraTec
{
    /// <summary>
    /// Logique d'interaction pour RateWizard.xaml
    /// </summary>
    public sealed partial class RateWizard : Window
    {

        #region VARIABLES

        /// <summary>
        /// Current wizard step. Values 0 to 3 select panels Step1 to Step4 in ButtonNext_Click and
        /// ButtonPrevious_Click. It becomes 4 after the confirming click that runs UpdateRate.
        /// </summary>
        private int progress;
        /// <summary>
        /// Rules to apply, rebuilt by UpdateLegend. UpdateRate rebuilds it on the UI thread before
        /// its worker starts. The worker then reads it in UpdateDatabase, both for the refresh test
        /// and through IsCloseRate, IsMinLos and the related helpers.
        /// </summary>
        private List<LegendItem> legend = new List<LegendItem>();
        /// <summary>
        /// Headers selected in the grid when the wizard opened. The Is...Exists helpers read them
        /// to pre-check boxes while the tree is built. These lists are only read here, never
        /// changed.
        /// </summary>
        private List<IL1HeaderCell> selectedl1Headers;
        private List<IL2HeaderCell> selectedL2Headers;
        private List<IL3HeaderCell> selectedL3Headers;
        /// <summary>
        /// Grid the wizard was opened from. It supplies the rate hierarchy for the tree, the rows
        /// scanned for relative rates, and the target of the final reload.
        /// </summary>
        private IRateGrid rateGrid;
        /// <summary>
        /// Guard against re-entry. It is false while code changes controls itself, and guarded
        /// handlers then do nothing: dates, leaf boxes, min/max validation and the one-adult amount
        /// handlers. It starts false and the constructor sets it true only at its end, so those
        /// handlers stay idle while the window is built.
        /// </summary>
        private bool executeEvent;
        /// <summary>
        /// Each of these four flags is set by the matching RunWorkerCompleted handler once that
        /// rule's current state has been read for the selected days. Until then, checking the
        /// rule's Use box starts that read. Nothing here resets them, so later changes to dates or
        /// tree ticks do not trigger a second read.
        /// </summary>
        private bool closeRateRuleLoaded;
        private bool closeArrivalWebRuleLoaded;
        private bool closeDepartureWebRuleLoaded;
        private bool minMaxRuleLoaded;
        /// <summary>
        /// Set on the first handled focus loss of the one-adult amount. That event copies the value
        /// once to the two-, three- and four-adult amounts.
        /// </summary>
        bool isAdult1Touched;
        /// <summary>
        /// Set on the first handled change of the one-adult amount type. That change copies the
        /// selection once to the two-, three- and four-adult type boxes.
        /// </summary>
        bool isAdult1AmountTypeTouched;
        /// <summary>
        /// Filter state taken from the grid's filter pane when the wizard opens. It is passed
        /// unchanged to RateGrid.ReloadRates after the update.
        /// </summary>
        FilterParam filterParam;

        #endregion


        #region CONSTRUCTEUR

        /// <summary>
        /// Constructeur de la classe RateWizard
        /// </summary>
        /// <param name="rateGrid"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="selectedl1Headers"></param>
        /// <param name="selectedL2Headers"></param>
        /// <param name="selectedL3Headers"></param>
        /// <param name="left"></param>
        /// <param name="top"></param>
        public RateWizard(IRateGrid rateGrid, DateTime startDate, DateTime endDate, List<IL1HeaderCell> selectedl1Headers, List<IL2HeaderCell> selectedL2Headers,
            List<IL3HeaderCell> selectedL3Headers, double left, double top)
        {
            // Used only to push each amount spinner through a nonzero value before it settles at
            // 0.
            const int VALEUR_RATE_DEFAUT = 1;

            InitializeComponent();

            // Dates before the audit date cannot be chosen. Both incoming dates are raised to it,
            // with the time part ignored in the comparison. Example: a start three days before the
            // audit date becomes the audit date itself.
            DateTime auditDate = Configuration.obj().auditDate.Value.Date;
            if (startDate.Date < auditDate)
                startDate = auditDate;
            if (endDate.Date < auditDate)
                endDate = auditDate;

            // The wait overlay is drawn over this window's canvas while the wizard is open.
            // Window_Closing and UpdateRate hand it back to the main window's canvas.
            WaitWindow.parentControl = mainCanvas;
            Left = left;
            Top = top;

            // Desktop bounds used to keep the window on screen. The widths of all screens are
            // added and the tallest working height is kept, so screens are treated as side by
            // side. Example: two 1920-wide screens give 3840, and an 800-wide window asked at left
            // 3500 is moved to 3040.
            double width = 0;
            double height = 0;
            foreach (System.Windows.Forms.Screen s in System.Windows.Forms.Screen.AllScreens)
            {
                width += s.WorkingArea.Width;
                if (s.WorkingArea.Height > height)
                    height = s.WorkingArea.Height;
            }

            if (Left + this.Width >= width)
                Left = width - this.Width;

            if (Top + this.Height >= height)
                Top = height - this.Height;


            // Texts are loaded before any state below, including the currency symbol shown beside
            // each amount type.
            LoadTraduction();
            isAdult1Touched = false;
            isAdult1AmountTypeTouched = false;

            // Taken now, so the final reload uses the filter that was active when the wizard
            // opened.
            filterParam = new FilterParam(rateGrid.GetFilterPane());
            closeRateRuleLoaded = false;
            closeArrivalWebRuleLoaded = false;
            closeDepartureWebRuleLoaded = false;
            minMaxRuleLoaded = false;
            progress = 0;
            // DisplayDateStart stops the calendars at the audit date, and Date_SelectedDateChanged
            // clamps dates entered later. executeEvent is still false here, so that handler skips
            // its checks for these assignments.
            StartDate.DisplayDateStart = auditDate;
            StartDate.SelectedDate = startDate;
            EndDate.DisplayDateStart = auditDate;
            EndDate.SelectedDate = endDate;
            this.rateGrid = rateGrid;
            this.selectedl1Headers = selectedl1Headers;
            this.selectedL2Headers = selectedL2Headers;
            this.selectedL3Headers = selectedL3Headers;

            // Each spinner is set to 1 and then to 0. Its Value therefore really changes even if
            // it already held 0, and anything bound to value changes runs once. All seven spinners
            // end at 0.
            AmountChange.Value = VALEUR_RATE_DEFAUT;
            AmountChange.Value = 0;
            AmountChangeTwoAdult.Value = VALEUR_RATE_DEFAUT;
            AmountChangeTwoAdult.Value = 0;
            AmountChangeThreeAdult.Value = VALEUR_RATE_DEFAUT;
            AmountChangeThreeAdult.Value = 0;
            AmountChangeFourAdult.Value = VALEUR_RATE_DEFAUT;
            AmountChangeFourAdult.Value = 0;
            AmountChangeExtra.Value = VALEUR_RATE_DEFAUT;
            AmountChangeExtra.Value = 0;
            AmountChangeTeen.Value = VALEUR_RATE_DEFAUT;
            AmountChangeTeen.Value = 0;
            AmountChangeChildren.Value = VALEUR_RATE_DEFAUT;
            AmountChangeChildren.Value = 0;
            // Greys the rule panels whose Use box is not checked, before any user action.
            UpdateControlsBackground();
            // From here on, guarded handlers react to user changes.
            executeEvent = true;
        }

        #endregion


        #region PROPRIETES

        /// <summary>
        /// Gestion de l'affichage sur l'état coché de la règle Fermture tarifaire
        /// </summary>
        private void SetUseCloseRateRuleState()
        {
            // SetUseCloseRateRuleState reads the Use box's state itself, so one handler serves
            // both ticking and unticking. The null tests cover calls made before
            // InitializeComponent has bound the field. An unticked box greys the legend and
            // disables CloseRate.
            if (UseCloseRateCheck != null && UseCloseRateCheck.IsChecked.Value)
            {
                // On first activation only, SetCloseRateRuleState disables the window and reads,
                // in the background, whether every selected day is already closed, to pre-set
                // CloseRate. The loaded flag is set when that worker completes.
                if (!closeRateRuleLoaded)
                    SetCloseRateRuleState();
                // While the rule is in use, the legend border and text take the rule's colour from
                // Constant.ReservationRuleColors.
                CloseRateLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseRate]);
                CloseRateLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseRate]);
                CloseRate.IsEnabled = true;
            }
            else if (UseCloseRateCheck != null && !UseCloseRateCheck.IsChecked.Value)
            {
                CloseRateLegend.BorderBrush = YieldBrushes.obj().controlDarkDarkBrush;
                CloseRateLegendText.Foreground = YieldBrushes.obj().controlDarkDarkBrush;
                CloseRate.IsEnabled = false;
            }
            // Backgrounds are refreshed in every case, even when the Use box is null.
            UpdateControlsBackground();
        }

        /// <summary>
        /// Gestion de l'affichage sur l'état coché de la règle Fermture tarifaire réservations web possibles en arrivée
        /// </summary>
        private void SetUseCloseArrivalWebRuleState()
        {
            // Same pattern as the close-rate rule. The first activation reads the current
            // web-arrival state in the background, then the legend is coloured and CloseArrivalWeb
            // is enabled. Unticking greys the legend and disables the box.
            if (UseCloseArrivalWebCheck != null && UseCloseArrivalWebCheck.IsChecked.Value)
            {
                if (!closeArrivalWebRuleLoaded)
                    SetCloseArrivalWebRuleState();
                CloseArrivalWebLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseArrivalWeb]);
                CloseArrivalWebLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseArrivalWeb]);
                CloseArrivalWeb.IsEnabled = true;
            }
            else if (UseCloseArrivalWebCheck != null && !UseCloseArrivalWebCheck.IsChecked.Value)
            {
                CloseArrivalWebLegend.BorderBrush = YieldBrushes.obj().controlDarkDarkBrush;
                CloseArrivalWebLegendText.Foreground = YieldBrushes.obj().controlDarkDarkBrush;
                CloseArrivalWeb.IsEnabled = false;
            }
            UpdateControlsBackground();
        }

        /// <summary>
        /// Gestion de l'affichage sur l'état coché de la règle Fermture tarifaire réservations web possibles en départ
        /// </summary>
        private void SetUseCloseDepartureWebRuleState()
        {
            // Same pattern for web departure. The first activation reads the current state into
            // CloseDepartureWeb, and unticking greys the legend and disables the box.
            if (UseCloseDepartureWebCheck != null && UseCloseDepartureWebCheck.IsChecked.Value)
            {
                if (!closeDepartureWebRuleLoaded)
                    SetCloseDepartureWebRuleState();
                CloseDepartureWebLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseDepartureWeb]);
                CloseDepartureWebLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseDepartureWeb]);
                CloseDepartureWeb.IsEnabled = true;
            }
            else if (UseCloseDepartureWebCheck != null && !UseCloseDepartureWebCheck.IsChecked.Value)
            {
                CloseDepartureWebLegend.BorderBrush = YieldBrushes.obj().controlDarkDarkBrush;
                CloseDepartureWebLegendText.Foreground = YieldBrushes.obj().controlDarkDarkBrush;
                CloseDepartureWeb.IsEnabled = false;
            }
            UpdateControlsBackground();
        }

        /// <summary>
        /// Gestion de l'affichage sur l'état coché de la règle Minimum/Maximum
        /// </summary>
        private void SetUseMinMaxRuleState()
        {
            // Unlike the three close rules, this one only recolours MinLos and MaxLos. It then
            // calls UpdateControls, whose ValidateMinMax enables, clears or bounds the min/max
            // controls.
            if (UseMinMaxLosCheck != null)
            {
                if (UseMinMaxLosCheck.IsChecked.Value)
                {
                    // The first activation reads in the background the bounds shared by all
                    // selected days, to pre-fill MinLos and MaxLos.
                    if (!minMaxRuleLoaded)
                        SetMinMaxRuleState();
                    MinMaxLosLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.MinMaxLos]);
                    MinMaxLosLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.MinMaxLos]);
                    MinLos.Foreground = Brushes.Black;
                    MaxLos.Foreground = Brushes.Black;
                }
                else
                {
                    MinMaxLosLegend.BorderBrush = YieldBrushes.obj().controlDarkDarkBrush;
                    MinMaxLosLegendText.Foreground = YieldBrushes.obj().controlDarkDarkBrush;
                    MinLos.Foreground = YieldBrushes.obj().controlDarkDarkBrush;
                    MaxLos.Foreground = YieldBrushes.obj().controlDarkDarkBrush;
                }
            }
            UpdateControls();
        }

        /// <summary>
        /// Cette méthode indique si tous les tarifs rencontrés seront fermés ou non
        /// </summary>
        private void SetCloseRateRuleState()
        {
            // Written by the worker delegate and read by the delegate it dispatches back to the UI
            // thread.
            bool isAllCloseRate = false;

            // The window stays disabled until SetCloseRateRuleState_RunWorkerCompleted runs.
            // Window_Closing refuses to close it in the meantime.
            this.IsEnabled = false;
            // The dates are read here on the UI thread, with the time dropped, and captured by the
            // worker delegate. Both pickers must hold a date.
            DateTime startDate = new DateTime(StartDate.SelectedDate.Value.Year, StartDate.SelectedDate.Value.Month, StartDate.SelectedDate.Value.Day);
            DateTime endDate = new DateTime(EndDate.SelectedDate.Value.Year, EndDate.SelectedDate.Value.Month, EndDate.SelectedDate.Value.Day);

            Mouse.OverrideCursor = Cursors.Wait;
            WaitWindow.obj().message = Traduction.get("WaitLoadCloseRateRuleList");
            WaitWindow.obj().Show();
            // The worker first counts the selected records, only to size the progress text, then
            // checks every selected day. The result is pushed into CloseRate on the UI thread
            // through Dispatcher.Invoke.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(delegate (object o, DoWorkEventArgs args)
            {
                isAllCloseRate = IsAllCloseRate(startDate, endDate, GetNbChangeRecords(startDate, endDate));
                CloseRate.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
                {
                    CloseRate.IsChecked = isAllCloseRate;
                }));
            });
            // On completion the window is re-enabled, the overlay closed, the rule marked as
            // loaded and the cursor restored.
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SetCloseRateRuleState_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Cette méthode indique si tous les tarifs rencontrés seront fermés ou non à la réservation web possible en arrivée
        /// </summary>
        private void SetCloseArrivalWebRuleState()
        {
            // Same flow as SetCloseRateRuleState, for the web-arrival rule.
            bool isAllCloseArrivalWeb = false;

            this.IsEnabled = false;
            DateTime startDate = new DateTime(StartDate.SelectedDate.Value.Year, StartDate.SelectedDate.Value.Month, StartDate.SelectedDate.Value.Day);
            DateTime endDate = new DateTime(EndDate.SelectedDate.Value.Year, EndDate.SelectedDate.Value.Month, EndDate.SelectedDate.Value.Day);

            Mouse.OverrideCursor = Cursors.Wait;
            WaitWindow.obj().message = Traduction.get("WaitLoadCloseArrivalWebRuleList");
            WaitWindow.obj().Show();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(delegate (object o, DoWorkEventArgs args)
            {
                // IsAllCloseArrivalWeb examines only rates for which Configuration.IsInterfaceRate
                // is true. It returns false when none is found, which leaves the box unticked.
                isAllCloseArrivalWeb = IsAllCloseArrivalWeb(startDate, endDate, GetNbChangeRecords(startDate, endDate));
                CloseArrivalWeb.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
                {
                    CloseArrivalWeb.IsChecked = isAllCloseArrivalWeb;
                }));
            });
            // The completion handler sets closeArrivalWebRuleLoaded, so later ticks of the Use box
            // skip this read.
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SetCloseArrivalWebRuleState_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Cette méthode reprend les bornes Minimum/Maximum si tous les tarifs rencontrés ont les mêmes
        /// </summary>
        private void SetMinMaxRuleState()
        {
            // These defaults leave both boxes unticked. MinLos is ticked only for a min above 1,
            // and MaxLos only for a max above 0.
            double min = 1;
            double max = 0;

            this.IsEnabled = false;
            DateTime startDate = new DateTime(StartDate.SelectedDate.Value.Year, StartDate.SelectedDate.Value.Month, StartDate.SelectedDate.Value.Day);
            DateTime endDate = new DateTime(EndDate.SelectedDate.Value.Year, EndDate.SelectedDate.Value.Month, EndDate.SelectedDate.Value.Day);

            Mouse.OverrideCursor = Cursors.Wait;
            WaitWindow.obj().message = Traduction.get("WaitLoadMinMaxRuleList");
            WaitWindow.obj().Show();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(delegate (object o, DoWorkEventArgs args)
            {
                // The controls are filled only when every selected interface-rate day shares one
                // min and one max; otherwise they keep their values. Example: if every day has min
                // 2 and max 0, MinLos is ticked with 2 and MaxLos stays unticked with 0.
                if (IsAllMinMax(startDate, endDate, GetNbChangeRecords(startDate, endDate), out min, out max))
                {
                    UseMinMaxLosCheck.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
                    {
                        MinLos.IsChecked = min > 1;
                        MaxLos.IsChecked = max > 0;
                        MinLosValue.Value = Convert.ToInt32(min);
                        MaxLosValue.Value = Convert.ToInt32(max);
                    }));
                }
            });
            // On completion the window is re-enabled and minMaxRuleLoaded is set.
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MinMaxRuleState_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Cette méthode indique si tous les tarifs rencontrés seront fermés ou non à la réservation web possible en départ
        /// </summary>
        private void SetCloseDepartureWebRuleState()
        {
            // Same flow as the web-arrival read, for the web-departure rule.
            bool isAllCloseDepartureWeb = false;

            this.IsEnabled = false;
            DateTime startDate = new DateTime(StartDate.SelectedDate.Value.Year, StartDate.SelectedDate.Value.Month, StartDate.SelectedDate.Value.Day);
            DateTime endDate = new DateTime(EndDate.SelectedDate.Value.Year, EndDate.SelectedDate.Value.Month, EndDate.SelectedDate.Value.Day);

            Mouse.OverrideCursor = Cursors.Wait;
            WaitWindow.obj().message = Traduction.get("WaitLoadCloseDepartureWebRuleList");
            WaitWindow.obj().Show();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(delegate (object o, DoWorkEventArgs args)
            {
                // Only interface rates are examined. With no such rate among the selected leaves,
                // the result is false.
                isAllCloseDepartureWeb = IsAllCloseDepartureWeb(startDate, endDate, GetNbChangeRecords(startDate, endDate));
                CloseDepartureWeb.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
                {
                    CloseDepartureWeb.IsChecked = isAllCloseDepartureWeb;
                }));
            });
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SetCloseDepartureWebRuleState_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Permet de savoir combien il y a d'enregistrements sélectionnés dans l'assistant
        /// </summary>
        /// <returns></returns>
        private int GetNbChangeRecords(DateTime startDate, DateTime endDate)
        {
            // Counts pairs of (checked leaf, checked weekday within the range) and is used as the
            // progress denominator. Only third-level items count, and both dates are inclusive.
            // Example: 2 checked leaves over a 7-day range with Monday to Friday checked give 2 ×
            // 5 = 10. An end date before the start date gives 0.
            int cpt = 0;

            // Checkbox and weekday reads go through Dispatcher.Invoke, so workers can call this
            // method.
            foreach (TreeViewItem l1HeaderTreeItem in RateTree.Items)
                foreach (TreeViewItem l2HeaderTreeItem in l1HeaderTreeItem.Items)
                    foreach (TreeViewItem l3HeaderTreeItem in l2HeaderTreeItem.Items)
                        if (IsTreeViewItemChecked(l3HeaderTreeItem))
                            for (DateTime refDate = startDate; refDate <= endDate; refDate = refDate.AddDays(1))
                                if (IsDayChecked(refDate.DayOfWeek))
                                    cpt++;

            return cpt;
        }

        /// <summary>
        /// Gestion sur le checkbox du niveau L1 est présent dans la liste des L1 en cours d'utilisation
        /// </summary>
        /// <param name="RRCRecordNo"></param>
        /// <returns></returns>
        private bool IsL1HeaderExists(int RRCRecordNo)
        {
            // Linear search of the first-level headers preselected in the grid for the given
            // RRCRecordNo. The foreach reads each element as IL3HeaderCell, so every entry must
            // implement that interface.
            foreach (IL3HeaderCell l3Header in selectedl1Headers)
                if (l3Header.GetRRCRecordNo() == RRCRecordNo)
                    return true;
            return false;
        }

        /// <summary>
        /// Gestion sur le checkbox du niveau L2 est présent dans la liste des L2 en cours d'utilisation
        /// </summary>
        /// <param name="RRRecordNo"></param>
        /// <returns></returns>
        private bool IsGroupHeaderExists(int RRRecordNo)
        {
            // Same search over the second-level selection, matching on RRRecordNo.
            foreach (IL3HeaderCell l3Header in selectedL2Headers)
                if (l3Header.GetRRRecordNo() == RRRecordNo)
                    return true;
            return false;
        }

        /// <summary>
        /// Gestion sur le checkbox du niveau L3 est présent dans la liste des L3 en cours d'utilisation
        /// </summary>
        /// <param name="RRGRecordNo"></param>
        /// <returns></returns>
        private bool IsL3HeaderExists(int RRGRecordNo)
        {
            // Same search over the third-level selection, matching on RRGRecordNo.
            foreach (IL3HeaderCell l3Header in selectedL3Headers)
                if (l3Header.GetRRGRecordNo() == RRGRecordNo)
                    return true;
            return false;
        }

        /// <summary>
        /// Elaboration de la liste des tarifs
        /// </summary>
        private void PopulateRateTree()
        {
            // ButtonNext_Click calls this only while the tree is empty, so the handler is attached
            // and the roots are built once. There is one root per first-level rate class, in the
            // grid's order.
            RateTree.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(RateTree_SelectedItemChanged);
            for (int i = 0; i < rateGrid.getRateL1().RoomRateClasses.Count(); i++)
                AddRootTree(i);
        }

        /// <summary>
        /// Gestion sur le checkbox du niveau L1 (Tarif, Groupe de tarif)
        /// </summary>
        /// <param name="indexGroup"></param>
        private void AddRootTree(int indexGroup)
        {
            // The root's header is a CheckBoxRecordStruct holding RRCRecordNo. It starts checked
            // when that class was selected in the grid.
            RoomRateClassStructure rate = rateGrid.getRateL1().RoomRateClasses.ElementAt(indexGroup);
            TreeViewItem rootTreeItem = new TreeViewItem();
            CheckBoxRecordStruct structRootTree = new CheckBoxRecordStruct();
            structRootTree.RRCRecordNo = rate.RRCRecordNo;
            structRootTree.IsChecked = IsL1HeaderExists(rate.RRCRecordNo);
            structRootTree.Content = rate.RoomRateClass;
            rootTreeItem.Header = structRootTree;
            // Handlers are attached after IsChecked is set, so the initial state starts no
            // cascade. The same order is kept for the lower levels.
            structRootTree.Checked += rootCheckBox_Checked;
            structRootTree.Unchecked += rootCheckBox_Unchecked;

            // Children come from rateGrid.getRateGroup(), keyed by this class's RRCRecordNo. The
            // dictionary must contain that key.
            Dictionary<int, RoomRate> roomRateDictionnary = rateGrid.getRateGroup();
            for (int i = 0; i < roomRateDictionnary[rate.RRCRecordNo].RoomRates.Count(); i++)
                AddSubTree(rootTreeItem, roomRateDictionnary[rate.RRCRecordNo].RoomRates.ElementAt(i));

            // The root is added to RateTree only after its whole subtree is built.
            RateTree.Items.Add(rootTreeItem);
        }

        /// <summary>
        /// Gestion sur le checkbox du niveau L2 (Tarif)
        /// </summary>
        /// <param name="rootTreeItem"></param>
        /// <param name="rs"></param>
        private void AddSubTree(TreeViewItem rootTreeItem, RoomRateStructure rs)
        {
            // The parent's state is read from the header that AddRootTree set. A checked class
            // checks every rate beneath it.
            bool isParentChecked = (rootTreeItem.Header as System.Windows.Controls.CheckBox).IsChecked.Value;
            TreeViewItem subTreeItem = new TreeViewItem();
            CheckBoxRecordStruct structSubTree = new CheckBoxRecordStruct();
            structSubTree.RRCRecordNo = (rootTreeItem.Header as CheckBoxRecordStruct).RRCRecordNo;
            structSubTree.RRRecordNo = rs.RRRecordNo;
            structSubTree.RelationAmountType = (Constant.RelationAmountTypes)rs.RelationAmountType;
            // A rate is checked if the grid had it selected or if its class is checked.
            structSubTree.IsChecked = IsGroupHeaderExists(rs.RRRecordNo) || isParentChecked;
            structSubTree.Content = rs.RoomRate;
            subTreeItem.Header = structSubTree;
            // The root is expanded only when this child is checked on its own account, so a fully
            // checked class stays collapsed.
            if (structSubTree.IsChecked.Value && !rootTreeItem.IsExpanded && !isParentChecked)
                rootTreeItem.IsExpanded = true;
            structSubTree.Checked += subCheckBox_Checked;
            structSubTree.Unchecked += subCheckBox_Unchecked;
            // Leaves come from rateGrid.getRateHeader(), keyed by RRRecordNo.
            Dictionary<int, RoomRateGroup> groupRateDictionnary = rateGrid.getRateHeader();
            for (int i = 0; i < groupRateDictionnary[rs.RRRecordNo].RoomRateGroups.Count(); i++)
                AddHeaderTree(rootTreeItem, subTreeItem, groupRateDictionnary[rs.RRRecordNo].RoomRateGroups.ElementAt(i));

            rootTreeItem.Items.Add(subTreeItem);
        }

        /// <summary>
        /// Gestion sur le checkbox du niveau L3 (Groupe de tarif)
        /// </summary>
        /// <param name="rootTreeItem"></param>
        /// <param name="subTreeItem"></param>
        /// <param name="rrg"></param>
        private void AddHeaderTree(TreeViewItem rootTreeItem, TreeViewItem subTreeItem, RoomRateGroupStructure rrg)
        {
            // A leaf carries every key that GetRecordStruct reads later: class, rate and group
            // numbers, plus the rate's RelationAmountType copied from the parent header.
            bool isParentChecked = (subTreeItem.Header as System.Windows.Controls.CheckBox).IsChecked.Value;
            TreeViewItem groupTreeItem = new TreeViewItem();
            CheckBoxRecordStruct structGroupTree = new CheckBoxRecordStruct();
            structGroupTree.RRCRecordNo = (rootTreeItem.Header as CheckBoxRecordStruct).RRCRecordNo;
            structGroupTree.RRRecordNo = (subTreeItem.Header as CheckBoxRecordStruct).RRRecordNo;
            structGroupTree.RelationAmountType = (subTreeItem.Header as CheckBoxRecordStruct).RelationAmountType;
            structGroupTree.RGRecordNo = rrg.RGRecordNo;
            structGroupTree.RRGRecordNo = rrg.RRGRecordNo;
            structGroupTree.IsChecked = IsL3HeaderExists(rrg.RRGRecordNo) || isParentChecked;
            structGroupTree.Content = rrg.Group;
            // Both Checked and Unchecked go to rateCheckBox_Checked, which only recomputes the
            // Next button.
            structGroupTree.Checked += rateCheckBox_Checked;
            structGroupTree.Unchecked += rateCheckBox_Checked;
            groupTreeItem.Header = structGroupTree;
            // A leaf checked on its own expands its rate and, if needed, its class, so the
            // preselection is visible when the step opens.
            if (structGroupTree.IsChecked.Value && !subTreeItem.IsExpanded && !isParentChecked)
            {
                subTreeItem.IsExpanded = true;
                if (!rootTreeItem.IsExpanded)
                    rootTreeItem.IsExpanded = true;
            }

            subTreeItem.Items.Add(groupTreeItem);
        }

        /// <summary>
        /// Gestion de l'état du bouton Suivant
        /// </summary>
        private void SetNextButtonState()
        {
            // Next is enabled as soon as one leaf is checked. A ticked class or rate box counts
            // only through the leaves its cascade checks.
            foreach (TreeViewItem l1HeaderTreeItem in RateTree.Items)
                foreach (TreeViewItem l2HeaderTreeItem in l1HeaderTreeItem.Items)
                    foreach (TreeViewItem l3HeaderTreeItem in l2HeaderTreeItem.Items)
                        if (IsTreeViewItemChecked(l3HeaderTreeItem))
                        {
                            ButtonNext.IsEnabled = true;
                            return;
                        }

            ButtonNext.IsEnabled = false;
        }

        /// <summary>
        /// Appel de la méthode qui réinitialise les contrôles Minimum et Maximum
        /// </summary>
        private void UpdateControls()
        {
            ValidateMinMax();
            UpdateControlsBackground();
        }

        /// <summary>
        /// Méthode pour réinitialiser les contrôles Minimum et Maximum
        /// </summary>
        private void ValidateMinMax()
        {
            // The flag is cleared while this method changes controls. Any guarded handler reached
            // by these changes, including this method, returns without acting, and the flag is
            // restored at the end.
            if (executeEvent)
            {
                // MinLos and MaxLos can be used only while the MinMaxLos Use box is ticked;
                // unticking that box also unticks both.
                executeEvent = false;

                MinLos.IsEnabled = UseMinMaxLosCheck.IsChecked.Value;
                MaxLos.IsEnabled = UseMinMaxLosCheck.IsChecked.Value;
                if (!UseMinMaxLosCheck.IsChecked.Value)
                {
                    MinLos.IsChecked = false;
                    MaxLos.IsChecked = false;
                }

                MinLosValue.IsEnabled = MinLos.IsChecked.Value;
                MaxLosValue.IsEnabled = MaxLos.IsChecked.Value;
                // An unticked MinLos resets its value to 1, and an unticked MaxLos resets to 0.
                // These are the same values SetMinMaxRuleState treats as leaving the boxes
                // unticked.
                if (!MinLos.IsChecked.Value)
                    MinLosValue.Value = 1;
                if (MaxLos.IsChecked.Value)
                {
                    // Max cannot drop below min. Example: with min 4 and max 2, the minimum of the
                    // max spinner becomes 4 and its value is raised to 4.
                    MaxLosValue.Minimum = MinLosValue.Value;
                    if (MaxLosValue.Value < MaxLosValue.Minimum)
                        MaxLosValue.Value = MaxLosValue.Minimum;
                }
                else
                {
                    MaxLosValue.Minimum = 0;
                    MaxLosValue.Value = 0;
                }

                executeEvent = true;
            }
        }

        /// <summary>
        /// Gestion des contrôles de changement de tarif
        /// </summary>
        private void UpdateRateControls()
        {
            // Does nothing while any of these fields is null, which can happen if a handler fires
            // while InitializeComponent is still connecting named elements.
            if (AmountChange != null && AmountTypeOneAdult != null && AmountTypeTwoAdult != null && AmountTypeThreeAdult != null && AmountTypeFourAdult != null &&
                AmountTypeTeen != null && AmountTypeChildren != null && OneAdultCheck != null && TwoAdultCheck != null && ThreeAdultCheck != null && FourAdultCheck != null &&
                ExtraCheck != null && TeenCheck != null && ChildrenCheck != null)
            {

                // RateNoChangeRadio disables every rate-type box and the select-all button.
                // Otherwise each amount spinner and type box follows its own rate-type box.
                OneAdultCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                if (!RateNoChangeRadio.IsChecked.Value && OneAdultCheck.IsChecked.Value)
                {
                    AmountChange.IsEnabled = true;
                    AmountTypeOneAdult.IsEnabled = true;
                }
                else
                {
                    AmountChange.IsEnabled = false;
                    AmountTypeOneAdult.IsEnabled = false;
                }

                TwoAdultCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                if (!RateNoChangeRadio.IsChecked.Value && TwoAdultCheck.IsChecked.Value)
                {
                    AmountChangeTwoAdult.IsEnabled = true;
                    AmountTypeTwoAdult.IsEnabled = true;
                }
                else
                {
                    AmountChangeTwoAdult.IsEnabled = false;
                    AmountTypeTwoAdult.IsEnabled = false;
                }

                ThreeAdultCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                if (!RateNoChangeRadio.IsChecked.Value && ThreeAdultCheck.IsChecked.Value)
                {
                    AmountChangeThreeAdult.IsEnabled = true;
                    AmountTypeThreeAdult.IsEnabled = true;
                }
                else
                {
                    AmountChangeThreeAdult.IsEnabled = false;
                    AmountTypeThreeAdult.IsEnabled = false;
                }

                FourAdultCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                if (!RateNoChangeRadio.IsChecked.Value && FourAdultCheck.IsChecked.Value)
                {
                    AmountChangeFourAdult.IsEnabled = true;
                    AmountTypeFourAdult.IsEnabled = true;
                }
                else
                {
                    AmountChangeFourAdult.IsEnabled = false;
                    AmountTypeFourAdult.IsEnabled = false;
                }

                TeenCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                if (!RateNoChangeRadio.IsChecked.Value && TeenCheck.IsChecked.Value)
                {
                    AmountChangeTeen.IsEnabled = true;
                    AmountTypeTeen.IsEnabled = true;
                }
                else
                {
                    AmountChangeTeen.IsEnabled = false;
                    AmountTypeTeen.IsEnabled = false;
                }

                ChildrenCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                if (!RateNoChangeRadio.IsChecked.Value && ChildrenCheck.IsChecked.Value)
                {
                    AmountChangeChildren.IsEnabled = true;
                    AmountTypeChildren.IsEnabled = true;
                }
                else
                {
                    AmountChangeChildren.IsEnabled = false;
                    AmountTypeChildren.IsEnabled = false;
                }

                ExtraCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                if (!RateNoChangeRadio.IsChecked.Value && ExtraCheck.IsChecked.Value)
                {
                    AmountChangeExtra.IsEnabled = true;
                    AmountTypeExtra.IsEnabled = true;
                }
                else
                {
                    AmountChangeExtra.IsEnabled = false;
                    AmountTypeExtra.IsEnabled = false;
                }

                CheckAllRateType.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
            }
        }

        /// <summary>
        /// Gestion de l'arrière plan des contrôles qui ont été activés ou désactivés par l'utilisateur
        /// </summary>
        private void UpdateControlsBackground()
        {
            // One frozen brush is shared by all panels in this call; freezing makes it read-only.
            var greyBackground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(230, 230, 230));
            greyBackground.Freeze();

            // A used rule gets a white panel and an unused one a grey panel. A null Use box leaves
            // its panel untouched.
            if (UseCloseRateCheck != null && UseCloseRateCheck.IsChecked.Value)
                CloseRateBackground.Background = Brushes.White;
            else if (UseCloseRateCheck != null && !UseCloseRateCheck.IsChecked.Value)
                CloseRateBackground.Background = greyBackground;

            if (UseCloseArrivalWebCheck != null && UseCloseArrivalWebCheck.IsChecked.Value)
                CloseArrivalWebBackground.Background = Brushes.White;
            else if (UseCloseArrivalWebCheck != null && !UseCloseArrivalWebCheck.IsChecked.Value)
                CloseArrivalWebBackground.Background = greyBackground;

            if (UseCloseDepartureWebCheck != null && UseCloseDepartureWebCheck.IsChecked.Value)
                CloseDepartureWebBackground.Background = Brushes.White;
            else if (UseCloseDepartureWebCheck != null && !UseCloseDepartureWebCheck.IsChecked.Value)
                CloseDepartureWebBackground.Background = greyBackground;

            if (UseMinMaxLosCheck != null && UseMinMaxLosCheck.IsChecked.Value)
                MinMaxLosBackground.Background = Brushes.White;
            else if (UseMinMaxLosCheck != null && !UseMinMaxLosCheck.IsChecked.Value)
                MinMaxLosBackground.Background = greyBackground;
        }

        /// <summary>
        /// Gestion de la légende avec les états cochés des checkbox de l'assistant
        /// </summary>
        private void UpdateLegend()
        {
            // Rebuilt from scratch, with one item per rule whose Use box is ticked. A rule in use
            // whose own box is unticked still gets an item, carrying false.
            legend.Clear();
            if (UseCloseRateCheck.IsChecked.Value)
                legend.Add(new LegendItem(Constant.ReservationRule.CloseRate, CloseRate.IsChecked.Value));
            if (UseMinMaxLosCheck.IsChecked.Value)
                legend.Add(new LegendItem(Constant.ReservationRule.MinMaxLos, Convert.ToDouble(MinLosValue.Value), Convert.ToDouble(MaxLosValue.Value)));
            if (UseCloseArrivalWebCheck.IsChecked.Value)
                legend.Add(new LegendItem(Constant.ReservationRule.CloseArrivalWeb, CloseArrivalWeb.IsChecked.Value));
            if (UseCloseDepartureWebCheck.IsChecked.Value)
                legend.Add(new LegendItem(Constant.ReservationRule.CloseDepartureWeb, CloseDepartureWeb.IsChecked.Value));
        }

        /// <summary>
        /// Mise à jour de la page
        /// </summary>
        private void UpdateRate()
        {
            // The window is closed first. Window_Closing sees IsEnabled still true, lets the close
            // go through and hands the overlay back to the main canvas. The work below keeps
            // running after the window is gone.
            Close();
            WaitWindow.parentControl = MainWindow.canvas;
            IsEnabled = false;
            List<RecordStruct> treeItems = new List<RecordStruct>();

            // Dates and amounts are read now, on the UI thread. The worker sees only these copies,
            // plus the tree and boxes read through the dispatcher helpers.
            DateTime startDate = StartDate.SelectedDate.Value.Date;
            DateTime endDate = EndDate.SelectedDate.Value.Date;
            // Seven amounts in the fixed rate-type order used throughout: one, two, three and four
            // adults, extra, teen, children. An empty spinner converts to 0.
            decimal[] amountChange = new decimal[] {Convert.ToDecimal(AmountChange.Value, CultureInfo.InvariantCulture),
                        Convert.ToDecimal(AmountChangeTwoAdult.Value, CultureInfo.InvariantCulture), Convert.ToDecimal(AmountChangeThreeAdult.Value, CultureInfo.InvariantCulture),
                        Convert.ToDecimal(AmountChangeFourAdult.Value, CultureInfo.InvariantCulture), Convert.ToDecimal(AmountChangeExtra.Value, CultureInfo.InvariantCulture),
                        Convert.ToDecimal(AmountChangeTeen.Value, CultureInfo.InvariantCulture), Convert.ToDecimal(AmountChangeChildren.Value, CultureInfo.InvariantCulture)};
            // A decrease is encoded as negative amounts, so each type carries one signed value.
            // Example: a decrease of 10 becomes -10.
            if (RateDecreaseRadio.IsChecked.Value)
            {
                for (int i = 0; i < 7; i++)
                    amountChange[i] *= -1;
            }
            // The legend must exist before the worker starts, because UpdateDatabase uses it to
            // decide whether rules are written.
            UpdateLegend();

            Mouse.OverrideCursor = Cursors.Wait;
            WaitWindow.obj().message = Traduction.get("WaitPrepareModify");
            WaitWindow.obj().Show();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            // The worker collects the checked leaves as RecordStructs, then updates the database.
            // It receives a copy of the amount array.
            backgroundWorker.DoWork += new DoWorkEventHandler((object o, DoWorkEventArgs args) =>
            {
                foreach (TreeViewItem l1HeaderTreeItem in RateTree.Items)
                    foreach (TreeViewItem l2HeaderTreeItem in l1HeaderTreeItem.Items)
                        foreach (TreeViewItem l3HeaderTreeItem in l2HeaderTreeItem.Items)
                            if (IsTreeViewItemChecked(l3HeaderTreeItem))
                                treeItems.Add(GetRecordStruct(l3HeaderTreeItem));
                WaitWindow.obj().message = Traduction.get("WaitModifyRates");
                // The progress count is recomputed here over the same leaves and checked weekdays.
                UpdateDatabase(startDate, endDate, amountChange.Clone() as decimal[], GetNbChangeRecords(startDate, endDate), treeItems);
            });
            // Completion closes the overlay and reports any exception that escaped the worker.
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateRate_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Mise à jour de la base de données
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="amountChange"></param>
        /// <param name="totalRecords"></param>
        /// <param name="treeItems"></param>
        private void UpdateDatabase(DateTime startDate, DateTime endDate, decimal[] amountChange, int totalRecords, List<RecordStruct> treeItems)
        {
            bool isReferenceRateModified = false;
            // Rules are written only when at least one Use box is ticked and the legend holds at
            // least one item.
            bool refreshRateRules = (IsChecked(UseCloseRateCheck) || IsChecked(UseMinMaxLosCheck) || IsChecked(UseCloseArrivalWebCheck) || IsChecked(UseCloseDepartureWebCheck)) && legend.Count > 0;
            List<RecordStruct> reloadRates = new List<RecordStruct>();

            // Rule status is written first, then rates. Both add to the same reloadRates list, so
            // each record is reloaded only once at the end.
            if (refreshRateRules)
                UpdateDatabaseReservationRules(startDate, endDate, totalRecords, treeItems, ref reloadRates);

            // RateNoChangeRadio skips amounts entirely, even when rate types are ticked.
            if (!IsChecked(RateNoChangeRadio))
                UpdateDatabaseRates(startDate, endDate, amountChange, totalRecords, treeItems, ref isReferenceRateModified, ref reloadRates);

            // Reloading happens only when something changed. A modified reference rate triggers a
            // reload even when the list is empty.
            if (isReferenceRateModified || reloadRates.Count > 0)
                ReloadRates(isReferenceRateModified, refreshRateRules, reloadRates);
        }

        #region BASE DE DONNEES

        /// <summary>
        /// Mise à jour dans la base de données des règles de réservation
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="totalRecords"></param>
        /// <param name="treeItems"></param>
        /// <param name="reloadRates"></param>
        private void UpdateDatabaseReservationRules(DateTime startDate, DateTime endDate, int totalRecords, List<RecordStruct> treeItems, ref List<RecordStruct> reloadRates)
        {
            // The progress text pads the counter to the width of the total. Example: with 125
            // records, record 7 shows as "  7 / 125".
            int cpt = 0;
            bool[] checkDays = GetDaysChecked();
            RecordStruct record = null;
            DateTime auditDate = Configuration.obj().auditDate.Value;
            string totalRecordsString = totalRecords.ToString();
            int lengthTotalRecords = totalRecordsString.Length;
            totalRecordsString = " / " + totalRecordsString;

            foreach (RecordStruct treeItem in treeItems)
                for (DateTime refDate = startDate; refDate <= endDate; refDate = refDate.AddDays(1))
                {
                    // Dates earlier than the configured audit date value are skipped.
                    if (refDate < auditDate)
                        continue;

                    // checkDays is indexed by DayOfWeek, with Sunday at 0, as GetDaysChecked
                    // builds it.
                    if (checkDays[(int)refDate.DayOfWeek])
                    {
                        // One call is made per leaf and day, with the same date as both start and
                        // end. Each rule argument is null when that rule's Use box is unticked.
                        RoomRateDetailStatus.UpdateRateStatus(IsCloseRate(legend), IsCloseArrivalWeb(legend), IsCloseDepartureWeb(legend),
                            IsMinLos(legend), IsMaxLos(legend), treeItem.RRRecordNo, treeItem.RGRecordNo, refDate, refDate, MainWindow.user);
                        WaitWindow.obj().message = Traduction.get("WaitModifyRateRulesList") + (++cpt).ToString().PadLeft(lengthTotalRecords) + totalRecordsString;
                        record = new RecordStruct(treeItem.RRRecordNo, treeItem.RGRecordNo, refDate);
                        // RecordStruct.Contains keeps each (rate, group, date) only once in
                        // reloadRates.
                        if (!RecordStruct.Contains(reloadRates, record))
                            reloadRates.Add(record);
                    }
                }
        }

        /// <summary>
        /// Permet de savoir si si la règle Fermeture tarifaire est valide
        /// </summary>
        /// <param name="legend"></param>
        /// <returns></returns>
        private bool? IsCloseRate(List<LegendItem> legend)
        {
            // Returns null when the rule is not in use. Otherwise it returns true when
            // LegendItem.IsRuleApplied gives any non-null result for the rule, and false when it
            // gives null.
            if (IsChecked(UseCloseRateCheck))
                return LegendItem.IsRuleApplied(legend, Constant.ReservationRule.CloseRate) != null;
            else
                return null;
        }

        /// <summary>
        /// Permet de savoir si si la règle Fermeture réservation web possible en arrivée est valide
        /// </summary>
        /// <param name="legend"></param>
        /// <returns></returns>
        private bool? IsCloseArrivalWeb(List<LegendItem> legend)
        {
            // Same three-way result for the web-arrival rule.
            if (IsChecked(UseCloseArrivalWebCheck))
                return LegendItem.IsRuleApplied(legend, Constant.ReservationRule.CloseArrivalWeb) != null;
            else
                return null;
        }

        /// <summary>
        /// Permet de savoir si si la règle Fermeture réservation web possible en départ est valide
        /// </summary>
        /// <param name="legend"></param>
        /// <returns></returns>
        private bool? IsCloseDepartureWeb(List<LegendItem> legend)
        {
            // Same three-way result for the web-departure rule.
            if (IsChecked(UseCloseDepartureWebCheck))
                return LegendItem.IsRuleApplied(legend, Constant.ReservationRule.CloseDepartureWeb) != null;
            else
                return null;
        }

        /// <summary>
        /// Permet de savoir si la règle Minimum est valide
        /// </summary>
        /// <param name="legend"></param>
        /// <returns></returns>
        private int? IsMinLos(List<LegendItem> legend)
        {
            // Null when min/max is not in use; otherwise the value LegendItem.GetMin reads from
            // the legend.
            if (IsChecked(UseMinMaxLosCheck))
                return LegendItem.GetMin(legend);
            else
                return null;
        }

        /// <summary>
        /// Permet de savoir si la règle Maximum est valide
        /// </summary>
        /// <param name="legend"></param>
        /// <returns></returns>
        private int? IsMaxLos(List<LegendItem> legend)
        {
            // Null when min/max is not in use; otherwise the value LegendItem.GetMax reads from
            // the legend.
            if (IsChecked(UseMinMaxLosCheck))
                return LegendItem.GetMax(legend);
            else
                return null;
        }

        /// <summary>
        /// Mise à jour dans la base de données des tarifs
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="amountChange"></param>
        /// <param name="totalRecords"></param>
        /// <param name="treeItems"></param>
        /// <param name="isReferenceRateModified"></param>
        /// <param name="reloadRates"></param>
        private void UpdateDatabaseRates(DateTime startDate, DateTime endDate, decimal[] amountChange, int totalRecords,
            List<RecordStruct> treeItems, ref bool isReferenceRateModified, ref List<RecordStruct> reloadRates)
        {
            try
            {
                // A change to the configured reference rate is not listed record by record. It
                // only sets isReferenceRateModified, which is passed on to RateGrid.ReloadRates.
                int referenceRate = Configuration.obj().referenceRRRecordNo;
                int cpt = 0;
                int user = MainWindow.user;

                // Each type box's SelectedIndex is cast to Constant.AmountType. percent[i] marks
                // the types whose amount is entered as a percentage.
                Constant.AmountType[] amountType = GetAmountType();
                bool isReplace = IsChecked(RateReplaceRadio);
                bool[] checkDays = GetDaysChecked();
                bool[] percent = new bool[7];
                for (int i = 0; i < 7; i++)
                    percent[i] = amountType[i] == Constant.AmountType.Percentage;
                // Same order as amountChange and amountType: one to four adults, extra, teen,
                // children.
                bool[] ratesTypeChanged = new bool[] { IsChecked(OneAdultCheck), IsChecked(TwoAdultCheck), IsChecked(ThreeAdultCheck), IsChecked(FourAdultCheck),
                    IsChecked(ExtraCheck), IsChecked(TeenCheck), IsChecked(ChildrenCheck) };


                string totalRecordsString = totalRecords.ToString();
                int lengthTotalRecords = totalRecordsString.Length;
                totalRecordsString = " / " + totalRecordsString;
                // One RecordStruct is reused as a search probe. RecordStruct is a reference type,
                // so the entries added to reloadRates are new instances, and later edits to the
                // probe leave them unchanged.
                RecordStruct record = new RecordStruct();
                DateTime auditDate = Configuration.obj().auditDate.Value;
                // Maps each relative-rate row to its L2 header, keyed by (RRRecordNo, RGRecordNo)
                // with the date left at MinValue. It is used below to also reload rates computed
                // from a changed rate. Dictionary.Add requires every key to be unique.
                Dictionary<RecordStruct, IL2HeaderCell> arrayL2HeaderCell = new Dictionary<RecordStruct, IL2HeaderCell>();
                foreach (IRowCell row in rateGrid.GetRows())
                {
                    // Rows that have an L4 header are not considered.
                    if (row.GetL4Header() != null)
                        continue;
                    L3HeaderCell l3HeaderCell = row.GetL3Header() as L3HeaderCell;
                    IL2HeaderCell l2HeaderCell = l3HeaderCell.GetL2HeaderCell();
                    if (l2HeaderCell.IsRelativeRate())
                        arrayL2HeaderCell.Add(new RecordStruct(l3HeaderCell.GetRRRecordNo(), l3HeaderCell.GetRGRecordNo(), DateTime.MinValue), l2HeaderCell);
                }

                foreach (RecordStruct treeItem in treeItems)
                    for (DateTime refDate = startDate; refDate <= endDate; refDate = refDate.AddDays(1))
                    {
                        if (refDate < auditDate)
                            continue;

                        if (checkDays[(int)refDate.DayOfWeek])
                        {
                            // For a leaf whose rate is related by percentage, only the rate types
                            // entered as percentages are written. Other leaves write every ticked
                            // type.
                            bool isPercentage = treeItem.RelationAmountType == Constant.RelationAmountTypes.Percentage;
                            // Example: take a percentage-related leaf with one adult ticked in
                            // currency and two adults ticked in percent. Only the two-adult bit is
                            // set. A leaf without percentage relation would set both bits.
                            short rateTypeBitmap = Util.BuildRateTypeBitmap(ratesTypeChanged[0] && (!isPercentage || percent[0]), ratesTypeChanged[1] && (!isPercentage || percent[1]),
                                ratesTypeChanged[2] && (!isPercentage || percent[2]), ratesTypeChanged[3] && (!isPercentage || percent[3]), ratesTypeChanged[4] && (!isPercentage || percent[4]),
                                ratesTypeChanged[5] && (!isPercentage || percent[5]), ratesTypeChanged[6] && (!isPercentage || percent[6]));

                            // A fresh array is passed on each call. percent, isReplace and
                            // isPercentage go to RoomRateDetail.UpdateRate alongside the bitmap
                            // and the single day.
                            RoomRateDetail.UpdateRate(rateTypeBitmap, new decimal[] { amountChange[0], amountChange[1], amountChange[2], amountChange[3], amountChange[4], amountChange[5], amountChange[6] },
                                percent, isReplace, refDate, treeItem.RRRecordNo, treeItem.RGRecordNo, isPercentage, user);

                            // Once the reference rate has been hit, collection stops. The
                            // remaining leaves and days add nothing more to reloadRates.
                            if (!isReferenceRateModified)
                            {
                                record.RRRecordNo = treeItem.RRRecordNo;
                                record.RGRecordNo = treeItem.RGRecordNo;
                                record.thisDate = refDate;
                                if (!RecordStruct.Contains(reloadRates, record))
                                {
                                    // The reference rate itself only raises the flag and is not
                                    // added to the list.
                                    if (record.RRRecordNo == referenceRate)
                                        isReferenceRateModified = true;
                                    else
                                        reloadRates.Add(new RecordStruct(record.RRRecordNo, record.RGRecordNo, record.thisDate));
                                }
                                // Relative rates in the same group whose relation points to the
                                // changed rate are reloaded too. Example: if leaf RR 5 in group 2
                                // changes on a day, every relative row with relation RR 5 in group
                                // 2 is added for that day. record.thisDate still holds refDate
                                // here.
                                foreach (var item in arrayL2HeaderCell)
                                {
                                    record.RRRecordNo = item.Key.RRRecordNo;
                                    record.RGRecordNo = item.Key.RGRecordNo;
                                    if (treeItem.RGRecordNo == record.RGRecordNo && treeItem.RRRecordNo == item.Value.GetRelationRRRecordNo() && !RecordStruct.Contains(reloadRates, record))
                                    {
                                        if (record.RRRecordNo == referenceRate)
                                            isReferenceRateModified = true;
                                        reloadRates.Add(new RecordStruct(record.RRRecordNo, record.RGRecordNo, record.thisDate));
                                    }
                                }
                            }

                            // The counter advances once per written leaf and day.
                            WaitWindow.obj().message = Traduction.get("WaitModifyPriceList") + (++cpt).ToString().PadLeft(lengthTotalRecords) + totalRecordsString;
                        }
                    }

                // Changes are committed once, after every leaf and day. An exception before this
                // point skips the commit and is shown through ErrorManager, not through the
                // worker's e.Error.
                Transaction.SaveChanges();
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType?.ToString() + "." + MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Recalcul tous les tarifs qui ont été modifiés par notre assistant
        /// </summary>
        /// <param name="isReferenceRateModified"></param>
        /// <param name="refreshRateRules"></param>
        /// <param name="reloadRates"></param>
        private void ReloadRates(bool isReferenceRateModified, bool refreshRateRules, List<RecordStruct> reloadRates)
        {
            // Delegates to the static RateGrid.ReloadRates with the filter captured at opening and
            // the records collected above.
            RateGrid.ReloadRates(filterParam, rateGrid, isReferenceRateModified, refreshRateRules, false, reloadRates);
        }

        #endregion

        #region ASSOCIATION PROPRIETE / VALEUR

        /// <summary>
        /// Vérification si le contrôle est coché ou non
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private bool IsChecked(System.Windows.Controls.Primitives.ToggleButton control)
        {
            // Reads IsChecked synchronously on the UI thread, so worker code can call it;
            // Dispatcher.Invoke runs the delegate directly when already on that thread. IsChecked
            // must not be null.
            bool isChecked = false;
            this.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
            {
                isChecked = control.IsChecked.Value;
            }));
            return isChecked;
        }

        /// <summary>
        /// Vérification si chaque checkbox de la liste des tarifs sont cochés ou non
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool IsTreeViewItemChecked(TreeViewItem item)
        {
            // Same marshalled read for a tree item's header checkbox. The header must be a
            // CheckBox with a non-null state.
            bool isChecked = false;
            this.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
            {
                isChecked = ((System.Windows.Controls.CheckBox)item.Header).IsChecked.Value;
            }));
            return isChecked;
        }

        /// <summary>
        /// Récupérer le tarif
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private RecordStruct GetRecordStruct(TreeViewItem item)
        {
            // Copies the leaf header's keys into a new RecordStruct on the UI thread, including
            // the weekday and night requirements and the RelationAmountType.
            CheckBoxRecordStruct checkBoxStruct = null;
            RecordStruct recordStruct = null;
            this.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
            {
                checkBoxStruct = item.Header as CheckBoxRecordStruct;
                recordStruct = new RecordStruct(checkBoxStruct.thisDate, checkBoxStruct.RRCRecordNo, checkBoxStruct.RRRecordNo, checkBoxStruct.RGRecordNo,
                    checkBoxStruct.RRGRecordNo, checkBoxStruct.DaysOfWeekArrival, checkBoxStruct.DaysOfWeekRequired, checkBoxStruct.NumberNightsRequired, checkBoxStruct.RelationAmountType);
            }));
            return recordStruct;
        }

        /// <summary>
        /// Gestion des jours cochés
        /// </summary>
        /// <returns></returns>
        private bool[] GetDaysChecked()
        {
            // The index equals (int)DayOfWeek, with Sunday at 0, so callers can index the array
            // with refDate.DayOfWeek.
            bool[] checkDays = new bool[7];
            checkDays[0] = IsDayChecked(DayOfWeek.Sunday);
            checkDays[1] = IsDayChecked(DayOfWeek.Monday);
            checkDays[2] = IsDayChecked(DayOfWeek.Tuesday);
            checkDays[3] = IsDayChecked(DayOfWeek.Wednesday);
            checkDays[4] = IsDayChecked(DayOfWeek.Thursday);
            checkDays[5] = IsDayChecked(DayOfWeek.Friday);
            checkDays[6] = IsDayChecked(DayOfWeek.Saturday);
            return checkDays;
        }

        /// <summary>
        /// Gestion des jours cochés de la semaine
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private bool IsDayChecked(DayOfWeek day)
        {
            // Each weekday maps to its own checkbox. The read runs on the UI thread so workers can
            // call it.
            bool isChecked = false;
            this.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
            {
                if (day == DayOfWeek.Sunday)
                    isChecked = CheckSunday.IsChecked.Value;
                else if (day == DayOfWeek.Monday)
                    isChecked = CheckMonday.IsChecked.Value;
                else if (day == DayOfWeek.Tuesday)
                    isChecked = CheckTuesday.IsChecked.Value;
                else if (day == DayOfWeek.Wednesday)
                    isChecked = CheckWednesday.IsChecked.Value;
                else if (day == DayOfWeek.Thursday)
                    isChecked = CheckThursday.IsChecked.Value;
                else if (day == DayOfWeek.Friday)
                    isChecked = CheckFriday.IsChecked.Value;
                else if (day == DayOfWeek.Saturday)
                    isChecked = CheckSaturday.IsChecked.Value;
            }));
            return isChecked;
        }

        /// <summary>
        /// Gestion des types montants
        /// </summary>
        /// <returns></returns>
        private Constant.AmountType[] GetAmountType()
        {
            // Enum values come straight from each ComboBox's SelectedIndex, so the item order in
            // every box must match Constant.AmountType.
            Constant.AmountType[] amountType = new Constant.AmountType[7];
            this.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
            {
                amountType[0] = (Constant.AmountType)AmountTypeOneAdult.SelectedIndex;
                amountType[1] = (Constant.AmountType)AmountTypeTwoAdult.SelectedIndex;
                amountType[2] = (Constant.AmountType)AmountTypeThreeAdult.SelectedIndex;
                amountType[3] = (Constant.AmountType)AmountTypeFourAdult.SelectedIndex;
                amountType[4] = (Constant.AmountType)AmountTypeExtra.SelectedIndex;
                amountType[5] = (Constant.AmountType)AmountTypeTeen.SelectedIndex;
                amountType[6] = (Constant.AmountType)AmountTypeChildren.SelectedIndex;
            }));
            return amountType;
        }

        /// <summary>
        /// Gestion des montants changés
        /// </summary>
        /// <param name="amountType"></param>
        /// <param name="amountChange"></param>
        private void ChangeAmountType(ComboBox amountType, DecimalUpDown amountChange)
        {
            const int ONE_UNIT = 1;
            const int ONE_HUNDRED = 100;
            
            // Rescales the amount when its unit changes, so the same figure reads sensibly in the
            // new unit. The unit is chosen by the item's text: the current culture's currency
            // symbol, or %.
            if (amountType != null && amountType.SelectedIndex >= 0)
            {
                double amount = Convert.ToDouble(amountChange.Value);
                // Example: 0.05, shown as 5.00 %, becomes 5 shown as currency with a step of 1.
                // Switching back gives 0.05 with a step of 0.01.
                if (((ComboBoxItem)amountType.SelectedValue).Content.ToString() == CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol)
                {
                    amount *= ONE_HUNDRED;
                    amountChange.FormatString = "C2";
                    amountChange.Increment = ONE_UNIT;
                }
                else if (((ComboBoxItem)amountType.SelectedValue).Content.ToString() == "%")
                {
                    amount *= 0.01;
                    amountChange.FormatString = "P2";
                    amountChange.Increment = Convert.ToDecimal(0.01);
                }
                // For any other item text, the value is stored back unchanged and the format stays
                // as it was.
                amountChange.Value = Convert.ToDecimal(amount);
            }
        }

        /// <summary>
        /// Gestion du total des jours qui seront tous fermés
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private bool IsAllCloseRate(DateTime startDate, DateTime endDate, int totalRecords)
        {
            // Returns false at the first selected day that is not fully closed. It returns true
            // when every checked leaf and checked day is closed, and also when nothing is checked.
            // Each day is queried on its own.
            int cpt = 0;

            foreach (TreeViewItem l1HeaderTreeItem in RateTree.Items)
                foreach (TreeViewItem l2HeaderTreeItem in l1HeaderTreeItem.Items)
                    foreach (TreeViewItem l3HeaderTreeItem in l2HeaderTreeItem.Items)
                        if (IsTreeViewItemChecked(l3HeaderTreeItem))
                        {
                            RecordStruct recordStruct = GetRecordStruct(l3HeaderTreeItem);
                            for (DateTime refDate = startDate; refDate <= endDate; refDate = refDate.AddDays(1))
                                if (IsDayChecked(refDate.DayOfWeek))
                                {
                                    if (!RoomRateDetailStatus.IsAllCloseRate(recordStruct.RRRecordNo, recordStruct.RGRecordNo, refDate, refDate))
                                        return false;
                                    // The counter advances only for checked days that passed the
                                    // test.
                                    WaitWindow.obj().message = Traduction.get("WaitLoadCloseRateRuleList") + (++cpt).ToString().PadLeft(totalRecords.ToString().Length) + " / " + totalRecords.ToString();
                                }
                        }

            return true;
        }

        /// <summary>
        /// Gestion du total des jours qui seront tous fermés à la réservation web possible en arrivée
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private bool IsAllCloseArrivalWeb(DateTime startDate, DateTime endDate, int totalRecords)
        {
            // Unlike IsAllCloseRate, only interface rates are examined, and at least one examined
            // day is needed for a true result.
            int cpt = 0;
            bool isOneRate = false;

            foreach (TreeViewItem l1HeaderTreeItem in RateTree.Items)
                foreach (TreeViewItem l2HeaderTreeItem in l1HeaderTreeItem.Items)
                    foreach (TreeViewItem l3HeaderTreeItem in l2HeaderTreeItem.Items)
                        if (IsTreeViewItemChecked(l3HeaderTreeItem))
                        {
                            RecordStruct recordStruct = GetRecordStruct(l3HeaderTreeItem);
                            if (Configuration.IsInterfaceRate(recordStruct.RRRecordNo))
                            {
                                for (DateTime refDate = startDate; refDate <= endDate; refDate = refDate.AddDays(1))
                                    if (IsDayChecked(refDate.DayOfWeek))
                                    {
                                        if (!RoomRateDetailStatus.IsAllCloseArrivalWeb(recordStruct.RRRecordNo, recordStruct.RGRecordNo, refDate, refDate))
                                            return false;
                                        isOneRate = true;
                                        // Only interface-rate days are counted, so the counter can
                                        // end below totalRecords.
                                        WaitWindow.obj().message = Traduction.get("WaitLoadCloseArrivalWebRuleList") + (++cpt).ToString().PadLeft(totalRecords.ToString().Length) + " / " + totalRecords.ToString();
                                    }
                            }
                        }
            return isOneRate;
        }

        /// <summary>
        /// Gestion du total des jours qui seront tous fermés à la réservation web possible en départ
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private bool IsAllCloseDepartureWeb(DateTime startDate, DateTime endDate, int totalRecords)
        {
            // Same logic as IsAllCloseArrivalWeb, for the web-departure status.
            int cpt = 0;
            bool isOneRate = false;

            foreach (TreeViewItem l1HeaderTreeItem in RateTree.Items)
                foreach (TreeViewItem l2HeaderTreeItem in l1HeaderTreeItem.Items)
                    foreach (TreeViewItem l3HeaderTreeItem in l2HeaderTreeItem.Items)
                        if (IsTreeViewItemChecked(l3HeaderTreeItem))
                        {
                            RecordStruct recordStruct = GetRecordStruct(l3HeaderTreeItem);
                            if (Configuration.IsInterfaceRate(recordStruct.RRRecordNo))
                            {
                                for (DateTime refDate = startDate; refDate <= endDate; refDate = refDate.AddDays(1))
                                    if (IsDayChecked(refDate.DayOfWeek))
                                    {
                                        if (!RoomRateDetailStatus.IsAllCloseDepartureWeb(recordStruct.RRRecordNo, recordStruct.RGRecordNo, refDate, refDate))
                                            return false;
                                        isOneRate = true;
                                        WaitWindow.obj().message = Traduction.get("WaitLoadCloseDepartureWebRuleList") + (++cpt).ToString().PadLeft(totalRecords.ToString().Length) + " / " + totalRecords.ToString();
                                    }
                            }
                        }
            return isOneRate;
        }

        /// <summary>
        /// Gestion du total des jours qui sont tous bornés
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="totalRecords"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private bool IsAllMinMax(DateTime startDate, DateTime endDate, int totalRecords, out double min, out double max)
        {
            // The outputs start at the no-bound values 1 and 0. Each checked interface-rate day
            // must report true and match the min and max of the day before it. With no such day,
            // the result is false and the outputs stay at 1 and 0.
            int cpt = 0;
            double? minRate = null;
            double? maxRate = null;
            min = 1;
            max = 0;
            bool isOneRate = false;

            foreach (TreeViewItem l1HeaderTreeItem in RateTree.Items)
                foreach (TreeViewItem l2HeaderTreeItem in l1HeaderTreeItem.Items)
                    foreach (TreeViewItem l3HeaderTreeItem in l2HeaderTreeItem.Items)
                        if (IsTreeViewItemChecked(l3HeaderTreeItem))
                        {
                            RecordStruct recordStruct = GetRecordStruct(l3HeaderTreeItem);
                            if (Configuration.IsInterfaceRate(recordStruct.RRRecordNo))
                            {
                                for (DateTime refDate = startDate; refDate <= endDate; refDate = refDate.AddDays(1))
                                {
                                    if (IsDayChecked(refDate.DayOfWeek))
                                    {
                                        if (!RoomRateDetailStatus.IsAllMinMax(recordStruct.RRRecordNo, recordStruct.RGRecordNo, refDate, refDate, out min, out max))
                                            return false;
                                        isOneRate = true;
                                        // Example: day one has min 2 and max 7, day two has min 2
                                        // and max 5. The mismatch resets the outputs to 1 and 0
                                        // and returns false.
                                        if (minRate != null && maxRate != null && (minRate != min || maxRate != max))
                                        {
                                            min = 1;
                                            max = 0;
                                            return false;
                                        }
                                        minRate = min;
                                        maxRate = max;
                                    }
                                    // This counter advances for every date in the range, checked
                                    // or not.
                                    WaitWindow.obj().message = Traduction.get("WaitLoadMinMaxRuleList") + (++cpt).ToString().PadLeft(totalRecords.ToString().Length) + " / " + totalRecords.ToString();
                                }
                            }
                        }
            return isOneRate;
        }

        #endregion

        /// <summary>
        /// Gestion des traductions
        /// </summary>
        private void LoadTraduction()
        {
            // Every visible text comes from Traduction.get. The amount-type labels show the
            // current culture's currency symbol, the same symbol that ChangeAmountType compares
            // against.
            Title = Traduction.get("RateWizardLabel");

            AmountTypePicture1.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            AmountTypePicture2.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            AmountTypePicture3.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            AmountTypePicture4.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            AmountTypePicture5.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            AmountTypePicture6.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            AmountTypePicture7.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

            SelectDateLabel.Text = Traduction.get("SelectDateLabel");
            StartDateSelectLabel.Text = Traduction.get("StartDateSelectLabel");
            EndDateSelectLabel.Text = Traduction.get("EndDateSelectLabel");
            ApplicableDaysLabel.Text = Traduction.get("ApplicableDaysLabel");
            CheckSunday.Content = Traduction.get("SundayLabel");
            CheckMonday.Content = Traduction.get("MondayLabel");
            CheckTuesday.Content = Traduction.get("TuesdayLabel");
            CheckWednesday.Content = Traduction.get("WednesdayLabel");
            CheckThursday.Content = Traduction.get("ThursdayLabel");
            CheckFriday.Content = Traduction.get("FridayLabel");
            CheckSaturday.Content = Traduction.get("SaturdayLabel");
            // The day toggle starts labelled for deselection; CheckAllDay_Click swaps the label on
            // each click.
            CheckAllText.Text = Traduction.get("DeselectAllDays");

            SelectRateLabel.Text = Traduction.get("SelectRateLabel");

            AdjustRateLabel.Text = Traduction.get("AdjustRateLabel");
            ModifyRatesLabel.Text = Traduction.get("ModifyRatesLabel");
            RateNoChangeRadio.Content = Traduction.get("RateNoChangeLabel");
            RateIncreaseRadio.Content = Traduction.get("IncreaseRateLabel");
            RateDecreaseRadio.Content = Traduction.get("DecreaseRateLabel");
            RateReplaceRadio.Content = Traduction.get("RateReplaceLabel");

            CheckAllRateTypeText.Text = Traduction.get("SelectAllTypes");
            RateTypeLabel.Text = Traduction.get("LongRateTypeLabel");
            OneAdultCheck.Content = Traduction.get("RateType1Adult");
            TwoAdultCheck.Content = Traduction.get("RateType2Adults");
            ThreeAdultCheck.Content = Traduction.get("RateType3Adults");
            FourAdultCheck.Content = Traduction.get("RateType4Adults");
            ExtraCheck.Content = Traduction.get("RateTypeExtra");
            TeenCheck.Content = Traduction.get("RateTypeTeen");
            ChildrenCheck.Content = Traduction.get("RateTypeChildren");

            RateRulesLabel.Text = Traduction.get("RateRules");
            UseLabel.Text = Traduction.get("UseLabel");

            CloseRateLegendText.Text = Traduction.get("CloseRateLegendText");
            CloseRate.Content = Traduction.get("CloseRateLabel");

            WebInterfaceLabel.Text = Traduction.get("WebInterfaceLabel");
            CloseArrivalWeb.Content = Traduction.get("CloseArrivalTooltip");
            CloseDepartureWeb.Content = Traduction.get("CloseDepartureTooltip");

            MinLos.Content = Traduction.get("MinLosLabel");
            MaxLos.Content = Traduction.get("MaxLosLabel");

            PreviousLabel.Text = Traduction.get("PreviousLabel");
            ButtonNextText.Text = Traduction.get("NextLabel");
            CancelLabel.Text = Traduction.get("CancelLabel");

            // Registers this window's help topic with HelpProvider.
            HelpProvider.SetHelpString(this, "AssistantDesTarifs.html");
        }

        #endregion


        #region EVENEMENTS

        /// <summary>
        /// Ends the close-rate read: re-enables the window, closes the overlay, marks the read as
        /// done so later ticks skip it, and restores the cursor.
        /// </summary>
        private void SetCloseRateRuleState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsEnabled = true;
            WaitWindow.obj().Close();
            closeRateRuleLoaded = true;
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// SetUseCloseDepartureWebRuleState reads the box's state itself, so this handler suits
        /// both ticking and unticking.
        /// </summary>
        private void UseCloseDepartureWebCheck_Checked(object sender, RoutedEventArgs e)
        {
            SetUseCloseDepartureWebRuleState();
        }

        private void SetCloseArrivalWebRuleState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsEnabled = true;
            WaitWindow.obj().Close();
            closeArrivalWebRuleLoaded = true;
            Mouse.OverrideCursor = null;
        }

        private void UseCloseArrivalWebCheck_Checked(object sender, RoutedEventArgs e)
        {
            SetUseCloseArrivalWebRuleState();
        }

        private void UseMinMaxRuleCheck_Checked(object sender, RoutedEventArgs e)
        {
            SetUseMinMaxRuleState();
        }

        private void SetCloseDepartureWebRuleState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsEnabled = true;
            WaitWindow.obj().Close();
            closeDepartureWebRuleLoaded = true;
            Mouse.OverrideCursor = null;
        }

        private void MinMaxRuleState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsEnabled = true;
            WaitWindow.obj().Close();
            minMaxRuleLoaded = true;
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Guarded, so the cascades from the root and rate handlers do not recompute Next once per
        /// leaf.
        /// </summary>
        private void rateCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (executeEvent)
                SetNextButtonState();
        }

        /// <summary>
        /// Checks every leaf under this rate with the guard off, then recomputes Next once.
        /// </summary>
        private void subCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The checkbox is the Header of its TreeViewItem, so Parent gives that item, whose
            // Items are the leaves.
            TreeViewItem parent = (((sender as System.Windows.Controls.CheckBox).Parent) as TreeViewItem);
            executeEvent = false;
            foreach (TreeViewItem item in parent.Items)
                (item.Header as System.Windows.Controls.CheckBox).IsChecked = true;
            executeEvent = true;
            SetNextButtonState();
        }

        private void subCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            TreeViewItem parent = (((sender as System.Windows.Controls.CheckBox).Parent) as TreeViewItem);
            executeEvent = false;
            foreach (TreeViewItem item in parent.Items)
                (item.Header as System.Windows.Controls.CheckBox).IsChecked = false;
            executeEvent = true;
            SetNextButtonState();
        }

        /// <summary>
        /// Checks every rate and leaf under the class. Setting a rate box here also raises
        /// subCheckBox_Checked when its state changes; that handler checks the same leaves and sets
        /// executeEvent back to true before this loop ends.
        /// </summary>
        private void rootCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            TreeViewItem parent = (((sender as System.Windows.Controls.CheckBox).Parent) as TreeViewItem);
            executeEvent = false;
            foreach (TreeViewItem item in parent.Items)
            {
                (item.Header as System.Windows.Controls.CheckBox).IsChecked = true;
                foreach (TreeViewItem itemItem in item.Items)
                    (itemItem.Header as System.Windows.Controls.CheckBox).IsChecked = true;
            }
            executeEvent = true;
            SetNextButtonState();
        }

        /// <summary>
        /// Mirror of rootCheckBox_Checked: unticks every rate and leaf under the class, then
        /// recomputes Next.
        /// </summary>
        private void rootCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            TreeViewItem parent = (((sender as System.Windows.Controls.CheckBox).Parent) as TreeViewItem);
            executeEvent = false;
            foreach (TreeViewItem item in parent.Items)
            {
                (item.Header as System.Windows.Controls.CheckBox).IsChecked = false;
                foreach (TreeViewItem itemItem in item.Items)
                    (itemItem.Header as System.Windows.Controls.CheckBox).IsChecked = false;
            }
            executeEvent = true;
            SetNextButtonState();
        }

        /// <summary>
        /// Attached to RateTree in PopulateRateTree. It deselects only when the sender is itself a
        /// TreeViewItem.
        /// </summary>
        private void RateTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeViewItem treeItem = (sender as TreeViewItem);
            if (treeItem != null)
                treeItem.IsSelected = false;
        }

        /// <summary>
        /// Switching between no change, increase, decrease and replace re-runs the enabling rules
        /// of UpdateRateControls.
        /// </summary>
        private void RateChangeRadio_Checked(object sender, RoutedEventArgs e)
        {
            UpdateRateControls();
        }

        /// <summary>
        /// Refreshes the min/max limits, the backgrounds and the legend.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            UpdateControls();
            UpdateLegend();
        }

        /// <summary>
        /// Tidies up after the update worker. e.Error holds any exception thrown in the worker
        /// outside the catch in UpdateDatabaseRates.
        /// </summary>
        public void UpdateRate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsEnabled = true;
            WaitWindow.obj().Close();
            Mouse.OverrideCursor = null;
            if (e.Error != null)
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType?.ToString() + "." + MethodBase.GetCurrentMethod().Name, e.Error);
        }

        /// <summary>
        /// A visible CheckAllImage means this click ticks every day. The icons and label then swap,
        /// so the next click unticks them all.
        /// </summary>
        private void CheckAllDay_Click(object sender, RoutedEventArgs e)
        {
            bool isChecked = CheckAllImage.Visibility == Visibility.Visible;
            CheckMonday.IsChecked = isChecked;
            CheckTuesday.IsChecked = isChecked;
            CheckWednesday.IsChecked = isChecked;
            CheckThursday.IsChecked = isChecked;
            CheckFriday.IsChecked = isChecked;
            CheckSaturday.IsChecked = isChecked;
            CheckSunday.IsChecked = isChecked;

            if (isChecked)
            {
                CheckAllImage.Visibility = Visibility.Hidden;
                UnCheckAllImage.Visibility = Visibility.Visible;
                CheckAllText.Text = Traduction.get("DeselectAllDays");
            }
            else
            {
                CheckAllImage.Visibility = Visibility.Visible;
                UnCheckAllImage.Visibility = Visibility.Hidden;
                CheckAllText.Text = Traduction.get("SelectAllDays");
            }
        }

        /// <summary>
        /// Same toggle for the seven rate types. Each box change then runs UpdateRateControls
        /// through RateTypeCheck_Checked if it is wired to that handler.
        /// </summary>
        private void CheckAllRateType_Click(object sender, RoutedEventArgs e)
        {
            bool isChecked = CheckAllRateTypeImage.Visibility == Visibility.Visible;
            OneAdultCheck.IsChecked = isChecked;
            TwoAdultCheck.IsChecked = isChecked;
            ThreeAdultCheck.IsChecked = isChecked;
            FourAdultCheck.IsChecked = isChecked;
            TeenCheck.IsChecked = isChecked;
            ChildrenCheck.IsChecked = isChecked;
            ExtraCheck.IsChecked = isChecked;

            if (isChecked)
            {
                CheckAllRateTypeImage.Visibility = Visibility.Hidden;
                UnCheckAllRateTypeImage.Visibility = Visibility.Visible;
                CheckAllRateTypeText.Text = Traduction.get("DeselectAllTypes");
            }
            else
            {
                CheckAllRateTypeImage.Visibility = Visibility.Visible;
                UnCheckAllRateTypeImage.Visibility = Visibility.Hidden;
                CheckAllRateTypeText.Text = Traduction.get("SelectAllTypes");
            }
        }

        /// <summary>
        /// Each rate-type box enables or disables its own spinner and type box.
        /// </summary>
        private void RateTypeCheck_Checked(object sender, RoutedEventArgs e)
        {
            UpdateRateControls();
        }

        /// <summary>
        /// Ignored while code changes controls. It always rescales the one-adult amount. The first
        /// time only, the new type index is also copied to the two-, three- and four-adult type
        /// boxes.
        /// </summary>
        private void AmountTypeOneAdult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!executeEvent)
                return;
            ChangeAmountType(AmountTypeOneAdult, AmountChange);
            if (!isAdult1AmountTypeTouched)
            {
                isAdult1AmountTypeTouched = true;
                if (AmountChangeTwoAdult != null)
                    AmountTypeTwoAdult.SelectedIndex = AmountTypeOneAdult.SelectedIndex;

                if (AmountChangeThreeAdult != null)
                    AmountTypeThreeAdult.SelectedIndex = AmountTypeOneAdult.SelectedIndex;

                if (AmountChangeFourAdult != null)
                    AmountTypeFourAdult.SelectedIndex = AmountTypeOneAdult.SelectedIndex;
            }
        }

        /// <summary>
        /// Rescales the two-adult amount to its new unit; the handlers below do the same for their
        /// own rate types.
        /// </summary>
        private void AmountTypeTwoAdult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeAmountType(AmountTypeTwoAdult, AmountChangeTwoAdult);
        }

        private void AmountTypeThreeAdult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeAmountType(AmountTypeThreeAdult, AmountChangeThreeAdult);
        }

        private void AmountTypeFourAdult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeAmountType(AmountTypeFourAdult, AmountChangeFourAdult);
        }

        private void AmountTypeTeen_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeAmountType(AmountTypeTeen, AmountChangeTeen);
        }

        private void AmountTypeChildren_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeAmountType(AmountTypeChildren, AmountChangeChildren);
        }

        private void AmountTypeExtra_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeAmountType(AmountTypeExtra, AmountChangeExtra);
        }

        /// <summary>
        /// When focus leaves the one-adult spinner for the first time, this copies its amount to
        /// the two-, three- and four-adult spinners, converting between index 0 and index 1 by a
        /// factor of 100.
        /// </summary>
        private void AmountChange_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            const int FACTOR = 100;
            const int AMOUNT_MAX = 10000;
            const int AMOUNT_MIN = 0;

            // Skipped while code changes controls, and when no element receives the new focus.
            if (!executeEvent || e.NewFocus == null)
                return;

            // Acts only once focus has really left the spinner.
            if (!AmountChange.IsFocused && !AmountChange.IsKeyboardFocused)
            {
                // The typed text is read from the template's inner text box. "$" and "€" are
                // stripped, then Convert.ToDecimal parses the rest with the current culture.
                WatermarkTextBox amountChange = (WatermarkTextBox)AmountChange.Template.FindName("TextBox", AmountChange);
                decimal? newAmountChange = AmountChange.Value;

                try
                {
                    newAmountChange = Convert.ToDecimal(amountChange.Text.Replace("$", "").Replace("€", ""));
                    // At index 1 the typed number is divided by 100. Example: typing 15 gives
                    // 0.15.
                    if (AmountTypeOneAdult.SelectedIndex == 1)
                        newAmountChange = newAmountChange / FACTOR;
                }
                catch (Exception) { }
                
                // A parse failure keeps the spinner's current Value. Zero, negative or empty
                // amounts end here without using up the one-time copy, and amounts above 10000 are
                // capped at 10000.
                if (!newAmountChange.HasValue || newAmountChange <= AMOUNT_MIN)
                    return;

                if (newAmountChange > AMOUNT_MAX)
                    newAmountChange = AMOUNT_MAX;

                // Moving focus into the spinner's own text box, spinner part or up/down buttons
                // does not count as leaving it.
                if (amountChange != e.NewFocus as WatermarkTextBox)
                {
                    ButtonSpinner spin = (ButtonSpinner)AmountChange.Template.FindName("Spinner", AmountChange);
                    if (spin != e.NewFocus as ButtonSpinner)
                    {
                        System.Windows.Controls.Primitives.RepeatButton btnUp = (System.Windows.Controls.Primitives.RepeatButton)spin.Template.FindName("PART_IncreaseButton", spin);
                        if (btnUp != e.NewFocus as System.Windows.Controls.Primitives.RepeatButton)
                        {
                            System.Windows.Controls.Primitives.RepeatButton btnDown = (System.Windows.Controls.Primitives.RepeatButton)spin.Template.FindName("PART_DecreaseButton", spin);
                            if (btnDown != e.NewFocus as System.Windows.Controls.Primitives.RepeatButton)
                            {
                                // Copies the value, converting when the units differ. Example: 20
                                // at index 0, copied to a box at index 1, becomes 0.2. 0.15 at
                                // index 1, copied to a box at index 0, becomes 15.
                                if (!isAdult1Touched)
                                {
                                    isAdult1Touched = true;
                                    if (AmountChangeTwoAdult != null)
                                    {
                                        if (AmountTypeOneAdult.SelectedIndex == 0 && AmountTypeTwoAdult.SelectedIndex == 1)
                                            AmountChangeTwoAdult.Value = newAmountChange / FACTOR;
                                        else if (AmountTypeOneAdult.SelectedIndex == 1 && AmountTypeTwoAdult.SelectedIndex == 0)
                                            AmountChangeTwoAdult.Value = newAmountChange * FACTOR;
                                        else
                                            AmountChangeTwoAdult.Value = newAmountChange;
                                    }

                                    if (AmountChangeThreeAdult != null)
                                    {
                                        if (AmountTypeOneAdult.SelectedIndex == 0 && AmountTypeThreeAdult.SelectedIndex == 1)
                                            AmountChangeThreeAdult.Value = newAmountChange / FACTOR;
                                        else if (AmountTypeOneAdult.SelectedIndex == 1 && AmountTypeThreeAdult.SelectedIndex == 0)
                                            AmountChangeThreeAdult.Value = newAmountChange * FACTOR;
                                        else
                                            AmountChangeThreeAdult.Value = newAmountChange;
                                    }

                                    if (AmountChangeFourAdult != null)
                                    {
                                        if (AmountTypeOneAdult.SelectedIndex == 0 && AmountTypeFourAdult.SelectedIndex == 1)
                                            AmountChangeFourAdult.Value = newAmountChange / FACTOR;
                                        else if (AmountTypeOneAdult.SelectedIndex == 1 && AmountTypeFourAdult.SelectedIndex == 0)
                                            AmountChangeFourAdult.Value = newAmountChange * FACTOR;
                                        else
                                            AmountChangeFourAdult.Value = newAmountChange;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing is refused while a rule read has the window disabled. The overlay's parent is
        /// reset to the main canvas even when the close is cancelled.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsEnabled)
                e.Cancel = true;
            WaitWindow.parentControl = MainWindow.canvas;
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Panels Step1 to Step4 are shown in turn. The tree is built when Step2 is first entered,
        /// Next is relabelled Confirm on Step4, and the click made on Step4 runs UpdateRate.
        /// </summary>
        private void ButtonNext_Click(object sender, RoutedEventArgs e)
        {
            if (progress == 0)
            {
                ButtonPrevious.IsEnabled = true;
                Step1.Visibility = Visibility.Hidden;
                Step2.Visibility = Visibility.Visible;
                // The tree is built only once, so returning to Step2 keeps the user's ticks.
                if (RateTree.Items.Count == 0)
                    PopulateRateTree();
                // On Step2, Next stays enabled only while at least one leaf is checked.
                SetNextButtonState();
            }
            else if (progress == 1)
            {
                Step2.Visibility = Visibility.Hidden;
                Step3.Visibility = Visibility.Visible;
            }
            else if (progress == 2)
            {
                Step3.Visibility = Visibility.Hidden;
                Step4.Visibility = Visibility.Visible;
                ButtonNextText.Text = Traduction.get("ConfirmLabel");
                imgFastForward.Visibility = Visibility.Hidden;
                imgPlay.Visibility = Visibility.Visible;
            }
            else if (progress == 3)
            {
                UpdateRate();
            }
            // Incremented after every branch, including the confirming one.
            progress++;
        }

        /// <summary>
        /// Reverse of ButtonNext_Click. Going back to Step1 re-enables Next, because
        /// SetNextButtonState may have disabled it on Step2.
        /// </summary>
        private void ButtonPrevious_Click(object sender, RoutedEventArgs e)
        {
            if (progress == 1)
            {
                ButtonPrevious.IsEnabled = false;
                ButtonNext.IsEnabled = true;
                Step2.Visibility = Visibility.Hidden;
                Step1.Visibility = Visibility.Visible;
            }
            else if (progress == 2)
            {
                Step3.Visibility = Visibility.Hidden;
                Step2.Visibility = Visibility.Visible;
            }
            else if (progress == 3)
            {
                Step4.Visibility = Visibility.Hidden;
                Step3.Visibility = Visibility.Visible;
                ButtonNextText.Text = Traduction.get("NextLabel");
                imgFastForward.Visibility = Visibility.Visible;
                imgPlay.Visibility = Visibility.Hidden;
            }
            progress--;
        }

        private void UseCloseRateRuleCheck_Checked(object sender, RoutedEventArgs e)
        {
            SetUseCloseRateRuleState();
        }

        /// <summary>
        /// The guard stops the assignments below from re-entering this handler. Dates earlier than
        /// the audit date are raised to it.
        /// </summary>
        private void Date_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (executeEvent)
            {
                executeEvent = false;
                DateTime auditDate = Configuration.obj().auditDate.Value.Date;
                if (StartDate.SelectedDate.HasValue && StartDate.SelectedDate.Value.Date < auditDate.Date)
                    StartDate.SelectedDate = auditDate.Date;
                if (EndDate.SelectedDate.HasValue && EndDate.SelectedDate.Value.Date < auditDate.Date)
                    EndDate.SelectedDate = auditDate.Date;
                // A start after the end swaps the two. Example: a start on the 10th and an end on
                // the 5th become the 5th and the 10th.
                if (StartDate.SelectedDate.HasValue && EndDate.SelectedDate.HasValue && StartDate.SelectedDate.Value.Date > EndDate.SelectedDate.Value.Date)
                {
                    DateTime mem = StartDate.SelectedDate.Value.Date;
                    StartDate.SelectedDate = EndDate.SelectedDate;
                    EndDate.SelectedDate = mem;
                }
                executeEvent = true;
            }
        }

        #endregion

    }
}
