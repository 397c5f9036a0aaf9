namespace calvoLio.UI.Wizard
{
    partial class UcStep09UpdateReport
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportMessages = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.chkAllData = new System.Windows.Forms.CheckBox();
            this.chkCLAccountStatement = new System.Windows.Forms.CheckBox();
            this.chkInvoice = new System.Windows.Forms.CheckBox();
            this.chkConfirmationLetter = new System.Windows.Forms.CheckBox();
            this.chkGroupProforma = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportMessages
            // 
            this.ReportMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportMessages.Location = new System.Drawing.Point(25, 10);
            this.ReportMessages.Name = "ReportMessages";
            this.ReportMessages.Size = new System.Drawing.Size(426, 35);
            this.ReportMessages.TabIndex = 0;
            this.ReportMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ReportMessages);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panel1.Size = new System.Drawing.Size(476, 55);
            this.panel1.TabIndex = 0;
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.chkAllData);
            this.panelOptions.Controls.Add(this.chkCLAccountStatement);
            this.panelOptions.Controls.Add(this.chkInvoice);
            this.panelOptions.Controls.Add(this.chkConfirmationLetter);
            this.panelOptions.Controls.Add(this.chkGroupProforma);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOptions.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelOptions.Location = new System.Drawing.Point(0, 55);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panelOptions.Size = new System.Drawing.Size(476, 331);
            this.panelOptions.TabIndex = 1;
            // 
            // chkAllData
            // 
            this.chkAllData.Checked = true;
            this.chkAllData.Name = "chkAllData";
            this.chkAllData.Size = new System.Drawing.Size(300, 24);
            this.chkAllData.TabIndex = 0;
            // 
            // chkCLAccountStatement
            // 
            this.chkCLAccountStatement.Checked = true;
            this.chkCLAccountStatement.Name = "chkCLAccountStatement";
            this.chkCLAccountStatement.Size = new System.Drawing.Size(300, 24);
            this.chkCLAccountStatement.TabIndex = 1;
            // 
            // chkInvoice
            // 
            this.chkInvoice.Checked = true;
            this.chkInvoice.Name = "chkInvoice";
            this.chkInvoice.Size = new System.Drawing.Size(300, 24);
            this.chkInvoice.TabIndex = 2;
            // 
            // chkConfirmationLetter
            // 
            this.chkConfirmationLetter.Checked = true;
            this.chkConfirmationLetter.Name = "chkConfirmationLetter";
            this.chkConfirmationLetter.Size = new System.Drawing.Size(300, 24);
            this.chkConfirmationLetter.TabIndex = 3;
            // 
            // chkGroupProforma
            // 
            this.chkGroupProforma.Checked = true;
            this.chkGroupProforma.Name = "chkGroupProforma";
            this.chkGroupProforma.Size = new System.Drawing.Size(300, 24);
            this.chkGroupProforma.TabIndex = 4;
            // 
            // UcStep09UpdateReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.panel1);
            this.Name = "UcStep09UpdateReport";
            this.Size = new System.Drawing.Size(476, 386);
            this.Load += new System.EventHandler(this.UcStep09UpdateReport_Load);
            this.panel1.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label ReportMessages;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel panelOptions;
        private System.Windows.Forms.CheckBox chkAllData;
        private System.Windows.Forms.CheckBox chkCLAccountStatement;
        private System.Windows.Forms.CheckBox chkInvoice;
        private System.Windows.Forms.CheckBox chkConfirmationLetter;
        private System.Windows.Forms.CheckBox chkGroupProforma;
    }
}
