namespace solraTix
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinChart;

    partial class CompanyList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabChart;
        private System.Windows.Forms.TabPage tabPageDummy;
        private System.Windows.Forms.TabPage tabPageResult;
        private System.Windows.Forms.Label labelTopXAlert;
        private System.Windows.Forms.Label labelTopX;
        private System.Windows.Forms.NumericUpDown numericUpDownTopX;
        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Button buttonDrawChart;
        private System.Windows.Forms.GroupBox groupBoxCompanyType;
        private System.Windows.Forms.RadioButton radioButtonAllCompanyTypes;
        private System.Windows.Forms.RadioButton radioButtonNegociatedRate;
        private System.Windows.Forms.GroupBox groupBoxShowColumns;
        private solraTix.Subclass.CheckedListBoxDisabledItems checkedListBoxShowColumns;
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridView;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDt;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.RadioButton radioButtonNotNegociatedRate;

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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Compagnie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Utilisateur");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyList));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Compagnie");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Note");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Utilisateur");
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabChart = new System.Windows.Forms.TabControl();
            this.tabPageDummy = new System.Windows.Forms.TabPage();
            this.groupBoxShowColumns = new System.Windows.Forms.GroupBox();
            this.checkedListBoxShowColumns = new solraTix.Subclass.CheckedListBoxDisabledItems();
            this.groupBoxCompanyType = new System.Windows.Forms.GroupBox();
            this.radioButtonNotNegociatedRate = new System.Windows.Forms.RadioButton();
            this.radioButtonAllCompanyTypes = new System.Windows.Forms.RadioButton();
            this.radioButtonNegociatedRate = new System.Windows.Forms.RadioButton();
            this.buttonDrawChart = new System.Windows.Forms.Button();
            this.labelTopXAlert = new System.Windows.Forms.Label();
            this.labelTopX = new System.Windows.Forms.Label();
            this.numericUpDownTopX = new System.Windows.Forms.NumericUpDown();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDt = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.buttonReport = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.tabChart.SuspendLayout();
            this.tabPageDummy.SuspendLayout();
            this.groupBoxShowColumns.SuspendLayout();
            this.groupBoxCompanyType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopX)).BeginInit();
            this.tabPageResult.SuspendLayout();
            this.tableLayoutPanelDt.SuspendLayout();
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
            this.tabPageDummy.Controls.Add(this.groupBoxCompanyType);
            this.tabPageDummy.Controls.Add(this.buttonDrawChart);
            this.tabPageDummy.Controls.Add(this.labelTopXAlert);
            this.tabPageDummy.Controls.Add(this.labelTopX);
            this.tabPageDummy.Controls.Add(this.numericUpDownTopX);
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
            // groupBoxCompanyType
            // 
            this.groupBoxCompanyType.Controls.Add(this.radioButtonNotNegociatedRate);
            this.groupBoxCompanyType.Controls.Add(this.radioButtonAllCompanyTypes);
            this.groupBoxCompanyType.Controls.Add(this.radioButtonNegociatedRate);
            this.groupBoxCompanyType.Location = new System.Drawing.Point(394, 178);
            this.groupBoxCompanyType.Name = "groupBoxCompanyType";
            this.groupBoxCompanyType.Size = new System.Drawing.Size(391, 40);
            this.groupBoxCompanyType.TabIndex = 104;
            this.groupBoxCompanyType.TabStop = false;
            this.groupBoxCompanyType.Text = "Type de compagnie";
            // 
            // radioButtonNotNegociatedRate
            // 
            this.radioButtonNotNegociatedRate.AutoSize = true;
            this.radioButtonNotNegociatedRate.Location = new System.Drawing.Point(158, 16);
            this.radioButtonNotNegociatedRate.Name = "radioButtonNotNegociatedRate";
            this.radioButtonNotNegociatedRate.Size = new System.Drawing.Size(110, 17);
            this.radioButtonNotNegociatedRate.TabIndex = 2;
            this.radioButtonNotNegociatedRate.Text = "Sans tarif négocié";
            this.radioButtonNotNegociatedRate.UseVisualStyleBackColor = true;
            this.radioButtonNotNegociatedRate.CheckedChanged += new System.EventHandler(this.RadioButtonNotNegociatedRate_CheckedChanged);
            // 
            // radioButtonAllCompanyTypes
            // 
            this.radioButtonAllCompanyTypes.AutoSize = true;
            this.radioButtonAllCompanyTypes.Location = new System.Drawing.Point(312, 16);
            this.radioButtonAllCompanyTypes.Name = "radioButtonAllCompanyTypes";
            this.radioButtonAllCompanyTypes.Size = new System.Drawing.Size(49, 17);
            this.radioButtonAllCompanyTypes.TabIndex = 1;
            this.radioButtonAllCompanyTypes.Text = "Tous";
            this.radioButtonAllCompanyTypes.UseVisualStyleBackColor = true;
            this.radioButtonAllCompanyTypes.CheckedChanged += new System.EventHandler(this.RadioButtonAllCompanyTypes_CheckedChanged);
            // 
            // radioButtonNegociatedRate
            // 
            this.radioButtonNegociatedRate.AutoSize = true;
            this.radioButtonNegociatedRate.Checked = true;
            this.radioButtonNegociatedRate.Location = new System.Drawing.Point(14, 16);
            this.radioButtonNegociatedRate.Name = "radioButtonNegociatedRate";
            this.radioButtonNegociatedRate.Size = new System.Drawing.Size(111, 17);
            this.radioButtonNegociatedRate.TabIndex = 0;
            this.radioButtonNegociatedRate.TabStop = true;
            this.radioButtonNegociatedRate.Text = "Avec tarif négocié";
            this.radioButtonNegociatedRate.UseVisualStyleBackColor = true;
            this.radioButtonNegociatedRate.CheckedChanged += new System.EventHandler(this.RadioButtonNegociatedRate_CheckedChanged);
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
            // labelTopXAlert
            // 
            this.labelTopXAlert.AutoSize = true;
            this.labelTopXAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTopXAlert.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelTopXAlert.Location = new System.Drawing.Point(467, 226);
            this.labelTopXAlert.Name = "labelTopXAlert";
            this.labelTopXAlert.Size = new System.Drawing.Size(195, 13);
            this.labelTopXAlert.TabIndex = 38;
            this.labelTopXAlert.Text = "To include all results, enter a value of 0.";
            this.labelTopXAlert.Visible = false;
            // 
            // labelTopX
            // 
            this.labelTopX.Location = new System.Drawing.Point(331, 226);
            this.labelTopX.Name = "labelTopX";
            this.labelTopX.Size = new System.Drawing.Size(57, 13);
            this.labelTopX.TabIndex = 37;
            this.labelTopX.Text = "Top X:";
            this.labelTopX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTopX.Visible = false;
            // 
            // numericUpDownTopX
            // 
            this.numericUpDownTopX.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownTopX.Location = new System.Drawing.Point(394, 224);
            this.numericUpDownTopX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownTopX.Name = "numericUpDownTopX";
            this.numericUpDownTopX.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTopX.TabIndex = 36;
            this.numericUpDownTopX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTopX.Visible = false;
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
            this.tableLayoutPanelDt.Controls.Add(this.dataGridView, 0, 0);
            this.tableLayoutPanelDt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDt.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDt.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDt.Name = "tableLayoutPanelDt";
            this.tableLayoutPanelDt.RowCount = 1;
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 559F));
            this.tableLayoutPanelDt.Size = new System.Drawing.Size(1054, 559);
            this.tableLayoutPanelDt.TabIndex = 1;
            // 
            // dataGridView
            // 
            this.dataGridView.DataSource = this.gridDataSource;
            this.dataGridView.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.LockedWidth = true;
            ultraGridColumn1.Width = 378;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.LockedWidth = true;
            ultraGridColumn2.Width = 385;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.LockedWidth = true;
            ultraGridColumn3.Width = 264;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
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
            this.dataGridView.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.dataGridView.DisplayLayout.Override.CellPadding = 0;
            this.dataGridView.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            this.dataGridView.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGridView.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridView.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.dataGridView.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.dataGridView.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(1048, 553);
            this.dataGridView.TabIndex = 2;
            // 
            // gridDataSource
            // 
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.gridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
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
            this.buttonPrint.TabIndex = 41;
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
            this.buttonExcel.TabIndex = 42;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
            // 
            // CompanyList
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
            this.Name = "CompanyList";
            this.Text = "Liste des compagnies";
            this.Load += new System.EventHandler(this.RevenueByGroup_Load);
            this.tabChart.ResumeLayout(false);
            this.tabPageDummy.ResumeLayout(false);
            this.tabPageDummy.PerformLayout();
            this.groupBoxShowColumns.ResumeLayout(false);
            this.groupBoxCompanyType.ResumeLayout(false);
            this.groupBoxCompanyType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopX)).EndInit();
            this.tabPageResult.ResumeLayout(false);
            this.tableLayoutPanelDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
