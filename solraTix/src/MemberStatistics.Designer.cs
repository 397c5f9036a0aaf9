namespace solraTix
{
	partial class MemberStatistics
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Numéro membre");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Classe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("# Réservations");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("# Nuits");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("# Clients");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais de chambre");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais de forfait");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais à la carte");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Autres frais");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADR");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REVPAC");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Moy. par nuit");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nuits accumulées");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nuits disponibles pour échange");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nuits gratuites accumulées");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nuits gratuites utilisées");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Points accumulés");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Points utilisés");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberStatistics));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Numéro membre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Classe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Contact");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("# Réservations");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("# Nuits");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("# Clients");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais de chambre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais de forfait");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais à la carte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Autres frais");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ADR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REVPAC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Moy. par nuit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nuits accumulées");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nuits disponibles pour échange");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nuits gratuites accumulées");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nuits gratuites utilisées");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Points accumulés");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Points utilisés");
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabChart = new System.Windows.Forms.TabControl();
            this.tabPageDummy = new System.Windows.Forms.TabPage();
            this.groupBoxShowColumns = new System.Windows.Forms.GroupBox();
            this.checkedListBoxShowColumns = new solraTix.Subclass.CheckedListBoxDisabledItems();
            this.groupBoxRentalType = new System.Windows.Forms.GroupBox();
            this.radioButtonMeetingRooms = new System.Windows.Forms.RadioButton();
            this.radioButtonRooms = new System.Windows.Forms.RadioButton();
            this.buttonDrawChart = new System.Windows.Forms.Button();
            this.groupBoxDateType = new System.Windows.Forms.GroupBox();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.checkedComboBoxMembershipRulesCodes = new CheckComboBoxTest.CheckedComboBox();
            this.labelMembershipRule = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDt = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewTotal = new System.Windows.Forms.DataGridView();
            this.dataGridView = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.buttonReport = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.tabChart.SuspendLayout();
            this.tabPageDummy.SuspendLayout();
            this.groupBoxShowColumns.SuspendLayout();
            this.groupBoxRentalType.SuspendLayout();
            this.groupBoxDateType.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.tableLayoutPanelDt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.tabChart.Size = new System.Drawing.Size(1068, 591);
            this.tabChart.TabIndex = 22;
            // 
            // tabPageDummy
            // 
            this.tabPageDummy.Controls.Add(this.groupBoxShowColumns);
            this.tabPageDummy.Controls.Add(this.groupBoxRentalType);
            this.tabPageDummy.Controls.Add(this.buttonDrawChart);
            this.tabPageDummy.Controls.Add(this.groupBoxDateType);
            this.tabPageDummy.Controls.Add(this.checkedComboBoxMembershipRulesCodes);
            this.tabPageDummy.Controls.Add(this.labelMembershipRule);
            this.tabPageDummy.Controls.Add(this.labelInstructions);
            this.tabPageDummy.Location = new System.Drawing.Point(4, 4);
            this.tabPageDummy.Name = "tabPageDummy";
            this.tabPageDummy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDummy.Size = new System.Drawing.Size(1060, 565);
            this.tabPageDummy.TabIndex = 2;
            this.tabPageDummy.Text = "Instructions";
            this.tabPageDummy.UseVisualStyleBackColor = true;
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
            this.groupBoxRentalType.Location = new System.Drawing.Point(491, 178);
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
            this.buttonDrawChart.Location = new System.Drawing.Point(455, 536);
            this.buttonDrawChart.MaximumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.MinimumSize = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.Name = "buttonDrawChart";
            this.buttonDrawChart.Size = new System.Drawing.Size(150, 23);
            this.buttonDrawChart.TabIndex = 39;
            this.buttonDrawChart.Text = "Afficher";
            this.buttonDrawChart.UseVisualStyleBackColor = true;
            this.buttonDrawChart.Click += new System.EventHandler(this.ButtonDrawChart_Click);
            // 
            // groupBoxDateType
            // 
            this.groupBoxDateType.Controls.Add(this.dateTimeStart);
            this.groupBoxDateType.Controls.Add(this.labelEndDate);
            this.groupBoxDateType.Controls.Add(this.dateTimeEnd);
            this.groupBoxDateType.Controls.Add(this.labelStartDate);
            this.groupBoxDateType.Location = new System.Drawing.Point(491, 224);
            this.groupBoxDateType.MinimumSize = new System.Drawing.Size(265, 64);
            this.groupBoxDateType.Name = "groupBoxDateType";
            this.groupBoxDateType.Size = new System.Drawing.Size(294, 74);
            this.groupBoxDateType.TabIndex = 33;
            this.groupBoxDateType.TabStop = false;
            this.groupBoxDateType.Text = "Dates de création du membre";
            // 
            // dateTimeStart
            // 
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeStart.Location = new System.Drawing.Point(165, 19);
            this.dateTimeStart.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeStart.MinimumSize = new System.Drawing.Size(120, 20);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Size = new System.Drawing.Size(120, 20);
            this.dateTimeStart.TabIndex = 30;
            this.dateTimeStart.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // labelEndDate
            // 
            this.labelEndDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEndDate.Location = new System.Drawing.Point(53, 47);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(106, 13);
            this.labelEndDate.TabIndex = 31;
            this.labelEndDate.Text = "Date fin :";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeEnd.Location = new System.Drawing.Point(165, 45);
            this.dateTimeEnd.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimeEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeEnd.MinimumSize = new System.Drawing.Size(120, 20);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new System.Drawing.Size(120, 20);
            this.dateTimeEnd.TabIndex = 32;
            this.dateTimeEnd.Value = new System.DateTime(2009, 12, 9, 0, 0, 0, 0);
            // 
            // labelStartDate
            // 
            this.labelStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartDate.Location = new System.Drawing.Point(50, 21);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(109, 13);
            this.labelStartDate.TabIndex = 29;
            this.labelStartDate.Text = "Date début :";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedComboBoxMembershipRulesCodes
            // 
            this.checkedComboBoxMembershipRulesCodes.CheckOnClick = true;
            this.checkedComboBoxMembershipRulesCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.checkedComboBoxMembershipRulesCodes.DropDownHeight = 1;
            this.checkedComboBoxMembershipRulesCodes.FormattingEnabled = true;
            this.checkedComboBoxMembershipRulesCodes.IntegralHeight = false;
            this.checkedComboBoxMembershipRulesCodes.Location = new System.Drawing.Point(491, 304);
            this.checkedComboBoxMembershipRulesCodes.MaxDropDownItems = 5;
            this.checkedComboBoxMembershipRulesCodes.MinimumSize = new System.Drawing.Size(294, 0);
            this.checkedComboBoxMembershipRulesCodes.Name = "checkedComboBoxMembershipRulesCodes";
            this.checkedComboBoxMembershipRulesCodes.Size = new System.Drawing.Size(294, 21);
            this.checkedComboBoxMembershipRulesCodes.Sorted = true;
            this.checkedComboBoxMembershipRulesCodes.TabIndex = 35;
            this.checkedComboBoxMembershipRulesCodes.ValueSeparator = ", ";
            // 
            // labelMembershipRule
            // 
            this.labelMembershipRule.Location = new System.Drawing.Point(373, 307);
            this.labelMembershipRule.Name = "labelMembershipRule";
            this.labelMembershipRule.Size = new System.Drawing.Size(112, 13);
            this.labelMembershipRule.TabIndex = 34;
            this.labelMembershipRule.Text = "Classe du membre :";
            this.labelMembershipRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.tableLayoutPanelDt.Controls.Add(this.dataGridViewTotal, 0, 1);
            this.tableLayoutPanelDt.Controls.Add(this.dataGridView, 0, 0);
            this.tableLayoutPanelDt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDt.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDt.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDt.Name = "tableLayoutPanelDt";
            this.tableLayoutPanelDt.RowCount = 2;
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelDt.Size = new System.Drawing.Size(1054, 559);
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
            this.dataGridViewTotal.Location = new System.Drawing.Point(0, 534);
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
            this.dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn1.CellAppearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.LockedWidth = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.LockedWidth = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.LockedWidth = true;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.LockedWidth = true;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.LockedWidth = true;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance9;
            ultraGridColumn4.Format = "C2";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.LockedWidth = true;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance13;
            ultraGridColumn5.Format = "C2";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.LockedWidth = true;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance2;
            ultraGridColumn9.Format = "C2";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.LockedWidth = true;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance3;
            ultraGridColumn10.Format = "C2";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.LockedWidth = true;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance14;
            ultraGridColumn17.Format = "C2";
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.LockedWidth = true;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance11;
            ultraGridColumn18.Format = "C2";
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.LockedWidth = true;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance12;
            ultraGridColumn20.Format = "C2";
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn20.LockedWidth = true;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.LockedWidth = true;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance10;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.LockedWidth = true;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance17;
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn13.LockedWidth = true;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance19;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.LockedWidth = true;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance16;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.LockedWidth = true;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance15;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.LockedWidth = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn7,
            ultraGridColumn6,
            ultraGridColumn8,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn20,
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
            this.dataGridView.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.dataGridView.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.dataGridView.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.dataGridView.DisplayLayout.Override.CellPadding = 0;
            this.dataGridView.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.dataGridView.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dataGridView.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.dataGridView.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(1054, 534);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.DataGridView_AfterColRegionScroll);
            this.dataGridView.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.DataGridView_AfterRowFilterChanged);
            // 
            // ultraDataColumn2
            // 
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn3
            // 
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn7
            // 
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn8
            // 
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn9
            // 
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn9.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn4
            // 
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn5
            // 
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn6
            // 
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn10
            // 
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn10.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn17
            // 
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn17.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn18
            // 
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn18.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn20
            // 
            ultraDataColumn20.DataType = typeof(decimal);
            ultraDataColumn20.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn11
            // 
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn11.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn12
            // 
            ultraDataColumn12.DataType = typeof(int);
            ultraDataColumn12.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn13
            // 
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn13.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn14
            // 
            ultraDataColumn14.DataType = typeof(int);
            ultraDataColumn14.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn15
            // 
            ultraDataColumn15.DataType = typeof(int);
            ultraDataColumn15.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDataColumn16
            // 
            ultraDataColumn16.DataType = typeof(int);
            ultraDataColumn16.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.gridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn10,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn20,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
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
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Image = global::solraTix.Properties.Resources.h_printer;
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new System.Drawing.Point(732, 608);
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
            this.buttonExcel.Location = new System.Drawing.Point(968, 608);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(112, 23);
            this.buttonExcel.TabIndex = 109;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
            // 
            // MemberStatistics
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
            this.Name = "MemberStatistics";
            this.Text = "Statistiques par membre";
            this.Load += new System.EventHandler(this.RevenueByGroup_Load);
            this.tabChart.ResumeLayout(false);
            this.tabPageDummy.ResumeLayout(false);
            this.tabPageDummy.PerformLayout();
            this.groupBoxShowColumns.ResumeLayout(false);
            this.groupBoxRentalType.ResumeLayout(false);
            this.groupBoxRentalType.PerformLayout();
            this.groupBoxDateType.ResumeLayout(false);
            this.tabPageResult.ResumeLayout(false);
            this.tableLayoutPanelDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
        private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.TabControl tabChart;
		private System.Windows.Forms.TabPage tabPageDummy;
		private System.Windows.Forms.TabPage tabPageResult;
		private System.Windows.Forms.GroupBox groupBoxDateType;
		private System.Windows.Forms.DateTimePicker dateTimeStart;
		private System.Windows.Forms.Label labelStartDate;
		private System.Windows.Forms.DateTimePicker dateTimeEnd;
		private CheckComboBoxTest.CheckedComboBox checkedComboBoxMembershipRulesCodes;
		private System.Windows.Forms.Label labelMembershipRule;
		private System.Windows.Forms.Label labelEndDate;
		private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Button buttonDrawChart;
        private System.Windows.Forms.GroupBox groupBoxRentalType;
		private System.Windows.Forms.RadioButton radioButtonMeetingRooms;
		private System.Windows.Forms.RadioButton radioButtonRooms;
        private System.Windows.Forms.GroupBox groupBoxShowColumns;
        private Subclass.CheckedListBoxDisabledItems checkedListBoxShowColumns;
        private System.Windows.Forms.Button buttonReport;
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridView;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDt;
        private System.Windows.Forms.DataGridView dataGridViewTotal;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonExcel;
	}
}
