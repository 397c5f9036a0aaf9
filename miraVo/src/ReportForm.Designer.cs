namespace miraVo
{
    partial class ReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            this.groupBoxDate = new System.Windows.Forms.GroupBox();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.buttonCloseForm = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonConfiguration = new System.Windows.Forms.Button();
            this.labelModuleTitle = new System.Windows.Forms.Label();
            this.labelReportType = new System.Windows.Forms.Label();
            this.labelChooseOwner = new System.Windows.Forms.Label();
            this.comboBoxReportType = new System.Windows.Forms.ComboBox();
            this.groupBoxUnit = new System.Windows.Forms.GroupBox();
            this.buttonCutUnitEnd = new System.Windows.Forms.Button();
            this.buttonCutUnitStart = new System.Windows.Forms.Button();
            this.comboBoxUnitEnd = new System.Windows.Forms.ComboBox();
            this.comboBoxUnitStart = new System.Windows.Forms.ComboBox();
            this.labelUnitEnd = new System.Windows.Forms.Label();
            this.labelFromUnitDate = new System.Windows.Forms.Label();
            this.groupBoxPrint = new System.Windows.Forms.GroupBox();
            this.comboBoxReportDate = new System.Windows.Forms.ComboBox();
            this.labelUseDate = new System.Windows.Forms.Label();
            this.buttonReportSummary = new System.Windows.Forms.Button();
            this.buttonReportDetail = new System.Windows.Forms.Button();
            this.comboBoxRoomOwners = new System.Windows.Forms.ComboBox();
            this.buttonCutOwner = new System.Windows.Forms.Button();
            this.panelControls = new System.Windows.Forms.Panel();
            this.textBoxError = new System.Windows.Forms.TextBox();
            this.groupBoxDate.SuspendLayout();
            this.groupBoxUnit.SuspendLayout();
            this.groupBoxPrint.SuspendLayout();
            this.panelControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDate
            // 
            this.groupBoxDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxDate.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDate.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxDate.Controls.Add(this.dateTimePickerStart);
            this.groupBoxDate.Controls.Add(this.labelEndDate);
            this.groupBoxDate.Controls.Add(this.labelStartDate);
            this.groupBoxDate.Location = new System.Drawing.Point(92, 164);
            this.groupBoxDate.Name = "groupBoxDate";
            this.groupBoxDate.Size = new System.Drawing.Size(238, 92);
            this.groupBoxDate.TabIndex = 15;
            this.groupBoxDate.TabStop = false;
            this.groupBoxDate.Text = "Date";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(57, 46);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(175, 20);
            this.dateTimePickerEnd.TabIndex = 17;
            this.dateTimePickerEnd.CloseUp += new System.EventHandler(this.dateTimePickerEnd_CloseUp);
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            this.dateTimePickerEnd.Leave += new System.EventHandler(this.dateTimePickerEnd_Leave);
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(56, 20);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(175, 20);
            this.dateTimePickerStart.TabIndex = 16;
            this.dateTimePickerStart.CloseUp += new System.EventHandler(this.dateTimePickerStart_CloseUp);
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            this.dateTimePickerStart.Leave += new System.EventHandler(this.dateTimePickerStart_Leave);
            // 
            // labelEndDate
            // 
            this.labelEndDate.Location = new System.Drawing.Point(0, 49);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(51, 13);
            this.labelEndDate.TabIndex = 15;
            this.labelEndDate.Text = "Fin :";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStartDate
            // 
            this.labelStartDate.Location = new System.Drawing.Point(0, 23);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(51, 13);
            this.labelStartDate.TabIndex = 0;
            this.labelStartDate.Text = "Début :";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCloseForm
            // 
            this.buttonCloseForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCloseForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCloseForm.Location = new System.Drawing.Point(500, 342);
            this.buttonCloseForm.Name = "buttonCloseForm";
            this.buttonCloseForm.Size = new System.Drawing.Size(112, 28);
            this.buttonCloseForm.TabIndex = 2;
            this.buttonCloseForm.TabStop = false;
            this.buttonCloseForm.Text = "Quitter";
            this.buttonCloseForm.UseVisualStyleBackColor = true;
            this.buttonCloseForm.Click += new System.EventHandler(this.buttonCloseForm_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(15, 328);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(597, 8);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            // 
            // buttonConfiguration
            // 
            this.buttonConfiguration.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonConfiguration.Image = global::miraVo.Properties.Resources.h_config;
            this.buttonConfiguration.Location = new System.Drawing.Point(500, 65);
            this.buttonConfiguration.Name = "buttonConfiguration";
            this.buttonConfiguration.Size = new System.Drawing.Size(112, 28);
            this.buttonConfiguration.TabIndex = 24;
            this.buttonConfiguration.Text = "Configuration";
            this.buttonConfiguration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonConfiguration.UseVisualStyleBackColor = true;
            this.buttonConfiguration.Click += new System.EventHandler(this.buttonConfiguration_Click);
            // 
            // labelModuleTitle
            // 
            this.labelModuleTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelModuleTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.labelModuleTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelModuleTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModuleTitle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelModuleTitle.Location = new System.Drawing.Point(145, 16);
            this.labelModuleTitle.Name = "labelModuleTitle";
            this.labelModuleTitle.Size = new System.Drawing.Size(346, 38);
            this.labelModuleTitle.TabIndex = 25;
            this.labelModuleTitle.Text = "Module de copropriété";
            this.labelModuleTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelReportType
            // 
            this.labelReportType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelReportType.BackColor = System.Drawing.Color.Transparent;
            this.labelReportType.Location = new System.Drawing.Point(-2, 12);
            this.labelReportType.Name = "labelReportType";
            this.labelReportType.Size = new System.Drawing.Size(88, 13);
            this.labelReportType.TabIndex = 6;
            this.labelReportType.Text = "Type de rapport :";
            this.labelReportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChooseOwner
            // 
            this.labelChooseOwner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelChooseOwner.BackColor = System.Drawing.Color.Transparent;
            this.labelChooseOwner.Location = new System.Drawing.Point(1, 38);
            this.labelChooseOwner.Name = "labelChooseOwner";
            this.labelChooseOwner.Size = new System.Drawing.Size(85, 13);
            this.labelChooseOwner.TabIndex = 7;
            this.labelChooseOwner.Text = "Propriétaire :";
            this.labelChooseOwner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.Items.AddRange(new object[] {
            "Unit per day",
            "Day per unit"});
            this.comboBoxReportType.Location = new System.Drawing.Point(92, 9);
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.comboBoxReportType.Size = new System.Drawing.Size(259, 21);
            this.comboBoxReportType.TabIndex = 8;
            // 
            // groupBoxUnit
            // 
            this.groupBoxUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxUnit.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxUnit.Controls.Add(this.buttonCutUnitEnd);
            this.groupBoxUnit.Controls.Add(this.buttonCutUnitStart);
            this.groupBoxUnit.Controls.Add(this.comboBoxUnitEnd);
            this.groupBoxUnit.Controls.Add(this.comboBoxUnitStart);
            this.groupBoxUnit.Controls.Add(this.labelUnitEnd);
            this.groupBoxUnit.Controls.Add(this.labelFromUnitDate);
            this.groupBoxUnit.Location = new System.Drawing.Point(92, 70);
            this.groupBoxUnit.Name = "groupBoxUnit";
            this.groupBoxUnit.Size = new System.Drawing.Size(508, 78);
            this.groupBoxUnit.TabIndex = 11;
            this.groupBoxUnit.TabStop = false;
            this.groupBoxUnit.Text = "Unité";
            // 
            // buttonCutUnitEnd
            // 
            this.buttonCutUnitEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonCutUnitEnd.Image = global::miraVo.Properties.Resources.h_cut_small;
            this.buttonCutUnitEnd.Location = new System.Drawing.Point(479, 45);
            this.buttonCutUnitEnd.Name = "buttonCutUnitEnd";
            this.buttonCutUnitEnd.Size = new System.Drawing.Size(23, 23);
            this.buttonCutUnitEnd.TabIndex = 29;
            this.buttonCutUnitEnd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCutUnitEnd.UseVisualStyleBackColor = true;
            this.buttonCutUnitEnd.Click += new System.EventHandler(this.buttonCutUnitEnd_Click);
            // 
            // buttonCutUnitStart
            // 
            this.buttonCutUnitStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonCutUnitStart.Image = global::miraVo.Properties.Resources.h_cut_small;
            this.buttonCutUnitStart.Location = new System.Drawing.Point(479, 18);
            this.buttonCutUnitStart.Name = "buttonCutUnitStart";
            this.buttonCutUnitStart.Size = new System.Drawing.Size(23, 23);
            this.buttonCutUnitStart.TabIndex = 28;
            this.buttonCutUnitStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCutUnitStart.UseVisualStyleBackColor = true;
            this.buttonCutUnitStart.Click += new System.EventHandler(this.buttonCutUnitStart_Click);
            // 
            // comboBoxUnitEnd
            // 
            this.comboBoxUnitEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxUnitEnd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxUnitEnd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxUnitEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitEnd.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnitEnd.FormattingEnabled = true;
            this.comboBoxUnitEnd.Location = new System.Drawing.Point(40, 46);
            this.comboBoxUnitEnd.Name = "comboBoxUnitEnd";
            this.comboBoxUnitEnd.Size = new System.Drawing.Size(434, 22);
            this.comboBoxUnitEnd.TabIndex = 27;
            this.comboBoxUnitEnd.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnitEnd_SelectedIndexChanged);
            // 
            // comboBoxUnitStart
            // 
            this.comboBoxUnitStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxUnitStart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxUnitStart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxUnitStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitStart.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnitStart.FormattingEnabled = true;
            this.comboBoxUnitStart.Location = new System.Drawing.Point(40, 19);
            this.comboBoxUnitStart.Name = "comboBoxUnitStart";
            this.comboBoxUnitStart.Size = new System.Drawing.Size(434, 22);
            this.comboBoxUnitStart.TabIndex = 26;
            this.comboBoxUnitStart.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnitStart_SelectedIndexChanged);
            // 
            // labelUnitEnd
            // 
            this.labelUnitEnd.Location = new System.Drawing.Point(0, 50);
            this.labelUnitEnd.Name = "labelUnitEnd";
            this.labelUnitEnd.Size = new System.Drawing.Size(34, 13);
            this.labelUnitEnd.TabIndex = 1;
            this.labelUnitEnd.Text = "À :";
            this.labelUnitEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFromUnitDate
            // 
            this.labelFromUnitDate.Location = new System.Drawing.Point(0, 22);
            this.labelFromUnitDate.Name = "labelFromUnitDate";
            this.labelFromUnitDate.Size = new System.Drawing.Size(34, 13);
            this.labelFromUnitDate.TabIndex = 0;
            this.labelFromUnitDate.Text = "De :";
            this.labelFromUnitDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxPrint
            // 
            this.groupBoxPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPrint.Controls.Add(this.comboBoxReportDate);
            this.groupBoxPrint.Controls.Add(this.labelUseDate);
            this.groupBoxPrint.Controls.Add(this.buttonReportSummary);
            this.groupBoxPrint.Controls.Add(this.buttonReportDetail);
            this.groupBoxPrint.Location = new System.Drawing.Point(341, 164);
            this.groupBoxPrint.Name = "groupBoxPrint";
            this.groupBoxPrint.Size = new System.Drawing.Size(259, 92);
            this.groupBoxPrint.TabIndex = 15;
            this.groupBoxPrint.TabStop = false;
            this.groupBoxPrint.Text = "Imprimer";
            // 
            // comboBoxReportDate
            // 
            this.comboBoxReportDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportDate.FormattingEnabled = true;
            this.comboBoxReportDate.Items.AddRange(new object[] {
            "date de comptabilité",
            "date de statistique"});
            this.comboBoxReportDate.Location = new System.Drawing.Point(67, 60);
            this.comboBoxReportDate.Name = "comboBoxReportDate";
            this.comboBoxReportDate.Size = new System.Drawing.Size(186, 21);
            this.comboBoxReportDate.TabIndex = 17;
            // 
            // labelUseDate
            // 
            this.labelUseDate.Location = new System.Drawing.Point(0, 63);
            this.labelUseDate.Name = "labelUseDate";
            this.labelUseDate.Size = new System.Drawing.Size(61, 13);
            this.labelUseDate.TabIndex = 16;
            this.labelUseDate.Text = "Utiliser la :";
            this.labelUseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonReportSummary
            // 
            this.buttonReportSummary.Enabled = false;
            this.buttonReportSummary.Image = global::miraVo.Properties.Resources.h_page_white_text;
            this.buttonReportSummary.Location = new System.Drawing.Point(141, 19);
            this.buttonReportSummary.Name = "buttonReportSummary";
            this.buttonReportSummary.Size = new System.Drawing.Size(112, 28);
            this.buttonReportSummary.TabIndex = 1;
            this.buttonReportSummary.Text = "Sommaire";
            this.buttonReportSummary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReportSummary.UseVisualStyleBackColor = true;
            this.buttonReportSummary.Click += new System.EventHandler(this.buttonReportSummary_Click);
            // 
            // buttonReportDetail
            // 
            this.buttonReportDetail.Enabled = false;
            this.buttonReportDetail.Image = global::miraVo.Properties.Resources.h_page_white_text;
            this.buttonReportDetail.Location = new System.Drawing.Point(26, 19);
            this.buttonReportDetail.Name = "buttonReportDetail";
            this.buttonReportDetail.Size = new System.Drawing.Size(112, 28);
            this.buttonReportDetail.TabIndex = 0;
            this.buttonReportDetail.Text = "Détail";
            this.buttonReportDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReportDetail.UseVisualStyleBackColor = true;
            this.buttonReportDetail.Click += new System.EventHandler(this.buttonReportDetail_Click);
            // 
            // comboBoxRoomOwners
            // 
            this.comboBoxRoomOwners.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxRoomOwners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxRoomOwners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxRoomOwners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoomOwners.FormattingEnabled = true;
            this.comboBoxRoomOwners.Location = new System.Drawing.Point(92, 35);
            this.comboBoxRoomOwners.Name = "comboBoxRoomOwners";
            this.comboBoxRoomOwners.Size = new System.Drawing.Size(232, 21);
            this.comboBoxRoomOwners.TabIndex = 26;
            this.comboBoxRoomOwners.SelectedIndexChanged += new System.EventHandler(this.comboBoxRoomOwners_SelectedIndexChanged);
            // 
            // buttonCutOwner
            // 
            this.buttonCutOwner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonCutOwner.Image = global::miraVo.Properties.Resources.h_cut_small;
            this.buttonCutOwner.Location = new System.Drawing.Point(329, 34);
            this.buttonCutOwner.Name = "buttonCutOwner";
            this.buttonCutOwner.Size = new System.Drawing.Size(23, 23);
            this.buttonCutOwner.TabIndex = 27;
            this.buttonCutOwner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCutOwner.UseVisualStyleBackColor = true;
            this.buttonCutOwner.Click += new System.EventHandler(this.buttonCutOwner_Click);
            // 
            // panelControls
            // 
            this.panelControls.BackColor = System.Drawing.Color.Transparent;
            this.panelControls.Controls.Add(this.buttonCutOwner);
            this.panelControls.Controls.Add(this.comboBoxRoomOwners);
            this.panelControls.Controls.Add(this.groupBoxPrint);
            this.panelControls.Controls.Add(this.groupBoxUnit);
            this.panelControls.Controls.Add(this.comboBoxReportType);
            this.panelControls.Controls.Add(this.groupBoxDate);
            this.panelControls.Controls.Add(this.labelChooseOwner);
            this.panelControls.Controls.Add(this.labelReportType);
            this.panelControls.Location = new System.Drawing.Point(11, 58);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(612, 266);
            this.panelControls.TabIndex = 28;
            // 
            // textBoxError
            // 
            this.textBoxError.BackColor = System.Drawing.Color.White;
            this.textBoxError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxError.Location = new System.Drawing.Point(15, 342);
            this.textBoxError.Multiline = true;
            this.textBoxError.Name = "textBoxError";
            this.textBoxError.ReadOnly = true;
            this.textBoxError.Size = new System.Drawing.Size(476, 28);
            this.textBoxError.TabIndex = 29;
            this.textBoxError.Visible = false;
            // 
            // ReportForm
            // 
            this.AcceptButton = this.buttonConfiguration;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::miraVo.Properties.Resources.h_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonCloseForm;
            this.ClientSize = new System.Drawing.Size(632, 386);
            this.Controls.Add(this.textBoxError);
            this.Controls.Add(this.buttonConfiguration);
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.labelModuleTitle);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonCloseForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "ReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Module de copropriété";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
            this.Load += new System.EventHandler(this.Report_Load);
            this.groupBoxDate.ResumeLayout(false);
            this.groupBoxUnit.ResumeLayout(false);
            this.groupBoxPrint.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDate;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Button buttonCloseForm;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonConfiguration;
        private System.Windows.Forms.Label labelModuleTitle;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelReportType;
        private System.Windows.Forms.Label labelChooseOwner;
        private System.Windows.Forms.ComboBox comboBoxReportType;
        private System.Windows.Forms.GroupBox groupBoxUnit;
        private System.Windows.Forms.Button buttonCutUnitEnd;
        private System.Windows.Forms.Button buttonCutUnitStart;
        private System.Windows.Forms.ComboBox comboBoxUnitEnd;
        private System.Windows.Forms.ComboBox comboBoxUnitStart;
        private System.Windows.Forms.Label labelUnitEnd;
        private System.Windows.Forms.Label labelFromUnitDate;
        private System.Windows.Forms.GroupBox groupBoxPrint;
        private System.Windows.Forms.ComboBox comboBoxReportDate;
        private System.Windows.Forms.Label labelUseDate;
        private System.Windows.Forms.Button buttonReportSummary;
        private System.Windows.Forms.Button buttonReportDetail;
        private System.Windows.Forms.ComboBox comboBoxRoomOwners;
        private System.Windows.Forms.Button buttonCutOwner;
        private System.Windows.Forms.Panel panelControls;
        private System.Windows.Forms.TextBox textBoxError;

    }
}
