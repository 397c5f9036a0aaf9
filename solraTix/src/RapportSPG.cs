/*
 * A report window that queries room charge rows for a date range and shows them in a grid on a
 * second tab. At construction the designer controls are built first. The user field configuration
 * then decides, for each of four reservation and four contact fields, whether its row is hidden or
 * gets an input control of its type, and the room group checkboxes, rate types and column chooser
 * are filled. The [section, field] arrays pair each field's label, use box, all-values box and
 * input control; the checkbox handlers share them, and the Afficher click passes them whole to
 * Sql.SpgReport. That click replaces the grid rows, applies the chosen columns and totals, and
 * enables Excel export and the printed report, which both reuse the same grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace solraTix
{
	/// <summary>
	/// The grid's 29 data columns keep one fixed order, and the USER_FIELD positions and the
	/// literal column indexes in ButtonDrawChart_Click_1 count on it, so adding or moving a column
	/// in InitializeComponent means updating them too.
	/// </summary>
	public class RapportSPG : System.Windows.Forms.Form, ITranslateForm
	{
		/// <summary>
		/// Unbound source of the result rows; ButtonDrawChart_Click_1 adds each query row by
		/// position, so Sql.SpgReport must return its values in the same order as the columns
		/// declared here.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button buttonDrawChart;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label labelInstructions;
		private System.Windows.Forms.TabControl tabsControl1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		/// <summary>
		/// The parent window passed to the constructor; this form uses it only for the Excel
		/// export.
		/// </summary>
		private solraTixForm solraTixForm;
		private System.Windows.Forms.Button buttonReport;
		/// <summary>
		/// Tab order counter for the input controls made at run time; it starts at 0 and each
		/// Create method takes the next value.
		/// </summary>
		private int nextTabIndex;
		/// <summary>
		/// Indexes into band 0 that must match the order of the data columns: user_field_1 is the
		/// nineteenth column, so its zero-based index is 18.
		/// </summary>
		private const int USER_FIELD_1_POSITION = 18;
		/// <summary>
		/// The following positions continue one by one to 25: the first four belong to the
		/// reservation fields and the last four to the contact fields, as the use-checkbox handlers
		/// pair them.
		/// </summary>
		private const int USER_FIELD_2_POSITION = 19;
		private const int USER_FIELD_3_POSITION = 20;
		private const int USER_FIELD_4_POSITION = 21;
		private const int USER_FIELD_5_POSITION = 22;
		private const int USER_FIELD_6_POSITION = 23;
		private const int USER_FIELD_7_POSITION = 24;
		private const int USER_FIELD_8_POSITION = 25;
		/// <summary>
		/// User field configuration read in InitializeUserFields; its Titles, Types and Sizes are
		/// indexed [section, field] like the arrays below, and Lists holds the values of list and
		/// radio-button fields.
		/// </summary>
		private UserFields userFields;
		/// <summary>
		/// Row 0 of each [2, 4] array is the reservation section and row 1 the contact section;
		/// useFilters, allValues, displayedControls and labels are handed together to
		/// Sql.SpgReport.
		/// </summary>
		private System.Windows.Forms.CheckBox[,] useFilters;
		private System.Windows.Forms.CheckBox[,] allValues;
		/// <summary>
		/// Each field's input control, whichever type it is: a checkbox, a text box, a drop-down
		/// list or the panel that holds its radio buttons.
		/// </summary>
		private System.Windows.Forms.Control[,] displayedControls;
		private System.Windows.Forms.CheckBox[,] checkBoxes;
		private System.Windows.Forms.ComboBox[,] comboBoxes;
		private System.Windows.Forms.TableLayoutPanel[,] tableLayoutPanels;
		/// <summary>
		/// Indexed [section, field, button].
		/// </summary>
		private System.Windows.Forms.RadioButton[,,] radioButtons;
		private System.Windows.Forms.TextBox[,] textBoxes;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckedListBox checkedListBoxShowColumns;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.GroupBox groupBoxReservationUserFields;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelReservationUserFields;
		private System.Windows.Forms.Label labelAllR;
		private System.Windows.Forms.Label labelUseR;
		private System.Windows.Forms.CheckBox checkBoxUseFieldR1;
		private System.Windows.Forms.CheckBox checkBoxUseFieldR2;
		private System.Windows.Forms.CheckBox checkBoxUseFieldR3;
		private System.Windows.Forms.CheckBox checkBoxUseFieldR4;
		private System.Windows.Forms.CheckBox checkBoxAllValuesR1;
		private System.Windows.Forms.CheckBox checkBoxAllValuesR2;
		private System.Windows.Forms.CheckBox checkBoxAllValuesR3;
		private System.Windows.Forms.CheckBox checkBoxAllValuesR4;
		private System.Windows.Forms.Label labelR1;
		private System.Windows.Forms.Label labelR2;
		private System.Windows.Forms.Label labelR3;
		private System.Windows.Forms.Label labelR4;
		/// <summary>
		/// Title label of each field; the use-checkbox handlers pass its Text to
		/// SetUpUserFieldColumn.
		/// </summary>
		private System.Windows.Forms.Label[,] labels;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBoxContactUserFields;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelContactUserFields;
		private System.Windows.Forms.Label labelC1;
		private System.Windows.Forms.CheckBox checkBoxUseFieldC1;
		private System.Windows.Forms.Label labelUseC;
		private System.Windows.Forms.Label labelAllC;
		private System.Windows.Forms.CheckBox checkBoxUseFieldC2;
		private System.Windows.Forms.CheckBox checkBoxUseFieldC3;
		private System.Windows.Forms.CheckBox checkBoxUseFieldC4;
		private System.Windows.Forms.CheckBox checkBoxAllValuesC1;
		private System.Windows.Forms.CheckBox checkBoxAllValuesC2;
		private System.Windows.Forms.CheckBox checkBoxAllValuesC3;
		private System.Windows.Forms.CheckBox checkBoxAllValuesC4;
		private System.Windows.Forms.Label labelC2;
		private System.Windows.Forms.Label labelC3;
		private System.Windows.Forms.Label labelC4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonExcel;

		/// <summary>
		/// Enabled only once a report has run; the export takes the grid as shown, under the window
		/// title.
		/// </summary>
		private void ButtonExcel_Click(object sender, System.EventArgs e)
		{
			this.solraTixForm.ExportToExcel(this.Text, ultraGrid1, null);
		}

		/// <summary>
		/// Starting positions for the controls made at run time; inside a TableLayoutPanel cell
		/// with Dock set to Fill, the panel's layout decides their final bounds.
		/// </summary>
		private int panelX = 188;
		private int tableLayoutPanelX = 185;
		private int radioButtonY = 3;
		/// <summary>
		/// Each of these arrays is indexed by field number, 0 to 3.
		/// </summary>
		private int[] checkboxY = new int[] { 39, 75, 111, 147 };
		private int[] comboboxY = new int[] { 44, 80, 111, 152 };
		private int[] tableLayoutPanelY = new int[] { 36, 72, 108, 144 };
		private int[] textboxY = new int[] { 39, 75, 111, 147 };
		private int[] radioButtonX = new int[] { 3, 89, 175, 261 };
		/// <summary>
		/// True only while CheckedListBoxShowColumns_ItemCheck is running.
		/// </summary>
		private bool IsLoading = false;

		/// <summary>
		/// The steps run in this order because InitializeUserFields and InitShowColumns use the
		/// controls and data columns that InitializeComponent creates; when the configuration
		/// cannot be read, the column list and translation still run before the window closes on
		/// Load.
		/// </summary>
		public RapportSPG(solraTixForm solraTixForm)
		{
			this.solraTixForm = solraTixForm;
			InitializeComponent();
			InitializeUserFields();
			InitShowColumns();
			TranslateForm();
		}

		/// <summary>
		/// Designer layout: an unbound source of 29 columns bound to a single-band grid on the
		/// result tab, a parameter tab with dates, user field tables, column chooser, rate type
		/// list and room group panel, and Excel and report buttons that start disabled; the eight
		/// user_field columns start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Folio");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nom Client");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Companie");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Chambre");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Check in");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Check out");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code tarif");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Confirmation");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type chambre");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code groupe");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Adultes");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ados");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Enfants");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code escompte");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description escompte");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tarif original");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tarif du jour");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_1");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_2");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_3");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_4");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_5");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_6");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_7");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("user_field_8");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais automatiques");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais manuels");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Dernière modification");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Folio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nom Client");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Companie");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Chambre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check in");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check out");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code tarif");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Confirmation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type chambre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code groupe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adultes");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ados");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enfants");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code escompte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description escompte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tarif original");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tarif du jour");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_6");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_7");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("user_field_8");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais automatiques");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais manuels");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dernière modification");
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
			this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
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
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.checkedListBoxShowColumns = new System.Windows.Forms.CheckedListBox();
			this.buttonDrawChart = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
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
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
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
			this.groupBox6.SuspendLayout();
			this.groupBoxContactUserFields.SuspendLayout();
			this.tableLayoutPanelContactUserFields.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBoxReservationUserFields.SuspendLayout();
			this.tableLayoutPanelReservationUserFields.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabsControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridDataSource
			// 
			ultraDataColumn1.DataType = typeof(System.DateTime);
			ultraDataColumn2.DataType = typeof(int);
			ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn6.DataType = typeof(System.DateTime);
			ultraDataColumn7.DataType = typeof(System.DateTime);
			ultraDataColumn17.DataType = typeof(decimal);
			ultraDataColumn18.DataType = typeof(decimal);
			ultraDataColumn27.DataType = typeof(decimal);
			ultraDataColumn27.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn28.DataType = typeof(decimal);
			ultraDataColumn28.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn29.DataType = typeof(System.DateTime);
			ultraDataColumn29.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			this.gridDataSource.Band.Columns.AddRange(new object[] {
				ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5,
				ultraDataColumn6, ultraDataColumn7, ultraDataColumn8, ultraDataColumn9, ultraDataColumn10,
				ultraDataColumn11, ultraDataColumn12, ultraDataColumn13, ultraDataColumn14, ultraDataColumn15,
				ultraDataColumn16, ultraDataColumn17, ultraDataColumn18, ultraDataColumn19, ultraDataColumn20,
				ultraDataColumn21, ultraDataColumn22, ultraDataColumn23, ultraDataColumn24, ultraDataColumn25,
				ultraDataColumn26, ultraDataColumn27, ultraDataColumn28, ultraDataColumn29});
			this.gridDataSource.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.GridDataSource_CellDataRequested);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.ultraGrid1);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1136, 691);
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
			ultraGridColumn1.Width = 77;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 55;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 120;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 73;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 76;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Width = 74;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Width = 86;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn16.Format = "#,0.00";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn17.Format = "#,0.00";
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn18.Format = "#,0.00";
			ultraGridColumn18.Header.VisiblePosition = 17;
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
			ultraGridColumn26.Header.VisiblePosition = 25;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Format = "#,0.00";
			ultraGridColumn27.Header.VisiblePosition = 26;
			ultraGridColumn27.Width = 123;
			ultraGridColumn28.Format = "#,0.00";
			ultraGridColumn28.Header.VisiblePosition = 27;
			ultraGridColumn28.Width = 101;
			ultraGridColumn29.Header.VisiblePosition = 28;
			ultraGridColumn29.Width = 140;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5,
				ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
				ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15,
				ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20,
				ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25,
				ultraGridColumn26, ultraGridColumn27, ultraGridColumn28, ultraGridColumn29});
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
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraGrid1.Location = new System.Drawing.Point(3, 3);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(1130, 685);
			this.ultraGrid1.TabIndex = 0;
			this.ultraGrid1.Text = "ultraGrid1";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox6);
			this.tabPage1.Controls.Add(this.groupBox5);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.buttonDrawChart);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.labelInstructions);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1136, 691);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Instructions";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabPage1.Click += new System.EventHandler(this.TabPage1_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.groupBoxContactUserFields);
			this.groupBox6.Location = new System.Drawing.Point(13, 334);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(749, 226);
			this.groupBox6.TabIndex = 113;
			this.groupBox6.TabStop = false;
			// 
			// groupBoxContactUserFields
			// 
			this.groupBoxContactUserFields.Controls.Add(this.tableLayoutPanelContactUserFields);
			this.groupBoxContactUserFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxContactUserFields.Location = new System.Drawing.Point(3, 16);
			this.groupBoxContactUserFields.Margin = new System.Windows.Forms.Padding(6, 3, 3, 7);
			this.groupBoxContactUserFields.Name = "groupBoxContactUserFields";
			this.groupBoxContactUserFields.Size = new System.Drawing.Size(743, 207);
			this.groupBoxContactUserFields.TabIndex = 4;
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
			this.tableLayoutPanelContactUserFields.Size = new System.Drawing.Size(737, 188);
			this.tableLayoutPanelContactUserFields.TabIndex = 1;
			// 
			// labelC1
			// 
			this.labelC1.AutoSize = true;
			this.labelC1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelC1.Enabled = false;
			this.labelC1.Location = new System.Drawing.Point(149, 37);
			this.labelC1.Name = "labelC1";
			this.labelC1.Size = new System.Drawing.Size(104, 37);
			this.labelC1.TabIndex = 14;
			this.labelC1.Text = "labelC1";
			this.labelC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkBoxUseFieldC1
			// 
			this.checkBoxUseFieldC1.AutoSize = true;
			this.checkBoxUseFieldC1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUseFieldC1.Location = new System.Drawing.Point(3, 40);
			this.checkBoxUseFieldC1.Name = "checkBoxUseFieldC1";
			this.checkBoxUseFieldC1.Size = new System.Drawing.Size(67, 31);
			this.checkBoxUseFieldC1.TabIndex = 10;
			this.checkBoxUseFieldC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC1.UseVisualStyleBackColor = true;
			this.checkBoxUseFieldC1.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC1_CheckedChanged_1);
			// 
			// labelUseC
			// 
			this.labelUseC.AutoSize = true;
			this.labelUseC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUseC.Location = new System.Drawing.Point(0, 0);
			this.labelUseC.Margin = new System.Windows.Forms.Padding(0);
			this.labelUseC.Name = "labelUseC";
			this.labelUseC.Size = new System.Drawing.Size(73, 37);
			this.labelUseC.TabIndex = 1;
			this.labelUseC.Text = "Utilisé ?";
			this.labelUseC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelAllC
			// 
			this.labelAllC.AutoSize = true;
			this.labelAllC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelAllC.Location = new System.Drawing.Point(73, 0);
			this.labelAllC.Margin = new System.Windows.Forms.Padding(0);
			this.labelAllC.Name = "labelAllC";
			this.labelAllC.Size = new System.Drawing.Size(73, 37);
			this.labelAllC.TabIndex = 2;
			this.labelAllC.Text = "Tous ?";
			this.labelAllC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkBoxUseFieldC2
			// 
			this.checkBoxUseFieldC2.AutoSize = true;
			this.checkBoxUseFieldC2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUseFieldC2.Location = new System.Drawing.Point(3, 77);
			this.checkBoxUseFieldC2.Name = "checkBoxUseFieldC2";
			this.checkBoxUseFieldC2.Size = new System.Drawing.Size(67, 31);
			this.checkBoxUseFieldC2.TabIndex = 11;
			this.checkBoxUseFieldC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC2.UseVisualStyleBackColor = true;
			this.checkBoxUseFieldC2.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC2_CheckedChanged);
			// 
			// checkBoxUseFieldC3
			// 
			this.checkBoxUseFieldC3.AutoSize = true;
			this.checkBoxUseFieldC3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUseFieldC3.Location = new System.Drawing.Point(3, 114);
			this.checkBoxUseFieldC3.Name = "checkBoxUseFieldC3";
			this.checkBoxUseFieldC3.Size = new System.Drawing.Size(67, 31);
			this.checkBoxUseFieldC3.TabIndex = 12;
			this.checkBoxUseFieldC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC3.UseVisualStyleBackColor = true;
			this.checkBoxUseFieldC3.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC3_CheckedChanged_1);
			// 
			// checkBoxUseFieldC4
			// 
			this.checkBoxUseFieldC4.AutoSize = true;
			this.checkBoxUseFieldC4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUseFieldC4.Location = new System.Drawing.Point(3, 151);
			this.checkBoxUseFieldC4.Name = "checkBoxUseFieldC4";
			this.checkBoxUseFieldC4.Size = new System.Drawing.Size(67, 34);
			this.checkBoxUseFieldC4.TabIndex = 13;
			this.checkBoxUseFieldC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldC4.UseVisualStyleBackColor = true;
			this.checkBoxUseFieldC4.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldC4_CheckedChanged_1);
			// 
			// checkBoxAllValuesC1
			// 
			this.checkBoxAllValuesC1.AutoSize = true;
			this.checkBoxAllValuesC1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxAllValuesC1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxAllValuesC1.Enabled = false;
			this.checkBoxAllValuesC1.Location = new System.Drawing.Point(76, 40);
			this.checkBoxAllValuesC1.Name = "checkBoxAllValuesC1";
			this.checkBoxAllValuesC1.Size = new System.Drawing.Size(67, 31);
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
			this.checkBoxAllValuesC2.Location = new System.Drawing.Point(76, 77);
			this.checkBoxAllValuesC2.Name = "checkBoxAllValuesC2";
			this.checkBoxAllValuesC2.Size = new System.Drawing.Size(67, 31);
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
			this.checkBoxAllValuesC3.Location = new System.Drawing.Point(76, 114);
			this.checkBoxAllValuesC3.Name = "checkBoxAllValuesC3";
			this.checkBoxAllValuesC3.Size = new System.Drawing.Size(67, 31);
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
			this.checkBoxAllValuesC4.Location = new System.Drawing.Point(76, 151);
			this.checkBoxAllValuesC4.Name = "checkBoxAllValuesC4";
			this.checkBoxAllValuesC4.Size = new System.Drawing.Size(67, 34);
			this.checkBoxAllValuesC4.TabIndex = 17;
			this.checkBoxAllValuesC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxAllValuesC4.UseVisualStyleBackColor = true;
			// 
			// labelC2
			// 
			this.labelC2.AutoSize = true;
			this.labelC2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelC2.Enabled = false;
			this.labelC2.Location = new System.Drawing.Point(149, 74);
			this.labelC2.Name = "labelC2";
			this.labelC2.Size = new System.Drawing.Size(104, 37);
			this.labelC2.TabIndex = 18;
			this.labelC2.Text = "labelC2";
			this.labelC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelC3
			// 
			this.labelC3.AutoSize = true;
			this.labelC3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelC3.Enabled = false;
			this.labelC3.Location = new System.Drawing.Point(149, 111);
			this.labelC3.Name = "labelC3";
			this.labelC3.Size = new System.Drawing.Size(104, 37);
			this.labelC3.TabIndex = 19;
			this.labelC3.Text = "labelC3";
			this.labelC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelC4
			// 
			this.labelC4.AutoSize = true;
			this.labelC4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelC4.Enabled = false;
			this.labelC4.Location = new System.Drawing.Point(149, 148);
			this.labelC4.Name = "labelC4";
			this.labelC4.Size = new System.Drawing.Size(104, 40);
			this.labelC4.TabIndex = 20;
			this.labelC4.Text = "labelC4";
			this.labelC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.comboBox1);
			this.groupBox5.Location = new System.Drawing.Point(777, 386);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(312, 60);
			this.groupBox5.TabIndex = 112;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Tarif de chambre :";
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(9, 19);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(244, 21);
			this.comboBox1.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.checkedListBoxShowColumns);
			this.groupBox4.Location = new System.Drawing.Point(774, 45);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(318, 335);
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
			this.checkedListBoxShowColumns.Size = new System.Drawing.Size(312, 316);
			this.checkedListBoxShowColumns.TabIndex = 104;
			this.checkedListBoxShowColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxShowColumns_ItemCheck);
			// 
			// buttonDrawChart
			// 
			this.buttonDrawChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDrawChart.AutoSize = true;
			this.buttonDrawChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonDrawChart.Location = new System.Drawing.Point(472, 662);
			this.buttonDrawChart.MaximumSize = new System.Drawing.Size(150, 23);
			this.buttonDrawChart.MinimumSize = new System.Drawing.Size(150, 23);
			this.buttonDrawChart.Name = "buttonDrawChart";
			this.buttonDrawChart.Size = new System.Drawing.Size(150, 23);
			this.buttonDrawChart.TabIndex = 108;
			this.buttonDrawChart.Text = "Afficher";
			this.buttonDrawChart.UseVisualStyleBackColor = true;
			this.buttonDrawChart.Click += new System.EventHandler(this.ButtonDrawChart_Click_1);
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupBox2.Controls.Add(this.groupBoxReservationUserFields);
			this.groupBox2.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox2.ForeColor = System.Drawing.Color.Black;
			this.groupBox2.Location = new System.Drawing.Point(13, 114);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(755, 213);
			this.groupBox2.TabIndex = 107;
			this.groupBox2.TabStop = false;
			// 
			// groupBoxReservationUserFields
			// 
			this.groupBoxReservationUserFields.Controls.Add(this.tableLayoutPanelReservationUserFields);
			this.groupBoxReservationUserFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxReservationUserFields.Location = new System.Drawing.Point(3, 16);
			this.groupBoxReservationUserFields.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
			this.groupBoxReservationUserFields.Name = "groupBoxReservationUserFields";
			this.groupBoxReservationUserFields.Size = new System.Drawing.Size(749, 194);
			this.groupBoxReservationUserFields.TabIndex = 1;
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
			this.tableLayoutPanelReservationUserFields.Size = new System.Drawing.Size(743, 175);
			this.tableLayoutPanelReservationUserFields.TabIndex = 0;
			// 
			// labelAllR
			// 
			this.labelAllR.AutoSize = true;
			this.labelAllR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelAllR.Location = new System.Drawing.Point(74, 0);
			this.labelAllR.Margin = new System.Windows.Forms.Padding(0);
			this.labelAllR.Name = "labelAllR";
			this.labelAllR.Size = new System.Drawing.Size(74, 35);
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
			this.labelUseR.Size = new System.Drawing.Size(74, 35);
			this.labelUseR.TabIndex = 0;
			this.labelUseR.Text = "Utilisé ?";
			this.labelUseR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkBoxUseFieldR1
			// 
			this.checkBoxUseFieldR1.AutoSize = true;
			this.checkBoxUseFieldR1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldR1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUseFieldR1.Location = new System.Drawing.Point(3, 38);
			this.checkBoxUseFieldR1.Name = "checkBoxUseFieldR1";
			this.checkBoxUseFieldR1.Size = new System.Drawing.Size(68, 29);
			this.checkBoxUseFieldR1.TabIndex = 2;
			this.checkBoxUseFieldR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldR1.UseVisualStyleBackColor = true;
			this.checkBoxUseFieldR1.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldR1_CheckedChanged_1);
			// 
			// checkBoxUseFieldR2
			// 
			this.checkBoxUseFieldR2.AutoSize = true;
			this.checkBoxUseFieldR2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldR2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUseFieldR2.Location = new System.Drawing.Point(3, 73);
			this.checkBoxUseFieldR2.Name = "checkBoxUseFieldR2";
			this.checkBoxUseFieldR2.Size = new System.Drawing.Size(68, 29);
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
			this.checkBoxUseFieldR3.Location = new System.Drawing.Point(3, 108);
			this.checkBoxUseFieldR3.Name = "checkBoxUseFieldR3";
			this.checkBoxUseFieldR3.Size = new System.Drawing.Size(68, 29);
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
			this.checkBoxUseFieldR4.Location = new System.Drawing.Point(3, 143);
			this.checkBoxUseFieldR4.Name = "checkBoxUseFieldR4";
			this.checkBoxUseFieldR4.Size = new System.Drawing.Size(68, 29);
			this.checkBoxUseFieldR4.TabIndex = 5;
			this.checkBoxUseFieldR4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxUseFieldR4.UseVisualStyleBackColor = true;
			this.checkBoxUseFieldR4.CheckedChanged += new System.EventHandler(this.CheckBoxUseFieldR4_CheckedChanged_1);
			// 
			// checkBoxAllValuesR1
			// 
			this.checkBoxAllValuesR1.AutoSize = true;
			this.checkBoxAllValuesR1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxAllValuesR1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxAllValuesR1.Location = new System.Drawing.Point(77, 38);
			this.checkBoxAllValuesR1.Name = "checkBoxAllValuesR1";
			this.checkBoxAllValuesR1.Size = new System.Drawing.Size(68, 29);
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
			this.checkBoxAllValuesR2.Location = new System.Drawing.Point(77, 73);
			this.checkBoxAllValuesR2.Name = "checkBoxAllValuesR2";
			this.checkBoxAllValuesR2.Size = new System.Drawing.Size(68, 29);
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
			this.checkBoxAllValuesR3.Location = new System.Drawing.Point(77, 108);
			this.checkBoxAllValuesR3.Name = "checkBoxAllValuesR3";
			this.checkBoxAllValuesR3.Size = new System.Drawing.Size(68, 29);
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
			this.checkBoxAllValuesR4.Location = new System.Drawing.Point(77, 143);
			this.checkBoxAllValuesR4.Name = "checkBoxAllValuesR4";
			this.checkBoxAllValuesR4.Size = new System.Drawing.Size(68, 29);
			this.checkBoxAllValuesR4.TabIndex = 9;
			this.checkBoxAllValuesR4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxAllValuesR4.UseVisualStyleBackColor = true;
			// 
			// labelR1
			// 
			this.labelR1.AutoSize = true;
			this.labelR1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelR1.Location = new System.Drawing.Point(151, 35);
			this.labelR1.Name = "labelR1";
			this.labelR1.Size = new System.Drawing.Size(105, 35);
			this.labelR1.TabIndex = 10;
			this.labelR1.Text = "labelR1";
			this.labelR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelR2
			// 
			this.labelR2.AutoSize = true;
			this.labelR2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelR2.Enabled = false;
			this.labelR2.Location = new System.Drawing.Point(151, 70);
			this.labelR2.Name = "labelR2";
			this.labelR2.Size = new System.Drawing.Size(105, 35);
			this.labelR2.TabIndex = 11;
			this.labelR2.Text = "labelR2";
			this.labelR2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelR3
			// 
			this.labelR3.AutoSize = true;
			this.labelR3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelR3.Enabled = false;
			this.labelR3.Location = new System.Drawing.Point(151, 105);
			this.labelR3.Name = "labelR3";
			this.labelR3.Size = new System.Drawing.Size(105, 35);
			this.labelR3.TabIndex = 12;
			this.labelR3.Text = "labelR3";
			this.labelR3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelR4
			// 
			this.labelR4.AutoSize = true;
			this.labelR4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelR4.Enabled = false;
			this.labelR4.Location = new System.Drawing.Point(151, 140);
			this.labelR4.Name = "labelR4";
			this.labelR4.Size = new System.Drawing.Size(105, 35);
			this.labelR4.TabIndex = 13;
			this.labelR4.Text = "labelR4";
			this.labelR4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.panel1);
			this.groupBox3.Location = new System.Drawing.Point(774, 461);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(315, 184);
			this.groupBox3.TabIndex = 105;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Groupe de chambres :";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.dateTimePicker2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.dateTimePicker1);
			this.groupBox1.Location = new System.Drawing.Point(13, 45);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(755, 63);
			this.groupBox1.TabIndex = 106;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Date de séjour";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(308, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Au :";
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Location = new System.Drawing.Point(347, 23);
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
			this.dateTimePicker1.Value = new System.DateTime(2017, 1, 1, 10, 5, 0, 0);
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
			this.tabsControl1.Size = new System.Drawing.Size(1144, 717);
			this.tabsControl1.TabIndex = 1;
			// 
			// buttonExcel
			// 
			this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExcel.Enabled = false;
			this.buttonExcel.Image = global::solraTix.Properties.Resources.excel;
			this.buttonExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExcel.Location = new System.Drawing.Point(1026, 693);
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
			this.buttonReport.Location = new System.Drawing.Point(908, 693);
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
			this.panel1.Location = new System.Drawing.Point(6, 16);
			this.panel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(303, 162);
			this.panel1.TabIndex = 114;
			// 
			// RapportSPG
			// 
			this.ClientSize = new System.Drawing.Size(1144, 717);
			this.Controls.Add(this.buttonReport);
			this.Controls.Add(this.buttonExcel);
			this.Controls.Add(this.tabsControl1);
			this.Name = "RapportSPG";
			this.Text = "Journalier des frais des chambres";
			((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBoxContactUserFields.ResumeLayout(false);
			this.tableLayoutPanelContactUserFields.ResumeLayout(false);
			this.tableLayoutPanelContactUserFields.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBoxReservationUserFields.ResumeLayout(false);
			this.tableLayoutPanelReservationUserFields.ResumeLayout(false);
			this.tableLayoutPanelReservationUserFields.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabsControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Called from the constructor; the form and its window title are handed to Traduction.
		/// </summary>
		public void TranslateForm()
		{
			Traduction.TranslateForm(this, "Journalier des frais des chambres");
		}

		/// <summary>
		/// Rows receive their values when ButtonDrawChart_Click_1 adds them; this handler supplies
		/// none.
		/// </summary>
		private void GridDataSource_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
		{
		}

		/// <summary>
		/// When status is true the column is hidden, so callers pass the negation of the "use"
		/// checkbox.
		/// </summary>
		private void SetUpUserFieldColumn(int position, string columnName, bool status)
		{
			// Hides or shows one user-field grid column by its fixed index; a field with no title,
			// or an empty label, leaves the column as it is, so untitled fields stay hidden from
			// their designer default.
			if (position < 0 || string.IsNullOrWhiteSpace(columnName)) return;
			// Example: clearing the first reservation field's use box calls this with 18 and true,
			// hiding user_field_1 again.
			ultraGrid1.DisplayLayout.Bands[0].Columns[position].Hidden = status;
		}

		/// <summary>
		/// Ticking enables the all-values box, the title label and the input control together and
		/// shows user_field_1; clearing disables all three and hides the column again.
		/// </summary>
		private void CheckBoxUseFieldR1_CheckedChanged_1(object sender, System.EventArgs e)
		{
			// The displayedControls slot is null when the field has no title or an unknown type,
			// so toggling this checkbox then throws; it stays hidden in both cases.
			checkBoxAllValuesR1.Enabled = labelR1.Enabled = displayedControls[0, 0].Enabled = checkBoxUseFieldR1.Checked;
			// Showing the grid column follows the "use" checkbox, so a filtered field also appears
			// in the results.
			SetUpUserFieldColumn(USER_FIELD_1_POSITION, labelR1.Text, !checkBoxUseFieldR1.Checked);
		}

		/// <summary>
		/// Builds the filter area from the configuration: each of the four fields of both sections
		/// either has its row's boxes hidden or gets an input control of its type, then the room
		/// group checkboxes and rate types are loaded and the eight user_field columns hidden.
		/// </summary>
		private void InitializeUserFields()
		{
			userFields = new UserFields();
			// When the configuration cannot be read, the form closes as soon as it loads, and the
			// rest of this method is skipped.
			if (!userFields.IsInitialized())
			{
				MessageBox.Show(Traduction.Get("Could not read user field configuration from the database!"), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Closing is deferred to Load because the window is still being built inside its
				// constructor.
				this.Load += (sender, e) => Close();
				// Returning here leaves labels, useFilters, allValues and displayedControls null,
				// and the room group panel and rate type list empty.
				return;
			}

			// These arrays map designer controls to [section, field]; for example labels[1, 2] is
			// labelC3, the contact section's third field.
			labels = new Label[2, 4];
			labels[0, 0] = labelR1;
			labels[0, 1] = labelR2;
			labels[0, 2] = labelR3;
			labels[0, 3] = labelR4;
			labels[1, 0] = labelC1;
			labels[1, 1] = labelC2;
			labels[1, 2] = labelC3;
			labels[1, 3] = labelC4;

			useFilters = new CheckBox[2, 4];
			useFilters[0, 0] = checkBoxUseFieldR1;
			useFilters[0, 1] = checkBoxUseFieldR2;
			useFilters[0, 2] = checkBoxUseFieldR3;
			useFilters[0, 3] = checkBoxUseFieldR4;
			useFilters[1, 0] = checkBoxUseFieldC1;
			useFilters[1, 1] = checkBoxUseFieldC2;
			useFilters[1, 2] = checkBoxUseFieldC3;
			useFilters[1, 3] = checkBoxUseFieldC4;

			allValues = new CheckBox[2, 4];
			allValues[0, 0] = checkBoxAllValuesR1;
			allValues[0, 1] = checkBoxAllValuesR2;
			allValues[0, 2] = checkBoxAllValuesR3;
			allValues[0, 3] = checkBoxAllValuesR4;
			allValues[1, 0] = checkBoxAllValuesC1;
			allValues[1, 1] = checkBoxAllValuesC2;
			allValues[1, 2] = checkBoxAllValuesC3;
			allValues[1, 3] = checkBoxAllValuesC4;

			// Slots stay null until the switch below places a control; fields taken by the first
			// branch keep null.
			displayedControls = new Control[2, 4];

			// Two passes, reservation then contact, each filling its own table panel.
			for (int sectionIndex = 0; sectionIndex <= 1; sectionIndex++)
			{
				UserFields.UserFieldSection section;
				TableLayoutPanel tablePanel;
				if (sectionIndex == 0)
				{
					section = UserFields.UserFieldSection.Reservation;
					tablePanel = tableLayoutPanelReservationUserFields;
				}
				else
				{
					section = UserFields.UserFieldSection.Contact;
					tablePanel = tableLayoutPanelContactUserFields;
				}

				// Layout stays suspended while the section's controls are added and is resumed
				// once after its four fields.
				tablePanel.SuspendLayout();
				// The section's integer value indexes the first dimension of every [2, 4] array,
				// so Reservation must map to 0 and Contact to 1.
				int s = (int)section;
				for (int ndx = 0; ndx < 4; ndx++)
				{
					// Example: a field that has a title but type 0 or 5 takes this branch just
					// like one with no title.
					if (string.IsNullOrEmpty(userFields.Titles[s, ndx]) || userFields.Types[s, ndx] < 1 || userFields.Types[s, ndx] > 4)
					{
						// The empty text also replaces the designer placeholder such as labelR2.
						labels[s, ndx].Text = string.Empty;
						// This is the same panel as tablePanel for the current pass.
						TableLayoutPanel sectionPanel = section == UserFields.UserFieldSection.Reservation ? tableLayoutPanelReservationUserFields : tableLayoutPanelContactUserFields;
						// Row 0 of the panel holds the column headers, so field ndx sits on row
						// ndx + 1; hiding the "use" and "all" checkboxes keeps an untitled field,
						// or one of a type the reports do not handle, from being turned on.
						sectionPanel.GetControlFromPosition(0, ndx + 1).Visible = false;
						sectionPanel.GetControlFromPosition(1, ndx + 1).Visible = false;
					}
					else
					{
						// Type 1 is a checkbox, 2 free text, 3 a list, 4 radio buttons; any other
						// type is cleared above like an untitled field.
						switch (userFields.Types[s, ndx])
						{
							case 1:
								displayedControls[s, ndx] = CreateCheckboxes(section, tablePanel, ndx, userFields.Titles[s, ndx]);
								break;
							case 2:
								displayedControls[s, ndx] = CreateTextboxes(section, tablePanel, ndx);
								break;
							case 3:
								displayedControls[s, ndx] = CreateComboboxes(section, tablePanel, ndx);
								break;
							case 4:
								displayedControls[s, ndx] = CreateRadioButtons(section, tablePanel, ndx);
								break;
							default:
								continue;
						}
						// A checkbox field already shows the title as its own text, so the
						// separate label is hidden to avoid showing it twice.
						if (userFields.Types[s, ndx] == 1) labels[s, ndx].Visible = false;
						// The title is set even on a hidden label, because the use-checkbox
						// handlers read this Text to decide whether to touch the grid column.
						labels[s, ndx].Text = userFields.Titles[s, ndx];
					}
				}
				tablePanel.ResumeLayout();
			}

			// Room group checkboxes are rebuilt from the database each time the window opens, one
			// per row from its first column; ButtonDrawChart_Click_1 reads them back from panel1.
			DataTable groupingCodes = Sql.fetchGroupingCodes();
			int index = 0;
			foreach (DataRow row in groupingCodes.Rows)
			{
				CheckBox checkBox = new CheckBox();
				checkBox.Text = row.ItemArray[0].ToString();
				// The Tag keeps the raw code used to build the query, apart from the displayed
				// Text.
				checkBox.Tag = row.ItemArray[0].ToString();
				// Checkboxes are stacked 19 pixels apart inside the scrolling panel: the third
				// code sits at y = 5 + 2 * 19 = 43. All codes start checked, so by default every
				// room group is included.
				checkBox.Location = new Point(10, 5 + index * 19);
				checkBox.Checked = true;
				// panel1 scrolls automatically, so groups beyond its 162-pixel height stay
				// reachable.
				panel1.Controls.Add(checkBox);
				index++;
			}

			// Only the first column of each rate type row is listed; the combo box keeps the
			// editable default style, so typed text is also what the query receives.
			DataTable rateTypes = Sql.GetRateTypes();
			foreach (DataRow row in rateTypes.Rows)
			{
				comboBox1.Items.Add(row.ItemArray[0]);
			}

			// Every user-field column starts hidden; it is shown only when its "use" checkbox is
			// ticked.
			SetUpUserFieldColumn(USER_FIELD_1_POSITION, labelR1.Text, true);
			SetUpUserFieldColumn(USER_FIELD_2_POSITION, labelR2.Text, true);
			SetUpUserFieldColumn(USER_FIELD_3_POSITION, labelR3.Text, true);
			SetUpUserFieldColumn(USER_FIELD_4_POSITION, labelR4.Text, true);
			// Positions 22 to 25 hold the contact fields C1 to C4.
			SetUpUserFieldColumn(USER_FIELD_5_POSITION, labelC1.Text, true);
			SetUpUserFieldColumn(USER_FIELD_6_POSITION, labelC2.Text, true);
			SetUpUserFieldColumn(USER_FIELD_7_POSITION, labelC3.Text, true);
			SetUpUserFieldColumn(USER_FIELD_8_POSITION, labelC4.Text, true);
		}

		/// <summary>
		/// Fills the column chooser with every data column key, all ticked, so the grid starts with
		/// every column selected.
		/// </summary>
		private void InitShowColumns()
		{
			// Item 0 is the "Select All" entry, so item i + 1 maps to data column i; the handler
			// depends on this offset.
			checkedListBoxShowColumns.Items.Add(Traduction.Get("Select All"), true);
			// Items carry the column keys themselves, such as Date or Folio; the handlers find
			// grid columns by comparing with these strings.
			foreach (Infragistics.Win.UltraWinDataSource.UltraDataColumn column in gridDataSource.Band.Columns)
				checkedListBoxShowColumns.Items.Add(column.Key, true);
		}

		/// <summary>
		/// ItemCheck fires before the item's state changes, so e.NewValue, not GetItemChecked,
		/// gives the state to apply to the matching column.
		/// </summary>
		private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// SetItemCheckState below raises ItemCheck again for every item; this flag stops that
			// recursion.
			if (IsLoading) return;
			IsLoading = true;
			try
			{
				try
				{
					// For item 0 the text is the Select All entry, which matches no column key, so
					// only the block below acts.
					string columnKey = checkedListBoxShowColumns.Items[e.Index] as string;
					foreach (Infragistics.Win.UltraWinDataSource.UltraDataColumn column in gridDataSource.Band.Columns)
						if (column.Key == columnKey)
							ultraGrid1.DisplayLayout.Bands[0].Columns[column.Key].Hidden = e.NewValue != CheckState.Checked;
					// Ticking or clearing "Select All" copies its new state to every item. Because
					// of the flag, those nested events do not run, so column visibility is applied
					// only when the report is displayed.
					if (e.Index == 0)
					{
						// Any new state other than Checked is spread as Unchecked; item 0 is also
						// set, to the state it is already taking.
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
			}
			finally
			{
				// Reset in finally so an exception in the loop does not leave later clicks
				// ignored.
				IsLoading = false;
			}
		}

		/// <summary>
		/// Adds a disabled checkbox carrying the field title and returns it as the field's input
		/// control; the field's use checkbox enables it later.
		/// </summary>
		private Control CreateCheckboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx, string text)
		{
			int cS = (int)currentSection;
			// The array is created on first use and shared by both sections.
			if (checkBoxes == null) checkBoxes = new CheckBox[2, 4];
			checkBoxes[cS, ndx] = new CheckBox();
			// Input controls go in column 3, on the same row as the field's label, that is ndx +
			// 1.
			currentTablePanel.Controls.Add(checkBoxes[cS, ndx], 3, 1 + ndx);
			checkBoxes[cS, ndx].AutoSize = true;
			checkBoxes[cS, ndx].Dock = DockStyle.Fill;
			checkBoxes[cS, ndx].Enabled = false;
			checkBoxes[cS, ndx].Location = new Point(panelX, checkboxY[ndx]);
			// Names such as checkBoxR0 or checkBoxC3 join the section letter to the zero-based
			// field index.
			checkBoxes[cS, ndx].Name = string.Format("checkBox{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			checkBoxes[cS, ndx].Size = new Size(339, 30);
			// Run-time controls take tab stops in creation order, reservation fields first.
			checkBoxes[cS, ndx].TabIndex = nextTabIndex++;
			checkBoxes[cS, ndx].Text = text;
			checkBoxes[cS, ndx].UseVisualStyleBackColor = true;
			checkBoxes[cS, ndx].RightToLeft = RightToLeft.No;
			return checkBoxes[cS, ndx];
		}

		/// <summary>
		/// Same pattern for contact field 2 and user_field_6 at index 23.
		/// </summary>
		private void CheckBoxUseFieldC2_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxAllValuesC2.Enabled = labelC2.Enabled = displayedControls[1, 1].Enabled = checkBoxUseFieldC2.Checked;
			SetUpUserFieldColumn(USER_FIELD_6_POSITION, labelC2.Text, !checkBoxUseFieldC2.Checked);
		}

		/// <summary>
		/// Same pattern for reservation field 2 and user_field_2 at index 19.
		/// </summary>
		private void CheckBoxUseFieldR2_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxAllValuesR2.Enabled = labelR2.Enabled = displayedControls[0, 1].Enabled = checkBoxUseFieldR2.Checked;
			SetUpUserFieldColumn(USER_FIELD_2_POSITION, labelR2.Text, !checkBoxUseFieldR2.Checked);
		}

		private void TabPage1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Same pattern for reservation field 3 and user_field_3 at index 20.
		/// </summary>
		private void CheckBoxUseFieldR3_CheckedChanged_1(object sender, System.EventArgs e)
		{
			checkBoxAllValuesR3.Enabled = labelR3.Enabled = displayedControls[0, 2].Enabled = checkBoxUseFieldR3.Checked;
			SetUpUserFieldColumn(USER_FIELD_3_POSITION, labelR3.Text, !checkBoxUseFieldR3.Checked);
		}

		/// <summary>
		/// Same pattern for reservation field 4 and user_field_4 at index 21.
		/// </summary>
		private void CheckBoxUseFieldR4_CheckedChanged_1(object sender, System.EventArgs e)
		{
			checkBoxAllValuesR4.Enabled = labelR4.Enabled = displayedControls[0, 3].Enabled = checkBoxUseFieldR4.Checked;
			SetUpUserFieldColumn(USER_FIELD_4_POSITION, labelR4.Text, !checkBoxUseFieldR4.Checked);
		}

		/// <summary>
		/// Same pattern for contact field 1 and user_field_5 at index 22.
		/// </summary>
		private void CheckBoxUseFieldC1_CheckedChanged_1(object sender, System.EventArgs e)
		{
			checkBoxAllValuesC1.Enabled = labelC1.Enabled = displayedControls[1, 0].Enabled = checkBoxUseFieldC1.Checked;
			SetUpUserFieldColumn(USER_FIELD_5_POSITION, labelC1.Text, !checkBoxUseFieldC1.Checked);
		}

		/// <summary>
		/// Same pattern for contact field 3 and user_field_7 at index 24.
		/// </summary>
		private void CheckBoxUseFieldC3_CheckedChanged_1(object sender, System.EventArgs e)
		{
			checkBoxAllValuesC3.Enabled = labelC3.Enabled = displayedControls[1, 2].Enabled = checkBoxUseFieldC3.Checked;
			SetUpUserFieldColumn(USER_FIELD_7_POSITION, labelC3.Text, !checkBoxUseFieldC3.Checked);
		}

		/// <summary>
		/// Same pattern for contact field 4 and user_field_8 at index 25.
		/// </summary>
		private void CheckBoxUseFieldC4_CheckedChanged_1(object sender, System.EventArgs e)
		{
			checkBoxAllValuesC4.Enabled = labelC4.Enabled = displayedControls[1, 3].Enabled = checkBoxUseFieldC4.Checked;
			SetUpUserFieldColumn(USER_FIELD_8_POSITION, labelC4.Text, !checkBoxUseFieldC4.Checked);
		}

		/// <summary>
		/// Adds a disabled drop-down list of the field's configured values and returns it; the
		/// DropDownList style allows only those values, and a field with no values gets an empty
		/// list.
		/// </summary>
		private Control CreateComboboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx)
		{
			int cS = (int)currentSection;
			if (comboBoxes == null) comboBoxes = new ComboBox[2, 4];
			comboBoxes[cS, ndx] = new ComboBox();
			currentTablePanel.Controls.Add(comboBoxes[cS, ndx], 3, 1 + ndx);
			comboBoxes[cS, ndx].AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			comboBoxes[cS, ndx].AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBoxes[cS, ndx].Dock = DockStyle.Fill;
			comboBoxes[cS, ndx].DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxes[cS, ndx].Enabled = false;
			comboBoxes[cS, ndx].FormattingEnabled = true;
			// List items are matched by list type (section value + 1) and list number (field index
			// + 1); both are one-based.
			object[] items = userFields.Lists
				.Where(obj => obj.ListType == cS + 1 && obj.ListNumber == ndx + 1)
				.Select(obj => obj.ItemValue)
				.ToArray();
			// Example: the contact section's second field takes the items with ListType 2 and
			// ListNumber 2.
			comboBoxes[cS, ndx].Items.AddRange(items);
			comboBoxes[cS, ndx].Location = new Point(panelX, comboboxY[ndx]);
			comboBoxes[cS, ndx].Margin = new Padding(3, 8, 3, 3);
			comboBoxes[cS, ndx].MaxDropDownItems = 8;
			comboBoxes[cS, ndx].Name = string.Format("comboBox{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			comboBoxes[cS, ndx].Size = new Size(339, 21);
			// Sorted orders the items alphabetically, whatever their configured order.
			comboBoxes[cS, ndx].Sorted = true;
			comboBoxes[cS, ndx].TabIndex = nextTabIndex++;
			return comboBoxes[cS, ndx];
		}

		/// <summary>
		/// Builds a disabled one-row panel with a radio button per configured value and returns the
		/// panel as the field's input control; enabling the panel later makes its buttons usable.
		/// </summary>
		private Control CreateRadioButtons(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx)
		{
			int cS = (int)currentSection;
			if (tableLayoutPanels == null) tableLayoutPanels = new TableLayoutPanel[2, 4];
			string[] values = userFields.Lists
				.Where(obj => obj.ListType == cS + 1 && obj.ListNumber == ndx + 1)
				.Select(obj => obj.ItemValue)
				.ToArray();
			int valueCount = values.Count();
			tableLayoutPanels[cS, ndx] = new TableLayoutPanel();
			currentTablePanel.Controls.Add(tableLayoutPanels[cS, ndx], 3, 1 + ndx);
			tableLayoutPanels[cS, ndx].ColumnCount = valueCount;
			tableLayoutPanels[cS, ndx].Dock = DockStyle.Fill;
			tableLayoutPanels[cS, ndx].Enabled = false;
			tableLayoutPanels[cS, ndx].Location = new Point(tableLayoutPanelX, tableLayoutPanelY[ndx]);
			tableLayoutPanels[cS, ndx].Margin = new Padding(0);
			tableLayoutPanels[cS, ndx].Name = string.Format("tableLayoutPanel{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			tableLayoutPanels[cS, ndx].RowCount = 1;
			tableLayoutPanels[cS, ndx].RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanels[cS, ndx].Size = new Size(345, 36);
			tableLayoutPanels[cS, ndx].TabIndex = nextTabIndex++;
			// At most four radio buttons are made, one per 25 % column; a list with more values
			// shows only its first four, and an empty list gets none.
			int buttonCount = Math.Min(valueCount, UserFields.MAXIMUM_RADIO_BUTTONS);
			// The three-dimensional array is sized by the latest field's button count, so it is
			// resized on each call to keep room for the widest group seen so far.
			if (radioButtons == null)
				radioButtons = new RadioButton[2, 4, buttonCount];
			else
				radioButtons = Helpers.ResizeArray<RadioButton>(radioButtons, 2, 4, buttonCount);
			for (int i = 0; i < buttonCount; i++)
			{
				radioButtons[cS, ndx, i] = new RadioButton();
				// Button i goes to column i of the inner panel, and each button adds a 25 %
				// column, so four buttons share the width evenly.
				tableLayoutPanels[cS, ndx].Controls.Add(radioButtons[cS, ndx, i], i, 0);
				tableLayoutPanels[cS, ndx].ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
				radioButtons[cS, ndx, i].AutoEllipsis = true;
				radioButtons[cS, ndx, i].AutoSize = true;
				radioButtons[cS, ndx, i].Dock = DockStyle.Fill;
				radioButtons[cS, ndx, i].Location = new Point(radioButtonX[i], radioButtonY);
				radioButtons[cS, ndx, i].Name = string.Format("radioButton{0}{1}_{2}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx, i);
				radioButtons[cS, ndx, i].Size = new Size(80, 30);
				// Tab order inside the panel runs from the first value to the last.
				radioButtons[cS, ndx, i].TabIndex = i;
				radioButtons[cS, ndx, i].TabStop = true;
				radioButtons[cS, ndx, i].Text = values[i];
				radioButtons[cS, ndx, i].UseVisualStyleBackColor = true;
			}
			return tableLayoutPanels[cS, ndx];
		}

		/// <summary>
		/// Adds a disabled, empty text box in column 3 of the field's row; its Text reaches
		/// Sql.SpgReport through displayedControls.
		/// </summary>
		private Control CreateTextboxes(UserFields.UserFieldSection currentSection, TableLayoutPanel currentTablePanel, int ndx)
		{
			int cS = (int)currentSection;
			if (textBoxes == null) textBoxes = new TextBox[2, 4];
			textBoxes[cS, ndx] = new TextBox();
			currentTablePanel.Controls.Add(textBoxes[cS, ndx], 3, 1 + ndx);
			textBoxes[cS, ndx].Dock = DockStyle.Fill;
			textBoxes[cS, ndx].Enabled = false;
			textBoxes[cS, ndx].Location = new Point(panelX, textboxY[ndx]);
			textBoxes[cS, ndx].Margin = new Padding(3, 8, 3, 3);
			// The text box is limited to the field's configured size.
			textBoxes[cS, ndx].MaxLength = (int)userFields.Sizes[cS, ndx];
			textBoxes[cS, ndx].Name = string.Format("textBox{0}{1}", currentSection == UserFields.UserFieldSection.Contact ? "C" : "R", ndx);
			textBoxes[cS, ndx].Size = new Size(339, 20);
			textBoxes[cS, ndx].TabIndex = nextTabIndex++;
			textBoxes[cS, ndx].Text = string.Empty;
			return textBoxes[cS, ndx];
		}

		/// <summary>
		/// Runs the report: sends the date range, checked room groups, rate type and user field
		/// controls to Sql.SpgReport, loads the returned rows into the grid and opens the result
		/// tab.
		/// </summary>
		private void ButtonDrawChart_Click_1(object sender, System.EventArgs e)
		{
			try
			{
				// Date drops the time of day, so both ends are sent as midnight.
				DateTime dateFrom = dateTimePicker1.Value.Date;
				DateTime dateTo = dateTimePicker2.Value.Date;
				// Builds a comma-separated, quoted list such as " 'A' , 'B' " from the checked
				// room groups, with single quotes doubled. The leading comma is trimmed and
				// nothing else; when no group is checked the list is empty.
				string groupingCodes = "";
				foreach (CheckBox checkBox in panel1.Controls.OfType<CheckBox>())
				{
					// Example: a code O'B is written as 'O''B', so its quote cannot end the
					// literal early.
					if (checkBox.Checked) groupingCodes = groupingCodes + ", '" + Convert.ToString(checkBox.Tag).Replace("'", "''") + "' ";
				}
				groupingCodes = groupingCodes.TrimStart(new char[] { ',' });
				string rateType = comboBox1.Text;
				// The arrays are passed by reference, so the query reads each control's state as
				// it is at the click.
				DataTable result = Sql.SpgReport(dateFrom, dateTo, groupingCodes, displayedControls, useFilters, allValues, userFields, labels, rateType);
				// Rows are replaced, not appended, so each click shows only the latest query.
				gridDataSource.Rows.Clear();
				// Values go in by position: the query's nineteenth value lands in user_field_1.
				foreach (DataRow row in result.Rows) gridDataSource.Rows.Add(row.ItemArray);
				// TabPages[1] is the result page, the second page added to the tab control.
				tabsControl1.SelectedTab = tabsControl1.TabPages[1];
				// Export and printing stay enabled from the first run that gets this far.
				buttonExcel.Enabled = true;
				buttonReport.Enabled = true;

				Infragistics.Win.UltraWinGrid.UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];
				// The column choices are applied again here because "Select All" changes made
				// inside the ItemCheck handler never reach the grid.
				for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
				{
					// Item 0 is the Select All entry, which matches no column and is passed over
					// by the key test.
					string columnKey = checkedListBoxShowColumns.Items[i] as string;
					foreach (Infragistics.Win.UltraWinDataSource.UltraDataColumn column in gridDataSource.Band.Columns)
						if (column.Key == columnKey)
							band.Columns[column.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);
				}

				// Summaries are added only on the first run; later runs reuse them, since adding
				// them again would repeat the totals.
				if (band.Summaries.Count == 0)
				{
					// Indexes 16, 17, 26 and 27 are the original rate, daily rate, automatic
					// charges and manual charges columns.
					band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, band.Columns[16]).DisplayFormat = "{0:N}";
					band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, band.Columns[17]).DisplayFormat = "{0:N}";
					band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, band.Columns[26]).DisplayFormat = "{0:N}";
					band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, band.Columns[27]).DisplayFormat = "{0:N}";
					// Summaries 0 to 3 are the four sums just added, in that order.
					band.Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					band.Summaries[1].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					band.Summaries[2].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					band.Summaries[3].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
				}

				// Header icons let the user filter the loaded rows in the grid itself.
				ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
				// Numeric columns are right-aligned and date columns centered; the indexes follow
				// the data column order.
				band.Columns[12].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				// Indexes 12 and 13 are the Ados and Enfants columns.
				band.Columns[13].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				band.Columns[15].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				band.Columns[16].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				band.Columns[17].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				band.Columns[26].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				band.Columns[27].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				// Indexes 0, 5, 6 and 28 are Date, Check in, Check out and Dernière modification.
				band.Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				band.Columns[28].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				band.Columns[5].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				band.Columns[6].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			}
			catch (Exception ex)
			{
				// Only the message is shown; an exception from the query itself leaves the
				// previous rows, tab and buttons as they were.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Opens the printable report as a modal dialog, given the grid as it is now.
		/// </summary>
		private void ButtonReport_Click(object sender, System.EventArgs e)
		{
			new Report(GetReportParam()).ShowDialog();
		}

		/// <summary>
		/// Gathers hotel information, the English and French titles and the four reservation field
		/// titles into a dictionary, and wraps it with the grid and the current language in a
		/// ReportParam.
		/// </summary>
		private ReportParam GetReportParam()
		{
			Dictionary<string, object> parameters = Sql.GetHotelInformation();
			// The first two values of the first returned row are taken as the English and French
			// titles.
			DataTable reportTitle = Sql.getReportTitle(310);
			// Titles from the database take priority; when no row comes back, built-in English and
			// French titles are used.
			if (reportTitle.Rows.Count > 0)
			{
				// Dictionary.Add throws if the hotel information already holds one of these keys.
				parameters.Add("en_title", reportTitle.Rows[0].ItemArray[0]);
				parameters.Add("fr_title", reportTitle.Rows[0].ItemArray[1]);
			}
			else
			{
				parameters.Add("en_title", "Daily room rate report");
				parameters.Add("fr_title", "Rapport journalier des frais des chambres");
			}
			// Only the four reservation field titles are passed to the report.
			parameters.Add("user_filed_1", userFields.Titles[0, 0]);
			// Titles are passed as stored, so a field without a title passes an empty or null
			// value.
			parameters.Add("user_filed_2", userFields.Titles[0, 1]);
			parameters.Add("user_filed_3", userFields.Titles[0, 2]);
			parameters.Add("user_filed_4", userFields.Titles[0, 3]);
			return new ReportParam(Report.ReportType.Spg, Traduction.language, Traduction.language, ultraGrid1, parameters, false, "", false, false, null);
		}
	}
}
