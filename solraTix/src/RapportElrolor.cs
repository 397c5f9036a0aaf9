/*
 * Builds a daily report of residents and their charges for the day. The first tab collects the
 * inputs: a stay date, room grouping codes, up to four reservation and four contact user-field
 * filters, and the grid columns to show. "Afficher" passes these to Sql.Elrolor and copies the
 * returned rows into an UltraDataSource that feeds the grid on the second tab. The constructor
 * order matters: the designer controls must exist before the user-field rows are built, and the
 * data source columns must exist before the column list is filled. Every user-field control, label
 * and checkbox is kept in arrays indexed [section, slot], and the query and handlers rely on that
 * layout. The Excel and report buttons start disabled and are enabled only after a load succeeds.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ExcelLibrary.BinaryFileFormat;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Infragistics.Win.UltraWinDataSource;
using System.Linq;

namespace solraTix
{
	/// <summary>
	/// A report form that shares its user-field filter controls with the query through the
	/// [section, slot] arrays declared below.
	/// </summary>
	public class RapportElrolor: Form, ITranslateForm
	{
        #region Stuff

        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private System.ComponentModel.IContainer components;
		private TabPage tabPage2;
		private TabPage tabPage1;
		private Button buttonDrawChart;
		private GroupBox groupBox3;
		private GroupBox groupBox1;
		private Label label1;
		private DateTimePicker dateTimePicker1;
		private Label labelInstructions;
		private TabControl tabsControl1;
		private UltraGrid ultraGrid1;
		/// <summary>
		/// The owning main form, used here only for its Excel export of the grid.
		/// </summary>
		private readonly solraTixForm solraTixForm;
		private Button buttonReport;
        /// <summary>
        /// A running tab index shared by every Create* helper, so controls get tab stops in
        /// creation order: Reservation slots 0 to 3 first, then Contact slots 0 to 3.
        /// </summary>
        private int nextTabIndex=0;
        /// <summary>
        /// Grid column positions of user_field_1 to user_field_8 in band 0. These match the
        /// designer's VisiblePosition values 8 to 15, which come after the eight fixed columns Date
        /// to Code tarif.
        /// </summary>
        const int USER_FIELD_1_POSITION = 8;
	    const int USER_FIELD_2_POSITION = 9;
	    const int USER_FIELD_3_POSITION = 10;
	    const int USER_FIELD_4_POSITION = 11;
	    const int USER_FIELD_5_POSITION = 12;
	    const int USER_FIELD_6_POSITION = 13;
	    const int USER_FIELD_7_POSITION = 14;
	    const int USER_FIELD_8_POSITION = 15;
	    /// <summary>
	    /// The user-field configuration, read once in InitializeUserFields. Its Titles, Types,
	    /// Sizes and Lists are indexed by section and slot.
	    /// </summary>
	    private UserFields userFields;
        /// <summary>
        /// The following arrays are 2x4, where row 0 is Reservation and row 1 is Contact.
        /// displayedControls holds whatever editor each Create* helper returned for a slot.
        /// </summary>
        private CheckBox[,] useFilters;
        private CheckBox[,] allValues;
        private Control[,] displayedControls;
        private CheckBox[,] checkBoxes;
        private ComboBox[,] comboBoxes;
        private TableLayoutPanel[,] tableLayoutPanels;
        /// <summary>
        /// Indexed [section, slot, button]. Its third dimension can change as radio-button fields
        /// are created.
        /// </summary>
        private RadioButton[,,] radioButtons;
        private TextBox[,] textBoxes;

        private GroupBox groupBox4;
		private CheckedListBox checkedListBoxShowColumns;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox groupBoxReservationUserFields;
		private TableLayoutPanel tableLayoutPanelReservationUserFields;
		private Label labelAllR;
		private Label labelUseR;
		private CheckBox checkBoxUseFieldR1;
		private CheckBox checkBoxUseFieldR2;
		private CheckBox checkBoxUseFieldR3;
		private CheckBox checkBoxUseFieldR4;
		private CheckBox checkBoxAllValuesR1;
		private CheckBox checkBoxAllValuesR2;
		private CheckBox checkBoxAllValuesR3;
		private CheckBox checkBoxAllValuesR4;
		private Label labelR1;
		private Label labelR2;
		private Label labelR3;
		private Label labelR4;
		private GroupBox groupBoxContactUserFields;
		private TableLayoutPanel tableLayoutPanelContactUserFields;
		private Label labelC1;
		private CheckBox checkBoxUseFieldC1;
		private Label labelUseC;
		private Label labelAllC;
		private CheckBox checkBoxUseFieldC2;
		private CheckBox checkBoxUseFieldC3;
		private CheckBox checkBoxUseFieldC4;
		private CheckBox checkBoxAllValuesC1;
		private CheckBox checkBoxAllValuesC2;
		private CheckBox checkBoxAllValuesC3;
		private CheckBox checkBoxAllValuesC4;
		private Label labelC2;
		private Label labelC3;
		private Label labelC4;
		private Label[,] labels;
		private Panel panel1;

        /// <summary>
        /// A re-entrancy flag for CheckedListBoxShowColumns_ItemCheck. Despite its name, it is set
        /// only while that handler runs.
        /// </summary>
        private bool IsLoading=false;

        private Button buttonExcel;

        /// <summary>
        /// Exports the grid under the form's current caption. The button is enabled only after a
        /// successful query.
        /// </summary>
        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            // Passes null as the third argument. Its meaning depends on ExportToExcel.
            solraTixForm.ExportToExcel(Text, this.ultraGrid1, null);
        }
        #endregion
        #region User filter stuff

        /// <summary>
        /// Starting coordinates for the dynamically created controls. The Y arrays are indexed by
        /// field slot 0 to 3, and radioButtonX by button index, so it covers at most four buttons
        /// per row.
        /// </summary>
        private int panelX = 188;
	    private int tableLayoutPanelX = 185;
	    private int radioButtonY = 3;
	    private int[] checkboxY = {39,75,111,147};
	    private int[] comboboxY = {44,80,111,152};
	    private int[] tableLayoutPanelY = {36,72,108,144};
	    private int[] textboxY = {39,75,111,147};
	    private int[] radioButtonX = { 3, 89, 175, 261 };
        #endregion
        /// <summary>
        /// Takes the main form, then builds the designer controls, the user-field rows, the column
        /// list, and finally the translated texts.
        /// </summary>
        public RapportElrolor(solraTixForm solraTixForm)
		{
			this.solraTixForm = solraTixForm;
			
			InitializeComponent();
			// This must follow InitializeComponent because it indexes the designer's labels,
			// checkboxes and layout panels. If the configuration cannot be read, it returns early
			// and leaves the arrays null.
			InitializeUserFields();
		    // This reads gridDataSource.Band.Columns, which InitializeComponent creates, to fill
		    // the column list.
		    InitShowColumns();
			TranslateForm();
		}

        /// <summary>
        /// Designer layout. It declares 17 data source columns with 17 matching grid columns; the
        /// grid hides user_field_1 to user_field_8 and formats "Tarif du jour" as "#,0.00". The
        /// same code wires the grid, data source, checkbox, column-list and button events handled
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Chambre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Folio");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nom Client");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Companie");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Check in");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Check out");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code tarif");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_5");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_6");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_7");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tarif du jour");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Chambre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Folio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nom Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Companie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check in");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code tarif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tarif du jour");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxContactUserFields = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelContactUserFields = new System.Windows.Forms.TableLayoutPanel();
            this.labelC1 = new System.Windows.Forms.Label();
            this.checkBoxUseFieldC1 = new System.Windows.Forms.CheckBox();
            this.labelUseC = new System.Windows.Forms.Label();
            this.labelAllC = new System.Windows.Forms.Label();
            this.checkBoxUseFieldC2 = new System.Windows.Forms.CheckBox();
            this.checkBoxUseFieldC3 = new System.Windows.Forms.CheckBox();
            this.checkBoxUseFieldC4 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesC1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesC2 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesC3 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesC4 = new System.Windows.Forms.CheckBox();
            this.labelC2 = new System.Windows.Forms.Label();
            this.labelC3 = new System.Windows.Forms.Label();
            this.labelC4 = new System.Windows.Forms.Label();
            this.groupBoxReservationUserFields = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelReservationUserFields = new System.Windows.Forms.TableLayoutPanel();
            this.labelAllR = new System.Windows.Forms.Label();
            this.labelUseR = new System.Windows.Forms.Label();
            this.checkBoxUseFieldR1 = new System.Windows.Forms.CheckBox();
            this.checkBoxUseFieldR2 = new System.Windows.Forms.CheckBox();
            this.checkBoxUseFieldR3 = new System.Windows.Forms.CheckBox();
            this.checkBoxUseFieldR4 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesR1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesR2 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesR3 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllValuesR4 = new System.Windows.Forms.CheckBox();
            this.labelR1 = new System.Windows.Forms.Label();
            this.labelR2 = new System.Windows.Forms.Label();
            this.labelR3 = new System.Windows.Forms.Label();
            this.labelR4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkedListBoxShowColumns = new System.Windows.Forms.CheckedListBox();
            this.buttonDrawChart = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.tabsControl1 = new System.Windows.Forms.TabControl();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxContactUserFields.SuspendLayout();
            this.tableLayoutPanelContactUserFields.SuspendLayout();
            this.groupBoxReservationUserFields.SuspendLayout();
            this.tableLayoutPanelReservationUserFields.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabsControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultraGrid1);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1136, 680);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "result";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.gridDataSource;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 70;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 70;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 57;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 120;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 76;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 79;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 86;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Format = "#,0.00";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Width = 109;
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
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance17;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1130, 674);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid1_InitializeLayout);
            // 
            // gridDataSource
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn6.DataType = typeof(System.DateTime);
            ultraDataColumn7.DataType = typeof(System.DateTime);
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn17.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
            this.gridDataSource.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.GridDataSource_CellDataRequested);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.buttonDrawChart);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.labelInstructions);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1136, 680);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Instructions";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxContactUserFields, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxReservationUserFields, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 366);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1098, 247);
            this.tableLayoutPanel1.TabIndex = 112;
            // 
            // groupBoxContactUserFields
            // 
            this.groupBoxContactUserFields.Controls.Add(this.tableLayoutPanelContactUserFields);
            this.groupBoxContactUserFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxContactUserFields.Location = new System.Drawing.Point(555, 3);
            this.groupBoxContactUserFields.Margin = new System.Windows.Forms.Padding(6, 3, 3, 7);
            this.groupBoxContactUserFields.Name = "groupBoxContactUserFields";
            this.groupBoxContactUserFields.Size = new System.Drawing.Size(540, 237);
            this.groupBoxContactUserFields.TabIndex = 3;
            this.groupBoxContactUserFields.TabStop = false;
            this.groupBoxContactUserFields.Text = "Contact user fields";
            // 
            // tableLayoutPanelContactUserFields
            // 
            this.tableLayoutPanelContactUserFields.ColumnCount = 4;
            this.tableLayoutPanelContactUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelContactUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelContactUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelContactUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanelContactUserFields.Controls.Add(this.labelC1, 2, 1);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxUseFieldC1, 0, 1);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.labelUseC, 0, 0);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.labelAllC, 1, 0);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxUseFieldC2, 0, 2);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxUseFieldC3, 0, 3);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxUseFieldC4, 0, 4);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxAllValuesC1, 1, 1);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxAllValuesC2, 1, 2);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxAllValuesC3, 1, 3);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.checkBoxAllValuesC4, 1, 4);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.labelC2, 2, 2);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.labelC3, 2, 3);
            this.tableLayoutPanelContactUserFields.Controls.Add(this.labelC4, 2, 4);
            this.tableLayoutPanelContactUserFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContactUserFields.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelContactUserFields.Name = "tableLayoutPanelContactUserFields";
            this.tableLayoutPanelContactUserFields.RowCount = 5;
            this.tableLayoutPanelContactUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelContactUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelContactUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelContactUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelContactUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelContactUserFields.Size = new System.Drawing.Size(534, 218);
            this.tableLayoutPanelContactUserFields.TabIndex = 1;
            // 
            // labelC1
            // 
            this.labelC1.AutoSize = true;
            this.labelC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelC1.Enabled = false;
            this.labelC1.Location = new System.Drawing.Point(109, 43);
            this.labelC1.Name = "labelC1";
            this.labelC1.Size = new System.Drawing.Size(74, 43);
            this.labelC1.TabIndex = 14;
            this.labelC1.Text = "labelC1";
            this.labelC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxUseFieldC1
            // 
            this.checkBoxUseFieldC1.AutoSize = true;
            this.checkBoxUseFieldC1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldC1.Location = new System.Drawing.Point(3, 46);
            this.checkBoxUseFieldC1.Name = "checkBoxUseFieldC1";
            this.checkBoxUseFieldC1.Size = new System.Drawing.Size(47, 37);
            this.checkBoxUseFieldC1.TabIndex = 10;
            this.checkBoxUseFieldC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC1.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldC1.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC1_CheckedChanged);
            // 
            // labelUseC
            // 
            this.labelUseC.AutoSize = true;
            this.labelUseC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUseC.Location = new System.Drawing.Point(0, 0);
            this.labelUseC.Margin = new System.Windows.Forms.Padding(0);
            this.labelUseC.Name = "labelUseC";
            this.labelUseC.Size = new System.Drawing.Size(53, 43);
            this.labelUseC.TabIndex = 1;
            this.labelUseC.Text = "Utilisé ?";
            this.labelUseC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAllC
            // 
            this.labelAllC.AutoSize = true;
            this.labelAllC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAllC.Location = new System.Drawing.Point(53, 0);
            this.labelAllC.Margin = new System.Windows.Forms.Padding(0);
            this.labelAllC.Name = "labelAllC";
            this.labelAllC.Size = new System.Drawing.Size(53, 43);
            this.labelAllC.TabIndex = 2;
            this.labelAllC.Text = "Tous ?";
            this.labelAllC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxUseFieldC2
            // 
            this.checkBoxUseFieldC2.AutoSize = true;
            this.checkBoxUseFieldC2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldC2.Location = new System.Drawing.Point(3, 89);
            this.checkBoxUseFieldC2.Name = "checkBoxUseFieldC2";
            this.checkBoxUseFieldC2.Size = new System.Drawing.Size(47, 37);
            this.checkBoxUseFieldC2.TabIndex = 11;
            this.checkBoxUseFieldC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC2.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldC2.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC2_CheckedChanged_1);
            // 
            // checkBoxUseFieldC3
            // 
            this.checkBoxUseFieldC3.AutoSize = true;
            this.checkBoxUseFieldC3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldC3.Location = new System.Drawing.Point(3, 132);
            this.checkBoxUseFieldC3.Name = "checkBoxUseFieldC3";
            this.checkBoxUseFieldC3.Size = new System.Drawing.Size(47, 37);
            this.checkBoxUseFieldC3.TabIndex = 12;
            this.checkBoxUseFieldC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC3.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldC3.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC3_CheckedChanged);
            // 
            // checkBoxUseFieldC4
            // 
            this.checkBoxUseFieldC4.AutoSize = true;
            this.checkBoxUseFieldC4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldC4.Location = new System.Drawing.Point(3, 175);
            this.checkBoxUseFieldC4.Name = "checkBoxUseFieldC4";
            this.checkBoxUseFieldC4.Size = new System.Drawing.Size(47, 40);
            this.checkBoxUseFieldC4.TabIndex = 13;
            this.checkBoxUseFieldC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldC4.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldC4.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC4_CheckedChanged);
            // 
            // checkBoxAllValuesC1
            // 
            this.checkBoxAllValuesC1.AutoSize = true;
            this.checkBoxAllValuesC1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesC1.Enabled = false;
            this.checkBoxAllValuesC1.Location = new System.Drawing.Point(56, 46);
            this.checkBoxAllValuesC1.Name = "checkBoxAllValuesC1";
            this.checkBoxAllValuesC1.Size = new System.Drawing.Size(47, 37);
            this.checkBoxAllValuesC1.TabIndex = 14;
            this.checkBoxAllValuesC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllValuesC2
            // 
            this.checkBoxAllValuesC2.AutoSize = true;
            this.checkBoxAllValuesC2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesC2.Enabled = false;
            this.checkBoxAllValuesC2.Location = new System.Drawing.Point(56, 89);
            this.checkBoxAllValuesC2.Name = "checkBoxAllValuesC2";
            this.checkBoxAllValuesC2.Size = new System.Drawing.Size(47, 37);
            this.checkBoxAllValuesC2.TabIndex = 15;
            this.checkBoxAllValuesC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC2.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllValuesC3
            // 
            this.checkBoxAllValuesC3.AutoSize = true;
            this.checkBoxAllValuesC3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesC3.Enabled = false;
            this.checkBoxAllValuesC3.Location = new System.Drawing.Point(56, 132);
            this.checkBoxAllValuesC3.Name = "checkBoxAllValuesC3";
            this.checkBoxAllValuesC3.Size = new System.Drawing.Size(47, 37);
            this.checkBoxAllValuesC3.TabIndex = 16;
            this.checkBoxAllValuesC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC3.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllValuesC4
            // 
            this.checkBoxAllValuesC4.AutoSize = true;
            this.checkBoxAllValuesC4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesC4.Enabled = false;
            this.checkBoxAllValuesC4.Location = new System.Drawing.Point(56, 175);
            this.checkBoxAllValuesC4.Name = "checkBoxAllValuesC4";
            this.checkBoxAllValuesC4.Size = new System.Drawing.Size(47, 40);
            this.checkBoxAllValuesC4.TabIndex = 17;
            this.checkBoxAllValuesC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesC4.UseVisualStyleBackColor = true;
            // 
            // labelC2
            // 
            this.labelC2.AutoSize = true;
            this.labelC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelC2.Enabled = false;
            this.labelC2.Location = new System.Drawing.Point(109, 86);
            this.labelC2.Name = "labelC2";
            this.labelC2.Size = new System.Drawing.Size(74, 43);
            this.labelC2.TabIndex = 18;
            this.labelC2.Text = "labelC2";
            this.labelC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC3
            // 
            this.labelC3.AutoSize = true;
            this.labelC3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelC3.Enabled = false;
            this.labelC3.Location = new System.Drawing.Point(109, 129);
            this.labelC3.Name = "labelC3";
            this.labelC3.Size = new System.Drawing.Size(74, 43);
            this.labelC3.TabIndex = 19;
            this.labelC3.Text = "labelC3";
            this.labelC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC4
            // 
            this.labelC4.AutoSize = true;
            this.labelC4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelC4.Enabled = false;
            this.labelC4.Location = new System.Drawing.Point(109, 172);
            this.labelC4.Name = "labelC4";
            this.labelC4.Size = new System.Drawing.Size(74, 46);
            this.labelC4.TabIndex = 20;
            this.labelC4.Text = "labelC4";
            this.labelC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxReservationUserFields
            // 
            this.groupBoxReservationUserFields.Controls.Add(this.tableLayoutPanelReservationUserFields);
            this.groupBoxReservationUserFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxReservationUserFields.Location = new System.Drawing.Point(3, 3);
            this.groupBoxReservationUserFields.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.groupBoxReservationUserFields.Name = "groupBoxReservationUserFields";
            this.groupBoxReservationUserFields.Size = new System.Drawing.Size(543, 237);
            this.groupBoxReservationUserFields.TabIndex = 2;
            this.groupBoxReservationUserFields.TabStop = false;
            this.groupBoxReservationUserFields.Text = "Reservation user fields";
            // 
            // tableLayoutPanelReservationUserFields
            // 
            this.tableLayoutPanelReservationUserFields.ColumnCount = 4;
            this.tableLayoutPanelReservationUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelReservationUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelReservationUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelReservationUserFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.labelAllR, 1, 0);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.labelUseR, 0, 0);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxUseFieldR1, 0, 1);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxUseFieldR2, 0, 2);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxUseFieldR3, 0, 3);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxUseFieldR4, 0, 4);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxAllValuesR1, 1, 1);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxAllValuesR2, 1, 2);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxAllValuesR3, 1, 3);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.checkBoxAllValuesR4, 1, 4);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.labelR1, 2, 1);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.labelR2, 2, 2);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.labelR3, 2, 3);
            this.tableLayoutPanelReservationUserFields.Controls.Add(this.labelR4, 2, 4);
            this.tableLayoutPanelReservationUserFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelReservationUserFields.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelReservationUserFields.Name = "tableLayoutPanelReservationUserFields";
            this.tableLayoutPanelReservationUserFields.RowCount = 5;
            this.tableLayoutPanelReservationUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelReservationUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelReservationUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelReservationUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelReservationUserFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelReservationUserFields.Size = new System.Drawing.Size(537, 218);
            this.tableLayoutPanelReservationUserFields.TabIndex = 0;
            // 
            // labelAllR
            // 
            this.labelAllR.AutoSize = true;
            this.labelAllR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAllR.Location = new System.Drawing.Point(53, 0);
            this.labelAllR.Margin = new System.Windows.Forms.Padding(0);
            this.labelAllR.Name = "labelAllR";
            this.labelAllR.Size = new System.Drawing.Size(53, 43);
            this.labelAllR.TabIndex = 1;
            this.labelAllR.Text = "Tous ?";
            this.labelAllR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelUseR
            // 
            this.labelUseR.AutoSize = true;
            this.labelUseR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUseR.Location = new System.Drawing.Point(0, 0);
            this.labelUseR.Margin = new System.Windows.Forms.Padding(0);
            this.labelUseR.Name = "labelUseR";
            this.labelUseR.Size = new System.Drawing.Size(53, 43);
            this.labelUseR.TabIndex = 0;
            this.labelUseR.Text = "Utilisé ?";
            this.labelUseR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxUseFieldR1
            // 
            this.checkBoxUseFieldR1.AutoSize = true;
            this.checkBoxUseFieldR1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldR1.Location = new System.Drawing.Point(3, 46);
            this.checkBoxUseFieldR1.Name = "checkBoxUseFieldR1";
            this.checkBoxUseFieldR1.Size = new System.Drawing.Size(47, 37);
            this.checkBoxUseFieldR1.TabIndex = 2;
            this.checkBoxUseFieldR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR1.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldR1.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldR1_CheckedChanged);
            // 
            // checkBoxUseFieldR2
            // 
            this.checkBoxUseFieldR2.AutoSize = true;
            this.checkBoxUseFieldR2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldR2.Location = new System.Drawing.Point(3, 89);
            this.checkBoxUseFieldR2.Name = "checkBoxUseFieldR2";
            this.checkBoxUseFieldR2.Size = new System.Drawing.Size(47, 37);
            this.checkBoxUseFieldR2.TabIndex = 3;
            this.checkBoxUseFieldR2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR2.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldR2.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldR2_CheckedChanged);
            // 
            // checkBoxUseFieldR3
            // 
            this.checkBoxUseFieldR3.AutoSize = true;
            this.checkBoxUseFieldR3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldR3.Location = new System.Drawing.Point(3, 132);
            this.checkBoxUseFieldR3.Name = "checkBoxUseFieldR3";
            this.checkBoxUseFieldR3.Size = new System.Drawing.Size(47, 37);
            this.checkBoxUseFieldR3.TabIndex = 4;
            this.checkBoxUseFieldR3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR3.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldR3.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldR3_CheckedChanged_1);
            // 
            // checkBoxUseFieldR4
            // 
            this.checkBoxUseFieldR4.AutoSize = true;
            this.checkBoxUseFieldR4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUseFieldR4.Location = new System.Drawing.Point(3, 175);
            this.checkBoxUseFieldR4.Name = "checkBoxUseFieldR4";
            this.checkBoxUseFieldR4.Size = new System.Drawing.Size(47, 40);
            this.checkBoxUseFieldR4.TabIndex = 5;
            this.checkBoxUseFieldR4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxUseFieldR4.UseVisualStyleBackColor = true;
            this.checkBoxUseFieldR4.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldR4_CheckedChanged);
            // 
            // checkBoxAllValuesR1
            // 
            this.checkBoxAllValuesR1.AutoSize = true;
            this.checkBoxAllValuesR1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesR1.Location = new System.Drawing.Point(56, 46);
            this.checkBoxAllValuesR1.Name = "checkBoxAllValuesR1";
            this.checkBoxAllValuesR1.Size = new System.Drawing.Size(47, 37);
            this.checkBoxAllValuesR1.TabIndex = 6;
            this.checkBoxAllValuesR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllValuesR2
            // 
            this.checkBoxAllValuesR2.AutoSize = true;
            this.checkBoxAllValuesR2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesR2.Enabled = false;
            this.checkBoxAllValuesR2.Location = new System.Drawing.Point(56, 89);
            this.checkBoxAllValuesR2.Name = "checkBoxAllValuesR2";
            this.checkBoxAllValuesR2.Size = new System.Drawing.Size(47, 37);
            this.checkBoxAllValuesR2.TabIndex = 7;
            this.checkBoxAllValuesR2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR2.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllValuesR3
            // 
            this.checkBoxAllValuesR3.AutoSize = true;
            this.checkBoxAllValuesR3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesR3.Enabled = false;
            this.checkBoxAllValuesR3.Location = new System.Drawing.Point(56, 132);
            this.checkBoxAllValuesR3.Name = "checkBoxAllValuesR3";
            this.checkBoxAllValuesR3.Size = new System.Drawing.Size(47, 37);
            this.checkBoxAllValuesR3.TabIndex = 8;
            this.checkBoxAllValuesR3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR3.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllValuesR4
            // 
            this.checkBoxAllValuesR4.AutoSize = true;
            this.checkBoxAllValuesR4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAllValuesR4.Enabled = false;
            this.checkBoxAllValuesR4.Location = new System.Drawing.Point(56, 175);
            this.checkBoxAllValuesR4.Name = "checkBoxAllValuesR4";
            this.checkBoxAllValuesR4.Size = new System.Drawing.Size(47, 40);
            this.checkBoxAllValuesR4.TabIndex = 9;
            this.checkBoxAllValuesR4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAllValuesR4.UseVisualStyleBackColor = true;
            // 
            // labelR1
            // 
            this.labelR1.AutoSize = true;
            this.labelR1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelR1.Location = new System.Drawing.Point(109, 43);
            this.labelR1.Name = "labelR1";
            this.labelR1.Size = new System.Drawing.Size(74, 43);
            this.labelR1.TabIndex = 10;
            this.labelR1.Text = "labelR1";
            this.labelR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR2
            // 
            this.labelR2.AutoSize = true;
            this.labelR2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelR2.Enabled = false;
            this.labelR2.Location = new System.Drawing.Point(109, 86);
            this.labelR2.Name = "labelR2";
            this.labelR2.Size = new System.Drawing.Size(74, 43);
            this.labelR2.TabIndex = 11;
            this.labelR2.Text = "labelR2";
            this.labelR2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR3
            // 
            this.labelR3.AutoSize = true;
            this.labelR3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelR3.Enabled = false;
            this.labelR3.Location = new System.Drawing.Point(109, 129);
            this.labelR3.Name = "labelR3";
            this.labelR3.Size = new System.Drawing.Size(74, 43);
            this.labelR3.TabIndex = 12;
            this.labelR3.Text = "labelR3";
            this.labelR3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR4
            // 
            this.labelR4.AutoSize = true;
            this.labelR4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelR4.Enabled = false;
            this.labelR4.Location = new System.Drawing.Point(109, 172);
            this.labelR4.Name = "labelR4";
            this.labelR4.Size = new System.Drawing.Size(74, 46);
            this.labelR4.TabIndex = 13;
            this.labelR4.Text = "labelR4";
            this.labelR4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkedListBoxShowColumns);
            this.groupBox4.Location = new System.Drawing.Point(632, 45);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(474, 315);
            this.groupBox4.TabIndex = 111;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Colonnes a afficher";
            // 
            // checkedListBoxShowColumns
            // 
            this.checkedListBoxShowColumns.CheckOnClick = true;
            this.checkedListBoxShowColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxShowColumns.FormattingEnabled = true;
            this.checkedListBoxShowColumns.Location = new System.Drawing.Point(3, 16);
            this.checkedListBoxShowColumns.Name = "checkedListBoxShowColumns";
            this.checkedListBoxShowColumns.Size = new System.Drawing.Size(468, 296);
            this.checkedListBoxShowColumns.TabIndex = 104;
            this.checkedListBoxShowColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxShowColumns_ItemCheck);
            // 
            // buttonDrawChart
            // 
            this.buttonDrawChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDrawChart.AutoSize = true;
            this.buttonDrawChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDrawChart.Location = new System.Drawing.Point(488, 651);
            this.buttonDrawChart.MaximumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.MinimumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.Name = "buttonDrawChart";
            this.buttonDrawChart.Size = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.TabIndex = 108;
            this.buttonDrawChart.Text = "Afficher";
            this.buttonDrawChart.UseVisualStyleBackColor = true;
            this.buttonDrawChart.Click += new System.EventHandler(this.ButtonDrawChart_Click_1);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Location = new System.Drawing.Point(13, 114);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(613, 243);
            this.groupBox3.TabIndex = 105;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Groupes des Chambres";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Location = new System.Drawing.Point(13, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(613, 63);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Date de séjour";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Date : ";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(72, 23);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // labelInstructions
            // 
            this.labelInstructions.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.labelInstructions.ForeColor = System.Drawing.Color.DarkCyan;
            this.labelInstructions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelInstructions.Location = new System.Drawing.Point(3, 3);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(1130, 34);
            this.labelInstructions.TabIndex = 104;
            this.labelInstructions.Text = "Sélectionnez vos paramètres puis cliquez sur le bouton « Afficher ».";
            this.labelInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabsControl1
            // 
            this.tabsControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabsControl1.Controls.Add(this.tabPage1);
            this.tabsControl1.Controls.Add(this.tabPage2);
            this.tabsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsControl1.Location = new System.Drawing.Point(0, 0);
            this.tabsControl1.Multiline = true;
            this.tabsControl1.Name = "tabsControl1";
            this.tabsControl1.SelectedIndex = 0;
            this.tabsControl1.Size = new System.Drawing.Size(1144, 706);
            this.tabsControl1.TabIndex = 1;
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcel.Enabled = false;
            this.buttonExcel.Image = global::solraTix.Properties.Resources.excel;
            this.buttonExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcel.Location = new System.Drawing.Point(1026, 682);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(112, 23);
            this.buttonExcel.TabIndex = 3;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReport.Enabled = false;
            this.buttonReport.Image = global::solraTix.Properties.Resources.h_printer;
            this.buttonReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReport.Location = new System.Drawing.Point(908, 682);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(112, 23);
            this.buttonReport.TabIndex = 45;
            this.buttonReport.Text = "Rapport";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.ButtonReport_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(601, 218);
            this.panel1.TabIndex = 113;
            // 
            // RapportElrolor
            // 
            this.ClientSize = new System.Drawing.Size(1144, 706);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.tabsControl1);
            this.Name = "RapportElrolor";
            this.Text = "Journalier des residents avec frais du jour";
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxContactUserFields.ResumeLayout(false);
            this.tableLayoutPanelContactUserFields.ResumeLayout(false);
            this.tableLayoutPanelContactUserFields.PerformLayout();
            this.groupBoxReservationUserFields.ResumeLayout(false);
            this.tableLayoutPanelReservationUserFields.ResumeLayout(false);
            this.tableLayoutPanelReservationUserFields.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabsControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /////////////////////////////////////////////////////////////////////////////////////////////////
        // PUBLIC void TranslateForm
        // Translates the form’s control's titles, using the current culture list

        public void TranslateForm()
        {
            // Hands the whole form and its title text to Traduction, which handles the
            // translation.
            Traduction.TranslateForm(this, "Journalier des résidents avec frais du jour");
        }
        #region Grid and datasource

        private void UltraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

		private void GridDataSource_CellDataRequested(
		    object sender, CellDataRequestedEventArgs e)
        {
		}
        #endregion

        #region Users fields

        /// <summary>
        /// For example, SetUpUserFieldColumn(8, "X", true) hides user_field_1. If the title is ""
        /// or null, nothing changes, so the column keeps its designer state of hidden.
        /// </summary>
        private void SetUpUserFieldColumn(int position, string columnName, bool status)
        {
            // A negative position or a blank title means the field is not configured, so its grid
            // column is left as it is.
            if (position < 0 || string.IsNullOrWhiteSpace(columnName)) return;
            // status is the Hidden value, so callers pass true to hide the column.
            ultraGrid1.DisplayLayout.Bands[0].Columns[position].Hidden = status;
        }

        /// <summary>
        /// The R1 to R4 and C1 to C4 handlers all follow the same pattern. They enable the row's
        /// controls and show the matching grid column (positions 8 to 15) only while "use" is
        /// checked. displayedControls[s, i] stays null for an untitled or unhandled field type.
        /// </summary>
        private void CheckBoxUseFieldR1_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment copies the use checkbox state to the slot's editor, its label
            // and its all-values checkbox. For example, checking R1 enables all three.
            checkBoxAllValuesR1.Enabled = labelR1.Enabled = 
				displayedControls[ 0, 0 ].Enabled = checkBoxUseFieldR1.Checked;

            // Passing !Checked as the Hidden value makes a checked box show column 8 and an
            // unchecked box hide it.
            SetUpUserFieldColumn(USER_FIELD_1_POSITION, labelR1.Text, !checkBoxUseFieldR1.Checked);
        }

        private void InitializeUserFields()
        {
            // The error path below uses the Load event so that Close runs after the form is shown,
            // not from inside the constructor.
            userFields = new UserFields();
            // If the configuration cannot be read, the form closes as soon as it loads, and the
            // rest of this method is skipped.
            if (!userFields.IsInitialized())
            {
                MessageBox.Show(
                    Traduction.Get("Could not read user field configuration from the database!"), 
                    Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Load += (sender, e) => Close();
                    return;
            }
            // Row 0 holds the Reservation labels R1 to R4 and row 1 the Contact labels C1 to C4,
            // so labels[1, 2] is labelC3.
            labels = new[,] {
				{ labelR1, labelR2, labelR3, labelR4 }, { labelC1, labelC2, labelC3, labelC4 } };
			useFilters = new[,] {
				{ checkBoxUseFieldR1, checkBoxUseFieldR2, checkBoxUseFieldR3, checkBoxUseFieldR4 },
				{ checkBoxUseFieldC1, checkBoxUseFieldC2, checkBoxUseFieldC3, checkBoxUseFieldC4 } };
			allValues = new[,] {
				{ checkBoxAllValuesR1, checkBoxAllValuesR2, checkBoxAllValuesR3, checkBoxAllValuesR4 },
				{ checkBoxAllValuesC1, checkBoxAllValuesC2, checkBoxAllValuesC3, checkBoxAllValuesC4 } };
			// The first index is the section (0 Reservation, 1 Contact) and the second is the
			// field slot 0 to 3; every parallel array here uses this layout.
			displayedControls = new Control[2, 4];

			TableLayoutPanel currentTablePanel;
			UserFields.UserFieldSection currentSection;

			// Both sections go through the same loop, and the switch picks the section enum and
			// its layout panel.
			foreach (int t in new[] { 0, 1 })
			{
				switch (t)
				{
					case 0:
						currentSection = UserFields.UserFieldSection.Reservation;
						currentTablePanel = tableLayoutPanelReservationUserFields;
						break;
					case 1:
						currentSection = UserFields.UserFieldSection.Contact;
						currentTablePanel = tableLayoutPanelContactUserFields;
						break;
					default:
						continue;
				}

				// Layout is suspended while up to four editors are added to the panel, then
				// resumed once at the end of the section.
				currentTablePanel.SuspendLayout();

				for (var ndx = 0; ndx < 4; ndx++)
				{
					// A field with no title, or of a type the reports do not handle, is cleared
					// and its "use" and "all" checkboxes, in columns 0 and 1 of row ndx+1, are
					// hidden; row 0 holds the header labels.
					if (string.IsNullOrEmpty(userFields.Titles[(int) currentSection, ndx]) ||
					    userFields.Types[(int) currentSection, ndx] < 1 || userFields.Types[(int) currentSection, ndx] > 4)
					{
						// Clearing the label also makes the later SetUpUserFieldColumn call skip
						// this column, because its title is now empty.
						labels[(int) currentSection, ndx].Text = string.Empty;
						var panel = (currentSection == UserFields.UserFieldSection.Reservation)
						   ? tableLayoutPanelReservationUserFields
						   : tableLayoutPanelContactUserFields;
						panel.GetControlFromPosition(0, ndx + 1).Visible = false;
						panel.GetControlFromPosition(1, ndx + 1).Visible = false;
						continue;
					}

					// Type 1 gives a checkbox, 2 a textbox, 3 a list and 4 radio buttons. Each
					// helper places its control in column 3 of row ndx+1 and returns it for
					// displayedControls.
					switch (userFields.Types[(int) currentSection, ndx])
					{
						case 1: // Checkboxes
							displayedControls[(int) currentSection, ndx] = CreateCheckboxes(currentSection, currentTablePanel, ndx,
								userFields.Titles[(int)currentSection, ndx]);
							break;
						case 2: // Textboxes
							displayedControls[(int) currentSection, ndx] = CreateTextboxes(currentSection, currentTablePanel,
								ndx);
							break;
						case 3: // Comboboxes
							displayedControls[(int) currentSection, ndx] = CreateComboboxes(currentSection, currentTablePanel,
								ndx);
							break;
						case 4: // RadioButtons
							displayedControls[(int) currentSection, ndx] = CreateRadioButtons(currentSection, currentTablePanel,
								ndx);
							break;
						default:
							continue; // Not handled for reports
					}
					// A checkbox field shows its title on the checkbox itself, so the separate
					// label is hidden to avoid showing it twice.
					if (userFields.Types[(int) currentSection, ndx] == 1)
						labels[(int) currentSection, ndx].Visible = false;

					// The label keeps the title even when hidden, because the use handlers and
					// SetUpUserFieldColumn test this text to decide whether the grid column may be
					// shown.
					labels[(int) currentSection, ndx].Text = userFields.Titles[(int) currentSection, ndx];
				}
				currentTablePanel.ResumeLayout();
			}
			#region
			// Each grouping code becomes a checked checkbox in panel1 whose Tag holds the code
			// used in the query filter. The boxes are spaced 19 px apart, e.g. the third one sits
			// at y = 5 + 2*19 = 43.
			DataTable groupings = Sql.fetchGroupingCodes();
			// Counts the grouping checkboxes to compute each box's vertical offset.
			int j=0;
			foreach (DataRow dr in groupings.Rows)
			{
				var cb = new CheckBox();
				cb.Text = dr.ItemArray[0].ToString();
			    cb.Tag = dr.ItemArray[0].ToString();
				// The x coordinate here comes from USER_FIELD_3_POSITION, which is 10.
				cb.Location = new Point(USER_FIELD_3_POSITION, 5 + j * 19);
				// Every group starts checked, so by default the query includes all groups.
				cb.Checked = true;
				 
                panel1.Controls.Add(cb);
                j++;
			}
			#endregion
            // All eight user-field columns start hidden; a "use" checkbox reveals its column only
            // if the field has a title.
            SetUpUserFieldColumn(USER_FIELD_1_POSITION, labelR1.Text, true);
            SetUpUserFieldColumn(USER_FIELD_2_POSITION, labelR2.Text, true);
            SetUpUserFieldColumn(USER_FIELD_3_POSITION, labelR3.Text, true);
            SetUpUserFieldColumn(USER_FIELD_4_POSITION, labelR4.Text, true);
            SetUpUserFieldColumn(USER_FIELD_5_POSITION, labelC1.Text, true);
            SetUpUserFieldColumn(USER_FIELD_6_POSITION, labelC2.Text, true);
            SetUpUserFieldColumn(USER_FIELD_7_POSITION, labelC3.Text, true);
            SetUpUserFieldColumn(USER_FIELD_8_POSITION, labelC4.Text, true);
		}
		/// <summary>
		/// Create a set of user-defined checkboxes
		/// </summary>
		private Control CreateCheckboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel,
			int ndx, string text)
		{
			// Converts the section to its array row: 0 for Reservation, 1 for Contact.
			var s = (int) currentSection;
			// Each Create* helper makes its 2x4 array on first use and places the new control in
			// column 3 of row ndx+1.
			if (checkBoxes == null) checkBoxes = new CheckBox[2, 4];
			checkBoxes[s, ndx] = new CheckBox();
			currentTablePanel.Controls.Add(checkBoxes[s, ndx], 3, 1 + ndx);
			checkBoxes[s, ndx].AutoSize = true;
			checkBoxes[s, ndx].Dock = DockStyle.Fill;
			// The editor starts disabled. Only the slot's use checkbox handler enables it.
			checkBoxes[s, ndx].Enabled = false;
			checkBoxes[s, ndx].Location = new Point(panelX, checkboxY[ndx]);
			// ndx is zero-based, so Contact slot 2 is named "checkBoxC2".
			checkBoxes[s, ndx].Name = string.Format("checkBox{0}{1}",
				currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			checkBoxes[s, ndx].Size = new Size(339, 30);
			checkBoxes[s, ndx].TabIndex = nextTabIndex++;
			// The field title becomes the checkbox text, which is why InitializeUserFields hides
			// the separate label for this type.
			checkBoxes[s, ndx].Text = text;
			checkBoxes[s, ndx].UseVisualStyleBackColor = true;
			checkBoxes[s, ndx].RightToLeft=RightToLeft.No;
			return checkBoxes[s, ndx];
		}
		/// <summary>
		/// Create a set of user-defined lists
		/// </summary>
		private Control CreateComboboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel,
			int ndx)
		{
			var s = (int) currentSection;
			if (comboBoxes == null) comboBoxes = new ComboBox[2, 4];
			comboBoxes[s, ndx] = new ComboBox();
			currentTablePanel.Controls.Add(comboBoxes[s, ndx], 3, 1 + ndx);
			comboBoxes[s, ndx].AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			comboBoxes[s, ndx].AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBoxes[s, ndx].Dock = DockStyle.Fill;
			// DropDownList allows only values from the configured list to be chosen.
			comboBoxes[s, ndx].DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxes[s, ndx].Enabled = false;
			comboBoxes[s, ndx].FormattingEnabled = true;
			// ListType is the section plus one and ListNumber is the slot plus one, e.g. Contact
			// slot 2 gives ListType 2 and ListNumber 3.
			object[] values =
				userFields.Lists.Where(obj => obj.ListType == (s + 1) && obj.ListNumber == (ndx + 1))
					.Select(obj => obj.ItemValue)
					.ToArray();
			// A slot with no configured list items gets an empty list.
			comboBoxes[s, ndx].Items.AddRange(values);
			comboBoxes[s, ndx].Location = new Point(panelX, comboboxY[ndx]);
			comboBoxes[s, ndx].Margin = new Padding(3, 8, 3, 3);
			comboBoxes[s, ndx].MaxDropDownItems = 8;
			comboBoxes[s, ndx].Name = string.Format("comboBox{0}{1}",
				currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			comboBoxes[s, ndx].Size = new Size(339, 21);
			// Sorted reorders the items alphabetically whatever their order in userFields.Lists.
			comboBoxes[s, ndx].Sorted = true;
			comboBoxes[s, ndx].TabIndex = nextTabIndex++;
			return comboBoxes[s, ndx];
		}

		/// <summary>
		/// Create a set of user-defined radio buttons
		/// </summary>
		private Control CreateRadioButtons(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel,
			int ndx)
		{
			// Radio-button items are selected from userFields.Lists by the same
			// ListType/ListNumber rule as the combo boxes.
			var u = (int)currentSection;
			if (tableLayoutPanels == null) tableLayoutPanels = new TableLayoutPanel[2, 4];
			var values = userFields.Lists.Where(obj => obj.ListType == (u + 1) && obj.ListNumber == (ndx + 1))
				.Select(obj => obj.ItemValue)
				.ToArray();
		    // The panel gets one column per list item, but at most four radio buttons are created
		    // (buttonCount = min(valueCount, 4)).
		    var valueCount = values.Count();
			tableLayoutPanels[u, ndx] = new TableLayoutPanel();
			currentTablePanel.Controls.Add(tableLayoutPanels[u, ndx], 3, 1 + ndx);
			tableLayoutPanels[u, ndx].ColumnCount = valueCount;
			tableLayoutPanels[u, ndx].Dock = DockStyle.Fill;
			// The panel is disabled rather than each button, so enabling the panel from the use
			// handler makes all its buttons usable together.
			tableLayoutPanels[u, ndx].Enabled = false;
			tableLayoutPanels[u, ndx].Location = new Point(tableLayoutPanelX, tableLayoutPanelY[ndx]);
			tableLayoutPanels[u, ndx].Margin = new Padding(0);
			tableLayoutPanels[u, ndx].Name = string.Format("tableLayoutPanel{0}{1}",
				currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			tableLayoutPanels[u, ndx].RowCount = 1;
			tableLayoutPanels[u, ndx].RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			tableLayoutPanels[u, ndx].Size = new Size(345, 36);
			// The panel takes the shared tab index, and the buttons inside use their own local
			// order.
			tableLayoutPanels[u, ndx].TabIndex = nextTabIndex++;
		    var buttonCount = Math.Min(valueCount, UserFields.MAXIMUM_RADIO_BUTTONS);
			// The third dimension of radioButtons follows the buttonCount of the latest call, so it is
			// resized on each later call.
			if (radioButtons == null) radioButtons = new RadioButton[2, 4, buttonCount];
            else
            {
                radioButtons = Helpers.ResizeArray(radioButtons, 2, 4, buttonCount);
            }
			for (var n = 0; n < buttonCount; n++)
			{
				radioButtons[u, ndx, n] = new RadioButton();
				// Button n goes in column n of the panel's single row.
				tableLayoutPanels[u, ndx].Controls.Add(radioButtons[u, ndx, n], n, 0);
				// Each button column is 25%, so four buttons fill the row.
				tableLayoutPanels[u, ndx].ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 25));
				radioButtons[u, ndx, n].AutoEllipsis = true;
				radioButtons[u, ndx, n].AutoSize = true;
				radioButtons[u, ndx, n].Dock = DockStyle.Fill;
				radioButtons[u, ndx, n].Location = new Point(radioButtonX[n], radioButtonY);
				radioButtons[u, ndx, n].Name = string.Format("radioButton{0}{1}_{2}",
					currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx, n);
				radioButtons[u, ndx, n].Size = new Size(80, 30);
				// TabIndex restarts at 0 inside each panel because tab order is local to the
				// parent panel.
				radioButtons[u, ndx, n].TabIndex = n;
				radioButtons[u, ndx, n].TabStop = true;
				// values[n] is safe to index because n stays below buttonCount, which is at most
				// valueCount.
				radioButtons[u, ndx, n].Text = values[n];
				radioButtons[u, ndx, n].UseVisualStyleBackColor = true;
			}
			return tableLayoutPanels[u, ndx];
		}

		/// <summary>
		/// Create a set of user-defined textboxes
		/// </summary>
		private Control CreateTextboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel,
			int ndx)
		{
			// The array row for the section, as in the other helpers.
			var s = (int) currentSection;
			if (textBoxes == null) textBoxes = new TextBox[2, 4];
			textBoxes[s, ndx] = new TextBox();
			currentTablePanel.Controls.Add(textBoxes[s, ndx], 3, 1 + ndx);
			textBoxes[s, ndx].Dock = DockStyle.Fill;
			textBoxes[s, ndx].Enabled = false;
			textBoxes[s, ndx].Location = new Point(panelX, textboxY[ndx]);
			textBoxes[s, ndx].Margin = new Padding(3, 8, 3, 3);
			// The textbox length limit comes from the configured field size.
			textBoxes[s, ndx].MaxLength = (int) userFields.Sizes[(int) currentSection, ndx];
			textBoxes[s, ndx].Name = string.Format("textBox{0}{1}",
				currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			textBoxes[s, ndx].Size = new Size(339, 20);
			textBoxes[s, ndx].TabIndex = nextTabIndex++;
			// The textbox starts empty, and an empty text is what the filter sees until the user
			// types.
			textBoxes[s, ndx].Text = string.Empty;
			return textBoxes[s, ndx];
		}

		#endregion
	    private void InitShowColumns()
	    {
	        // "Select All" is item 0, which the ItemCheck handler relies on; after it come the
	        // data source column keys in band order, all initially checked.
	        checkedListBoxShowColumns.Items.Add(Traduction.Get("Select All"),true);
            // Items 1 to 17 follow band order, so item 1 is "Date" and item 17 is "Tarif du jour".
            // ButtonDrawChart_Click_1 matches these texts back to column keys.
            foreach (UltraDataColumn dc in gridDataSource.Band.Columns)
	            checkedListBoxShowColumns.Items.Add(dc.Key,true);
	    }
	    /// <summary>
	    /// Contact slot 0 uses displayedControls[1, 0] and grid column 12 (user_field_5).
	    /// </summary>
	    private void CheckBoxUseFieldC1_CheckedChanged(object sender, EventArgs e)
	    {
	        checkBoxAllValuesC1.Enabled = labelC1.Enabled = 
				displayedControls[1, 0].Enabled = checkBoxUseFieldC1.Checked;

            SetUpUserFieldColumn(USER_FIELD_5_POSITION, labelC1.Text, !checkBoxUseFieldC1.Checked);
        }

        /// <summary>
        /// Contact slot 1 maps to grid column 13 (user_field_6).
        /// </summary>
        private void CheckBoxUseFieldC2_CheckedChanged_1(object sender, EventArgs e)
        {
            checkBoxAllValuesC2.Enabled = labelC2.Enabled =
				displayedControls[1, 1].Enabled = checkBoxUseFieldC2.Checked;

            SetUpUserFieldColumn(USER_FIELD_6_POSITION, labelC2.Text, !checkBoxUseFieldC2.Checked);
        }

        /// <summary>
        /// Contact slot 2 maps to grid column 14 (user_field_7).
        /// </summary>
        private void CheckBoxUseFieldC3_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesC3.Enabled = labelC3.Enabled = 
				displayedControls[1, 2].Enabled = checkBoxUseFieldC3.Checked;

            SetUpUserFieldColumn(USER_FIELD_7_POSITION, labelC3.Text, !checkBoxUseFieldC3.Checked);
        }

        private void CheckBoxUseFieldC4_CheckedChanged_1(object sender, EventArgs e)
        {
            checkBoxAllValuesC4.Enabled = labelC4.Enabled =
				displayedControls[1, 3].Enabled = checkBoxUseFieldC4.Checked;

            SetUpUserFieldColumn(USER_FIELD_8_POSITION, labelC4.Text, !checkBoxUseFieldC4.Checked);
        }

	    /// <summary>
	    /// ItemCheck fires before the item's state changes, so the handler uses e.NewValue rather
	    /// than the list's current state.
	    /// </summary>
	    private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
	    {
	        // SetItemCheckState inside the loop below raises ItemCheck again; the IsLoading guard
	        // stops that from recursing, and the finally block clears it even if an exception
	        // occurs.
	        if (IsLoading) return;
            IsLoading = true;
            try
            {
                // Only items whose text equals a column key change the grid; the translated
                // "Select All" item at index 0 matches no key.
                string colValue = checkedListBoxShowColumns.Items[e.Index] as string;
                 foreach (UltraDataColumn dc in gridDataSource.Band.Columns)
                   if(dc.Key==colValue) this.ultraGrid1.DisplayLayout.Bands[0].Columns[dc.Key].Hidden =
                       !(e.NewValue == CheckState.Checked);
                // Checking or unchecking "Select All" copies its new state to every item, itself
                // included.
                if (e.Index == 0)
                {
                    // Because the nested ItemCheck events return early, the grid columns of the
                    // other items are not changed here. They follow the list the next time
                    // ButtonDrawChart_Click_1 re-applies visibility.
                    for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                    {
                        checkedListBoxShowColumns.SetItemCheckState(i, e.NewValue == CheckState.Checked ? CheckState.Checked : CheckState.Unchecked);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                IsLoading = false;
	        }
	    }

	    /// <summary>
	    /// Reservation slot 3 maps to grid column 11 (user_field_4).
	    /// </summary>
	    private void CheckBoxUseFieldR4_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesR4.Enabled = labelR4.Enabled =
				displayedControls[0,3].Enabled = checkBoxUseFieldR4.Checked;

            SetUpUserFieldColumn(USER_FIELD_4_POSITION, labelR4.Text, !checkBoxUseFieldR4.Checked);
        }

        /// <summary>
        /// This is the handler the designer attaches to checkBoxUseFieldC4. It drives grid column
        /// 15 (user_field_8).
        /// </summary>
        private void CheckBoxUseFieldC4_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesC4.Enabled = labelC4.Enabled =
				displayedControls[1, 3].Enabled = checkBoxUseFieldC4.Checked;

            SetUpUserFieldColumn(USER_FIELD_8_POSITION, labelC4.Text, !checkBoxUseFieldC4.Checked);
        }

        /// <summary>
        /// Reservation slot 2 maps to grid column 10 (user_field_3).
        /// </summary>
        private void CheckBoxUseFieldR3_CheckedChanged_1(object sender, EventArgs e)
        {
            checkBoxAllValuesR3.Enabled = labelR3.Enabled = 
				displayedControls[0,2].Enabled = checkBoxUseFieldR3.Checked;

            SetUpUserFieldColumn(USER_FIELD_3_POSITION, labelR3.Text, !checkBoxUseFieldR3.Checked);
        }

        /// <summary>
        /// Reservation slot 1 maps to grid column 9 (user_field_2).
        /// </summary>
        private void CheckBoxUseFieldR2_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesR2.Enabled = labelR2.Enabled = 
				displayedControls[0,1].Enabled = checkBoxUseFieldR2.Checked;

            SetUpUserFieldColumn(USER_FIELD_2_POSITION, labelR2.Text, !checkBoxUseFieldR2.Checked);
        }

        /// <summary>
        /// Builds the group filter, runs the query, reloads the grid, and applies column visibility
        /// and the rate total, all inside one try block.
        /// </summary>
        private void ButtonDrawChart_Click_1(object sender, EventArgs e)
        {
            try
            {
                // .Date drops the time of day, so only the calendar date goes to the query.
                var argDate = dateTimePicker1.Value.Date;
                string groupFilter = "";
                // Only the grouping checkboxes created in InitializeUserFields live in panel1, so
                // every CheckBox here is a group.
                foreach (var cb in panel1.Controls.OfType<CheckBox>())
                {
                    // Each checked group tag is single-quoted with embedded quotes doubled, giving
                    // a list like ", 'A' , 'B' " before the leading comma is trimmed; with no
                    // group checked the filter stays empty.
                    if (cb.Checked) groupFilter += ", '" + (cb.Tag?.ToString().Replace("'", "''")) + "' ";
                }
                // Only the leading comma is removed, so the filter keeps a leading space, e.g. "
                // 'A' , 'B' ".
                groupFilter = groupFilter.TrimStart(',');
                // The whole filter state (user-field controls, their use and all-values
                // checkboxes, labels) is handed over as the 2x4 arrays built in
                // InitializeUserFields, so their [section, index] layout must match what
                // Sql.Elrolor reads.
                var ret = Sql.Elrolor(argDate, groupFilter, displayedControls, useFilters, allValues, userFields, labels);
                // Rows are cleared before refilling so that repeated clicks replace the results
                // instead of appending to them.
                this.gridDataSource.Rows.Clear();
                // Each row is added by position, so the query's column order must match the 17
                // data source columns: Date through user_field_8, then "Tarif du jour".
                foreach (DataRow dr in ret.Rows) this.gridDataSource.Rows.Add(dr.ItemArray);

                // Switches to the result tab at index 1, where the grid is docked.
                tabsControl1.SelectedTab = tabsControl1.TabPages[1];
                // Export and printing stay available from now on, even if a later query fails.
                buttonExcel.Enabled=true;
                buttonReport.Enabled = true;
                // Column visibility is re-applied from the list after each load, so the grid shows
                // only the columns still checked in the list.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    var colValue = checkedListBoxShowColumns.Items[i] as string;
                    foreach (UltraDataColumn dc in gridDataSource.Band.Columns)
                        if (dc.Key == colValue)
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[dc.Key].Hidden =
                                !checkedListBoxShowColumns.GetItemChecked(i);
                }
                // The sum summary is added only once; without this check every click would stack
                // another summary row.
                if (ultraGrid1.DisplayLayout.Bands[0].Summaries.Count ==0)
                {
                    // Index 16 is "Tarif du jour", the decimal daily rate whose total is shown
                    // under the grid.
                    var smr=ultraGrid1.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum,
                        ultraGrid1.DisplayLayout.Bands[0].Columns[16]);
                    // "{0:N}" shows the total with group separators and the culture's default
                    // decimals.
                    smr.DisplayFormat = "{0:N}";
                    ultraGrid1.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                }
                // Header filter icons are set on every load. Setting them again has no further
                // effect.
                ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
                ultraGrid1.DisplayLayout.Bands[0].Columns[16].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            catch (Exception ex)
            {
                // Any failure while querying or filling the grid is shown as a message box, and
                // the form stays on its current tab.
                MessageBox.Show(ex.Message);
            }
        }

        #region Report button
        /// <summary>
        /// Opens the report modally. The call blocks until the user closes it.
        /// </summary>
        private void ButtonReport_Click(object sender, EventArgs e)
        {
            // The report receives everything through GetReportParam: hotel headers, titles,
            // user-field titles and the grid.
            var dlg = new Report(GetReportParam());
            dlg.ShowDialog();
        }
        private ReportParam GetReportParam()
		{
			// Starts from the hotel information headers and adds the report titles and user-field
			// titles to it.
			var headers = Sql.GetHotelInformation();
            // When report title 311 has no stored row, fixed English and French titles are used
            // instead.
            var dt = Sql.getReportTitle(311);
            if (dt.Rows.Count > 0)
            {
                // Column 0 of the stored title row is the English title and column 1 the French
                // one.
                headers.Add("en_title", dt.Rows[0].ItemArray[0]);
                headers.Add("fr_title", dt.Rows[0].ItemArray[1]);
            }
            else
            {
                headers.Add("en_title", "residents report with charges");
                headers.Add("fr_title", "Rapport  résidents avec frais du jour");
            }
            // The header keys are spelled "user_filed_N"; the report looks headers up by key, so
            // these names must match what it expects.
            headers.Add("user_filed_1", userFields.Titles[0, 0]);
			headers.Add("user_filed_2", userFields.Titles[0, 1]);
			headers.Add("user_filed_3", userFields.Titles[0, 2]);
			headers.Add("user_filed_4", userFields.Titles[0, 3]);
			headers.Add("user_filed_5", userFields.Titles[1, 0]);
			headers.Add("user_filed_6", userFields.Titles[1, 1]);
			headers.Add("user_filed_7", userFields.Titles[1, 2]);
			headers.Add("user_filed_8", userFields.Titles[1, 3]);
			// Passes the grid object itself along with the headers, under report type ElroLor and
			// Traduction.language for both language arguments.
			var reportParam = new ReportParam(
				Report.ReportType.ElroLor, Traduction.language, Traduction.language,
				ultraGrid1, headers, false);
            return reportParam;

		}
        #endregion

    }
}
