using System.Drawing;
namespace solraTix
{
    partial class GroupClassStatistics
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Classe", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("# Réservations");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("# Nuits");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("# Clients");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais de chambre");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais de forfait");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais à la carte");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Autres frais");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("% Revenu");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Moy. par réservation");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Moy. par nuit");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Moy. par client");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupClassStatistics));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Classe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("# Réservations");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("# Nuits");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("# Clients");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais de chambre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais de forfait");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais à la carte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Autres frais");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("% Revenu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Moy. par réservation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Moy. par nuit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Moy. par client");
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabChart = new System.Windows.Forms.TabControl();
            this.tabPageDummy = new System.Windows.Forms.TabPage();
            this.groupBoxDateType = new System.Windows.Forms.GroupBox();
            this.radioButtonDepartureDate = new System.Windows.Forms.RadioButton();
            this.radioButtonArrivalDate = new System.Windows.Forms.RadioButton();
            this.radioButtonStayDate = new System.Windows.Forms.RadioButton();
            this.radioButtonReservationDate = new System.Windows.Forms.RadioButton();
            this.groupBoxShowColumns = new System.Windows.Forms.GroupBox();
            this.groupBoxRentalType = new System.Windows.Forms.GroupBox();
            this.radioButtonMeetingRooms = new System.Windows.Forms.RadioButton();
            this.radioButtonRooms = new System.Windows.Forms.RadioButton();
            this.buttonDrawChart = new System.Windows.Forms.Button();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelGroupement = new System.Windows.Forms.Label();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDt = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewTotal = new System.Windows.Forms.DataGridView();
            this.dataGridView = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.buttonReport = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkedListBoxShowColumns = new solraTix.Subclass.CheckedListBoxDisabledItems();
            this.checkedComboBoxGroupingCodes = new CheckComboBoxTest.CheckedComboBox();
            this.belsatraDataSet = new BelsatraDataSet();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableAdapter = new solraTix.BelsatraDataSetTableAdapters.GROUPSTableAdapter();
            this.groupBoxDateType.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.tabPageDummy.SuspendLayout();
            this.groupBoxShowColumns.SuspendLayout();
            this.groupBoxRentalType.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.tableLayoutPanelDt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belsatraDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(422, 596);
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
            this.tabChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabChart.Controls.Add(this.tabPageDummy);
            this.tabChart.Controls.Add(this.tabPageResult);
            this.tabChart.ItemSize = new System.Drawing.Size(50, 18);
            this.tabChart.Location = new System.Drawing.Point(12, 9);
            this.tabChart.Margin = new System.Windows.Forms.Padding(0);
            this.tabChart.Name = "tabChart";
            this.tabChart.SelectedIndex = 0;
            this.tabChart.Size = new System.Drawing.Size(1068, 579);
            this.tabChart.TabIndex = 22;
            // 
            // tabPageDummy
            // 
            this.tabPageDummy.Controls.Add(this.groupBoxDateType);
            this.tabPageDummy.Controls.Add(this.groupBoxShowColumns);
            this.tabPageDummy.Controls.Add(this.groupBoxRentalType);
            this.tabPageDummy.Controls.Add(this.buttonDrawChart);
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
            this.tabPageDummy.Size = new System.Drawing.Size(1060, 553);
            this.tabPageDummy.TabIndex = 2;
            this.tabPageDummy.Text = "Instructions";
            this.tabPageDummy.UseVisualStyleBackColor = true;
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
            this.groupBoxDateType.TabIndex = 107;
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
            this.radioButtonArrivalDate.Text = "Date d\'arrivée";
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
            // groupBoxShowColumns
            // 
            this.groupBoxShowColumns.Controls.Add(this.checkedListBoxShowColumns);
            this.groupBoxShowColumns.Location = new System.Drawing.Point(822, 153);
            this.groupBoxShowColumns.Name = "groupBoxShowColumns";
            this.groupBoxShowColumns.Size = new System.Drawing.Size(232, 270);
            this.groupBoxShowColumns.TabIndex = 106;
            this.groupBoxShowColumns.TabStop = false;
            this.groupBoxShowColumns.Text = "Afficher colonnes :";
            // 
            // groupBoxRentalType
            // 
            this.groupBoxRentalType.Controls.Add(this.radioButtonMeetingRooms);
            this.groupBoxRentalType.Controls.Add(this.radioButtonRooms);
            this.groupBoxRentalType.Location = new System.Drawing.Point(394, 166);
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
            this.buttonDrawChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDrawChart.AutoSize = true;
            this.buttonDrawChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDrawChart.Location = new System.Drawing.Point(455, 524);
            this.buttonDrawChart.MaximumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.MinimumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.Name = "buttonDrawChart";
            this.buttonDrawChart.Size = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.TabIndex = 39;
            this.buttonDrawChart.Text = "Afficher";
            this.buttonDrawChart.UseVisualStyleBackColor = true;
            this.buttonDrawChart.Click += new System.EventHandler(this.ButtonDrawChart_Click);
            // 
            // dateTimeStart
            // 
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeStart.Location = new System.Drawing.Point(394, 235);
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
            this.labelStartDate.Location = new System.Drawing.Point(279, 242);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(109, 13);
            this.labelStartDate.TabIndex = 29;
            this.labelStartDate.Text = "Date début :";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeEnd.Location = new System.Drawing.Point(394, 266);
            this.dateTimeEnd.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeEnd.MinimumSize = new System.Drawing.Size(120, 20);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new System.Drawing.Size(120, 20);
            this.dateTimeEnd.TabIndex = 32;
            this.dateTimeEnd.Value = new System.DateTime(2009, 12, 9, 0, 0, 0, 0);
            this.dateTimeEnd.ValueChanged += new System.EventHandler(this.dateTimeEnd_ValueChanged);
            // 
            // labelGroupement
            // 
            this.labelGroupement.Location = new System.Drawing.Point(276, 295);
            this.labelGroupement.Name = "labelGroupement";
            this.labelGroupement.Size = new System.Drawing.Size(112, 13);
            this.labelGroupement.TabIndex = 34;
            this.labelGroupement.Text = "Groupe de chambres :";
            this.labelGroupement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEndDate
            // 
            this.labelEndDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEndDate.Location = new System.Drawing.Point(282, 268);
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
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.tableLayoutPanelDt);
            this.tabPageResult.Location = new System.Drawing.Point(4, 4);
            this.tabPageResult.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResult.Size = new System.Drawing.Size(1060, 553);
            this.tabPageResult.TabIndex = 0;
            this.tabPageResult.Text = "Results";
            this.tabPageResult.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDt
            // 
            this.tableLayoutPanelDt.ColumnCount = 1;
            this.tableLayoutPanelDt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDt.Controls.Add(this.dataGridViewTotal, 0, 1);
            this.tableLayoutPanelDt.Controls.Add(this.dataGridView, 0, 0);
            this.tableLayoutPanelDt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDt.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDt.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDt.Name = "tableLayoutPanelDt";
            this.tableLayoutPanelDt.RowCount = 2;
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelDt.Size = new System.Drawing.Size(1054, 547);
            this.tableLayoutPanelDt.TabIndex = 1;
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
            this.dataGridViewTotal.Location = new System.Drawing.Point(0, 522);
            this.dataGridViewTotal.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewTotal.MultiSelect = false;
            this.dataGridViewTotal.Name = "dataGridViewTotal";
            this.dataGridViewTotal.ReadOnly = true;
            this.dataGridViewTotal.RowHeadersVisible = false;
            this.dataGridViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewTotal.Size = new System.Drawing.Size(1054, 25);
            this.dataGridViewTotal.TabIndex = 3;
            // 
            // dataGridView
            // 
            this.dataGridView.DataSource = this.gridDataSource;
            this.dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance23.TextHAlignAsString = "Right";
            appearance24.TextHAlignAsString = "Right";
            appearance25.TextHAlignAsString = "Right";
            appearance26.TextHAlignAsString = "Right";
            appearance27.TextHAlignAsString = "Right";
            appearance28.TextHAlignAsString = "Right";
            appearance29.TextHAlignAsString = "Right";
            appearance30.TextHAlignAsString = "Right";
            appearance31.TextHAlignAsString = "Right";
            appearance32.TextHAlignAsString = "Right";
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn40.LockedWidth = true;
            ultraGridColumn41.CellAppearance = appearance23;
            ultraGridColumn41.Format = "N0";
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridColumn41.LockedWidth = true;
            ultraGridColumn42.CellAppearance = appearance24;
            ultraGridColumn42.Format = "N0";
            ultraGridColumn42.Header.VisiblePosition = 2;
            ultraGridColumn42.LockedWidth = true;
            ultraGridColumn43.CellAppearance = appearance25;
            ultraGridColumn43.Format = "N0";
            ultraGridColumn43.Header.VisiblePosition = 3;
            ultraGridColumn43.LockedWidth = true;
            ultraGridColumn44.CellAppearance = appearance26;
            ultraGridColumn44.Format = "C2";
            ultraGridColumn44.Header.VisiblePosition = 4;
            ultraGridColumn44.LockedWidth = true;
            ultraGridColumn45.CellAppearance = appearance27;
            ultraGridColumn45.Format = "C2";
            ultraGridColumn45.Header.VisiblePosition = 5;
            ultraGridColumn45.LockedWidth = true;
            ultraGridColumn46.CellAppearance = appearance28;
            ultraGridColumn46.Format = "C2";
            ultraGridColumn46.Header.VisiblePosition = 6;
            ultraGridColumn46.LockedWidth = true;
            ultraGridColumn47.CellAppearance = appearance29;
            ultraGridColumn47.Format = "C2";
            ultraGridColumn47.Header.VisiblePosition = 7;
            ultraGridColumn47.LockedWidth = true;
            ultraGridColumn48.CellAppearance = appearance30;
            ultraGridColumn48.Format = "P";
            ultraGridColumn48.Header.VisiblePosition = 8;
            ultraGridColumn48.LockedWidth = true;
            ultraGridColumn49.CellAppearance = appearance31;
            ultraGridColumn49.Format = "C2";
            ultraGridColumn49.Header.VisiblePosition = 9;
            ultraGridColumn49.LockedWidth = true;
            ultraGridColumn50.CellAppearance = appearance32;
            ultraGridColumn50.Format = "C2";
            ultraGridColumn50.Header.VisiblePosition = 10;
            ultraGridColumn50.LockedWidth = true;
            ultraGridColumn51.CellAppearance = appearance33;
            ultraGridColumn51.Format = "C2";
            ultraGridColumn51.Header.VisiblePosition = 11;
            ultraGridColumn51.LockedWidth = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            this.dataGridView.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.dataGridView.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOffImage")));
            this.dataGridView.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedHeaderOnImage")));
            this.dataGridView.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedRowOffImage")));
            this.dataGridView.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("dataGridView.DisplayLayout.FixedRowOnImage")));
            this.dataGridView.DisplayLayout.GroupByBox.Hidden = true;
            this.dataGridView.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGridView.DisplayLayout.MaxRowScrollRegions = 1;
            this.dataGridView.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.dataGridView.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.dataGridView.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.dataGridView.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.dataGridView.DisplayLayout.Override.CellPadding = 0;
            this.dataGridView.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            this.dataGridView.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGridView.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dataGridView.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(1054, 522);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.DataGridView_AfterColRegionScroll);
            this.dataGridView.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.DataGridView_AfterRowFilterChanged);
            // 
            // gridDataSource
            // 
            ultraDataColumn13.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn14.DataType = typeof(int);
            ultraDataColumn14.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn15.DataType = typeof(int);
            ultraDataColumn15.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn16.DataType = typeof(int);
            ultraDataColumn16.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn17.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn18.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn19.DataType = typeof(decimal);
            ultraDataColumn19.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn20.DataType = typeof(decimal);
            ultraDataColumn20.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn21.DataType = typeof(decimal);
            ultraDataColumn21.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn22.DataType = typeof(decimal);
            ultraDataColumn22.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn23.DataType = typeof(decimal);
            ultraDataColumn23.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn24.DataType = typeof(decimal);
            ultraDataColumn24.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.gridDataSource.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn24});
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReport.Enabled = false;
            this.buttonReport.Image = global::solraTix.Properties.Resources.h_printer;
            this.buttonReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReport.Location = new System.Drawing.Point(850, 596);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(112, 23);
            this.buttonReport.TabIndex = 40;
            this.buttonReport.Text = "Rapport";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.ButtonReport_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Image = global::solraTix.Properties.Resources.h_printer;
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new System.Drawing.Point(732, 596);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(112, 23);
            this.buttonPrint.TabIndex = 108;
            this.buttonPrint.Text = "Imprimer";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcel.Enabled = false;
            this.buttonExcel.Image = global::solraTix.Properties.Resources.excel;
            this.buttonExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcel.Location = new System.Drawing.Point(968, 596);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(112, 23);
            this.buttonExcel.TabIndex = 109;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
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
            // checkedComboBoxGroupingCodes
            // 
            this.checkedComboBoxGroupingCodes.CheckOnClick = true;
            this.checkedComboBoxGroupingCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.checkedComboBoxGroupingCodes.DropDownHeight = 1;
            this.checkedComboBoxGroupingCodes.FormattingEnabled = true;
            this.checkedComboBoxGroupingCodes.IntegralHeight = false;
            this.checkedComboBoxGroupingCodes.Location = new System.Drawing.Point(394, 292);
            this.checkedComboBoxGroupingCodes.MaxDropDownItems = 5;
            this.checkedComboBoxGroupingCodes.MinimumSize = new System.Drawing.Size(391, 0);
            this.checkedComboBoxGroupingCodes.Name = "checkedComboBoxGroupingCodes";
            this.checkedComboBoxGroupingCodes.Size = new System.Drawing.Size(391, 21);
            this.checkedComboBoxGroupingCodes.Sorted = true;
            this.checkedComboBoxGroupingCodes.TabIndex = 35;
            this.checkedComboBoxGroupingCodes.ValueSeparator = ", ";
            // 
            // belsatraDataSet
            // 
            this.belsatraDataSet.DataSetName = "BelsatraDataSet";
            this.belsatraDataSet.Locale = new System.Globalization.CultureInfo("");
            this.belsatraDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // GroupClassStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 629);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.tabChart);
            this.Controls.Add(this.buttonClose);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1100, 668);
            this.Name = "GroupClassStatistics";
            this.Text = "Statistiques par classe de groupe";
            this.Load += new System.EventHandler(this.RevenueByGroup_Load);
            this.groupBoxDateType.ResumeLayout(false);
            this.groupBoxDateType.PerformLayout();
            this.tabChart.ResumeLayout(false);
            this.tabPageDummy.ResumeLayout(false);
            this.tabPageDummy.PerformLayout();
            this.groupBoxShowColumns.ResumeLayout(false);
            this.groupBoxRentalType.ResumeLayout(false);
            this.groupBoxRentalType.PerformLayout();
            this.tabPageResult.ResumeLayout(false);
            this.tableLayoutPanelDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belsatraDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabChart;
        private System.Windows.Forms.TabPage tabPageResult;
        private BelsatraDataSet belsatraDataSet;
        private System.Windows.Forms.BindingSource bindingSource;
        private solraTix.BelsatraDataSetTableAdapters.GROUPSTableAdapter tableAdapter;
        private System.Windows.Forms.TabPage tabPageDummy;
        private System.Windows.Forms.DateTimePicker dateTimeStart;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.DateTimePicker dateTimeEnd;
        private CheckComboBoxTest.CheckedComboBox checkedComboBoxGroupingCodes;
        private System.Windows.Forms.Label labelGroupement;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Button buttonDrawChart;
        private System.Windows.Forms.GroupBox groupBoxRentalType;
        private System.Windows.Forms.RadioButton radioButtonMeetingRooms;
        private System.Windows.Forms.RadioButton radioButtonRooms;
        private System.Windows.Forms.GroupBox groupBoxShowColumns;
        private solraTix.Subclass.CheckedListBoxDisabledItems checkedListBoxShowColumns;
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridView;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDt;
        private System.Windows.Forms.DataGridView dataGridViewTotal;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBoxDateType;
        private System.Windows.Forms.RadioButton radioButtonDepartureDate;
        private System.Windows.Forms.RadioButton radioButtonArrivalDate;
        private System.Windows.Forms.RadioButton radioButtonStayDate;
        private System.Windows.Forms.RadioButton radioButtonReservationDate;
    }
}
