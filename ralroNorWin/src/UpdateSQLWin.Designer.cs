namespace ralroNor
{
    partial class UpdateSQLWin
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
            this.checkDSN = new System.Windows.Forms.CheckedListBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonUnselectAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkDSN
            // 
            this.checkDSN.CheckOnClick = true;
            this.checkDSN.FormattingEnabled = true;
            this.checkDSN.Location = new System.Drawing.Point(12, 9);
            this.checkDSN.Name = "checkDSN";
            this.checkDSN.ScrollAlwaysVisible = true;
            this.checkDSN.Size = new System.Drawing.Size(311, 289);
            this.checkDSN.TabIndex = 1;
            this.checkDSN.ThreeDCheckBoxes = true;
            this.checkDSN.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkDSN_ItemCheck);
            this.checkDSN.Click += new System.EventHandler(this.checkDSN_Click);
            this.checkDSN.SelectedIndexChanged += new System.EventHandler(this.checkDSN_SelectedIndexChanged);
            this.checkDSN.SelectedValueChanged += new System.EventHandler(this.checkDSN_SelectedValueChanged);
            this.checkDSN.DoubleClick += new System.EventHandler(this.checkDSN_DoubleClick);
            this.checkDSN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.checkDSN_KeyUp);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Enabled = false;
            this.buttonUpdate.Location = new System.Drawing.Point(248, 304);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Location = new System.Drawing.Point(12, 304);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 3;
            this.buttonSelectAll.Text = "Select all";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonUnselectAll
            // 
            this.buttonUnselectAll.Location = new System.Drawing.Point(93, 304);
            this.buttonUnselectAll.Name = "buttonUnselectAll";
            this.buttonUnselectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonUnselectAll.TabIndex = 4;
            this.buttonUnselectAll.Text = "Unselect all";
            this.buttonUnselectAll.UseVisualStyleBackColor = true;
            this.buttonUnselectAll.Click += new System.EventHandler(this.buttonUnselectAll_Click);
            // 
            // UpdateSQLWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 339);
            this.Controls.Add(this.buttonUnselectAll);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.checkDSN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateSQLWin";
            this.Text = "TeldaTo Window";
            this.Load += new System.EventHandler(this.UpdateSQLWin_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkDSN;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.Button buttonUnselectAll;
    }
}
