/*
 * Lets the user pick a report year, date type, rental type and grouping codes, then fills an
 * Infragistics grid with yearly statistics grouped by "Groupe", with a separate totals grid
 * beneath it. The radio buttons only store their choice in dateType and rentalType, and
 * ButtonDrawChart_Click reads both when it queries Sql. A check list of optional columns is built
 * once from the grid's designer columns and drives which columns are hidden; every change to it
 * rebuilds the totals grid. Report, print and Excel start disabled and are enabled by
 * ButtonDrawChart_Click once data is in the grid, and all of them reuse that grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using solraTix.Subclass;
using CheckComboBoxTest;
using solraTix.BelsatraDataSetTableAdapters;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace solraTix
{
    public partial class AnnualGroupStatistics : Form, ITranslateForm
    {
        /// <summary>
        /// Supplies the start-date setup, the column-blocking helpers and the Excel export.
        /// </summary>
        private readonly solraTixForm parentForm;

        /// <summary>
        /// Last query result; its rows are copied into gridDataSource rather than bound.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Both defaults match the radio buttons the designer checks at start (arrival date,
        /// rooms).
        /// </summary>
        private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;

        /// <summary>
        /// Indexes follow the order the tabs are added in the designer: the instructions page
        /// first, the results page second.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;

        /// <summary>
        /// True when the end date falls on or after the audit date read from Sql; passed to
        /// PreventEndDateInFuture.
        /// </summary>
        private bool PreventEndDateGreaterOrEqualThanAuditDateCondition
        {
            get
            {
                return dateTimeEnd.Value.Date >= Sql.GetAuditDate().Date;
            }
        }

        private bool PreventMeetingRoomCondition
        {
            get
            {
                return rentalType == solraTixForm.RentalType.MeetingRoom;
            }
        }

        public AnnualGroupStatistics(solraTixForm parentForm)
        {
            this.parentForm = parentForm;

            InitializeComponent();

            TranslateForm();

            this.dateTimeStart.Checked = true;
            this.dateTimeEnd.Checked = true;

            // MaxDate is set to yesterday before the parent form sets the start value, so that
            // value cannot be later than yesterday.
            this.dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            parentForm.SetDateTimeStart(this.dateTimeStart);

            // Runs after the start is set, so it replaces any end value that
            // DateTimeStart_ValueChanged set meanwhile.
            this.dateTimeEnd.Value = this.dateTimeStart.MaxDate;

            foreach (string groupingCode in Sql.GroupingCodes)
                this.checkedComboBoxGroupingCodes.Items.Add(groupingCode, true);

            // With no grouping code there is nothing to check. The list is sorted, so index 0
            // is the first code in sort order.
            if (this.checkedComboBoxGroupingCodes.Items.Count > 0)
                this.checkedComboBoxGroupingCodes.SetItemChecked(0, true);

            // Needs the grid columns that InitializeComponent created.
            InitShowColumns();
        }

        /// <summary>
        /// Always opens on the instructions page, whatever tab the designer selected.
        /// </summary>
        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            this.tabChart.SelectedTab = this.tabChart.TabPages[INSTRUCTION_TAB];
        }

        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The DataTable's column order must match gridDataSource (Groupe, LineNo,
                // Description, twelve months, Total), because rows are copied by position through
                // ItemArray.
                dt = Sql.AnnualGroupStatisticsData(this.dateTimeStart.Value, this.dateTimeEnd.Value, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, decimal.Zero);

                // Clearing first keeps a second click from appending the same rows again.
                gridDataSource.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                    gridDataSource.Rows.Add(dr.ItemArray);

                Infragistics.Win.UltraWinGrid.SortedColumnsCollection sortedColumnsCollection = dataGridView.DisplayLayout.Bands[0].SortedColumns;
                // The third argument makes "Groupe" a group-by column; with the OutlookGroupBy
                // view this nests the rows under one header per group.
                sortedColumnsCollection.Add("Groupe", false, true);

                // Group rows start collapsed, so every level is opened to show the monthly
                // figures.
                dataGridView.Rows.ExpandAll(true);

                this.tabChart.SelectedTab = this.tabChart.TabPages[REVENUE_TAB];

                this.buttonPrint.Enabled = true;
                this.buttonReport.Enabled = true;
                this.buttonExcel.Enabled = true;

                // Applies the check list to the columns again after each load.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; ++i)
                {
                    string name = checkedListBoxShowColumns.Items[i] as string;

                    foreach (UltraDataColumn col in gridDataSource.Band.Columns)
                    {
                        if (col.Key == name)
                            dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);
                    }
                }

                // Runs after the column visibility is set, so the totals follow the columns now
                // shown.
                CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, this.dateTimeStart.Value.Year);
            }
            catch (Exception ex)
            {
                // Any failure in the query or filling is shown in a message box; the finally block
                // still resets the cursor.
                MessageBox.Show(ex.Message, Traduction.Get("Yearly group summary"));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UltraChartByRoomType_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            // Swaps the default label for the shared empty-chart message, centered at a fixed
            // 30-point size.
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(this.Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        private void RadioButtonArrivalDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date-type handlers set the field without reading Checked.
            this.dateType = solraTixForm.DateType.ArrivalDate;
        }

        private void RadioButtonReservationDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dateType = solraTixForm.DateType.ReservationDate;
        }

        private void RadioButtonDepartureDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dateType = solraTixForm.DateType.DepartureDate;
        }

        private void RadioButtonStayDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dateType = solraTixForm.DateType.StayDate;
        }

        private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
        {
            this.rentalType = solraTixForm.RentalType.Room;
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            this.rentalType = solraTixForm.RentalType.MeetingRoom;

            // The condition is true here, so the meeting-room restrictions are applied to the list
            // and grid.
            parentForm.PreventMeetingRoom(ref this.checkedListBoxShowColumns, ref this.dataGridView, PreventMeetingRoomCondition);
        }

        private void InitShowColumns()
        {
            foreach (UltraDataColumn col in gridDataSource.Band.Columns)
            {
                // LineNo is hidden in the designer, so the list ends up with the twelve months and
                // Total.
                if (!dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden && !col.Key.Equals("Groupe") && !col.Key.Equals("Description"))
                    checkedListBoxShowColumns.Items.Add(col.Key, true);
            }

            parentForm.PreventEndDateInFuture(ref this.checkedListBoxShowColumns, ref this.dataGridView, PreventEndDateGreaterOrEqualThanAuditDateCondition);
            parentForm.PreventMeetingRoom(ref this.checkedListBoxShowColumns, ref this.dataGridView, PreventMeetingRoomCondition);
        }

        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                // Names blocked while the rental type is meeting rooms; a lookup that throws is
                // swallowed by the empty catch, and the loop goes on to the next name.
                string[] columns = new string[] { "nights", "personCount", "adr", "revpac", "nightsCountry", "personCountCountry", "adrCountry", "revpacCountry", "nightsProvince", "personCountProvince", "adrProvince", "revpacProvince" };

                foreach (string colName in columns)
                {
                    try
                    {
                        if (Equals(checkedListBoxShowColumns.Items[e.Index], gridDataSource.Band.Columns[colName].Key) && e.NewValue == CheckState.Checked)
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."),
                                            Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Putting back the current value cancels the click, and returning
                            // skips the visibility and totals update.
                            e.NewValue = e.CurrentValue;
                            return;
                        }
                    }
                    catch (Exception) { }
                }
            }

            string name = checkedListBoxShowColumns.Items[e.Index] as string;

            foreach (UltraDataColumn col in gridDataSource.Band.Columns)
            {
                if (col.Key == name)
                    dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden = !(e.NewValue == CheckState.Checked);
            }

            CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, this.dateTimeStart.Value.Year);
        }

        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Analyse annuelle par groupe");
        }

        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(this.Text, GetReportParam());
        }

        private ReportParam GetReportParam()
        {
            Dictionary<string, object> param = Sql.GetHotelInformation();
            param.Add("OTHER.startYear", dateTimeStart.Value.Year);
            // Text is the checked codes joined with the ", " ValueSeparator.
            param.Add("OTHER.roomGroup", checkedComboBoxGroupingCodes.Text);

            return new ReportParam(Report.ReportType.AnnualGroupStatistics, Traduction.language, Traduction.language, dataGridView, param, false, "", false, false, null);
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        private void DateTimeStart_ValueChanged(object sender, EventArgs e)
        {
            // For example a start of 1 Jan 2023 sets the end to 1 Jan 2024; the change fires
            // dateTimeEnd_ValueChanged, which checks the audit-date rule again.
            dateTimeEnd.Value = this.dateTimeStart.Value.AddYears(1);
        }

        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Keeps the totals grid scrolled level with the main grid's columns.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }

        private void DataGridView_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // Group header text is cleaned by RemoveXItemTerm before it is drawn.
            e.Row.Description = CommonFunctionsGroup.RemoveXItemTerm(e.Row.Description);
        }

        private void dateTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            parentForm.PreventEndDateInFuture(ref this.checkedListBoxShowColumns, ref this.dataGridView, PreventEndDateGreaterOrEqualThanAuditDateCondition);
        }
    }
}
