namespace solraTix
{
    partial class AnnualMemberClassStatistics
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Classe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LineNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fév");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Avr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jul");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Aoû");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sep");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Oct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nov");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Déc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Année");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fév");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Avr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jul");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Aoû");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sep");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Oct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nov");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Déc");
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnnualMemberClassStatistics));
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Classe", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.None, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Jan");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fév");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mar");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Avr");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mai");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Jui");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Jul");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aoû");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sep");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Oct");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nov");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Déc");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect2 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance2 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Année");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fév");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Avr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jul");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Aoû");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sep");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Oct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nov");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Déc");
            this.buttonClose = new System.Windows.Forms.Button();
            this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dataSourceChartNights = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonReport = new System.Windows.Forms.Button();
            this.backgroundWorkerChart = new System.ComponentModel.BackgroundWorker();
            this.tabPageChart = new System.Windows.Forms.TabPage();
            this.chartNights = new Infragistics.Win.UltraWinChart.UltraChart();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDt = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonChartAverageRate = new System.Windows.Forms.Button();
            this.buttonChartNights = new System.Windows.Forms.Button();
            this.dataGridViewTotal = new System.Windows.Forms.DataGridView();
            this.tabPageDummy = new System.Windows.Forms.TabPage();
            this.checkedComboBoxMembershipRulesCodes = new CheckComboBoxTest.CheckedComboBox();
            this.labelMembershipRule = new System.Windows.Forms.Label();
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
            this.labelInstructions = new System.Windows.Forms.Label();
            this.tabChartNights = new System.Windows.Forms.TabControl();
            this.tabChartAverageRate = new System.Windows.Forms.TabPage();
            this.chartAverageRate = new Infragistics.Win.UltraWinChart.UltraChart();
            this.dataSourceChartAverageRate = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSourceChartNights)).BeginInit();
            this.tabPageChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartNights)).BeginInit();
            this.tabPageResult.SuspendLayout();
            this.tableLayoutPanelDt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).BeginInit();
            this.tabPageDummy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReferenceYears)).BeginInit();
            this.groupBoxShowColumns.SuspendLayout();
            this.groupBoxRentalType.SuspendLayout();
            this.groupBoxDateType.SuspendLayout();
            this.tabChartNights.SuspendLayout();
            this.tabChartAverageRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartAverageRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSourceChartAverageRate)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(306, 608);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(249, 23);
            this.buttonClose.TabIndex = 20;
            this.buttonClose.Text = "Fermer";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // gridDataSource
            // 
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn5.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn6.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn9.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn9.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn10.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn10.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn11.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn11.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn12.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn12.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn13.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn13.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn14.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn15.DataType = typeof(decimal);
            ultraDataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn15.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn16.DataType = typeof(decimal);
            ultraDataColumn16.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
            ultraDataColumn16});
            // 
            // dataSourceChartNights
            // 
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn18.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn18.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn19.DataType = typeof(decimal);
            ultraDataColumn19.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn19.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn20.DataType = typeof(decimal);
            ultraDataColumn20.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn20.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn21.DataType = typeof(decimal);
            ultraDataColumn21.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn21.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn22.DataType = typeof(decimal);
            ultraDataColumn22.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn22.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn23.DataType = typeof(decimal);
            ultraDataColumn23.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn23.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn24.DataType = typeof(decimal);
            ultraDataColumn24.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn24.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn25.DataType = typeof(decimal);
            ultraDataColumn25.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn25.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn26.DataType = typeof(decimal);
            ultraDataColumn26.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn26.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn27.DataType = typeof(decimal);
            ultraDataColumn27.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn27.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn28.DataType = typeof(decimal);
            ultraDataColumn28.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn28.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn29.DataType = typeof(decimal);
            ultraDataColumn29.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn29.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.dataSourceChartNights.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29});
            this.dataSourceChartNights.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Année",
                        "2012",
                        "Jan",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Fév",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Mar",
                        new decimal(new int[] {
                                    300,
                                    0,
                                    0,
                                    0}),
                        "Avr",
                        new decimal(new int[] {
                                    400,
                                    0,
                                    0,
                                    0}),
                        "Mai",
                        new decimal(new int[] {
                                    500,
                                    0,
                                    0,
                                    0}),
                        "Jui",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Jul",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Aoû",
                        new decimal(new int[] {
                                    300,
                                    0,
                                    0,
                                    0}),
                        "Sep",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Oct",
                        new decimal(new int[] {
                                    50,
                                    0,
                                    0,
                                    0}),
                        "Déc",
                        new decimal(new int[] {
                                    500,
                                    0,
                                    0,
                                    0})}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Année",
                        "2013",
                        "Jan",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Fév",
                        new decimal(new int[] {
                                    5,
                                    0,
                                    0,
                                    0}),
                        "Mar",
                        new decimal(new int[] {
                                    900,
                                    0,
                                    0,
                                    0}),
                        "Avr",
                        new decimal(new int[] {
                                    40,
                                    0,
                                    0,
                                    0}),
                        "Mai",
                        new decimal(new int[] {
                                    50,
                                    0,
                                    0,
                                    0}),
                        "Jui",
                        new decimal(new int[] {
                                    400,
                                    0,
                                    0,
                                    0}),
                        "Jul",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Aoû",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Sep",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Oct",
                        new decimal(new int[] {
                                    900,
                                    0,
                                    0,
                                    0}),
                        "Nov",
                        new decimal(new int[] {
                                    10,
                                    0,
                                    0,
                                    0})})});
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
            // tabPageChart
            // 
            this.tabPageChart.Controls.Add(this.chartNights);
            this.tabPageChart.Location = new System.Drawing.Point(4, 4);
            this.tabPageChart.Name = "tabPageChart";
            this.tabPageChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChart.Size = new System.Drawing.Size(1060, 565);
            this.tabPageChart.TabIndex = 3;
            this.tabPageChart.Text = "Chart #nights";
            this.tabPageChart.UseVisualStyleBackColor = true;
            // 
            // chartNights
            // 
            this.chartNights.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chartNights.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chartNights.Axis.PE = paintElement1;
            this.chartNights.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartNights.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartNights.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartNights.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartNights.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartNights.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chartNights.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartNights.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.X.LineThickness = 1;
            this.chartNights.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartNights.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.X.MajorGridLines.Visible = true;
            this.chartNights.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartNights.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.X.MinorGridLines.Visible = false;
            this.chartNights.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartNights.Axis.X.Visible = true;
            this.chartNights.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartNights.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartNights.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartNights.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartNights.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartNights.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chartNights.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartNights.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartNights.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.X2.Labels.Visible = false;
            this.chartNights.Axis.X2.LineThickness = 1;
            this.chartNights.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartNights.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.X2.MajorGridLines.Visible = true;
            this.chartNights.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartNights.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.X2.MinorGridLines.Visible = false;
            this.chartNights.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartNights.Axis.X2.Visible = false;
            this.chartNights.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartNights.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartNights.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartNights.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartNights.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartNights.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chartNights.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartNights.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Y.LineThickness = 1;
            this.chartNights.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartNights.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Y.MajorGridLines.Visible = true;
            this.chartNights.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartNights.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Y.MinorGridLines.Visible = false;
            this.chartNights.Axis.Y.TickmarkInterval = 20D;
            this.chartNights.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartNights.Axis.Y.Visible = true;
            this.chartNights.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartNights.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartNights.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartNights.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chartNights.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Y2.Labels.Visible = false;
            this.chartNights.Axis.Y2.LineThickness = 1;
            this.chartNights.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartNights.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Y2.MajorGridLines.Visible = true;
            this.chartNights.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartNights.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Y2.MinorGridLines.Visible = false;
            this.chartNights.Axis.Y2.TickmarkInterval = 20D;
            this.chartNights.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartNights.Axis.Y2.Visible = false;
            this.chartNights.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartNights.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.Z.Labels.ItemFormatString = "";
            this.chartNights.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartNights.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Z.Labels.Visible = false;
            this.chartNights.Axis.Z.LineThickness = 1;
            this.chartNights.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartNights.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Z.MajorGridLines.Visible = true;
            this.chartNights.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartNights.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Z.MinorGridLines.Visible = false;
            this.chartNights.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartNights.Axis.Z.Visible = false;
            this.chartNights.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartNights.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.Z2.Labels.ItemFormatString = "";
            this.chartNights.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartNights.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartNights.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartNights.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartNights.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartNights.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartNights.Axis.Z2.Labels.Visible = false;
            this.chartNights.Axis.Z2.LineThickness = 1;
            this.chartNights.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartNights.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Z2.MajorGridLines.Visible = true;
            this.chartNights.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartNights.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartNights.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartNights.Axis.Z2.MinorGridLines.Visible = false;
            this.chartNights.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartNights.Axis.Z2.Visible = false;
            this.chartNights.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartNights.BackgroundImage")));
            this.chartNights.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chartNights.ColorModel.AlphaLevel = ((byte)(150));
            this.chartNights.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chartNights.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chartNights.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.chartNights.Data.UseRowLabelsColumn = true;
            this.chartNights.Data.ZeroAligned = true;
            this.chartNights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartNights.Effects.Effects.Add(gradientEffect1);
            this.chartNights.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
            this.chartNights.Legend.Margins.Bottom = 350;
            this.chartNights.Legend.SpanPercentage = 10;
            this.chartNights.Legend.Visible = true;
            lineChartAppearance1.HighLightLines = true;
            lineChartAppearance1.Thickness = 5;
            this.chartNights.LineChart = lineChartAppearance1;
            this.chartNights.Location = new System.Drawing.Point(3, 3);
            this.chartNights.Name = "chartNights";
            this.chartNights.Size = new System.Drawing.Size(1054, 559);
            this.chartNights.TabIndex = 0;
            this.chartNights.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartNights.TitleTop.Margins.Left = 550;
            this.chartNights.TitleTop.Text = "Sample Company";
            this.chartNights.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chartNights.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.chartNights.InvalidDataReceived += new Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventHandler(this.UltraChartCompany_InvalidDataReceived);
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
            this.tableLayoutPanelDt.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelDt.Controls.Add(this.dataGridViewTotal, 0, 2);
            this.tableLayoutPanelDt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDt.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDt.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDt.Name = "tableLayoutPanelDt";
            this.tableLayoutPanelDt.RowCount = 3;
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDt.Size = new System.Drawing.Size(1054, 559);
            this.tableLayoutPanelDt.TabIndex = 1;
            // 
            // dataGridView
            // 
            this.dataGridView.DataSource = this.gridDataSource;
            this.dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.LockedWidth = true;
            ultraGridColumn1.Width = 94;
            ultraGridColumn2.Header.VisiblePosition = 15;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.LockedWidth = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.LockedWidth = true;
            ultraGridColumn3.Width = 180;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.Format = "N2";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.LockedWidth = true;
            ultraGridColumn4.Width = 75;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance2;
            ultraGridColumn5.Format = "N2";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.LockedWidth = true;
            ultraGridColumn5.Width = 75;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.Format = "N2";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.LockedWidth = true;
            ultraGridColumn6.Width = 75;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance4;
            ultraGridColumn7.Format = "N2";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.LockedWidth = true;
            ultraGridColumn7.Width = 75;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance5;
            ultraGridColumn8.Format = "N2";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.LockedWidth = true;
            ultraGridColumn8.Width = 75;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance6;
            ultraGridColumn9.Format = "N2";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.LockedWidth = true;
            ultraGridColumn9.Width = 75;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance7;
            ultraGridColumn10.Format = "N2";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.LockedWidth = true;
            ultraGridColumn10.Width = 75;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance8;
            ultraGridColumn11.Format = "N2";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.LockedWidth = true;
            ultraGridColumn11.Width = 75;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance9;
            ultraGridColumn12.Format = "N2";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.LockedWidth = true;
            ultraGridColumn12.Width = 75;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance10;
            ultraGridColumn13.Format = "N2";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.LockedWidth = true;
            ultraGridColumn13.Width = 75;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance11;
            ultraGridColumn14.Format = "N2";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.LockedWidth = true;
            ultraGridColumn14.Width = 75;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance12;
            ultraGridColumn15.Format = "N2";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.LockedWidth = true;
            ultraGridColumn15.Width = 75;
            appearance13.FontData.BoldAsString = "True";
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance13;
            ultraGridColumn16.Format = "N2";
            appearance14.FontData.BoldAsString = "True";
            ultraGridColumn16.Header.Appearance = appearance14;
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.LockedWidth = true;
            ultraGridColumn16.Width = 75;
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
            ultraGridColumn16});
            this.dataGridView.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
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
            this.dataGridView.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dataGridView.DisplayLayout.Override.CellPadding = 0;
            this.dataGridView.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            this.dataGridView.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGridView.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dataGridView.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridView.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(1048, 308);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.DataGridView_InitializeGroupByRow);
            this.dataGridView.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.DataGridView_AfterColRegionScroll);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(724, 317);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(327, 55);
            this.panel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonChartAverageRate);
            this.groupBox1.Controls.Add(this.buttonChartNights);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 51);
            this.groupBox1.TabIndex = 113;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grapiques par classe";
            // 
            // buttonChartAverageRate
            // 
            this.buttonChartAverageRate.Enabled = false;
            this.buttonChartAverageRate.Image = global::solraTix.Properties.Resources.h_application_grid;
            this.buttonChartAverageRate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonChartAverageRate.Location = new System.Drawing.Point(162, 19);
            this.buttonChartAverageRate.Name = "buttonChartAverageRate";
            this.buttonChartAverageRate.Size = new System.Drawing.Size(149, 23);
            this.buttonChartAverageRate.TabIndex = 112;
            this.buttonChartAverageRate.Text = "Average Rate / night";
            this.buttonChartAverageRate.UseVisualStyleBackColor = true;
            this.buttonChartAverageRate.Click += new System.EventHandler(this.ButtonChartAverageRate_Click);
            // 
            // buttonChartNights
            // 
            this.buttonChartNights.Enabled = false;
            this.buttonChartNights.Image = global::solraTix.Properties.Resources.h_application_grid;
            this.buttonChartNights.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonChartNights.Location = new System.Drawing.Point(7, 19);
            this.buttonChartNights.Name = "buttonChartNights";
            this.buttonChartNights.Size = new System.Drawing.Size(149, 23);
            this.buttonChartNights.TabIndex = 111;
            this.buttonChartNights.Text = "# Nights";
            this.buttonChartNights.UseVisualStyleBackColor = true;
            this.buttonChartNights.Click += new System.EventHandler(this.ButtonChartNights_Click);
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
            this.dataGridViewTotal.Location = new System.Drawing.Point(0, 375);
            this.dataGridViewTotal.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewTotal.MultiSelect = false;
            this.dataGridViewTotal.Name = "dataGridViewTotal";
            this.dataGridViewTotal.ReadOnly = true;
            this.dataGridViewTotal.RowHeadersVisible = false;
            this.dataGridViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewTotal.Size = new System.Drawing.Size(1054, 184);
            this.dataGridViewTotal.TabIndex = 0;
            // 
            // tabPageDummy
            // 
            this.tabPageDummy.Controls.Add(this.checkedComboBoxMembershipRulesCodes);
            this.tabPageDummy.Controls.Add(this.labelMembershipRule);
            this.tabPageDummy.Controls.Add(this.label1);
            this.tabPageDummy.Controls.Add(this.numericUpDownReferenceYears);
            this.tabPageDummy.Controls.Add(this.groupBoxShowColumns);
            this.tabPageDummy.Controls.Add(this.groupBoxRentalType);
            this.tabPageDummy.Controls.Add(this.buttonShow);
            this.tabPageDummy.Controls.Add(this.groupBoxDateType);
            this.tabPageDummy.Controls.Add(this.dateTimeStart);
            this.tabPageDummy.Controls.Add(this.labelStartDate);
            this.tabPageDummy.Controls.Add(this.labelInstructions);
            this.tabPageDummy.Location = new System.Drawing.Point(4, 4);
            this.tabPageDummy.Name = "tabPageDummy";
            this.tabPageDummy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDummy.Size = new System.Drawing.Size(1060, 565);
            this.tabPageDummy.TabIndex = 2;
            this.tabPageDummy.Text = "Instructions";
            this.tabPageDummy.UseVisualStyleBackColor = true;
            // 
            // checkedComboBoxMembershipRulesCodes
            // 
            this.checkedComboBoxMembershipRulesCodes.CheckOnClick = true;
            this.checkedComboBoxMembershipRulesCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.checkedComboBoxMembershipRulesCodes.DropDownHeight = 1;
            this.checkedComboBoxMembershipRulesCodes.FormattingEnabled = true;
            this.checkedComboBoxMembershipRulesCodes.IntegralHeight = false;
            this.checkedComboBoxMembershipRulesCodes.Location = new System.Drawing.Point(394, 294);
            this.checkedComboBoxMembershipRulesCodes.MaxDropDownItems = 5;
            this.checkedComboBoxMembershipRulesCodes.MinimumSize = new System.Drawing.Size(391, 0);
            this.checkedComboBoxMembershipRulesCodes.Name = "checkedComboBoxMembershipRulesCodes";
            this.checkedComboBoxMembershipRulesCodes.Size = new System.Drawing.Size(391, 21);
            this.checkedComboBoxMembershipRulesCodes.Sorted = true;
            this.checkedComboBoxMembershipRulesCodes.TabIndex = 110;
            this.checkedComboBoxMembershipRulesCodes.ValueSeparator = ", ";
            // 
            // labelMembershipRule
            // 
            this.labelMembershipRule.Location = new System.Drawing.Point(276, 297);
            this.labelMembershipRule.Name = "labelMembershipRule";
            this.labelMembershipRule.Size = new System.Drawing.Size(112, 13);
            this.labelMembershipRule.TabIndex = 109;
            this.labelMembershipRule.Text = "Classe du membre :";
            this.labelMembershipRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(231, 323);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Années de référence :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownReferenceYears
            // 
            this.numericUpDownReferenceYears.Location = new System.Drawing.Point(394, 321);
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
            // 
            // groupBoxShowColumns
            // 
            this.groupBoxShowColumns.Controls.Add(this.checkedListBoxShowColumns);
            this.groupBoxShowColumns.Location = new System.Drawing.Point(822, 178);
            this.groupBoxShowColumns.Name = "groupBoxShowColumns";
            this.groupBoxShowColumns.Size = new System.Drawing.Size(232, 270);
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
            this.checkedListBoxShowColumns.Size = new System.Drawing.Size(217, 244);
            this.checkedListBoxShowColumns.TabIndex = 103;
            this.checkedListBoxShowColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxShowColumns_ItemCheck);
            // 
            // groupBoxRentalType
            // 
            this.groupBoxRentalType.Controls.Add(this.radioButtonMeetingRooms);
            this.groupBoxRentalType.Controls.Add(this.radioButtonRooms);
            this.groupBoxRentalType.Location = new System.Drawing.Point(394, 178);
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
            this.buttonShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupBoxDateType.Location = new System.Drawing.Point(520, 224);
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
            this.radioButtonStayDate.UseVisualStyleBackColor = true;
            this.radioButtonStayDate.CheckedChanged += new System.EventHandler(this.RadioButtonStayDate_CheckedChanged);
            System.Windows.Forms.ToolTip toolTipStayDate = new System.Windows.Forms.ToolTip();
            toolTipStayDate.IsBalloon = true;
            toolTipStayDate.SetToolTip(this.radioButtonStayDate, Traduction.language == "fr" ? "Les résultats ne reflètent que la période de séjour" : "The results reflect only the period of stay");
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
            this.dateTimeStart.Location = new System.Drawing.Point(394, 242);
            this.dateTimeStart.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeStart.MinimumSize = new System.Drawing.Size(120, 20);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.ShowUpDown = true;
            this.dateTimeStart.Size = new System.Drawing.Size(120, 20);
            this.dateTimeStart.TabIndex = 30;
            this.dateTimeStart.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dateTimeStart.ValueChanged += new System.EventHandler(this.DateTimeStart_ValueChanged);
            // 
            // labelStartDate
            // 
            this.labelStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartDate.Location = new System.Drawing.Point(279, 244);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(109, 13);
            this.labelStartDate.TabIndex = 29;
            this.labelStartDate.Text = "Année du rapport :";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // tabChartNights
            // 
            this.tabChartNights.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabChartNights.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabChartNights.Controls.Add(this.tabPageDummy);
            this.tabChartNights.Controls.Add(this.tabPageResult);
            this.tabChartNights.Controls.Add(this.tabPageChart);
            this.tabChartNights.Controls.Add(this.tabChartAverageRate);
            this.tabChartNights.ItemSize = new System.Drawing.Size(50, 18);
            this.tabChartNights.Location = new System.Drawing.Point(12, 9);
            this.tabChartNights.Margin = new System.Windows.Forms.Padding(0);
            this.tabChartNights.Name = "tabChartNights";
            this.tabChartNights.SelectedIndex = 0;
            this.tabChartNights.Size = new System.Drawing.Size(1068, 591);
            this.tabChartNights.TabIndex = 22;
            // 
            // tabChartAverageRate
            // 
            this.tabChartAverageRate.Controls.Add(this.chartAverageRate);
            this.tabChartAverageRate.Location = new System.Drawing.Point(4, 4);
            this.tabChartAverageRate.Name = "tabChartAverageRate";
            this.tabChartAverageRate.Padding = new System.Windows.Forms.Padding(3);
            this.tabChartAverageRate.Size = new System.Drawing.Size(1060, 565);
            this.tabChartAverageRate.TabIndex = 4;
            this.tabChartAverageRate.Text = "Chart average rate / night";
            this.tabChartAverageRate.UseVisualStyleBackColor = true;
            // 
            // chartAverageRate
            // 
            this.chartAverageRate.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chartAverageRate.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement2.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chartAverageRate.Axis.PE = paintElement2;
            this.chartAverageRate.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartAverageRate.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartAverageRate.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartAverageRate.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartAverageRate.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartAverageRate.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chartAverageRate.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartAverageRate.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.X.LineThickness = 1;
            this.chartAverageRate.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartAverageRate.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.X.MajorGridLines.Visible = true;
            this.chartAverageRate.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartAverageRate.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.X.MinorGridLines.Visible = false;
            this.chartAverageRate.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartAverageRate.Axis.X.Visible = true;
            this.chartAverageRate.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartAverageRate.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartAverageRate.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartAverageRate.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartAverageRate.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartAverageRate.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chartAverageRate.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartAverageRate.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartAverageRate.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.X2.Labels.Visible = false;
            this.chartAverageRate.Axis.X2.LineThickness = 1;
            this.chartAverageRate.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartAverageRate.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.X2.MajorGridLines.Visible = true;
            this.chartAverageRate.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartAverageRate.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.X2.MinorGridLines.Visible = false;
            this.chartAverageRate.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartAverageRate.Axis.X2.Visible = false;
            this.chartAverageRate.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartAverageRate.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartAverageRate.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartAverageRate.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartAverageRate.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartAverageRate.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chartAverageRate.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartAverageRate.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Y.LineThickness = 1;
            this.chartAverageRate.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartAverageRate.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Y.MajorGridLines.Visible = true;
            this.chartAverageRate.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartAverageRate.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Y.MinorGridLines.Visible = false;
            this.chartAverageRate.Axis.Y.TickmarkInterval = 20D;
            this.chartAverageRate.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartAverageRate.Axis.Y.Visible = true;
            this.chartAverageRate.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartAverageRate.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartAverageRate.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartAverageRate.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chartAverageRate.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Y2.Labels.Visible = false;
            this.chartAverageRate.Axis.Y2.LineThickness = 1;
            this.chartAverageRate.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartAverageRate.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Y2.MajorGridLines.Visible = true;
            this.chartAverageRate.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartAverageRate.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Y2.MinorGridLines.Visible = false;
            this.chartAverageRate.Axis.Y2.TickmarkInterval = 20D;
            this.chartAverageRate.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartAverageRate.Axis.Y2.Visible = false;
            this.chartAverageRate.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartAverageRate.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.Z.Labels.ItemFormatString = "";
            this.chartAverageRate.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartAverageRate.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Z.Labels.Visible = false;
            this.chartAverageRate.Axis.Z.LineThickness = 1;
            this.chartAverageRate.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartAverageRate.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Z.MajorGridLines.Visible = true;
            this.chartAverageRate.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartAverageRate.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Z.MinorGridLines.Visible = false;
            this.chartAverageRate.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartAverageRate.Axis.Z.Visible = false;
            this.chartAverageRate.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartAverageRate.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.Z2.Labels.ItemFormatString = "";
            this.chartAverageRate.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartAverageRate.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartAverageRate.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartAverageRate.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartAverageRate.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartAverageRate.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartAverageRate.Axis.Z2.Labels.Visible = false;
            this.chartAverageRate.Axis.Z2.LineThickness = 1;
            this.chartAverageRate.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartAverageRate.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Z2.MajorGridLines.Visible = true;
            this.chartAverageRate.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartAverageRate.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartAverageRate.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartAverageRate.Axis.Z2.MinorGridLines.Visible = false;
            this.chartAverageRate.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartAverageRate.Axis.Z2.Visible = false;
            this.chartAverageRate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartAverageRate.BackgroundImage")));
            this.chartAverageRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chartAverageRate.ColorModel.AlphaLevel = ((byte)(150));
            this.chartAverageRate.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chartAverageRate.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chartAverageRate.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.chartAverageRate.Data.UseRowLabelsColumn = true;
            this.chartAverageRate.Data.ZeroAligned = true;
            this.chartAverageRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartAverageRate.Effects.Effects.Add(gradientEffect2);
            this.chartAverageRate.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
            this.chartAverageRate.Legend.Margins.Bottom = 350;
            this.chartAverageRate.Legend.SpanPercentage = 10;
            this.chartAverageRate.Legend.Visible = true;
            lineChartAppearance2.HighLightLines = true;
            lineChartAppearance2.Thickness = 5;
            this.chartAverageRate.LineChart = lineChartAppearance2;
            this.chartAverageRate.Location = new System.Drawing.Point(3, 3);
            this.chartAverageRate.Name = "chartAverageRate";
            this.chartAverageRate.Size = new System.Drawing.Size(1054, 559);
            this.chartAverageRate.TabIndex = 1;
            this.chartAverageRate.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartAverageRate.TitleTop.Margins.Left = 550;
            this.chartAverageRate.TitleTop.Text = "Sample Company";
            this.chartAverageRate.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chartAverageRate.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.chartAverageRate.InvalidDataReceived += new Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventHandler(this.ChartAverageRate_InvalidDataReceived);
            // 
            // dataSourceChartAverageRate
            // 
            ultraDataColumn31.DataType = typeof(decimal);
            ultraDataColumn31.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn31.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn32.DataType = typeof(decimal);
            ultraDataColumn32.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn32.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn33.DataType = typeof(decimal);
            ultraDataColumn33.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn33.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn34.DataType = typeof(decimal);
            ultraDataColumn34.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn34.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn35.DataType = typeof(decimal);
            ultraDataColumn35.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn35.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn36.DataType = typeof(decimal);
            ultraDataColumn36.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn36.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn37.DataType = typeof(decimal);
            ultraDataColumn37.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn37.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn38.DataType = typeof(decimal);
            ultraDataColumn38.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn38.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn39.DataType = typeof(decimal);
            ultraDataColumn39.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn39.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn40.DataType = typeof(decimal);
            ultraDataColumn40.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn40.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn41.DataType = typeof(decimal);
            ultraDataColumn41.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn41.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn42.DataType = typeof(decimal);
            ultraDataColumn42.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraDataColumn42.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.dataSourceChartAverageRate.Band.Columns.AddRange(new object[] {
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42});
            this.dataSourceChartAverageRate.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Année",
                        "2012",
                        "Jan",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Fév",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Mar",
                        new decimal(new int[] {
                                    300,
                                    0,
                                    0,
                                    0}),
                        "Avr",
                        new decimal(new int[] {
                                    400,
                                    0,
                                    0,
                                    0}),
                        "Mai",
                        new decimal(new int[] {
                                    500,
                                    0,
                                    0,
                                    0}),
                        "Jui",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Jul",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Aoû",
                        new decimal(new int[] {
                                    300,
                                    0,
                                    0,
                                    0}),
                        "Sep",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Oct",
                        new decimal(new int[] {
                                    50,
                                    0,
                                    0,
                                    0}),
                        "Déc",
                        new decimal(new int[] {
                                    500,
                                    0,
                                    0,
                                    0})}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Année",
                        "2013",
                        "Jan",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Fév",
                        new decimal(new int[] {
                                    5,
                                    0,
                                    0,
                                    0}),
                        "Mar",
                        new decimal(new int[] {
                                    900,
                                    0,
                                    0,
                                    0}),
                        "Avr",
                        new decimal(new int[] {
                                    40,
                                    0,
                                    0,
                                    0}),
                        "Mai",
                        new decimal(new int[] {
                                    50,
                                    0,
                                    0,
                                    0}),
                        "Jui",
                        new decimal(new int[] {
                                    400,
                                    0,
                                    0,
                                    0}),
                        "Jul",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Aoû",
                        new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0}),
                        "Sep",
                        new decimal(new int[] {
                                    200,
                                    0,
                                    0,
                                    0}),
                        "Oct",
                        new decimal(new int[] {
                                    900,
                                    0,
                                    0,
                                    0}),
                        "Nov",
                        new decimal(new int[] {
                                    10,
                                    0,
                                    0,
                                    0})})});
            // 
            // AnnualMemberClassStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 641);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.tabChartNights);
            this.Controls.Add(this.buttonClose);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1100, 668);
            this.Name = "AnnualMemberClassStatistics";
            this.Text = "Analyse annuelle par classe de membre";
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSourceChartNights)).EndInit();
            this.tabPageChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartNights)).EndInit();
            this.tabPageResult.ResumeLayout(false);
            this.tableLayoutPanelDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).EndInit();
            this.tabPageDummy.ResumeLayout(false);
            this.tabPageDummy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReferenceYears)).EndInit();
            this.groupBoxShowColumns.ResumeLayout(false);
            this.groupBoxRentalType.ResumeLayout(false);
            this.groupBoxRentalType.PerformLayout();
            this.groupBoxDateType.ResumeLayout(false);
            this.groupBoxDateType.PerformLayout();
            this.tabChartNights.ResumeLayout(false);
            this.tabChartAverageRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartAverageRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSourceChartAverageRate)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonClose;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonExcel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dataSourceChartNights;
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
        private System.Windows.Forms.TabControl tabChartNights;
        private CheckComboBoxTest.CheckedComboBox checkedComboBoxMembershipRulesCodes;
        private System.Windows.Forms.Label labelMembershipRule;
        private System.Windows.Forms.TabPage tabChartAverageRate;
        private Infragistics.Win.UltraWinChart.UltraChart chartAverageRate;
        private System.Windows.Forms.Button buttonChartAverageRate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dataSourceChartAverageRate;
    }
}
