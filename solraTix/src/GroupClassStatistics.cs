/*
 * Loads per-class group statistics for a chosen date range, date type, rental type and set of
 * grouping codes into an UltraGrid, with a one-row totals grid beneath it. The radio-button
 * handlers store the date and rental type in fields, and ButtonDrawChart_Click passes those fields
 * to Sql.GroupClassStatisticsData. The returned table is kept in dt and copied row by row into
 * gridDataSource. The column checklist decides which grid columns are hidden, and each data load,
 * checklist change or row filter recomputes the totals row. The report and Excel buttons both
 * build their input through GetReportParam, and they stay disabled until a first successful load.
 */
using Infragistics.UltraChart.Shared.Events;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace solraTix
{
    public partial class GroupClassStatistics : Form, ITranslateForm
    {
        #region Constants
        /// <summary>
        /// Tab indexes follow the order in which the tab pages are added to tabChart: the
        /// instructions page first, then the results page.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;
        #endregion Constants
        #region Read-only members
        private readonly solraTixForm parentForm;
        #endregion Read-only members
        #region Variables
        /// <summary>
        /// Stays null until the first successful load; CheckedListBoxShowColumns_ItemCheck tests it
        /// before recomputing the filtered totals.
        /// </summary>
        DataTable dt = null;
        solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;
        private List<Infragistics.Win.UltraWinDataSource.UltraDataColumn> columnsChartInitialSetuplist;
        #endregion Variables
        #region Properties
        /// <summary>
        /// Compares by date only, so the time part of either value is ignored; it queries
        /// Sql.GetAuditDate on every read.
        /// </summary>
        private bool PreventEndDateGreaterOrEqualThanAuditDateCondition
        {
            get
            {
                return (dateTimeEnd.Value.Date >= Sql.GetAuditDate().Date);
            }
        }
        /// <summary>
        /// True only while the meeting-room rental type is selected.
        /// </summary>
        private bool PreventMeetingRoomCondition
        {
            get
            {
                return (rentalType == solraTixForm.RentalType.MeetingRoom);
            }
        }
        #endregion Properties
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentForm"></param>
        public GroupClassStatistics(solraTixForm parentForm)
        {
            this.parentForm = parentForm;
            InitializeComponent();
            //// Translate the form
            TranslateForm();

            // Start's MaxDate is capped at yesterday before the parent form adjusts the start
            // picker, and then the end value is set to that same cap; only the start picker gets
            // this cap.
            dateTimeStart.Checked = true;
            dateTimeEnd.Checked = true;
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            parentForm.SetDateTimeStart(dateTimeStart);
            // dateTimeEnd_ValueChanged is already wired at this point, so if the value changes it
            // runs before InitShowColumns has filled the column checklist.
            dateTimeEnd.Value = dateTimeStart.MaxDate;

            //// Fill the checkedComboBoxGroupingCodes with all grouping codes checked
            foreach (var item in Sql.GroupingCodes)
                checkedComboBoxGroupingCodes.Items.Add(item, true);

            // The guard keeps SetItemChecked from being called on an empty list when
            // Sql.GroupingCodes yields nothing.
            if (checkedComboBoxGroupingCodes.Items.Count > 0)
                checkedComboBoxGroupingCodes.SetItemChecked(0, true);
            // Must run after InitializeComponent, because it reads the grid layout's band columns
            // to build the checklist.
            InitShowColumns();

            toolTip1.SetToolTip(radioButtonStayDate, Traduction.Get("The results reflect only the period of stay"));
        }
        /// <summary>
        /// Show the instructions tab on load
        /// </summary>
        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }
        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even when the query throws.
            Cursor = Cursors.WaitCursor;

            List<int> columnsVisible = new List<int>();
            List<int> columnsNotVisible = new List<int>();
            try
            {
                // dt is replaced on every click, and the filter-total recalculation in the
                // checklist handler reads this latest table.
                dt = Sql.GroupClassStatisticsData(dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, 0);

                // Clearing first keeps repeated clicks from stacking rows; each ItemArray is added
                // positionally, so the query's column order must match the twelve columns defined
                // on gridDataSource.
                gridDataSource.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                    gridDataSource.Rows.Add(dr.ItemArray);

                //// Change from TAB_INSTRUCTION to TAB_CHART to build correctly the new grid
                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];

                //// Enable Buttons that aren't anymore with a new search
                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                //// Check and display the selected catgeories from checkedListBoxShowColumns
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    // Reapplies each checklist choice to the freshly bound grid by matching the
                    // item text against the data column keys; items that match no key change
                    // nothing.
                    string value = checkedListBoxShowColumns.Items[i] as string;
                    foreach (var ultraDataColumn in gridDataSource.Band.Columns)
                        if (ultraDataColumn.Key == value)
                            dataGridView.DisplayLayout.Bands[0].Columns[ultraDataColumn.Key].Hidden = (!checkedListBoxShowColumns.GetItemChecked(i));
                }

                // The totals row is rebuilt first, and the averages are then recomputed over the
                // rows that pass the current filter.
                CommonFunctionsGroup.PopulateTotalDataGridViewForStatistics(dataGridView, dataGridViewTotal, 0);
                RecalculateFilterTotal();

            }
            catch (Exception ex)
            {
                // Any failure is only reported; by then the grid may already have been cleared.
                MessageBox.Show(ex.Message, Traduction.Get("Group class statistics"));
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
        private void UltraChartByRoomType_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {

            // When the chart receives invalid data, this replaces its label with a large centred
            // empty-chart message.
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new System.Drawing.Font(this.Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }
        /// <summary>
        /// radioButtonArrivalDate
        /// </summary>
        private void RadioButtonArrivalDate_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when a button is checked and also when it is unchecked, and
            // none of these handlers test Checked, so each assigns its value on both events.
            dateType = solraTixForm.DateType.ArrivalDate;
        }
        /// <summary>
        /// radioButtonReservationDate
        /// </summary>
        private void RadioButtonReservationDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.ReservationDate;
        }
        /// <summary>
        /// radioButtonDepartureDate
        /// </summary>
        private void RadioButtonDepartureDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.DepartureDate;
        }
        /// <summary>
        /// radioButtonStayDate
        /// </summary>
        private void RadioButtonStayDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.StayDate;
        }
        /// <summary>
        /// radioButtonRooms
        /// </summary>
        private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.Room;
            // Re-checks the night-based columns, because the room type supports them.
            HideDisplayColumns();
        }
        /// <summary>
        /// radioButtonMeetingRooms
        /// </summary>
        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.MeetingRoom;
            // Passes a condition that is always true here, since rentalType was set on the line
            // just above.
            parentForm.PreventMeetingRoom(ref checkedListBoxShowColumns, ref dataGridView, PreventMeetingRoomCondition);
            HideDisplayColumns();
        }
        /// <summary>
        /// Display the column that are available for selected type of data
        /// </summary>
        private void HideDisplayColumns()
        {
            // Night-based columns apply only to rooms; they are checked for Room and unchecked
            // otherwise.
            string[] columns = { "# Nuits", "Moy. par nuit" };
            foreach (string item in columns)
            {
                try
                {
                    // The grid column's band index is used as the checklist index, which holds
                    // only while the checklist lists the columns in band order with none skipped;
                    // an unknown key or an index out of range throws and is ignored.
                    checkedListBoxShowColumns.SetItemChecked(dataGridView.Rows.Band.Columns[item].Index, (rentalType == solraTixForm.RentalType.Room));
                }
                catch (Exception)
                {
                } // No column
            }
        }
        /// <summary>
        /// Fill the list of columns that can be shown
        /// </summary>
        private void InitShowColumns()
        {
            // Only the columns visible in the designer layout are listed, each checked at first.
            foreach (var item in gridDataSource.Band.Columns)
                if (!dataGridView.DisplayLayout.Bands[0].Columns[item.Key].Hidden)
                    checkedListBoxShowColumns.Items.Add(item.Key, true);

            // Lets the parent apply the audit-date and meeting-room restrictions to the freshly
            // built list.
            parentForm.PreventEndDateInFutureUltra(ref checkedListBoxShowColumns, PreventEndDateGreaterOrEqualThanAuditDateCondition);
            parentForm.PreventMeetingRoomUltra(ref checkedListBoxShowColumns, PreventMeetingRoomCondition);
        }
        /// <summary>
        /// checkedListBoxShowColumns
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // In meeting-room mode, an attempt to check a night-based column is refused: restoring
            // e.NewValue cancels the check, and the early return skips the visibility update
            // below.
            if (rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                string[] columns = { "# Nuits", "Moy. par nuit" };
                foreach (string item in columns)
                {
                    try
                    {
                        // The list item is compared with the column's key, since the list omits
                        // the columns hidden in the layout.
                        if (Equals(checkedListBoxShowColumns.Items[e.Index], gridDataSource.Band.Columns[item].Key) && e.NewValue == CheckState.Checked)
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."),
                                Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                            e.NewValue = e.CurrentValue;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                    } // CheckedChanged
                }

            }

            // ItemCheck fires before the checked state changes, so visibility follows e.NewValue
            // and not GetItemChecked.
            string value = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach (var ultraDataColumn in gridDataSource.Band.Columns)
                if (ultraDataColumn.Key == value)
                    dataGridView.DisplayLayout.Bands[0].Columns[ultraDataColumn.Key].Hidden = (e.NewValue != CheckState.Checked);

            // Without dt the grid has no loaded data yet, so only the totals layout is refreshed.
            CommonFunctionsGroup.PopulateTotalDataGridViewForStatistics(dataGridView, dataGridViewTotal, 0);
            if (dt != null)
                RecalculateFilterTotal();

        }
        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Statistiques par classe de groupe");
        }
        private void ButtonReport_Click(object sender, EventArgs e)
        {
            Report report = new Report(GetReportParam());
            report.ShowDialog();
        }
        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(Text, GetReportParam());
        }
        /// <summary>
        /// Get report param
        /// </summary>
        /// <returns></returns>
        private ReportParam GetReportParam()
        {
            // Hotel information is merged with OTHER.-prefixed keys for the date range and the
            // combo's displayed text, whose items are joined with ", ".
            Dictionary<string, object> dicOther = Sql.GetHotelInformation();
            dicOther.Add("OTHER." + "startDate", dateTimeStart.Value);
            dicOther.Add("OTHER." + "endDate", dateTimeEnd.Value);
            dicOther.Add("OTHER." + "roomGroup", checkedComboBoxGroupingCodes.Text);

            return new ReportParam(Report.ReportType.GroupClassStatistics, Traduction.language, Traduction.language,
                dataGridView, dicOther);
        }
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }
        /// <summary>
        /// Scroll the dataGridViewTotal horizontaly 
        /// </summary>
        private void DataGridView_AfterColRegionScroll(object sender, Infragistics.Win.UltraWinGrid.ColScrollRegionEventArgs e)
        {
            // Keeps the totals grid aligned with the main grid's horizontal scroll position.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position; // Move dataGridViewTotal with Scrolled dataGridView
        }
        /// <summary>
        /// Change AfterRowFilterChanged
        /// </summary>
        private void DataGridView_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            RecalculateFilterTotal();
        }
        private void RecalculateFilterTotal()
        {
            decimal number;
            // Columns 1 to 8 (reservations through revenue percentage) are totalled over the
            // filtered rows.
            for (int index = 1; index <= 8; index++)
                CommonFunctionsGroup.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, index);
            
            // Averages 9 to 11 each divide room fees (cell 4) by the reservation, night and client
            // totals, giving 0 when the divisor is zero; for example, room fees of 1500 over 3
            // reservations put 500 in cell 9.
            number = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[1].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[9].Value = (number != 0 ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[4].Value, CultureInfo.InvariantCulture) / number : 0.0m);

            number = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[2].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[10].Value = (number != 0 ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[4].Value, CultureInfo.InvariantCulture) / number : 0.0m);

            number = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[3].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[11].Value = (number != 0 ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[4].Value, CultureInfo.InvariantCulture) / number : 0.0m);
        }
        private void dateTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            // Each end-date change reapplies the rule tied to ends on or after the audit date.
            parentForm.PreventEndDateInFuture(ref checkedListBoxShowColumns, ref dataGridView, PreventEndDateGreaterOrEqualThanAuditDateCondition);
        }
    }
}
