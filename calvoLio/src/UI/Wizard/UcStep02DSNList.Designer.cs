namespace calvoLio.UI.Wizard
{
    partial class UcStep02DSNList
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lvDSN = new System.Windows.Forms.ListView();
            this.colDSN = new System.Windows.Forms.ColumnHeader();
            this.colDatabase = new System.Windows.Forms.ColumnHeader();
            this.colVersion = new System.Windows.Forms.ColumnHeader();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblInfo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panelTop.Size = new System.Drawing.Size(476, 55);
            this.panelTop.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(25, 10);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(426, 35);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvDSN
            // 
            this.lvDSN.CheckBoxes = true;
            this.lvDSN.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.colDSN,
        this.colDatabase,
        this.colVersion});
            this.lvDSN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDSN.FullRowSelect = true;
            this.lvDSN.GridLines = true;
            this.lvDSN.Location = new System.Drawing.Point(0, 55);
            this.lvDSN.Name = "lvDSN";
            this.lvDSN.Size = new System.Drawing.Size(476, 331);
            this.lvDSN.TabIndex = 1;
            this.lvDSN.UseCompatibleStateImageBehavior = false;
            this.lvDSN.View = System.Windows.Forms.View.Details;
            this.lvDSN.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvDSN_ItemChecked);
            // 
            // colDSN
            // 
            this.colDSN.Text = "DSN";
            this.colDSN.Width = 150;
            // 
            // colDatabase
            // 
            this.colDatabase.Text = "Database";
            this.colDatabase.Width = 420;
            // 
            // colVersion
            // 
            this.colVersion.Text = "Version";
            this.colVersion.Width = 80;
            // 
            // UcStep02DSNList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvDSN);
            this.Controls.Add(this.panelTop);
            this.Name = "UcStep02DSNList";
            this.Size = new System.Drawing.Size(476, 386);
            this.Load += new System.EventHandler(this.UcStep02DSNList_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ListView lvDSN;
        private System.Windows.Forms.ColumnHeader colDSN;
        private System.Windows.Forms.ColumnHeader colDatabase;
        private System.Windows.Forms.ColumnHeader colVersion;
    }
}
