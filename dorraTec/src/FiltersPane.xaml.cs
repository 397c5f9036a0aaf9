/*
 * Drives the filter toolbar above the rate and sold grids. It holds the start date and period that
 * set the displayed range, the rate type, the statistic options and the controls that preview and
 * confirm a price change on selected cells. Most actions end in a reload through rateGrid or the
 * main window's grid, usually on a BackgroundWorker while the shared WaitWindow is shown. The
 * getters that background work may call marshal back to the UI thread through the Dispatcher, and
 * the executeEvent flag silences handlers during construction and while the code sets controls
 * itself. A price change runs in stages: Increase or Decrease stores the amount, ChangeRate queues
 * headers whose rows are not loaded, LoadGroupCallback loads them one at a time and then previews
 * the change, and UpdateRate either commits it and reloads the affected rates or rolls it back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Traitement;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Globalization;

namespace dorraTec
{
    /// <summary>
    /// Logique d'interaction pour FiltersPane.xaml
    /// </summary>
    public sealed partial class FiltersPane : UserControl, IFilterPane
    {
        /// <summary>
        /// Used to compare the selected start date with previousStartDate by calendar day only, so
        /// a change of time of day alone, such as DateTime.Now versus midnight of the same day,
        /// does not count as a new date.
        /// </summary>
        private const String DATE_FORMAT = "yyyy-MM-dd";

        /// <summary>
        /// End-date offsets indexed by GetSelectedPeriodIndex, from one week at 0 to four weeks at
        /// 3. The end is start plus this value, so the range is inclusive: index 2 gives start +
        /// 13, a 14-day span. MoveStartDate shifts by value + 1, so consecutive pages neither
        /// overlap nor leave gaps.
        /// </summary>
        private readonly int[] periodInDays = new int[] { 6, 9, 13, 27 };

        /// <summary>
        /// Period index recorded each time the user switches between the two grids in
        /// Grid1Button_Click; it starts at 2, the same index GetSelectedPeriodIndex returns when no
        /// period radio is checked.
        /// </summary>
        private int lastSelectedPeriod = 2;

        /// <summary>
        /// Grid the pane works on, given to the constructor and used for row, header, statistic and
        /// price-reload calls.
        /// </summary>
        private IRateGrid rateGrid;

        private Random random = new Random();

        /// <summary>
        /// Last start and end dates that were applied. GetStartDate, GetEndDate and DoGetEndDate
        /// fall back to previousStartDate when the date picker is empty, and the date and period
        /// handlers compare against both to decide whether the statistics cache must be reloaded.
        /// </summary>
        private DateTime previousStartDate;
        private DateTime previousEndDate;

        /// <summary>
        /// Variable pour executer ou non les événements
        /// </summary>
        private Boolean executeEvent;
        /// <summary>
        /// True while the rate grid is shown and false for the sold grid; only Grid1Button_Click
        /// changes it, and uses it to ignore a click on the grid already shown.
        /// </summary>
        private Boolean isRate = true;

        /// <summary>
        /// Montant pour la modification des prix (ex. +10, +5%)
        /// </summary>
        private Double changeAmount;

        /// <summary>
        /// Type du montant (ex. $ ou %) pour la modification des prix
        /// </summary>
        private dorraTec.Constant.AmountType changeAmountType;

        /// <summary>
        /// Liste des L1 a charger par la suite pour eviter un smart update quand l'utilisateur modifie les prix
        /// </summary>
        private List<IL1HeaderCell> unloadedL1Cells;

        /// <summary>
        /// Liste des L2 a charger par la suite pour eviter un smart update quand l'utilisateur modifie les prix
        /// </summary>
        private List<IL2HeaderCell> unloadedGroupCells;

        /// <summary>
        /// The pane is built collapsed and with executeEvent false, so handlers raised by
        /// InitializeComponent and by the initial values below do nothing; events are turned on
        /// only as the last step.
        /// </summary>
        public FiltersPane(IRateGrid rateGrid)
        {
            executeEvent = false;
            Visibility = Visibility.Collapsed;
            InitializeComponent();

            // Intervalles
            AmountChange.Value = 1;
            // The spinner ends at zero, so nothing is applied until Increase or Decrease is
            // clicked with a new amount.
            AmountChange.Value = Decimal.Zero;

            // Traduction
            LoadTraduction();

            // Date initiale
            StartDate.SelectedDate = DateTime.Now;
            // DateTime.Now is set first so the picker has a value even if reading the audit date
            // throws; in that case the error is shown and today's date stays, which
            // previousStartDate below needs because it reads SelectedDate.Value.
            try
            {
                StartDate.SelectedDate = Configuration.obj().auditDate;
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            // Enable Changed
            IsEnabledChanged += FiltersPane_IsEnabledChanged;
            previousStartDate = StartDate.SelectedDate.Value;

            // rateGrid is assigned only after the start date has been set;
            // StartDate_SelectedDateChanged does nothing while rateGrid is null, so the initial
            // dates do not start a grid refresh.
            this.rateGrid = rateGrid;

            // Key Down
            this.PreviewKeyDown += FiltersPane_PreviewKeyDown; ;

            // Autorise les events
            executeEvent = true;

        }

        /// <summary>
        /// F5 acts like the refresh button, including its check that RefreshButton is enabled.
        /// Marking the tunnelling preview event handled keeps the key from reaching the focused
        /// child control.
        /// </summary>
        private void FiltersPane_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.F5))
            {
                e.Handled = true;
                RefreshGrid();
            }
        }

        #region Methods

        /// <summary>
        /// Retourne le temps du panel
        /// </summary>
        public Constant.PeriodType GetPeriod()
        {
            // The index from 0 to 3, or 2 when no radio is checked, is cast straight to
            // Constant.PeriodType, so the enum's numeric values are what link it to the period
            // radios.
            return (Constant.PeriodType)GetSelectedPeriodIndex();
        }

        /// <summary>
        /// Déplace la date du début a la semaine suivante ou précédente
        /// </summary>
        public void MoveStartDate(Boolean isForward)
        {
            // Open column-header popups are closed before the start date moves.
            foreach (ColumnHeaderCell columnHeaderCell in rateGrid.GetColumnHeaders()) columnHeaderCell.closePopup_Completed(null, null);

            // Example: with 10 days selected, index 1, forward moves the start by 9 + 1 = 10 days
            // and backward by -10, so the new range begins the day after the old one ends or ends
            // the day before it began.
            if (isForward) StartDate.SelectedDate = StartDate.SelectedDate.Value.AddDays(periodInDays[GetSelectedPeriodIndex()] + 1);
            else StartDate.SelectedDate = StartDate.SelectedDate.Value.AddDays(-(periodInDays[GetSelectedPeriodIndex()] + 1));
        }

        /// <summary>
        /// Active ou désactive les boutons qui agissent sur les cellules sélectionnées
        /// </summary>
        public void RefreshPanel(Boolean isSelection)
        {
            // These six buttons act on the selected cells, so they are enabled only while a
            // selection exists.
            CloseRateButton.IsEnabled = isSelection;
            CloseArrivalWebButton.IsEnabled = isSelection;
            CloseDepartureWebButton.IsEnabled = isSelection;
            MinMaxLosButton.IsEnabled = isSelection;
            IncreaseRate.IsEnabled = isSelection;
            DecreaseRate.IsEnabled = isSelection;

            // With a selection each legend takes its own color; without one every legend uses the
            // dark control brush, matching the disabled buttons.
            if (isSelection)
            {
                CloseRateLegend.BorderBrush = Brushes.Red;
                CloseRateLegendText.Foreground = Brushes.Red;
                CloseArrivalWebLegend.BorderBrush = Brushes.Purple;
                CloseArrivalWebLegendText.Foreground = Brushes.Purple;
                CloseDepartureWebLegend.BorderBrush = Brushes.DarkCyan;
                CloseDepartureWebLegendText.Foreground = Brushes.DarkCyan;
                MinMaxLosLegend.BorderBrush = Brushes.Green;
                MinMaxLosLegendText.Foreground = Brushes.Green;
            }
            else
            {
                SolidColorBrush brush = YieldBrushes.obj().controlDarkBrush;
                CloseRateLegend.BorderBrush = brush;
                CloseRateLegendText.Foreground = brush;
                CloseArrivalWebLegend.BorderBrush = brush;
                CloseArrivalWebLegendText.Foreground = brush;
                CloseDepartureWebLegend.BorderBrush = brush;
                CloseDepartureWebLegendText.Foreground = brush;
                MinMaxLosLegend.BorderBrush = brush;
                MinMaxLosLegendText.Foreground = brush;
            }
        }

        /// <summary>
        /// Annule la modification des prix en cours
        /// </summary>
        public void CancelRateModification()
        {
            // A change is pending only while ConfirmRateChange is enabled (see IsRateModify). The
            // rollback closes the wait window when its worker finishes, and confirm and cancel are
            // disabled right away.
            if (IsRateModify())
            {
                UpdateRate(true, false, true, true);
                EnableRateChangeControls(false);
            }
        }

        /// <summary>
        /// Confirme ou annule les prix modifiés et recharge les prix touchés
        /// </summary>
        public void UpdateRate(Boolean isCancel, Boolean refreshRateRules, Boolean isCloseWaitWindow, Boolean deleteClosedGroup)
        {
            // Stays -1 when the configuration cannot be read; the error is shown and the method
            // goes on with that value.
            int referenceRRRecordNo = -1;
            try
            {
                referenceRRRecordNo = Configuration.obj().referenceRRRecordNo;
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            Boolean isReferenceRateModified = false;
            DateTime startDate = GetStartDate();
            DateTime endDate = GetEndDate();

            // When the wait window is to stay open for a load that follows (isCloseWaitWindow
            // false), the message already says prices are loading; otherwise it names the cancel
            // or the confirm.
            if (!isCloseWaitWindow) WaitWindow.obj().message = Traduction.get("WaitLoadPrices");
            else if (isCancel) WaitWindow.obj().message = Traduction.get("WaitCancelModifyPrices");
            else WaitWindow.obj().message = Traduction.get("WaitModifyPrices");
            WaitWindow.obj().Show();

            // The row scan and the reload run on a worker thread; records built from header cells
            // are created through Dispatcher.Invoke whenever the worker is not on the UI thread.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(delegate(object s, DoWorkEventArgs args)
            {
                RecordStruct newRecord = null;
                List<RecordStruct> records = new List<RecordStruct>();
                foreach (IRowCell rowCell in rateGrid.GetRows())
                {
                    // Rows with an L4 header and rows whose value did not change are skipped. Each
                    // remaining row commits or rolls back its previewed value and is told whether
                    // the stored change is a percentage.
                    if (rowCell.GetL4Header() != null || !rowCell.IsValueChange()) continue;

                    rowCell.ConfirmRateChange(isCancel, changeAmountType == Constant.AmountType.Percentage);
                    IL3HeaderCell l3Header = rowCell.GetL3Header();
                    DateTime day = rowCell.GetColumnHeader().GetDay();

                    // The first changed row on the reference rate sets isReferenceRateModified and
                    // is not added to records. Later rows, including other rows on the reference
                    // rate, are added unless RecordStruct.Contains reports them already listed.
                    if (!isReferenceRateModified && l3Header.GetRRRecordNo() == referenceRRRecordNo) isReferenceRateModified = true;
                    else
                    {
                        if (Dispatcher.CheckAccess()) newRecord = new RecordStruct(l3Header.GetRRRecordNo(), l3Header.GetRGRecordNo(), day);
                        else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                            => { newRecord = new RecordStruct(l3Header.GetRRRecordNo(), l3Header.GetRGRecordNo(), day); }));
                        if (!RecordStruct.Contains(records, newRecord)) records.Add(newRecord);
                    }

                    // Les prix relatifs au prix modifié doivent aussi être rechargés
                    if (!isReferenceRateModified && !isCancel)
                    {
                        // For a confirmed change while the reference flag is still clear, every
                        // non-L4 row is tested as a rate relative to the changed row. Its L2
                        // header must be relative, its RG record must match the changed row's, and
                        // the L2's relation RR must be the changed row's RR. A record for the
                        // changed row's day is then added, and one on the reference rate sets the
                        // flag, which ends this search for later rows.
                        foreach (IRowCell cell in rateGrid.GetRows())
                        {
                            if (cell.GetL4Header() != null) continue;

                            IL2HeaderCell l2Header = (cell.GetL3Header() as L3HeaderCell).GetL2HeaderCell();
                            if (Dispatcher.CheckAccess()) newRecord = new RecordStruct(cell.GetL3Header().GetRRRecordNo(), cell.GetL3Header().GetRGRecordNo(), day);
                            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                                => { newRecord = new RecordStruct(cell.GetL3Header().GetRRRecordNo(), cell.GetL3Header().GetRGRecordNo(), day); }));

                            if (l2Header.IsRelativeRate() && l3Header.GetRGRecordNo() == newRecord.RGRecordNo
                                && l3Header.GetRRRecordNo() == l2Header.GetRelationRRRecordNo() && !RecordStruct.Contains(records, newRecord))
                            {
                                if (newRecord.RRRecordNo == referenceRRRecordNo) isReferenceRateModified = true;
                                records.Add(newRecord);
                            }
                        }
                    }
                }
                // A cancel only rolls the rows back, and nothing is reloaded. A confirm passes the
                // collected records and the reference flag to RateGrid.ReloadRates, with a
                // FilterParam built from this pane.
                if (!isCancel) RateGrid.ReloadRates(new FilterParam(this), rateGrid, isReferenceRateModified, refreshRateRules, deleteClosedGroup, records);
            });

            // Without this handler the wait window stays shown; RefreshGrid passes false here and
            // then starts a price load whose completion closes the window.
            if (isCloseWaitWindow) worker.RunWorkerCompleted += WaitWindow.obj().WaitWindow_RunWorkerCompleted;

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Cette méthode fonctionne de cette façon:
        /// La liste des prix sera charger tout les L1.
        /// Après toute u'utilisateur modifie des prix, la liste de L2 peut devenir obsolète
        /// exemple: Bar/Studio est border, si l'utilisateur modifie les prix, Bar/Cynbiums ultra contact et Bar/études deviennent tous les 2 border au prix de Bar/Studio
        /// du coup, la liste des L2 cells doivent être tous rechargés. On le fais dans la prochaine action de l'użtilisateur
        /// </summary>
        public void ChangeRate()
        {
            // Both queues are rebuilt on every call and are consumed by LoadGroupCallback.
            unloadedL1Cells = new List<IL1HeaderCell>();
            unloadedGroupCells = new List<IL2HeaderCell>();

            // An L1 counts as selected when any of its child rows is selected.
            foreach (IL1HeaderCell l1Header in rateGrid.GetL1Headers())
            {
                Boolean isSelected = false;
                foreach (IRowCell rowCell in l1Header.GetChildRowCells())
                {
                    if (rowCell.IsSelected())
                    {
                        isSelected = true;
                        break;
                    }
                }
                // A collapsed L1, or one with no L2 children, is queued whole when selected. For
                // an expanded L1, each L2 that has a selected row and no L3 children yet is queued
                // instead.
                if (l1Header.GetChildL2HeaderCells().Count == 0 || !l1Header.IsExpanded())
                {
                    if (isSelected && !unloadedL1Cells.Contains(l1Header)) unloadedL1Cells.Add(l1Header);
                }
                else foreach (IL2HeaderCell l2HeaderCell in l1Header.GetChildL2HeaderCells())
                    {
                        isSelected = false;
                        foreach (IRowCell rowCell in l2HeaderCell.GetChildRowCells())
                        {
                            if (rowCell.IsSelected())
                            {
                                isSelected = true;
                                break;
                            }
                        }
                        if (isSelected && l2HeaderCell.GetChildL3HeaderCells().Count == 0) if (!unloadedGroupCells.Contains(l2HeaderCell)) unloadedGroupCells.Add(l2HeaderCell);
                    }
            }
           
            // Before anything is queued for loading, the user is asked. Declining returns with
            // nothing changed and no preview; accepting disables the grid and shows the wait
            // cursor until LoadGroupCallback has finished.
            if (unloadedL1Cells.Count > 0 || unloadedGroupCells.Count > 0)
            {
                if (MessageBox.Show(Traduction.get("WarningLoadRates"), Traduction.get("Warning"), MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    rateGrid.SetControlsState(false);
                    Util.SetMouseWaitCursor(true);
                }
                else return;
            }
            // Also called when nothing was queued, in which case it goes straight to showing the
            // preview.
            LoadGroupCallback();
        }

        /// <summary>
        /// Retourne le type de prix sélectionné (Adulte 1, Adulte 2, ...)
        /// </summary>
        public Constant.RateType GetRateType()
        {
            // Runs the radio check on the UI thread and invokes it there when called from a
            // worker; Adult1 is kept if nothing is checked.
            Constant.RateType rateType = Constant.RateType.Adult1;
            if (Dispatcher.CheckAccess()) rateType = DoGetRateType();
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { rateType = DoGetRateType(); }));
            return rateType;
        }

        /// <summary>
        /// Retourne le type de prix sélectionné (Adulte 1, Adulte 2, ...)
        /// </summary>
        public Constant.RateType DoGetRateType()
        {
            Constant.RateType rateType = Constant.RateType.Adult1;
            // Each radio is tested in turn and the last checked one in this order wins; with none
            // checked the result is Adult1.
            if (RateType1Adult.IsChecked.Value) rateType = Constant.RateType.Adult1;
            if (RateType2Adults.IsChecked.Value) rateType = Constant.RateType.Adult2;
            if (RateType3Adults.IsChecked.Value) rateType = Constant.RateType.Adult3;
            if (RateType4Adults.IsChecked.Value) rateType = Constant.RateType.Adult4;
            if (RateTypeExtra.IsChecked.Value) rateType = Constant.RateType.AdultExtra;
            if (RateTypeTeen.IsChecked.Value) rateType = Constant.RateType.Teen;
            if (RateTypeChildren.IsChecked.Value) rateType = Constant.RateType.Children;
            return rateType;
        }

        public void SetRateType()
        {
            // Copies the checked radio's caption into the drop-down label. The captions are
            // strings set in LoadTraduction, which the cast to String relies on.
            if (!executeEvent) return;
            if (RateType1Adult.IsChecked.Value) RateTypeItemLabel.Text = (String)RateType1Adult.Content;
            if (RateType2Adults.IsChecked.Value) RateTypeItemLabel.Text = (String)RateType2Adults.Content;
            if (RateType3Adults.IsChecked.Value) RateTypeItemLabel.Text = (String)RateType3Adults.Content;
            if (RateType4Adults.IsChecked.Value) RateTypeItemLabel.Text = (String)RateType4Adults.Content;
            if (RateTypeExtra.IsChecked.Value) RateTypeItemLabel.Text = (String)RateTypeExtra.Content;
            if (RateTypeTeen.IsChecked.Value) RateTypeItemLabel.Text = (String)RateTypeTeen.Content;
            if (RateTypeChildren.IsChecked.Value) RateTypeItemLabel.Text = (String)RateTypeChildren.Content;
        }

        /// <summary>
        /// Indique si un type de statistique est sélectionné ou non.
        /// </summary>
        public Boolean IsStatistic(dorraTec.Constant.StatType statType)
        {
            Boolean isStat = false;

            // Only RateOneYearAgo is read, on its checkbox's dispatcher; any other statistic type
            // returns false.
            if (statType == dorraTec.Constant.StatType.RateOneYearAgo)
            {
                if (RateOneYearAgoCheck.Dispatcher.CheckAccess()) isStat = (Boolean)RateOneYearAgoCheck.IsChecked;
                else RateOneYearAgoCheck.Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                    => { isStat = (Boolean)RateOneYearAgoCheck.IsChecked; }));
            }
            return isStat;
        }

        /// <summary>
        /// Apese une des checkbox Statistique est décoché ou coché
        /// </summary>
        public void RefreshStats(Boolean deleteClosedGroup, Boolean refreshRateRules, Boolean isRefreshCache)
        {
            // Skipped while events are suppressed; otherwise it closes the statistics view and
            // reloads prices for opened rates with charts, passing the three flags through.
            if (!executeEvent) return;
            RefreshStatText();
            LoadPricesForOpenedRate(refreshRateRules, false, true, false, deleteClosedGroup, isRefreshCache);
        }

        /// <summary>
        /// Indique si la checkbox difference est sélectionné ou non
        /// </summary>
        public Boolean IsDifference()
        {
            // Reads the checkbox on its own dispatcher, invoking when needed, so worker-thread
            // code can call it; IsReferenceRate and IsRelativeRate below follow the same pattern.
            Boolean isDiff = false;
            if (DifferenceCheck.Dispatcher.CheckAccess()) isDiff = (Boolean)DifferenceCheck.IsChecked;
            else DifferenceCheck.Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { isDiff = (Boolean)DifferenceCheck.IsChecked; }));
            return isDiff;
        }

        /// <summary>
        /// Indique si la checkbox prix référence est sélectionné ou non
        /// </summary>
        public Boolean IsReferenceRate()
        {
            Boolean isReference = false;
            if (ReferenceCheck.Dispatcher.CheckAccess()) isReference = (Boolean)ReferenceCheck.IsChecked;
            else ReferenceCheck.Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { isReference = (Boolean)ReferenceCheck.IsChecked; }));
            return isReference;
        }

        /// <summary>
        /// Indique si la checkbox prix relatif est sélectionné ou non
        /// </summary>
        public Boolean IsRelativeRate()
        {
            Boolean isRelative = false;
            if (RelativeRateCheck.Dispatcher.CheckAccess()) isRelative = (Boolean)RelativeRateCheck.IsChecked;
            else RelativeRateCheck.Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { isRelative = (Boolean)RelativeRateCheck.IsChecked; }));
            return isRelative;
        }

        /** Retourne la date de du debut de la grille */
        public DateTime GetStartDate()
        {
            // Falls back to the last applied start date when the picker is empty. The result is
            // truncated to midnight, so a date picked at 14:30 becomes 00:00 of that day.
            DateTime startDate = previousStartDate;
            if (Dispatcher.CheckAccess())
            {
                if (StartDate.SelectedDate.HasValue) startDate = StartDate.SelectedDate.Value;
            }
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { if (StartDate.SelectedDate.HasValue) startDate = StartDate.SelectedDate.Value; }));

            return new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0, 0);
        }

        /** Retour la date de fin de la grille */
        public DateTime GetEndDate()
        {
            // Starts at the previous start date and is replaced by DoGetEndDate's result, computed
            // on the UI thread; the time of day is dropped.
            DateTime endDate = previousStartDate;
            if (Dispatcher.CheckAccess()) endDate = DoGetEndDate();
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { endDate = DoGetEndDate(); }));

            return new DateTime(endDate.Year, endDate.Month, endDate.Day, 0, 0, 0, 0);
        }

        public void SetEnabled(Boolean isEnabled)
        {
            // Sets IsEnabled on the UI thread; when the value changes, IsEnabledChanged runs
            // SetControlsState.
            if (Dispatcher.CheckAccess()) IsEnabled = isEnabled;
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { IsEnabled = isEnabled; }));
        }

        #endregion /Methods

        #region Private

        private int GetSelectedPeriodIndex()
        {
            // Radios are tested in order one week, 10 days, 2 weeks, 4 weeks; with none checked
            // the two-week index 2 is returned.
            if (Period1Week.IsChecked.Value) return 0;
            else if (Period10Days.IsChecked.Value) return 1;
            else if (Period2Weeks.IsChecked.Value) return 2;
            else if (Period4Weeks.IsChecked.Value) return 3;
            return 2;
        }

        private Constant.AmountType GetAmountType()
        {
            // The selected item's text is compared with the current culture's currency symbol and
            // with "%"; no selection or any other text counts as Numeric.
            if (AmountType.SelectedIndex >= 0)
            {
                if (((ComboBoxItem)AmountType.SelectedValue).Content.ToString().Equals(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol)) return Constant.AmountType.Numeric;
                if (((ComboBoxItem)AmountType.SelectedValue).Content.ToString().Equals("%")) return Constant.AmountType.Percentage;
            }
            return Constant.AmountType.Numeric;
        }

        private void EnableRateChangeControls(Boolean isEnable)
        {
            ConfirmRateChange.IsEnabled = isEnable;
            CancelRateChange.IsEnabled = isEnable;
        }

        /// <summary>
        /// Works through ChangeRate's queues. SetExpand(false) is called on each queued L1 and its
        /// L2 children are appended to the group queue. Then the head of the group queue gets
        /// SetExpand with this method as the LoadGroup delegate, so the next step runs when
        /// SetExpand invokes it. Once the queue is empty the grid is re-enabled and the stored
        /// change is previewed.
        /// </summary>
        private void LoadGroupCallback()
        {
            if (unloadedL1Cells.Count > 0)
            {
                foreach (IL1HeaderCell l1HeaderCell in unloadedL1Cells)
                {
                    l1HeaderCell.SetExpand(false);
                    foreach (IL2HeaderCell l2HeaderCell in l1HeaderCell.GetChildL2HeaderCells())
                        if (!unloadedGroupCells.Contains(l2HeaderCell)) unloadedGroupCells.Add(l2HeaderCell);
                }
                unloadedL1Cells.Clear();
            }

            if (unloadedGroupCells.Count > 0)
            {
                IL2HeaderCell l2HeaderCell = unloadedGroupCells[0];
                // The head is removed from the queue after SetExpand returns.
                l2HeaderCell.SetExpand(new Delegates.LoadGroup(LoadGroupCallback), false);
                unloadedGroupCells.RemoveAt(0);
            }
            else
            {
                // Every selected non-L4 row previews changeAmount with changeAmountType. Confirm
                // and cancel are enabled last, which is the state IsRateModify reads.
                Util.SetMouseWaitCursor(false);
                rateGrid.SetControlsState(true);
                foreach (IRowCell rowCell in rateGrid.GetRows())
                    if (rowCell.GetL4Header() == null && rowCell.IsSelected()) rowCell.SetPreviewValueChange(changeAmount, changeAmountType, false);
                EnableRateChangeControls(true);
            }
        }

        private Boolean IsRateModify()
        {
            // The enabled state of ConfirmRateChange is the only marker of a pending change; the
            // null check covers calls made before InitializeComponent has created the named
            // elements.
            return ConfirmRateChange != null && ConfirmRateChange.IsEnabled;
        }

        private void DoShowAdr()
        {
            // Reads DifferenceCheck directly, so it must run on the UI thread; the check handlers
            // below invoke it through the dispatcher, as with the RevPar and occupancy versions.
            Boolean isDiff = (Boolean)DifferenceCheck.IsChecked;
            rateGrid.ShowADR(isDiff, true);
        }

        private void DoShowRevPar()
        {
            Boolean isDiff = (Boolean)DifferenceCheck.IsChecked;
            rateGrid.ShowRevPar(isDiff, true);
        }

        private void DoShowOccupancy()
        {
            Boolean isDiff = (Boolean)DifferenceCheck.IsChecked;
            rateGrid.ShowOccupancy(isDiff, true);
        }

        /// <summary>
        /// Ferme le menu d'affichage des statistiques
        /// </summary>
        private void RefreshStatText()
        {
            // With events enabled this only closes the RateRulesView drop-down.
            if (!executeEvent) return;

            RateRulesView.IsOpen = false;
        }

        private void LoadPricesForOpenedRate(Boolean refreshRateRules, Boolean refreshOnlyRelativeRates, Boolean refreshChart, Boolean refreshRateStartEnd, Boolean deleteClosedGroup, Boolean isRefreshCache)
        {
            // Dates are read on the calling thread before the worker starts; the FilterParam is
            // built inside the worker.
            DateTime startDate = GetStartDate();
            DateTime endDate = GetEndDate();

            WaitWindow.obj().message = Traduction.get("WaitLoadPrices");
            WaitWindow.obj().Show();

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(delegate(object s, DoWorkEventArgs args)
            {
                FilterParam filterParam = new FilterParam(this);
                // When requested, the statistics cache for the range is loaded before prices, and
                // charts after them, all on the same worker; the wait window closes when the
                // worker completes.
                if (isRefreshCache) rateGrid.LoadStatisticsCache(startDate, endDate);
                rateGrid.LoadPricesForOpenedRate(filterParam, refreshRateRules, refreshOnlyRelativeRates, false, refreshRateStartEnd, deleteClosedGroup, isRefreshCache);
                if (refreshChart) rateGrid.LoadCharts(filterParam, false);
            });
            
            worker.RunWorkerCompleted += WaitWindow.obj().WaitWindow_RunWorkerCompleted;

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Calcule la date de fin en fonction de la date de début et de la période sélectionnée.
        /// </summary>
        private DateTime DoGetEndDate()
        {
            // With a date selected the end is start + periodInDays[index], so index 3 gives start
            // + 27. Without a date it is previousStartDate + 13 whatever the period. Time of day
            // is dropped.
            DateTime endDate = previousStartDate;
            int realPeriod = GetSelectedPeriodIndex();
            if (StartDate.SelectedDate.HasValue)
            {
                endDate = StartDate.SelectedDate.Value;
                if (realPeriod >= 0) endDate = endDate.AddDays(periodInDays[realPeriod]);
                else endDate = endDate.AddDays(13);
            }
            else if (realPeriod >= 0)
            {
                endDate = endDate.AddDays(13);
            }
            return new DateTime(endDate.Year, endDate.Month, endDate.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Défini l'etat de la difference entre le checkbox et les stats actuels
        /// </summary>
        private void DoSetDifference()
        {
            // Applies the checkbox state to all three statistics; must run on the UI thread.
            Boolean isDiff = (Boolean)DifferenceCheck.IsChecked;
            rateGrid.ShowOccupancy(isDiff, true);
            rateGrid.ShowADR(isDiff, true);
            rateGrid.ShowRevPar(isDiff, true);
        }

        private void LoadTraduction()
        {
            // The indicator shows the current culture's currency symbol, the same symbol
            // GetAmountType and AmountType_SelectionChanged compare against.
            AmountTypePicture.Content = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

            StartDateLabel.Content = Traduction.get("StartDateLabelShort");

            PeriodLabel.Text = Traduction.get("PeriodShortLabel");
            Period1Week.Content = Traduction.get("Period1Week");
            Period10Days.Content = Traduction.get("Period10Days");
            Period2Weeks.Content = Traduction.get("Period2Weeks");
            Period4Weeks.Content = Traduction.get("Period4Weeks");

            RateForLabel.Text = Traduction.get("RateForLabel");
            RateType1Adult.Content = Traduction.get("RateType1Adult");
            RateType2Adults.Content = Traduction.get("RateType2Adults");
            RateType3Adults.Content = Traduction.get("RateType3Adults");
            RateType4Adults.Content = Traduction.get("RateType4Adults");
            RateTypeExtra.Content = Traduction.get("RateTypeExtra");
            RateTypeTeen.Content = Traduction.get("RateTypeTeen");
            RateTypeChildren.Content = Traduction.get("RateTypeChildren");

            ReportDropDownLabel.Text = Traduction.get("ReportDropDownLabel");
            PrintButtonLabel.Text = Traduction.get("PrintButtonLabel");

            RelativeRateCheck.Content = Traduction.get("RelativeRateCheckLabel");
            AdjustRateButtonText.Text = Traduction.get("ShowModifyRate");
            IncreaseRateLabel.Text = Traduction.get("IncreaseRateLabel");
            DecreaseRateLabel.Text = Traduction.get("DecreaseRateLabel");
            ConfirmLabel.Text = Traduction.get("ConfirmLabel");
            CancelLabel.Text = Traduction.get("CancelLabel");

            StatisticsLabel.Text = Traduction.get("StatisticsLabel");

            ToolsDropDownLabel.Text = Traduction.get("ToolsButtonLabel");
            RateWizardLabel.Text = Traduction.get("RateWizardButtonLabel");
            EventsLabel.Text = Traduction.get("EventsLabel");
            LogLabel.Text = Traduction.get("LogLabel");
            OptionLabel.Text = Traduction.get("OptionLabel");

            RateRulesDropDownLabel.Text = Traduction.get("RateRulesDropDownLabel");

            CloseRateLegendText.Text = Traduction.get("CloseRateLegendText");
            CloseRateButtonLabel.Text = Traduction.get("CloseRateButtonLabel");

            WebInterfaceLabel.Text = Traduction.get("WebInterfaceLabel");

            CloseArrivalButtonLabel.Text = Traduction.get("CloseArrivalButtonLabel");

            MinMaxLosLegendText.Text = Traduction.get("MinMaxLosLegendText");
            MinLosRateLegendText.Text = Traduction.get("MinMaxLosLegendText");

            NightsRequiredButtonLabel.Text = Traduction.get("NightsRequiredButtonLabel");
            MinMaxLosButtonLabel.Text = Traduction.get("MinMaxLosButtonLabel");
            MinLosRateButtonLabel.Text = Traduction.get("MinMaxTooltip");
            
            WizardCellsLabel.Text = Traduction.get("WizardCellsLabel");
            SelectedCellsLabel.Text = Traduction.get("SelectedCellsLabel");
            WithLabel.Text = Traduction.get("WithLabel");
            CloseArrivalWebButtonLabel.Text = Traduction.get("CloseArrivalTooltip");
            CloseDepartureWebButtonLabel.Text = Traduction.get("CloseDepartureTooltip");

            HelpLabel.Text = Traduction.get("HelpLabel");

            RateOneYearAgoCheck.Content = Traduction.get("RateOneYearAgoCheck");
            RateRulesViewLabel.Text = Traduction.get("ShowButtonLabel");
            ReferenceCheck.Content = Traduction.get("ReferenceCheck");
            DifferenceCheck.Content = Traduction.get("DifferenceCheck");

            Grid1Button.Content = Traduction.get("RateComputeLabel");
            Grid2Button.Content = Traduction.get("SoldLabel");
            TodayButton.Content = Traduction.get("TodayLabel");

            // The label starts at the one-adult caption; SetRateType changes it when a radio is
            // checked.
            RateTypeItemLabel.Text = Traduction.get("RateType1Adult");
        }

        private Boolean IsSoldGrid()
        {
            // Asks the main window which grid is displayed; the cast expects
            // Application.Current.MainWindow to be a MainWindow.
            MainWindow mainWindow = Application.Current.MainWindow as MainWindow;
            return mainWindow.IsSoldGrid();
        }

        /// <summary>
        /// Rafraichir l'état des contrôles suffisant le type de grille affiché.
        /// </summary>
        private void SetControlsState()
        {
            // Rate-only controls are enabled only when the rate grid is shown.
            Boolean isRateGrid = !IsSoldGrid();
            // Dimmed brush used for text of controls that are off.
            SolidColorBrush brush = YieldBrushes.obj().controlDarkBrush;

            RateType.IsEnabled          = isRateGrid;
            RateRulesDropDown.IsEnabled = isRateGrid;
            RateRulesView.IsEnabled     = isRateGrid;
            RateWizard.IsEnabled        = isRateGrid;
            EventsButton.IsEnabled      = isRateGrid;
            LogButton.IsEnabled         = isRateGrid;
            AdjustRateButton.IsEnabled  = isRateGrid;
            // Switching to the sold grid hides an open price-change panel.
            if (!isRateGrid && AmountChange.Visibility == Visibility.Visible) ShowModifyControls(false);

            // With the pane enabled, only the rate-only labels are dimmed on the sold grid and the
            // method returns; a disabled pane falls through and every label is dimmed.
            if (IsEnabled)
            {
                PeriodItemLabel.Foreground = Brushes.Black;
                RateTypeItemLabel.Foreground = isRateGrid ? Brushes.Black : brush;
                RateRulesDropDown.Foreground = isRateGrid ? Brushes.Black : brush;
                RateRulesViewLabel.Foreground = isRateGrid ? Brushes.Black : brush;
                ToolsDropDownLabel.Foreground = Brushes.Black;
                ReportDropDownLabel.Foreground = Brushes.Black;
                AdjustRateButtonText.Foreground = isRateGrid ? Brushes.Black : brush;
                AdjustRateArrowText.Foreground = isRateGrid ? Brushes.Black : brush;
                return;
            }

            PeriodItemLabel.Foreground = brush;
            RateTypeItemLabel.Foreground = brush;
            RateRulesDropDown.Foreground = brush;
            RateRulesViewLabel.Foreground = brush;
            ToolsDropDownLabel.Foreground = brush;
            ReportDropDownLabel.Foreground = brush;
            AdjustRateButtonText.Foreground = brush;
            AdjustRateArrowText.Foreground = brush;
        }

        private void ShowModifyControls(Boolean isVisible)
        {
            // The arrow glyph shows whether the price-change panel is open; AdjustRateButton_Click
            // reads AmountChange's visibility to decide which way to toggle.
            if (isVisible)
            {
                AdjustRateArrowText.Text = "«";
                AmountChange.Visibility = Visibility.Visible;
                AmountType.Visibility = Visibility.Visible;
                IncreaseRate.Visibility = Visibility.Visible;
                DecreaseRate.Visibility = Visibility.Visible;
                ConfirmRateChange.Visibility = Visibility.Visible;
                CancelRateChange.Visibility = Visibility.Visible;
            }
            else
            {
                AdjustRateArrowText.Text = "»";
                AmountChange.Visibility = Visibility.Collapsed;
                AmountType.Visibility = Visibility.Collapsed;
                IncreaseRate.Visibility = Visibility.Collapsed;
                DecreaseRate.Visibility = Visibility.Collapsed;
                ConfirmRateChange.Visibility = Visibility.Collapsed;
                CancelRateChange.Visibility = Visibility.Collapsed;
            }
        }

        #endregion /Private

        #region Refresh

        /// <summary>
        /// Rafraichie le grid et remets a 0 toutes les sélections, statistique visible, etc.
        /// </summary>
        public void RefreshGrid()
        {
            // Used by the button and by F5; runs only while RefreshButton is enabled and always
            // refreshes the statistics cache.
            if (RefreshButton.IsEnabled) RefreshGrid(true);
        }
        private void RefreshGrid(Boolean isRefreshCache)
        {
            // On the rate grid, pending changes are rolled back with the wait window left open,
            // confirm and cancel are disabled and the selection is cleared. Statistics and prices
            // then reload with closed groups deleted and rate rules refreshed, and that load
            // closes the window. The sold grid is reloaded directly and the controls refreshed.
            Boolean isSoldGrid = IsSoldGrid();
            if (!isSoldGrid)
            {
                UpdateRate(true, false, false, false);
                EnableRateChangeControls(false);
                rateGrid.SelectAllCells(false);
                RefreshStats(true, true, isRefreshCache);
            }
            else
            {
                (Application.Current.MainWindow as MainWindow).GetGrid().ReloadGrid(false, isRefreshCache);
                SetControlsState();
            }
        }

        /// <summary>
        /// Charge le cache des statistiques pour la période affichée, puis appelle le callback.
        /// </summary>
        private void LoadStatisticsCache(RunWorkerCompletedEventHandler callback)
        {
            // Dates are captured before the worker starts and the worker only loads the cache; the
            // callback passed in runs on completion, and closing the wait window is left to it.
            WaitWindow.obj().message = Traduction.get("WaitLoadCache");
            WaitWindow.obj().Show();

            DateTime startDate = GetStartDate();
            DateTime endDate = GetEndDate();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(delegate(object s, DoWorkEventArgs args)
            {
                rateGrid.LoadStatisticsCache(startDate, endDate);
            });
            worker.RunWorkerCompleted += callback;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Closes the wait window, rolls back any pending price change and refreshes the state of
        /// the controls.
        /// </summary>
        public void WaitWindow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MainWindow mainWindow = Application.Current.MainWindow as MainWindow;
            WaitWindow.obj().Close();
            CancelRateModification();
            SetControlsState();
        }

        #endregion Refresh

        #region Events

        private void IncreaseRate_Click(object sender, RoutedEventArgs e)
        {
            // Stores the spinner value as shown; with "%" selected a spinner showing 5.00% holds
            // 0.05, stored as 0.05 with type Percentage.
            changeAmount = Convert.ToDouble(AmountChange.Value);
            changeAmountType = GetAmountType();
            ChangeRate();
        }

        private void DecreaseRate_Click(object sender, RoutedEventArgs e)
        {
            // Decrease stores the same amount negated, so 10 becomes -10.
            changeAmount = -Convert.ToDouble(AmountChange.Value);
            changeAmountType = GetAmountType();
            ChangeRate();
        }

        private void FiltersPane_IsEnabledChanged(Object sender, DependencyPropertyChangedEventArgs e)
        {
            // Ignored during construction and while the code toggles controls; otherwise the
            // controls are colored and enabled for the new state.
            if (!executeEvent) return;
            SetControlsState();
        }

        private void ConfirmRateChange_Click(object sender, RoutedEventArgs e)
        {
            // Commits: UpdateRate reloads the affected rates and closes the wait window. Confirm
            // and cancel are disabled as soon as the worker starts, not when it finishes.
            UpdateRate(false, false, true, true);
            EnableRateChangeControls(false);
        }

        private void CancelRateChange_Click(object sender, RoutedEventArgs e)
        {
            CancelRateModification();
        }

        private void AmountType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!executeEvent) return;
            // The unit cannot change while a preview is pending. The user is warned and the
            // selection is flipped back between index 0 and 1 with events suppressed, so this
            // handler does not run again.
            if (IsRateModify())
            {
                MessageBox.Show(Traduction.get("WarningChangeRateType"), Traduction.get("Warning"), MessageBoxButton.OK, MessageBoxImage.Error);
                executeEvent = false;
                AmountType.SelectedIndex = AmountType.SelectedIndex == 0 ? 1 : 0;
                executeEvent = true;
            }
            else if (AmountType.SelectedIndex >= 0)
            {
                // The value is rescaled so the visible figure stays the same: 0.05, shown as
                // 5.00%, becomes 5 shown with C2 as a currency amount, and 5 becomes 0.05, shown
                // as 5.00% with P2. The step follows, at 1 currency unit or 0.01 (one percent).
                Double value = Convert.ToDouble(AmountChange.Value);
                if (((ComboBoxItem)AmountType.SelectedValue).Content.ToString().Equals(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol))
                {
                    value *= 100;
                    AmountChange.FormatString = "C2";
                    AmountChange.Increment = 1;
                }
                else if (((ComboBoxItem)AmountType.SelectedValue).Content.ToString().Equals("%"))
                {
                    value *= 0.01;
                    AmountChange.FormatString = "P2";
                    AmountChange.Increment = Convert.ToDecimal(0.01);
                }
                AmountChange.Value = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Closes the statistics view, then shows the wait window while a worker invokes DoShowAdr
        /// back on the UI thread; the shared completion handler closes the window. Nothing happens
        /// while rateGrid is null.
        /// </summary>
        private void AdrOneYearAgoCheck_Checked(Object sender, RoutedEventArgs e)
        {
            RefreshStatText();
            if (rateGrid != null)
            {
                WaitWindow.obj().message = Traduction.get("WaitLoadADR");
                WaitWindow.obj().Show();

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(delegate(object s, DoWorkEventArgs args)
                {
                    if (Dispatcher.CheckAccess()) DoShowAdr();
                    else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                        => { DoShowAdr(); }));
                });
                
                worker.RunWorkerCompleted += WaitWindow.obj().WaitWindow_RunWorkerCompleted;

                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Same sequence as for ADR, showing RevPar.
        /// </summary>
        private void RevParOneYearAgoCheck_Checked(object sender, RoutedEventArgs e)
        {
            RefreshStatText();
            if (rateGrid != null)
            {
                WaitWindow.obj().message = Traduction.get("WaitLoadRevPar");
                WaitWindow.obj().Show();

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(delegate(object s, DoWorkEventArgs args)
                {
                    if (Dispatcher.CheckAccess()) DoShowRevPar();
                    else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                        => { DoShowRevPar(); }));
                });

                worker.RunWorkerCompleted += WaitWindow.obj().WaitWindow_RunWorkerCompleted;

                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Same sequence as for ADR, showing occupancy.
        /// </summary>
        private void OccupancyOneYearAgoCheck_Checked(Object sender, RoutedEventArgs e)
        {
            RefreshStatText();
            if (rateGrid != null)
            {
                WaitWindow.obj().message = Traduction.get("WaitLoadOccupancy");
                WaitWindow.obj().Show();

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(delegate(object s, DoWorkEventArgs args)
                {
                    if (Dispatcher.CheckAccess()) DoShowOccupancy();
                    else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                        => { DoShowOccupancy(); }));
                });

                worker.RunWorkerCompleted += WaitWindow.obj().WaitWindow_RunWorkerCompleted;

                worker.RunWorkerAsync();
            }
        }

        private void RateType_Checked(object sender, RoutedEventArgs e)
        {
            // Closes the drop-down and updates its label. With events enabled, a pending price
            // change is rolled back before prices are reloaded for the new rate type with every
            // refresh option off.
            RateType.IsOpen = false;
            SetRateType();
            if (executeEvent)
            {
                CancelRateModification();
                LoadPricesForOpenedRate(false, false, false, false, false, false);
            }
        }

        private void StatCheck_Checked(object sender, RoutedEventArgs e)
        {
            // A statistic toggle reloads prices and charts without refreshing rules or the cache
            // and without deleting closed groups.
            RefreshStats(false, false, false);
        }

        private void ComboBoxItem_GotFocus(object sender, RoutedEventArgs e)
        {
            // A checkbox hosted in a focused item is drawn white; the LostFocus handler below
            // turns it black again.
            ComboBoxItem boundItem = sender as ComboBoxItem;
            if (boundItem != null)
            {
                Object o = boundItem.Content;
                CheckBox checkBox = boundItem.Content as CheckBox;
                if (checkBox != null) checkBox.Foreground = Brushes.White;
            }
        }

        private void ComboBoxItem_LostFocus(object sender, RoutedEventArgs e)
        {
            ComboBoxItem boundItem = sender as ComboBoxItem;
            if (boundItem != null)
            {
                Object o = boundItem.Content;
                CheckBox checkBox = boundItem.Content as CheckBox;
                if (checkBox != null) checkBox.Foreground = Brushes.Black;
            }
        }

        private void RateRules_Click(object sender, RoutedEventArgs e)
        {
            RateRulesDropDown.IsOpen = false;
            // Point at the drop-down's bottom-right corner, 3 units below it, in main-window
            // coordinates; the rate rules popup opens there.
            Point p = RateRulesDropDown.TransformToAncestor(Application.Current.MainWindow).Transform(new Point(0, 0));
            p.X += RateRulesDropDown.ActualWidth;
            p.Y += RateRulesDropDown.ActualHeight + 3;
            rateGrid.OpenRateRulesPopup(p);
        }

        private void RateWizard_Click(object sender, RoutedEventArgs e)
        {
            // The button's screen position is in device pixels; TransformFromDevice turns it into
            // device-independent units for the window position, which differs from pixels on
            // displays not at 96 DPI. Empty header lists are passed to the wizard.
            System.Windows.Point p = RateWizard.PointToScreen(new System.Windows.Point(0, 0));
            PresentationSource sysP = PresentationSource.FromVisual(this);
            System.Windows.Point pixelP = sysP.CompositionTarget.TransformFromDevice.Transform(p);

            RateWizard rateWizard = new RateWizard(rateGrid, GetStartDate(), GetEndDate(), new List<IL1HeaderCell>(), new List<IL2HeaderCell>(), new List<IL3HeaderCell>(), pixelP.X, pixelP.Y);
            rateWizard.Owner = Application.Current.MainWindow;
            rateWizard.ShowDialog();
        }

        private void EventsButton_Click(object sender, RoutedEventArgs e)
        {
            EventsList eventsList = new EventsList(rateGrid);
            eventsList.Owner = Application.Current.MainWindow;
            eventsList.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            eventsList.ShowDialog();
        }

        private void LogButton_Click(object sender, RoutedEventArgs e)
        {
            LogWindow logWindow = new LogWindow(rateGrid);
            logWindow.Owner = Application.Current.MainWindow;
            logWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            logWindow.ShowDialog();
        }

        private void HelpButton_Click(object sender, RoutedEventArgs e)
        {
            dorraTec.HelpProvider.OpenHelpFile("YieldManagement.html");
        }

        private void OptionButton_Click(object sender, RoutedEventArgs e)
        {
            // Placed from the RateWizard control's origin, with the same pixel conversion.
            System.Windows.Point p = RateWizard.PointToScreen(new System.Windows.Point(0, 0));
            PresentationSource sysP = PresentationSource.FromVisual(this);
            System.Windows.Point pixelP = sysP.CompositionTarget.TransformFromDevice.Transform(p);

            OptionsWindow optionWindow = new OptionsWindow(rateGrid, pixelP.X, pixelP.Y);
            optionWindow.Owner = Application.Current.MainWindow;
            optionWindow.ShowDialog();
        }

        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void CheckBox_Click(object sender, MouseButtonEventArgs e)
        {
            // Marking the mouse event handled stops its routing, so handlers that do not ask for
            // handled events never see the click.
            e.Handled = true;
        }

        private void RelativeRateCheck_Checked(Object sender, RoutedEventArgs e)
        {
            // Reloads prices with only relative rates refreshed, then closes the statistics view.
            LoadPricesForOpenedRate(false, true, false, false, false, false);
            RateRulesView.IsOpen = false;
        }

        private void OccupationADRCheck_Checked(Object sender, RoutedEventArgs e)
        {
            // Full price reload with every option off, then the statistics view is closed.
            LoadPricesForOpenedRate(false, false, false, false, false, false);
            RateRulesView.IsOpen = false;
        }

        private void PeriodRadio_Checked(object sender, RoutedEventArgs e)
        {
            // Closes the period drop-down and shows the chosen period's caption.
            Period.IsOpen = false;
            if (Period1Week.IsChecked.Value) PeriodItemLabel.Text = Traduction.get("Period1Week");
            else if (Period10Days.IsChecked.Value) PeriodItemLabel.Text = Traduction.get("Period10Days");
            else if (Period2Weeks.IsChecked.Value) PeriodItemLabel.Text = Traduction.get("Period2Weeks");
            else if (Period4Weeks.IsChecked.Value) PeriodItemLabel.Text = Traduction.get("Period4Weeks");

            if (StartDate.SelectedDate.HasValue)
            {
                // A preview can no longer be confirmed once the range changes.
                EnableRateChangeControls(false);

                // A cache reload is forced when the start or end day changed, or when the new
                // range lies within the old one. Example: same start, 2 weeks changed to 1 week,
                // moves the end 7 days earlier (second clause); with both days unchanged the third
                // clause holds.
                Boolean forceCacheReload = !previousStartDate.Date.Equals(StartDate.SelectedDate.Value.Date)
                    || !previousEndDate.Date.Equals(DoGetEndDate().Date)
                    || (StartDate.SelectedDate.Value.Date >= previousStartDate.Date && DoGetEndDate().Date <= previousEndDate.Date);

                previousStartDate = StartDate.SelectedDate.Value;
                previousEndDate = DoGetEndDate();
                
                // On the sold grid the statistics cache is reloaded first and the grid reloads in
                // the callback; otherwise the grid reloads directly and is told whether to refresh
                // the cache.
                if (forceCacheReload && IsSoldGrid()) 
                    LoadStatisticsCache(WaitWindow_RunWorkerCompletedReloadGrid);
                else (Application.Current.MainWindow as MainWindow).GetGrid().ReloadGrid(true, forceCacheReload);
            }
        }

        /// <summary>
        /// Runs after the cache load; the grid reloads without loading the cache again.
        /// </summary>
        public void WaitWindow_RunWorkerCompletedReloadGrid(object sender, RunWorkerCompletedEventArgs e)
        {
            (Application.Current.MainWindow as MainWindow).GetGrid().ReloadGrid(true, false);
        }

        private void CloseArrivalButton_Click(object sender, RoutedEventArgs e)
        {
            // The three rule buttons differ only in the rule given to RulesWizard; each closes the
            // drop-down and opens the wizard at the drop-down's position in device-independent
            // units.
            RateRulesDropDown.IsOpen = false;

            System.Windows.Point p = RateRulesDropDown.PointToScreen(new System.Windows.Point(0, 0));
            PresentationSource sysP = PresentationSource.FromVisual(this);
            System.Windows.Point pixelP = sysP.CompositionTarget.TransformFromDevice.Transform(p);

            RulesWizard rulesWizard = new RulesWizard(Constant.ReservationRule.CloseArrival, rateGrid, new List<IL1HeaderCell>(), new List<IL2HeaderCell>(), pixelP.X, pixelP.Y);
            rulesWizard.Owner = Application.Current.MainWindow;
            rulesWizard.ShowDialog();
        }

        private void NightsRequiredButton_Click(object sender, RoutedEventArgs e)
        {
            // Same as CloseArrivalButton_Click, for the required-nights rule.
            RateRulesDropDown.IsOpen = false;

            System.Windows.Point p = RateRulesDropDown.PointToScreen(new System.Windows.Point(0, 0));
            PresentationSource sysP = PresentationSource.FromVisual(this);
            System.Windows.Point pixelP = sysP.CompositionTarget.TransformFromDevice.Transform(p);

            RulesWizard rulesWizard = new RulesWizard(Constant.ReservationRule.RequiredNights, rateGrid, new List<IL1HeaderCell>(), new List<IL2HeaderCell>(), pixelP.X, pixelP.Y);
            rulesWizard.Owner = Application.Current.MainWindow;
            rulesWizard.ShowDialog();
        }

        private void MinLosRateButton_Click(object sender, RoutedEventArgs e)
        {
            // Same as CloseArrivalButton_Click, for the minimum length-of-stay rate rule.
            RateRulesDropDown.IsOpen = false;

            System.Windows.Point p = RateRulesDropDown.PointToScreen(new System.Windows.Point(0, 0));
            PresentationSource sysP = PresentationSource.FromVisual(this);
            System.Windows.Point pixelP = sysP.CompositionTarget.TransformFromDevice.Transform(p);

            RulesWizard rulesWizard = new RulesWizard(Constant.ReservationRule.MinLosRate, rateGrid, new List<IL1HeaderCell>(), new List<IL2HeaderCell>(), pixelP.X, pixelP.Y);
            rulesWizard.Owner = Application.Current.MainWindow;
            rulesWizard.ShowDialog();
        }

        private void StartDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignored while the picker is empty or before the constructor has assigned rateGrid.
            if (StartDate.SelectedDate.HasValue && rateGrid != null)
            {
                DateTime selectedDate = StartDate.SelectedDate.Value;
                // Comparing formatted days means a new time on the same day is not treated as a
                // change.
                if (!selectedDate.ToString(DATE_FORMAT).Equals(previousStartDate.ToString(DATE_FORMAT)))
                {
                    // The day already differs here, so the first clause sets the flag. The
                    // previous dates are updated before the refresh so later comparisons start
                    // from the new range.
                    Boolean forceCacheReload = !previousStartDate.Date.Equals(StartDate.SelectedDate.Value.Date)
                        || !previousEndDate.Date.Equals(DoGetEndDate().Date);

                    previousStartDate = StartDate.SelectedDate.Value;
                    previousEndDate = DoGetEndDate();
                    StartDate.IsDropDownOpen = false;
                    // Calls the private overload, which skips the RefreshButton check.
                    RefreshGrid(forceCacheReload);
                }
            }
        }

        private void AdjustRateButton_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the price-change panel, using AmountChange's visibility as its state.
            ShowModifyControls(AmountChange.Visibility == Visibility.Collapsed);
        }

        private void DifferenceCheck_Checked(object sender, RoutedEventArgs e)
        {
            // The difference setting is applied to the three statistics on the UI thread, then
            // prices and charts reload.
            if (Dispatcher.CheckAccess()) DoSetDifference();
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(()
                => { DoSetDifference(); }));

            RefreshStats(false, false, false);
            RateRulesView.IsOpen = false;
        }

        private void PrintButton_Click(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = Application.Current.MainWindow as MainWindow;
            IGrid grid = mainWindow.GetGrid();
            // PrintButton passes false and ExcelButton below passes true to the displayed grid's
            // Print.
            grid.Print(false);
        }

        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = Application.Current.MainWindow as MainWindow;
            IGrid grid = mainWindow.GetGrid();
            grid.Print(true);
        }

        /// <summary>
        /// Shared by both grid toggle buttons. A click on the grid not shown switches grids; a
        /// click on the one already shown only restores the toggle states, so a checked toggle
        /// stays checked. IsChecked is always set with executeEvent false, so this handler returns
        /// at once if raised again.
        /// </summary>
        private void Grid1Button_Click(object sender, RoutedEventArgs e)
        {
            if (!executeEvent) return;
            MainWindow mainWindow = Application.Current.MainWindow as MainWindow;

            if (sender == Grid1Button && !isRate)
            {
                isRate = true;
                // lastSelectedPeriod is updated to the current period on each switch.
                bool bodyGridReload = lastSelectedPeriod != GetSelectedPeriodIndex();
                lastSelectedPeriod = GetSelectedPeriodIndex();

                // Switching to the rate grid: confirm and cancel are disabled, the rate grid is
                // loaded and reloaded without forcing the cache.
                EnableRateChangeControls(false);
                mainWindow.LoadRateGrid();
                mainWindow.GetGrid().ReloadGrid(true, false);

                executeEvent = false;
                Grid1Button.IsChecked = true;
                Grid2Button.IsChecked = false;
                executeEvent = true;

                SetControlsState();
            }
            else if (sender == Grid2Button && isRate)
            {
                isRate = false;
                bool bodyGridReload = lastSelectedPeriod != GetSelectedPeriodIndex();
                lastSelectedPeriod = GetSelectedPeriodIndex();

                // Switching to the sold grid: a pending preview is rolled back first.
                CancelRateModification();
                mainWindow.LoadSoldGrid();

                executeEvent = false;
                Grid1Button.IsChecked = false;
                Grid2Button.IsChecked = true;
                executeEvent = true;

                SetControlsState();
            }
            else if (isRate)
            {
                executeEvent = false;
                Grid1Button.IsChecked = true;
                Grid2Button.IsChecked = false;
                executeEvent = true;
            }
            else if (!isRate)
            {
                executeEvent = false;
                Grid1Button.IsChecked = false;
                Grid2Button.IsChecked = true;
                executeEvent = true;
            }
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            RefreshGrid();
        }

        private void TodayButton_Click(object sender, RoutedEventArgs e)
        {
            // Jumps back to the configured audit date, the same date the pane starts on when it
            // can be read.
            StartDate.SelectedDate = Configuration.obj().auditDate;
        }

        #endregion

    }
}
