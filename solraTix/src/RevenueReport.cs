/*
 * The shared window behind every revenue report: each subclass passes its captions, the grid's key
 * column name and header, the "only" checkbox text and a Sql.RevenueKey, and this class does the
 * rest. The constructor builds the grid columns, translates the form, limits the start date to
 * yesterday, loads the room groups, and then lists the visible column headers as checkboxes. The
 * radio buttons and the end date picker keep dateType, rentalType and the column restrictions
 * current. The display button calls Query, gets the available room count, binds the grid and the
 * chart, applies the column choices and has parentForm rebuild the totals grid. CellFormatting
 * then derives ADR, REVPAC and REVPAR for each row from the bound cells and availableRoomCount.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using solraTix.Subclass;

namespace solraTix
{
    /// <summary>
    /// Report window of the revenue statistics (RevenueByCountry, RevenueByRoomType ... ClientsList), laid out as
    /// RevenueByPostalCodes: the instructions tab holds the filters (period, date type, rental type, room groups,
    /// Top X, only the reservations with a value, the columns shown), and the results tab holds the grid, its totals
    /// rows (sums, ADR, REVPAC and REVPAR) and a bar chart of the room revenue. Each window names its key column and
    /// the Sql query that fills it.
    /// </summary>
    public class RevenueReport : Form, ITranslateForm
    {
        // Tabs
        protected const int INSTRUCTION_TAB = 0;
        /// <summary>
        /// Tab indexes follow the order in which InitializeComponent adds the pages: tabPageDummy
        /// (instructions) is 0 and tabPageRevenue (results) is 1.
        /// </summary>
        protected const int REVENUE_TAB = 1;

        /// <summary>
        /// Shared main form that sets the start date and applies the column restrictions, and that
        /// also builds the totals grid and does the Excel export.
        /// </summary>
        protected readonly solraTixForm parentForm;
        /// <summary>
        /// Serves as the translation key in TranslateForm and as the caption of the error box.
        /// </summary>
        private readonly string title;
        /// <summary>
        /// Prefix of the chart's bottom title, followed by the period and the Top X.
        /// </summary>
        private readonly string chartTitle;
        /// <summary>
        /// Passed unchanged to Sql.RevenueData by Query, which chooses the grouping of the rows.
        /// </summary>
        private readonly Sql.RevenueKey revenueKey;

        /// <summary>
        /// Name of the key column of the grid (its header is keyHeader) and suffix of every other column name
        /// ("Country", "Province" or none), as the export and the totals look them up.
        /// </summary>
        protected readonly string keyColumnName;
        /// <summary>
        /// Appended to every solraTixForm column constant here, in IsVisible and CellFormatting,
        /// and passed to PopulateTotalDataGridView. It must match the names CreateColumns gives, or
        /// the lookups by name will not find their columns.
        /// </summary>
        protected readonly string nameSuffix;

        /// <summary>
        /// Stays null until the first successful run; the column checkbox handler uses that to skip
        /// rebuilding the totals.
        /// </summary>
        protected DataTable dt = null;
        /// <summary>
        /// Matches the radio button checked in InitializeComponent. The Checked default is set
        /// there before the CheckedChanged handler is attached, so no event updates this field at
        /// start.
        /// </summary>
        protected solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        /// <summary>
        /// Same as dateType: it matches radioButtonRooms, which starts checked without raising its
        /// handler.
        /// </summary>
        protected solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;

        /// <summary>
        /// Rooms available over the period of the last run, which REVPAR divides by.
        /// </summary>
        private int availableRoomCount;

        // Constructeur-------------------------------------------------------------------
        protected RevenueReport(solraTixForm parentForm, string title, string chartTitle, string keyHeader, string keyColumnName, string onlyText, Sql.RevenueKey revenueKey, string nameSuffix = "")
        {
            // These fields are set before InitializeComponent and CreateColumns, because
            // CreateColumns reads keyColumnName and nameSuffix.
            this.parentForm = parentForm;
            this.title = title;
            this.chartTitle = chartTitle;
            this.revenueKey = revenueKey;
            this.keyColumnName = keyColumnName;
            this.nameSuffix = nameSuffix;

            // Must run before any control is touched, since it creates every control that the next
            // lines use.
            InitializeComponent();
            checkBoxOnly.Text = onlyText;
            // An empty text hides the checkbox, as in RevenueByCancellations and RevenueByDOW; the
            // Query still passes its unchecked state.
            checkBoxOnly.Visible = !string.IsNullOrEmpty(onlyText);
            // CreateColumns is virtual and runs inside the base constructor, so an override cannot
            // rely on fields its own subclass constructor has not set yet.
            CreateColumns(dataGridView, keyHeader);

            // Infobulle de la date de séjour
            ToolTip toolTip = new ToolTip
            {
                IsBalloon = true
            };
            // The stay date filter counts only the nights inside the period, so the balloon warns
            // that results cover just that part of each stay.
            toolTip.SetToolTip(radioButtonStayDate, Traduction.Get("The results reflect only the period of stay"));

			// Runs before InitShowColumns, whose list copies the grid header texts as they stand.
            TranslateForm();

            // The chart is a bar chart of room revenue, so its value axis labels use the currency
            // picture.
            ultraChart.Axis.X.Labels.ItemFormatString = solraTixForm.ULTRACHART_CURRENCY_PICTURE;
            ultraChart.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);

            // Limitation aux données historiques
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            parentForm.SetDateTimeStart(dateTimeStart);
            // The end date starts at yesterday. This raises DateTimeEnd_ValueChanged while the
            // column list is still empty; InitShowColumns applies the restriction again once the
            // list is filled.
            dateTimeEnd.Value = dateTimeStart.MaxDate;

            //Chargement des groupes de chambres
            foreach (string groupe in Sql.GroupingCodes)
                checkedComboBoxGroupingCodes.Items.Add(groupe, true);
            // Every group is added already checked; the guard keeps SetItemChecked from running on
            // an empty list.
            if (checkedComboBoxGroupingCodes.Items.Count > 0)
                checkedComboBoxGroupingCodes.SetItemChecked(0, true);

            // Only the columns visible at this point become checkboxes, and each list item is a
            // header text that later handlers match back to its column.
            InitShowColumns();
        }

        /// <summary>
        /// True when meeting rooms are selected: the room-only columns are then not offered.
        /// </summary>
        private bool PreventMeetingRoomCondition => rentalType == solraTixForm.RentalType.MeetingRoom;

        /// <summary>
        /// True when the period reaches the audit date: the package and à la carte charges are posted only in the past.
        /// </summary>
        private bool PreventEndDateGreaterOrEqualThanAuditDateCondition => dateTimeEnd.Value.Date >= Sql.GetAuditDate().Date;

        /// <summary>
        /// Whether the package, à la carte and other revenue columns are part of the grid and its totals.
        /// </summary>
        protected virtual bool DisplayOtherRevenues => true;

        /// <summary>
        /// The grid columns: the key, then the figures of Sql.RevenueData, named after the solraTixForm constants
        /// with the suffix; ADR, REVPAC and REVPAR are computed when the cells are shown.
        /// </summary>
        protected virtual void CreateColumns(DataGridView grid, string keyHeader)
        {
            // AutoGenerateColumns is off, so only these columns appear. Each DataPropertyName must
            // equal a column name in the DataTable returned by Sql.RevenueData; "key" holds the
            // grouping value.
            DataGridViewTextBoxColumn keyColumn = NewColumn(keyColumnName, keyHeader, "key", null, DataGridViewAutoSizeColumnMode.Fill);
            keyColumn.MinimumWidth = 120;
            grid.Columns.Add(keyColumn);
            grid.Columns.Add(NewColumn(solraTixForm.NUMBER_RESERVATIONS + nameSuffix, "Nombre de réservations", "number_reservations", "N0"));
            grid.Columns.Add(NewColumn(solraTixForm.NIGHTS + nameSuffix, "Nuits chambre", "nights", "N0"));
            grid.Columns.Add(NewColumn(solraTixForm.ROOM_REVENUE + nameSuffix, "Revenus chambre", "room_revenue", "C2"));
            grid.Columns.Add(NewColumn(solraTixForm.PERIODIC_REVENUE + nameSuffix, solraTixForm.PACKAGE_REVENUE__OTHER_NAME, "periodic_revenue", "C2"));
            grid.Columns.Add(NewColumn(solraTixForm.PACKAGE_REVENUE + nameSuffix, "Forfait", "package_revenue", "C2"));
            grid.Columns.Add(NewColumn(solraTixForm.OTHER_REVENUE + nameSuffix, "Autre revenu", "other_revenue", "C2"));
            grid.Columns.Add(NewColumn(solraTixForm.PERSON_COUNT + nameSuffix, "Nuits personne", "person_count", "N0"));
            // ADR, REVPAC and REVPAR have no DataPropertyName, so their cells hold no value until
            // CellFormatting supplies the text.
            grid.Columns.Add(NewColumn(solraTixForm.ADR + nameSuffix, "ADR", null, "C2"));
            grid.Columns.Add(NewColumn(solraTixForm.REVPAC + nameSuffix, "REVPAC", null, "C2"));
            grid.Columns.Add(NewColumn(solraTixForm.REVPAR + nameSuffix, "REVPAR", null, "C2"));
        }

        /// <summary>
        /// Every column is read-only with a width of 80, and it takes the Fill mode only when a
        /// caller asks for it, as the key column does.
        /// </summary>
        protected static DataGridViewTextBoxColumn NewColumn(string name, string header, string dataPropertyName, string format, DataGridViewAutoSizeColumnMode autoSize = DataGridViewAutoSizeColumnMode.None)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn
            {
                Name = name,
                HeaderText = header,
                DataPropertyName = dataPropertyName,
                ReadOnly = true,
                AutoSizeMode = autoSize,
                Width = 80
            };
            // A null format (the key column) keeps the default left-aligned text with no
            // NullValue.
            if (format != null)
            {
                column.DefaultCellStyle.Format = format;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // A DBNull or null value shows "0.00" in currency columns and "0" in count
                // columns, instead of an empty cell.
                column.DefaultCellStyle.NullValue = format == "C2" ? "0.00" : "0";
            }
            return column;
        }

        /// <summary>
        /// The rows of the grid for the filters chosen.
        /// </summary>
        protected virtual DataTable Query()
        {
            // Top X goes through as a decimal; as the instructions label says, 0 asks for all
            // rows.
            return Sql.RevenueData(revenueKey, checkBoxOnly.Checked, dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, numericUpDownTopX.Value);
        }

        private void InitShowColumns()
        {
            // S'il est affiché dans le dataGridView il est ajouté aux items de la checkedListBox.
            foreach (DataGridViewColumn dataGridColumn in dataGridView.Columns)
                if (dataGridColumn.Visible)
                    checkedListBoxShowColumns.Items.Add(dataGridColumn.HeaderText, true);

            // Both restrictions are applied to the list and to the grid together, so a column
            // hidden for meeting rooms or for a period reaching the audit date is hidden in both.
            parentForm.PreventMeetingRoom(ref checkedListBoxShowColumns, ref dataGridView, PreventMeetingRoomCondition);
            parentForm.PreventEndDateInFuture(ref checkedListBoxShowColumns, ref dataGridView, PreventEndDateGreaterOrEqualThanAuditDateCondition);
        }

        private void RevenueReport_Load(object sender, EventArgs e)
        {
            // Each window opens on the filters, not on the results tab, which is still empty.
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }

        /// <summary>
        /// Takes the filters of another report window (a drilldown opens with its parent's).
        /// </summary>
        protected void CopyCriteria(RevenueReport other)
        {
            // Setting a radio button raises its CheckedChanged handler, so dateType and rentalType
            // follow, and the end date raises the audit date restriction again.
            dateTimeStart.Value = other.dateTimeStart.Value;
            dateTimeEnd.Value = other.dateTimeEnd.Value;
            radioButtonArrivalDate.Checked = other.radioButtonArrivalDate.Checked;
            radioButtonDepartureDate.Checked = other.radioButtonDepartureDate.Checked;
            radioButtonReservationDate.Checked = other.radioButtonReservationDate.Checked;
            radioButtonStayDate.Checked = other.radioButtonStayDate.Checked;
            radioButtonRooms.Checked = other.radioButtonRooms.Checked;
            radioButtonMeetingRooms.Checked = other.radioButtonMeetingRooms.Checked;
            // Groups are matched by value between the two lists, so a group that only this window
            // has is left unchecked.
            for (int i = 0; i < checkedComboBoxGroupingCodes.Items.Count; i++)
                checkedComboBoxGroupingCodes.SetItemChecked(i, other.checkedComboBoxGroupingCodes.CheckedItems.Contains(checkedComboBoxGroupingCodes.Items[i]));
            numericUpDownTopX.Value = other.numericUpDownTopX.Value;
        }

        /// <summary>
        /// Runs the query, as the display button does.
        /// </summary>
        protected void ShowResults()
        {
            // The sender and the arguments are not read by the handler.
            ButtonDrawChart_Click(this, EventArgs.Empty);
        }

        /// <summary>
        ///     Événement du clic du bouton buttonDrawChart.
        ///     Remplit le DataGridView, ses totaux et le graphique.
        /// </summary>
        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in finally, whether the run succeeds or fails.
            Cursor = Cursors.WaitCursor;
            try
            {
                // With Top X set to 20 the title ends in " - Top 20"; with 0 nothing is appended.
                ultraChart.TitleBottom.Text = Traduction.Get(chartTitle) + dateTimeStart.Value.ToShortDateString() + " - " + dateTimeEnd.Value.ToShortDateString()
                    + (numericUpDownTopX.Value > 0 ? " - " + string.Format(CultureInfo.CurrentCulture, "Top {0}", numericUpDownTopX.Value) : string.Empty);

                // The query runs first, so the previous results stay on screen if it throws.
                dt = Query();
                // Fetched before the grid is bound, because binding raises CellFormatting, which
                // divides REVPAR by this count.
                availableRoomCount = Sql.GetAvailableRoomCount(dateTimeStart.Value, dateTimeEnd.Value);

                // Chargement dans le DataGrid de résultats
                dataGridView.DataSource = dt;

                // Chargement du graphique: the key and the room revenue only.
                ultraChart.DataSource = dt.DefaultView;
                // Column 0 of the query result is taken as the label and room_revenue as the only
                // plotted series; every other column is excluded.
                for (int i = 0; i < dt.Columns.Count; i++)
                    ultraChart.Data.IncludeColumn(i, i == 0 || dt.Columns[i].ColumnName == "room_revenue");
                ultraChart.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
                ultraChart.DataBind();

                // Initialiser les columns dans le dataGrid selon checkedListBox
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    string columnHeaderText = checkedListBoxShowColumns.Items[i] as string;
                    foreach (DataGridViewColumn dataGridColumn in dataGridView.Columns)
                        if (dataGridColumn.HeaderText == columnHeaderText)
                            dataGridColumn.Visible = checkedListBoxShowColumns.GetItemChecked(i);
                }

                // Chargement du total
                PopulateTotal();

                // Focus sur les résultats
                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];
                // Excel stays disabled until a run succeeds, and it stays enabled after any later
                // failed run.
                buttonExcel.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any error, from the query or the binding, is shown under the translated window
                // title, and the old results stay in place.
                MessageBox.Show(ex.Message, Traduction.Get(title));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// parentForm fills the totals grid from the main grid, the chosen ratios, the period, the
        /// rental type and DisplayOtherRevenues.
        /// </summary>
        private void PopulateTotal()
        {
            parentForm.PopulateTotalDataGridView(dataGridView, dataGridViewTotal, IsVisible(solraTixForm.ADR), IsVisible(solraTixForm.REVPAC), IsVisible(solraTixForm.REVPAR),
                                                 nameSuffix, dateTimeStart.Value, dateTimeEnd.Value, rentalType, DisplayOtherRevenues);
        }

        private bool IsVisible(string column)
        {
            // The null check covers subclasses whose CreateColumns has no such column; IsVisible
            // then returns false.
            return dataGridView.Columns[column + nameSuffix] != null && dataGridView.Columns[column + nameSuffix].Visible;
        }

        /// <summary>
        /// ADR, REVPAC and REVPAR have no bound data: for rooms, the row's room revenue divided by its nights, its
        /// person nights, or the rooms available over the period. A zero divisor shows "N/D".
        /// </summary>
        private void DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // For meeting rooms the ratio cells are left alone and show their NullValue, "0.00".
            if (e == null || e.RowIndex < 0 || rentalType != solraTixForm.RentalType.Room)
                return;
            string name = dataGridView.Columns[e.ColumnIndex].Name;
            decimal divisor;
            // Example: room revenue 1500 over 10 nights gives an ADR of 150.00; over 25 person
            // nights a REVPAC of 60.00; over 300 available rooms a REVPAR of 5.00.
            if (name == solraTixForm.ADR + nameSuffix)
                divisor = Convert.ToDecimal(dataGridView.Rows[e.RowIndex].Cells[solraTixForm.NIGHTS + nameSuffix].Value, CultureInfo.InvariantCulture);
            else if (name == solraTixForm.REVPAC + nameSuffix)
                divisor = Convert.ToDecimal(dataGridView.Rows[e.RowIndex].Cells[solraTixForm.PERSON_COUNT + nameSuffix].Value, CultureInfo.InvariantCulture);
            else if (name == solraTixForm.REVPAR + nameSuffix)
                divisor = availableRoomCount;
            else
                return;
            // The quotient is rounded to two places and then formatted as currency in the user's
            // culture.
            e.Value = divisor == 0m ? Traduction.Get("N/D")
                : Math.Round(Convert.ToDecimal(dataGridView.Rows[e.RowIndex].Cells[solraTixForm.ROOM_REVENUE + nameSuffix].Value, CultureInfo.InvariantCulture) / divisor, 2).ToString("C2", CultureInfo.CurrentCulture);
            // Marks the cell as formatted, so the grid shows this string as it is instead of
            // applying the column's C2 format to it.
            e.FormattingApplied = true;
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///     Personnaliser le message présentant qu'il ny a pas de données à afficher
        ///     pour le graphique ultraChart
        /// </summary>
        private void UltraChart_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            // Turning off best fit lets the fixed 30 point font, centered in the chart, take
            // effect.
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            // The window's current text, which is its translated title, names the export; the
            // totals grid is exported with the results.
            parentForm.ExportToExcel(Text, dataGridView, dataGridViewTotal);
        }

        /// <summary>
        ///     Synchronise le scroll horizontal du dataGridView et dataGridViewTotal.
        /// </summary>
        private void DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // The totals grid has no scroll bars of its own, so it copies the main grid's
            // horizontal offset to keep its columns lined up.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                dataGridViewTotal.HorizontalScrollingOffset = dataGridView.HorizontalScrollingOffset;
        }

        private void RadioButtonArrivalDate_CheckedChanged(object sender, EventArgs e)
        {
            // Only the field changes; the next run of the query reads it.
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
            // rentalType is set first, because PreventMeetingRoomCondition reads it when the
            // columns are enabled or disabled.
            rentalType = solraTixForm.RentalType.Room;
            parentForm.PreventMeetingRoom(ref checkedListBoxShowColumns, ref dataGridView, PreventMeetingRoomCondition);
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.MeetingRoom;
            parentForm.PreventMeetingRoom(ref checkedListBoxShowColumns, ref dataGridView, PreventMeetingRoomCondition);
        }

        private void DateTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            // The end date is compared again with the audit date from Sql on every change.
            parentForm.PreventEndDateInFuture(ref checkedListBoxShowColumns, ref dataGridView, PreventEndDateGreaterOrEqualThanAuditDateCondition);
        }

        /// <summary>
        /// ItemCheck comes before the check state changes, so e.NewValue is used; the totals are then rebuilt.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The item's header text finds its column; the first match wins.
            string headerText = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach (DataGridViewColumn dataGridColumn in dataGridView.Columns)
                if (dataGridColumn.HeaderText == headerText)
                {
                    // The check state changes only after this event, so NewValue gives the state
                    // the user has just chosen.
                    dataGridColumn.Visible = e.NewValue == CheckState.Checked;
                    break;
                }
            // Before the first run there is no table and no totals to rebuild.
            if (dt != null)
                PopulateTotal();
        }

        public void TranslateForm()
        {
            // The title doubles as the key under which the form's texts are translated.
            Traduction.TranslateForm(this, title);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the designer components that Dispose releases; controls added to the form are
        /// disposed by the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected Button buttonClose;
        protected TabControl tabChart;
        protected TabPage tabPageDummy;
        protected TabPage tabPageRevenue;
        protected UltraChart ultraChart;
        protected DataGridView dataGridView;
        protected Button buttonExcel;
        protected SplitContainer splitContainer1;
        protected TableLayoutPanel tableLayoutPanelDt;
        protected DataGridView dataGridViewTotal;
        private Label labelTopXAlert;
        private Label labelTopX;
        protected NumericUpDown numericUpDownTopX;
        private GroupBox groupBoxDateType;
        private RadioButton radioButtonDepartureDate;
        private RadioButton radioButtonArrivalDate;
        private RadioButton radioButtonStayDate;
        private RadioButton radioButtonReservationDate;
        protected DateTimePicker dateTimeStart;
        private Label labelStartDate;
        protected DateTimePicker dateTimeEnd;
        protected CheckComboBoxTest.CheckedComboBox checkedComboBoxGroupingCodes;
        private Label labelGroupement;
        private Label labelEndDate;
        private Label labelInstructions;
        private Button buttonDrawChart;
        private GroupBox groupBoxRentalType;
        private RadioButton radioButtonMeetingRooms;
        private RadioButton radioButtonRooms;
        private GroupBox groupBoxShowColumns;
        private CheckedListBoxDisabledItems checkedListBoxShowColumns;
        protected CheckBox checkBoxOnly;

        /// <summary>
        /// The components container is released only on an explicit dispose; the base class then
        /// disposes the controls.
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
        /// Each Checked default is set before its handler is attached, so construction raises none
        /// of those events; the main grid has AutoGenerateColumns off, and the totals grid shows no
        /// headers or scroll bars.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle { BackColor = SystemColors.ControlLight, WrapMode = DataGridViewTriState.True };
            buttonClose = new Button();
            tabChart = new TabControl();
            tabPageDummy = new TabPage();
            checkBoxOnly = new CheckBox();
            groupBoxShowColumns = new GroupBox();
            checkedListBoxShowColumns = new CheckedListBoxDisabledItems();
            groupBoxRentalType = new GroupBox();
            radioButtonMeetingRooms = new RadioButton();
            radioButtonRooms = new RadioButton();
            buttonDrawChart = new Button();
            labelTopXAlert = new Label();
            labelTopX = new Label();
            numericUpDownTopX = new NumericUpDown();
            groupBoxDateType = new GroupBox();
            radioButtonDepartureDate = new RadioButton();
            radioButtonArrivalDate = new RadioButton();
            radioButtonStayDate = new RadioButton();
            radioButtonReservationDate = new RadioButton();
            dateTimeStart = new DateTimePicker();
            labelStartDate = new Label();
            dateTimeEnd = new DateTimePicker();
            checkedComboBoxGroupingCodes = new CheckComboBoxTest.CheckedComboBox();
            labelGroupement = new Label();
            labelEndDate = new Label();
            labelInstructions = new Label();
            tabPageRevenue = new TabPage();
            splitContainer1 = new SplitContainer();
            tableLayoutPanelDt = new TableLayoutPanel();
            dataGridViewTotal = new DataGridView();
            dataGridView = new DataGridView();
            ultraChart = new UltraChart();
            buttonExcel = new Button();
            tabChart.SuspendLayout();
            tabPageDummy.SuspendLayout();
            groupBoxShowColumns.SuspendLayout();
            groupBoxRentalType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownTopX).BeginInit();
            groupBoxDateType.SuspendLayout();
            tabPageRevenue.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tableLayoutPanelDt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraChart).BeginInit();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonClose.Location = new Point(422, 511);
            buttonClose.Size = new Size(249, 23);
            buttonClose.Text = "Fermer";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += new EventHandler(ButtonClose_Click);
            // 
            // tabChart
            // 
            tabChart.Alignment = TabAlignment.Bottom;
            tabChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabChart.Controls.Add(tabPageDummy);
            tabChart.Controls.Add(tabPageRevenue);
            tabChart.ItemSize = new Size(50, 18);
            tabChart.Location = new Point(12, 9);
            tabChart.Margin = new Padding(0);
            tabChart.SelectedIndex = 0;
            tabChart.Size = new Size(1068, 494);
            // 
            // tabPageDummy
            // 
            tabPageDummy.Controls.Add(checkBoxOnly);
            tabPageDummy.Controls.Add(groupBoxShowColumns);
            tabPageDummy.Controls.Add(groupBoxRentalType);
            tabPageDummy.Controls.Add(buttonDrawChart);
            tabPageDummy.Controls.Add(labelTopXAlert);
            tabPageDummy.Controls.Add(labelTopX);
            tabPageDummy.Controls.Add(numericUpDownTopX);
            tabPageDummy.Controls.Add(groupBoxDateType);
            tabPageDummy.Controls.Add(dateTimeStart);
            tabPageDummy.Controls.Add(labelStartDate);
            tabPageDummy.Controls.Add(dateTimeEnd);
            tabPageDummy.Controls.Add(checkedComboBoxGroupingCodes);
            tabPageDummy.Controls.Add(labelGroupement);
            tabPageDummy.Controls.Add(labelEndDate);
            tabPageDummy.Controls.Add(labelInstructions);
            tabPageDummy.Location = new Point(4, 4);
            tabPageDummy.Padding = new Padding(3);
            tabPageDummy.Size = new Size(1060, 468);
            tabPageDummy.Text = "Instructions";
            tabPageDummy.UseVisualStyleBackColor = true;
            // 
            // checkBoxOnly
            // 
            checkBoxOnly.AutoSize = true;
            checkBoxOnly.Location = new Point(394, 325);
            checkBoxOnly.UseVisualStyleBackColor = true;
            // 
            // groupBoxShowColumns
            // 
            groupBoxShowColumns.Controls.Add(checkedListBoxShowColumns);
            groupBoxShowColumns.Location = new Point(822, 130);
            groupBoxShowColumns.Size = new Size(232, 270);
            groupBoxShowColumns.TabStop = false;
            groupBoxShowColumns.Text = "Afficher colonnes :";
            // 
            // checkedListBoxShowColumns
            // 
            checkedListBoxShowColumns.CheckOnClick = true;
            checkedListBoxShowColumns.FormattingEnabled = true;
            checkedListBoxShowColumns.Location = new Point(6, 19);
            checkedListBoxShowColumns.Size = new Size(217, 244);
            checkedListBoxShowColumns.ItemCheck += new ItemCheckEventHandler(CheckedListBoxShowColumns_ItemCheck);
            // 
            // groupBoxRentalType
            // 
            groupBoxRentalType.Controls.Add(radioButtonMeetingRooms);
            groupBoxRentalType.Controls.Add(radioButtonRooms);
            groupBoxRentalType.Location = new Point(394, 130);
            groupBoxRentalType.Size = new Size(294, 40);
            groupBoxRentalType.TabStop = false;
            groupBoxRentalType.Text = "Rental type";
            // 
            // radioButtonMeetingRooms
            // 
            radioButtonMeetingRooms.AutoSize = true;
            radioButtonMeetingRooms.Location = new Point(165, 16);
            radioButtonMeetingRooms.Text = "Meeting rooms";
            radioButtonMeetingRooms.UseVisualStyleBackColor = true;
            radioButtonMeetingRooms.CheckedChanged += new EventHandler(RadioButtonMeetingRooms_CheckedChanged);
            // 
            // radioButtonRooms
            // 
            radioButtonRooms.AutoSize = true;
            radioButtonRooms.Checked = true;
            radioButtonRooms.Location = new Point(14, 16);
            radioButtonRooms.TabStop = true;
            radioButtonRooms.Text = "Rooms";
            radioButtonRooms.UseVisualStyleBackColor = true;
            radioButtonRooms.CheckedChanged += new EventHandler(RadioButtonRooms_CheckedChanged);
            // 
            // buttonDrawChart
            // 
            buttonDrawChart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonDrawChart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonDrawChart.Location = new Point(455, 439);
            buttonDrawChart.Size = new Size(150, 23);
            buttonDrawChart.Text = "Afficher";
            buttonDrawChart.UseVisualStyleBackColor = true;
            buttonDrawChart.Click += new EventHandler(ButtonDrawChart_Click);
            // 
            // labelTopXAlert
            // 
            labelTopXAlert.AutoSize = true;
            labelTopXAlert.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            labelTopXAlert.ForeColor = SystemColors.InactiveCaptionText;
            labelTopXAlert.Location = new Point(460, 301);
            labelTopXAlert.Text = "To include all results, enter a value of 0.";
            // 
            // labelTopX
            // 
            labelTopX.Location = new Point(331, 301);
            labelTopX.Size = new Size(57, 13);
            labelTopX.Text = "Top X:";
            labelTopX.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numericUpDownTopX
            // 
            numericUpDownTopX.Increment = 10;
            numericUpDownTopX.Location = new Point(394, 299);
            numericUpDownTopX.Maximum = 10000;
            numericUpDownTopX.Size = new Size(58, 20);
            numericUpDownTopX.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxDateType
            // 
            groupBoxDateType.Controls.Add(radioButtonDepartureDate);
            groupBoxDateType.Controls.Add(radioButtonArrivalDate);
            groupBoxDateType.Controls.Add(radioButtonStayDate);
            groupBoxDateType.Controls.Add(radioButtonReservationDate);
            groupBoxDateType.Location = new Point(520, 176);
            groupBoxDateType.Size = new Size(265, 64);
            groupBoxDateType.TabStop = false;
            groupBoxDateType.Text = "Type de dates";
            // 
            // radioButtonDepartureDate
            // 
            radioButtonDepartureDate.AutoSize = true;
            radioButtonDepartureDate.Location = new Point(6, 41);
            radioButtonDepartureDate.Text = "Date de départ";
            radioButtonDepartureDate.UseVisualStyleBackColor = true;
            radioButtonDepartureDate.CheckedChanged += new EventHandler(RadioButtonDepartureDate_CheckedChanged);
            // 
            // radioButtonArrivalDate
            // 
            radioButtonArrivalDate.AutoSize = true;
            radioButtonArrivalDate.Checked = true;
            radioButtonArrivalDate.Location = new Point(6, 18);
            radioButtonArrivalDate.TabStop = true;
            radioButtonArrivalDate.Text = "Date d'arrivée";
            radioButtonArrivalDate.UseVisualStyleBackColor = true;
            radioButtonArrivalDate.CheckedChanged += new EventHandler(RadioButtonArrivalDate_CheckedChanged);
            // 
            // radioButtonStayDate
            // 
            radioButtonStayDate.AutoSize = true;
            radioButtonStayDate.Location = new Point(141, 41);
            radioButtonStayDate.Text = "Date de séjour";
            radioButtonStayDate.UseVisualStyleBackColor = true;
            radioButtonStayDate.CheckedChanged += new EventHandler(RadioButtonStayDate_CheckedChanged);
            // 
            // radioButtonReservationDate
            // 
            radioButtonReservationDate.AutoSize = true;
            radioButtonReservationDate.Location = new Point(141, 18);
            radioButtonReservationDate.Text = "Date de réservation";
            radioButtonReservationDate.UseVisualStyleBackColor = true;
            radioButtonReservationDate.CheckedChanged += new EventHandler(RadioButtonReservationDate_CheckedChanged);
            // 
            // dateTimeStart
            // 
            dateTimeStart.Format = DateTimePickerFormat.Short;
            dateTimeStart.Location = new Point(394, 194);
            dateTimeStart.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeStart.Size = new Size(120, 20);
            // 
            // labelStartDate
            // 
            labelStartDate.Location = new Point(279, 196);
            labelStartDate.Size = new Size(109, 13);
            labelStartDate.Text = "Date début :";
            labelStartDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dateTimeEnd
            // 
            dateTimeEnd.Format = DateTimePickerFormat.Short;
            dateTimeEnd.Location = new Point(394, 220);
            dateTimeEnd.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeEnd.Size = new Size(120, 20);
            dateTimeEnd.ValueChanged += new EventHandler(DateTimeEnd_ValueChanged);
            // 
            // checkedComboBoxGroupingCodes
            // 
            checkedComboBoxGroupingCodes.CheckOnClick = true;
            checkedComboBoxGroupingCodes.DrawMode = DrawMode.OwnerDrawVariable;
            checkedComboBoxGroupingCodes.DropDownHeight = 1;
            checkedComboBoxGroupingCodes.FormattingEnabled = true;
            checkedComboBoxGroupingCodes.IntegralHeight = false;
            checkedComboBoxGroupingCodes.Location = new Point(394, 272);
            checkedComboBoxGroupingCodes.Size = new Size(294, 21);
            checkedComboBoxGroupingCodes.Sorted = true;
            checkedComboBoxGroupingCodes.ValueSeparator = ", ";
            // 
            // labelGroupement
            // 
            labelGroupement.Location = new Point(250, 275);
            labelGroupement.Size = new Size(138, 13);
            labelGroupement.Text = "Groupe de chambres :";
            labelGroupement.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEndDate
            // 
            labelEndDate.Location = new Point(279, 222);
            labelEndDate.Size = new Size(109, 13);
            labelEndDate.Text = "Date fin :";
            labelEndDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelInstructions
            // 
            labelInstructions.Dock = DockStyle.Top;
            labelInstructions.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelInstructions.Size = new Size(1054, 100);
            labelInstructions.Text = "Sélectionnez vos paramètres puis cliquez sur le bouton « Afficher ».";
            labelInstructions.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabPageRevenue
            // 
            tabPageRevenue.Controls.Add(splitContainer1);
            tabPageRevenue.Margin = new Padding(0);
            tabPageRevenue.Location = new Point(4, 4);
            tabPageRevenue.Padding = new Padding(3);
            tabPageRevenue.Size = new Size(1060, 468);
            tabPageRevenue.Text = "Results";
            tabPageRevenue.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Margin = new Padding(0);
            splitContainer1.Panel1.Controls.Add(tableLayoutPanelDt);
            splitContainer1.Panel2.Controls.Add(ultraChart);
            splitContainer1.Size = new Size(1054, 462);
            splitContainer1.SplitterDistance = 650;
            // 
            // tableLayoutPanelDt
            // 
            tableLayoutPanelDt.ColumnCount = 1;
            tableLayoutPanelDt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelDt.Controls.Add(dataGridViewTotal, 0, 1);
            tableLayoutPanelDt.Controls.Add(dataGridView, 0, 0);
            tableLayoutPanelDt.Dock = DockStyle.Fill;
            tableLayoutPanelDt.RowCount = 2;
            tableLayoutPanelDt.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelDt.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            // 
            // dataGridViewTotal
            // 
            dataGridViewTotal.AllowUserToAddRows = false;
            dataGridViewTotal.AllowUserToDeleteRows = false;
            dataGridViewTotal.AllowUserToResizeColumns = false;
            dataGridViewTotal.AllowUserToResizeRows = false;
            dataGridViewTotal.BackgroundColor = SystemColors.Window;
            dataGridViewTotal.ColumnHeadersDefaultCellStyle = headerStyle;
            dataGridViewTotal.ColumnHeadersVisible = false;
            dataGridViewTotal.Dock = DockStyle.Fill;
            dataGridViewTotal.Margin = new Padding(0);
            dataGridViewTotal.MultiSelect = false;
            dataGridViewTotal.ReadOnly = true;
            dataGridViewTotal.RowHeadersVisible = false;
            dataGridViewTotal.ScrollBars = ScrollBars.None;
            // 
            // dataGridView
            // 
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToResizeColumns = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.AutoGenerateColumns = false;
            dataGridView.BackgroundColor = SystemColors.Window;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.Margin = new Padding(0);
            dataGridView.MultiSelect = false;
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersVisible = false;
            dataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(DataGridView_CellFormatting);
            dataGridView.Scroll += new ScrollEventHandler(DataGridView_Scroll);
            // 
            // ultraChart
            // 
            ultraChart.ChartType = ChartType.BarChart;
            ultraChart.Axis.BackColor = Color.FromArgb(255, 248, 220);
            ultraChart.Axis.X.Labels.Font = new Font("Verdana", 7F);
            ultraChart.Axis.Y.Labels.Font = new Font("Verdana", 7F);
            ultraChart.Axis.Y.Extent = 96;
            ultraChart.Dock = DockStyle.Fill;
            ultraChart.Effects.Effects.Add(new GradientEffect());
            ultraChart.Tooltips.FormatString = "<DATA_VALUE:#0.00$>";
            ultraChart.InvalidDataReceived += new ChartDataInvalidEventHandler(UltraChart_InvalidDataReceived);
            // 
            // buttonExcel
            // 
            buttonExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonExcel.Enabled = false;
            buttonExcel.Image = solraTix.Properties.Resources.excel;
            buttonExcel.ImageAlign = ContentAlignment.MiddleLeft;
            buttonExcel.Location = new Point(12, 511);
            buttonExcel.Size = new Size(100, 23);
            buttonExcel.Text = "Excel";
            buttonExcel.UseVisualStyleBackColor = true;
            buttonExcel.Click += new EventHandler(ButtonExcel_Click);
            // 
            // RevenueReport
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1092, 546);
            Controls.Add(buttonExcel);
            Controls.Add(tabChart);
            Controls.Add(buttonClose);
            MinimumSize = new Size(1100, 580);
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(RevenueReport_Load);
            tabChart.ResumeLayout(false);
            tabPageDummy.ResumeLayout(false);
            tabPageDummy.PerformLayout();
            groupBoxShowColumns.ResumeLayout(false);
            groupBoxRentalType.ResumeLayout(false);
            groupBoxRentalType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownTopX).EndInit();
            groupBoxDateType.ResumeLayout(false);
            groupBoxDateType.PerformLayout();
            tabPageRevenue.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tableLayoutPanelDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraChart).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
