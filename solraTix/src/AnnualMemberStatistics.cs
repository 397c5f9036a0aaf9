/*
 * Builds a yearly per-member statistics report. The user picks a report year, a date type, a
 * rental type, member classes and the members to include; Show queries
 * Sql.AnnualMemberStatisticsData, copies the rows of selected members into a results grid grouped
 * by member, applies the column choices and refills the totals grid. The two line charts are then
 * filled for the member of the active row: one row for the report year, read from the grid, and
 * one row per reference year, each from a fresh query. The methods share three pieces of state. dt
 * is overwritten by every query. companysNoSelected holds the excluded member numbers; the
 * member-selection grid handlers keep it up to date and IsMemberValidToShow reads it.
 * columnsChartInitialSetuplist is a column snapshot that Init must build before any Show or chart
 * load uses it.
 */
using solraTix.Subclass;
using CheckComboBoxTest;
using Infragistics.Shared;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace solraTix
{
    /// <summary>
    /// The form is built with its owning solraTixForm, which supplies the year-picker setup and the
    /// Excel export; it implements ITranslateForm through TranslateForm.
    /// </summary>
    public class AnnualMemberStatistics : Form, ITranslateForm
    {
        #region Constantes
        /// <summary>
        /// Tab indices follow the order pages are added to tabChartNights: instructions, results,
        /// nights chart, average-rate chart.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;
        private const int CHART_NIGHTS_TAB = 2;
        private const int CHART_AVERAGERATE_TAB = 3;
        #endregion

        /// <summary>
        /// Init and ButtonExcel_Click call into this form; it is set once, in the constructor,
        /// before Init runs.
        /// </summary>
        private readonly solraTixForm parentForm;

        /// <summary>
        /// Shared by ButtonShow_Click, LoadCharts and LoadMembers; each query replaces it.
        /// </summary>
        DataTable dt = null; // Variable temporaire

        /// <summary>
        /// This is the end of the queried period. LoadCharts copies it into a local and moves that
        /// copy back one year for each reference year, leaving this field unchanged.
        /// </summary>
        private DateTime dateTimeEnd;

        /// <summary>
        /// The starting values match the radio buttons checked in InitializeComponent (arrival date
        /// and rooms). Only the CheckedChanged handlers change them afterwards.
        /// </summary>
        private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;

        /// <summary>
        /// This stays null until InitcolumnsChart runs from Init. InitColumnsChartDataSource,
        /// GetDataTableRow and GetChartRow all dereference it, so Init must run before any of them.
        /// </summary>
        private List<UltraDataColumn> columnsChartInitialSetuplist;

        #region Constantes
        /// <summary>
        /// This is the field index in Sql.FetchMemberClasses rows whose value becomes an item of
        /// the member-class combo.
        /// </summary>
        private const int RULE_MEMBERSHIP = 1;
        private const int DESCRIPTION_POSITION = 2;
        #endregion

        /// <summary>
        /// Dictionnaire des compagnies qui ne sont pas sélectionnées pour la grille
        /// </summary>
        private Dictionary<string, string> companysNoSelected;

        #region Constantes
        /// <summary>
        /// Values held in the Selected column; CheckEditorStringDataFilter maps them to the
        /// checkbox.
        /// </summary>
        private const string CompanysSelected = "Y";
        private const string CompanysNoSelected = "N";
        #endregion

        /// <summary>
        /// Variable temporaire pour savoir si aucun élément n'est montré dans la grille des compagnies à afficher
        /// </summary>
        private bool noneCompanyToShow;

        #region Controles
        /// <summary>
        /// This container owns the three UltraDataSource components created in InitializeComponent,
        /// and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonClose;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonExcel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dataSourceChartNights;
        /// <summary>
        /// Only DoWork is wired. Because that handler marshals LoadCharts to the UI thread, the
        /// worker thread just waits while the charts load.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerChart;
        private System.Windows.Forms.TabPage tabPageChart;
        private Infragistics.Win.UltraWinChart.UltraChart chartNights;
        private System.Windows.Forms.TabPage tabPageResult;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDt;
        private System.Windows.Forms.Button buttonChartNights;
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridView;
        private System.Windows.Forms.DataGridView dataGridViewTotal;
        private System.Windows.Forms.TabPage tabPageDummy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownReferenceYears;
        private System.Windows.Forms.GroupBox groupBoxShowColumns;
        /// <summary>
        /// Its items are result-grid column keys, added by InitShowColumns. Its ItemCheck handler
        /// hides or shows the matching grid column.
        /// </summary>
        private solraTix.Subclass.CheckedListBoxDisabledItems checkedListBoxShowColumns;
        private System.Windows.Forms.GroupBox groupBoxRentalType;
        private System.Windows.Forms.RadioButton radioButtonMeetingRooms;
        private System.Windows.Forms.RadioButton radioButtonRooms;
        private System.Windows.Forms.Button buttonShow;
        private System.Windows.Forms.GroupBox groupBoxDateType;
        private System.Windows.Forms.RadioButton radioButtonDepartureDate;
        private System.Windows.Forms.RadioButton radioButtonArrivalDate;
        private System.Windows.Forms.RadioButton radioButtonStayDate;
        private System.Windows.Forms.RadioButton radioButtonReservationDate;
        private System.Windows.Forms.DateTimePicker dateTimeStart;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Label labelInstructions;
        /// <summary>
        /// This tab control holds all four pages in the order the tab constants assume:
        /// instructions, results, nights chart, average-rate chart.
        /// </summary>
        private System.Windows.Forms.TabControl tabChartNights;
        private CheckComboBoxTest.CheckedComboBox checkedComboBoxMembershipRulesCodes;
        private System.Windows.Forms.Label labelMembershipRule;
        private System.Windows.Forms.TabPage tabChartAverageRate;
        private Infragistics.Win.UltraWinChart.UltraChart chartAverageRate;
        private System.Windows.Forms.Button buttonChartAverageRate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dataSourceChartAverageRate;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// This grid lists the members with a Sélectionnée checkbox. Its edit and header handlers
        /// keep companysNoSelected in step with the checkboxes.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid GridSelectedCompanies;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSourceSelectedCompanies;
        #endregion

        #region Constructeur
        /// <summary>
        /// InitializeComponent must run before Init, because Init reads and fills the controls and
        /// data sources created there.
        /// </summary>
        public AnnualMemberStatistics(solraTixForm parentForm)
        {
            // This is assigned before Init, which calls parentForm.SetDateTimeStart.
            this.parentForm = parentForm;
            InitializeComponent();
            Init();
        }
        #endregion

        #region Initialisation

        /// <summary>
        /// This runs once, from the constructor. It sets up the year picker, loads the member
        /// classes, lists the toggleable columns with their chart snapshot, and fills the member
        /// grid with every member selected.
        /// </summary>
        private void Init()
        {
            // Translation runs first so that later setup starts from the translated form.
            TranslateForm();
            dateTimeStart.Checked = true;
            // The report year cannot go past yesterday's year.
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            parentForm.SetDateTimeStart(dateTimeStart);
            // This is assigned after SetDateTimeStart, so any ValueChanged raised by that call
            // cannot leave the end at start plus one year.
            dateTimeEnd = dateTimeStart.MaxDate;
            // Both charts show the same translated text when they have nothing to plot.
            chartNights.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
            chartAverageRate.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
            // Every class starts checked, so the first Show with default settings queries all
            // classes.
            DataTable membershipRulesCodes = Sql.FetchMemberClasses();
            // Each class is listed by its second field and starts checked, so by default every
            // class is queried.
            foreach (DataRow codeRow in membershipRulesCodes.Rows) checkedComboBoxMembershipRulesCodes.Items.Add(codeRow[RULE_MEMBERSHIP], true);
            companysNoSelected = new Dictionary<string, string>();
            // InitShowColumns runs only here. The column list and the chart snapshot therefore
            // come from the designer layout, before any Show changes the chart bands.
            InitShowColumns();
            companysNoSelected = new Dictionary<string, string>();
            // LoadMembers clears companysNoSelected, so the dictionary must exist before this
            // call; every member starts selected.
            LoadMembers();
        }

        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            tabChartNights.SelectedTab = tabChartNights.TabPages[INSTRUCTION_TAB];
        }

        #endregion

        #region Methods

        /// <summary>
        /// Queries the report year for the checked member classes and fills the grid with the
        /// members still selected, grouped by member. It then applies the column choices,
        /// recomputes totals and starts the charts in the background.
        /// </summary>
        private void ButtonShow_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the synchronous query and grid fill. The finally block
            // restores the cursor even when the query throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The previous results, totals and nights-chart rows are dropped before refilling.
                // The average-rate rows are not cleared here, because LoadCharts clears both chart
                // sources before adding rows.
                gridDataSource.Rows.Clear();

                dataGridViewTotal.Rows.Clear();
                dataSourceChartNights.Rows.Clear();
                dataGridView.Refresh();
                // Chart columns are rebuilt from the snapshot on every Show, before the loop below
                // removes the hidden ones. A column hidden on one run therefore comes back if it
                // is checked again on the next.
                InitColumnsChartDataSource();

                // This runs the query for the whole period and every checked class, and replaces
                // dt, so the member table loaded by LoadMembers is no longer held. LoadCharts
                // makes the same call per reference year with the member caption as the last
                // argument.
                dt = Sql.AnnualMemberStatisticsData(dateTimeStart.Value, dateTimeEnd, dateType, rentalType, checkedComboBoxMembershipRulesCodes.CheckedItems, 0m, "");

                foreach (DataRow row in dt.Rows)
                {
                    // Cas d'une compagnie à ne pas afficher dans la grille
                    if (!IsMemberValidToShow(row)) continue;
                    // The row is copied by position, so the query must return its fields in the
                    // order of gridDataSource: Membre, LineNo, Description, the 12 months, Total.
                    gridDataSource.Rows.Add(row.ItemArray);
                }

                // Sorts ascending by member and groups by it (third argument), producing the
                // per-member group-by rows that LoadCharts climbs to.
                dataGridView.DisplayLayout.Bands[0].SortedColumns.Add("Membre", false, true);
                // Expanding every group makes the member lines visible rows.
                dataGridView.Rows.ExpandAll(true);

                // Print, report and Excel read the grid this method fills, so they stay disabled
                // until the first Show succeeds.
                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                // Both chart buttons rely on LoadCharts finding grid rows, so they are enabled
                // only here.
                buttonChartNights.Enabled = true;
                buttonChartAverageRate.Enabled = true;

                // Every checkbox state is applied again to the fresh layout. Checkbox items are
                // grid keys, while chart columns carry translated keys, which is why the chart
                // side goes through Traduction.Get.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    // An item that is not a string gives null here and then matches no column, so
                    // it is skipped.
                    string columnName = checkedListBoxShowColumns.Items[i] as string;
                    foreach (UltraDataColumn item in gridDataSource.Band.Columns)
                        if (item.Key == columnName)
                        {
                            dataGridView.DisplayLayout.Bands[0].Columns[item.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);
                            // A hidden column is also dropped from both chart sources so the
                            // charts plot only what the grid shows. Both sources lose the same
                            // keys, which GetChartRow relies on.
                            if (!checkedListBoxShowColumns.GetItemChecked(i) && dataSourceChartNights.Band.Columns.Exists(Traduction.Get(item.Key)))
                            {
                                dataSourceChartNights.Band.Columns.Remove(Traduction.Get(item.Key));
                                dataSourceChartAverageRate.Band.Columns.Remove(Traduction.Get(item.Key));
                            }
                        }
                }

                // Totals are recomputed after column visibility is applied.
                CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, dateTimeStart.Value.Year);
                // After a successful Show the results page is brought forward. If an exception
                // occurs earlier, the tab stays where it was.
                tabChartNights.SelectedTab = tabChartNights.TabPages[REVENUE_TAB];

                // Charts are filled off the UI thread after each Show; a run already in progress
                // is not restarted.
                if (!backgroundWorkerChart.IsBusy)
                    backgroundWorkerChart.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                // Any failure during Show is reported in a message box, and the cursor is restored
                // either way.
                MessageBox.Show(exception.Message, Traduction.Get("Annual member statistics"));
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
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        /// <summary>
        /// The handlers below only store the choice. It takes effect on the next Show or chart
        /// load, which both pass dateType to the query.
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

        /// <summary>
        /// The rental type also drives the meeting-room check in
        /// CheckedListBoxShowColumns_ItemCheck, so it is read both by queries and when columns are
        /// toggled.
        /// </summary>
        private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.Room;
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.MeetingRoom;
        }

        #region AfterShow
        /// <summary>
        /// Every result column visible in the designer layout is listed checked, except Membre and
        /// Description. LineNo is hidden in that layout, so it is never listed.
        /// </summary>
        private void InitShowColumns()
        {
            foreach (UltraDataColumn item in gridDataSource.Band.Columns)
                if (!dataGridView.DisplayLayout.Bands[0].Columns[item.Key].Hidden)
                    if (!(item.Key.Equals(Traduction.Get("Membre")) || item.Key.Equals(Traduction.Get("Description"))))
                        checkedListBoxShowColumns.Items.Add(item.Key, true);
            // The chart snapshot is taken right after the column list, while the chart bands still
            // hold their designer columns.
            InitcolumnsChart();
        }

        private void InitcolumnsChart()
        {
            // Snapshot of the chart band as first built: translated key, data type, and original
            // index in Tag. InitColumnsChartDataSource and GetDataTableRow work from it after
            // columns have been removed from the live bands.
            columnsChartInitialSetuplist = new List<UltraDataColumn>();
            foreach (UltraDataColumn col in dataSourceChartNights.Band.Columns)
            {
                string key = Traduction.Get(col.Key);
                // Chart keys are replaced by their Traduction form, the form every later lookup
                // uses.
                col.Key = key;
                columnsChartInitialSetuplist.Add(new UltraDataColumn(col.Key) { DataType = col.DataType, Tag = col.Index });
            }
        }

        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            #region VALIDATION
            if (this.rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                var colKeys = new string[] { "nights", "personCount", "adr", "revpac", "nightsCountry", "personCountCountry", "adrCountry",
                                             "revpacCountry", "nightsProvince", "personCountProvince", "adrProvince", "revpacProvince"};

                foreach (string colKey in colKeys)
                {
                    try
                    {
                        // For meeting rooms, checking one of the listed columns is refused by
                        // restoring the current value. Any exception from the column lookup is
                        // swallowed so the remaining keys are still tested.
                        if (Equals(checkedListBoxShowColumns.Items[e.Index], gridDataSource.Band.Columns[colKey].Key) && e.NewValue == CheckState.Checked)
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."), Traduction.Get("Error"), 
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            e.NewValue = e.CurrentValue;
                            // Returning here leaves grid columns and totals as they were.
                            return;
                        }
                    }
                    catch (Exception) {}
                }
            }
            #endregion VALIDATION
            // The item text is compared with grid keys. A key that matches no grid column changes
            // nothing, but the totals are still recomputed.
            string columnName = checkedListBoxShowColumns.Items[e.Index] as string;
            // ItemCheck fires before the list updates its state, so e.NewValue is used here rather
            // than GetItemChecked.
            foreach (UltraDataColumn item in gridDataSource.Band.Columns)
                if (item.Key == columnName) dataGridView.DisplayLayout.Bands[0].Columns[item.Key].Hidden = !(e.NewValue == CheckState.Checked);

            // Totals are recomputed on every accepted toggle, so the totals grid follows the
            // visible columns without a new Show.
            CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal, dateTimeStart.Value.Year);
        }
        #endregion
        #endregion


        #region ITranslateForm

        /// <summary>
        /// This is the ITranslateForm entry point, called first by Init.
        /// </summary>
        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Annual member statistics");
        }

        #endregion


        /// <summary>
        /// The report is shown modally and built from the current grid contents. The button is
        /// enabled only after a Show, so the grid has been filled at least once.
        /// </summary>
        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        /// <summary>
        /// The form title and the same report parameters as ButtonReport_Click are handed to the
        /// parent form's export.
        /// </summary>
        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(this.Text, GetReportParam());
        }

        /// <summary>
        /// This starts from the hotel information dictionary and adds the report year and the
        /// member-class selection as the combo's display text.
        /// </summary>
        private ReportParam GetReportParam()
        {
            Dictionary<string, object> parameters = Sql.GetHotelInformation();
            // Dictionary.Add throws if the hotel information already holds either key.
            parameters.Add("OTHER.startYear", dateTimeStart.Value.Year);
            parameters.Add("OTHER.membershipRulesCodesGroup", checkedComboBoxMembershipRulesCodes.Text);          
            // The same language value is passed for both language arguments.
            return new ReportParam(Report.ReportType.AnnualMemberStatistics, Traduction.language, Traduction.language, dataGridView, parameters);
        }


        /// <summary>
        /// The preview prints the grid with its current layout, including hidden columns and
        /// expanded groups.
        /// </summary>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }


        #region DateTimeStart

        private void DateTimeStart_ValueChanged(object sender, EventArgs e)
        {
            // The picker shows only a year, but its full value is used, and the period runs one
            // year from it. Until the first change, dateTimeEnd stays at yesterday as set in Init.
            dateTimeEnd = dateTimeStart.Value.AddYears(1);
        }

        #endregion


        #region DateTimeEnd

        /// <summary>
        /// Only the horizontal offset is copied, from the results grid to the totals grid;
        /// scrolling the totals grid does not move the results grid.
        /// </summary>
        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Keeps the totals grid scrolled in step with the results grid.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }

        #endregion


        #region GroupByRow

        /// <summary>
        /// Each member's group caption is rewritten as it is created. LoadCharts uses this
        /// rewritten caption as the chart title and, after removing the translated "Membre : "
        /// prefix, as the member filter for reference-year queries.
        /// </summary>
        private void DataGridView_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            e.Row.Description = CommonFunctionsGroup.RemoveXItemTerm(e.Row.Description);
        }

        #endregion


        private void ButtonChartNights_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // While the worker runs, its own LoadCharts call fills the charts, so the call is
                // made here only when the worker is idle.
                if (!backgroundWorkerChart.IsBusy) LoadCharts();
                // The nights chart page opens even when LoadCharts was skipped or returned early
                // with no rows.
                tabChartNights.SelectedTab = tabChartNights.TabPages[CHART_NIGHTS_TAB];

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Traduction.Get("Annual member statistics"));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills both chart sources for the member of the active row. The report year comes from
        /// the grid; each reference year is queried again.
        /// </summary>
        private void LoadCharts()
        {
            dataSourceChartNights.Rows.Clear();
            dataSourceChartAverageRate.Rows.Clear();
            // With an empty grid both sources stay empty and no binding happens, so the charts
            // keep whatever they were last bound to.
            if (!(dataGridView.Rows.Count > 0)) return;
            // The chart follows the member of the active row, or of the first visible row when
            // none is active.
            var activeRow = dataGridView.ActiveRow != null ? dataGridView.ActiveRow : dataGridView.Rows.GetAllNonGroupByRows()[0];
            // Data rows sit under one group-by row per member, set up in ButtonShow_Click.
            // Climbing to that row gives the caption used for the chart title and the query
            // filter.
            var rootRow = activeRow.HasParent() ? activeRow.ParentRow : activeRow;
            // The member's lines are the rows of the first child band under that root.
            var rootChildBand = rootRow.HasParent() ? rootRow.ParentRow.ChildBands[0] : rootRow.ChildBands[0];
            // Each line of the member is checked against both descriptions, so one line can feed
            // at most one chart, since the two texts differ.
            foreach (UltraGridRow sRow in rootChildBand.Rows)
            {
                // A member with several lines described as "# nights sold" adds one report-year
                // row to the nights chart for each of them.
                if (sRow.GetCellValue(Traduction.Get("Description")).ToString().Trim().Equals(Traduction.Get("# nights sold"))) dataSourceChartNights.Rows.Add(GetChartRow(sRow));
                if (sRow.GetCellValue(Traduction.Get("Description")).ToString().Trim().Equals(Traduction.Get("Average Rate / night"))) dataSourceChartAverageRate.Rows.Add(GetChartRow(sRow));
            }
            DateTime dateStart = dateTimeStart.Value;
            DateTime dateEnd = this.dateTimeEnd;
            // The spinner's decimal value is compared directly with the int counter. At 0 the loop
            // is skipped and only the report year is charted.
            decimal yearsCount = numericUpDownReferenceYears.Value;
            bool hasData;
            bool hasRate;

            // A year with no matching line still gets a row holding only its year, so every year
            // keeps its place in the chart. The same rule applies to each reference year below.
            if (dataSourceChartNights.Rows.Count == 0)
                AddEmptyYear(dataSourceChartNights, dateStart);
            if (dataSourceChartAverageRate.Rows.Count == 0)
                AddEmptyYear(dataSourceChartAverageRate, dateStart);

            // Adds one series per reference year, shifting both ends back one year each pass. With
            // report year 2023 and 2 reference years, the charts get rows for 2023, 2022 and 2021.
            // The spinner allows 0 to 3.
            for (int iCount = 0; iCount < yearsCount; iCount++)
            {
                dateStart = dateStart.AddYears(-1);
                dateEnd = dateEnd.AddYears(-1);
                hasData = false;
                hasRate = false;
                // Reference years are queried for this one member only, named by the group caption
                // with its translated "Membre : " prefix removed.
                dt = Sql.AnnualMemberStatisticsData(dateStart, dateEnd, dateType, rentalType, checkedComboBoxMembershipRulesCodes.CheckedItems, 0m, rootRow.Description.Replace(Traduction.Get("Membre : "), ""));
                foreach (DataRow aRow in dt.Rows)
                {
                    // Field 2 of a query row is its Description, matching the results source
                    // order.
                    if (aRow[DESCRIPTION_POSITION].ToString().Trim().Equals(Traduction.Get("# nights sold")))
                    {
                        dataSourceChartNights.Rows.Add(GetDataTableRow(aRow, dateStart));
                        hasData = true;
                    }
                    if (aRow[DESCRIPTION_POSITION].ToString().Trim().Equals(Traduction.Get("Average Rate / night")))
                    {
                        dataSourceChartAverageRate.Rows.Add(GetDataTableRow(aRow, dateStart));
                        hasRate = true;
                    }
                }
                if (!hasData) AddEmptyYear(dataSourceChartNights, dateStart);
                if (!hasRate) AddEmptyYear(dataSourceChartAverageRate, dateStart);
            }
            // Bound only after every year's rows are added.
            chartNights.Data.DataSource = dataSourceChartNights;
            // DataBind runs after the data source is assigned, so each chart reads the rows built
            // above. Both titles take the full group caption, prefix included.
            chartNights.Data.DataBind();
            chartNights.TitleTop.Text = rootRow.Description;
            chartAverageRate.Data.DataSource = dataSourceChartAverageRate;
            chartAverageRate.Data.DataBind();
            chartAverageRate.TitleTop.Text = rootRow.Description;
        }

        /// <summary>
        /// Every year row needs the year column to carry the year label, even with no figures to
        /// plot.
        /// </summary>
        private void AddEmptyYear(UltraDataSource dataSource, DateTime startDate)
        {
            // Appends a row holding only the year; its month cells keep their default.
            dataSource.Rows.Add();
            dataSource.Rows[dataSource.Rows.Count - 1].SetCellValue(Traduction.Get("Year"), startDate.Year);
        }

        /// <summary>
        /// Builds one chart row from a reference-year query row. It holds the year of
        /// dateReference, then each month still present in the nights chart band, read from the
        /// query row by its original position.
        /// </summary>
        public object[] GetDataTableRow(DataRow row, DateTime dateReference)
        {
            // The array starts with a single slot for the year and each month grows it by one.
            // Year plus 12 months gives 13 values in band order; with 3 months hidden it gives 10.
            object[] obj = { null };
            int position = 0;
            int rowStartAt = 2;
            foreach (UltraDataColumn column in dataSourceChartNights.Band.Columns)
            {
                if (column.Key.Equals(Traduction.Get("Year")))
                {
                    // The year can go into the single starting slot only because the year column
                    // is the band's first column. Every later column grows the array through
                    // AddColumnToDataSourceChart.
                    obj.SetValue(dateReference.Year, position);
                    position++;
                    continue;
                }
                // The lookup is by key rather than position, so after hidden months are removed
                // from the chart band the remaining columns still map to the right query field. A
                // key absent from the snapshot is skipped.
                var col = columnsChartInitialSetuplist.Find(initialColumn => initialColumn.Key.Equals(column.Key));
                if (col == null) continue;
                // Tag holds the column's original index in the chart band (year 0, Jan 1 … Déc
                // 12). The query row carries Membre, LineNo and Description first, hence the
                // offset of 2: Jan is Tag 1 and is read from row[3]; Déc is Tag 12 and is read
                // from row[14].
                AddColumnToDataSourceChart(row[(int)col.Tag + rowStartAt].ToString(), ref obj, ref position);
            }
            // The length is one plus the number of month columns still in the nights band,
            // matching the row layout of both chart sources.
            return obj;
        }

        /// <summary>
        /// Builds the report-year chart row straight from a grid row, reading each month cell
        /// under the grid's key of the chart column's month.
        /// </summary>
        public object[] GetChartRow(UltraGridRow row)
        {
            // This starts with one slot for the year and grows by one for each month, as in
            // GetDataTableRow.
            object[] obj = { null };
            int position = 0;
            // Iterates the nights band even when filling the average-rate source, which relies on
            // both chart bands holding the same columns.
            foreach (UltraDataColumn column in dataSourceChartNights.Band.Columns)
            {
                if (column.Key.Equals(Traduction.Get("Year")))
                {
                    // The report year is taken from the picker rather than the grid, so it matches
                    // the year used for the Show query.
                    obj.SetValue(dateTimeStart.Value.Year, position);
                    position++;
                    continue;
                }
                // The grid keeps its month keys untranslated; Tag + 2 is the month's grid column, as in
                // GetDataTableRow.
                var col = columnsChartInitialSetuplist.Find(initialColumn => initialColumn.Key.Equals(column.Key));
                // There is no null check here. Each chart column is expected to be in the
                // snapshot, because InitColumnsChartDataSource builds the bands from it; for
                // example, a Tag of 1 reads grid column 3, which is Jan.
                AddColumnToDataSourceChart(row.GetCellValue(gridDataSource.Band.Columns[(int)col.Tag + 2].Key).ToString(), ref obj, ref position);
            }
            return obj;
        }

        /// <summary>
        /// Each call grows the array by one, writes the value as text at pos and advances pos. For
        /// example, obj {2023} with pos 1 and "150" becomes {2023, "150"} with pos 2.
        /// </summary>
        private static void AddColumnToDataSourceChart(string value, ref object[] obj, ref int pos)
        {
            Array.Resize(ref obj, obj.Length + 1);
            obj.SetValue(value, pos);
            pos++;
        }

        /// <summary>
        /// Both chart bands are rebuilt from the snapshot in their original order, so they hold
        /// identical columns. GetChartRow loops over the nights band to fill the average-rate
        /// source too, which depends on this.
        /// </summary>
        private void InitColumnsChartDataSource()
        {
            // Clearing first drops the columns the previous Show removed or kept, so every Show
            // starts from the full set of months.
            dataSourceChartNights.Band.Columns.Clear();
            dataSourceChartAverageRate.Band.Columns.Clear();
            foreach (var column in columnsChartInitialSetuplist)
            {
                // The snapshot keys were already translated in InitcolumnsChart. They go through
                // Traduction.Get again here and the result is stored back into the snapshot.
                column.Key = Traduction.Get(column.Key);
                dataSourceChartNights.Band.Columns.Add(column.Key, column.DataType);
                dataSourceChartAverageRate.Band.Columns.Add(column.Key, column.DataType);
            }
        }

        /// <summary>
        /// This handler is wired to the nights chart. It replaces the library's invalid-data label
        /// with the translated empty-chart text, centered in a fixed 30-point font.
        /// </summary>
        private void UltraChartCompany_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
        }

        /// <summary>
        /// Invoke blocks the worker until LoadCharts finishes on the UI thread, so IsBusy stays
        /// true for the whole load. An exception in LoadCharts is rethrown by Invoke on the worker
        /// thread, where the BackgroundWorker captures it instead of showing a message.
        /// </summary>
        private void BackgroundWorkerChart_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke(new MethodInvoker(LoadCharts));
        }

        #region Chart AverageRate
        /// <summary>
        /// This mirrors ButtonChartNights_Click but opens the average-rate page. LoadCharts fills
        /// both charts whichever button is used.
        /// </summary>
        private void ButtonChartAverageRate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (!backgroundWorkerChart.IsBusy) LoadCharts();
                tabChartNights.SelectedTab = tabChartNights.TabPages[CHART_AVERAGERATE_TAB];
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Traduction.Get("Annual member statistics"));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This handler is wired to the average-rate chart and sets the same translated message and
        /// layout as the nights chart handler.
        /// </summary>
        private void ChartAverageRate_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
        }

        #endregion

        #region GridCompanys

        /// <summary>
        /// Remplit la grille des compagnies à sélectionner en mettant tout de cochés et vide le dictionnaire des compagnies non sélectionnées
        /// </summary>
        public void LoadMembers()
        {
            // This overwrites dt, which Show and LoadCharts also reuse for their query results.
            dt = Sql.fetchMembers();

            // With no member fetched, grids and dictionary are left as they were. Otherwise every
            // member starts as "Y" and the dictionary is emptied so the two agree.
            if (dt.Rows.Count > 0)
            {
                // The results rows are cleared too, so reloading members empties the results grid
                // until the next Show.
                gridDataSource.Rows.Clear();
                gridDataSourceSelectedCompanies.Rows.Clear();

                // Each member is added as "Y" followed by the first three fields of the fetched
                // row, in the Numéro, Nom, Prénom order of the selection source.
                foreach (DataRow row in dt.Rows)
                    gridDataSourceSelectedCompanies.Rows.Add(new object[] { CompanysSelected, row.ItemArray[0], row.ItemArray[1], row.ItemArray[2] });

                // Filters typed in the member grid's filter row are removed, so every reloaded
                // member is visible and reachable by the header checkbox.
                GridSelectedCompanies.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

                companysNoSelected.Clear();
            }
        }

        private bool IsMemberValidToShow(DataRow row)
        {
            // The member number is the text after the last '-' of the first field: "AB-CD-42"
            // gives "42", and text without '-' is taken whole. Rows with a blank first field are
            // never shown.
            var splittedRow = row.ItemArray[0].ToString().Split('-');
            var companyNumber = splittedRow[splittedRow.Length - 1];
            return !string.IsNullOrWhiteSpace(row.ItemArray[0].ToString()) && !companysNoSelected.ContainsKey(companyNumber);
        }

        /// <summary>
        /// Lorsque l'utilisateur modifie le check de l'entête, modifie le noneCompanyToShow, puis modifie en conséquence toutes les rangées de la colonne "selected" dans la grille company
        /// </summary>
        private void GridSelectedCompanies_AfterHeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
        {
            if ((sender as UltraGrid).Rows == null || !(e.Column.Index == 0) || (sender as UltraGrid).Rows.Count == 0) return;
            // Only the first column's header passes the guard, so e.Column.Index is 0 here and the
            // first row's Selected value is read. With the header synchronized to all rows, that
            // value stands for every row: "N" marks every member number as not selected, anything
            // else empties the dictionary.
            noneCompanyToShow = (sender as UltraGrid).Rows[e.Column.Index].GetCellValue("Sélectionnée").Equals(CompanysNoSelected);

            if (noneCompanyToShow)
            {
                foreach (UltraGridRow row in GridSelectedCompanies.Rows)
                {
                    // Add throws on a duplicate key, so numbers already excluded by single-row
                    // edits are skipped.
                    if (!companysNoSelected.ContainsKey(row.GetCellValue("Numéro").ToString()))
                    {
                        companysNoSelected.Add(row.GetCellValue("Numéro").ToString(), "");
                    }
                }
            }
            else companysNoSelected.Clear();
        }

        /// <summary>
        /// Après avoir quitté la valeur check box de la cellule de la grille, on vérifie si la ligne a été changée et modifie les valeurs des dictionnaires en conséquence
        /// </summary>
        private void GridSelectedCompanies_AfterExitEditMode(object sender, EventArgs e)
        {
            // A changed Selected cell toggles the member's number. When absent, the number is
            // added and the member is left out of the next Show; when present, it is removed. The
            // new check value itself is not read.
            if (GridSelectedCompanies.ActiveCell.Column.Key == "Sélectionnée"
                && GridSelectedCompanies.ActiveCell.DataChanged && !companysNoSelected.ContainsKey(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Numéro").ToString()))
            {
                // Add cannot meet a duplicate here, because this branch runs only when the number
                // is absent.
                companysNoSelected.Add(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Numéro").ToString(), "");
            }
            else if (GridSelectedCompanies.ActiveCell.Column.Key == "Sélectionnée"
                     && GridSelectedCompanies.ActiveCell.DataChanged)
            {
                noneCompanyToShow = false;

                if (companysNoSelected.ContainsKey(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Numéro").ToString())) 
                    companysNoSelected.Remove(GridSelectedCompanies.ActiveCell.Row.GetCellValue("Numéro").ToString());
            }
        }

        /// <summary>
        /// Enlève le caption de la première colonne en lui mettant juste un check box, change aussi le mode de filtre des colonnes en enlevant certains filtres
        /// </summary>
        private void GridSelectedCompanies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var selectedHeader = e.Layout.Bands[0].Columns["Sélectionnée"];
            selectedHeader.Header.Caption = "-";
            selectedHeader.Header.Fixed = true;
            selectedHeader.Width = 67;
            selectedHeader.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            selectedHeader.Editor.DataFilter = new CheckEditorStringDataFilter();
            // The header checkbox drives every row's Selected cell and raises
            // AfterHeaderCheckStateChanged.
            selectedHeader.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            // With row synchronization the header box reflects and sets every row of the
            // collection. This is why the header handler can read one row to learn the state of
            // all rows.
            selectedHeader.Header.CheckBoxSynchronization = HeaderCheckBoxSynchronization.RowsCollection;
        }

        /// <summary>
        /// Lets the Selected column keep "Y"/"N" strings while showing a checkbox.
        /// </summary>
        private class CheckEditorStringDataFilter : IEditorDataFilter
        {
            object IEditorDataFilter.Convert(EditorDataFilterConvertArgs args)
            {
                switch (args.Direction)
                {
                    // Checkbox to stored text: checked becomes "Y"; unchecked and indeterminate
                    // both become "N".
                    case ConversionDirection.EditorToOwner: //to column
                        args.Handled = true;
                        // The editor value is cast to CheckState. A value of any other type throws
                        // here instead of falling through.
                        CheckState cs = (CheckState)args.Value;
                        switch (cs)
                        {
                            case CheckState.Checked: return CompanysSelected;
                            case CheckState.Unchecked: return CompanysNoSelected;
                            case CheckState.Indeterminate: return CompanysNoSelected;
                        }
                        break;
                    case ConversionDirection.OwnerToEditor:
                        args.Handled = true;
                        // Stored text to checkbox: anything other than "Y" shows unchecked.
                        if (args.Value.ToString() == CompanysSelected) return CheckState.Checked;
                        if (args.Value.ToString() == CompanysNoSelected) return CheckState.Unchecked;
                        // Any stored text, including null-converted or unexpected values, ends
                        // unchecked. The header then shows those members as not selected, even
                        // though companysNoSelected is changed only by the handlers.
                        return CheckState.Unchecked;
                }
                // Other directions pass the value through unchanged.
                return args.Value;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// The container disposes the data sources added to it; the base class disposes the child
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
        /// Month columns are decimal, default to 0 and cannot be edited.
        /// </summary>
        private static UltraDataColumn CreateAmountDataColumn(string key)
        {
            // The default of 0 fills the month cells of rows added without values, such as the
            // rows from AddEmptyYear.
            return new UltraDataColumn(key) { DataType = typeof(decimal), DefaultValue = 0m, ReadOnly = DefaultableBoolean.True };
        }

        /// <summary>
        /// Month and total grid columns are right-aligned, show two decimals and have a fixed width
        /// of 75.
        /// </summary>
        private static UltraGridColumn CreateAmountGridColumn(string key, int visiblePosition)
        {
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            cellAppearance.TextHAlignAsString = "Right";
            // The visible position is passed in by the caller; InitializeComponent gives month i
            // the position i + 2, placing the months after Membre and Description.
            UltraGridColumn column = new UltraGridColumn(key);
            column.CellAppearance = cellAppearance;
            column.Format = "N2";
            column.Header.VisiblePosition = visiblePosition;
            column.LockedWidth = true;
            column.Width = 75;
            return column;
        }

        /// <summary>
        /// Rows shown before the first Show; both chart sources are cleared before real data is
        /// added.
        /// </summary>
        private static object[] CreateSampleChartRows()
        {
            return new object[]
            {
                new UltraDataRow(new object[] { "Année", "2012", "Jan", 100m, "Fév", 200m, "Mar", 300m, "Avr", 400m, "Mai", 500m, "Jui", 100m,
                                                "Jul", 200m, "Aoû", 300m, "Sep", 100m, "Oct", 50m, "Déc", 500m }),
                new UltraDataRow(new object[] { "Année", "2013", "Jan", 200m, "Fév", 5m, "Mar", 900m, "Avr", 40m, "Mai", 50m, "Jui", 400m,
                                                "Jul", 100m, "Aoû", 100m, "Sep", 200m, "Oct", 900m, "Nov", 10m })
            };
        }

        /// <summary>
        /// This applies one axis's label, series-label, grid-line and tick settings. A null
        /// seriesFormat leaves the series format string as it was, which is how the Z and Z2 axes
        /// are configured.
        /// </summary>
        private static void ConfigureChartAxis(AxisItem axis, Font labelFont, Color labelColor, StringAlignment labelAlign, string itemFormat,
                                               TextOrientation orientation, string seriesFormat, bool labelsVisible, bool visible)
        {
            axis.Labels.Font = labelFont;
            axis.Labels.FontColor = labelColor;
            axis.Labels.HorizontalAlign = labelAlign;
            axis.Labels.ItemFormatString = itemFormat;
            axis.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            axis.Labels.Orientation = orientation;
            // Series labels use a fixed 7-point Verdana font on every axis, whatever labelFont is
            // passed.
            axis.Labels.SeriesLabels.Font = new Font("Verdana", 7f);
            axis.Labels.SeriesLabels.FontColor = labelColor;
            if (seriesFormat != null) axis.Labels.SeriesLabels.FormatString = seriesFormat;
            axis.Labels.SeriesLabels.HorizontalAlign = labelAlign;
            axis.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            axis.Labels.SeriesLabels.Orientation = orientation;
            axis.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            axis.Labels.VerticalAlign = StringAlignment.Center;
            axis.Labels.Visible = labelsVisible;
            axis.LineThickness = 1;
            axis.MajorGridLines.AlphaLevel = 255;
            axis.MajorGridLines.Color = Color.Gainsboro;
            axis.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            axis.MajorGridLines.Visible = true;
            axis.MinorGridLines.AlphaLevel = 255;
            axis.MinorGridLines.Color = Color.LightGray;
            axis.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            axis.MinorGridLines.Visible = false;
            axis.TickmarkStyle = AxisTickStyle.Smart;
            axis.Visible = visible;
        }

        /// <summary>
        /// Shared setup of both line charts; only the resource name, the Y tick interval and the
        /// tab index differ. LoadCharts replaces the title set here with the member caption.
        /// </summary>
        private static void ConfigureChart(UltraChart chart, System.ComponentModel.ComponentResourceManager resources, string name, double tickmarkInterval, int tabIndex)
        {
            // The two charts differ only in name, Y tick interval and tab index, so changing the
            // appearance here changes both.
            chart.ChartType = ChartType.LineChart;
            chart.Axis.BackColor = Color.FromArgb(255, 248, 220);
            PaintElement axisPaintElement = new PaintElement();
            axisPaintElement.ElementType = PaintElementType.None;
            axisPaintElement.Fill = Color.FromArgb(255, 248, 220);
            chart.Axis.PE = axisPaintElement;

            ConfigureChartAxis(chart.Axis.X, new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0), Color.DimGray, StringAlignment.Near,
                               "<ITEM_LABEL>", TextOrientation.VerticalLeftFacing, "", true, true);
            ConfigureChartAxis(chart.Axis.X2, new Font("Verdana", 7f), Color.Gray, StringAlignment.Far,
                               "<ITEM_LABEL>", TextOrientation.VerticalLeftFacing, "", false, false);
            ConfigureChartAxis(chart.Axis.Y, new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0), Color.DimGray, StringAlignment.Far,
                               "<DATA_VALUE:00.##>", TextOrientation.Horizontal, "", true, true);
            chart.Axis.Y.TickmarkInterval = tickmarkInterval;
            ConfigureChartAxis(chart.Axis.Y2, new Font("Verdana", 7f), Color.Gray, StringAlignment.Near,
                               "<DATA_VALUE:00.##>", TextOrientation.Horizontal, "", false, false);
            chart.Axis.Y2.TickmarkInterval = tickmarkInterval;
            ConfigureChartAxis(chart.Axis.Z, new Font("Verdana", 7f), Color.DimGray, StringAlignment.Near,
                               "", TextOrientation.Horizontal, null, false, false);
            ConfigureChartAxis(chart.Axis.Z2, new Font("Verdana", 7f), Color.Gray, StringAlignment.Near,
                               "", TextOrientation.Horizontal, null, false, false);

            // The background image is looked up in the form's resources under the chart name, so
            // renaming a chart requires a matching resource entry.
            chart.BackgroundImage = (Image)resources.GetObject(name + ".BackgroundImage");
            chart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            chart.ColorModel.AlphaLevel = 150;
            chart.ColorModel.ColorBegin = Color.Pink;
            chart.ColorModel.ColorEnd = Color.DarkRed;
            chart.ColorModel.ModelStyle = ColorModels.CustomLinear;
            // Row labels come from a column, so each year row becomes one line labelled by its
            // year, not by its row position.
            chart.Data.UseRowLabelsColumn = true;
            // The Y range is kept anchored at zero, so small yearly differences are not magnified.
            chart.Data.ZeroAligned = true;
            chart.Dock = System.Windows.Forms.DockStyle.Fill;
            chart.Effects.Effects.Add(new GradientEffect());
            chart.Legend.Location = LegendLocation.Right;
            chart.Legend.Margins.Bottom = 350;
            chart.Legend.SpanPercentage = 10;
            chart.Legend.Visible = true;
            LineChartAppearance lineAppearance = new LineChartAppearance();
            lineAppearance.HighLightLines = true;
            lineAppearance.Thickness = 5;
            chart.LineChart = lineAppearance;
            chart.Location = new Point(3, 3);
            chart.Name = name;
            chart.Size = new Size(1054, 559);
            chart.TabIndex = tabIndex;
            chart.TitleTop.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chart.TitleTop.Margins.Left = 550;
            chart.TitleTop.Text = "3M Inc";
            chart.Tooltips.HighlightFillColor = Color.DimGray;
            chart.Tooltips.HighlightOutlineColor = Color.DarkGray;
        }

        /// <summary>
        /// GetDataTableRow and the query-row reads rely on these column orders by position. The
        /// chart sources hold the year then 12 months; the results source holds Membre, LineNo,
        /// Description, the months, then Total.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnnualMemberStatistics));
            string[] months = { "Jan", "Fév", "Mar", "Avr", "Mai", "Jui", "Jul", "Aoû", "Sep", "Oct", "Nov", "Déc" };

            buttonClose = new System.Windows.Forms.Button();
            gridDataSource = new UltraDataSource(components);
            dataSourceChartNights = new UltraDataSource(components);
            buttonExcel = new System.Windows.Forms.Button();
            buttonPrint = new System.Windows.Forms.Button();
            buttonReport = new System.Windows.Forms.Button();
            backgroundWorkerChart = new System.ComponentModel.BackgroundWorker();
            tabPageChart = new System.Windows.Forms.TabPage();
            chartNights = new UltraChart();
            tabPageResult = new System.Windows.Forms.TabPage();
            tableLayoutPanelDt = new System.Windows.Forms.TableLayoutPanel();
            dataGridView = new UltraGrid();
            panel1 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            buttonChartAverageRate = new System.Windows.Forms.Button();
            buttonChartNights = new System.Windows.Forms.Button();
            dataGridViewTotal = new System.Windows.Forms.DataGridView();
            tabPageDummy = new System.Windows.Forms.TabPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            GridSelectedCompanies = new UltraGrid();
            gridDataSourceSelectedCompanies = new UltraDataSource(components);
            checkedComboBoxMembershipRulesCodes = new CheckedComboBox();
            labelMembershipRule = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            numericUpDownReferenceYears = new System.Windows.Forms.NumericUpDown();
            groupBoxShowColumns = new System.Windows.Forms.GroupBox();
            checkedListBoxShowColumns = new CheckedListBoxDisabledItems();
            groupBoxRentalType = new System.Windows.Forms.GroupBox();
            radioButtonMeetingRooms = new System.Windows.Forms.RadioButton();
            radioButtonRooms = new System.Windows.Forms.RadioButton();
            buttonShow = new System.Windows.Forms.Button();
            groupBoxDateType = new System.Windows.Forms.GroupBox();
            radioButtonDepartureDate = new System.Windows.Forms.RadioButton();
            radioButtonArrivalDate = new System.Windows.Forms.RadioButton();
            radioButtonStayDate = new System.Windows.Forms.RadioButton();
            radioButtonReservationDate = new System.Windows.Forms.RadioButton();
            dateTimeStart = new System.Windows.Forms.DateTimePicker();
            labelStartDate = new System.Windows.Forms.Label();
            labelInstructions = new System.Windows.Forms.Label();
            tabChartNights = new System.Windows.Forms.TabControl();
            tabChartAverageRate = new System.Windows.Forms.TabPage();
            chartAverageRate = new UltraChart();
            dataSourceChartAverageRate = new UltraDataSource(components);
            ((ISupportInitialize)gridDataSource).BeginInit();
            ((ISupportInitialize)dataSourceChartNights).BeginInit();
            tabPageChart.SuspendLayout();
            ((ISupportInitialize)chartNights).BeginInit();
            tabPageResult.SuspendLayout();
            tableLayoutPanelDt.SuspendLayout();
            ((ISupportInitialize)dataGridView).BeginInit();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dataGridViewTotal).BeginInit();
            tabPageDummy.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)GridSelectedCompanies).BeginInit();
            ((ISupportInitialize)gridDataSourceSelectedCompanies).BeginInit();
            ((ISupportInitialize)numericUpDownReferenceYears).BeginInit();
            groupBoxShowColumns.SuspendLayout();
            groupBoxRentalType.SuspendLayout();
            groupBoxDateType.SuspendLayout();
            tabChartNights.SuspendLayout();
            tabChartAverageRate.SuspendLayout();
            ((ISupportInitialize)chartAverageRate).BeginInit();
            ((ISupportInitialize)dataSourceChartAverageRate).BeginInit();
            SuspendLayout();

            // buttonClose
            buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonClose.Location = new Point(306, 608);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(249, 23);
            buttonClose.TabIndex = 20;
            buttonClose.Text = "Fermer";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += new EventHandler(ButtonClose_Click);

            // gridDataSource
            List<object> resultDataColumns = new List<object>
            {
                new UltraDataColumn("Membre") { ReadOnly = DefaultableBoolean.True },
                new UltraDataColumn("LineNo") { DataType = typeof(int) },
                new UltraDataColumn("Description")
            };
            foreach (string month in months) resultDataColumns.Add(CreateAmountDataColumn(month));
            resultDataColumns.Add(new UltraDataColumn("Total") { DataType = typeof(decimal), ReadOnly = DefaultableBoolean.True });
            gridDataSource.Band.Columns.AddRange(resultDataColumns.ToArray());

            // dataSourceChartNights
            List<object> nightsDataColumns = new List<object> { new UltraDataColumn("Année") };
            foreach (string month in months) nightsDataColumns.Add(CreateAmountDataColumn(month));
            dataSourceChartNights.Band.Columns.AddRange(nightsDataColumns.ToArray());
            dataSourceChartNights.Rows.AddRange(CreateSampleChartRows());

            // buttonExcel
            buttonExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonExcel.Enabled = false;
            buttonExcel.Image = solraTix.Properties.Resources.excel;
            buttonExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonExcel.Location = new Point(968, 608);
            buttonExcel.Name = "buttonExcel";
            buttonExcel.Size = new Size(112, 23);
            buttonExcel.TabIndex = 110;
            buttonExcel.Text = "Excel";
            buttonExcel.UseVisualStyleBackColor = true;
            buttonExcel.Click += new EventHandler(ButtonExcel_Click);

            // buttonPrint
            buttonPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonPrint.Enabled = false;
            buttonPrint.Image = solraTix.Properties.Resources.h_printer;
            buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonPrint.Location = new Point(732, 608);
            buttonPrint.Name = "buttonPrint";
            buttonPrint.Size = new Size(112, 23);
            buttonPrint.TabIndex = 43;
            buttonPrint.Text = "Imprimer";
            buttonPrint.UseVisualStyleBackColor = true;
            buttonPrint.Click += new EventHandler(ButtonPrint_Click);

            // buttonReport
            buttonReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonReport.Enabled = false;
            buttonReport.Image = solraTix.Properties.Resources.h_printer;
            buttonReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonReport.Location = new Point(850, 608);
            buttonReport.Name = "buttonReport";
            buttonReport.Size = new Size(112, 23);
            buttonReport.TabIndex = 40;
            buttonReport.Text = "Rapport";
            buttonReport.UseVisualStyleBackColor = true;
            buttonReport.Click += new EventHandler(ButtonReport_Click);

            // backgroundWorkerChart
            backgroundWorkerChart.DoWork += new DoWorkEventHandler(BackgroundWorkerChart_DoWork);

            // tabPageChart
            tabPageChart.Controls.Add(chartNights);
            tabPageChart.Location = new Point(4, 4);
            tabPageChart.Name = "tabPageChart";
            tabPageChart.Padding = new System.Windows.Forms.Padding(3);
            tabPageChart.Size = new Size(1060, 565);
            tabPageChart.TabIndex = 3;
            tabPageChart.Text = "Chart #nights";
            tabPageChart.UseVisualStyleBackColor = true;

            // chartNights
            ConfigureChart(chartNights, resources, "chartNights", 40d, 0);
            chartNights.InvalidDataReceived += new ChartDataInvalidEventHandler(UltraChartCompany_InvalidDataReceived);

            // tabPageResult
            tabPageResult.Controls.Add(tableLayoutPanelDt);
            tabPageResult.Location = new Point(4, 4);
            tabPageResult.Margin = new System.Windows.Forms.Padding(0);
            tabPageResult.Name = "tabPageResult";
            tabPageResult.Padding = new System.Windows.Forms.Padding(3);
            tabPageResult.Size = new Size(1060, 565);
            tabPageResult.TabIndex = 0;
            tabPageResult.Text = "Results";
            tabPageResult.UseVisualStyleBackColor = true;

            // tableLayoutPanelDt
            tableLayoutPanelDt.ColumnCount = 1;
            tableLayoutPanelDt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanelDt.Controls.Add(dataGridView, 0, 0);
            tableLayoutPanelDt.Controls.Add(panel1, 0, 1);
            tableLayoutPanelDt.Controls.Add(dataGridViewTotal, 0, 2);
            tableLayoutPanelDt.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelDt.Location = new Point(3, 3);
            tableLayoutPanelDt.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelDt.Name = "tableLayoutPanelDt";
            tableLayoutPanelDt.RowCount = 3;
            tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61f));
            tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 184f));
            tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            tableLayoutPanelDt.Size = new Size(1054, 559);
            tableLayoutPanelDt.TabIndex = 1;

            // dataGridView
            dataGridView.DataSource = gridDataSource;
            dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = Color.FromArgb(21, 27, 85);
            UltraGridBand resultBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn memberGridColumn = new UltraGridColumn("Membre", -1, null, 0, SortIndicator.Ascending, false);
            memberGridColumn.Header.VisiblePosition = 0;
            memberGridColumn.LockedWidth = true;
            memberGridColumn.Width = 94;
            UltraGridColumn lineNoGridColumn = new UltraGridColumn("LineNo");
            lineNoGridColumn.Header.VisiblePosition = 15;
            lineNoGridColumn.Hidden = true;
            lineNoGridColumn.LockedWidth = true;
            UltraGridColumn descriptionGridColumn = new UltraGridColumn("Description");
            descriptionGridColumn.Header.VisiblePosition = 1;
            descriptionGridColumn.LockedWidth = true;
            descriptionGridColumn.Width = 180;
            List<object> resultGridColumns = new List<object> { memberGridColumn, lineNoGridColumn, descriptionGridColumn };
            for (int i = 0; i < months.Length; i++) resultGridColumns.Add(CreateAmountGridColumn(months[i], i + 2));
            UltraGridColumn totalGridColumn = CreateAmountGridColumn("Total", 14);
            totalGridColumn.CellAppearance.FontData.BoldAsString = "True";
            Infragistics.Win.Appearance totalHeaderAppearance = new Infragistics.Win.Appearance();
            totalHeaderAppearance.FontData.BoldAsString = "True";
            totalGridColumn.Header.Appearance = totalHeaderAppearance;
            resultGridColumns.Add(totalGridColumn);
            resultBand.Columns.AddRange(resultGridColumns.ToArray());
            dataGridView.DisplayLayout.BandsSerializer.Add(resultBand);
            dataGridView.DisplayLayout.FixedHeaderOffImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOffImage");
            dataGridView.DisplayLayout.FixedHeaderOnImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOnImage");
            dataGridView.DisplayLayout.FixedRowOffImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedRowOffImage");
            dataGridView.DisplayLayout.FixedRowOnImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedRowOnImage");
            dataGridView.DisplayLayout.GroupByBox.Hidden = true;
            dataGridView.DisplayLayout.MaxColScrollRegions = 1;
            dataGridView.DisplayLayout.MaxRowScrollRegions = 1;
            dataGridView.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            dataGridView.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            dataGridView.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            dataGridView.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            dataGridView.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            dataGridView.DisplayLayout.Override.CellPadding = 0;
            dataGridView.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons;
            dataGridView.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            dataGridView.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            dataGridView.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            dataGridView.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            dataGridView.DisplayLayout.ScrollBounds = ScrollBounds.Scroll;
            dataGridView.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            dataGridView.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView.Font = new Font("Microsoft Sans Serif", 8.25f);
            dataGridView.Location = new Point(3, 3);
            dataGridView.Name = "dataGridView";
            dataGridView.Size = new Size(1048, 308);
            dataGridView.TabIndex = 2;
            dataGridView.InitializeGroupByRow += new InitializeGroupByRowEventHandler(DataGridView_InitializeGroupByRow);
            dataGridView.AfterColRegionScroll += new ColScrollRegionEventHandler(DataGridView_AfterColRegionScroll);

            // panel1
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel1.Controls.Add(groupBox1);
            panel1.Location = new Point(724, 317);
            panel1.Name = "panel1";
            panel1.Size = new Size(327, 55);
            panel1.TabIndex = 3;

            // groupBox1
            groupBox1.Controls.Add(buttonChartAverageRate);
            groupBox1.Controls.Add(buttonChartNights);
            groupBox1.Location = new Point(7, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(317, 51);
            groupBox1.TabIndex = 113;
            groupBox1.TabStop = false;
            groupBox1.Text = "Grapiques par membre";

            // buttonChartAverageRate
            buttonChartAverageRate.Enabled = false;
            buttonChartAverageRate.Image = solraTix.Properties.Resources.h_application_grid;
            buttonChartAverageRate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonChartAverageRate.Location = new Point(162, 19);
            buttonChartAverageRate.Name = "buttonChartAverageRate";
            buttonChartAverageRate.Size = new Size(149, 23);
            buttonChartAverageRate.TabIndex = 112;
            buttonChartAverageRate.Text = "Average Rate / night";
            buttonChartAverageRate.UseVisualStyleBackColor = true;
            buttonChartAverageRate.Click += new EventHandler(ButtonChartAverageRate_Click);

            // buttonChartNights
            buttonChartNights.Enabled = false;
            buttonChartNights.Image = solraTix.Properties.Resources.h_application_grid;
            buttonChartNights.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonChartNights.Location = new Point(7, 19);
            buttonChartNights.Name = "buttonChartNights";
            buttonChartNights.Size = new Size(149, 23);
            buttonChartNights.TabIndex = 111;
            buttonChartNights.Text = "# Nights";
            buttonChartNights.UseVisualStyleBackColor = true;
            buttonChartNights.Click += new EventHandler(ButtonChartNights_Click);

            // dataGridViewTotal
            dataGridViewTotal.AllowUserToAddRows = false;
            dataGridViewTotal.AllowUserToDeleteRows = false;
            dataGridViewTotal.AllowUserToResizeColumns = false;
            dataGridViewTotal.AllowUserToResizeRows = false;
            dataGridViewTotal.BackgroundColor = SystemColors.Window;
            dataGridViewTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTotal.ColumnHeadersVisible = false;
            dataGridViewTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewTotal.Location = new Point(0, 375);
            dataGridViewTotal.Margin = new System.Windows.Forms.Padding(0);
            dataGridViewTotal.MultiSelect = false;
            dataGridViewTotal.Name = "dataGridViewTotal";
            dataGridViewTotal.ReadOnly = true;
            dataGridViewTotal.RowHeadersVisible = false;
            dataGridViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dataGridViewTotal.Size = new Size(1054, 184);
            dataGridViewTotal.TabIndex = 0;

            // tabPageDummy
            tabPageDummy.Controls.Add(groupBox2);
            tabPageDummy.Controls.Add(checkedComboBoxMembershipRulesCodes);
            tabPageDummy.Controls.Add(labelMembershipRule);
            tabPageDummy.Controls.Add(label1);
            tabPageDummy.Controls.Add(numericUpDownReferenceYears);
            tabPageDummy.Controls.Add(groupBoxShowColumns);
            tabPageDummy.Controls.Add(groupBoxRentalType);
            tabPageDummy.Controls.Add(buttonShow);
            tabPageDummy.Controls.Add(groupBoxDateType);
            tabPageDummy.Controls.Add(dateTimeStart);
            tabPageDummy.Controls.Add(labelStartDate);
            tabPageDummy.Controls.Add(labelInstructions);
            tabPageDummy.Location = new Point(4, 4);
            tabPageDummy.Name = "tabPageDummy";
            tabPageDummy.Padding = new System.Windows.Forms.Padding(3);
            tabPageDummy.Size = new Size(1060, 565);
            tabPageDummy.TabIndex = 2;
            tabPageDummy.Text = "Instructions";
            tabPageDummy.UseVisualStyleBackColor = true;

            // groupBox2
            groupBox2.Controls.Add(GridSelectedCompanies);
            groupBox2.Location = new Point(632, 135);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(408, 204);
            groupBox2.TabIndex = 111;
            groupBox2.TabStop = false;
            groupBox2.Text = "Afficher Membres :";

            // GridSelectedCompanies
            GridSelectedCompanies.DataSource = gridDataSourceSelectedCompanies;
            UltraGridBand companiesBand = new UltraGridBand("Band 0", -1);
            companiesBand.CardSettings.ShowCaption = false;
            UltraGridColumn selectedGridColumn = new UltraGridColumn("Sélectionnée");
            selectedGridColumn.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            selectedGridColumn.FilterClearButtonVisible = DefaultableBoolean.False;
            selectedGridColumn.FilterOperandStyle = FilterOperandStyle.Combo;
            selectedGridColumn.FilterOperatorDropDownItems = FilterOperatorDropDownItems.None;
            selectedGridColumn.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            selectedGridColumn.Header.Fixed = true;
            selectedGridColumn.Header.FixOnRight = DefaultableBoolean.False;
            selectedGridColumn.Header.VisiblePosition = 0;
            UltraGridColumn numberGridColumn = new UltraGridColumn("Numéro", -1, null, 0, SortIndicator.Ascending, false);
            numberGridColumn.FilterClearButtonVisible = DefaultableBoolean.False;
            numberGridColumn.Header.VisiblePosition = 1;
            UltraGridColumn nameGridColumn = new UltraGridColumn("Nom");
            nameGridColumn.Header.VisiblePosition = 2;
            UltraGridColumn firstNameGridColumn = new UltraGridColumn("Prénom");
            firstNameGridColumn.Header.VisiblePosition = 3;
            companiesBand.Columns.AddRange(new object[] { selectedGridColumn, numberGridColumn, nameGridColumn, firstNameGridColumn });
            GridSelectedCompanies.DisplayLayout.BandsSerializer.Add(companiesBand);
            GridSelectedCompanies.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            GridSelectedCompanies.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            Infragistics.Win.Appearance filterCellAppearance = new Infragistics.Win.Appearance();
            filterCellAppearance.BackColor = Color.FromArgb(240, 248, 251);
            GridSelectedCompanies.DisplayLayout.Override.FilterCellAppearance = filterCellAppearance;
            GridSelectedCompanies.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Row;
            GridSelectedCompanies.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            GridSelectedCompanies.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            GridSelectedCompanies.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            GridSelectedCompanies.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            GridSelectedCompanies.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
            GridSelectedCompanies.DisplayLayout.ScrollBounds = ScrollBounds.Scroll;
            GridSelectedCompanies.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            GridSelectedCompanies.DisplayLayout.UseFixedHeaders = true;
            GridSelectedCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            GridSelectedCompanies.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GridSelectedCompanies.Location = new Point(3, 16);
            GridSelectedCompanies.Name = "GridSelectedCompanies";
            GridSelectedCompanies.Size = new Size(402, 185);
            GridSelectedCompanies.TabIndex = 1;
            GridSelectedCompanies.Text = "ultraGridSelectedCompanies";
            GridSelectedCompanies.InitializeLayout += new InitializeLayoutEventHandler(GridSelectedCompanies_InitializeLayout);
            GridSelectedCompanies.AfterExitEditMode += new EventHandler(GridSelectedCompanies_AfterExitEditMode);
            GridSelectedCompanies.AfterHeaderCheckStateChanged += new AfterHeaderCheckStateChangedEventHandler(GridSelectedCompanies_AfterHeaderCheckStateChanged);

            // gridDataSourceSelectedCompanies
            gridDataSourceSelectedCompanies.Band.Columns.AddRange(new object[]
            {
                new UltraDataColumn("Sélectionnée"),
                new UltraDataColumn("Numéro") { ReadOnly = DefaultableBoolean.True },
                new UltraDataColumn("Nom"),
                new UltraDataColumn("Prénom")
            });

            // checkedComboBoxMembershipRulesCodes
            checkedComboBoxMembershipRulesCodes.CheckOnClick = true;
            checkedComboBoxMembershipRulesCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            checkedComboBoxMembershipRulesCodes.DropDownHeight = 1;
            checkedComboBoxMembershipRulesCodes.FormattingEnabled = true;
            checkedComboBoxMembershipRulesCodes.IntegralHeight = false;
            checkedComboBoxMembershipRulesCodes.Location = new Point(217, 292);
            checkedComboBoxMembershipRulesCodes.MaxDropDownItems = 5;
            checkedComboBoxMembershipRulesCodes.MinimumSize = new Size(391, 0);
            checkedComboBoxMembershipRulesCodes.Name = "checkedComboBoxMembershipRulesCodes";
            checkedComboBoxMembershipRulesCodes.Size = new Size(391, 21);
            checkedComboBoxMembershipRulesCodes.Sorted = true;
            checkedComboBoxMembershipRulesCodes.TabIndex = 110;
            checkedComboBoxMembershipRulesCodes.ValueSeparator = ", ";

            // labelMembershipRule
            labelMembershipRule.Location = new Point(99, 295);
            labelMembershipRule.Name = "labelMembershipRule";
            labelMembershipRule.Size = new Size(112, 13);
            labelMembershipRule.TabIndex = 109;
            labelMembershipRule.Text = "Classe du membre :";
            labelMembershipRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // label1
            label1.Location = new Point(54, 321);
            label1.Name = "label1";
            label1.Size = new Size(157, 13);
            label1.TabIndex = 108;
            label1.Text = "Années de référence :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // numericUpDownReferenceYears
            numericUpDownReferenceYears.Location = new Point(217, 319);
            numericUpDownReferenceYears.Maximum = 3m;
            numericUpDownReferenceYears.Name = "numericUpDownReferenceYears";
            numericUpDownReferenceYears.Size = new Size(58, 20);
            numericUpDownReferenceYears.TabIndex = 107;
            numericUpDownReferenceYears.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericUpDownReferenceYears.Value = 1m;

            // groupBoxShowColumns
            groupBoxShowColumns.Controls.Add(checkedListBoxShowColumns);
            groupBoxShowColumns.Location = new Point(702, 345);
            groupBoxShowColumns.Name = "groupBoxShowColumns";
            groupBoxShowColumns.Size = new Size(335, 279);
            groupBoxShowColumns.TabIndex = 106;
            groupBoxShowColumns.TabStop = false;
            groupBoxShowColumns.Text = "Afficher colonnes :";
            groupBoxShowColumns.Visible = false;

            // checkedListBoxShowColumns
            checkedListBoxShowColumns.CheckOnClick = true;
            checkedListBoxShowColumns.FormattingEnabled = true;
            checkedListBoxShowColumns.Location = new Point(6, 19);
            checkedListBoxShowColumns.Name = "checkedListBoxShowColumns";
            checkedListBoxShowColumns.Size = new Size(217, 244);
            checkedListBoxShowColumns.TabIndex = 103;
            checkedListBoxShowColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(CheckedListBoxShowColumns_ItemCheck);

            // groupBoxRentalType
            groupBoxRentalType.Controls.Add(radioButtonMeetingRooms);
            groupBoxRentalType.Controls.Add(radioButtonRooms);
            groupBoxRentalType.Location = new Point(217, 176);
            groupBoxRentalType.Name = "groupBoxRentalType";
            groupBoxRentalType.Size = new Size(294, 40);
            groupBoxRentalType.TabIndex = 104;
            groupBoxRentalType.TabStop = false;
            groupBoxRentalType.Text = "Rental type";

            // radioButtonMeetingRooms
            radioButtonMeetingRooms.AutoSize = true;
            radioButtonMeetingRooms.Location = new Point(165, 16);
            radioButtonMeetingRooms.Name = "radioButtonMeetingRooms";
            radioButtonMeetingRooms.Size = new Size(94, 17);
            radioButtonMeetingRooms.TabIndex = 1;
            radioButtonMeetingRooms.Text = "Meeting rooms";
            radioButtonMeetingRooms.UseVisualStyleBackColor = true;
            radioButtonMeetingRooms.CheckedChanged += new EventHandler(RadioButtonMeetingRooms_CheckedChanged);

            // radioButtonRooms
            radioButtonRooms.AutoSize = true;
            radioButtonRooms.Checked = true;
            radioButtonRooms.Location = new Point(14, 16);
            radioButtonRooms.Name = "radioButtonRooms";
            radioButtonRooms.Size = new Size(58, 17);
            radioButtonRooms.TabIndex = 0;
            radioButtonRooms.TabStop = true;
            radioButtonRooms.Text = "Rooms";
            radioButtonRooms.UseVisualStyleBackColor = true;
            radioButtonRooms.CheckedChanged += new EventHandler(RadioButtonRooms_CheckedChanged);

            // buttonShow
            buttonShow.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonShow.AutoSize = true;
            buttonShow.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonShow.Location = new Point(455, 536);
            buttonShow.MaximumSize = new Size(150, 23);
            buttonShow.MinimumSize = new Size(150, 23);
            buttonShow.Name = "buttonShow";
            buttonShow.Size = new Size(150, 23);
            buttonShow.TabIndex = 39;
            buttonShow.Text = "Afficher";
            buttonShow.UseVisualStyleBackColor = true;
            buttonShow.Click += new EventHandler(ButtonShow_Click);

            // groupBoxDateType
            groupBoxDateType.Controls.Add(radioButtonDepartureDate);
            groupBoxDateType.Controls.Add(radioButtonArrivalDate);
            groupBoxDateType.Controls.Add(radioButtonStayDate);
            groupBoxDateType.Controls.Add(radioButtonReservationDate);
            groupBoxDateType.Location = new Point(343, 222);
            groupBoxDateType.MinimumSize = new Size(265, 64);
            groupBoxDateType.Name = "groupBoxDateType";
            groupBoxDateType.Size = new Size(265, 64);
            groupBoxDateType.TabIndex = 33;
            groupBoxDateType.TabStop = false;
            groupBoxDateType.Text = "Type de dates";

            // radioButtonDepartureDate
            radioButtonDepartureDate.AutoSize = true;
            radioButtonDepartureDate.Location = new Point(6, 41);
            radioButtonDepartureDate.Name = "radioButtonDepartureDate";
            radioButtonDepartureDate.Size = new Size(96, 17);
            radioButtonDepartureDate.TabIndex = 2;
            radioButtonDepartureDate.Text = "Date de départ";
            radioButtonDepartureDate.UseVisualStyleBackColor = true;
            radioButtonDepartureDate.CheckedChanged += new EventHandler(RadioButtonDepartureDate_CheckedChanged);

            // radioButtonArrivalDate
            radioButtonArrivalDate.AutoSize = true;
            radioButtonArrivalDate.Checked = true;
            radioButtonArrivalDate.Location = new Point(6, 18);
            radioButtonArrivalDate.Name = "radioButtonArrivalDate";
            radioButtonArrivalDate.Size = new Size(91, 17);
            radioButtonArrivalDate.TabIndex = 0;
            radioButtonArrivalDate.TabStop = true;
            radioButtonArrivalDate.Text = "Date d'arrivée";
            radioButtonArrivalDate.UseVisualStyleBackColor = true;
            radioButtonArrivalDate.CheckedChanged += new EventHandler(RadioButtonArrivalDate_CheckedChanged);

            // radioButtonStayDate
            radioButtonStayDate.AutoSize = true;
            radioButtonStayDate.Location = new Point(141, 41);
            radioButtonStayDate.Name = "radioButtonStayDate";
            radioButtonStayDate.Size = new Size(94, 17);
            radioButtonStayDate.TabIndex = 3;
            radioButtonStayDate.Text = "Date de séjour";
            radioButtonStayDate.UseVisualStyleBackColor = true;
            radioButtonStayDate.CheckedChanged += new EventHandler(RadioButtonStayDate_CheckedChanged);
            System.Windows.Forms.ToolTip stayDateToolTip = new System.Windows.Forms.ToolTip();
            stayDateToolTip.IsBalloon = true;
            stayDateToolTip.SetToolTip(radioButtonStayDate, Traduction.language == "fr" ? "Les résultats ne reflètent que la période de séjour" : "The results reflect only the period of stay");

            // radioButtonReservationDate
            radioButtonReservationDate.AutoSize = true;
            radioButtonReservationDate.Location = new Point(141, 18);
            radioButtonReservationDate.Name = "radioButtonReservationDate";
            radioButtonReservationDate.Size = new Size(118, 17);
            radioButtonReservationDate.TabIndex = 1;
            radioButtonReservationDate.Text = "Date de réservation";
            radioButtonReservationDate.UseVisualStyleBackColor = true;
            radioButtonReservationDate.CheckedChanged += new EventHandler(RadioButtonReservationDate_CheckedChanged);

            // dateTimeStart
            dateTimeStart.CustomFormat = "yyyy";
            dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimeStart.Location = new Point(217, 240);
            dateTimeStart.MaxDate = new DateTime(2999, 12, 31, 0, 0, 0, 0);
            dateTimeStart.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeStart.MinimumSize = new Size(120, 20);
            dateTimeStart.Name = "dateTimeStart";
            dateTimeStart.ShowUpDown = true;
            dateTimeStart.Size = new Size(120, 20);
            dateTimeStart.TabIndex = 30;
            dateTimeStart.Value = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            dateTimeStart.ValueChanged += new EventHandler(DateTimeStart_ValueChanged);

            // labelStartDate
            labelStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelStartDate.Location = new Point(102, 242);
            labelStartDate.Name = "labelStartDate";
            labelStartDate.Size = new Size(109, 13);
            labelStartDate.TabIndex = 29;
            labelStartDate.Text = "Année du rapport :";
            labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // labelInstructions
            labelInstructions.Dock = System.Windows.Forms.DockStyle.Top;
            labelInstructions.Font = new Font("Microsoft Sans Serif", 15.75f);
            labelInstructions.ForeColor = Color.DarkCyan;
            labelInstructions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelInstructions.Location = new Point(3, 3);
            labelInstructions.Name = "labelInstructions";
            labelInstructions.Size = new Size(1054, 66);
            labelInstructions.TabIndex = 28;
            labelInstructions.Text = "Sélectionnez vos paramètres puis cliquez sur le bouton « Afficher ».";
            labelInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // tabChartNights
            tabChartNights.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            tabChartNights.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabChartNights.Controls.Add(tabPageDummy);
            tabChartNights.Controls.Add(tabPageResult);
            tabChartNights.Controls.Add(tabPageChart);
            tabChartNights.Controls.Add(tabChartAverageRate);
            tabChartNights.ItemSize = new Size(50, 18);
            tabChartNights.Location = new Point(12, 9);
            tabChartNights.Margin = new System.Windows.Forms.Padding(0);
            tabChartNights.Name = "tabChartNights";
            tabChartNights.SelectedIndex = 0;
            tabChartNights.Size = new Size(1068, 591);
            tabChartNights.TabIndex = 22;

            // tabChartAverageRate
            tabChartAverageRate.Controls.Add(chartAverageRate);
            tabChartAverageRate.Location = new Point(4, 4);
            tabChartAverageRate.Name = "tabChartAverageRate";
            tabChartAverageRate.Padding = new System.Windows.Forms.Padding(3);
            tabChartAverageRate.Size = new Size(1060, 565);
            tabChartAverageRate.TabIndex = 4;
            tabChartAverageRate.Text = "Chart average rate / night";
            tabChartAverageRate.UseVisualStyleBackColor = true;

            // chartAverageRate
            ConfigureChart(chartAverageRate, resources, "chartAverageRate", 50d, 1);
            chartAverageRate.InvalidDataReceived += new ChartDataInvalidEventHandler(ChartAverageRate_InvalidDataReceived);

            // dataSourceChartAverageRate
            List<object> averageRateDataColumns = new List<object> { new UltraDataColumn("Année") };
            foreach (string month in months) averageRateDataColumns.Add(CreateAmountDataColumn(month));
            dataSourceChartAverageRate.Band.Columns.AddRange(averageRateDataColumns.ToArray());
            dataSourceChartAverageRate.Rows.AddRange(CreateSampleChartRows());

            // AnnualMemberStatistics
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(1092, 641);
            Controls.Add(buttonExcel);
            Controls.Add(buttonPrint);
            Controls.Add(buttonReport);
            Controls.Add(tabChartNights);
            Controls.Add(buttonClose);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(1100, 668);
            Name = "AnnualMemberStatistics";
            Text = "Analyse annuelle par membre";
            ((ISupportInitialize)gridDataSource).EndInit();
            ((ISupportInitialize)dataSourceChartNights).EndInit();
            tabPageChart.ResumeLayout(false);
            ((ISupportInitialize)chartNights).EndInit();
            tabPageResult.ResumeLayout(false);
            tableLayoutPanelDt.ResumeLayout(false);
            ((ISupportInitialize)dataGridView).EndInit();
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)dataGridViewTotal).EndInit();
            tabPageDummy.ResumeLayout(false);
            tabPageDummy.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)GridSelectedCompanies).EndInit();
            ((ISupportInitialize)gridDataSourceSelectedCompanies).EndInit();
            ((ISupportInitialize)numericUpDownReferenceYears).EndInit();
            groupBoxShowColumns.ResumeLayout(false);
            groupBoxRentalType.ResumeLayout(false);
            groupBoxRentalType.PerformLayout();
            groupBoxDateType.ResumeLayout(false);
            groupBoxDateType.PerformLayout();
            tabChartNights.ResumeLayout(false);
            tabChartAverageRate.ResumeLayout(false);
            ((ISupportInitialize)chartAverageRate).EndInit();
            ((ISupportInitialize)dataSourceChartAverageRate).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
