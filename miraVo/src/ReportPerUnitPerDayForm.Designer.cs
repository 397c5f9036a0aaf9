namespace miraVo
{
    partial class ReportPerUnitPerDayForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPerUnitPerDayForm));
            this.labelReportTitle = new System.Windows.Forms.Label();
            this.labelUnits = new System.Windows.Forms.Label();
            this.labelDates = new System.Windows.Forms.Label();
            this.listViewReport = new System.Windows.Forms.ListView();
            this.columnUnit = new System.Windows.Forms.ColumnHeader();
            this.columnOwner = new System.Windows.Forms.ColumnHeader();
            this.columnDate = new System.Windows.Forms.ColumnHeader();
            this.columnAvailable = new System.Windows.Forms.ColumnHeader();
            this.columnApplicable = new System.Windows.Forms.ColumnHeader();
            this.columnRevenue = new System.Windows.Forms.ColumnHeader();
            this.columnCommission = new System.Windows.Forms.ColumnHeader();
            this.columnManagement = new System.Windows.Forms.ColumnHeader();
            this.columnExpense = new System.Windows.Forms.ColumnHeader();
            this.columnNetRevenue = new System.Windows.Forms.ColumnHeader();
            this.columnFactor = new System.Windows.Forms.ColumnHeader();
            this.columnOwnerDue = new System.Windows.Forms.ColumnHeader();
            this.progressBarReport = new System.Windows.Forms.ProgressBar();
            this.labelProgress = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonCloseForm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelReportTitle
            // 
            this.labelReportTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReportTitle.Location = new System.Drawing.Point(12, 9);
            this.labelReportTitle.Name = "labelReportTitle";
            this.labelReportTitle.Size = new System.Drawing.Size(600, 26);
            this.labelReportTitle.TabIndex = 0;
            this.labelReportTitle.Text = "Rapport par unité par jour";
            // 
            // labelUnits
            // 
            this.labelUnits.BackColor = System.Drawing.Color.Transparent;
            this.labelUnits.Location = new System.Drawing.Point(12, 40);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(600, 16);
            this.labelUnits.TabIndex = 1;
            // 
            // labelDates
            // 
            this.labelDates.BackColor = System.Drawing.Color.Transparent;
            this.labelDates.Location = new System.Drawing.Point(12, 58);
            this.labelDates.Name = "labelDates";
            this.labelDates.Size = new System.Drawing.Size(1006, 16);
            this.labelDates.TabIndex = 2;
            // 
            // listViewReport
            // 
            this.listViewReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnUnit,
            this.columnOwner,
            this.columnDate,
            this.columnAvailable,
            this.columnApplicable,
            this.columnRevenue,
            this.columnCommission,
            this.columnManagement,
            this.columnExpense,
            this.columnNetRevenue,
            this.columnFactor,
            this.columnOwnerDue});
            this.listViewReport.FullRowSelect = true;
            this.listViewReport.GridLines = true;
            this.listViewReport.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewReport.HideSelection = false;
            this.listViewReport.Location = new System.Drawing.Point(12, 80);
            this.listViewReport.MultiSelect = false;
            this.listViewReport.Name = "listViewReport";
            this.listViewReport.Size = new System.Drawing.Size(1006, 400);
            this.listViewReport.TabIndex = 3;
            this.listViewReport.UseCompatibleStateImageBehavior = false;
            this.listViewReport.View = System.Windows.Forms.View.Details;
            // 
            // columnUnit
            // 
            this.columnUnit.Text = "Unité";
            this.columnUnit.Width = 45;
            // 
            // columnOwner
            // 
            this.columnOwner.Text = "Propriétaire";
            this.columnOwner.Width = 100;
            // 
            // columnDate
            // 
            this.columnDate.Text = "Date";
            this.columnDate.Width = 70;
            // 
            // columnAvailable
            // 
            this.columnAvailable.Text = "Disponible";
            this.columnAvailable.Width = 65;
            // 
            // columnApplicable
            // 
            this.columnApplicable.Text = "Applicable";
            this.columnApplicable.Width = 160;
            // 
            // columnRevenue
            // 
            this.columnRevenue.Text = "Total revenus";
            this.columnRevenue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnRevenue.Width = 80;
            // 
            // columnCommission
            // 
            this.columnCommission.Text = "Commission AV";
            this.columnCommission.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnCommission.Width = 80;
            // 
            // columnManagement
            // 
            this.columnManagement.Text = "Taux gestion";
            this.columnManagement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnManagement.Width = 75;
            // 
            // columnExpense
            // 
            this.columnExpense.Text = "Dépense";
            this.columnExpense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnExpense.Width = 65;
            // 
            // columnNetRevenue
            // 
            this.columnNetRevenue.Text = "Total revenus net";
            this.columnNetRevenue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnNetRevenue.Width = 90;
            // 
            // columnFactor
            // 
            this.columnFactor.Text = "Facteur de l'unité";
            this.columnFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnFactor.Width = 80;
            // 
            // columnOwnerDue
            // 
            this.columnOwnerDue.Text = "Dû au propriétaire";
            this.columnOwnerDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnOwnerDue.Width = 95;
            // 
            // progressBarReport
            // 
            this.progressBarReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBarReport.Location = new System.Drawing.Point(12, 486);
            this.progressBarReport.Name = "progressBarReport";
            this.progressBarReport.Size = new System.Drawing.Size(300, 16);
            this.progressBarReport.TabIndex = 4;
            // 
            // labelProgress
            // 
            this.labelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelProgress.BackColor = System.Drawing.Color.Transparent;
            this.labelProgress.Location = new System.Drawing.Point(318, 487);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(200, 16);
            this.labelProgress.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(15, 506);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1003, 8);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // buttonCloseForm
            // 
            this.buttonCloseForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCloseForm.Image = global::miraVo.Properties.Resources.h_cross;
            this.buttonCloseForm.Location = new System.Drawing.Point(920, 520);
            this.buttonCloseForm.Name = "buttonCloseForm";
            this.buttonCloseForm.Size = new System.Drawing.Size(98, 28);
            this.buttonCloseForm.TabIndex = 7;
            this.buttonCloseForm.Text = "Quitter";
            this.buttonCloseForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCloseForm.UseVisualStyleBackColor = true;
            this.buttonCloseForm.Click += new System.EventHandler(this.buttonCloseForm_Click);
            // 
            // ReportPerUnitPerDayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::miraVo.Properties.Resources.h_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1030, 557);
            this.Controls.Add(this.buttonCloseForm);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.progressBarReport);
            this.Controls.Add(this.listViewReport);
            this.Controls.Add(this.labelDates);
            this.Controls.Add(this.labelUnits);
            this.Controls.Add(this.labelReportTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "ReportPerUnitPerDayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapport par unité par jour";
            this.Shown += new System.EventHandler(this.ReportPerUnitPerDayForm_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelReportTitle;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.Label labelDates;
        private System.Windows.Forms.ListView listViewReport;
        private System.Windows.Forms.ColumnHeader columnUnit;
        private System.Windows.Forms.ColumnHeader columnOwner;
        private System.Windows.Forms.ColumnHeader columnDate;
        private System.Windows.Forms.ColumnHeader columnAvailable;
        private System.Windows.Forms.ColumnHeader columnApplicable;
        private System.Windows.Forms.ColumnHeader columnRevenue;
        private System.Windows.Forms.ColumnHeader columnCommission;
        private System.Windows.Forms.ColumnHeader columnManagement;
        private System.Windows.Forms.ColumnHeader columnExpense;
        private System.Windows.Forms.ColumnHeader columnNetRevenue;
        private System.Windows.Forms.ColumnHeader columnFactor;
        private System.Windows.Forms.ColumnHeader columnOwnerDue;
        private System.Windows.Forms.ProgressBar progressBarReport;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonCloseForm;
    }
}
