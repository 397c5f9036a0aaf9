/*
 * Builds and runs the pickup report form. The user picks a booking date range, a stay date mode
 * with its range, a contact, room grouping codes and up to eight configured user-field filters,
 * then "Afficher" passes them to Sql.Pickup and loads the rows into the result grid. The
 * constructor runs InitializeComponent, InitializeUserFields, InitShowColumns and TranslateForm in
 * that order, each relying on controls built by the step before. Arrays indexed [section, field]
 * are filled by the field builders and read by the use-box handlers and the query call. After a
 * run, the Excel and "Rapport" buttons export or print the grid as it stands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using System.Xml.Serialization;

namespace solraTix
{
    public partial class RapportPickup : Form, ITranslateForm
    {
     
        #region "Variables"

        /// <summary>
        /// Shared tab-order counter. Each text box, combo box, check box or radio panel built by a
        /// Create method takes the next value, so tab order follows build order: reservation fields
        /// 1 to 4, then contact fields 1 to 4.
        /// </summary>
        int nextTabIndex = 0;

        /// <summary>
        /// Band column indexes of the eight user-field columns, four reservation then four contact.
        /// These indexes count from the first column of the band: "user_field_1" is at 17.
        /// </summary>
        const int USER_FIELD_1_POSITION = 17;
        /// <summary>
        /// Position n is user_field_n's band index, 16 + n. Positions 17 to 20 pair with labelR1 to
        /// labelR4 and 21 to 24 with labelC1 to labelC4 in the use-box handlers and in
        /// InitializeUserFields.
        /// </summary>
        const int USER_FIELD_2_POSITION = 18;
        const int USER_FIELD_3_POSITION = 19;
        const int USER_FIELD_4_POSITION = 20;
        const int USER_FIELD_5_POSITION = 21;
        const int USER_FIELD_6_POSITION = 22;
        const int USER_FIELD_7_POSITION = 23;
        const int USER_FIELD_8_POSITION = 24;

        /// <summary>
        /// Location X for built check boxes, text boxes and combo boxes. Each of these controls is
        /// also docked to fill its TableLayoutPanel cell.
        /// </summary>
        private int panelX = 188;
        private int tableLayoutPanelX = 185;

        private int radioButtonY = 3;
        /// <summary>
        /// Indexed by radio item number i inside CreateRadioButtons. It has four entries, so
        /// UserFields.MAXIMUM_RADIO_BUTTONS must stay at 4 or less for the index to stay in range.
        /// </summary>
        private int[] radioButtonX = new[] { 3, 89, 175, 261 };

        /// <summary>
        /// The four Y arrays below are indexed by field number 0 to 3 within a section, the same
        /// ndx the Create methods receive.
        /// </summary>
        private int[] checkboxY = new[] { 39, 75, 111, 147 };
        private int[] comboboxY = new[] { 44, 80, 111, 152 };
        private int[] tableLayoutPanelY = new[] { 36, 72, 108, 144 };
        private int[] textboxY = new[] { 39, 75, 111, 147 };

        /// <summary>
        /// Loaded once in InitializeUserFields. Its Titles, Types and Sizes are indexed [section,
        /// field], and Lists holds the choice values for combo and radio fields. It is also passed
        /// to Sql.Pickup and read by GetReportParam.
        /// </summary>
        UserFields userFields;

        /// <summary>
        /// Built in InitializeUserFields from the designer's use and all-values boxes, row 0
        /// reservation and row 1 contact. Both arrays go to Sql.Pickup with displayedControls.
        /// </summary>
        private CheckBox[,] useFilters;
        private CheckBox[,] allValues;
        /// <summary>
        /// Holds the single input control built for each field, which is a check box, text box,
        /// combo box or radio panel. The use-box handlers enable or disable it.
        /// </summary>
        private Control[,] displayedControls;
        /// <summary>
        /// The four typed arrays below are created on first use by their Create method, so any of
        /// them stays null when no field of that type is configured.
        /// </summary>
        private CheckBox[,] checkBoxes;
        private ComboBox[,] comboBoxes;
        private TableLayoutPanel[,] tableLayoutPanels;
        /// <summary>
        /// Third dimension is the radio item index, reshaped by CreateRadioButtons whenever another
        /// radio field is built.
        /// </summary>
        private RadioButton[,,] radioButtons;
        private TextBox[,] textBoxes;

        

        /// <summary>
        /// Re-entry guard for CheckedListBoxShowColumns_ItemCheck, which is not otherwise used for
        /// loading.
        /// </summary>
        private bool IsLoading = false;
        /// <summary>
        /// Owning main form, used only by ButtonExcel_Click for its export routine.
        /// </summary>
        solraTixForm solraTixForm;

        #endregion

        #region "Constructor"

        /// <summary>
        /// InitializeComponent must run first because the next steps use its labels, table panels,
        /// grid band and data source columns. If the user-field configuration cannot be read,
        /// InitializeUserFields returns early, but InitShowColumns and TranslateForm still run
        /// before the form closes on Load.
        /// </summary>
        public RapportPickup(solraTixForm solraTixForm)
        {
            this.solraTixForm = solraTixForm;

            InitializeComponent();

            InitializeUserFields();                  
            InitShowColumns();

            TranslateForm();
        }

        #endregion
     
#pragma warning disable 1591
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
#pragma warning restore 1591
        

        #region "Component Designer generated code"

       

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Réservé par");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Numéro de confirmation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nom Client");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Companie");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Arrivée");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Départ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code tarif");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Folio");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code Groupe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Adultes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ados");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Enfants");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type chambre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code escompte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description escompte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_5");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_6");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_7");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tarif du jour");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date de séjour");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Réservé par");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Numéro de confirmation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nom Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Companie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Arrivée");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Départ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code tarif", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Folio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code Groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adultes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ados");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enfants");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type chambre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code escompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description escompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tarif du jour");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date de séjour");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            tabPage2 = new System.Windows.Forms.TabPage();
            ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            tabPage1 = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            groupBox5 = new System.Windows.Forms.GroupBox();
            radio_all = new System.Windows.Forms.RadioButton();
            radio_stay = new System.Windows.Forms.RadioButton();
            radio_dep = new System.Windows.Forms.RadioButton();
            radio_arriv = new System.Windows.Forms.RadioButton();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            groupBox2 = new System.Windows.Forms.GroupBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBoxContactUserFields = new System.Windows.Forms.GroupBox();
            tableLayoutPanelContactUserFields = new System.Windows.Forms.TableLayoutPanel();
            labelC1 = new System.Windows.Forms.Label();
            checkBoxUseFieldC1 = new System.Windows.Forms.CheckBox();
            labelUseC = new System.Windows.Forms.Label();
            labelAllC = new System.Windows.Forms.Label();
            checkBoxUseFieldC2 = new System.Windows.Forms.CheckBox();
            checkBoxUseFieldC3 = new System.Windows.Forms.CheckBox();
            checkBoxUseFieldC4 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesC1 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesC2 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesC3 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesC4 = new System.Windows.Forms.CheckBox();
            labelC2 = new System.Windows.Forms.Label();
            labelC3 = new System.Windows.Forms.Label();
            labelC4 = new System.Windows.Forms.Label();
            groupBoxReservationUserFields = new System.Windows.Forms.GroupBox();
            tableLayoutPanelReservationUserFields = new System.Windows.Forms.TableLayoutPanel();
            labelAllR = new System.Windows.Forms.Label();
            labelUseR = new System.Windows.Forms.Label();
            checkBoxUseFieldR1 = new System.Windows.Forms.CheckBox();
            checkBoxUseFieldR2 = new System.Windows.Forms.CheckBox();
            checkBoxUseFieldR3 = new System.Windows.Forms.CheckBox();
            checkBoxUseFieldR4 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesR1 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesR2 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesR3 = new System.Windows.Forms.CheckBox();
            checkBoxAllValuesR4 = new System.Windows.Forms.CheckBox();
            labelR1 = new System.Windows.Forms.Label();
            labelR2 = new System.Windows.Forms.Label();
            labelR3 = new System.Windows.Forms.Label();
            labelR4 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            checkedListBoxShowColumns = new System.Windows.Forms.CheckedListBox();
            buttonDrawChart = new System.Windows.Forms.Button();
            groupBox3 = new System.Windows.Forms.GroupBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            labelInstructions = new System.Windows.Forms.Label();
            tabsControl1 = new System.Windows.Forms.TabControl();
            buttonExcel = new System.Windows.Forms.Button();
            buttonReport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // gridDataSource
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn6.DataType = typeof(System.DateTime);
            ultraDataColumn7.DataType = typeof(System.DateTime);
            ultraDataColumn26.DataType = typeof(decimal);
            ultraDataColumn26.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn27.DataType = typeof(System.DateTime);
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
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27});
            this.gridDataSource.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.GridDataSource_CellDataRequested);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultraGrid1);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1124, 644);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "result";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.gridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 75;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 111;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 120;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 79;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 75;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 91;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Format = "#,0.00";
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Width = 118;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Width = 102;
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
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1118, 638);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid1_InitializeLayout);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.buttonDrawChart);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.labelInstructions);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1124, 644);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Instructions";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 212);
            this.panel1.TabIndex = 115;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radio_all);
            this.groupBox5.Controls.Add(this.radio_stay);
            this.groupBox5.Controls.Add(this.radio_dep);
            this.groupBox5.Controls.Add(this.radio_arriv);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.dateTimePicker4);
            this.groupBox5.Controls.Add(this.dateTimePicker3);
            this.groupBox5.Location = new System.Drawing.Point(17, 114);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(444, 155);
            this.groupBox5.TabIndex = 114;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Dates sélectionnées";
            // 
            // radio_all
            // 
            this.radio_all.AutoSize = true;
            this.radio_all.Checked = true;
            this.radio_all.Location = new System.Drawing.Point(256, 28);
            this.radio_all.Name = "radio_all";
            this.radio_all.Size = new System.Drawing.Size(49, 17);
            this.radio_all.TabIndex = 10;
            this.radio_all.TabStop = true;
            this.radio_all.Text = "Tous";
            this.radio_all.UseVisualStyleBackColor = true;
            this.radio_all.CheckedChanged += new System.EventHandler(this.Radio_all_CheckedChanged);
            // 
            // radio_stay
            // 
            this.radio_stay.AutoSize = true;
            this.radio_stay.Location = new System.Drawing.Point(256, 115);
            this.radio_stay.Name = "radio_stay";
            this.radio_stay.Size = new System.Drawing.Size(55, 17);
            this.radio_stay.TabIndex = 9;
            this.radio_stay.TabStop = true;
            this.radio_stay.Text = "Séjour";
            this.radio_stay.UseVisualStyleBackColor = true;
            this.radio_stay.CheckedChanged += new System.EventHandler(this.Radio_stay_CheckedChanged);
            // 
            // radio_dep
            // 
            this.radio_dep.AutoSize = true;
            this.radio_dep.Location = new System.Drawing.Point(256, 86);
            this.radio_dep.Name = "radio_dep";
            this.radio_dep.Size = new System.Drawing.Size(57, 17);
            this.radio_dep.TabIndex = 8;
            this.radio_dep.TabStop = true;
            this.radio_dep.Text = "Départ";
            this.radio_dep.UseVisualStyleBackColor = true;
            this.radio_dep.CheckedChanged += new System.EventHandler(this.Radio_dep_CheckedChanged);
            // 
            // radio_arriv
            // 
            this.radio_arriv.AutoSize = true;
            this.radio_arriv.Location = new System.Drawing.Point(256, 57);
            this.radio_arriv.Name = "radio_arriv";
            this.radio_arriv.Size = new System.Drawing.Size(58, 17);
            this.radio_arriv.TabIndex = 7;
            this.radio_arriv.TabStop = true;
            this.radio_arriv.Text = "Arrivée";
            this.radio_arriv.UseVisualStyleBackColor = true;
            this.radio_arriv.CheckedChanged += new System.EventHandler(this.Radio_arriv_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Au :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Du :";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Enabled = false;
            this.dateTimePicker4.Location = new System.Drawing.Point(26, 95);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker4.TabIndex = 4;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Enabled = false;
            this.dateTimePicker3.Location = new System.Drawing.Point(26, 45);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker3.TabIndex = 1;
            this.dateTimePicker3.Value = new System.DateTime(2017, 1, 1, 0, 1, 0, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(11, 284);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 67);
            this.groupBox2.TabIndex = 113;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Réservation";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(117, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(208, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Réservé par :";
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1101, 247);
            this.tableLayoutPanel1.TabIndex = 112;
            // 
            // groupBoxContactUserFields
            // 
            this.groupBoxContactUserFields.Controls.Add(this.tableLayoutPanelContactUserFields);
            this.groupBoxContactUserFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxContactUserFields.Location = new System.Drawing.Point(556, 3);
            this.groupBoxContactUserFields.Margin = new System.Windows.Forms.Padding(6, 3, 3, 7);
            this.groupBoxContactUserFields.Name = "groupBoxContactUserFields";
            this.groupBoxContactUserFields.Size = new System.Drawing.Size(542, 237);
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
            this.tableLayoutPanelContactUserFields.Size = new System.Drawing.Size(536, 218);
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
            this.groupBoxReservationUserFields.Size = new System.Drawing.Size(544, 237);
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
            this.tableLayoutPanelReservationUserFields.Size = new System.Drawing.Size(538, 218);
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
            this.groupBox4.Location = new System.Drawing.Point(791, 45);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(318, 315);
            this.groupBox4.TabIndex = 111;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Afficher colonnes :";
            // 
            // checkedListBoxShowColumns
            // 
            this.checkedListBoxShowColumns.CheckOnClick = true;
            this.checkedListBoxShowColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxShowColumns.FormattingEnabled = true;
            this.checkedListBoxShowColumns.Location = new System.Drawing.Point(3, 16);
            this.checkedListBoxShowColumns.Name = "checkedListBoxShowColumns";
            this.checkedListBoxShowColumns.Size = new System.Drawing.Size(312, 296);
            this.checkedListBoxShowColumns.TabIndex = 104;
            this.checkedListBoxShowColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxShowColumns_ItemCheck);
            // 
            // buttonDrawChart
            // 
            this.buttonDrawChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDrawChart.AutoSize = true;
            this.buttonDrawChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDrawChart.Location = new System.Drawing.Point(426, 615);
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
            this.groupBox3.AutoScrollOffset = this.AutoScrollOffset;
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Location = new System.Drawing.Point(476, 114);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(302, 237);
            this.groupBox3.TabIndex = 105;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Groupes des Chambres";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Location = new System.Drawing.Point(13, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(765, 63);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Date de prise de réservation";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(306, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Au :";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(347, 22);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Du :";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(72, 23);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.Value = new System.DateTime(2017, 1, 1, 0, 1, 0, 0);
            // 
            // labelInstructions
            // 
            this.labelInstructions.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.labelInstructions.ForeColor = System.Drawing.Color.DarkCyan;
            this.labelInstructions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelInstructions.Location = new System.Drawing.Point(3, 3);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(1118, 34);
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
            this.tabsControl1.Size = new System.Drawing.Size(1132, 670);
            this.tabsControl1.TabIndex = 1;
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcel.Enabled = false;
            this.buttonExcel.Image = global::solraTix.Properties.Resources.excel;
            this.buttonExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcel.Location = new System.Drawing.Point(1014, 647);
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
            this.buttonReport.Location = new System.Drawing.Point(896, 647);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(112, 23);
            this.buttonReport.TabIndex = 45;
            this.buttonReport.Text = "Rapport";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.ButtonReport_Click);
            // 
            // RapportPickup
            // 
            this.ClientSize = new System.Drawing.Size(1132, 670);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.tabsControl1);
            this.Name = "RapportPickup";
            this.Text = "Pickup";
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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

        /// <summary>
        /// Holds no data until ButtonDrawChart_Click_1 adds rows. Its 27 band columns also supply
        /// the keys listed in checkedListBoxShowColumns.
        /// </summary>
        private UltraDataSource gridDataSource;
        private System.ComponentModel.IContainer components;

        private TabPage tabPage2;
        private TabPage tabPage1;
        private Button buttonDrawChart;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private Label label1;
        /// <summary>
        /// dateTimePicker1 and dateTimePicker2 give the booking date range. Only their Date part is
        /// sent to the query.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private Label labelInstructions;
        private TabControl tabsControl1;
        private UltraGrid ultraGrid1;
        private Button buttonReport;
        private Button buttonExcel;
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
        private Label label2;
        private DateTimePicker dateTimePicker2;
        private GroupBox groupBox2;
        private Label label3;
        /// <summary>
        /// Holds Item entries built from Sql.fetchContacts. The selected Item's Value is the
        /// contact id sent to Sql.Pickup.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// Each label's text holds the field's title, or is empty for an unused field. That empty
        /// text is what makes SetUpUserFieldColumn skip the field.
        /// </summary>
        private Label[,] labels;
        private GroupBox groupBox5;
        private RadioButton radio_stay;
        private RadioButton radio_dep;
        private RadioButton radio_arriv;
        private Label label5;
        private Label label4;
        /// <summary>
        /// dateTimePicker3 and dateTimePicker4 hold the stay date range. Only the radio handlers
        /// enable them, for arrival, departure or stay mode.
        /// </summary>
        private DateTimePicker dateTimePicker4;
        private DateTimePicker dateTimePicker3;
        private RadioButton radio_all;
        /// <summary>
        /// Filled at startup with one check box per grouping code. ButtonDrawChart_Click_1 reads
        /// every CheckBox among its controls.
        /// </summary>
        private Panel panel1;


        #endregion

		/// <summary>
		/// Implements ITranslateForm and is called once, at the end of the constructor, under the
		/// "PickUp" key.
		/// </summary>
		public void TranslateForm()
        {
            Traduction.TranslateForm(this, "PickUp");
        }

        private void UltraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void GridDataSource_CellDataRequested(object sender, CellDataRequestedEventArgs e)
        {

        }

        /// <summary>
        /// A true status hides the column. Startup passes true, and the use-box handlers pass the
        /// inverse of their box. Ticking checkBoxUseFieldR2, for example, calls
        /// SetUpUserFieldColumn(18, labelR2.Text, false), which shows user_field_2.
        /// </summary>
        private void SetUpUserFieldColumn(int position, string columnName, bool status)
        {
            
            // Fields with no configured title leave their label text empty, so their grid columns
            // are left as they are.
            if(position < 0 || string.IsNullOrWhiteSpace(columnName)) return;
            
            // The grid column is looked up by index, not by key. A change to the band's column
            // order must move the USER_FIELD_n_POSITION constants with it.
            ultraGrid1.DisplayLayout.Bands[0].Columns[position].Hidden = status;
        }

        /// <summary>
        /// Ticking the use box enables the field's all-values box, label and input control
        /// together. Clearing it disables all three again and hides the field's grid column.
        /// </summary>
        private void CheckBoxUseFieldR1_CheckedChanged(object sender, EventArgs e)
        {
            // displayedControls[0,0] is null when the field has no title or an unknown type.
            // Ticking the box would then throw, so InitializeUserFields hides it in both cases.
            checkBoxAllValuesR1.Enabled = labelR1.Enabled = displayedControls[0, 0].Enabled = checkBoxUseFieldR1.Checked;

            SetUpUserFieldColumn(USER_FIELD_1_POSITION, labelR1.Text, !checkBoxUseFieldR1.Checked);
        }

        /// <summary>
        /// Reads the user-field configuration and builds the filter rows. It also fills the
        /// grouping-code check boxes and the contact combo, then hides every titled user-field
        /// column. All of this runs inside the constructor, so an exception here stops the form
        /// from opening.
        /// </summary>
        private void InitializeUserFields()
        {
            
            userFields = new UserFields();

            // When the configuration cannot be read, the form closes as soon as it loads, and the
            // rest of this method is skipped.
            if (!userFields.IsInitialized())
            {
                MessageBox.Show(Traduction.Get("Could not read user field configuration from the database!"), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Load += (sender, e) => Close();
                return;
            }

            // Row 0 of every [2,4] control array is the reservation section and row 1 the contact
            // section. InitializeUserFields indexes them by (int)UserFieldSection, so Reservation
            // must cast to 0 and Contact to 1, and column j is user field j+1 of that section.
            labels = new[,] { { labelR1, labelR2, labelR3, labelR4 }, { labelC1, labelC2, labelC3, labelC4 } };
            useFilters = new[,] { { checkBoxUseFieldR1, checkBoxUseFieldR2, checkBoxUseFieldR3, checkBoxUseFieldR4 }, { checkBoxUseFieldC1, checkBoxUseFieldC2, checkBoxUseFieldC3, checkBoxUseFieldC4 } };
            allValues = new[,] { { checkBoxAllValuesR1, checkBoxAllValuesR2, checkBoxAllValuesR3, checkBoxAllValuesR4 }, { checkBoxAllValuesC1, checkBoxAllValuesC2, checkBoxAllValuesC3, checkBoxAllValuesC4 } };
            displayedControls = new Control[2, 4];
            TableLayoutPanel currentTablePanel;
            UserFields.UserFieldSection currentSection;

            for (int i = 0; i <= 1; i++)
            {
                switch (i)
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

                // Layout is held while controls are added to the panel's cells and resumed once
                // all four fields of the section are placed.
                currentTablePanel.SuspendLayout();

                for (int j = 0; j < 4; j++)
                {
                    // An empty title, or a type the reports do not handle, means the field is
                    // unused. Its "use" and "all values" check boxes in columns 0 and 1 of row j+1
                    // are hidden and no input control is built. displayedControls[section, j]
                    // then stays null.
                    if (String.IsNullOrEmpty(userFields.Titles[(int)currentSection, j]) ||
                        userFields.Types[(int)currentSection, j] < 1 || userFields.Types[(int)currentSection, j] > 4)
                    {
                        labels[(int)currentSection, j].Text = String.Empty;

                        var tablePanel = ((int)currentSection == 0) ? tableLayoutPanelReservationUserFields : tableLayoutPanelContactUserFields;
                        tablePanel.GetControlFromPosition(0, j + 1).Visible = false;
                        tablePanel.GetControlFromPosition(1, j + 1).Visible = false;
                        continue;
                    }

                    // Type 1 builds a check box, type 2 a text box, type 3 a drop-down list and
                    // type 4 a row of radio buttons. Each builder returns the control to enable or
                    // disable.
                    switch (userFields.Types[(int)currentSection, j])
                    {
                        case 1:
                            displayedControls[(int)currentSection, j] = CreateCheckboxes(currentSection, currentTablePanel, j, userFields.Titles[(int)currentSection, j]);
                            break;
                        case 2:
                            displayedControls[(int)currentSection, j] = CreateTextboxes(currentSection, currentTablePanel, j);
                            break;
                        case 3:
                            displayedControls[(int)currentSection, j] = CreateComboboxes(currentSection, currentTablePanel, j);
                            break;
                        case 4:
                            displayedControls[(int)currentSection, j] = CreateRadioButtons(currentSection, currentTablePanel, j);
                            break;
                        // An unknown type was cleared above like an untitled field.
                        default:
                            continue;
                    }

                    // A type 1 field shows its title as the check box text, so the separate label
                    // is hidden to avoid printing the title twice. The title is still written to
                    // the label because SetUpUserFieldColumn and Sql.Pickup read it.
                    if (userFields.Types[(int)currentSection, j] == 1) labels[(int)currentSection, j].Visible = false;
                    labels[(int)currentSection, j].Text = userFields.Titles[(int)currentSection, j];
                }

                currentTablePanel.ResumeLayout();
            }



            // Each row's first column becomes a check box whose Text and Tag are both the code.
            // Boxes start checked, so by default every code is included in the query.
            DataTable result = Sql.fetchGroupingCodes();

            int row = 0;
            foreach (DataRow r in result.Rows)
            {

                CheckBox cb = new CheckBox();

                cb.Text = r.ItemArray[0].ToString();
                cb.Tag = r.ItemArray[0].ToString();
                // Boxes stack 19 pixels apart from y = 5, so the third code (row 2) sits at y =
                // 43. panel1 scrolls automatically when the list runs past its height.
                cb.Location = new System.Drawing.Point(10, (5 +(row * 19) ) );
                cb.Checked = true;
                panel1.Controls.Add(cb);
                row++;
            }

            // Only column 0 (the id) and columns 1 and 2 (the name parts) of each contact row are
            // used.
            DataTable contacts = Sql.fetchContacts();

            row = 0;
            foreach (DataRow r in contacts.Rows)
            {

                // Columns 1 and 2 are joined with a space, so a null part leaves a leading or
                // trailing space.
                string cName = r.ItemArray[1]?.ToString()  + " " + r.ItemArray[2]?.ToString();
                // Column 0 has to parse as an int, or building the contact list throws and the
                // form's constructor fails.
                Int32 cId = Int32.Parse(r.ItemArray[0].ToString());
                comboBox1.Items.Add(new Item(cName, cId));
                
                row++;
            }


            // All titled user-field columns start hidden, matching their unticked use boxes.
            // Untitled fields have empty label text and are skipped.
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
        /// Builds the check box for a type 1 field in column 3, row ndx + 1 of the section's table.
        /// Its text is the field title, and it starts disabled until the use box is ticked. Names
        /// use the 0-based index, so contact field 3 (ndx 2) becomes "checkBoxC2".
        /// </summary>
        private Control CreateCheckboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx, string text)
        {
            int cs = (int)currentSection;

            if (checkBoxes == null) checkBoxes = new CheckBox[2, 4];
            checkBoxes[cs, ndx] = new CheckBox();
            currentTablePanel.Controls.Add(checkBoxes[cs, ndx], 3, 1 + ndx);
            checkBoxes[cs, ndx].AutoSize = true;
            checkBoxes[cs, ndx].Dock = DockStyle.Fill;
            checkBoxes[cs, ndx].Enabled = false;
            checkBoxes[cs, ndx].Location = new System.Drawing.Point(panelX, checkboxY[ndx]);
            checkBoxes[cs, ndx].Name = String.Format("checkBox{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
            checkBoxes[cs, ndx].Size = new System.Drawing.Size(339, 30);
            checkBoxes[cs, ndx].TabIndex = nextTabIndex++;
            checkBoxes[cs, ndx].Text = text;
            checkBoxes[cs, ndx].UseVisualStyleBackColor = true;
            checkBoxes[cs, ndx].RightToLeft = RightToLeft.No;
            return checkBoxes[cs, ndx];
        }

        /// <summary>
        /// Builds a drop-down list for a type 3 field from the configured list values. DropDownList
        /// style allows only those values to be picked. Sorted reorders them alphabetically,
        /// whatever order Lists had.
        /// </summary>
        private Control CreateComboboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx)
        {
            int cs = (int)currentSection;
            if (comboBoxes == null) comboBoxes = new ComboBox[2, 4];
            comboBoxes[cs, ndx] = new ComboBox();
            currentTablePanel.Controls.Add(comboBoxes[cs, ndx], 3, 1 + ndx);
            comboBoxes[cs, ndx].AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBoxes[cs, ndx].AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxes[cs, ndx].Dock = DockStyle.Fill;
            // Because of this style, the user can only pick an item and cannot type free text.
            comboBoxes[cs, ndx].DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxes[cs, ndx].Enabled = false;
            comboBoxes[cs, ndx].FormattingEnabled = true;
            // ListType is 1-based, so section index + 1 gives it: 1 for reservation, 2 for
            // contact. ListNumber is the field index + 1, so the contact field at j=2 reads
            // ListType 2, ListNumber 3.
            var value = userFields.Lists.Where(obj => obj.ListType == (cs + 1) && obj.ListNumber == (ndx + 1)).Select(obj => obj.ItemValue).ToArray();
            comboBoxes[cs, ndx].Items.AddRange(value);
            comboBoxes[cs, ndx].Location = new System.Drawing.Point(panelX, comboboxY[ndx]);
            comboBoxes[cs, ndx].Margin = new Padding(3, 8, 3, 3);
            comboBoxes[cs, ndx].MaxDropDownItems = 8;
            comboBoxes[cs, ndx].Name = String.Format("comboBox{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
            comboBoxes[cs, ndx].Size = new System.Drawing.Size(339, 21);
            comboBoxes[cs, ndx].Sorted = true;
            comboBoxes[cs, ndx].TabIndex = nextTabIndex++;
            return comboBoxes[cs, ndx];
        }

        /// <summary>
        /// Builds a one-row panel of radio buttons for a type 4 field and returns the panel, which
        /// the use-box handler enables. With no configured values, itemsCount and maxItems are 0,
        /// and an empty panel with no buttons is returned.
        /// </summary>
        private Control CreateRadioButtons(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx)
        {
            int cs = (int)currentSection;
            if (tableLayoutPanels == null) tableLayoutPanels = new TableLayoutPanel[2, 4];
            string[] strings = userFields.Lists.Where(obj => obj.ListType == (cs + 1) && obj.ListNumber == (ndx + 1)).Select(obj => obj.ItemValue).ToArray();
            int itemsCount = strings.Count();
            tableLayoutPanels[cs, ndx] = new TableLayoutPanel();
            currentTablePanel.Controls.Add(tableLayoutPanels[cs, ndx], 3, 1 + ndx);
            tableLayoutPanels[cs, ndx].ColumnCount = itemsCount;
            tableLayoutPanels[cs, ndx].Dock = DockStyle.Fill;
            tableLayoutPanels[cs, ndx].Enabled = false;
            tableLayoutPanels[cs, ndx].Location = new System.Drawing.Point(tableLayoutPanelX, tableLayoutPanelY[ndx]);
            tableLayoutPanels[cs, ndx].Margin = new Padding(0);
            tableLayoutPanels[cs, ndx].Name = String.Format("tableLayoutPanel{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
            tableLayoutPanels[cs, ndx].RowCount = 1;
            tableLayoutPanels[cs, ndx].RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanels[cs, ndx].Size = new System.Drawing.Size(345, 36);
            tableLayoutPanels[cs, ndx].TabIndex = nextTabIndex++;
            // No more than four radio buttons are made per field, because radioButtonX has four
            // positions and each column takes 25%. ColumnCount is still set to the full item
            // count.
            int maxItems = Math.Min(itemsCount, UserFields.MAXIMUM_RADIO_BUTTONS);
            // The third dimension is the item count of whichever radio field was built last.
            // ResizeArray reshapes the shared array to that count each time.
            if (radioButtons == null) radioButtons = new RadioButton[2, 4, maxItems];
            else
            {
                radioButtons = Helpers.ResizeArray<RadioButton>(radioButtons, 2, 4, maxItems);
            }

            for (int i = 0; i < maxItems; i++)
            {
                radioButtons[cs, ndx, i] = new RadioButton();
                // Button i goes in column i of the panel's single row. Each added column style
                // takes 25%, so three buttons fill 75% of the width.
                tableLayoutPanels[cs, ndx].Controls.Add(radioButtons[cs, ndx, i], i, 0);
                tableLayoutPanels[cs, ndx].ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 25F));
                radioButtons[cs, ndx, i].AutoEllipsis = true;
                radioButtons[cs, ndx, i].AutoSize = true;
                radioButtons[cs, ndx, i].Dock = DockStyle.Fill;
                radioButtons[cs, ndx, i].Location = new System.Drawing.Point(radioButtonX[i], radioButtonY);
                radioButtons[cs, ndx, i].Name = string.Format("radioButton{0}{1}_{2}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx, i);
                radioButtons[cs, ndx, i].Size = new System.Drawing.Size(80, 30);
                // TabIndex restarts at 0 because each set of radio buttons sits in its own panel.
                // nextTabIndex is used only by the panel itself.
                radioButtons[cs, ndx, i].TabIndex = i;
                radioButtons[cs, ndx, i].TabStop = true;
                radioButtons[cs, ndx, i].Text = strings[i];
                radioButtons[cs, ndx, i].UseVisualStyleBackColor = true;
            }
            return tableLayoutPanels[cs, ndx];
        }

        /// <summary>
        /// Builds a blank text box for a type 2 field in column 3 of row ndx + 1. It starts
        /// disabled until its use box is ticked.
        /// </summary>
        private Control CreateTextboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx)
        {
            int cs = (int)currentSection;
            if (textBoxes == null) textBoxes = new TextBox[2, 4];
            textBoxes[cs, ndx] = new TextBox();
            currentTablePanel.Controls.Add(textBoxes[cs, ndx], 3, 1 + ndx);
            textBoxes[cs, ndx].Dock = DockStyle.Fill;
            textBoxes[cs, ndx].Enabled = false;
            textBoxes[cs, ndx].Location = new System.Drawing.Point(panelX, textboxY[ndx]);
            textBoxes[cs, ndx].Margin = new Padding(3, 8, 3, 3);
            // The text box length comes from the configured field size. A size of 0 here means no
            // limit for a TextBox.
            textBoxes[cs, ndx].MaxLength = (int)userFields.Sizes[(int)currentSection, ndx];
            textBoxes[cs, ndx].Name = String.Format("textBox{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
            textBoxes[cs, ndx].Size = new System.Drawing.Size(339, 20);
            textBoxes[cs, ndx].TabIndex = nextTabIndex++;
            textBoxes[cs, ndx].Text = String.Empty;
            return textBoxes[cs, ndx];
        }

        /// <summary>
        /// Item 0 is the translated "Select All" and items 1 to 27 are the band column keys in band
        /// order, so item i names column i − 1. Every item starts checked.
        /// </summary>
        private void InitShowColumns()
        {
            checkedListBoxShowColumns.Items.Add(Traduction.Get("Select All"), true);
                       
            foreach (UltraDataColumn item in gridDataSource.Band.Columns)                
                checkedListBoxShowColumns.Items.Add(item.Key, true);            
        }

        /// <summary>
        /// Contact field 1 is displayedControls[1, 0] and maps to grid column 21.
        /// </summary>
        private void CheckBoxUseFieldC1_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesC1.Enabled = labelC1.Enabled = displayedControls[1, 0].Enabled = checkBoxUseFieldC1.Checked;

            SetUpUserFieldColumn(USER_FIELD_5_POSITION, labelC1.Text, !checkBoxUseFieldC1.Checked);
        }

        /// <summary>
        /// Contact field 2 is displayedControls[1, 1] and maps to grid column 22.
        /// </summary>
        private void CheckBoxUseFieldC2_CheckedChanged_1(object sender, EventArgs e)
        {
            checkBoxAllValuesC2.Enabled = labelC2.Enabled = displayedControls[1, 1].Enabled = checkBoxUseFieldC2.Checked;


            SetUpUserFieldColumn(USER_FIELD_6_POSITION, labelC2.Text, !checkBoxUseFieldC2.Checked);
        }

        /// <summary>
        /// Contact field 3 is displayedControls[1, 2] and maps to grid column 23.
        /// </summary>
        private void CheckBoxUseFieldC3_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesC3.Enabled = labelC3.Enabled = displayedControls[1, 2].Enabled = checkBoxUseFieldC3.Checked;


            SetUpUserFieldColumn(USER_FIELD_7_POSITION, labelC3.Text, !checkBoxUseFieldC3.Checked);
        }

        #region "Event Handlers"

        /// <summary>
        /// ItemCheck fires before the item's state changes, so e.NewValue, not GetItemChecked,
        /// gives the state being applied.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {            
            // SetItemCheckState below raises ItemCheck again for every item. The flag stops the
            // handler from running inside itself, and finally clears it even when an exception is
            // thrown.
            if (IsLoading) return;
            IsLoading = true;
           

            try
            {      
                    
                // Items were added as strings, so this is the column key, or the translated
                // "Select All" text at index 0.
                string selection = checkedListBoxShowColumns.Items[e.Index] as string;

                foreach (UltraDataColumn item in gridDataSource.Band.Columns)
                {
                    
                    // The list shows keys without translation, so an item only matches a column
                    // whose key is exactly equal. "Select All" at index 0 matches no column.
                    if (item.Key == selection)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[item.Key].Hidden = !(e.NewValue == CheckState.Checked);
                }
                
                // While "Select All" is cascading, the flag blocks the per-item handler. The
                // columns are then synced only by the loop in ButtonDrawChart_Click_1.
                if (e.Index == 0)
                {   
                    // The loop also reaches index 0 itself. That nested ItemCheck returns at once
                    // because the flag is set.
                    for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                    {
                        checkedListBoxShowColumns.SetItemCheckState(i, (e.NewValue == CheckState.Checked) ? CheckState.Checked : CheckState.Unchecked);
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

        #endregion EventHandlers

        /// <summary>
        /// Reservation field 4 is displayedControls[0, 3] and maps to grid column 20.
        /// </summary>
        private void CheckBoxUseFieldR4_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesR4.Enabled = labelR4.Enabled = displayedControls[0, 3].Enabled = checkBoxUseFieldR4.Checked;

            SetUpUserFieldColumn(USER_FIELD_4_POSITION, labelR4.Text, !checkBoxUseFieldR4.Checked);
        }

        /// <summary>
        /// Date filter mode: 0 all, 1 arrival, 2 departure, 3 stay. It is set by whichever radio
        /// fires CheckedChanged last. That works because the check box being cleared fires first
        /// and the one being set fires second.
        /// </summary>
        int DateType;
        private void Radio_arriv_CheckedChanged(object sender, EventArgs e)
        {
            DateType = 1;
            dateTimePicker3.Enabled = true;
            dateTimePicker4.Enabled = true;
        }

        private void Radio_dep_CheckedChanged(object sender, EventArgs e)
        {
            DateType = 2;
            dateTimePicker3.Enabled = true;
            dateTimePicker4.Enabled = true;
        }

        private void Radio_stay_CheckedChanged(object sender, EventArgs e)
        {
            DateType = 3;
            dateTimePicker3.Enabled = true;
            dateTimePicker4.Enabled = true;
        }

        private void Radio_all_CheckedChanged(object sender, EventArgs e)
        {
            // radio_all is checked in InitializeComponent before this handler is attached, so at
            // startup DateType keeps its default 0 and the pickers stay disabled by the designer.
            DateType = 0;
            dateTimePicker3.Enabled = false;
            dateTimePicker4.Enabled = false;
        }

        /// <summary>
        /// Contact field 4 is displayedControls[1, 3] and maps to grid column 24.
        /// </summary>
        private void CheckBoxUseFieldC4_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesC4.Enabled = labelC4.Enabled = displayedControls[1, 3].Enabled = checkBoxUseFieldC4.Checked;

            SetUpUserFieldColumn(USER_FIELD_8_POSITION, labelC4.Text, !checkBoxUseFieldC4.Checked);
        }

        /// <summary>
        /// Reservation field 3 is displayedControls[0, 2] and maps to grid column 19.
        /// </summary>
        private void CheckBoxUseFieldR3_CheckedChanged_1(object sender, EventArgs e)
        {
            checkBoxAllValuesR3.Enabled = labelR3.Enabled = displayedControls[0, 2].Enabled = checkBoxUseFieldR3.Checked;

            SetUpUserFieldColumn(USER_FIELD_3_POSITION, labelR3.Text, !checkBoxUseFieldR3.Checked);
        }

        /// <summary>
        /// Reservation field 2 is displayedControls[0, 1] and maps to grid column 18.
        /// </summary>
        private void CheckBoxUseFieldR2_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllValuesR2.Enabled = labelR2.Enabled = displayedControls[0, 1].Enabled = checkBoxUseFieldR2.Checked;

            SetUpUserFieldColumn(USER_FIELD_2_POSITION, labelR2.Text, !checkBoxUseFieldR2.Checked);
        }

        /// <summary>
        /// Collects every filter, runs Sql.Pickup and replaces the grid rows. It then shows the
        /// result tab, enables export, reapplies column visibility and sets up the daily-rate
        /// total. Any exception is shown as a message box. If the query throws, the grid keeps its
        /// earlier rows.
        /// </summary>
        private void ButtonDrawChart_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Date drops the time part, so the pickers' 00:01 designer value reaches the query
                // as midnight.
                DateTime BookingDateStart = dateTimePicker1.Value.Date;
                DateTime BookingDateEnd = dateTimePicker2.Value.Date;
                // The arrival range is read even when "Tous" is selected. DateType 0 tells
                // Sql.Pickup to ignore it.
                DateTime ArrivalDateStart = dateTimePicker3.Value.Date;
                DateTime ArrivalDateEnd = dateTimePicker4.Value.Date;
                
                // 0 means no contact was chosen in the combo box.
                int ContactFilterBoxSelectedValue;
                Item item = (Item)comboBox1.SelectedItem;
                if (item != null)
                    ContactFilterBoxSelectedValue = item.Value;
                else
                    ContactFilterBoxSelectedValue = 0;
                string GroupingCodes = "";
                // The result is a quoted list for the query, like " 'A' , 'B' " once the first
                // comma is trimmed. Single quotes inside a code are doubled. If no box is checked
                // the string is empty.
                foreach (CheckBox box in panel1.Controls.OfType<CheckBox>())
                {
                    if (box.Checked)
                        GroupingCodes += ", '" + box.Tag?.ToString().Replace("'", "''") + "' ";
                }
                GroupingCodes = GroupingCodes.TrimStart(',');
          
                // Sql.Pickup also receives the user-field control, use and all-values arrays, the
                // configuration and the labels, so it reads each field's state straight from the
                // form's controls.
                DataTable ret = Sql.Pickup(BookingDateStart, BookingDateEnd, ArrivalDateStart, ArrivalDateEnd, DateType, 
                    ContactFilterBoxSelectedValue, GroupingCodes, displayedControls, useFilters, allValues, userFields, labels);

                // Rows are cleared first, so each click replaces the previous result instead of
                // appending to it.
                gridDataSource.Rows.Clear();
                // Each ItemArray is added by position, so Sql.Pickup must return its columns in
                // the band's order, all 27 of them.
                foreach (DataRow row in ret.Rows)
                    gridDataSource.Rows.Add(row.ItemArray);

                // Index 1 is tabPage2, the "result" page holding ultraGrid1.
                tabsControl1.SelectedTab = tabsControl1.TabPages[1];
                buttonExcel.Enabled = true;
                buttonReport.Enabled = true;


                // Column visibility is applied again after loading. This also catches any items
                // whose state was changed by the "Select All" cascade without reaching the grid.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    // Item 0, "Select All", matches no column key, so it changes nothing here.
                    string columnKey = checkedListBoxShowColumns.Items[i] as string;

                    foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                    {
                        if (column.Key == columnKey)
                            ultraGrid1.DisplayLayout.Bands[0].Columns[column.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);
                    }
                }
                
                // The summary is added only on the first run, so clicking again does not stack
                // more Sum rows.
                if (ultraGrid1.DisplayLayout.Bands[0].Summaries.Count == 0)
                {
                    // Index 25 is "Tarif du jour", the decimal daily rate whose total is shown
                    // under the grid.
                    var summary = ultraGrid1.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, ultraGrid1.DisplayLayout.Bands[0].Columns[25]);
                    summary.DisplayFormat = "{0:N}";
                    ultraGrid1.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                }

                //Alignement des colonnes
                ultraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
                ultraGrid1.DisplayLayout.Bands[0].Columns[25].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;  // Tarif du jour
                ultraGrid1.DisplayLayout.Bands[0].Columns[26].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; // Date de séjour

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the report as a modal dialog, built from the grid's current rows and the hotel and
        /// title values gathered by GetReportParam.
        /// </summary>
        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        private ReportParam GetReportParam()
        {
            // Dictionary.Add throws if the dictionary returned here already holds any key added
            // below, such as "en_title" or "user_filed_1".
            Dictionary<string, object> services = Sql.GetHotelInformation();
            // 312 is the title id passed to getReportTitle. When no row comes back, built-in
            // English and French titles are used instead.
            DataTable dt = Sql.getReportTitle(312);
            if (dt.Rows.Count > 0)
            {
                services.Add("en_title", dt.Rows[0].ItemArray[0]);
                services.Add("fr_title", dt.Rows[0].ItemArray[1]);
            }
            else
            {
                services.Add("en_title", "PickUp Report");
                services.Add("fr_title", "Rapport PickUp");
            }

            // These key names, spelling included, are the ones handed to the report. Renaming a
            // key here breaks the match on the report side.
            services.Add("user_filed_1", userFields.Titles[0, 0]);
            services.Add("user_filed_2", userFields.Titles[0, 1]);
            services.Add("user_filed_3", userFields.Titles[0, 2]);
            services.Add("user_filed_4", userFields.Titles[0, 3]);
            services.Add("user_filed_5", userFields.Titles[1, 0]);
            services.Add("user_filed_6", userFields.Titles[1, 1]);
            services.Add("user_filed_7", userFields.Titles[1, 2]);
            services.Add("user_filed_8", userFields.Titles[1, 3]);

            // The grid itself is handed to the report, which builds its content from the grid's
            // rows.
            return new ReportParam(Report.ReportType.Pickup, Traduction.language, Traduction.language, ultraGrid1, services, false, "", false, false, null);
        }

        /// <summary>
        /// Entry in the "Réservé par" combo box. The box shows Name through ToString, and Value is
        /// the contact id sent to the query.
        /// </summary>
        private class Item
        {
            /// <summary>
            /// Name is the text shown in the combo box, joined from the contact's two name columns.
            /// </summary>
            public string Name;
            /// <summary>
            /// Value is the parsed contact id, and 0 means no contact is selected.
            /// </summary>
            public int Value;

            public Item(string name, int value)
            {
                Name = name; Value = value;
            }

            public override string ToString()
            {
               
                return Name;
            }
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            // Exports under the form's caption. Casting null to DataGridView picks the
            // ExportToExcel overload that takes a DataGridView, and no such grid is supplied.
            solraTixForm.ExportToExcel(Text, ultraGrid1, (DataGridView)null);
        }
    }
}
