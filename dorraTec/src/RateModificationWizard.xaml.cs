/*
 * Opens a wizard that shifts or replaces the seven per-occupancy prices (one to four adults,
 * extra, teen, children) of the rate cells selected in a rate grid over a date range. The
 * constructor places the window on screen and fills the amount boxes from the first selected
 * cell's margin prices. UpdateRateControls enables or disables inputs as the radios and checkboxes
 * change. Confirming closes the window and starts a BackgroundWorker that calls UpdateDatabase.
 * That path reads the controls through dispatcher-invoking helpers, writes each header and date
 * through RoomRateDetail, commits once, then reloads the affected grid rows. Window_Closing
 * refuses to close while the window is disabled during the update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using System.Globalization;
using Traitement;
using System.ComponentModel;
using Xceed.Wpf.Toolkit;

namespace dorraTec
{
    /// <summary>
    /// Interaction logic for RateModificationWizard.xaml
    /// </summary>
    public sealed partial class RateModificationWizard : Window
    {
         /// <summary>
         /// Cells chosen in the grid; only selectedL3Headers drives the update loop, and its first
         /// entry decides percentage mode and supplies the initial prices.
         /// </summary>
         List<IL1HeaderCell> selectedl1Headers;
         List<IL2HeaderCell> selectedL2Headers;
         List<IL3HeaderCell> selectedL3Headers;
         IRateGrid rateGrid;
         List<LegendItem> legend = new List<LegendItem>();
         /// <summary>
         /// Stays false until the constructor has loaded the initial values, so
         /// AmountChange_LostKeyboardFocus ignores focus changes that happen before then.
         /// </summary>
         bool executeEvent ;
         /// <summary>
         /// One-shot flags: the first edit of the one-adult amount, or of its amount type, is
         /// copied to the two-, three- and four-adult inputs, and later edits are not.
         /// </summary>
         bool isAdult1Touched;
         bool isAdult1AmountTypeTouched;
         /// <summary>
         /// Built from the grid's filter pane at construction and passed back to
         /// RateGrid.ReloadRates after the update.
         /// </summary>
         FilterParam filterParam;
         DateTime StartDate;
         DateTime EndDate;

        /// <summary>
        /// Requires selectedL3Headers to hold at least one entry, because its first element is read
        /// for the relation amount type and the initial prices.
        /// </summary>
        public RateModificationWizard(IRateGrid rateGrid, DateTime startDate, DateTime endDate, List<IL1HeaderCell> selectedl1Headers, List<IL2HeaderCell> selectedL2Headers, List<IL3HeaderCell> selectedL3Headers, double left, double top)
        {
            int step = 1;

            // initialize component
            InitializeComponent();

            // While the wizard is open the wait window attaches to this window's canvas;
            // UpdateRate and Window_Closing point it back at the main window's canvas.
            WaitWindow.parentControl = mainCanvas;

            // set our position along with our children
            this.Left = left;
            this.Top = top;

            // check and make sure we're on the users primary screen
            double availableWidth = 0;
            // Width is summed across all screens and height is the tallest screen. Example: two
            // 1920-wide screens give 3840, so a 600-wide window placed at Left 3500 moves to Left
            // 3240.
            double availableHeight = 0;
            foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens)
            {
                availableWidth = availableWidth + screen.WorkingArea.Width;
                if (screen.WorkingArea.Height > availableHeight)
                    availableHeight = screen.WorkingArea.Height;
            }
            if (this.Left + this.Width >= availableWidth)
                this.Left = availableWidth - this.Width;

            if (this.Top + this.Height >= availableHeight)
                this.Top = availableHeight - this.Height;

            // load the traduction
            LoadTraduction();

            // initialize
            isAdult1Touched = false;
            isAdult1AmountTypeTouched = false;
            filterParam = new FilterParam(rateGrid.GetFilterPane());
            StartDate = startDate;
            EndDate = endDate;
            this.rateGrid = rateGrid;
            this.selectedl1Headers = selectedl1Headers;
            this.selectedL2Headers = selectedL2Headers;
            this.selectedL3Headers = selectedL3Headers;

            decimal ratio = 1.0m;

            // A percentage relation locks all seven amount-type boxes to index 1, and ratio scales
            // the stored margins so that a stored 12 becomes 0.12 in the box.
            if ((selectedL3Headers[0] as L3HeaderCell).GetRelationAmountType() == Constant.RelationAmountTypes.Percentage)
            {
                ratio = Convert.ToDecimal(.01);
                AmountTypeOneAdult.SelectedIndex = 1;
                AmountTypeTwoAdult.SelectedIndex = 1;
                AmountTypeThreeAdult.SelectedIndex = 1;
                AmountTypeFourAdult.SelectedIndex = 1;
                AmountTypeExtra.SelectedIndex = 1;
                AmountTypeTeen.SelectedIndex = 1;
                AmountTypeChildren.SelectedIndex = 1;
                AmountTypeOneAdult.IsEnabled = false;
                AmountTypeTwoAdult.IsEnabled = false;
                AmountTypeThreeAdult.IsEnabled = false;
                AmountTypeFourAdult.IsEnabled = false;
                AmountTypeExtra.IsEnabled = false;
                AmountTypeTeen.IsEnabled = false;
                AmountTypeChildren.IsEnabled = false;
            }

            // clear the initial values
            AmountChange.Value = Convert.ToDecimal(step);
            AmountChange.Value = 0;
            AmountChangeTwoAdult.Value = Convert.ToDecimal(step);
            AmountChangeTwoAdult.Value = 0;
            AmountChangeThreeAdult.Value = Convert.ToDecimal(step);
            AmountChangeThreeAdult.Value = 0;
            AmountChangeFourAdult.Value = Convert.ToDecimal(step);
            AmountChangeFourAdult.Value = 0;
            AmountChangeExtra.Value = Convert.ToDecimal(step);
            AmountChangeExtra.Value = 0;
            AmountChangeTeen.Value = Convert.ToDecimal(step);
            AmountChangeTeen.Value = 0;
            AmountChangeChildren.Value = Convert.ToDecimal(step);
            AmountChangeChildren.Value = 0;

            // Margins are read for the start date of the first selected header only; index 0
            // through 6 map to one adult, two, three, four, extra, teen and children, in the same
            // order as the amountChange array in UpdateRate.
            decimal[] basePrices = RoomRateDetail.GetRoomRatesDetailMarginPrices(startDate, selectedL3Headers[0].GetRRRecordNo(), selectedL3Headers[0].GetRGRecordNo());

            AmountChange.Value = basePrices[0] * ratio;
            AmountChangeTwoAdult.Value = basePrices[1] * ratio;
            AmountChangeThreeAdult.Value = basePrices[2] * ratio;
            AmountChangeFourAdult.Value = basePrices[3] * ratio;
            AmountChangeExtra.Value = basePrices[4] * ratio;
            AmountChangeTeen.Value = basePrices[5] * ratio;
            AmountChangeChildren.Value = basePrices[6] * ratio;

            // Turned on only after the programmatic value assignments above, so they never reach
            // the copy-to-other-adults logic.
            executeEvent = true;

            // wait until the window is loaded before setting up all the radio events
            this.Loaded += new RoutedEventHandler(RateModificationWizard_Loaded);
        }

        /// <summary>
        /// The null checks cover handlers that can run while InitializeComponent is still creating
        /// named elements. Each rate-type checkbox is enabled unless "no change" is selected. Its
        /// amount box is enabled only when that checkbox is also checked. Its amount-type box
        /// additionally requires a non-percentage relation, so the type locked in the constructor
        /// stays locked.
        /// </summary>
        private void UpdateRateControls()
        {
            if (AmountChange != null && AmountTypeOneAdult != null && AmountTypeTwoAdult != null &&
                AmountTypeThreeAdult != null && AmountTypeFourAdult != null && AmountTypeTeen != null && AmountTypeChildren != null &&
                OneAdultCheck != null && TwoAdultCheck != null && ThreeAdultCheck != null && 
                FourAdultCheck != null && ExtraCheck != null && TeenCheck != null && ChildrenCheck != null)
            {
                // are we going to increase or decrease the rate
                OneAdultCheck.IsEnabled = !RateNoChangeRadio.IsChecked.Value;
                // Only the first selected header is consulted here, although UpdateDatabaseRates
                // rechecks the relation type for every header.
                bool isPercentage = (selectedL3Headers[0] as L3HeaderCell).GetRelationAmountType() == Constant.RelationAmountTypes.Percentage;
                if (!RateNoChangeRadio.IsChecked.Value && OneAdultCheck.IsChecked.Value)
                {
                    AmountChange.IsEnabled = true;
                    if (!isPercentage)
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
                    if (!isPercentage)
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
                    if (!isPercentage)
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
                    if (!isPercentage)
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
                    if (!isPercentage)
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
                    if (!isPercentage)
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
                    if (!isPercentage)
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
        /// Close runs while the window is still enabled, so Window_Closing lets it close; disabling
        /// first would make Window_Closing cancel the close. IsEnabled then stays false until the
        /// worker completes.
        /// </summary>
        private void UpdateRate()
        {
            Close();
            WaitWindow.parentControl = MainWindow.canvas;
            this.IsEnabled = false;
            
           DateTime startDate = this.StartDate.Date;
           DateTime endDate = this.EndDate.Date;

            // Slots follow the same seven-type order as basePrices in the constructor. A decrease
            // is applied by negating every slot, so 5 becomes -5 before RoomRateDetail.UpdateRate
            // receives it.
            decimal[] amountChange = new decimal[7];
            amountChange[0] = Convert.ToDecimal(AmountChange.Value, CultureInfo.InvariantCulture);
            amountChange[1] = Convert.ToDecimal(AmountChangeTwoAdult.Value, CultureInfo.InvariantCulture);
            amountChange[2] = Convert.ToDecimal(AmountChangeThreeAdult.Value, CultureInfo.InvariantCulture);
            amountChange[3] = Convert.ToDecimal(AmountChangeFourAdult.Value, CultureInfo.InvariantCulture);
            amountChange[4] = Convert.ToDecimal(AmountChangeExtra.Value, CultureInfo.InvariantCulture);
            amountChange[5] = Convert.ToDecimal(AmountChangeTeen.Value, CultureInfo.InvariantCulture);
            amountChange[6] = Convert.ToDecimal(AmountChangeChildren.Value, CultureInfo.InvariantCulture);

            if (RateDecreaseRadio.IsChecked.Value)
            {
                for (int i = 0; i < 7; i++)
                    amountChange[i] = amountChange[i] * -1;
            }

            Mouse.OverrideCursor = Cursors.Wait;

            WaitWindow.obj().message = Traduction.get("WaitPrepareModify");
            WaitWindow.obj().Show();

            // DoWork runs off the UI thread, which is why UpdateDatabase reads controls only
            // through the Dispatcher.Invoke helpers. RunWorkerCompleted restores the cursor, the
            // window state and the wait window.
            BackgroundWorker newThread = new BackgroundWorker();
            newThread.DoWork += new DoWorkEventHandler(
                delegate(object s, DoWorkEventArgs args)
                {
                    WaitWindow.obj().message = Traduction.get("WaitModifyRates");
                    // A copy of the array is handed over, so the worker's array is separate from
                    // the local one captured by the delegate.
                    UpdateDatabase(startDate, endDate, amountChange.Clone() as decimal[], GetNbChangeRecords(startDate, endDate));
                });
            newThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateRate_RunWorkerCompleted);
            newThread.RunWorkerAsync();
        }

        /// <summary>
        /// Returns the number of selected headers; the date arguments do not affect the result,
        /// which serves only as the denominator of the progress message.
        /// </summary>
        private Int32 GetNbChangeRecords(DateTime startDate, DateTime endDate)
        {
            return selectedL3Headers.Count;
        }

        /// <summary>
        /// When "no change" is selected nothing is written and nothing is reloaded. A reload runs
        /// whenever the write step flagged the reference rate or queued records, even if it ended
        /// in an error.
        /// </summary>
        private void UpdateDatabase(DateTime startDate, DateTime endDate, Decimal[] amountChange, Int32 totalRecords)
        {
            Boolean isReferenceRateModified = false;
            List<RecordStruct> reloadRates = new List<RecordStruct>();

            // update the rate
            if (!IsChecked(RateNoChangeRadio))
                UpdateDatabaseRates(startDate, endDate, amountChange, totalRecords, ref isReferenceRateModified, ref reloadRates);

            // reload our rates with the refreshed data
            if (isReferenceRateModified || reloadRates.Count > 0)
                ReloadRates(isReferenceRateModified, false, reloadRates);
        }

        /// <summary>
        /// Walks every selected header and every day from startDate to endDate inclusive, skipping
        /// days before the audit date. For each day it writes the checked rate types and queues
        /// grid records for reload. Entries added to the ref arguments before an exception stay
        /// there, and the catch skips SaveChanges, so nothing is committed.
        /// </summary>
        private void UpdateDatabaseRates(DateTime startDate, DateTime endDate, Decimal[] amountChange, Int32 totalRecords, ref Boolean isReferenceRateModified, ref List<RecordStruct> reloadRates)
        {
            int i = 0;

            try
            {
                // get the reference rate
                Int32 referenceRateRecordNo = Configuration.obj().referenceRRRecordNo;

                RecordStruct newRecord = null;

                // Index-wise flags of which of the seven types is entered as a percentage;
                // GetAmountType reads the combo boxes on the UI thread.
                Constant.AmountType[] amountType = GetAmountType();
                Boolean[] isAmountTypePercentage = new Boolean[7];
                for(int j=0;j<7;j++)
                    isAmountTypePercentage[j] = amountType[j] == Constant.AmountType.Percentage;

                 DateTime rptAuditDate = Configuration.obj().auditDate.Value;
                foreach (IL3HeaderCell l3HeaderCell in selectedL3Headers)
                {
                    for (DateTime cellDate = startDate; cellDate <= endDate; cellDate = cellDate.AddDays(1))
                    {
                        // Days before the audit date are never changed. Example: with the audit
                        // date on day 10 and a range of days 8 to 12, only days 10, 11 and 12 are
                        // written.
                        if (cellDate < rptAuditDate)
                            continue;
                        bool isPercentage = (l3HeaderCell as L3HeaderCell).GetRelationAmountType() == Constant.RelationAmountTypes.Percentage;
                        // A type is included only when its box is checked and either the header's
                        // relation is not a percentage or that type's amount is a percentage.
                        // Example: on a percentage-relation header, a checked two-adult entry
                        // typed as a currency amount is left out of the bitmap.
                        short rateTypeBitmap = Util.BuildRateTypeBitmap(IsChecked(OneAdultCheck) && (!isPercentage || isAmountTypePercentage[0]), IsChecked(TwoAdultCheck) && (!isPercentage || isAmountTypePercentage[1]), IsChecked(ThreeAdultCheck) && (!isPercentage || isAmountTypePercentage[2]), IsChecked(FourAdultCheck) && (!isPercentage || isAmountTypePercentage[3]), IsChecked(ExtraCheck) && (!isPercentage || isAmountTypePercentage[4]), IsChecked(TeenCheck) && (!isPercentage || isAmountTypePercentage[5]), IsChecked(ChildrenCheck) && (!isPercentage || isAmountTypePercentage[6]));
                        Boolean hasChanged = RoomRateDetail.UpdateRate(
                           rateTypeBitmap,
                           amountChange.Clone() as decimal[],
                           isAmountTypePercentage,
                           IsChecked(RateReplaceRadio),
                           cellDate, 
                           l3HeaderCell.GetRRRecordNo(), 
                           l3HeaderCell.GetRGRecordNo(),
                           isPercentage,
                           MainWindow.user);

                        // Reload tracking and the progress counter run only until the reference
                        // rate is flagged; after that the whole grid is reloaded, so further
                        // records are not collected.
                        if (isReferenceRateModified == false)
                        {
                            // Dispatcher.Invoke is synchronous, so newRecord is set on the UI
                            // thread before the worker reads it on the next line.
                            this.Dispatcher.Invoke(DispatcherPriority.Render,
                                new Action(() =>
                                    {
                                        newRecord = new RecordStruct(l3HeaderCell.GetRRRecordNo(), l3HeaderCell.GetRGRecordNo(), cellDate);
                                    }
                                ));
                            // RecordStruct.Contains keeps the reload list free of duplicates; a
                            // reference-rate record sets the flag instead of being queued.
                            if (RecordStruct.Contains(reloadRates, newRecord) == false)
                            {
                                // check if this the reference, if so we'll need to
                                // completely reload
                                if (newRecord.RRRecordNo == referenceRateRecordNo)
                                    isReferenceRateModified = true;
                                else
                                    reloadRates.Add(newRecord);
                            }

                            // now check if we need to update the matching relation rate
                            foreach (IRowCell l2HRow in rateGrid.GetRows())
                            {
                                // dont include any L4 headers rows
                                if (l2HRow.GetL4Header() != null)
                                    continue;

                                // get our l3 header
                                L3HeaderCell l3Header = l2HRow.GetL3Header() as L3HeaderCell;

                                // get our L2 header
                                L2HeaderCell l2Header = (L2HeaderCell)l3Header.GetL2HeaderCell();
                                // A relative row is queued only when it shares the edited cell's
                                // rate group and its L2 header is related to the edited rate
                                // record. Unlike the branch above, a matching reference record
                                // both sets the flag and is queued.
                                if (l2Header.IsRelativeRate() == true)
                                {
                                    this.Dispatcher.Invoke(DispatcherPriority.Render,
                                        new Action(() =>
                                            {
                                                newRecord = new RecordStruct(l3Header.GetRRRecordNo(), l3Header.GetRGRecordNo(), cellDate);
                                            }
                                        ));

                                    // make sure we are on the same rate group and rate?
                                    if (l3HeaderCell.GetRGRecordNo() == newRecord.RGRecordNo &&
                                        l3HeaderCell.GetRRRecordNo() == l2Header.GetRelationRRRecordNo())
                                    {
                                        // only reload when both of these conditions are present
                                        if (RecordStruct.Contains(reloadRates, newRecord) == false)
                                        {
                                            if (newRecord.RRRecordNo == referenceRateRecordNo)
                                                isReferenceRateModified = true;
                                            reloadRates.Add(newRecord);
                                        }
                                    }
                                }
                            }

                            // update our wait message
                            WaitWindow.obj().message = Traduction.get("WaitModifyPriceList") + (++i).ToString().PadLeft(totalRecords.ToString().Length) + " / " + totalRecords.ToString();
                        }
                    }
                }
                // One commit after all headers and days, so the whole batch is saved together.
                Traitement.Transaction.SaveChanges();
            }
            catch (Exception err)
            {
                // The error is reported under the declaring type and method name, for example
                // RateModificationWizard.UpdateDatabaseRates.
                ErrorManager.DisplayError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, err);
            }
        }

        /// <summary>
        /// Passes refreshRateRules through and fixes the fifth argument of RateGrid.ReloadRates to
        /// false.
        /// </summary>
        private void ReloadRates(Boolean isReferenceRateModified, Boolean refreshRateRules, List<RecordStruct> reloadRates)
        {
            // load our data into our grid
            RateGrid.ReloadRates(filterParam, rateGrid, isReferenceRateModified, refreshRateRules, false, reloadRates);
        }

        /// <summary>
        /// Reads a toggle state on the UI thread and blocks until it is read, so worker-thread code
        /// can call it. A three-state control left at null makes .Value throw inside the invoke.
        /// </summary>
        private Boolean IsChecked(System.Windows.Controls.Primitives.ToggleButton control)
        {
            Boolean isChecked = false;
            this.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { isChecked = control.IsChecked.Value; }));
            return isChecked;
        }

        /// <summary>
        /// Expects the item header to be a CheckBox; any other header type makes the cast throw
        /// inside the invoke.
        /// </summary>
        private Boolean IsTreeViewItemChecked(TreeViewItem item)
        {
            Boolean isChecked = false;
            this.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { isChecked = ((CheckBox)item.Header).IsChecked.Value; }));
            return isChecked;
        }

        /// <summary>
        /// Copies the fields of a CheckBoxRecordStruct header into a new RecordStruct on the UI
        /// thread. If the header is not a CheckBoxRecordStruct, the as-cast yields null and the
        /// field reads throw.
        /// </summary>
        private RecordStruct GetRecordStruct(TreeViewItem item)
        {
            CheckBoxRecordStruct checkBoxStruct = null;
            RecordStruct recordStruct = null;
            this.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
            {
                checkBoxStruct = item.Header as CheckBoxRecordStruct;
                recordStruct = new RecordStruct(checkBoxStruct.thisDate, checkBoxStruct.RRCRecordNo, checkBoxStruct.RRRecordNo, checkBoxStruct.RGRecordNo, checkBoxStruct.RRGRecordNo, checkBoxStruct.DaysOfWeekArrival, checkBoxStruct.DaysOfWeekRequired, checkBoxStruct.NumberNightsRequired, checkBoxStruct.RelationAmountType);
            }));
            return recordStruct;
        }

        /// <summary>
        /// Converts each combo box's SelectedIndex directly to the enum, so the item order in the
        /// boxes has to match the enum order; UpdateDatabaseRates compares the results with
        /// Percentage.
        /// </summary>
        private Constant.AmountType[] GetAmountType()
        {
            Constant.AmountType[] amountType = new Constant.AmountType[7];
            this.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => {
                amountType[0] = (Constant.AmountType) AmountTypeOneAdult.SelectedIndex;
                amountType[1] = (Constant.AmountType) AmountTypeTwoAdult.SelectedIndex;
                amountType[2] = (Constant.AmountType) AmountTypeThreeAdult.SelectedIndex;
                amountType[3] = (Constant.AmountType) AmountTypeFourAdult.SelectedIndex;
                amountType[4] = (Constant.AmountType) AmountTypeExtra.SelectedIndex;
                amountType[5] = (Constant.AmountType) AmountTypeTeen.SelectedIndex;
                amountType[6] = (Constant.AmountType) AmountTypeChildren.SelectedIndex;
            }));
            return amountType;
        }

        /// <summary>
        /// Rescales the box when its unit changes. Switching to the currency symbol multiplies by
        /// 100 and uses C2 with a step of 1, so 0.15 shown as 15.00 % becomes 15 in currency.
        /// Switching to "%" multiplies by 0.01 and uses P2 with a step of 0.01, so 15 becomes 0.15
        /// and shows as 15.00 %. Any other item text keeps the value and the format.
        /// </summary>
        private void ChangeAmountType(ComboBox amountType, DecimalUpDown amountChange)
        {
            int step = 1;
            // The null and -1 checks cover calls made while the window is still loading or when
            // the box has no selection.
            if (amountType != null)
            {
                if (amountType.SelectedIndex >= 0)
                {
                    // A null Value converts to 0, so an empty box stays at 0 after rescaling.
                    double oldValue = Convert.ToDouble(amountChange.Value);

                    // are we changing from an amount to a percentage?
                    if ((amountType.SelectedValue as ComboBoxItem).Content.ToString() == CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol)
                    {
                        oldValue = oldValue * 100;
                        amountChange.FormatString = "C2";
                        amountChange.Increment = Convert.ToDecimal(step);
                    }
                    else if ((amountType.SelectedValue as ComboBoxItem).Content.ToString() == "%")
                    {
                        oldValue = oldValue * .01;
                        amountChange.FormatString = "P2";
                        amountChange.Increment = Convert.ToDecimal(.01);
                    }

                    amountChange.Value = Convert.ToDecimal(oldValue);
                }
            }
        }

        /// <summary>
        /// Fills every caption from Traduction keys and shows the current culture's currency symbol
        /// next to each amount.
        /// </summary>
        private void LoadTraduction()
        {
            Title = Traduction.get("RateWizardLabel");
            this.AmountTypePicture1.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            this.AmountTypePicture2.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            this.AmountTypePicture3.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            this.AmountTypePicture4.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            this.AmountTypePicture5.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            this.AmountTypePicture6.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            this.AmountTypePicture7.Content = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

            this.AdjustRateLabel.Text = Traduction.get("AdjustRateLabel");
            this.ModifyRatesLabel.Text = Traduction.get("ModifyRatesLabel");

            this.RateNoChangeRadio.Content = Traduction.get("RateNoChangeLabel");
            this.RateIncreaseRadio.Content = Traduction.get("IncreaseRateLabel");
            this.RateDecreaseRadio.Content = Traduction.get("DecreaseRateLabel");
            this.RateReplaceRadio.Content = Traduction.get("RateReplaceLabel");

            this.CheckAllRateTypeText.Text = Traduction.get("SelectAllTypes");

            this.RateTypeLabel.Text = Traduction.get("LongRateTypeLabel");
            this.OneAdultCheck.Content = Traduction.get("RateType1Adult");
            this.TwoAdultCheck.Content = Traduction.get("RateType2Adults");
            this.ThreeAdultCheck.Content = Traduction.get("RateType3Adults");
            this.FourAdultCheck.Content = Traduction.get("RateType4Adults");
            this.ExtraCheck.Content = Traduction.get("RateTypeExtra");
            this.TeenCheck.Content = Traduction.get("RateTypeTeen");
            this.ChildrenCheck.Content = Traduction.get("RateTypeChildren");

            ButtonNextText.Text = Traduction.get("ConfirmLabel");
            CancelLabel.Text = Traduction.get("CancelLabel");

            HelpProvider.SetHelpString(this, "CreerDesTarifs.html");
        }

        /// <summary>
        /// The visibility of the "check" image stands for the toggle state. While it is visible,
        /// the click checks all seven types and swaps to the "uncheck" image and text; otherwise it
        /// clears them and swaps back. Each IsChecked change can raise the checkboxes' own
        /// handlers.
        /// </summary>
        private void CheckAllRateType_Click(object sender, RoutedEventArgs e)
        {
            Boolean isChecked = CheckAllRateTypeImage.Visibility == Visibility.Visible;
            OneAdultCheck.IsChecked = isChecked;
            TwoAdultCheck.IsChecked = isChecked;
            ThreeAdultCheck.IsChecked = isChecked;
            FourAdultCheck.IsChecked = isChecked;
            TeenCheck.IsChecked = isChecked;
            ChildrenCheck.IsChecked = isChecked;
            ExtraCheck.IsChecked = isChecked;

            if (isChecked)
            {
                CheckAllRateTypeImage.Visibility = Visibility.Collapsed;
                UnCheckAllRateTypeImage.Visibility = Visibility.Visible;
                CheckAllRateTypeText.Text = Traduction.get("DeselectAllTypes");
            }
            else
            {
                CheckAllRateTypeImage.Visibility = Visibility.Visible;
                UnCheckAllRateTypeImage.Visibility = Visibility.Collapsed;
                CheckAllRateTypeText.Text = Traduction.get("SelectAllTypes");
            }
        }

        private void RateTypeCheck_Checked(object sender, RoutedEventArgs e)
        {
            UpdateRateControls();
        }

        /// <summary>
        /// Besides rescaling its own box, the first selection change copies the one-adult unit to
        /// the two-, three- and four-adult boxes. Those assignments raise their SelectionChanged
        /// handlers, which rescale their own values.
        /// </summary>
        private void AmountTypeOneAdult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeAmountType(AmountTypeOneAdult, AmountChange);
            if (isAdult1AmountTypeTouched == false)
            {
                isAdult1AmountTypeTouched = true;
                // we want to default the other amount types to what this one is set to
                if (AmountChangeTwoAdult != null)
                    AmountTypeTwoAdult.SelectedIndex = AmountTypeOneAdult.SelectedIndex;
                if (AmountChangeThreeAdult != null)
                    AmountTypeThreeAdult.SelectedIndex = AmountTypeOneAdult.SelectedIndex;
                if (AmountChangeFourAdult != null)
                    AmountTypeFourAdult.SelectedIndex = AmountTypeOneAdult.SelectedIndex;

            }
        }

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
        /// Runs after DoWork finishes, whether it succeeded or not, and reverses the disabled
        /// state, wait window and cursor set up in UpdateRate.
        /// </summary>
        void UpdateRate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsEnabled = true;
            WaitWindow.obj().Close();
            Mouse.OverrideCursor = null;
        } // UpdateRate_RunWorkerCompleted()

        /// <summary>
        /// Selecting "replace" here makes replace the starting mode and runs the radio handler,
        /// which sets the initial enabled state through UpdateRateControls.
        /// </summary>
        void RateModificationWizard_Loaded(object sender, RoutedEventArgs e)
        {
            // this will start the controls events firing.
            RateReplaceRadio.IsChecked = true;
        } // RateModificationWizard_Loaded()

        // buttons

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        } // ButtonCancel_Click()

        private void ButtonNext_Click(object sender, RoutedEventArgs e)
        {
            UpdateRate();
        } // ButtonNext_Click()

        //events here

        private void RateChangeRadio_Checked(object sender, RoutedEventArgs e)
        {
            UpdateRateControls();
        }

        /// <summary>
        /// Copies the first one-adult amount to the two-, three- and four-adult boxes once focus
        /// leaves the one-adult control for something outside it. Values that are missing or not
        /// positive are ignored. Values above 10000 are capped at 10000.
        /// </summary>
        private void AmountChange_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            int commissionRatio = 100;
            int commissionMax = 10000;
            decimal? currentValue;

            // make sure the event is enabled
            if (executeEvent == false || e.NewFocus == null)
                return;

            // has the control actually lost focus?
            if (AmountChange.IsFocused == false && AmountChange.IsKeyboardFocused == false)
            {
                WatermarkTextBox watermarkTextBox = (WatermarkTextBox)AmountChange.Template.FindName("TextBox", AmountChange);
                // get the calculated value
                currentValue = AmountChange.Value;
                // try getting the actual typed value
                try
                {
                    // The typed text is parsed with the currency symbols stripped. In percentage
                    // mode a typed 15 becomes 0.15. Text that still fails to parse, such as one
                    // ending in a percent sign, falls back to the control's Value.
                    currentValue = Convert.ToDecimal(watermarkTextBox.Text.Replace("$", "").Replace("€", ""));
                    // are we in % mode for the first amount type, if not, change the value to the corrected number
                    if (AmountTypeOneAdult.SelectedIndex == 1)
                        currentValue = currentValue / commissionRatio;
                }
                catch (Exception)
                {
                    //we will just skip this error, and let the calculated amount stand
                }

                // reset our value to the last
                if (currentValue == null || currentValue <= 0)
                    return;
                if (currentValue > commissionMax)
                    currentValue = commissionMax;

                // ok, make sure we didn't tab to this control, or the triangular button controls for the decimal
                if (watermarkTextBox != e.NewFocus as WatermarkTextBox)
                {
                    ButtonSpinner buttonSpinner = (ButtonSpinner)AmountChange.Template.FindName("Spinner", AmountChange);
                    if (buttonSpinner != e.NewFocus as ButtonSpinner)
                    {
                        RepeatButton increaseButton = (RepeatButton)buttonSpinner.Template.FindName("PART_IncreaseButton", buttonSpinner);
                        if (increaseButton != e.NewFocus as RepeatButton)
                        {
                            RepeatButton downButton = (RepeatButton)buttonSpinner.Template.FindName("PART_DecreaseButton", buttonSpinner);
                            if (downButton != e.NewFocus as RepeatButton)
                            {
                                // ok, update all the amount change controls
                                if (isAdult1Touched == false)
                                {
                                    // Each target is converted to its own unit: a one-adult amount
                                    // of 50 goes to a percentage box as 0.5, shown as 50.00 %, and
                                    // a one-adult 0.15 goes to a currency box as 15.
                                    isAdult1Touched = true;
                                    if (AmountChangeTwoAdult != null)
                                    {
                                        // are we in amount and changing to percentage?
                                        if (AmountTypeOneAdult.SelectedIndex == 0 && AmountTypeTwoAdult.SelectedIndex == 1)
                                            AmountChangeTwoAdult.Value = currentValue / commissionRatio;
                                        // or in percentage and changing to amount
                                        else if (AmountTypeOneAdult.SelectedIndex == 1 && AmountTypeTwoAdult.SelectedIndex == 0)
                                            AmountChangeTwoAdult.Value = currentValue * commissionRatio;
                                        // amount to amount, or percent to percent
                                        else
                                            AmountChangeTwoAdult.Value = currentValue;
                                    }
                                    if (AmountChangeThreeAdult != null)
                                    {
                                        // are we in amount and changing to percentage?
                                        if (AmountTypeOneAdult.SelectedIndex == 0 && AmountTypeThreeAdult.SelectedIndex == 1)
                                            AmountChangeThreeAdult.Value = currentValue / commissionRatio;
                                        // or in percentage and changing to amount
                                        else if (AmountTypeOneAdult.SelectedIndex == 1 && AmountTypeThreeAdult.SelectedIndex == 0)
                                            AmountChangeThreeAdult.Value = currentValue * commissionRatio;
                                        // amount to amount, or percent to percent
                                        else
                                            AmountChangeThreeAdult.Value = currentValue;
                                    }
                                    if (AmountChangeFourAdult != null)
                                    {
                                        // are we in amount and changing to percentage?
                                        if (AmountTypeOneAdult.SelectedIndex == 0 && AmountTypeFourAdult.SelectedIndex == 1)
                                            AmountChangeFourAdult.Value = currentValue / commissionRatio;
                                        // or in percentage and changing to amount
                                        else if (AmountTypeOneAdult.SelectedIndex == 1 && AmountTypeFourAdult.SelectedIndex == 0)
                                            AmountChangeFourAdult.Value = currentValue * commissionRatio;
                                        // amount to amount, or percent to percent
                                        else
                                            AmountChangeFourAdult.Value = currentValue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing is refused while the window is disabled, which is the state UpdateRate leaves it
        /// in. The wait window is reattached to the main canvas because this window's canvas goes
        /// away.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!this.IsEnabled)
                e.Cancel = true;
            WaitWindow.parentControl = MainWindow.canvas;
        }
    }
}
