/*
 * A Windows Forms window that collects a date range, a date type, a rental type, grouping codes
 * and a Top X limit, then queries group rows with Sql.GroupListData and shows them in an
 * Infragistics grid with a one-row totals grid underneath. The radio button handlers keep the
 * dateType and rentalType fields in step with the UI, and the draw button reads those fields along
 * with the pickers. After the query, rows are copied into gridDataSource by position, column
 * visibility is reapplied from the checklist, and the totals are rebuilt. The column checklist is
 * filled in the constructor from the design-time columns, and each check change shows or hides a
 * grid column. Report, Excel and print work from the grid as displayed, and their buttons are
 * enabled only once a query has loaded rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckComboBoxTest;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using static System.String;
using solraTix.Subclass;

namespace solraTix
{
    /// <summary>
    /// Implements ITranslateForm so its labels can be translated through Traduction.TranslateForm.
    /// </summary>
    public class GroupList : Form, ITranslateForm
    {
        /// <summary>
        /// Tab indices follow the order the pages are added to tabChart: 0 is tabPageDummy
        /// (instructions), 1 is tabPageResult.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;

        #region Fields

        /// <summary>
        /// The owning main form; it adjusts the start picker during construction and performs the
        /// Excel export.
        /// </summary>
        private readonly solraTixForm parentForm;
        private Button buttonClose;
        private TabControl tabChart;
        private TabPage tabPageDummy;
        private TabPage tabPageResult;
        private BelsatraDataSet belsatraDataSet;
        private BindingSource bindingSource;
        private solraTix.BelsatraDataSetTableAdapters.GROUPSTableAdapter tableAdapter;
        private Label labelTopXAlert;
        private Label labelTopX;
        private NumericUpDown numericUpDownTopX;
        private GroupBox groupBoxDateType;
        private RadioButton radioButtonDepartureDate;
        private RadioButton radioButtonArrivalDate;
        private RadioButton radioButtonStayDate;
        private RadioButton radioButtonReservationDate;
        private DateTimePicker dateTimeStart;
        private Label labelStartDate;
        private DateTimePicker dateTimeEnd;
        private CheckedComboBox checkedComboBoxGroupingCodes;
        private Label labelGroupement;
        private Label labelEndDate;
        private Label labelInstructions;
        private Button buttonDrawChart;
        private GroupBox groupBoxRentalType;
        private RadioButton radioButtonMeetingRooms;
        private RadioButton radioButtonRooms;
        private GroupBox groupBoxShowColumns;
        private CheckedListBoxDisabledItems checkedListBoxShowColumns;
        private UltraGrid dataGridView;
        /// <summary>
        /// In-memory rows behind dataGridView; the draw button clears and refills it on every
        /// query.
        /// </summary>
        private UltraDataSource gridDataSource;
        private Button buttonReport;
        private Button buttonPrint;
        private TableLayoutPanel tableLayoutPanelDt;
        /// <summary>
        /// The totals row shown under the main grid, kept horizontally aligned with it by the
        /// scroll handler.
        /// </summary>
        private DataGridView dataGridViewTotal;
        private Button buttonExcel;
        /// <summary>
        /// Null until the first query succeeds; the checklist handler tests it before recomputing
        /// filter totals.
        /// </summary>
        private DataTable dt = null;

        /// <summary>
        /// These defaults match the radio buttons checked at design time (arrival date, rooms);
        /// keep them in step if those change.
        /// </summary>
        private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;

        /// <summary>
        /// Owns gridDataSource and bindingSource, which are created with this container, so
        /// disposing it disposes them too.
        /// </summary>
        private IContainer components = null;

        #endregion Fields

        #region Constructor        
        public GroupList(solraTixForm parentForm)
        {
            this.parentForm = parentForm;
            this.InitializeComponent();
            this.TranslateForm();

            this.dateTimeStart.Checked = true;
            this.dateTimeEnd.Checked = true;
            // Only the start picker is capped at yesterday; the end picker keeps its design-time
            // range.
            this.dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            // This call runs after the cap is set, so the cap already applies to whatever it does
            // to the picker.
            parentForm.SetDateTimeStart(this.dateTimeStart);
            // The end date defaults to the same cap, so the initial range ends yesterday.
            this.dateTimeEnd.Value = this.dateTimeStart.MaxDate;

            foreach (string groupingCode in Sql.GroupingCodes)
            {
                // Every grouping code starts checked. The combo is Sorted, so item 0 is the first
                // code alphabetically.
                this.checkedComboBoxGroupingCodes.Items.Add(groupingCode, true);
            }
            // The count check keeps SetItemChecked(0) from going out of range when
            // Sql.GroupingCodes is empty.
            if (this.checkedComboBoxGroupingCodes.Items.Count > 0)
                this.checkedComboBoxGroupingCodes.SetItemChecked(0, true);
            // This must run after InitializeComponent because it reads the grid's design-time
            // columns.
            this.InitShowColumns();
        }
        #endregion Constructor

        #region Events
        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            // Load runs before the form is first shown, so the window always opens on the
            // instructions page.
            this.tabChart.SelectedTab = this.tabChart.TabPages[INSTRUCTION_TAB];
        }

        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            // The finally block puts the default cursor back whether the query succeeds or throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A Top X of 0 asks for all results; the spinner allows 0 to 10000 in steps of 10.
                this.dt = Sql.GroupListData(this.dateTimeStart.Value, this.dateTimeEnd.Value, this.dateType, this.rentalType, this.checkedComboBoxGroupingCodes.CheckedItems, this.numericUpDownTopX.Value);

                // The rows are cleared first so each click replaces the previous result instead of
                // appending to it. If the query throws, the earlier rows stay.
                this.gridDataSource.Rows.Clear();

                // ItemArray is added by position, so the query's column order must match the 13
                // band columns.
                foreach (DataRow row in this.dt.Rows)
                    this.gridDataSource.Rows.Add(row.ItemArray);

                // The view switches to the results page only after every row has been added, so a
                // failed query leaves the user on the current page.
                this.tabChart.SelectedTab = this.tabChart.TabPages[REVENUE_TAB];
                this.buttonPrint.Enabled = true;
                this.buttonReport.Enabled = true;
                this.buttonExcel.Enabled = true;

                // Visibility is reapplied after each query by matching item text to column keys,
                // so it does not depend on checklist positions lining up with band indices.
                for (int i = 0; i < this.checkedListBoxShowColumns.Items.Count; i++)
                {
                    string keyHeader = this.checkedListBoxShowColumns.Items[i] as string;
                    foreach (UltraDataColumn c in gridDataSource.Band.Columns)
                        if (c.Key == keyHeader)
                            this.dataGridView.DisplayLayout.Bands[0].Columns[c.Key].Hidden = !this.checkedListBoxShowColumns.GetItemChecked(i);
                }
                // The totals row is rebuilt after visibility is applied, and the filter totals are
                // recomputed after that, so hidden columns and active filters are both reflected.
                CommonFunctionsGroup.PopulateTotalDataGridViewForGroupList(this.dataGridView, this.dataGridViewTotal);
                this.RecalculateFilterTotal();
            }
            catch (Exception ex)
            {
                // Any failure is only shown to the user. If it happens after the clear, the grid
                // is left empty.
                MessageBox.Show(ex.Message, Traduction.Get("Groups list"));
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

        /// <summary>
        /// Replaces the chart's invalid-data label with EMPTY_CHART_MESSAGE, centred at 30 points
        /// in the form's font.
        /// </summary>
        private void UltraChartByRoomType_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(this.Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        /// <summary>
        /// This handler does not test Checked, so it also runs when the button loses its check;
        /// dateType keeps whatever value the last handler to run wrote.
        /// </summary>
        private void RadioButtonArrivalDate_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Like the date handlers, this one does not read Checked; rentalType keeps the value
        /// written by the last handler to run.
        /// </summary>
        private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
        {
            this.rentalType = solraTixForm.RentalType.Room;
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            this.rentalType = solraTixForm.RentalType.MeetingRoom;
        }

        /// <summary>
        /// Init the list of show columns.
        /// </summary>
        private void InitShowColumns()
        {
            // Only columns visible at design time are listed. Checklist positions equal band
            // column indices only while no column is hidden there.
            foreach (UltraDataColumn c in gridDataSource.Band.Columns)
                if (!this.dataGridView.DisplayLayout.Bands[0].Columns[c.Key].Hidden)
                    this.checkedListBoxShowColumns.Items.Add(c.Key, true);
        }

        /// <summary>
        /// Select one of the column header to display.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender,
            ItemCheckEventArgs e)
        {
            // The block applies only while meeting rooms is selected. Columns that are already
            // checked stay as they are.
            if (this.rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                // Each key is looked up in gridDataSource.Band.Columns, and the result is compared
                // with the checklist item text, which InitShowColumns filled from those same
                // column keys.
                string[] keysNotAvailableForMeeting = { "nights", "personCount", "adr", "revpac",
                    "nightsCountry", "personCountCountry", "adrCountry", "revpacCountry" ,
                    "nightsProvince", "personCountProvince", "adrProvince", "revpacProvince" };
                foreach (string key in keysNotAvailableForMeeting)
                {
                    try
                    {
                        // Columns[key] throws for a key the band lacks; the empty catch skips such
                        // keys.
                        if (Equals(this.checkedListBoxShowColumns.Items[e.Index], this.gridDataSource.Band.Columns[key].Key)
                            && e.NewValue == CheckState.Checked)
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // ItemCheck fires before the state changes, so assigning CurrentValue
                            // cancels the check.
                            e.NewValue = e.CurrentValue;
                            // Returning here skips the visibility code below, so the grid column
                            // keeps its current state.
                            return;
                        }
                    }
                    catch (Exception) { }
                }
            }

            string keyHeader = this.checkedListBoxShowColumns.Items[e.Index] as string; // index = position in the checklist
            // Hidden is set from e.NewValue rather than from the list, because ItemCheck fires
            // before the list records the new state.
            foreach (UltraDataColumn c in gridDataSource.Band.Columns)
                if (c.Key == keyHeader)
                    this.dataGridView.DisplayLayout.Bands[0].Columns[c.Key].Hidden = !(e.NewValue == CheckState.Checked);
            // The totals are rebuilt even before any query, so the totals grid follows column
            // visibility from the start.
            CommonFunctionsGroup.PopulateTotalDataGridViewForGroupList(this.dataGridView, this.dataGridViewTotal);
            if (this.dt != null)
                this.RecalculateFilterTotal();
        }
        #endregion

        /// <summary>
        /// The constructor calls this after InitializeComponent, so the controls it translates
        /// already exist.
        /// </summary>
        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Liste des groupes");
        }

        #region Button

        private void ButtonReport_Click(object sender, EventArgs e)
        {
            // The report dialog is modal, so this handler waits until the report window is closed.
            new Report(GetReportParam()).ShowDialog();
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            this.parentForm.ExportToExcel(this.Text, GetReportParam());
        }

        /// <summary>
        /// Values are read from the controls at call time, so they reflect the current pickers and
        /// combo rather than the arguments of the last query.
        /// </summary>
        private ReportParam GetReportParam()
        {
            // Dictionary.Add throws ArgumentException if the returned dictionary already contains
            // one of the OTHER keys added below.
            Dictionary<string, object> dicOtherSqlParameters = Sql.GetHotelInformation();
            // Text holds the checked codes joined by ", ", the combo's ValueSeparator.
            dicOtherSqlParameters.Add("OTHER.roomGroup", this.checkedComboBoxGroupingCodes.Text);
            dicOtherSqlParameters.Add("OTHER.startDate", this.dateTimeStart.Value);
            dicOtherSqlParameters.Add("OTHER.endDate", this.dateTimeEnd.Value);
            return new ReportParam(Report.ReportType.GroupList, Traduction.language, Traduction.language,
                this.dataGridView, dicOtherSqlParameters);
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            // The grid's own display layout is passed as the print layout.
            this.dataGridView.PrintPreview(this.dataGridView.DisplayLayout);
        }

        #endregion Button


        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // The totals grid has no scroll bars, so its offset is copied here to keep it aligned
            // under the main grid.
            this.dataGridViewTotal.HorizontalScrollingOffset = this.dataGridView.ActiveColScrollRegion.Position;
        }

        /// <summary>
        /// Filters are set through the header icons (FilterUIType.HeaderIcons); each change
        /// recomputes the totals of the two room-count columns over the rows still shown.
        /// </summary>
        private void DataGridView_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            this.RecalculateFilterTotal();
        }
        private void RecalculateFilterTotal()
        {
            // Indices 11 and 12 are the int columns "# Chambres bloquées" and "# Chambres
            // réservées". For example, with 3 visible rows of 5, 10 and 0 blocked rooms, the total
            // shows 15.
            for (int i = 11; i <= 12; i++)
                CommonFunctionsGroup.RecalculateFilterTotal(this.dataGridViewTotal, this.dataGridView, this.gridDataSource, i);
        }

        private void gridDataSource_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {

        }

        #region Designer

        /// <summary>
        /// The components container is disposed only when disposing is true, not when called from a
        /// finalizer, and base.Dispose always runs.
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
        /// The 13 grid columns and the 13 data columns share keys and order; data columns 5, 7, 8
        /// and 11 are DateTime and 12 and 13 are int, so the ItemArray values added in the draw
        /// handler must be convertible to those types in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Code");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Vendeur");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Coordonateur");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("Date de rappel");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("Contact");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("Début");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("Fin");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("Statut");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("Type");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("Date de relâchement");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("# Chambres bloquées");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("# Chambres réservées");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GroupList));
            UltraDataColumn ultraDataColumn1 = new UltraDataColumn("Code");
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("Vendeur");
            UltraDataColumn ultraDataColumn3 = new UltraDataColumn("Coordonateur");
            UltraDataColumn ultraDataColumn4 = new UltraDataColumn("Description");
            UltraDataColumn ultraDataColumn5 = new UltraDataColumn("Date de rappel");
            UltraDataColumn ultraDataColumn6 = new UltraDataColumn("Contact");
            UltraDataColumn ultraDataColumn7 = new UltraDataColumn("Début");
            UltraDataColumn ultraDataColumn8 = new UltraDataColumn("Fin");
            UltraDataColumn ultraDataColumn9 = new UltraDataColumn("Statut");
            UltraDataColumn ultraDataColumn10 = new UltraDataColumn("Type");
            UltraDataColumn ultraDataColumn11 = new UltraDataColumn("Date de relâchement");
            UltraDataColumn ultraDataColumn12 = new UltraDataColumn("# Chambres bloquées");
            UltraDataColumn ultraDataColumn13 = new UltraDataColumn("# Chambres réservées");
            this.buttonClose = new Button();
            this.tabChart = new TabControl();
            this.tabPageDummy = new TabPage();
            this.groupBoxShowColumns = new GroupBox();
            this.checkedListBoxShowColumns = new CheckedListBoxDisabledItems();
            this.groupBoxRentalType = new GroupBox();
            this.radioButtonMeetingRooms = new RadioButton();
            this.radioButtonRooms = new RadioButton();
            this.buttonDrawChart = new Button();
            this.labelTopXAlert = new Label();
            this.labelTopX = new Label();
            this.numericUpDownTopX = new NumericUpDown();
            this.groupBoxDateType = new GroupBox();
            this.radioButtonDepartureDate = new RadioButton();
            this.radioButtonArrivalDate = new RadioButton();
            this.radioButtonStayDate = new RadioButton();
            this.radioButtonReservationDate = new RadioButton();
            this.dateTimeStart = new DateTimePicker();
            this.labelStartDate = new Label();
            this.dateTimeEnd = new DateTimePicker();
            this.checkedComboBoxGroupingCodes = new CheckedComboBox();
            this.labelGroupement = new Label();
            this.labelEndDate = new Label();
            this.labelInstructions = new Label();
            this.tabPageResult = new TabPage();
            this.tableLayoutPanelDt = new TableLayoutPanel();
            this.dataGridView = new UltraGrid();
            this.gridDataSource = new UltraDataSource(this.components);
            this.dataGridViewTotal = new DataGridView();
            this.belsatraDataSet = new BelsatraDataSet();
            this.bindingSource = new BindingSource(this.components);
            this.tableAdapter = new solraTix.BelsatraDataSetTableAdapters.GROUPSTableAdapter();
            this.buttonReport = new Button();
            this.buttonPrint = new Button();
            this.buttonExcel = new Button();
            this.tabChart.SuspendLayout();
            this.tabPageDummy.SuspendLayout();
            this.groupBoxShowColumns.SuspendLayout();
            this.groupBoxRentalType.SuspendLayout();
            ((ISupportInitialize)this.numericUpDownTopX).BeginInit();
            this.groupBoxDateType.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.tableLayoutPanelDt.SuspendLayout();
            ((ISupportInitialize)this.dataGridView).BeginInit();
            ((ISupportInitialize)this.gridDataSource).BeginInit();
            ((ISupportInitialize)this.dataGridViewTotal).BeginInit();
            ((ISupportInitialize)this.belsatraDataSet).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonClose.ImeMode = ImeMode.NoControl;
            this.buttonClose.Location = new Point(422, 608);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(249, 23);
            this.buttonClose.TabIndex = 20;
            this.buttonClose.Text = "Fermer";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.ButtonClose_Click);
            // 
            // tabChart
            // 
            this.tabChart.Alignment = TabAlignment.Bottom;
            this.tabChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabChart.Controls.Add(this.tabPageDummy);
            this.tabChart.Controls.Add(this.tabPageResult);
            this.tabChart.ItemSize = new Size(50, 18);
            this.tabChart.Location = new Point(12, 9);
            this.tabChart.Margin = new Padding(0);
            this.tabChart.Name = "tabChart";
            this.tabChart.SelectedIndex = 0;
            this.tabChart.Size = new Size(1068, 591);
            this.tabChart.TabIndex = 22;
            // 
            // tabPageDummy
            // 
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
            this.tabPageDummy.Location = new Point(4, 4);
            this.tabPageDummy.Name = "tabPageDummy";
            this.tabPageDummy.Padding = new Padding(3);
            this.tabPageDummy.Size = new Size(1060, 565);
            this.tabPageDummy.TabIndex = 2;
            this.tabPageDummy.Text = "Instructions";
            this.tabPageDummy.UseVisualStyleBackColor = true;
            // 
            // groupBoxShowColumns
            // 
            this.groupBoxShowColumns.Controls.Add(this.checkedListBoxShowColumns);
            this.groupBoxShowColumns.Location = new Point(822, 178);
            this.groupBoxShowColumns.Name = "groupBoxShowColumns";
            this.groupBoxShowColumns.Size = new Size(232, 270);
            this.groupBoxShowColumns.TabIndex = 106;
            this.groupBoxShowColumns.TabStop = false;
            this.groupBoxShowColumns.Text = "Afficher colonnes :";
            // 
            // checkedListBoxShowColumns
            // 
            this.checkedListBoxShowColumns.CheckOnClick = true;
            this.checkedListBoxShowColumns.FormattingEnabled = true;
            this.checkedListBoxShowColumns.Location = new Point(6, 19);
            this.checkedListBoxShowColumns.Name = "checkedListBoxShowColumns";
            this.checkedListBoxShowColumns.Size = new Size(217, 244);
            this.checkedListBoxShowColumns.TabIndex = 103;
            this.checkedListBoxShowColumns.ItemCheck += new ItemCheckEventHandler(this.CheckedListBoxShowColumns_ItemCheck);
            // 
            // groupBoxRentalType
            // 
            this.groupBoxRentalType.Controls.Add(this.radioButtonMeetingRooms);
            this.groupBoxRentalType.Controls.Add(this.radioButtonRooms);
            this.groupBoxRentalType.Location = new Point(394, 178);
            this.groupBoxRentalType.Name = "groupBoxRentalType";
            this.groupBoxRentalType.Size = new Size(294, 40);
            this.groupBoxRentalType.TabIndex = 104;
            this.groupBoxRentalType.TabStop = false;
            this.groupBoxRentalType.Text = "Rental type";
            // 
            // radioButtonMeetingRooms
            // 
            this.radioButtonMeetingRooms.AutoSize = true;
            this.radioButtonMeetingRooms.Location = new Point(165, 16);
            this.radioButtonMeetingRooms.Name = "radioButtonMeetingRooms";
            this.radioButtonMeetingRooms.Size = new Size(94, 17);
            this.radioButtonMeetingRooms.TabIndex = 1;
            this.radioButtonMeetingRooms.Text = "Meeting rooms";
            this.radioButtonMeetingRooms.UseVisualStyleBackColor = true;
            this.radioButtonMeetingRooms.CheckedChanged += new EventHandler(this.RadioButtonMeetingRooms_CheckedChanged);
            // 
            // radioButtonRooms
            // 
            this.radioButtonRooms.AutoSize = true;
            this.radioButtonRooms.Checked = true;
            this.radioButtonRooms.Location = new Point(14, 16);
            this.radioButtonRooms.Name = "radioButtonRooms";
            this.radioButtonRooms.Size = new Size(58, 17);
            this.radioButtonRooms.TabIndex = 0;
            this.radioButtonRooms.TabStop = true;
            this.radioButtonRooms.Text = "Rooms";
            this.radioButtonRooms.UseVisualStyleBackColor = true;
            this.radioButtonRooms.CheckedChanged += new EventHandler(this.RadioButtonRooms_CheckedChanged);
            // 
            // buttonDrawChart
            // 
            this.buttonDrawChart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonDrawChart.AutoSize = true;
            this.buttonDrawChart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonDrawChart.Location = new Point(455, 536);
            this.buttonDrawChart.MaximumSize = new Size(150, 23);
            this.buttonDrawChart.MinimumSize = new Size(150, 23);
            this.buttonDrawChart.Name = "buttonDrawChart";
            this.buttonDrawChart.Size = new Size(150, 23);
            this.buttonDrawChart.TabIndex = 39;
            this.buttonDrawChart.Text = "Afficher";
            this.buttonDrawChart.UseVisualStyleBackColor = true;
            this.buttonDrawChart.Click += new EventHandler(this.ButtonDrawChart_Click);
            // 
            // labelTopXAlert
            // 
            this.labelTopXAlert.AutoSize = true;
            this.labelTopXAlert.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.labelTopXAlert.ForeColor = SystemColors.InactiveCaptionText;
            this.labelTopXAlert.Location = new Point(467, 323);
            this.labelTopXAlert.Name = "labelTopXAlert";
            this.labelTopXAlert.Size = new Size(195, 13);
            this.labelTopXAlert.TabIndex = 38;
            this.labelTopXAlert.Text = "To include all results, enter a value of 0.";
            // 
            // labelTopX
            // 
            this.labelTopX.Location = new Point(331, 323);
            this.labelTopX.Name = "labelTopX";
            this.labelTopX.Size = new Size(57, 13);
            this.labelTopX.TabIndex = 37;
            this.labelTopX.Text = "Top X:";
            this.labelTopX.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numericUpDownTopX
            // 
            this.numericUpDownTopX.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownTopX.Location = new Point(394, 321);
            this.numericUpDownTopX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownTopX.Name = "numericUpDownTopX";
            this.numericUpDownTopX.Size = new Size(58, 20);
            this.numericUpDownTopX.TabIndex = 36;
            this.numericUpDownTopX.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxDateType
            // 
            this.groupBoxDateType.Controls.Add(this.radioButtonDepartureDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonArrivalDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonStayDate);
            this.groupBoxDateType.Controls.Add(this.radioButtonReservationDate);
            this.groupBoxDateType.Location = new Point(520, 224);
            this.groupBoxDateType.MinimumSize = new Size(265, 64);
            this.groupBoxDateType.Name = "groupBoxDateType";
            this.groupBoxDateType.Size = new Size(265, 64);
            this.groupBoxDateType.TabIndex = 33;
            this.groupBoxDateType.TabStop = false;
            this.groupBoxDateType.Text = "Type de dates";
            // 
            // radioButtonDepartureDate
            // 
            this.radioButtonDepartureDate.AutoSize = true;
            this.radioButtonDepartureDate.Location = new Point(6, 41);
            this.radioButtonDepartureDate.Name = "radioButtonDepartureDate";
            this.radioButtonDepartureDate.Size = new Size(96, 17);
            this.radioButtonDepartureDate.TabIndex = 2;
            this.radioButtonDepartureDate.Text = "Date de départ";
            this.radioButtonDepartureDate.UseVisualStyleBackColor = true;
            this.radioButtonDepartureDate.CheckedChanged += new EventHandler(this.RadioButtonDepartureDate_CheckedChanged);
            // 
            // radioButtonArrivalDate
            // 
            this.radioButtonArrivalDate.AutoSize = true;
            this.radioButtonArrivalDate.Checked = true;
            this.radioButtonArrivalDate.Location = new Point(6, 18);
            this.radioButtonArrivalDate.Name = "radioButtonArrivalDate";
            this.radioButtonArrivalDate.Size = new Size(91, 17);
            this.radioButtonArrivalDate.TabIndex = 0;
            this.radioButtonArrivalDate.TabStop = true;
            this.radioButtonArrivalDate.Text = "Date d'arrivée";
            this.radioButtonArrivalDate.UseVisualStyleBackColor = true;
            this.radioButtonArrivalDate.CheckedChanged += new EventHandler(this.RadioButtonArrivalDate_CheckedChanged);
            // 
            // radioButtonStayDate
            // 
            this.radioButtonStayDate.AutoSize = true;
            this.radioButtonStayDate.Location = new Point(141, 41);
            this.radioButtonStayDate.Name = "radioButtonStayDate";
            this.radioButtonStayDate.Size = new Size(94, 17);
            this.radioButtonStayDate.TabIndex = 3;
            this.radioButtonStayDate.Text = "Date de séjour";
            this.radioButtonStayDate.UseVisualStyleBackColor = true;
            this.radioButtonStayDate.CheckedChanged += new EventHandler(this.RadioButtonStayDate_CheckedChanged);
            // 
            // radioButtonReservationDate
            // 
            this.radioButtonReservationDate.AutoSize = true;
            this.radioButtonReservationDate.Location = new Point(141, 18);
            this.radioButtonReservationDate.Name = "radioButtonReservationDate";
            this.radioButtonReservationDate.Size = new Size(118, 17);
            this.radioButtonReservationDate.TabIndex = 1;
            this.radioButtonReservationDate.Text = "Date de réservation";
            this.radioButtonReservationDate.UseVisualStyleBackColor = true;
            this.radioButtonReservationDate.CheckedChanged += new EventHandler(this.RadioButtonReservationDate_CheckedChanged);
            // 
            // dateTimeStart
            // 
            this.dateTimeStart.Format = DateTimePickerFormat.Short;
            this.dateTimeStart.Location = new Point(394, 242);
            this.dateTimeStart.MaxDate = new DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeStart.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeStart.MinimumSize = new Size(120, 20);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Size = new Size(120, 20);
            this.dateTimeStart.TabIndex = 30;
            this.dateTimeStart.Value = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // labelStartDate
            // 
            this.labelStartDate.ImeMode = ImeMode.NoControl;
            this.labelStartDate.Location = new Point(279, 244);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new Size(109, 13);
            this.labelStartDate.TabIndex = 29;
            this.labelStartDate.Text = "Date début :";
            this.labelStartDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.Format = DateTimePickerFormat.Short;
            this.dateTimeEnd.Location = new Point(394, 268);
            this.dateTimeEnd.MaxDate = new DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeEnd.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeEnd.MinimumSize = new Size(120, 20);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new Size(120, 20);
            this.dateTimeEnd.TabIndex = 32;
            this.dateTimeEnd.Value = new DateTime(2009, 12, 9, 0, 0, 0, 0);
            // 
            // checkedComboBoxGroupingCodes
            // 
            this.checkedComboBoxGroupingCodes.CheckOnClick = true;
            this.checkedComboBoxGroupingCodes.DrawMode = DrawMode.OwnerDrawVariable;
            this.checkedComboBoxGroupingCodes.DropDownHeight = 1;
            this.checkedComboBoxGroupingCodes.FormattingEnabled = true;
            this.checkedComboBoxGroupingCodes.IntegralHeight = false;
            this.checkedComboBoxGroupingCodes.Location = new Point(394, 294);
            this.checkedComboBoxGroupingCodes.MaxDropDownItems = 5;
            this.checkedComboBoxGroupingCodes.MinimumSize = new Size(391, 0);
            this.checkedComboBoxGroupingCodes.Name = "checkedComboBoxGroupingCodes";
            this.checkedComboBoxGroupingCodes.Size = new Size(391, 21);
            this.checkedComboBoxGroupingCodes.Sorted = true;
            this.checkedComboBoxGroupingCodes.TabIndex = 35;
            this.checkedComboBoxGroupingCodes.ValueSeparator = ", ";
            // 
            // labelGroupement
            // 
            this.labelGroupement.Location = new Point(276, 297);
            this.labelGroupement.Name = "labelGroupement";
            this.labelGroupement.Size = new Size(112, 13);
            this.labelGroupement.TabIndex = 34;
            this.labelGroupement.Text = "Groupe de chambres :";
            this.labelGroupement.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEndDate
            // 
            this.labelEndDate.ImeMode = ImeMode.NoControl;
            this.labelEndDate.Location = new Point(282, 270);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new Size(106, 13);
            this.labelEndDate.TabIndex = 31;
            this.labelEndDate.Text = "Date fin :";
            this.labelEndDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelInstructions
            // 
            this.labelInstructions.Dock = DockStyle.Top;
            this.labelInstructions.Font = new Font("Microsoft Sans Serif", 15.75F);
            this.labelInstructions.ForeColor = Color.DarkCyan;
            this.labelInstructions.ImeMode = ImeMode.NoControl;
            this.labelInstructions.Location = new Point(3, 3);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new Size(1054, 66);
            this.labelInstructions.TabIndex = 28;
            this.labelInstructions.Text = "Sélectionnez vos paramètres puis cliquez sur le bouton « Afficher ».";
            this.labelInstructions.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.tableLayoutPanelDt);
            this.tabPageResult.Location = new Point(4, 4);
            this.tabPageResult.Margin = new Padding(0);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Padding = new Padding(3);
            this.tabPageResult.Size = new Size(1060, 565);
            this.tabPageResult.TabIndex = 0;
            this.tabPageResult.Text = "Results";
            this.tabPageResult.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDt
            // 
            this.tableLayoutPanelDt.ColumnCount = 1;
            this.tableLayoutPanelDt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelDt.Controls.Add(this.dataGridView, 0, 0);
            this.tableLayoutPanelDt.Controls.Add(this.dataGridViewTotal, 0, 1);
            this.tableLayoutPanelDt.Dock = DockStyle.Fill;
            this.tableLayoutPanelDt.Location = new Point(3, 3);
            this.tableLayoutPanelDt.Margin = new Padding(0);
            this.tableLayoutPanelDt.Name = "tableLayoutPanelDt";
            this.tableLayoutPanelDt.RowCount = 2;
            this.tableLayoutPanelDt.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelDt.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanelDt.Size = new Size(1054, 559);
            this.tableLayoutPanelDt.TabIndex = 1;
            // 
            // dataGridView
            // 
            this.dataGridView.DataSource = this.gridDataSource;
            this.dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = Color.FromArgb(21, 27, 85);
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.LockedWidth = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.LockedWidth = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.LockedWidth = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.LockedWidth = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.LockedWidth = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.LockedWidth = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.LockedWidth = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.LockedWidth = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.LockedWidth = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.LockedWidth = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.LockedWidth = true;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance1;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.LockedWidth = true;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance2;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.LockedWidth = true;
            ultraGridBand1.Columns.AddRange(new object[] {
                ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5,
                ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
                ultraGridColumn11, ultraGridColumn12, ultraGridColumn13 });
            this.dataGridView.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dataGridView.DisplayLayout.FixedHeaderOffImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOffImage");
            this.dataGridView.DisplayLayout.FixedHeaderOnImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOnImage");
            this.dataGridView.DisplayLayout.FixedRowOffImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedRowOffImage");
            this.dataGridView.DisplayLayout.FixedRowOnImage = (Image)resources.GetObject("dataGridView.DisplayLayout.FixedRowOnImage");
            this.dataGridView.DisplayLayout.GroupByBox.Hidden = true;
            this.dataGridView.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGridView.DisplayLayout.MaxRowScrollRegions = 1;
            this.dataGridView.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.dataGridView.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.dataGridView.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            this.dataGridView.DisplayLayout.Override.CellPadding = 0;
            this.dataGridView.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons;
            this.dataGridView.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.dataGridView.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.dataGridView.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            this.dataGridView.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.dataGridView.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.dataGridView.Dock = DockStyle.Fill;
            this.dataGridView.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.Location = new Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new Size(1048, 528);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.AfterColRegionScroll += new ColScrollRegionEventHandler(this.DataGridView_AfterColRegionScroll);
            this.dataGridView.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(this.DataGridView_AfterRowFilterChanged);
            // 
            // gridDataSource
            // 
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn5.DataType = typeof(DateTime);
            ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn7.DataType = typeof(DateTime);
            ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn8.DataType = typeof(DateTime);
            ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn9.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn10.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn11.DataType = typeof(DateTime);
            ultraDataColumn11.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn12.DataType = typeof(int);
            ultraDataColumn12.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn13.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.gridDataSource.Band.Columns.AddRange(new object[] {
                ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5,
                ultraDataColumn6, ultraDataColumn7, ultraDataColumn8, ultraDataColumn9, ultraDataColumn10,
                ultraDataColumn11, ultraDataColumn12, ultraDataColumn13 });
            this.gridDataSource.CellDataRequested += new CellDataRequestedEventHandler(this.gridDataSource_CellDataRequested);
            // 
            // dataGridViewTotal
            // 
            this.dataGridViewTotal.AllowUserToAddRows = false;
            this.dataGridViewTotal.AllowUserToDeleteRows = false;
            this.dataGridViewTotal.AllowUserToResizeColumns = false;
            this.dataGridViewTotal.AllowUserToResizeRows = false;
            this.dataGridViewTotal.BackgroundColor = SystemColors.Window;
            this.dataGridViewTotal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTotal.ColumnHeadersVisible = false;
            this.dataGridViewTotal.Dock = DockStyle.Fill;
            this.dataGridViewTotal.Location = new Point(0, 534);
            this.dataGridViewTotal.Margin = new Padding(0);
            this.dataGridViewTotal.MultiSelect = false;
            this.dataGridViewTotal.Name = "dataGridViewTotal";
            this.dataGridViewTotal.ReadOnly = true;
            this.dataGridViewTotal.RowHeadersVisible = false;
            this.dataGridViewTotal.ScrollBars = ScrollBars.None;
            this.dataGridViewTotal.Size = new Size(1054, 25);
            this.dataGridViewTotal.TabIndex = 3;
            // 
            // belsatraDataSet
            // 
            this.belsatraDataSet.DataSetName = "BelsatraDataSet";
            this.belsatraDataSet.Locale = new System.Globalization.CultureInfo("");
            this.belsatraDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.AllowNew = true;
            this.bindingSource.DataMember = "GROUPS";
            this.bindingSource.DataSource = this.belsatraDataSet;
            this.bindingSource.Sort = "";
            // 
            // tableAdapter
            // 
            this.tableAdapter.ClearBeforeFill = true;
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonReport.Enabled = false;
            this.buttonReport.Image = solraTix.Properties.Resources.h_printer;
            this.buttonReport.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonReport.Location = new Point(850, 608);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new Size(112, 23);
            this.buttonReport.TabIndex = 40;
            this.buttonReport.Text = "Rapport";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new EventHandler(this.ButtonReport_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Image = solraTix.Properties.Resources.h_printer;
            this.buttonPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new Point(732, 608);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new Size(112, 23);
            this.buttonPrint.TabIndex = 41;
            this.buttonPrint.Text = "Imprimer";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new EventHandler(this.ButtonPrint_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonExcel.Enabled = false;
            this.buttonExcel.Image = solraTix.Properties.Resources.excel;
            this.buttonExcel.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExcel.Location = new Point(968, 608);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new Size(112, 23);
            this.buttonExcel.TabIndex = 42;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new EventHandler(this.ButtonExcel_Click);
            // 
            // GroupList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1092, 641);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.tabChart);
            this.Controls.Add(this.buttonClose);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(1100, 668);
            this.Name = "GroupList";
            this.Text = "Liste des groupes";
            this.Load += new EventHandler(this.RevenueByGroup_Load);
            this.tabChart.ResumeLayout(false);
            this.tabPageDummy.ResumeLayout(false);
            this.tabPageDummy.PerformLayout();
            this.groupBoxShowColumns.ResumeLayout(false);
            this.groupBoxRentalType.ResumeLayout(false);
            this.groupBoxRentalType.PerformLayout();
            ((ISupportInitialize)this.numericUpDownTopX).EndInit();
            this.groupBoxDateType.ResumeLayout(false);
            this.groupBoxDateType.PerformLayout();
            this.tabPageResult.ResumeLayout(false);
            this.tableLayoutPanelDt.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView).EndInit();
            ((ISupportInitialize)this.gridDataSource).EndInit();
            ((ISupportInitialize)this.dataGridViewTotal).EndInit();
            ((ISupportInitialize)this.belsatraDataSet).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
