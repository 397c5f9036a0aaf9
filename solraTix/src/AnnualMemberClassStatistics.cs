/*
 * Drives a yearly statistics screen for member classes. Show queries the selected year, class
 * codes, date type and rental type, fills the grouped grid and the totals grid, then starts the
 * background worker. That worker, or either chart button, runs LoadCharts on the UI thread.
 * LoadCharts plots the "# nights sold" and "Average Rate / night" lines of one class group, then
 * queries up to three earlier years for that class. Both chart data sources are rebuilt from
 * columnsChartInitialSetuplist, so InitcolumnsChart must run before the first Show. The radio
 * buttons, date picker and column checklist hold filter state in fields that later queries read.
 */
using CheckComboBoxTest;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace solraTix
{
    public partial class AnnualMemberClassStatistics : Form, ITranslateForm
    {
        /// <summary>
        /// These indexes follow the order in which the designer adds the pages to tabChartNights:
        /// Instructions, Results, the nights chart, then the average rate chart. Reordering the
        /// pages breaks every SelectedTab assignment below.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;
        private const int CHART_NIGHTS_TAB = 2;
        private const int CHART_AVERAGERATE_TAB = 3;

        private readonly solraTixForm parentForm;
        /// <summary>
        /// Exclusive end of the queried period. Init sets it to yesterday, and
        /// DateTimeStart_ValueChanged resets it to one year after the chosen start date.
        /// </summary>
        private DateTime dateTimeEnd;
        /// <summary>
        /// Holds the last query result: the main query in ButtonShow_Click, then each
        /// reference-year query in LoadCharts.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Snapshot of the chart columns as designed: Year, then the twelve months. Each entry's
        /// Tag holds its original column index and is used to locate the matching source column.
        /// </summary>
        private List<UltraDataColumn> columnsChartInitialSetuplist;

        /// <summary>
        /// These defaults match the radio buttons the designer checks at start, arrival date and
        /// rooms, so no CheckedChanged event is needed before the first query.
        /// </summary>
        solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;

        /// <summary>
        /// Index of the member class code column in the rows returned by Sql.FetchMemberClasses.
        /// </summary>
        private const int RULE_MEMBERSHIP = 1;

        // Description de rule à compter du 3eme element
        private const int DESCRIPTION_POSITION = 2;

        /// <summary>
        /// The parent form is kept for date setup and Excel export. InitializeComponent must run
        /// before Init, because Init reads and changes designer controls.
        /// </summary>
        public AnnualMemberClassStatistics(solraTixForm parentForm)
        {
            this.parentForm = parentForm;

            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Init adds every member class to the combo box already checked, so the first query covers
        /// all classes. It then records the initial column sets.
        /// </summary>
        private void Init()
        {
            TranslateForm();

            dateTimeStart.Checked = true;

            // The latest report start allowed is yesterday. dateTimeEnd is assigned after the
            // parent has set the picker, so it ends as yesterday even if that call raised
            // ValueChanged.
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            parentForm.SetDateTimeStart(dateTimeStart);
            dateTimeEnd = dateTimeStart.MaxDate;

            chartNights.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
            chartAverageRate.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);

            // Each row's class code is taken from column RULE_MEMBERSHIP.
            DataTable dtRules = Sql.FetchMemberClasses();

            foreach (DataRow dr in dtRules.Rows)
            {
                checkedComboBoxMembershipRulesCodes.Items.Add(dr[RULE_MEMBERSHIP], true);
            }
            // With no member class row there is nothing to check.
            if (checkedComboBoxMembershipRulesCodes.Items.Count > 0)
                checkedComboBoxMembershipRulesCodes.SetItemChecked(0, true);

            // InitShowColumns reads the grid band, so it must follow InitializeComponent.
            InitShowColumns();
        }

        /// <summary>
        /// Opens the form on the Instructions page.
        /// </summary>
        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            tabChartNights.SelectedTab = tabChartNights.TabPages[INSTRUCTION_TAB];
        }

        /// <summary>
        /// Clears the earlier results, runs the query and fills the grid. It then reapplies the
        /// column checklist to the grid and the chart columns, rebuilds the totals and starts chart
        /// loading. Any exception is shown in a message box, and the cursor is always restored.
        /// </summary>
        private void ButtonShow_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                gridDataSource.Rows.Clear();
                dataGridViewTotal.Rows.Clear();
                dataSourceChartNights.Rows.Clear();
                dataGridView.Refresh();

                // Rebuilds both chart data sources with every month column. Unchecked months are
                // removed again further down.
                InitColumnsChartDataSource();
                
                // The last two arguments leave the query unfiltered by class, unlike the per-class
                // queries in LoadCharts.
                dt = Sql.AnnualMemberClassStatisticsData(dateTimeStart.Value, dateTimeEnd,
                                                       dateType, rentalType, checkedComboBoxMembershipRulesCodes.CheckedItems, 0, "");

                foreach (DataRow dr in dt.Rows)
                {
                    gridDataSource.Rows.Add(dr.ItemArray);
                }

                // Grouping by Classe puts the data rows under one group-by row per class.
                // LoadCharts and DataGridView_InitializeGroupByRow rely on that.
                dataGridView.DisplayLayout.Bands[0].SortedColumns.Add("Classe", false, true);
                dataGridView.Rows.ExpandAll(true);
                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;
                buttonChartNights.Enabled = true;
                buttonChartAverageRate.Enabled = true;

                // For each checklist item, the matching grid column is hidden or shown. An
                // unchecked month is also removed from both chart sources, keyed by its translated
                // name, so the charts skip it.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    string columnName = checkedListBoxShowColumns.Items[i] as string;
                    foreach (UltraDataColumn sourceColumn in gridDataSource.Band.Columns)
                    {
                        if (sourceColumn.Key == columnName)
                        {
                            dataGridView.DisplayLayout.Bands[0].Columns[sourceColumn.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);

                            if (!checkedListBoxShowColumns.GetItemChecked(i) && dataSourceChartNights.Band.Columns.Exists(Traduction.Get(sourceColumn.Key)))
                            {
                                dataSourceChartNights.Band.Columns.Remove(Traduction.Get(sourceColumn.Key));
                                dataSourceChartAverageRate.Band.Columns.Remove(Traduction.Get(sourceColumn.Key));
                            }
                        }
                    }
                }

                // Totals are rebuilt after the visibility pass, so they reflect the columns now
                // shown.
                CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, dateTimeStart.Value.Year);

                tabChartNights.SelectedTab = tabChartNights.TabPages[REVENUE_TAB];

                // The worker's DoWork only marshals LoadCharts back to the UI thread. If it is
                // still busy from an earlier Show, no new load starts.
                if (!backgroundWorkerChart.IsBusy)
                    backgroundWorkerChart.RunWorkerAsync();

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Traduction.Get("Yearly member class summary"));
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
        /// Styles the empty-chart message at 30 points, centred. It passes the message constant
        /// without Traduction.Get, unlike the two handlers further down.
        /// </summary>
        private void UltraChartByRoomType_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new System.Drawing.Font(Font.Name, 30, System.Drawing.FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = System.Drawing.StringAlignment.Center;
            e.LabelStyle.VerticalAlign = System.Drawing.StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        /// <summary>
        /// None of the six radio handlers checks the Checked state. Each also runs when its button
        /// is unchecked.
        /// </summary>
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

        private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.Room;
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.MeetingRoom;
        }

        /// <summary>
        /// Lists in the checklist, checked, each grid column that is visible in the designer
        /// layout, except Classe and Description. LineNo is hidden, so it stays out.
        /// </summary>
        private void InitShowColumns()
        {
            foreach (UltraDataColumn sourceColumn in gridDataSource.Band.Columns)
            {
                if (!dataGridView.DisplayLayout.Bands[0].Columns[sourceColumn.Key].Hidden
                    && !sourceColumn.Key.Equals(Traduction.Get("Classe"))
                    && !sourceColumn.Key.Equals(Traduction.Get("Description")))
                {
                    checkedListBoxShowColumns.Items.Add(sourceColumn.Key, true);
                }
            }

            InitcolumnsChart();            
        }

        /// <summary>
        /// Translates each designer chart column key in place. It then stores a copy with the same
        /// key and type, and the original position in Tag. Example: Jan sits at index 1 and gets
        /// Tag 1.
        /// </summary>
        private void InitcolumnsChart()
        {
            columnsChartInitialSetuplist = new List<UltraDataColumn>();
            foreach (UltraDataColumn sourceColumn in dataSourceChartNights.Band.Columns)
            {
                string key = Traduction.Get(sourceColumn.Key);
                sourceColumn.Key = key;
                columnsChartInitialSetuplist.Add(new UltraDataColumn(sourceColumn.Key) { DataType = sourceColumn.DataType, Tag = sourceColumn.Index});
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the new state is read from
        /// e.NewValue. Writing e.NewValue back to e.CurrentValue cancels the check.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                // For meeting rooms, checking any of these keys is refused. The Columns indexer
                // throws on a key that the band lacks, and the empty catch skips that key.
                string[] columnKeysSalle = {"nights", "personCount", "adr", 
                                            "revpac",
                                            "nightsCountry", "personCountCountry", 
                                            "adrCountry", "revpacCountry",
                                            "nightsProvince", "personCountProvince", 
                                            "adrProvince", "revpacProvince"};

                foreach (string columnKey in columnKeysSalle)
                {
                    try
                    {
                        if (Equals(checkedListBoxShowColumns.Items[e.Index], gridDataSource.Band.Columns[columnKey].Key) && (e.NewValue == CheckState.Checked))
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.NewValue = e.CurrentValue;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        // Nothing to do
                    }
                }
            }

            // Hides or shows the matching grid column, then recomputes the totals grid for the new
            // set of visible columns.
            string columnName = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach (UltraDataColumn sourceColumn in gridDataSource.Band.Columns)
            {
                if (sourceColumn.Key == columnName)
                    dataGridView.DisplayLayout.Bands[0].Columns[sourceColumn.Key].Hidden = !(e.NewValue == CheckState.Checked);
            }

            CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, dateTimeStart.Value.Year);
        }

        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Yearly member class summary");
        }

        /// <summary>
        /// ButtonReport_Click => Display the report 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonReport_Click(object sender, EventArgs e)
        {
            // The report gets the grid itself plus the parameters from GetReportParam, and opens
            // modally.
            Report report = new Report(GetReportParam());
            report.ShowDialog();
        }

        /// <summary>
        /// ButtonExcel_Click => Display the report whith Excel format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(Text, GetReportParam());
        }

        /// <summary>
        /// GetReportParam => Return hotel information, values of chart and param for the report
        /// </summary>
        /// <returns></returns>
        private ReportParam GetReportParam()
        {
            // Starts from the hotel information dictionary and adds the report year and the combo
            // text, which lists the checked classes. Adding a key that already exists would throw.
            Dictionary<string, object> dataSource = Sql.GetHotelInformation();

            dataSource.Add("OTHER.startYear", dateTimeStart.Value.Year);
            dataSource.Add("OTHER.membershipRulesCodesGroup", checkedComboBoxMembershipRulesCodes.Text);

            return new ReportParam(Report.ReportType.AnnualMemberClassStatistics, Traduction.language, Traduction.language, dataGridView, dataSource, false, "", false, false, null);
        }

        /// <summary>
        /// ButtonPrint_Click = > Printing the report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        private void DateTimeStart_ValueChanged(object sender, EventArgs e)
        {
            // Each new start date gives a one-year window. Example: a start of 2015-01-01 gives an
            // end of 2016-01-01.
            dateTimeEnd = dateTimeStart.Value.AddYears(1);
        }

        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Scrolls the totals grid to the main grid's column position, so the totals stay under
            // their month columns.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }

        private void DataGridView_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // Rewrites each group-by row's caption through CommonFunctionsGroup.RemoveXItemTerm.
            // LoadCharts later strips "Classe : " from this same caption to get the class code.
            e.Row.Description = CommonFunctionsGroup.RemoveXItemTerm(e.Row.Description);
        }

        /// <summary>
        /// ButtonChart_Click => Recalculate graphic and display it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonChartNights_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // If the worker is still running, a load is already queued on the UI thread, so
                // only the tab changes.
                if (!backgroundWorkerChart.IsBusy)
                {
                    LoadCharts();
                }
                tabChartNights.SelectedTab = tabChartNights.TabPages[CHART_NIGHTS_TAB];

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Traduction.Get("Yearly member class summary"));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// LoadCharts => Load charts datasource using the current datagridview data, and generate new query based the datagridview data to count 
        /// the number of nights and average rate for the previous year. These 2 steps are done for the current number of reference years select
        /// by the user
        /// </summary>
        private void LoadCharts()
        {     
            // Rows from the previous class are dropped, but the column sets built by
            // ButtonShow_Click stay.
            dataSourceChartNights.Rows.Clear();
            dataSourceChartAverageRate.Rows.Clear();

            if (dataGridView.Rows.Count <= 0) return;
            // This climbs at most two levels, so the rows read are those under the selected class
            // group. With no active row, the grid's first row is the starting point.
            var activeBand = dataGridView.ActiveRow == null ? dataGridView.Rows[0] : dataGridView.ActiveRow;
            var activeBandForDetail = activeBand.HasParent() ? activeBand.ParentRow : activeBand;
            var activeRow = activeBandForDetail.HasParent() ? activeBandForDetail.ParentRow.ChildBands[0] : activeBandForDetail.ChildBands[0];

            // Only two description lines become chart rows. Both are stamped with the report's
            // start year through GetChartRow.
            foreach (UltraGridRow datarow in activeRow.Rows)
            {
                if (datarow.GetCellValue(Traduction.Get("Description")).ToString().Trim().Equals(Traduction.Get("# nights sold")))
                    dataSourceChartNights.Rows.Add(GetChartRow(datarow));

                if (datarow.GetCellValue(Traduction.Get("Description")).ToString().Trim().Equals(Traduction.Get("Average Rate / night")))
                    dataSourceChartAverageRate.Rows.Add(GetChartRow(datarow));
            }

            DateTime startDate = dateTimeStart.Value;
            DateTime endDate = dateTimeEnd;
            decimal referenceYears = numericUpDownReferenceYears.Value;

            bool dataExistsNights = false;
            bool dataExistsAverageRate = false;

            // A year without data still gets a row, holding only the year, so each year in the
            // range keeps its line in the chart.
            if (dataSourceChartNights.Rows.Count == 0)
                AddEmptyYear(dataSourceChartNights, startDate);

            if (dataSourceChartAverageRate.Rows.Count == 0)
                AddEmptyYear(dataSourceChartAverageRate, startDate);

            // Each pass moves the window back one year. Example: with a start of 2015, an end of
            // 2016 and 2 reference years, the queries cover 2014 and 2013, giving rows for 2015,
            // 2014 and 2013.
            for (int i = 0; i < referenceYears; i++)
            {
                startDate = startDate.AddYears(-1);
                endDate = endDate.AddYears(-1);

                dataExistsNights = false;
                dataExistsAverageRate = false;

                // The class filter is the group caption minus its "Classe : " prefix. Only the
                // selected class is fetched for the earlier years.
                dt = Sql.AnnualMemberClassStatisticsData(startDate, endDate, dateType, rentalType, checkedComboBoxMembershipRulesCodes.CheckedItems, 0,
                                              activeBandForDetail.Description.Replace(Traduction.Get("Classe") + " : ", ""));

                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[DESCRIPTION_POSITION].ToString().Trim().Equals(Traduction.Get("# nights sold")))
                    {
                        // Rows for earlier years are built from DataRow columns through
                        // GetDataTableRow. Their Description sits at DESCRIPTION_POSITION.
                        dataSourceChartNights.Rows.Add(GetDataTableRow(dr, startDate));
                        dataExistsNights = true;
                    }

                    if (dr[DESCRIPTION_POSITION].ToString().Trim().Equals(Traduction.Get("Average Rate / night")))
                    {
                        dataSourceChartAverageRate.Rows.Add(GetDataTableRow(dr, startDate));
                        dataExistsAverageRate = true;
                    }
                }

                if (!dataExistsNights)
                    AddEmptyYear(dataSourceChartNights, startDate);

                if (!dataExistsAverageRate)
                    AddEmptyYear(dataSourceChartAverageRate, startDate);
            }

            // Both charts are bound only after every row is added. Both titles show the group
            // caption of the class being plotted.
            chartNights.Data.DataSource = dataSourceChartNights;
            chartNights.Data.DataBind();
            chartNights.TitleTop.Text = activeBandForDetail.Description;

            chartAverageRate.Data.DataSource = dataSourceChartAverageRate;
            chartAverageRate.Data.DataBind();
            chartAverageRate.TitleTop.Text = activeBandForDetail.Description;
        }

        /// <summary>
        /// Adds a row and sets only its Year cell. The other cells keep their defaults.
        /// </summary>
        private void AddEmptyYear(UltraDataSource dataSource, DateTime startDate)
        {
            dataSource.Rows.Add();
            dataSource.Rows[dataSource.Rows.Count - 1].SetCellValue(Traduction.Get("Year"), startDate.Year);
        }

        /// <summary>
        /// Builds one chart row in the column order of dataSourceChartNights. That order also fits
        /// dataSourceChartAverageRate, because both are built and trimmed together.
        /// </summary>
        public object[] GetDataTableRow(DataRow row, DateTime dateReference)
        {
            object[] values = new object[1];
            // Chart Tag plus 2 gives the matching grid column. Example: Jan has Tag 1 and reads
            // DataRow column 3, after Classe, LineNo and Description.
            const int SHIFT_COLUM_CHART_STATISTICS = 2;
            int pos = 0;
            // With Year first, the year fills the preallocated slot. Each month then grows the
            // array by one, so its length equals the number of values.
            foreach (UltraDataColumn col in dataSourceChartNights.Band.Columns)
            {
                if (col.Key.Equals(Traduction.Get("Year")))
                {
                    values.SetValue(dateReference.Year, pos);
                    pos += 1;
                    continue;
                }

                UltraDataColumn existColumn = columnsChartInitialSetuplist.Find(delegate (UltraDataColumn column)
                                            { return column.Key.Equals(col.Key); });

                // Months missing from the initial setup list are skipped.
                if (existColumn != null)
                    AddColumnToDataSourceChart(row[((int)existColumn.Tag) + SHIFT_COLUM_CHART_STATISTICS].ToString(), ref values, ref pos);
            }
            return values;
        }

        /// <summary>
        /// Same layout as GetDataTableRow, but the values come from a grid row, and the year is
        /// always the report's start year.
        /// </summary>
        public object[] GetChartRow(UltraGridRow row)
        {
            object[] values = new object[1];
            int pos = 0;
            foreach (UltraDataColumn col in dataSourceChartNights.Band.Columns)
            {
                if (col.Key.Equals(Traduction.Get("Year")))
                {
                    values.SetValue(dateTimeStart.Value.Year, pos);
                    pos += 1;
                    continue;
                }

                // The grid keeps its month keys untranslated; Tag + 2 is the month's grid column, as in
                // GetDataTableRow.
                UltraDataColumn existColumn = columnsChartInitialSetuplist.Find(delegate (UltraDataColumn column)
                                            { return column.Key.Equals(col.Key); });
                AddColumnToDataSourceChart(row.GetCellValue(gridDataSource.Band.Columns[(int)existColumn.Tag + 2].Key).ToString(), ref values, ref pos);
            }
            return values;
        }

        /// <summary>
        /// Values are stored as strings. The array grows by one before each write, so writing at
        /// pos stays in bounds while pos trails the length.
        /// </summary>
        private static void AddColumnToDataSourceChart(string value, ref object[] obj, ref int pos)
        {
            Array.Resize(ref obj, obj.Length + 1);
            obj.SetValue(value, pos);
            pos += 1;
        }

        /// <summary>
        /// Both chart sources get the same columns, in the same order, from the initial setup list.
        /// Translating the stored keys again keeps them matching the keys used by the removals in
        /// ButtonShow_Click.
        /// </summary>
        private void InitColumnsChartDataSource()
        {
            dataSourceChartNights.Band.Columns.Clear();
            dataSourceChartAverageRate.Band.Columns.Clear();
            foreach (UltraDataColumn sourceColumn in columnsChartInitialSetuplist)
            {
                sourceColumn.Key = Traduction.Get(sourceColumn.Key);
                dataSourceChartNights.Band.Columns.Add(sourceColumn.Key, sourceColumn.DataType);
                dataSourceChartAverageRate.Band.Columns.Add(sourceColumn.Key, sourceColumn.DataType);
            }
        }

        /// <summary>
        /// Wired to chartNights. It shows the translated empty-chart text at 30 points, centred,
        /// when the bound data cannot be drawn.
        /// </summary>
        private void UltraChartCompany_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new System.Drawing.Font(Font.Name, 30, System.Drawing.FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = System.Drawing.StringAlignment.Center;
            e.LabelStyle.VerticalAlign = System.Drawing.StringAlignment.Center;
            e.Text = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
        }

        /// <summary>
        /// LoadCharts uses controls, so Invoke runs it on the UI thread. The worker thread only
        /// waits until it finishes.
        /// </summary>
        private void BackgroundWorkerChart_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke((MethodInvoker)LoadCharts);
        }

        /// <summary>
        /// ButtonChartAverageRate_Click => Recalculate graphic and display it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonChartAverageRate_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // As with the nights button, a busy worker means the charts are already being
                // loaded, so only the tab changes.
                if (!backgroundWorkerChart.IsBusy)
                {
                    LoadCharts();
                }
                tabChartNights.SelectedTab = tabChartNights.TabPages[CHART_AVERAGERATE_TAB];

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Traduction.Get("Yearly member class summary"));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same empty-chart styling as UltraChartCompany_InvalidDataReceived, applied to the
        /// average rate chart.
        /// </summary>
        private void ChartAverageRate_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new System.Drawing.Font(Font.Name, 30, System.Drawing.FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = System.Drawing.StringAlignment.Center;
            e.LabelStyle.VerticalAlign = System.Drawing.StringAlignment.Center;
            e.Text = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
        }
    }
}
