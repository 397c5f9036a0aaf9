namespace calvoLio.UI.Wizard
{
    partial class UcStep07UpdateSQL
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
            this.SQLMessages = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBarSQL = new System.Windows.Forms.ProgressBar();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SQLMessages
            // 
            this.SQLMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SQLMessages.Location = new System.Drawing.Point(25, 10);
            this.SQLMessages.Name = "SQLMessages";
            this.SQLMessages.Size = new System.Drawing.Size(426, 35);
            this.SQLMessages.TabIndex = 0;
            this.SQLMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SQLMessages);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panel1.Size = new System.Drawing.Size(476, 55);
            this.panel1.TabIndex = 1;
            // 
            // progressBarSQL
            // 
            this.progressBarSQL.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarSQL.Location = new System.Drawing.Point(0, 0);
            this.progressBarSQL.MarqueeAnimationSpeed = 30;
            this.progressBarSQL.Maximum = 10;
            this.progressBarSQL.Name = "progressBarSQL";
            this.progressBarSQL.Size = new System.Drawing.Size(476, 43);
            this.progressBarSQL.TabIndex = 0;
            // 
            // txtOutput
            // 
            this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutput.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtOutput.Location = new System.Drawing.Point(0, 98);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutput.Size = new System.Drawing.Size(476, 288);
            this.txtOutput.TabIndex = 2;
            this.txtOutput.WordWrap = false;
            // 
            // UcStep07UpdateSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBarSQL);
            this.Name = "UcStep07UpdateSQL";
            this.Size = new System.Drawing.Size(476, 386);
            this.Load += new System.EventHandler(this.UcStep07UpdateSQL_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label SQLMessages;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBarSQL;
        private System.Windows.Forms.TextBox txtOutput;
    }
}
