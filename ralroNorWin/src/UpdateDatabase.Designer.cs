namespace ralroNor
{
    partial class UpdateDatabase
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
            this.labelDatabase = new System.Windows.Forms.Label();
            this.labelChangementSQL = new System.Windows.Forms.Label();
            this.labelSQLRequest = new System.Windows.Forms.Label();
            this.textBoxSQLRequest = new System.Windows.Forms.TextBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Location = new System.Drawing.Point(12, 9);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(25, 13);
            this.labelDatabase.TabIndex = 0;
            this.labelDatabase.Text = "???";
            // 
            // labelChangementSQL
            // 
            this.labelChangementSQL.AutoSize = true;
            this.labelChangementSQL.Location = new System.Drawing.Point(12, 22);
            this.labelChangementSQL.Name = "labelChangementSQL";
            this.labelChangementSQL.Size = new System.Drawing.Size(25, 13);
            this.labelChangementSQL.TabIndex = 1;
            this.labelChangementSQL.Text = "???";
            // 
            // labelSQLRequest
            // 
            this.labelSQLRequest.AutoSize = true;
            this.labelSQLRequest.Location = new System.Drawing.Point(12, 35);
            this.labelSQLRequest.Name = "labelSQLRequest";
            this.labelSQLRequest.Size = new System.Drawing.Size(66, 13);
            this.labelSQLRequest.TabIndex = 3;
            this.labelSQLRequest.Text = "SQL request";
            // 
            // textBoxSQLRequest
            // 
            this.textBoxSQLRequest.Location = new System.Drawing.Point(15, 51);
            this.textBoxSQLRequest.Multiline = true;
            this.textBoxSQLRequest.Name = "textBoxSQLRequest";
            this.textBoxSQLRequest.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSQLRequest.Size = new System.Drawing.Size(443, 375);
            this.textBoxSQLRequest.TabIndex = 4;
            // 
            // buttonStop
            // 
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(383, 9);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 5;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Visible = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // UpdateDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 438);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.textBoxSQLRequest);
            this.Controls.Add(this.labelSQLRequest);
            this.Controls.Add(this.labelChangementSQL);
            this.Controls.Add(this.labelDatabase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateDatabase";
            this.Text = "Update database";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateDatabase_FormClosing);
            this.Load += new System.EventHandler(this.UpdateDSN_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDatabase;
        private System.Windows.Forms.Label labelChangementSQL;
        private System.Windows.Forms.Label labelSQLRequest;
        private System.Windows.Forms.TextBox textBoxSQLRequest;
        private System.Windows.Forms.Button buttonStop;
    }
}
