/*
 * Lets the user pick a date range, a date type, a rental type and grouping codes, then loads
 * per-group statistics from Sql.GroupStatisticsData into an UltraDataSource shown by the
 * UltraGrid, with a one-row DataGridView of totals under it. A checked list of column keys decides
 * which grid columns are visible, and picking meeting rooms unchecks and then blocks the two night
 * columns. Totals are rebuilt after each load, column toggle and row filter change. The three
 * averages come from the room-fee total divided by the reservation, night and client totals.
 * Report, print and Excel stay disabled until a load gets past the data copy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace solraTix
{
    public partial class GroupStatistics : Form, ITranslateForm
    {
        #region Constant and Readonly Variables

        // The index of INSTRUCTION_TAB
        const int INSTRUCTION_TAB = 0;
        // The index of REVENUE_TAB
        const int REVENUE_TAB = 1;

        // Readonly variables

        // The parentForm variable
        readonly solraTixForm parentForm;
        #endregion

        /// <summary>
        /// This is a constructor for creating an instance of the GroupStatistics class.
        /// </summary>
        /// <param name="parentForm">The main form of a solraTix.</param>
        public GroupStatistics(solraTixForm parentForm)
        {
            // parentForm must be set before the end date is changed below, because dateTimeEnd's
            // ValueChanged handler calls into parentForm.
            this.parentForm = parentForm;
            InitializeComponent();
            
            // Included translation of all texts of the form
            TranslateForm();

            dateTimeStart.Checked = true;
            dateTimeEnd.Checked = true;

            // The latest start date allowed is yesterday.
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            parentForm.SetDateTimeStart(dateTimeStart);
            // When this changes the value, ValueChanged fires and dateTimeEnd_ValueChanged
            // re-applies the audit-date rule to the column list.
            dateTimeEnd.Value = dateTimeStart.MaxDate;

            // Each grouping code is added with its flag set to true, so every group is selected by
            // default.
            foreach(string code in Sql.GroupingCodes)
            {
                checkedComboBoxGroupingCodes.Items.Add(code, true);
            }
            if (checkedComboBoxGroupingCodes.Items.Count > 0)
                checkedComboBoxGroupingCodes.SetItemChecked(0, true);

            // Needs InitializeComponent to have run, since it reads the band columns and their
            // Hidden state from the designer layout.
            InitShowColumns();
            
            // Replaces the designer's tooltip text with the translated one.
            toolTip1.SetToolTip(radioButtonStayDate, Traduction.Get("The results reflect only the period of stay"));
        }

        /// <summary>
        /// Calls Sql.GetAuditDate on every evaluation, so the result follows the current end date
        /// and audit date.
        /// </summary>
        private bool PreventEndDateGreaterOrEqualThanAuditDateCondition => dateTimeEnd.Value.Date >= Sql.GetAuditDate().Date;
        /// <summary>
        /// False at startup, because rentalType starts as Room.
        /// </summary>
        private bool PreventMeetingRoomCondition => rentalType == solraTixForm.RentalType.MeetingRoom;

        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            // Index 0 is the instructions page, the first page added to tabChart.
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }

        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // dt is kept in a field. Once it is non-null, column toggles also recalculate the
                // filtered totals.
                dt = Sql.GroupStatisticsData(dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, 0m);

                gridDataSource.Rows.Clear();
                // Rows are copied by position through ItemArray, so the query's column order must
                // match the 15 data source columns.
                foreach(DataRow row in dt.Rows)
                {
                    gridDataSource.Rows.Add(row.ItemArray);
                }
                
                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];
                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;
                // Re-applies the checklist to the grid, matching each item string to a column key,
                // because the grid may show columns the user had unchecked.
                for(int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    string columnNameToShowOrHide = checkedListBoxShowColumns.Items[i] as string;
                    foreach(UltraDataColumn gridDataSourceColumn in gridDataSource.Band.Columns)
                    {
                        if(gridDataSourceColumn.Key == columnNameToShowOrHide)
                        {
                            dataGridView.DisplayLayout.Bands[0].Columns[gridDataSourceColumn.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);
                        }
                    }
                }
                // The totals row is rebuilt first. The filtered recalculation then overwrites its
                // sum and average cells.
                CommonFunctionsGroup.PopulateTotalDataGridViewForStatistics(dataGridView, dataGridViewTotal, 3);
                RecalculateFilterTotal();
            }
            catch(Exception ex)
            {
                // If the query fails, the tab, the buttons and the grid rows stay as they were
                // before the click.
                MessageBox.Show(ex.Message, Traduction.Get("Group statistics"));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows solraTixForm.EMPTY_CHART_MESSAGE in a fixed 30-point font, centred, instead of an
        /// auto-fitted label.
        /// </summary>
        private void UltraChartByRoomType_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new System.Drawing.Font(Font.Name, 30);
            e.LabelStyle.HorizontalAlign = System.Drawing.StringAlignment.Center;
            e.LabelStyle.VerticalAlign = System.Drawing.StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        private void RadioButtonArrivalDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.ArrivalDate;
        }

        private void RadioButtonReservationDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.ReservationDate;
        }

        private void RadioButtonDepartureDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.DepartureDate;
        }

        private void RadioButtonStayDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.StayDate;
        }

        /// <summary>
        /// Switching rental type also re-syncs the night columns in the checklist.
        /// </summary>
        private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.Room;
            HideDisplayColumns();
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.MeetingRoom;
            HideDisplayColumns();
        }

        /// <summary>
        /// The grid column's Index is used as the checklist index. This assumes both lists keep the
        /// same order, which holds only if no band column was hidden when InitShowColumns ran.
        /// </summary>
        private void HideDisplayColumns()
        {
            string[] columnsToHide = new string[]
            {
                "# Nuits",
                "Moy. par nuit"
            };
            foreach(string columnNameToHide in columnsToHide)
            {
                try
                {
                    // Checks the columns for Room and unchecks them for MeetingRoom. Each change
                    // raises ItemCheck, which shows or hides the grid column. Switching back to
                    // rooms re-checks them even if the user had unchecked them. A missing column
                    // key throws, and the exception is swallowed.
                    checkedListBoxShowColumns.SetItemChecked(dataGridView.Rows.Band.Columns[columnNameToHide].Index, rentalType == solraTixForm.RentalType.Room);
                }
                catch(Exception) {}
            }
        }

        private void InitShowColumns()
        {
            // Only columns visible in the designer layout are listed, all checked. The item
            // strings are the column keys that the other handlers match on.
            foreach(UltraDataColumn item in gridDataSource.Band.Columns) if(!dataGridView.DisplayLayout.Bands[0].Columns[item.Key].Hidden) checkedListBoxShowColumns.Items.Add(item.Key, true);

            // Both conditions are evaluated once here with the current values. Only the end-date
            // condition is evaluated again later, when the end date changes.
            parentForm.PreventEndDateInFutureUltra(ref checkedListBoxShowColumns, PreventEndDateGreaterOrEqualThanAuditDateCondition);
            parentForm.PreventMeetingRoomUltra(ref checkedListBoxShowColumns, PreventMeetingRoomCondition);
        }

        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // In meeting-room mode, checking a night column is refused: NewValue is reset to
            // CurrentValue and the method returns before the grid is touched. Unchecking is let
            // through, so HideDisplayColumns can still clear them.
            if(rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                string[] columnsToHide = new string[]
                {
                    "# Nuits",
                    "Moy. par nuit"
                };
                foreach(string columnNameToHide in columnsToHide)
                {
                    try
                    {
                        if(Equals(checkedListBoxShowColumns.Items[e.Index], gridDataSource.Band.Columns[columnNameToHide].Key) && e.NewValue == CheckState.Checked)
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.NewValue = e.CurrentValue;
                            return;
                        }
                    }
                    catch(Exception) {}
                }
            }
            
            string columnNameToShowOrHide = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach(UltraDataColumn gridDataSourceColumn in gridDataSource.Band.Columns)
            {
                if(gridDataSourceColumn.Key == columnNameToShowOrHide)
                {
                    // Uses e.NewValue because ItemCheck fires before the item's checked state is
                    // updated, so GetItemChecked would still return the old state.
                    dataGridView.DisplayLayout.Bands[0].Columns[gridDataSourceColumn.Key].Hidden = !(e.NewValue == CheckState.Checked);
                }
            }
            CommonFunctionsGroup.PopulateTotalDataGridViewForStatistics(dataGridView, dataGridViewTotal, 3);
            // Before the first load there are no rows, so only the unfiltered totals row is built.
            if (dt != null)
                RecalculateFilterTotal();
        }

        public void TranslateForm()
        {
            // Traduction of the title of the form
            Traduction.TranslateForm(this, "Statistiques par groupe");
        }

        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(Text, GetReportParam());
        }

        /// <summary>
        /// Starts from the hotel information and adds the selected group text and both dates under
        /// OTHER keys. The report reads the rows and layout from the grid itself.
        /// </summary>
        private ReportParam GetReportParam()
        {
            var userValues = Sql.GetHotelInformation();
            userValues.Add("OTHER.roomGroup", checkedComboBoxGroupingCodes.Text);
            userValues.Add("OTHER.startDate", dateTimeStart.Value);
            userValues.Add("OTHER.endDate", dateTimeEnd.Value);
            return new ReportParam(Report.ReportType.GroupStatistics,
                                   Traduction.language, Traduction.language,
                                   dataGridView,
                                   userValues, false, "", false, false, null);
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        private void DataGridView_AfterColRegionScroll(object sender, Infragistics.Win.UltraWinGrid.ColScrollRegionEventArgs e)
        {
            // Keeps the totals row horizontally aligned with the main grid as it scrolls.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }

        private void DataGridView_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            RecalculateFilterTotal();
        }

        private void RecalculateFilterTotal()
        {
            // Cells 4 to 11 follow the grid's column order, from "# Réservations" to "% Revenu",
            // and hold totals over the rows left after filtering.
            for(int i = 4; i <= 11; i++)
            {
                CommonFunctionsGroup.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, i);
            }
            // The average cells 12, 13 and 14 divide the room-fee total in cell 7 by the
            // reservations, nights and clients in cells 4, 5 and 6. For example, 1500 in room fees
            // over 10 reservations gives 150. A zero count yields 0 instead of a division by zero.
            decimal reservationTotal = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[4].Value, System.Globalization.CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[12].Value = reservationTotal != 0 ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[7].Value, System.Globalization.CultureInfo.InvariantCulture) / reservationTotal : 0M;
            decimal nightTotal = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[5].Value, System.Globalization.CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[13].Value = nightTotal != 0 ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[7].Value, System.Globalization.CultureInfo.InvariantCulture) / nightTotal : 0M;
            decimal clientTotal = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[6].Value, System.Globalization.CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[14].Value = clientTotal != 0 ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[7].Value, System.Globalization.CultureInfo.InvariantCulture) / clientTotal : 0M;
        }

        private void dateTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            // Re-evaluates the audit-date condition each time the end date changes.
            parentForm.PreventEndDateInFutureUltra(ref checkedListBoxShowColumns, PreventEndDateGreaterOrEqualThanAuditDateCondition);
        }
    }
}
