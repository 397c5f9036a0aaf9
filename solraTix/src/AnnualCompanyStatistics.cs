/*
 * Shows yearly per-company statistics by month for a hotel: a grid grouped by company with a
 * totals grid below it, and a line chart of one company's nights sold in the report year and up to
 * three earlier years. The Instructions tab collects the parameters: date type, rental type,
 * company type, report year and grouping codes, plus a checklist of companies whose unchecked
 * names are kept in companysNoSelected. ButtonShow_Click runs the main query, filters rows through
 * that set, fills gridDataSource, sets column visibility, recomputes the totals and starts a
 * background worker that runs LoadChart back on the UI thread. LoadChart finds the company group
 * around the active grid row, takes its nights-sold line and queries each reference year again for
 * that company. The chart band's columns are copied once at start-up and rebuilt from that copy
 * before each search, so columns dropped by one search come back for the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Shared;

namespace solraTix
{
    /// <summary>
    /// Implements ITranslateForm through TranslateForm, which Init calls before any other set-up.
    /// </summary>
    public class AnnualCompanyStatistics : Form, ITranslateForm
    {
        /// <summary>
        /// Reused for three kinds of query: the main statistics, the company list in LoadCompanies
        /// and each reference-year query in LoadChart. Each query replaces the previous result.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Supplies the picker's starting value through SetDateTimeStart and performs the Excel
        /// export.
        /// </summary>
        private solraTixForm parentForm = null;
        /// <summary>
        /// These three defaults match the radio buttons checked in InitializeComponent: arrival
        /// date, rooms and negotiated rate.
        /// </summary>
        private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;
        private solraTixForm.CompanyType companyType = solraTixForm.CompanyType.NegotiatedRate;
        /// <summary>
        /// The end of the queried period, one year after the picker value. It is set in Init and in
        /// DateTimeStart_ValueChanged. LoadChart shifts only local copies of it.
        /// </summary>
        private DateTime dateTimeEnd;
        /// <summary>
        /// Used as a set of unchecked company names; the values are never read.
        /// </summary>
        private Dictionary<string, string> companysNoSelected;
        /// <summary>
        /// These are the strings stored in the Sélectionnée column of
        /// gridDataSourceSelectedCompanies. CheckEditorStringDataFilter turns them into check
        /// states and back.
        /// </summary>
        private const string CompanysSelected = "Y";
        private const string CompanysNoSelected = "N";
        /// <summary>
        /// When true, ButtonShow_Click clears the outputs and opens the results tab without
        /// querying. Rechecking a company sets it back to false.
        /// </summary>
        private bool noneCompanyToShow;
        /// <summary>
        /// In each entry, Tag holds the column's index in the chart band at the time of the copy.
        /// GetDataTableRow uses it to find the month's position in a query row.
        /// </summary>
        List<UltraDataColumn> columnsChartInitialSetuplist;
        /// <summary>
        /// These indexes follow the order in which the pages are added to tabChart in
        /// InitializeComponent.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;
        private const int CHART_TAB = 2;

        /// <summary>
        /// Owns the data sources and the tooltip created with it, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabChart;
        private System.Windows.Forms.TabPage tabPageDummy;
        private System.Windows.Forms.TabPage tabPageResult;
        private System.Windows.Forms.GroupBox groupBoxDateType;
        private System.Windows.Forms.RadioButton radioButtonDepartureDate;
        private System.Windows.Forms.RadioButton radioButtonArrivalDate;
        private System.Windows.Forms.RadioButton radioButtonStayDate;
        private System.Windows.Forms.RadioButton radioButtonReservationDate;
        private System.Windows.Forms.DateTimePicker dateTimeStart;
        private System.Windows.Forms.Label labelStartDate;
        /// <summary>
        /// Its CheckedItems filter every statistics query, and its Text goes into the report
        /// parameters.
        /// </summary>
        private CheckComboBoxTest.CheckedComboBox checkedComboBoxGroupingCodes;
        private System.Windows.Forms.Label labelGroupement;
        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Button buttonShow;
        private System.Windows.Forms.GroupBox groupBoxRentalType;
        private System.Windows.Forms.RadioButton radioButtonMeetingRooms;
        private System.Windows.Forms.RadioButton radioButtonRooms;
        private System.Windows.Forms.GroupBox groupBoxShowColumns;
        /// <summary>
        /// Its item texts are matched against gridDataSource column keys to decide which grid
        /// column an item shows or hides.
        /// </summary>
        private solraTix.Subclass.CheckedListBoxDisabledItems checkedListBoxShowColumns;
        /// <summary>
        /// Bound to gridDataSource in OutlookGroupBy view. The group-by sort added in
        /// ButtonShow_Click therefore produces one expandable row per company.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridView;
        /// <summary>
        /// Its band order is Compagnie, LineNo, Description, twelve months and Total. Query rows
        /// are copied into it by position.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDt;
        /// <summary>
        /// A plain DataGridView filled by CommonFunctionsGroup from the visible grid and scrolled
        /// horizontally in step with it.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewTotal;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Defaults to 1. LoadChart reads it each time it builds the chart, so a change takes
        /// effect at the next chart build without a new search.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownReferenceYears;
        private System.Windows.Forms.GroupBox groupBoxCompanyType;
        private System.Windows.Forms.RadioButton radioButtonNotNegociatedRate;
        private System.Windows.Forms.RadioButton radioButtonAllCompanyTypes;
        private System.Windows.Forms.RadioButton radioButtonNegociatedRate;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds one row per company, with a "Y"/"N" flag and a read-only name.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSourceSelectedCompanies;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridSelectedCompanies;
        private System.Windows.Forms.TabPage tabPageChart;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChartCompany;
        /// <summary>
        /// Has an Année column followed by twelve decimal month columns. Its rows are cleared
        /// before each fill, and its columns are rebuilt from the snapshot.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource chartDataSource;
        /// <summary>
        /// Its only work is to marshal LoadChart onto the UI thread, but IsBusy lets other handlers
        /// tell that a chart build is under way.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerChart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label ForecastLabel;

        /// <summary>
        /// parentForm must be set and the controls created before Init, which uses both.
        /// </summary>
        public AnnualCompanyStatistics(solraTixForm parentForm)
        {
            this.parentForm = parentForm;
            InitializeComponent();
            // Init clears companysNoSelected through LoadCompanies, so Init itself creates that
            // dictionary before the call.
            Init();
        }
        private void Init()
        {
            TranslateForm();
            dateTimeStart.Checked = true;
            // Replaces the fixed design-time maximum with one a hundred years after today.
            dateTimeStart.MaxDate = DateTime.Now.AddYears(100);
            parentForm.SetDateTimeStart(dateTimeStart);
            // Runs after SetDateTimeStart, so the end is start plus one year from the value it
            // set. Later changes to the picker update the end in DateTimeStart_ValueChanged.
            dateTimeEnd = dateTimeStart.Value.AddYears(1);
            // Must exist before LoadCompanies runs below, because that method calls Clear on it.
            companysNoSelected = new Dictionary<string, string>();
            ultraChartCompany.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
            // The combo box is sorted, so index 0 below is the alphabetically first code, not the
            // first one returned by Sql.
            foreach (string str in Sql.GroupingCodes)
                checkedComboBoxGroupingCodes.Items.Add(str, true);
            // With an empty list of grouping codes there is nothing to check.
            if (checkedComboBoxGroupingCodes.Items.Count > 0)
                checkedComboBoxGroupingCodes.SetItemChecked(0, true);
            InitShowColumns();
            // Sets the tooltip again with translated text, replacing the untranslated text set in
            // InitializeComponent.
            toolTip1.SetToolTip(radioButtonStayDate, Traduction.Get("The results reflect only the period of stay"));
            // Runs after InitShowColumns because it rebuilds the chart band from the list that
            // call fills. Swapped, the list would still be null and the foreach would throw.
            InitColumnsChartDataSource();
            // Runs last because it needs companysNoSelected and the default companyType.
            LoadCompanies();
        }

        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }
        /// <summary>
        /// Runs the main search and fills the grid, the totals and the chart. Any exception is
        /// shown in a message box, and the finally block restores the cursor.
        /// </summary>
        private void ButtonShow_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // All three outputs are emptied first, so a failed or skipped search never leaves
                // rows from the previous one.
                gridDataSource.Rows.Clear();
                dataGridViewTotal.Rows.Clear();
                chartDataSource.Rows.Clear();
                dataGridView.Refresh();
                // Restores chart columns that the previous search removed, before this search
                // removes the ones it hides.
                InitColumnsChartDataSource();

                // The "* not forecast" note shows when the period ends on or after the audit date.
                ForecastLabel.Visible = dateTimeEnd.Date < Sql.GetAuditDate().Date ? false : true;
                // The results tab is opened with empty grids when the flag says there is nothing
                // to show.
                if (noneCompanyToShow)
                {
                    tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];
                    return;
                }
                // The empty last argument is used here, whereas LoadChart passes one company's
                // name.
                dt = Sql.AnnualCompanyStatisticsData(dateTimeStart.Value, dateTimeEnd, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, 0, companyType, "");
                // An empty exclusion set means every company is checked, so the per-row test is
                // skipped. On this path, rows with a blank company name are kept, whereas
                // IsCompanyValidToShow would drop them.
                bool showAll = companysNoSelected.Count == 0;
                foreach (DataRow row in dt.Rows)
                {
                    if (showAll || IsCompanyValidToShow(row))
                    {
                        // Values are copied by position, so the query's columns must follow the
                        // band order: Compagnie, LineNo, Description, Jan … Déc, Total.
                        gridDataSource.Rows.Add(row.ItemArray);
                    }
                }
                
                // Groups rows under company group-by rows. LoadChart relies on this parent/child
                // layout to find one company's lines.
                dataGridView.DisplayLayout.Bands[0].SortedColumns.Add("Compagnie",false, true);

                // Opens every company group so that its lines are visible and printable.
                dataGridView.Rows.ExpandAll(true);
                // Print, report and Excel stay disabled from design time until a load gets this
                // far.
                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                // For each checklist item, the grid column with the same key is hidden when
                // unchecked, and a chart column with that key is also dropped, so the chart omits
                // hidden months.
                for (int index = 0; index < checkedListBoxShowColumns.Items.Count; index++)
                {
                    string caption = checkedListBoxShowColumns.Items[index] as string;
                    foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                    {
                        if (column.Key == caption)
                        {
                            dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(index);
                            if (!checkedListBoxShowColumns.GetItemChecked(index) && chartDataSource.Band.Columns.Exists(column.Key))
                                chartDataSource.Band.Columns.Remove(Traduction.Get(column.Key));
                        }
                    }
                }
                // Totals are recomputed after column visibility is set, because they are built
                // from dataGridView.
                CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, dateTimeStart.Value.Year);
                // When this changes the page, it raises TabChart_Selecting, which also calls
                // LoadChart if the worker is idle at that moment.
                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];
                // RunWorkerAsync throws while the worker is still running, so a click during a
                // chart load does not start a second one.
                if(!backgroundWorkerChart.IsBusy)
                backgroundWorkerChart.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                // The exception message is shown under a translated window title.
                MessageBox.Show(exc.Message, Traduction.Get("Yearly company summary"));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        private bool IsCompanyValidToShow(DataRow row)
        {
            // Column 0 holds the company name. A DBNull name prints as an empty string, so
            // blank-company rows are dropped as well as unchecked companies.
            return row.ItemArray[0] != null && !string.IsNullOrWhiteSpace(row.ItemArray[0].ToString()) && !companysNoSelected.ContainsKey(row.ItemArray[0].ToString());
        }
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void UltraChartByRoomType_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        /// <summary>
        /// These handlers don't read Checked, and a switch raises CheckedChanged on both buttons.
        /// The field keeps the value from whichever handler runs last.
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
        /// Only delegates to InitcolumnsChart. The column checklist itself is not filled here.
        /// </summary>
        private void InitShowColumns()
        {
            InitcolumnsChart();
        }
        private void InitcolumnsChart()
        {
            // Snapshot of the chart band's columns as built in InitializeComponent. It must be
            // taken before ButtonShow_Click removes any chart column, since
            // InitColumnsChartDataSource rebuilds the band from this list.
            columnsChartInitialSetuplist = new List<UltraDataColumn>();
            foreach (UltraDataColumn col in chartDataSource.Band.Columns)
            {
                columnsChartInitialSetuplist.Add(new UltraDataColumn(col.Key) { DataType = col.DataType, Tag = col.Index });
            }
        }
        /// <summary>
        /// ItemCheck is raised before the item's state changes. Hiding therefore uses e.NewValue
        /// rather than GetItemChecked, and resetting NewValue can still cancel the change.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            string caption;

            if (rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                // For meeting-room rentals, checking any of these columns is refused with a
                // message. Unchecking them is still allowed.
                string[] columnsName = { "nights", "personCount", "adr", "revpac", "nightsCountry", "personCountCountry", "adrCountry", "revpacCountry", "nightsProvince", "personCountProvince", "adrProvince", "revpacProvince" };
                
                foreach (string columnName in columnsName)
                {
                    try
                    {
                        // A name missing from the grid band makes the indexer throw, and the empty
                        // catch below moves on to the next name.
                        if (Equals(checkedListBoxShowColumns.Items[e.Index], gridDataSource.Band.Columns[columnName].Key) && e.NewValue == CheckState.Checked)
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // Restoring the current value cancels the check.
                            e.NewValue = e.CurrentValue;
                            return;
                        }
                    }
                    catch (Exception) { }
                }
            }

            // Shows or hides the grid column whose key equals the item text, then recomputes the
            // totals so they match the visible columns.
            caption = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach (UltraDataColumn column in gridDataSource.Band.Columns)
            {
                if (column.Key == caption)
                    dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden = !(e.NewValue == CheckState.Checked);
            }
            CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, dateTimeStart.Value.Year);
        }
        public void TranslateForm()
        {
            // The untranslated form title is passed as the key for the translation.
            Traduction.TranslateForm(this, "Analyse annuelle par compagnie");
        }
        private void ButtonReport_Click(object sender, EventArgs e)
        {
            Report rapport = new Report(GetReportParam());
            rapport.ShowDialog();
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            ReportParam param = GetReportParam();
            // Text is the form title, already translated by TranslateForm. The export gets the
            // same parameters as the report.
            parentForm.ExportToExcel(Text, param);
        }
        /// <summary>
        /// The report and the Excel export read dataGridView as it currently stands.
        /// </summary>
        private ReportParam GetReportParam()
        {
            // Hotel information is the base dictionary, and the two OTHER.* entries are added to
            // it. Dictionary.Add throws if either key is already present.
            Dictionary<string, object> globalValues = Sql.GetHotelInformation();
            globalValues.Add("OTHER.startYear", dateTimeStart.Value.Year);
            globalValues.Add("OTHER.roomGroup", checkedComboBoxGroupingCodes.Text);
            return new ReportParam(Report.ReportType.AnnualCompanyStatistics, Traduction.language, Traduction.language, dataGridView, globalValues, false, "", false, false, null);
        }
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            // Passes the grid's current layout, so hidden columns and company grouping show in the
            // preview.
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        private void DateTimeStart_ValueChanged(object sender, EventArgs e)
        {
            // The picker shows only the year, but Value keeps its month and day. For example, a
            // start of 1 Feb 2024 gives an end of 1 Feb 2025.
            dateTimeEnd = dateTimeStart.Value.AddYears(1);
        }
        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Keeps the totals grid scrolled level with the main grid.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }
        /// <summary>
        /// Each company group row's text is rewritten through CommonFunctionsGroup before display.
        /// LoadChart later parses this text to get the company name.
        /// </summary>
        private void DataGridView_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            e.Row.Description = CommonFunctionsGroup.RemoveXItemTerm(e.Row.Description);
        }
        
        public void LoadCompanies()
        {
            // Every company starts checked and the exclusion set is emptied, so both stay
            // consistent after a company-type change.
            dt = Sql.GetCompanyListData(companyType, 0, true, false);
            // Clearing gridDataSource as well means that results for an earlier company type
            // disappear with the old list.
            gridDataSource.Rows.Clear();
            gridDataSourceSelectedCompanies.Rows.Clear();
            // Column 1 of each company-list row is taken as the name and stored next to "Y".
            foreach (DataRow row in dt.Rows)            
                gridDataSourceSelectedCompanies.Rows.Add(new object[] { CompanysSelected, row.ItemArray[1]});

            // Filters are cleared so that every newly loaded company is visible.
            GridSelectedCompanies.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            companysNoSelected.Clear();
            GridSelectedCompanies.ActiveRowScrollRegion.Scrollbar = Scrollbar.Show;
        }

        /// <summary>
        /// CheckedChanged is raised both for the button being set and for the one being cleared, so
        /// a switch reloads the company list twice.
        /// </summary>
        private void RadioButtonNegociatedRate_CheckedChanged(object sender, EventArgs e)
        {
            companyType = solraTixForm.CompanyType.NegotiatedRate;
            LoadCompanies();
        }
        private void RadioButtonAllCompanyTypes_CheckedChanged(object sender, EventArgs e)
        {
            companyType = solraTixForm.CompanyType.All;
            LoadCompanies();
        }
        private void RadioButtonNotNegociatedRate_CheckedChanged(object sender, EventArgs e)
        {
            companyType = solraTixForm.CompanyType.NoNegotiatedRate;
            LoadCompanies();
        }
        /// <summary>
        /// Makes Sélectionnée a fixed checkbox column over string data, with a header checkbox that
        /// acts on the whole band, and sorts companies by name.
        /// </summary>
        private void UltraGridSelectedCompanies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridColumn column = e.Layout.Bands[0].Columns["Sélectionnée"];
            column.Header.Caption = "-";
            column.Header.Fixed = true;
            column.Width = 67;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // Needed because the column stores "Y"/"N" strings, while the checkbox editor works
            // with check states.
            column.Editor.DataFilter = new CheckEditorStringDataFilter();
            column.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always; 
            column.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.Band;
            
            column = e.Layout.Bands[0].Columns["Compagnie"];
            column.SortIndicator = SortIndicator.Ascending;
            column.Width = 234;
        }
        /// <summary>
        /// Trims the filter drop-downs: the Sélectionnée filter keeps only check-state choices, and
        /// neither column offers the custom-filter entry.
        /// </summary>
        private void GridSelectedCompanies_BeforeRowFilterDropDownPopulate(object sender, BeforeRowFilterDropDownPopulateEventArgs e)
        {
            if(e.Column.Key == "Sélectionnée")
            {
                // The loop walks backwards so RemoveAt does not shift items still to be checked.
                // Both English and French labels are removed.
                for (int i = e.ValueList.ValueListItems.Count - 1; i >= 0; i--)
                {
                    if (e.ValueList.ValueListItems[i].DisplayText.Equals("(Custom)")
                        || e.ValueList.ValueListItems[i].DisplayText.Equals("(Blank)")
                        || e.ValueList.ValueListItems[i].DisplayText.Equals("(Vide)")
                        || e.ValueList.ValueListItems[i].DisplayText.Equals("(Autres...)"))
                        e.ValueList.ValueListItems.RemoveAt(i);
                }
            }
            else if (e.Column.Key == "Compagnie")
            {
                for (int i = e.ValueList.ValueListItems.Count - 1; i >= 0; i--)
                {
                    if (e.ValueList.ValueListItems[i].DisplayText.Equals("(Autres...)"))
                        e.ValueList.ValueListItems.RemoveAt(i);
                }
            }           
        }
        /// <summary>
        /// Replaces the English "Checked" and "Unchecked" labels with translated text each time the
        /// drop-down opens.
        /// </summary>
        private void GridSelectedCompanies_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
        {
            if (e.Column.Key == "Sélectionnée")
            {
                for (int index = e.ValueList.ValueListItems.Count - 1; index >= 0; index--)
                {
                    if (e.ValueList.ValueListItems[index].DisplayText.Equals("Checked"))
                        e.ValueList.ValueListItems[index].DisplayText = Traduction.Get("Checked");
                    else if (e.ValueList.ValueListItems[index].DisplayText.Equals("Unchecked"))
                        e.ValueList.ValueListItems[index].DisplayText = Traduction.Get("Unchecked");
                }
            }
        }
        /// <summary>
        /// Raised whenever a cell leaves edit mode. Only a changed Sélectionnée cell updates the
        /// set. Unchecking stores "N" and adds the name; rechecking stores "Y", removes the name
        /// and clears noneCompanyToShow.
        /// </summary>
        private void GridSelectedCompanies_AfterExitEditMode(object sender, EventArgs e)
        {
            // Keeps companysNoSelected in step with the checkbox. The ContainsKey test prevents
            // Add from throwing on a duplicate key.
            if (GridSelectedCompanies.ActiveCell.Column.Key == "Sélectionnée" && 
                GridSelectedCompanies.ActiveCell.DataChanged &&
                GridSelectedCompanies.ActiveCell.Value.ToString().Equals(CompanysNoSelected) && 
                !companysNoSelected.ContainsKey(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Compagnie").ToString()))
            {
                companysNoSelected.Add(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Compagnie").ToString(), "");
            }
            else if (GridSelectedCompanies.ActiveCell.Column.Key == "Sélectionnée" && 
                GridSelectedCompanies.ActiveCell.DataChanged &&
                GridSelectedCompanies.ActiveCell.Value.ToString().Equals(CompanysSelected))
            {
                noneCompanyToShow = false;
                if (companysNoSelected.ContainsKey(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Compagnie").ToString()))
                    companysNoSelected.Remove(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Compagnie").ToString());
            }
            
        }

        /// <summary>
        /// Builds the chart for one company. Its nights-sold line for the report year is read from
        /// the grid, and each reference year is queried again from the database.
        /// </summary>
        private void LoadChart()
        {
            // Before any search has filled the grid there is nothing to chart, and the chart keeps
            // the data it already has.
            if (dataGridView.Rows.Count <= 0)
                return;
            
            chartDataSource.Rows.Clear();

            // With no active row, the first data row in the grid is used, so the chart shows the
            // first company.
            UltraGridRow activeRow = dataGridView.ActiveRow != null ? dataGridView.ActiveRow : dataGridView.Rows.GetAllNonGroupByRows()[0];
            // A data row's parent is its company group row. A group row that is itself active is
            // used as it is.
            UltraGridRow parentRow = activeRow.HasParent() ? activeRow.ParentRow : activeRow;
                            
            // With the single Compagnie grouping, the company row has no parent, and its own child
            // band holds that company's lines.
            var ultraGridChildBand = parentRow.HasParent() ? parentRow.ParentRow.ChildBands[0] : parentRow.ChildBands[0];
            
            foreach (UltraGridRow row in ultraGridChildBand.Rows)
            {
                // Lines are matched on trimmed, translated description text, so only the grid's
                // nights-sold line becomes the report-year series.
                if (row.GetCellValue(Traduction.Get("Description")).ToString().Trim().Equals(Traduction.Get("# nights sold")))
                    chartDataSource.Rows.Add(GetChartRow(row));                
            }

            // Local copies, so stepping back one year at a time leaves dateTimeEnd and the picker
            // untouched.
            DateTime startDate = dateTimeStart.Value;
            DateTime endDate = dateTimeEnd;
            decimal numberOfReferenceYears = numericUpDownReferenceYears.Value;

            bool dataFound = false;
            // A row holding only the year keeps the selected year in the chart when the grid has
            // no nights-sold line.
            if (chartDataSource.Rows.Count == 0)
                AddEmptyYear(startDate);

            // The spinner allows 0 to 3 years. Each pass moves both bounds back one year, so with
            // a 2024 start and 3 years, 2023, 2022 and 2021 are queried.
            for (int i = 0; i < numberOfReferenceYears; i++)
            {
                startDate = startDate.AddYears(-1);
                endDate = endDate.AddYears(-1);

                dataFound = false;

                // The company name is the group-by row's text with the translated "Company : "
                // prefix removed. This depends on the format left by
                // DataGridView_InitializeGroupByRow.
                dt = Sql.AnnualCompanyStatisticsData(startDate, endDate, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, 0, companyType, parentRow.Description.Replace(Traduction.Get("Company : "), ""));
                foreach (DataRow row in dt.Rows)
                {
                    // Column 2 of a query row is Description. Only the nights-sold line is
                    // charted.
                    if (row[2].ToString().Trim().Equals(Traduction.Get("# nights sold")))
                    {
                        // Passing the shifted startDate makes the row's Année the reference year
                        // rather than the report year.
                        chartDataSource.Rows.Add(GetDataTableRow(row, startDate));
                        dataFound = true;
                    }
                }

                // Together with the check before the loop, this gives every requested year at
                // least one row.
                if (!dataFound)
                    AddEmptyYear(startDate);
            }

            // Binding happens only after all rows are added. The title is the group row text,
            // including its prefix.
            ultraChartCompany.Data.DataSource = chartDataSource;
            ultraChartCompany.Data.DataBind();
            ultraChartCompany.TitleTop.Text = parentRow.Description;            
        }

        /// <summary>
        /// Only Année is set. Every other cell keeps the default of its rebuilt column.
        /// </summary>
        private void AddEmptyYear(DateTime startDate)
        {
            chartDataSource.Rows.Add();
            // The last row is the one just added, so the year goes onto the new row.
            chartDataSource.Rows[chartDataSource.Rows.Count - 1].SetCellValue("Année", startDate.Year);
        }

        /// <summary>
        /// Builds one chart row in chart-band column order. The array grows by one per non-year
        /// column, so its length equals the column count when the band holds exactly one Année
        /// column.
        /// </summary>
        public object[] GetDataTableRow(DataRow row, DateTime dateReference)
        {
            // Slot 0 is for Année. Each other column adds one slot through
            // AddColumnToDataSourceChart.
            object[] tempRow = new object[1];
            int index = 0;
            int columnIndex = 2;
            foreach (UltraDataColumn column in chartDataSource.Band.Columns)
            {
                if (column.Key.Equals("Année"))
                {
                    tempRow.SetValue(dateReference.Year, index);
                    index++;
                }
                else
                {
                    // Each snapshot column's Tag holds its original chart-band index (Année 0, Jan
                    // 1 … Déc 12), and query rows start with Compagnie, LineNo and Description, so
                    // month values sit two places further on: Jan is row[1 + 2] = row[3] and Déc
                    // is row[12 + 2] = row[14]. Columns no longer in the chart band are skipped.
                    UltraDataColumn col = columnsChartInitialSetuplist.Find(col2 => col2.Key.Equals(column.Key));
                    if (col != null)
                        AddColumnToDataSourceChart(row[((int)col.Tag) + columnIndex].ToString(), ref tempRow, ref index);
                }
            }
            return tempRow;
        }
        /// <summary>
        /// Grid cells are read by chart column key, so every chart column other than Année must
        /// also exist in dataGridView.
        /// </summary>
        public object[] GetChartRow(UltraGridRow row)
        {
            object[] tempRow = new object[1];
            int index = 0;
            foreach (UltraDataColumn column in chartDataSource.Band.Columns)
            {
                if (column.Key.Equals("Année"))
                {
                    // Grid lines carry no year, so the report year from the picker is used.
                    tempRow.SetValue(dateTimeStart.Value.Year, index);
                    index++;
                }
                else
                    AddColumnToDataSourceChart(row.GetCellValue(column.Key).ToString(), ref tempRow, ref index);
            }
            return tempRow;
        }
        /// <summary>
        /// The array is passed by ref because Array.Resize replaces it with a new instance.
        /// </summary>
        private static void AddColumnToDataSourceChart(string value, ref object[] obj, ref int pos)
        {
            Array.Resize<object>(ref obj, obj.Length + 1);                // resize the array to accommodate the new column
            // pos is the next free slot. After Année it is 1, so a row with Année and twelve
            // months fills indexes 0 to 12.
            obj.SetValue(value, pos);
            pos++;
        }
        /// <summary>
        /// Restores every column a previous run removed. Only the key and DataType are carried over
        /// from the snapshot.
        /// </summary>
        private void InitColumnsChartDataSource()
        {
            // Columns are added back in snapshot order, so after the rebuild the column order
            // again matches the design-time band.
            chartDataSource.Band.Columns.Clear();
            foreach (UltraDataColumn col in columnsChartInitialSetuplist)
            {
                chartDataSource.Band.Columns.Add(col.Key, col.DataType);
            }
        }

        /// <summary>
        /// When the bound data can't be drawn, the chart shows the translated empty-chart message
        /// in a centred 30-point label in the form's font.
        /// </summary>
        private void UltraChartCompany_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
        }

        private void BackgroundWorkerChart_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks the worker until LoadChart has finished on the UI thread. All grid and
            // chart access stays on that thread, and IsBusy stays true for the whole build.
            Invoke(new MethodInvoker(LoadChart));
        }

        private void GridSelectedCompanies_AfterHeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
        {
            
        }

        private void TabChart_Selecting(object sender, TabControlCancelEventArgs e)
        {

            // Selecting is raised before any page change, including a change to the instructions
            // page, so the chart is rebuilt on every change.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The chart is rebuilt on every tab change, except while the worker is filling the
                // same data source.
                if(!backgroundWorkerChart.IsBusy)
                LoadChart();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Traduction.Get("Yearly company summary"));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void DataGridView_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void NumericUpDownReferenceYears_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns the data sources and the tooltip. base.Dispose releases the form's child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls, grid bands and data sources. The column order added here to
        /// gridDataSource and chartDataSource is the order that the positional copies in
        /// ButtonShow_Click and GetDataTableRow rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sélectionnée");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Compagnie");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sélectionnée");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Compagnie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Compagnie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Jan");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fév");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mar");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Avr");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mai");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Jui");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Jul");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aoû");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sep");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Oct");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nov");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Déc");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnnualCompanyStatistics));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Compagnie");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LineNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fév");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Avr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jul");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Aoû");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sep");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Oct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nov");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Déc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Année");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fév");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Avr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jul");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Aoû");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sep");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Oct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nov");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Déc");
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabChart = new System.Windows.Forms.TabControl();
            this.tabPageDummy = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GridSelectedCompanies = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridDataSourceSelectedCompanies = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.groupBoxCompanyType = new System.Windows.Forms.GroupBox();
            this.radioButtonNotNegociatedRate = new System.Windows.Forms.RadioButton();
            this.radioButtonAllCompanyTypes = new System.Windows.Forms.RadioButton();
            this.radioButtonNegociatedRate = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownReferenceYears = new System.Windows.Forms.NumericUpDown();
            this.groupBoxShowColumns = new System.Windows.Forms.GroupBox();
            this.checkedListBoxShowColumns = new solraTix.Subclass.CheckedListBoxDisabledItems();
            this.groupBoxRentalType = new System.Windows.Forms.GroupBox();
            this.radioButtonMeetingRooms = new System.Windows.Forms.RadioButton();
            this.radioButtonRooms = new System.Windows.Forms.RadioButton();
            this.buttonShow = new System.Windows.Forms.Button();
            this.groupBoxDateType = new System.Windows.Forms.GroupBox();
            this.radioButtonDepartureDate = new System.Windows.Forms.RadioButton();
            this.radioButtonArrivalDate = new System.Windows.Forms.RadioButton();
            this.radioButtonStayDate = new System.Windows.Forms.RadioButton();
            this.radioButtonReservationDate = new System.Windows.Forms.RadioButton();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.checkedComboBoxGroupingCodes = new CheckComboBoxTest.CheckedComboBox();
            this.labelGroupement = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDt = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dataGridViewTotal = new System.Windows.Forms.DataGridView();
            this.ForecastLabel = new System.Windows.Forms.Label();
            this.tabPageChart = new System.Windows.Forms.TabPage();
            this.ultraChartCompany = new Infragistics.Win.UltraWinChart.UltraChart();
            this.chartDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonReport = new System.Windows.Forms.Button();
            this.backgroundWorkerChart = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabChart.SuspendLayout();
            this.tabPageDummy.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSelectedCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSourceSelectedCompanies)).BeginInit();
            this.groupBoxCompanyType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReferenceYears)).BeginInit();
            this.groupBoxShowColumns.SuspendLayout();
            this.groupBoxRentalType.SuspendLayout();
            this.groupBoxDateType.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.tableLayoutPanelDt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).BeginInit();
            this.tabPageChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChartCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(306, 608);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(249, 23);
            this.buttonClose.TabIndex = 20;
            this.buttonClose.Text = "Fermer";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // tabChart
            // 
            this.tabChart.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabChart.Controls.Add(this.tabPageDummy);
            this.tabChart.Controls.Add(this.tabPageResult);
            this.tabChart.Controls.Add(this.tabPageChart);
            this.tabChart.ItemSize = new System.Drawing.Size(50, 18);
            this.tabChart.Location = new System.Drawing.Point(12, 9);
            this.tabChart.Margin = new System.Windows.Forms.Padding(0);
            this.tabChart.Name = "tabChart";
            this.tabChart.SelectedIndex = 0;
            this.tabChart.Size = new System.Drawing.Size(1068, 591);
            this.tabChart.TabIndex = 22;
            this.tabChart.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabChart_Selecting);
            // 
            // tabPageDummy
            // 
            this.tabPageDummy.Controls.Add(this.groupBox1);
            this.tabPageDummy.Controls.Add(this.label1);
            this.tabPageDummy.Controls.Add(this.numericUpDownReferenceYears);
            this.tabPageDummy.Controls.Add(this.groupBoxShowColumns);
            this.tabPageDummy.Controls.Add(this.groupBoxRentalType);
            this.tabPageDummy.Controls.Add(this.buttonShow);
            this.tabPageDummy.Controls.Add(this.groupBoxDateType);
            this.tabPageDummy.Controls.Add(this.dateTimeStart);
            this.tabPageDummy.Controls.Add(this.labelStartDate);
            this.tabPageDummy.Controls.Add(this.checkedComboBoxGroupingCodes);
            this.tabPageDummy.Controls.Add(this.labelGroupement);
            this.tabPageDummy.Controls.Add(this.labelInstructions);
            this.tabPageDummy.Location = new System.Drawing.Point(4, 4);
            this.tabPageDummy.Name = "tabPageDummy";
            this.tabPageDummy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDummy.Size = new System.Drawing.Size(1060, 565);
            this.tabPageDummy.TabIndex = 2;
            this.tabPageDummy.Text = "Instructions";
            this.tabPageDummy.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBoxCompanyType);
            this.groupBox1.Location = new System.Drawing.Point(324, 223);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(733, 224);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Compagnie";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.GridSelectedCompanies);
            this.groupBox2.Location = new System.Drawing.Point(400, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 204);
            this.groupBox2.TabIndex = 107;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Afficher Compagnies :";
            // 
            // GridSelectedCompanies
            // 
            this.GridSelectedCompanies.DataSource = this.gridDataSourceSelectedCompanies;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
            ultraGridColumn1.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
            ultraGridColumn1.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            ultraGridColumn1.Header.Fixed = true;
            ultraGridColumn1.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.GridSelectedCompanies.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.GridSelectedCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridSelectedCompanies.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.GridSelectedCompanies.DisplayLayout.Override.FilterCellAppearance = appearance1;
            this.GridSelectedCompanies.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.GridSelectedCompanies.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            this.GridSelectedCompanies.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.GridSelectedCompanies.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.GridSelectedCompanies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridSelectedCompanies.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.GridSelectedCompanies.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.GridSelectedCompanies.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridSelectedCompanies.DisplayLayout.UseFixedHeaders = true;
            this.GridSelectedCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSelectedCompanies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridSelectedCompanies.Location = new System.Drawing.Point(3, 16);
            this.GridSelectedCompanies.Name = "GridSelectedCompanies";
            this.GridSelectedCompanies.Size = new System.Drawing.Size(321, 185);
            this.GridSelectedCompanies.TabIndex = 1;
            this.GridSelectedCompanies.Text = "ultraGridSelectedCompanies";
            this.GridSelectedCompanies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGridSelectedCompanies_InitializeLayout);
            this.GridSelectedCompanies.AfterExitEditMode += new System.EventHandler(this.GridSelectedCompanies_AfterExitEditMode);
            this.GridSelectedCompanies.BeforeRowFilterDropDownPopulate += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownPopulateEventHandler(this.GridSelectedCompanies_BeforeRowFilterDropDownPopulate);
            this.GridSelectedCompanies.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.GridSelectedCompanies_BeforeRowFilterDropDown);
            this.GridSelectedCompanies.AfterHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler(this.GridSelectedCompanies_AfterHeaderCheckStateChanged);
            // 
            // gridDataSourceSelectedCompanies
            // 
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.gridDataSourceSelectedCompanies.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // groupBoxCompanyType
            // 
            this.groupBoxCompanyType.Controls.Add(this.radioButtonNotNegociatedRate);
            this.groupBoxCompanyType.Controls.Add(this.radioButtonAllCompanyTypes);
            this.groupBoxCompanyType.Controls.Add(this.radioButtonNegociatedRate);
            this.groupBoxCompanyType.Location = new System.Drawing.Point(9, 19);
            this.groupBoxCompanyType.Name = "groupBoxCompanyType";
            this.groupBoxCompanyType.Size = new System.Drawing.Size(385, 40);
            this.groupBoxCompanyType.TabIndex = 109;
            this.groupBoxCompanyType.TabStop = false;
            this.groupBoxCompanyType.Text = "Type de compagnie";
            // 
            // radioButtonNotNegociatedRate
            // 
            this.radioButtonNotNegociatedRate.AutoSize = true;
            this.radioButtonNotNegociatedRate.Location = new System.Drawing.Point(158, 16);
            this.radioButtonNotNegociatedRate.Name = "radioButtonNotNegociatedRate";
            this.radioButtonNotNegociatedRate.Size = new System.Drawing.Size(110, 17);
            this.radioButtonNotNegociatedRate.TabIndex = 2;
            this.radioButtonNotNegociatedRate.Text = "Sans tarif négocié";
            this.radioButtonNotNegociatedRate.UseVisualStyleBackColor = true;
            this.radioButtonNotNegociatedRate.CheckedChanged += new System.EventHandler(this.RadioButtonNotNegociatedRate_CheckedChanged);
            // 
            // radioButtonAllCompanyTypes
            // 
            this.radioButtonAllCompanyTypes.AutoSize = true;
            this.radioButtonAllCompanyTypes.Location = new System.Drawing.Point(312, 16);
            this.radioButtonAllCompanyTypes.Name = "radioButtonAllCompanyTypes";
            this.radioButtonAllCompanyTypes.Size = new System.Drawing.Size(49, 17);
            this.radioButtonAllCompanyTypes.TabIndex = 1;
            this.radioButtonAllCompanyTypes.Text = "Tous";
            this.radioButtonAllCompanyTypes.UseVisualStyleBackColor = true;
            this.radioButtonAllCompanyTypes.CheckedChanged += new System.EventHandler(this.RadioButtonAllCompanyTypes_CheckedChanged);
            // 
            // radioButtonNegociatedRate
            // 
            this.radioButtonNegociatedRate.AutoSize = true;
            this.radioButtonNegociatedRate.Checked = true;
            this.radioButtonNegociatedRate.Location = new System.Drawing.Point(14, 16);
            this.radioButtonNegociatedRate.Name = "radioButtonNegociatedRate";
            this.radioButtonNegociatedRate.Size = new System.Drawing.Size(111, 17);
            this.radioButtonNegociatedRate.TabIndex = 0;
            this.radioButtonNegociatedRate.TabStop = true;
            this.radioButtonNegociatedRate.Text = "Avec tarif négocié";
            this.radioButtonNegociatedRate.UseVisualStyleBackColor = true;
            this.radioButtonNegociatedRate.CheckedChanged += new System.EventHandler(this.RadioButtonNegociatedRate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(161, 455);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Années de référence :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownReferenceYears
            // 
            this.numericUpDownReferenceYears.Location = new System.Drawing.Point(324, 453);
            this.numericUpDownReferenceYears.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownReferenceYears.Name = "numericUpDownReferenceYears";
            this.numericUpDownReferenceYears.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownReferenceYears.TabIndex = 107;
            this.numericUpDownReferenceYears.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownReferenceYears.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownReferenceYears.ValueChanged += new System.EventHandler(this.NumericUpDownReferenceYears_ValueChanged);
            // 
            // groupBoxShowColumns
            // 
            this.groupBoxShowColumns.Controls.Add(this.checkedListBoxShowColumns);
            this.groupBoxShowColumns.Location = new System.Drawing.Point(724, 53);
            this.groupBoxShowColumns.Name = "groupBoxShowColumns";
            this.groupBoxShowColumns.Size = new System.Drawing.Size(333, 164);
            this.groupBoxShowColumns.TabIndex = 106;
            this.groupBoxShowColumns.TabStop = false;
            this.groupBoxShowColumns.Text = "Afficher colonnes :";
            this.groupBoxShowColumns.Visible = false;
            // 
            // checkedListBoxShowColumns
            // 
            this.checkedListBoxShowColumns.CheckOnClick = true;
            this.checkedListBoxShowColumns.FormattingEnabled = true;
            this.checkedListBoxShowColumns.Location = new System.Drawing.Point(6, 19);
            this.checkedListBoxShowColumns.Name = "checkedListBoxShowColumns";
            this.checkedListBoxShowColumns.Size = new System.Drawing.Size(321, 139);
            this.checkedListBoxShowColumns.TabIndex = 103;
            this.checkedListBoxShowColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxShowColumns_ItemCheck);
            // 
            // groupBoxRentalType
            // 
            this.groupBoxRentalType.Controls.Add(this.radioButtonMeetingRooms);
            this.groupBoxRentalType.Controls.Add(this.radioButtonRooms);
            this.groupBoxRentalType.Location = new System.Drawing.Point(324, 72);
            this.groupBoxRentalType.Name = "groupBoxRentalType";
            this.groupBoxRentalType.Size = new System.Drawing.Size(294, 40);
            this.groupBoxRentalType.TabIndex = 104;
            this.groupBoxRentalType.TabStop = false;
            this.groupBoxRentalType.Text = "Rental type";
            // 
            // radioButtonMeetingRooms
            // 
            this.radioButtonMeetingRooms.AutoSize = true;
            this.radioButtonMeetingRooms.Location = new System.Drawing.Point(165, 16);
            this.radioButtonMeetingRooms.Name = "radioButtonMeetingRooms";
            this.radioButtonMeetingRooms.Size = new System.Drawing.Size(94, 17);
            this.radioButtonMeetingRooms.TabIndex = 1;
            this.radioButtonMeetingRooms.Text = "Meeting rooms";
            this.radioButtonMeetingRooms.UseVisualStyleBackColor = true;
            this.radioButtonMeetingRooms.CheckedChanged += new System.EventHandler(this.RadioButtonMeetingRooms_CheckedChanged);
            // 
            // radioButtonRooms
            // 
            this.radioButtonRooms.AutoSize = true;
            this.radioButtonRooms.Checked = true;
            this.radioButtonRooms.Location = new System.Drawing.Point(14, 16);
            this.radioButtonRooms.Name = "radioButtonRooms";
            this.radioButtonRooms.Size = new System.Drawing.Size(58, 17);
            this.radioButtonRooms.TabIndex = 0;
            this.radioButtonRooms.TabStop = true;
            this.radioButtonRooms.Text = "Rooms";
            this.radioButtonRooms.UseVisualStyleBackColor = true;
            this.radioButtonRooms.CheckedChanged += new System.EventHandler(this.RadioButtonRooms_CheckedChanged);
            // 
            // buttonShow
            // 
            this.buttonShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShow.AutoSize = true;
            this.buttonShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShow.Location = new System.Drawing.Point(455, 536);
            this.buttonShow.MaximumSize = new System.Drawing.Size(150, 23);
            this.buttonShow.MinimumSize = new System.Drawing.Size(150, 23);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(150, 23);
            this.buttonShow.TabIndex = 39;
            this.buttonShow.Text = "Afficher";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.ButtonShow_Click);
            // 
            // groupBoxDateType
            // 
            this.groupBoxDateType.Controls.Add(this.radioButtonDepartureDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonArrivalDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonStayDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonReservationDate);
            this.groupBoxDateType.Location = new System.Drawing.Point(453, 118);
            this.groupBoxDateType.MinimumSize = new System.Drawing.Size(265, 64);
            this.groupBoxDateType.Name = "groupBoxDateType";
            this.groupBoxDateType.Size = new System.Drawing.Size(265, 64);
            this.groupBoxDateType.TabIndex = 33;
            this.groupBoxDateType.TabStop = false;
            this.groupBoxDateType.Text = "Type de dates";
            // 
            // radioButtonDepartureDate
            // 
            this.radioButtonDepartureDate.AutoSize = true;
            this.radioButtonDepartureDate.Location = new System.Drawing.Point(6, 41);
            this.radioButtonDepartureDate.Name = "radioButtonDepartureDate";
            this.radioButtonDepartureDate.Size = new System.Drawing.Size(96, 17);
            this.radioButtonDepartureDate.TabIndex = 2;
            this.radioButtonDepartureDate.Text = "Date de départ";
            this.radioButtonDepartureDate.UseVisualStyleBackColor = true;
            this.radioButtonDepartureDate.CheckedChanged += new System.EventHandler(this.RadioButtonDepartureDate_CheckedChanged);
            // 
            // radioButtonArrivalDate
            // 
            this.radioButtonArrivalDate.AutoSize = true;
            this.radioButtonArrivalDate.Checked = true;
            this.radioButtonArrivalDate.Location = new System.Drawing.Point(6, 18);
            this.radioButtonArrivalDate.Name = "radioButtonArrivalDate";
            this.radioButtonArrivalDate.Size = new System.Drawing.Size(91, 17);
            this.radioButtonArrivalDate.TabIndex = 0;
            this.radioButtonArrivalDate.TabStop = true;
            this.radioButtonArrivalDate.Text = "Date d'arrivée";
            this.radioButtonArrivalDate.UseVisualStyleBackColor = true;
            this.radioButtonArrivalDate.CheckedChanged += new System.EventHandler(this.RadioButtonArrivalDate_CheckedChanged);
            // 
            // radioButtonStayDate
            // 
            this.radioButtonStayDate.AutoSize = true;
            this.radioButtonStayDate.Location = new System.Drawing.Point(141, 41);
            this.radioButtonStayDate.Name = "radioButtonStayDate";
            this.radioButtonStayDate.Size = new System.Drawing.Size(94, 17);
            this.radioButtonStayDate.TabIndex = 3;
            this.radioButtonStayDate.Text = "Date de séjour";
            this.toolTip1.SetToolTip(this.radioButtonStayDate, "The results reflect only the period of stay");
            this.radioButtonStayDate.UseVisualStyleBackColor = true;
            this.radioButtonStayDate.CheckedChanged += new System.EventHandler(this.RadioButtonStayDate_CheckedChanged);
            // 
            // radioButtonReservationDate
            // 
            this.radioButtonReservationDate.AutoSize = true;
            this.radioButtonReservationDate.Location = new System.Drawing.Point(141, 18);
            this.radioButtonReservationDate.Name = "radioButtonReservationDate";
            this.radioButtonReservationDate.Size = new System.Drawing.Size(118, 17);
            this.radioButtonReservationDate.TabIndex = 1;
            this.radioButtonReservationDate.Text = "Date de réservation";
            this.radioButtonReservationDate.UseVisualStyleBackColor = true;
            this.radioButtonReservationDate.CheckedChanged += new System.EventHandler(this.RadioButtonReservationDate_CheckedChanged);
            // 
            // dateTimeStart
            // 
            this.dateTimeStart.CustomFormat = "yyyy";
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeStart.Location = new System.Drawing.Point(324, 125);
            this.dateTimeStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimeStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeStart.MinimumSize = new System.Drawing.Size(120, 20);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.ShowUpDown = true;
            this.dateTimeStart.Size = new System.Drawing.Size(120, 20);
            this.dateTimeStart.TabIndex = 30;
            this.dateTimeStart.Value = new System.DateTime(1930, 2, 1, 0, 0, 0, 0);
            this.dateTimeStart.ValueChanged += new System.EventHandler(this.DateTimeStart_ValueChanged);
            // 
            // labelStartDate
            // 
            this.labelStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartDate.Location = new System.Drawing.Point(209, 131);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(109, 13);
            this.labelStartDate.TabIndex = 29;
            this.labelStartDate.Text = "Année du rapport :";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedComboBoxGroupingCodes
            // 
            this.checkedComboBoxGroupingCodes.CheckOnClick = true;
            this.checkedComboBoxGroupingCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.checkedComboBoxGroupingCodes.DropDownHeight = 1;
            this.checkedComboBoxGroupingCodes.FormattingEnabled = true;
            this.checkedComboBoxGroupingCodes.IntegralHeight = false;
            this.checkedComboBoxGroupingCodes.Location = new System.Drawing.Point(324, 188);
            this.checkedComboBoxGroupingCodes.MaxDropDownItems = 5;
            this.checkedComboBoxGroupingCodes.MinimumSize = new System.Drawing.Size(391, 0);
            this.checkedComboBoxGroupingCodes.Name = "checkedComboBoxGroupingCodes";
            this.checkedComboBoxGroupingCodes.Size = new System.Drawing.Size(394, 21);
            this.checkedComboBoxGroupingCodes.Sorted = true;
            this.checkedComboBoxGroupingCodes.TabIndex = 35;
            this.checkedComboBoxGroupingCodes.ValueSeparator = ", ";
            // 
            // labelGroupement
            // 
            this.labelGroupement.Location = new System.Drawing.Point(206, 191);
            this.labelGroupement.Name = "labelGroupement";
            this.labelGroupement.Size = new System.Drawing.Size(112, 13);
            this.labelGroupement.TabIndex = 34;
            this.labelGroupement.Text = "Groupe de chambres :";
            this.labelGroupement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInstructions
            // 
            this.labelInstructions.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.labelInstructions.ForeColor = System.Drawing.Color.DarkCyan;
            this.labelInstructions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelInstructions.Location = new System.Drawing.Point(3, 3);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(1054, 66);
            this.labelInstructions.TabIndex = 28;
            this.labelInstructions.Text = "Sélectionnez vos paramètres puis cliquez sur le bouton « Afficher ».";
            this.labelInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.tableLayoutPanelDt);
            this.tabPageResult.Location = new System.Drawing.Point(4, 4);
            this.tabPageResult.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResult.Size = new System.Drawing.Size(1060, 565);
            this.tabPageResult.TabIndex = 0;
            this.tabPageResult.Text = "Results";
            this.tabPageResult.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDt
            // 
            this.tableLayoutPanelDt.ColumnCount = 1;
            this.tableLayoutPanelDt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDt.Controls.Add(this.dataGridView, 0, 0);
            this.tableLayoutPanelDt.Controls.Add(this.dataGridViewTotal, 0, 3);
            this.tableLayoutPanelDt.Controls.Add(this.ForecastLabel, 0, 1);
            this.tableLayoutPanelDt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDt.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDt.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDt.Name = "tableLayoutPanelDt";
            this.tableLayoutPanelDt.RowCount = 4;
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanelDt.Size = new System.Drawing.Size(1054, 559);
            this.tableLayoutPanelDt.TabIndex = 1;
            // 
            // dataGridView
            // 
            this.dataGridView.DataSource = this.gridDataSource;
            this.dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.LockedWidth = true;
            ultraGridColumn3.Width = 94;
            ultraGridColumn4.Header.VisiblePosition = 15;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.LockedWidth = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.LockedWidth = true;
            ultraGridColumn5.Width = 180;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance2;
            ultraGridColumn6.Format = "N2";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.LockedWidth = true;
            ultraGridColumn6.Width = 75;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance3;
            ultraGridColumn7.Format = "N2";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.LockedWidth = true;
            ultraGridColumn7.Width = 75;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance4;
            ultraGridColumn8.Format = "N2";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.LockedWidth = true;
            ultraGridColumn8.Width = 75;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance5;
            ultraGridColumn9.Format = "N2";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.LockedWidth = true;
            ultraGridColumn9.Width = 75;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance6;
            ultraGridColumn10.Format = "N2";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.LockedWidth = true;
            ultraGridColumn10.Width = 75;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance7;
            ultraGridColumn11.Format = "N2";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.LockedWidth = true;
            ultraGridColumn11.Width = 75;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance8;
            ultraGridColumn12.Format = "N2";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.LockedWidth = true;
            ultraGridColumn12.Width = 75;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance9;
            ultraGridColumn13.Format = "N2";
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.LockedWidth = true;
            ultraGridColumn13.Width = 75;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance10;
            ultraGridColumn14.Format = "N2";
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.LockedWidth = true;
            ultraGridColumn14.Width = 75;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance11;
            ultraGridColumn15.Format = "N2";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.LockedWidth = true;
            ultraGridColumn15.Width = 75;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance12;
            ultraGridColumn16.Format = "N2";
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.LockedWidth = true;
            ultraGridColumn16.Width = 75;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance13;
            ultraGridColumn17.Format = "N2";
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.LockedWidth = true;
            ultraGridColumn17.Width = 75;
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance14;
            ultraGridColumn18.Format = "N2";
            appearance15.FontData.BoldAsString = "True";
            ultraGridColumn18.Header.Appearance = appearance15;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.LockedWidth = true;
            ultraGridColumn18.Width = 75;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.dataGridView.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.dataGridView.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOffImage")));
            this.dataGridView.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOnImage")));
            this.dataGridView.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedRowOffImage")));
            this.dataGridView.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedRowOnImage")));
            this.dataGridView.DisplayLayout.GroupByBox.Hidden = true;
            this.dataGridView.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGridView.DisplayLayout.MaxRowScrollRegions = 1;
            this.dataGridView.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dataGridView.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.dataGridView.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.dataGridView.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.dataGridView.DisplayLayout.Override.CellPadding = 0;
            this.dataGridView.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            this.dataGridView.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGridView.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.dataGridView.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridView.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(1048, 358);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGridView_InitializeLayout);
            this.dataGridView.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.DataGridView_InitializeGroupByRow);
            this.dataGridView.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.DataGridView_AfterColRegionScroll);
            // 
            // gridDataSource
            // 
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn6.DefaultValue = 0m;
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn7.DefaultValue = 0m;
            ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn8.DefaultValue = 0m;
            ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn9.DefaultValue = 0m;
            ultraDataColumn9.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn10.DefaultValue = 0m;
            ultraDataColumn10.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn11.DefaultValue = 0m;
            ultraDataColumn11.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn12.DefaultValue = 0m;
            ultraDataColumn12.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn13.DefaultValue = 0m;
            ultraDataColumn13.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn14.DefaultValue = 0m;
            ultraDataColumn14.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn15.DataType = typeof(decimal);
            ultraDataColumn15.DefaultValue = 0m;
            ultraDataColumn15.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn16.DataType = typeof(decimal);
            ultraDataColumn16.DefaultValue = 0m;
            ultraDataColumn16.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn17.DefaultValue = 0m;
            ultraDataColumn17.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn18.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.gridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            // 
            // dataGridViewTotal
            // 
            this.dataGridViewTotal.AllowUserToAddRows = false;
            this.dataGridViewTotal.AllowUserToDeleteRows = false;
            this.dataGridViewTotal.AllowUserToResizeColumns = false;
            this.dataGridViewTotal.AllowUserToResizeRows = false;
            this.dataGridViewTotal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTotal.ColumnHeadersVisible = false;
            this.dataGridViewTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTotal.Location = new System.Drawing.Point(0, 404);
            this.dataGridViewTotal.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewTotal.MultiSelect = false;
            this.dataGridViewTotal.Name = "dataGridViewTotal";
            this.dataGridViewTotal.ReadOnly = true;
            this.dataGridViewTotal.RowHeadersVisible = false;
            this.dataGridViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewTotal.Size = new System.Drawing.Size(1054, 155);
            this.dataGridViewTotal.TabIndex = 0;
            // 
            // ForecastLabel
            // 
            this.ForecastLabel.AutoSize = true;
            this.ForecastLabel.Location = new System.Drawing.Point(3, 364);
            this.ForecastLabel.Name = "ForecastLabel";
            this.ForecastLabel.Size = new System.Drawing.Size(70, 13);
            this.ForecastLabel.TabIndex = 111;
            this.ForecastLabel.Text = "* not forecast";
            // 
            // tabPageChart
            // 
            this.tabPageChart.Controls.Add(this.ultraChartCompany);
            this.tabPageChart.Location = new System.Drawing.Point(4, 4);
            this.tabPageChart.Name = "tabPageChart";
            this.tabPageChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChart.Size = new System.Drawing.Size(1060, 565);
            this.tabPageChart.TabIndex = 3;
            this.tabPageChart.Text = "Chart #nights";
            this.tabPageChart.UseVisualStyleBackColor = true;
            // 
            // ultraChartCompany
            // 
            this.ultraChartCompany.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChartCompany.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChartCompany.Axis.PE = paintElement1;
            this.ultraChartCompany.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChartCompany.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartCompany.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartCompany.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartCompany.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartCompany.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChartCompany.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartCompany.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.X.LineThickness = 1;
            this.ultraChartCompany.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartCompany.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.X.MajorGridLines.Visible = true;
            this.ultraChartCompany.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartCompany.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.X.MinorGridLines.Visible = false;
            this.ultraChartCompany.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartCompany.Axis.X.Visible = true;
            this.ultraChartCompany.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartCompany.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartCompany.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartCompany.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartCompany.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartCompany.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChartCompany.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartCompany.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartCompany.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.X2.Labels.Visible = false;
            this.ultraChartCompany.Axis.X2.LineThickness = 1;
            this.ultraChartCompany.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartCompany.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChartCompany.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartCompany.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChartCompany.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartCompany.Axis.X2.Visible = false;
            this.ultraChartCompany.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChartCompany.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartCompany.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartCompany.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChartCompany.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartCompany.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChartCompany.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartCompany.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Y.LineThickness = 1;
            this.ultraChartCompany.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartCompany.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChartCompany.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartCompany.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChartCompany.Axis.Y.TickmarkInterval = 50D;
            this.ultraChartCompany.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartCompany.Axis.Y.Visible = true;
            this.ultraChartCompany.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartCompany.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChartCompany.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartCompany.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChartCompany.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Y2.Labels.Visible = false;
            this.ultraChartCompany.Axis.Y2.LineThickness = 1;
            this.ultraChartCompany.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartCompany.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChartCompany.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartCompany.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChartCompany.Axis.Y2.TickmarkInterval = 50D;
            this.ultraChartCompany.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartCompany.Axis.Y2.Visible = false;
            this.ultraChartCompany.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartCompany.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChartCompany.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartCompany.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Z.Labels.Visible = false;
            this.ultraChartCompany.Axis.Z.LineThickness = 1;
            this.ultraChartCompany.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartCompany.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChartCompany.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartCompany.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChartCompany.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartCompany.Axis.Z.Visible = false;
            this.ultraChartCompany.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartCompany.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChartCompany.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartCompany.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartCompany.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartCompany.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartCompany.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartCompany.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartCompany.Axis.Z2.Labels.Visible = false;
            this.ultraChartCompany.Axis.Z2.LineThickness = 1;
            this.ultraChartCompany.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartCompany.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChartCompany.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartCompany.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartCompany.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartCompany.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChartCompany.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartCompany.Axis.Z2.Visible = false;
            this.ultraChartCompany.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraChartCompany.BackgroundImage")));
            this.ultraChartCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChartCompany.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChartCompany.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.ultraChartCompany.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.ultraChartCompany.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChartCompany.Data.UseRowLabelsColumn = true;
            this.ultraChartCompany.Data.ZeroAligned = true;
            this.ultraChartCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraChartCompany.Effects.Effects.Add(gradientEffect1);
            this.ultraChartCompany.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
            this.ultraChartCompany.Legend.Margins.Bottom = 350;
            this.ultraChartCompany.Legend.SpanPercentage = 10;
            this.ultraChartCompany.Legend.Visible = true;
            lineChartAppearance1.HighLightLines = true;
            lineChartAppearance1.Thickness = 5;
            this.ultraChartCompany.LineChart = lineChartAppearance1;
            this.ultraChartCompany.Location = new System.Drawing.Point(3, 3);
            this.ultraChartCompany.Name = "ultraChartCompany";
            this.ultraChartCompany.Size = new System.Drawing.Size(1054, 559);
            this.ultraChartCompany.TabIndex = 0;
            this.ultraChartCompany.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChartCompany.TitleTop.Margins.Left = 550;
            this.ultraChartCompany.TitleTop.Text = "Example Corp";
            this.ultraChartCompany.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChartCompany.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.ultraChartCompany.InvalidDataReceived += new Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventHandler(this.UltraChartCompany_InvalidDataReceived);
            // 
            // chartDataSource
            // 
            ultraDataColumn20.DataType = typeof(decimal);
            ultraDataColumn20.DefaultValue = 0m;
            ultraDataColumn20.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn21.DataType = typeof(decimal);
            ultraDataColumn21.DefaultValue = 0m;
            ultraDataColumn21.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn22.DataType = typeof(decimal);
            ultraDataColumn22.DefaultValue = 0m;
            ultraDataColumn22.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn23.DataType = typeof(decimal);
            ultraDataColumn23.DefaultValue = 0m;
            ultraDataColumn23.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn24.DataType = typeof(decimal);
            ultraDataColumn24.DefaultValue = 0m;
            ultraDataColumn24.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn25.DataType = typeof(decimal);
            ultraDataColumn25.DefaultValue = 0m;
            ultraDataColumn25.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn26.DataType = typeof(decimal);
            ultraDataColumn26.DefaultValue = 0m;
            ultraDataColumn26.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn27.DataType = typeof(decimal);
            ultraDataColumn27.DefaultValue = 0m;
            ultraDataColumn27.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn28.DataType = typeof(decimal);
            ultraDataColumn28.DefaultValue = 0m;
            ultraDataColumn28.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn29.DataType = typeof(decimal);
            ultraDataColumn29.DefaultValue = 0m;
            ultraDataColumn29.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn30.DataType = typeof(decimal);
            ultraDataColumn30.DefaultValue = 0m;
            ultraDataColumn30.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn31.DataType = typeof(decimal);
            ultraDataColumn31.DefaultValue = 0m;
            ultraDataColumn31.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.chartDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31});
            this.chartDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Année", "2012",
                        "Jan", 100m,
                        "Fév", 200m,
                        "Mar", 300m,
                        "Avr", 400m,
                        "Mai", 500m,
                        "Jui", 100m,
                        "Jul", 200m,
                        "Aoû", 300m,
                        "Sep", 100m,
                        "Oct", 50m,
                        "Déc", 500m}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Année", "2013",
                        "Jan", 200m,
                        "Fév", 5m,
                        "Mar", 900m,
                        "Avr", 40m,
                        "Mai", 50m,
                        "Jui", 400m,
                        "Jul", 100m,
                        "Aoû", 100m,
                        "Sep", 200m,
                        "Oct", 900m,
                        "Nov", 10m})});
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcel.Enabled = false;
            this.buttonExcel.Image = global::solraTix.Properties.Resources.excel;
            this.buttonExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcel.Location = new System.Drawing.Point(968, 608);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(112, 23);
            this.buttonExcel.TabIndex = 110;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Image = global::solraTix.Properties.Resources.h_printer;
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new System.Drawing.Point(732, 608);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(112, 23);
            this.buttonPrint.TabIndex = 43;
            this.buttonPrint.Text = "Imprimer";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReport.Enabled = false;
            this.buttonReport.Image = global::solraTix.Properties.Resources.h_printer;
            this.buttonReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReport.Location = new System.Drawing.Point(850, 608);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(112, 23);
            this.buttonReport.TabIndex = 40;
            this.buttonReport.Text = "Rapport";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.ButtonReport_Click);
            // 
            // backgroundWorkerChart
            // 
            this.backgroundWorkerChart.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerChart_DoWork);
            // 
            // AnnualCompanyStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 641);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.tabChart);
            this.Controls.Add(this.buttonClose);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1100, 668);
            this.Name = "AnnualCompanyStatistics";
            this.Text = "Analyse annuelle par compagnie";
            this.tabChart.ResumeLayout(false);
            this.tabPageDummy.ResumeLayout(false);
            this.tabPageDummy.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSelectedCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSourceSelectedCompanies)).EndInit();
            this.groupBoxCompanyType.ResumeLayout(false);
            this.groupBoxCompanyType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReferenceYears)).EndInit();
            this.groupBoxShowColumns.ResumeLayout(false);
            this.groupBoxRentalType.ResumeLayout(false);
            this.groupBoxRentalType.PerformLayout();
            this.groupBoxDateType.ResumeLayout(false);
            this.groupBoxDateType.PerformLayout();
            this.tabPageResult.ResumeLayout(false);
            this.tableLayoutPanelDt.ResumeLayout(false);
            this.tableLayoutPanelDt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).EndInit();
            this.tabPageChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChartCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDataSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Converts the "Y"/"N" strings stored in the Sélectionnée column to and from check states.
        /// </summary>
        private class CheckEditorStringDataFilter : IEditorDataFilter
        {
            /// <summary>
            /// Setting Handled to true tells the editor to use the returned value instead of its
            /// own conversion.
            /// </summary>
            object IEditorDataFilter.Convert(EditorDataFilterConvertArgs args)
            {
                switch (args.Direction)
                {
                    // Going from the editor to the owner, the box's check state becomes the string
                    // stored in the data source.
                    case ConversionDirection.EditorToOwner:
                        args.Handled = true;
                        // The value arrives from the checkbox editor as a CheckState.
                        CheckState state = (CheckState)args.Value;
                        switch (state)
                        {
                            case CheckState.Checked:
                                return CompanysSelected;
                            case CheckState.Unchecked:
                                return CompanysNoSelected;
                            // An indeterminate box is stored as not selected, so a company is only
                            // ever "Y" or "N".
                            case CheckState.Indeterminate:
                                return CompanysNoSelected;
                        }
                        // Reached only for a state outside the three above. It falls through to
                        // return the value unchanged, with Handled already set to true.
                        break;
                    // Going from the owner to the editor, the stored string is compared as text
                    // and becomes a check state.
                    case ConversionDirection.OwnerToEditor:
                        args.Handled = true;
                        if (args.Value.ToString() == CompanysSelected)
                            return CheckState.Checked;
                        if (args.Value.ToString() == CompanysNoSelected)
                            return CheckState.Unchecked;
                        // Any stored value other than "Y" or "N" shows as indeterminate.
                        return CheckState.Indeterminate;
                }
                // Other directions pass the value through unchanged, with Handled left false.
                return args.Value;
            }
        }
    }
}
