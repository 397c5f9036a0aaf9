/*
 * Builds a window that reports room revenue by rate class and rate. The constructor fills the
 * grouping-code and column lists, and the radio-button handlers record the chosen date type and
 * rental type in two fields. ButtonDrawChart_Click passes those fields and the other controls to
 * Sql.RateTypeData, runs the result through ComputeStatisticsData to fill ADR and REVPAC, and
 * rebuilds the grid's summaries and rate-class grouping. It then copies the rows into
 * gridDataSource and enables the print, report and Excel buttons. The column list hides grid
 * columns both when an entry is checked and after each run. The parent form's helpers restrict the
 * list according to the end date and the rental type.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;

namespace solraTix
{
    /// <summary>
    /// Reporting window for room revenue by rate class and rate. The grid groups rows by rate class
    /// with subtotal footers and a grand total, and the column list drives which grid columns are
    /// hidden.
    /// </summary>
    public class RevenueByRateType: Form, ITranslateForm
    {
        #region Fields
        /// <summary>
        /// These indexes follow the order the pages are added to tabChart: the instructions page
        /// first, the results page second.
        /// </summary>
        private const int INSTRUCTION_TAB  = 0;
        private const int REVENUE_ROOM_TYPE  = 1;
        /// <summary>
        /// Set once in the constructor. It supplies the start-date setup, the two helpers that
        /// restrict entries in the column list, and the Excel export.
        /// </summary>
        private readonly solraTixForm parentForm;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabChart;
        private System.Windows.Forms.TabPage tabPageDummy;
        private System.Windows.Forms.TabPage tabPage;
        private BelsatraDataSet belsatraDataSet;
        private System.Windows.Forms.BindingSource bindingSource;
        private solraTix.BelsatraDataSetTableAdapters.RATE_TYPETableAdapter tableAdapter;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Label labelTopXAlert;
        private System.Windows.Forms.Label labelTopX;
        private System.Windows.Forms.NumericUpDown numericUpDownTopX;
        private System.Windows.Forms.GroupBox groupBoxDateType;
        private System.Windows.Forms.RadioButton radioButtonDepartureDate;
        private System.Windows.Forms.RadioButton radioButtonArrivalDate;
        private System.Windows.Forms.RadioButton radioButtonStayDate;
        private System.Windows.Forms.RadioButton radioButtonReservationDate;
        private System.Windows.Forms.DateTimePicker dateTimeStart;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.DateTimePicker dateTimeEnd;
        /// <summary>
        /// Its checked items go to the query as the grouping filter. Its displayed text goes into
        /// the report parameters.
        /// </summary>
        private CheckComboBoxTest.CheckedComboBox checkedComboBoxGroupingCodes;
        private System.Windows.Forms.Label labelGroupement;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Button buttonDrawChart;
        private System.Windows.Forms.GroupBox groupBoxRentalType;
        private System.Windows.Forms.RadioButton radioButtonMeetingRooms;
        private System.Windows.Forms.RadioButton radioButtonRooms;
        private System.Windows.Forms.GroupBox groupBoxShowColumns;
        /// <summary>
        /// Holds one entry per grid column, showing the translated header caption. The constructor
        /// fills it, and the end-date and rental-type handlers pass it to the parent's helpers.
        /// </summary>
        private solraTix.Subclass.CheckedListBoxDisabledItems checkedListBoxShowColumns;
        /// <summary>
        /// The designer sets this box checked and invisible, so by default the query's first
        /// argument is true.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxOnlyRateType;
        /// <summary>
        /// The grid's data source. Each run clears it and refills it from dt.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridView;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Holds the last query result. It stays null until the first run of ButtonDrawChart_Click.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Starts as ArrivalDate, which matches the radio button the designer checks. Only the
        /// date-type CheckedChanged handlers change it.
        /// </summary>
        private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        /// <summary>
        /// Starts as Room, which matches the designer's checked button. ComputeStatisticsData and
        /// PreventMeetingRoomCondition read it.
        /// </summary>
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;
        /// <summary>
        /// Holds the designer components that take a container, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        /// <summary>
        /// The order of steps matters. InitializeComponent creates the controls, TranslateForm
        /// needs them, and InitShowColumns needs both the grid band and the final end date.
        /// </summary>
        public RevenueByRateType(solraTixForm parentForm)
        {
            this.parentForm = parentForm;
            InitializeComponent();
            TranslateForm();
            dateTimeStart.Checked = true;
            dateTimeEnd.Checked = true;
            // The start date cannot be today or later. For example, if today is the 10th, the
            // latest selectable start is the 9th.
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            // This runs after MaxDate is set. DateTimePicker throws ArgumentOutOfRangeException if
            // it is given a Value above its MaxDate.
            parentForm.SetDateTimeStart(dateTimeStart);
            // Setting the end date raises DateTimeEnd_ValueChanged while the column list is still
            // empty. InitShowColumns applies the same check again once the list is filled.
            dateTimeEnd.Value = dateTimeStart.MaxDate;
            // Each code is added already checked, so by default the query covers every grouping
            // code.
            foreach (string groupingCode in Sql.GroupingCodes)
                checkedComboBoxGroupingCodes.Items.Add(groupingCode, true);
            if (checkedComboBoxGroupingCodes.Items.Count > 0)
                checkedComboBoxGroupingCodes.SetItemChecked(0, true);
            // The column list can only be restricted once it has entries. Both restriction
            // conditions are ready by this point.
            InitShowColumns();
            // Replaces the designer's tooltip, which is in English only, with the translated text.
            toolTip1.SetToolTip(radioButtonStayDate, Traduction.Get("The results reflect only the period of stay"));
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Compares the end date with the audit date by day only. An end date late on the audit day
        /// still counts as true.
        /// </summary>
        private bool PreventEndDateGreaterOrEqualThanAuditDateCondition
        {
            get
            {
                // The audit date is read from Sql each time this property is evaluated, so the
                // result can change between calls.
                return dateTimeEnd.Value.Date >= Sql.GetAuditDate().Date;
            }
        }

        /// <summary>
        /// True only while Meeting rooms is selected. The parent's helper receives it when the
        /// constructor runs and when either rental-type button changes.
        /// </summary>
        private bool PreventMeetingRoomCondition
        {
            get
            {
                return rentalType == solraTixForm.RentalType.MeetingRoom;
            }
        }
        #endregion Properties

        #region Methods events
        /// <summary>
        /// Must run after InitializeComponent, because it reads the grid band that the designer
        /// built.
        /// </summary>
        private void InitShowColumns()
        {
            // List entries follow the designer band's column order and show translated captions.
            foreach (UltraGridBand ugband in dataGridView.DisplayLayout.Bands)
                foreach (UltraGridColumn ugcol in ugband.Columns)
                    checkedListBoxShowColumns.Items.Add(Traduction.Get(ugcol.Header.Caption), true);
            // Passes the list by ref together with each condition, so the parent can change which
            // entries are available. The end-date rule is applied first, then the meeting-room
            // rule.
            parentForm.PreventEndDateInFutureUltra(ref checkedListBoxShowColumns, PreventEndDateGreaterOrEqualThanAuditDateCondition);
            parentForm.PreventMeetingRoomUltra(ref checkedListBoxShowColumns, PreventMeetingRoomCondition);
        }

        private void RevenueByRateType_Load(object sender, EventArgs e)
        {
            // The form always opens on the instructions page. The results page is selected only
            // after a successful run.
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }

        /// <summary>
        /// Runs the query, computes per-row ratios, and rebuilds summaries and grouping from
        /// scratch. It loads the rows, shows the results page and applies the column list. Any
        /// exception stops the run at that point and is reported in a message box.
        /// </summary>
        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // A Top X value of 0 returns all results. The control allows 0 to 10000 in steps
                // of 10.
                dt = Sql.RateTypeData(checkBoxOnlyRateType.Checked, dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, numericUpDownTopX.Value);
                // This must come before the rows are copied, so the ADR and REVPAC values that are
                // copied are the ones computed here.
                ComputeStatisticsData(ref dt);
                // Clearing rows and summaries first makes each run replace the previous grid
                // instead of appending rows or stacking duplicate summaries.
                gridDataSource.Rows.Clear();
                dataGridView.DisplayLayout.Bands[0].Summaries.Clear();
                // Hides the caption text in summary footers, so footers show values only.
                dataGridView.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                // Summaries are looked up by the designer's column keys. If a key is misspelled,
                // the indexer throws and the catch block shows the error.
                SummarySettings summary = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Nombre de réservations"]);
                // The "{0}" format shows count columns without group separators or decimals.
                summary.DisplayFormat = "{0}";
                summary.Appearance.TextHAlign=Infragistics.Win.HAlign.Right;
                SummarySettings summary2 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Nuits chambre"]);
                summary2.DisplayFormat = "{0}";
                summary2.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                SummarySettings summary3 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Revenus chambre"]);
                // Formats with the current culture's group separator. For example, 1234.5 displays
                // as "1,234.50" under en-US.
                summary3.DisplayFormat = "{0:0,0.00}";
                summary3.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                SummarySettings summary4 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Frais à la carte"]);
                summary4.DisplayFormat = "{0:0,0.00}";
                summary4.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                SummarySettings summary5 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Forfait"]);
                summary5.DisplayFormat = "{0:0,0.00}";
                summary5.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                SummarySettings summary6 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Autres revenus"]);
                summary6.DisplayFormat = "{0:0,0.00}";
                summary6.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                SummarySettings summary7 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Nuits personne"]);
                summary7.DisplayFormat = "{0}";
                summary7.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                SummarySettings summary8 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["ADR"]);
                // ADR is a per-row ratio, and adding the rows together would not give a group's
                // ADR. The summary is switched to a custom calculator after being added as a sum.
                summary8.SummaryType = SummaryType.Custom;
                // The calculator receives the grid itself, not the rows. The summary keeps the
                // decimal display format of the sum columns.
                summary8.CustomSummaryCalculator = new AdrSummaryCalculator(dataGridView);
                summary8.DisplayFormat = "{0:0,0.00}";
                summary8.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // Added as a sum and then switched to a custom calculator, the same way as ADR.
                SummarySettings summary9 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["REVPAC"]);
                summary9.SummaryType = SummaryType.Custom;
                summary9.CustomSummaryCalculator = new RevPacSummaryCalculator(dataGridView);
                summary9.DisplayFormat = "{0:0,0.00}";
                summary9.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

                // The third argument is group-by. Room rate is only sorted ascending, while rate
                // class (the next line) becomes the group row.
                dataGridView.DisplayLayout.Bands[0].SortedColumns.Add("Tarif de chambre", false, false);
                // With the OutlookGroupBy view style set in the designer, this makes rate class
                // the group row. The group-by box is hidden, so users cannot change the grouping.
                dataGridView.DisplayLayout.Bands[0].SortedColumns.Add("Classe de tarif", false, true);

                // This band-level setting replaces the layout default, which also placed summaries
                // inside the group rows. Totals appear in each group footer and at the bottom.
                dataGridView.DisplayLayout.Bands[0].Override.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter | SummaryDisplayAreas.Bottom;
                // Added last on purpose. DataGridView_InitializeGroupByRow leaves only the last
                // summary value bold, so this room-rate value stays bold in group rows.
                SummarySettings summary10 = dataGridView.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, dataGridView.DisplayLayout.Bands[0].Columns["Tarif de chambre"]);
                summary10.SummaryType = SummaryType.Custom;
                summary10.CustomSummaryCalculator = new RoomRateSummaryCalculator(dataGridView);
                summary10.DisplayFormat = "{0}";
                summary10.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                summary10.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                // Footers use bold 10-point text. Group-row summary values are later set to 8
                // points, which keeps the two apart visually.
                dataGridView.DisplayLayout.Bands[0].Override.SummaryFooterAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                dataGridView.DisplayLayout.Bands[0].Override.SummaryFooterAppearance.FontData.SizeInPoints = 10;

                // Values are copied by position. The query's columns must line up in order and
                // type with the eleven data source columns (text, text, int, int, four decimals,
                // int, decimal, decimal).
                foreach (DataRow dr in dt.Rows)
                {
                    gridDataSource.Rows.Add(dr.ItemArray);
                }
                // Expands the groups so detail rows are visible under each rate class without
                // extra clicks.
                dataGridView.Rows.ExpandAll(true);

                // Switches to the results page only on success. After an error the user stays on
                // the instructions page.
                tabChart.SelectedTab = tabChart.TabPages[REVENUE_ROOM_TYPE];
                // These stay enabled after later runs, even when a later run fails, because
                // nothing here disables them again.
                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                //Colonnes non affichées avec les boutons radio "salles" ou "chambres"
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    // Entries hold translated header captions, so an entry matches a column only
                    // where its translation equals the column key.
                    string strColumn = checkedListBoxShowColumns.Items[i] as string;
                    foreach (Infragistics.Win.UltraWinDataSource.UltraDataColumn col in gridDataSource.Band.Columns)
                    {
                        if (col.Key == strColumn)
                        {
                            // Only list entries whose text equals a data column key change
                            // visibility. Other entries are ignored.
                            dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors after the rows are cleared leave the grid empty or partly filled, and the
                // message box shows only the exception text.
                MessageBox.Show(exception.Message, Traduction.Get("Revenus par tarifs de chambre"));
            }
            finally
            {
                // Runs on the error path too, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }
        #endregion Methods events

        #region Methods

        /// <summary>
        /// Changes the table's rows in place. Its results depend on the rentalType field at the
        /// moment of the call, not when the query ran.
        /// </summary>
        public void ComputeStatisticsData(ref DataTable dt)
        {
            // A null or empty table is left untouched. The grid then shows no rows, only zero
            // totals.
            if (dt == null || dt.Rows == null || dt.Rows.Count <= 0) return;
            decimal numberNights;
            // The query's column names ("class", "nights", and so on) differ from the grid keys.
            // This is fine, because the click handler copies rows by position.
            foreach (DataRow dr in dt.Rows)
            {
                // A blank rate class gets a translated label so its rows form a named group rather
                // than an empty one.
                if (String.IsNullOrWhiteSpace(Convert.ToString(dr["class"]))) dr["class"] = Traduction.Get("Aucune");
                // ADR and REVPAC are computed only for rooms. For meeting rooms they keep whatever
                // the query returned.
                if (rentalType == solraTixForm.RentalType.Room)
                {
                    //ADR
                    numberNights = Convert.ToDecimal(dr["nights"]);
                    // Zero nights give 0 instead of a DivideByZeroException. Otherwise revenue
                    // 1250.00 over 8 nights gives ADR 156.25. Math.Round on decimal rounds half to
                    // even, so 2.345 becomes 2.34.
                    if (numberNights == 0.00m) dr["ADR"] = 0.0;
                    else dr["ADR"] = Math.Round(Convert.ToDecimal(dr["room_revenue"]) / numberNights, 2);
                    //REVPAC
                    numberNights = Convert.ToDecimal(dr["person_count"]);
                    // The same variable now holds the person count. Revenue 1250.00 for 10 persons
                    // gives REVPAC 125.00.
                    if (numberNights == 0.00m) dr["REVPAC"] = 0.0;
                    else dr["REVPAC"] = Math.Round(Convert.ToDecimal(dr["room_revenue"]) / numberNights, 2);
                }
            }
        }

        #endregion Methods

        #region Events
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the chart's invalid-data label with the parent's empty-chart message. The
        /// message is centered at 30 points, using this form's font family.
        /// </summary>
        private void UltraChart_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new System.Drawing.Font(Font.Name, 30, System.Drawing.FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = System.Drawing.StringAlignment.Center;
            e.LabelStyle.VerticalAlign = System.Drawing.StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        /// <summary>
        /// Opens the report modally and builds the parameters from the grid and controls as they
        /// are at that moment.
        /// </summary>
        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        /// <summary>
        /// Previews the grid with its current layout, so hidden columns, grouping and summaries
        /// carry over to the printout.
        /// </summary>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        /// <summary>
        /// The window title and the same parameters used for the report go to the parent's export.
        /// </summary>
        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(Text, GetReportParam());
        }

        private ReportParam GetReportParam()
        {
            // The hotel information keys must not already include these "OTHER." keys, because
            // Dictionary.Add throws on a duplicate key.
            Dictionary<string, object> parameters = Sql.GetHotelInformation();
            parameters.Add("OTHER.startDate", dateTimeStart.Value);
            parameters.Add("OTHER.endDate", dateTimeEnd.Value);
            // Passes the displayed text, meaning the checked codes joined with ", ".
            parameters.Add("OTHER.roomGroup", checkedComboBoxGroupingCodes.Text);            
            // The language is passed twice, and the grid itself is passed rather than dt.
            return new ReportParam(Report.ReportType.RevenueByRateType, Traduction.language, Traduction.language, dataGridView, parameters);
        }

        /// <summary>
        /// The date-type handlers only record the choice. It takes effect at the next click on the
        /// display button, and the grid is not refreshed until then.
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
            // Applies the meeting-room rule to the column list again as soon as the rental type
            // changes.
            parentForm.PreventMeetingRoomUltra(ref checkedListBoxShowColumns, PreventMeetingRoomCondition);
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.MeetingRoom;
            parentForm.PreventMeetingRoomUltra(ref checkedListBoxShowColumns, PreventMeetingRoomCondition);
        }

        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The entry text is the translated caption that InitShowColumns added.
            string strColumn = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach (Infragistics.Win.UltraWinDataSource.UltraDataColumn col in gridDataSource.Rows.Band.Columns)
            {
                if (col.Key == strColumn)
                {
                    // ItemCheck fires before the list changes state, so the new state must come
                    // from e.NewValue. GetItemChecked would still return the old one.
                    dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden = e.NewValue != CheckState.Checked;
                    // Column keys are unique, so the search stops at the first match.
                    break;
                }
            }
        }

        /// <summary>
        /// Called from the constructor after InitializeComponent, once the controls exist.
        /// </summary>
        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Revenus par tarifs de chambre");
        }

        /// <summary>
        /// Runs for each group row the grid creates. It adjusts the row's description and sets its
        /// summary values to 8 points, unbolding every value except the last.
        /// </summary>
        private void DataGridView_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {      
            e.Row.Description = CommonFunctionsGroup.RemoveXItemTerm(e.Row.Description);
        
            for (int j = 0; j < e.Row.Rows.SummaryValues.Count; j++)
            {
                SummaryValue summaryvalue = e.Row.Rows.SummaryValues[j];
                // Every summary value except the last, in the order the summaries were added, is
                // unbolded. The last is the room-rate summary, which keeps the bold set on it.
                if (e.Row.Rows.SummaryValues.Count != j + 1)
                {
                    summaryvalue.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                }
                // The size is set on every value, including the bold room-rate value, so group
                // rows stay smaller than the 10-point footers.
                summaryvalue.Appearance.FontData.SizeInPoints = 8;
            }
        }

        public static string RemoveXItemTerm(string inDescription)
        {
            // Cuts the text before the first '(' and also drops the character just before it. For
            // example, "Corporate (12)" becomes "Corporate". Text with no '(' is returned
            // unchanged.
            int pos = inDescription.IndexOf('(');
            if (pos != -1)
                inDescription = inDescription.Substring(0, inDescription.IndexOf('(') - 1);

            return inDescription;
        }

        /// <summary>
        /// Each change to the end date reads the audit date from Sql again through the property.
        /// This event also fires during the constructor, before the list has entries.
        /// </summary>
        private void DateTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            parentForm.PreventEndDateInFutureUltra(ref checkedListBoxShowColumns, PreventEndDateGreaterOrEqualThanAuditDateCondition);
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid column keys here must match three sets of strings: the summary keys used in the
        /// click handler, the data source column keys, and the column-list matching. The band-level
        /// SummaryDisplayArea set at run time overrides this layout's InGroupByRows setting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Classe de tarif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tarif de chambre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre de réservations");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nuits chambre");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Revenus chambre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais à la carte");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Forfait");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Autres revenus");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nuits personne");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADR");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REVPAC");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevenueByRateType));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Classe de tarif");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tarif de chambre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nombre de réservations");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nuits chambre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Revenus chambre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais à la carte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Forfait");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Autres revenus");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nuits personne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ADR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REVPAC");
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabChart = new System.Windows.Forms.TabControl();
            this.tabPageDummy = new System.Windows.Forms.TabPage();
            this.checkBoxOnlyRateType = new System.Windows.Forms.CheckBox();
            this.groupBoxShowColumns = new System.Windows.Forms.GroupBox();
            this.checkedListBoxShowColumns = new solraTix.Subclass.CheckedListBoxDisabledItems();
            this.groupBoxRentalType = new System.Windows.Forms.GroupBox();
            this.radioButtonMeetingRooms = new System.Windows.Forms.RadioButton();
            this.radioButtonRooms = new System.Windows.Forms.RadioButton();
            this.buttonDrawChart = new System.Windows.Forms.Button();
            this.labelTopXAlert = new System.Windows.Forms.Label();
            this.labelTopX = new System.Windows.Forms.Label();
            this.numericUpDownTopX = new System.Windows.Forms.NumericUpDown();
            this.groupBoxDateType = new System.Windows.Forms.GroupBox();
            this.radioButtonDepartureDate = new System.Windows.Forms.RadioButton();
            this.radioButtonArrivalDate = new System.Windows.Forms.RadioButton();
            this.radioButtonStayDate = new System.Windows.Forms.RadioButton();
            this.radioButtonReservationDate = new System.Windows.Forms.RadioButton();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.checkedComboBoxGroupingCodes = new CheckComboBoxTest.CheckedComboBox();
            this.labelGroupement = new System.Windows.Forms.Label();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.tabPage = new System.Windows.Forms.TabPage();
            this.dataGridView = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonReport = new System.Windows.Forms.Button();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.belsatraDataSet = new BelsatraDataSet();
            this.tableAdapter = new solraTix.BelsatraDataSetTableAdapters.RATE_TYPETableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabChart.SuspendLayout();
            this.tabPageDummy.SuspendLayout();
            this.groupBoxShowColumns.SuspendLayout();
            this.groupBoxRentalType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopX)).BeginInit();
            this.groupBoxDateType.SuspendLayout();
            this.tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belsatraDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(422, 608);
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
            this.tabChart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabChart.Controls.Add(this.tabPageDummy);
            this.tabChart.Controls.Add(this.tabPage);
            this.tabChart.ItemSize = new System.Drawing.Size(50, 18);
            this.tabChart.Location = new System.Drawing.Point(12, 9);
            this.tabChart.Margin = new System.Windows.Forms.Padding(0);
            this.tabChart.Name = "tabChart";
            this.tabChart.SelectedIndex = 0;
            this.tabChart.Size = new System.Drawing.Size(1068, 593);
            this.tabChart.TabIndex = 22;
            // 
            // tabPageDummy
            // 
            this.tabPageDummy.Controls.Add(this.checkBoxOnlyRateType);
            this.tabPageDummy.Controls.Add(this.groupBoxShowColumns);
            this.tabPageDummy.Controls.Add(this.groupBoxRentalType);
            this.tabPageDummy.Controls.Add(this.buttonDrawChart);
            this.tabPageDummy.Controls.Add(this.labelTopXAlert);
            this.tabPageDummy.Controls.Add(this.labelTopX);
            this.tabPageDummy.Controls.Add(this.numericUpDownTopX);
            this.tabPageDummy.Controls.Add(this.groupBoxDateType);
            this.tabPageDummy.Controls.Add(this.dateTimeStart);
            this.tabPageDummy.Controls.Add(this.labelStartDate);
            this.tabPageDummy.Controls.Add(this.dateTimeEnd);
            this.tabPageDummy.Controls.Add(this.checkedComboBoxGroupingCodes);
            this.tabPageDummy.Controls.Add(this.labelGroupement);
            this.tabPageDummy.Controls.Add(this.labelEndDate);
            this.tabPageDummy.Controls.Add(this.labelInstructions);
            this.tabPageDummy.Location = new System.Drawing.Point(4, 4);
            this.tabPageDummy.Name = "tabPageDummy";
            this.tabPageDummy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDummy.Size = new System.Drawing.Size(1060, 567);
            this.tabPageDummy.TabIndex = 2;
            this.tabPageDummy.Text = "Instructions";
            this.tabPageDummy.UseVisualStyleBackColor = true;
            // 
            // checkBoxOnlyRateType
            // 
            this.checkBoxOnlyRateType.AutoSize = true;
            this.checkBoxOnlyRateType.Checked = true;
            this.checkBoxOnlyRateType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOnlyRateType.Location = new System.Drawing.Point(394, 348);
            this.checkBoxOnlyRateType.Name = "checkBoxOnlyRateType";
            this.checkBoxOnlyRateType.Size = new System.Drawing.Size(173, 17);
            this.checkBoxOnlyRateType.TabIndex = 110;
            this.checkBoxOnlyRateType.Text = "Only reservations with rate type";
            this.checkBoxOnlyRateType.UseVisualStyleBackColor = true;
            this.checkBoxOnlyRateType.Visible = false;
            // 
            // groupBoxShowColumns
            // 
            this.groupBoxShowColumns.Controls.Add(this.checkedListBoxShowColumns);
            this.groupBoxShowColumns.Location = new System.Drawing.Point(822, 179);
            this.groupBoxShowColumns.Name = "groupBoxShowColumns";
            this.groupBoxShowColumns.Size = new System.Drawing.Size(232, 270);
            this.groupBoxShowColumns.TabIndex = 106;
            this.groupBoxShowColumns.TabStop = false;
            this.groupBoxShowColumns.Text = "Afficher colonnes :";
            // 
            // checkedListBoxShowColumns
            // 
            this.checkedListBoxShowColumns.CheckOnClick = true;
            this.checkedListBoxShowColumns.FormattingEnabled = true;
            this.checkedListBoxShowColumns.Location = new System.Drawing.Point(6, 19);
            this.checkedListBoxShowColumns.Name = "checkedListBoxShowColumns";
            this.checkedListBoxShowColumns.Size = new System.Drawing.Size(217, 244);
            this.checkedListBoxShowColumns.TabIndex = 103;
            this.checkedListBoxShowColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxShowColumns_ItemCheck);
            // 
            // groupBoxRentalType
            // 
            this.groupBoxRentalType.Controls.Add(this.radioButtonMeetingRooms);
            this.groupBoxRentalType.Controls.Add(this.radioButtonRooms);
            this.groupBoxRentalType.Location = new System.Drawing.Point(394, 179);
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
            // buttonDrawChart
            // 
            this.buttonDrawChart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.buttonDrawChart.AutoSize = true;
            this.buttonDrawChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDrawChart.Location = new System.Drawing.Point(455, 538);
            this.buttonDrawChart.MaximumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.MinimumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.Name = "buttonDrawChart";
            this.buttonDrawChart.Size = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.TabIndex = 39;
            this.buttonDrawChart.Text = "Afficher";
            this.buttonDrawChart.UseVisualStyleBackColor = true;
            this.buttonDrawChart.Click += new System.EventHandler(this.ButtonDrawChart_Click);
            // 
            // labelTopXAlert
            // 
            this.labelTopXAlert.AutoSize = true;
            this.labelTopXAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTopXAlert.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelTopXAlert.Location = new System.Drawing.Point(467, 324);
            this.labelTopXAlert.Name = "labelTopXAlert";
            this.labelTopXAlert.Size = new System.Drawing.Size(195, 13);
            this.labelTopXAlert.TabIndex = 38;
            this.labelTopXAlert.Text = "To include all results, enter a value of 0.";
            // 
            // labelTopX
            // 
            this.labelTopX.Location = new System.Drawing.Point(331, 324);
            this.labelTopX.Name = "labelTopX";
            this.labelTopX.Size = new System.Drawing.Size(57, 13);
            this.labelTopX.TabIndex = 37;
            this.labelTopX.Text = "Top X:";
            this.labelTopX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownTopX
            // 
            this.numericUpDownTopX.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownTopX.Location = new System.Drawing.Point(394, 322);
            this.numericUpDownTopX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownTopX.Name = "numericUpDownTopX";
            this.numericUpDownTopX.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTopX.TabIndex = 36;
            this.numericUpDownTopX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxDateType
            // 
            this.groupBoxDateType.Controls.Add(this.radioButtonDepartureDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonArrivalDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonStayDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonReservationDate);
            this.groupBoxDateType.Location = new System.Drawing.Point(520, 225);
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
            this.dateTimeStart.CustomFormat = "";
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeStart.Location = new System.Drawing.Point(394, 243);
            this.dateTimeStart.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeStart.MinimumSize = new System.Drawing.Size(120, 20);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Size = new System.Drawing.Size(120, 20);
            this.dateTimeStart.TabIndex = 30;
            this.dateTimeStart.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // labelStartDate
            // 
            this.labelStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartDate.Location = new System.Drawing.Point(279, 245);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(109, 13);
            this.labelStartDate.TabIndex = 29;
            this.labelStartDate.Text = "Date début :";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.CustomFormat = "";
            this.dateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeEnd.Location = new System.Drawing.Point(394, 269);
            this.dateTimeEnd.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeEnd.MinimumSize = new System.Drawing.Size(120, 20);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new System.Drawing.Size(120, 20);
            this.dateTimeEnd.TabIndex = 32;
            this.dateTimeEnd.Value = new System.DateTime(2009, 12, 9, 0, 0, 0, 0);
            this.dateTimeEnd.ValueChanged += new System.EventHandler(this.DateTimeEnd_ValueChanged);
            // 
            // checkedComboBoxGroupingCodes
            // 
            this.checkedComboBoxGroupingCodes.CheckOnClick = true;
            this.checkedComboBoxGroupingCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.checkedComboBoxGroupingCodes.DropDownHeight = 1;
            this.checkedComboBoxGroupingCodes.FormattingEnabled = true;
            this.checkedComboBoxGroupingCodes.IntegralHeight = false;
            this.checkedComboBoxGroupingCodes.Location = new System.Drawing.Point(394, 295);
            this.checkedComboBoxGroupingCodes.MaxDropDownItems = 5;
            this.checkedComboBoxGroupingCodes.MinimumSize = new System.Drawing.Size(391, 0);
            this.checkedComboBoxGroupingCodes.Name = "checkedComboBoxGroupingCodes";
            this.checkedComboBoxGroupingCodes.Size = new System.Drawing.Size(391, 21);
            this.checkedComboBoxGroupingCodes.Sorted = true;
            this.checkedComboBoxGroupingCodes.TabIndex = 35;
            this.checkedComboBoxGroupingCodes.ValueSeparator = ", ";
            // 
            // labelGroupement
            // 
            this.labelGroupement.Location = new System.Drawing.Point(276, 298);
            this.labelGroupement.Name = "labelGroupement";
            this.labelGroupement.Size = new System.Drawing.Size(112, 13);
            this.labelGroupement.TabIndex = 34;
            this.labelGroupement.Text = "Groupe de chambres :";
            this.labelGroupement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEndDate
            // 
            this.labelEndDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEndDate.Location = new System.Drawing.Point(282, 271);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(106, 13);
            this.labelEndDate.TabIndex = 31;
            this.labelEndDate.Text = "Date fin :";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // tabPage
            // 
            this.tabPage.Controls.Add(this.dataGridView);
            this.tabPage.Location = new System.Drawing.Point(4, 4);
            this.tabPage.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage.Name = "tabPage";
            this.tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage.Size = new System.Drawing.Size(1060, 567);
            this.tabPage.TabIndex = 0;
            this.tabPage.Text = "Results";
            this.tabPage.UseVisualStyleBackColor = true;
            // 
            // dataGridView
            // 
            this.dataGridView.DataSource = this.gridDataSource;
            this.dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance3;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.VisiblePosition = 4;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance4;
            ultraGridColumn6.Format = "0.00";
            ultraGridColumn6.Header.VisiblePosition = 5;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance5;
            ultraGridColumn7.Format = "0.00";
            ultraGridColumn7.Header.VisiblePosition = 6;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance6;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.VisiblePosition = 7;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance8;
            ultraGridColumn10.Format = "0.00";
            ultraGridColumn10.Header.VisiblePosition = 9;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance9;
            ultraGridColumn11.Format = "0.00";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridBand1.Columns.AddRange(new object[] {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4,
                ultraGridColumn5,
                ultraGridColumn6,
                ultraGridColumn7,
                ultraGridColumn8,
                ultraGridColumn9,
                ultraGridColumn10,
                ultraGridColumn11});
            this.dataGridView.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dataGridView.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOffImage")));
            this.dataGridView.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOnImage")));
            this.dataGridView.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedRowOffImage")));
            this.dataGridView.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedRowOnImage")));
            this.dataGridView.DisplayLayout.GroupByBox.Hidden = true;
            this.dataGridView.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGridView.DisplayLayout.MaxRowScrollRegions = 1;
            this.dataGridView.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dataGridView.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.dataGridView.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.dataGridView.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.dataGridView.DisplayLayout.Override.CellPadding = 0;
            this.dataGridView.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            this.dataGridView.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGridView.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
            this.dataGridView.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dataGridView.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridView.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(1054, 561);
            this.dataGridView.TabIndex = 41;
            this.dataGridView.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.DataGridView_InitializeGroupByRow);
            // 
            // gridDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn9.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn10.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn11.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.gridDataSource.Band.Columns.AddRange(new object[] {
                ultraDataColumn1,
                ultraDataColumn2,
                ultraDataColumn3,
                ultraDataColumn4,
                ultraDataColumn5,
                ultraDataColumn6,
                ultraDataColumn7,
                ultraDataColumn8,
                ultraDataColumn9,
                ultraDataColumn10,
                ultraDataColumn11});
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonExcel.Enabled = false;
            this.buttonExcel.Image = solraTix.Properties.Resources.excel;
            this.buttonExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcel.Location = new System.Drawing.Point(968, 608);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(112, 23);
            this.buttonExcel.TabIndex = 39;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Image = solraTix.Properties.Resources.h_printer;
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new System.Drawing.Point(732, 608);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(112, 23);
            this.buttonPrint.TabIndex = 110;
            this.buttonPrint.Text = "Imprimer";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonReport.Enabled = false;
            this.buttonReport.Image = solraTix.Properties.Resources.h_printer;
            this.buttonReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReport.Location = new System.Drawing.Point(850, 608);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(112, 23);
            this.buttonReport.TabIndex = 109;
            this.buttonReport.Text = "Rapport";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.ButtonReport_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.AllowNew = true;
            this.bindingSource.DataMember = "RATE_TYPE";
            this.bindingSource.DataSource = this.belsatraDataSet;
            this.bindingSource.Sort = "";
            // 
            // belsatraDataSet
            // 
            this.belsatraDataSet.DataSetName = "BelsatraDataSet";
            this.belsatraDataSet.Locale = new System.Globalization.CultureInfo("");
            this.belsatraDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableAdapter
            // 
            this.tableAdapter.ClearBeforeFill = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // RevenueByRateType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 641);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.tabChart);
            this.Controls.Add(this.buttonClose);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1100, 668);
            this.Name = "RevenueByRateType";
            this.Text = "Revenus par tarifs de chambre";
            this.Load += new System.EventHandler(this.RevenueByRateType_Load);
            this.tabChart.ResumeLayout(false);
            this.tabPageDummy.ResumeLayout(false);
            this.tabPageDummy.PerformLayout();
            this.groupBoxShowColumns.ResumeLayout(false);
            this.groupBoxRentalType.ResumeLayout(false);
            this.groupBoxRentalType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopX)).EndInit();
            this.groupBoxDateType.ResumeLayout(false);
            this.groupBoxDateType.PerformLayout();
            this.tabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belsatraDataSet)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
