namespace calvoLio.UI.Wizard
{
    partial class UcStep05CopyDB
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
            this.DBMessages = new System.Windows.Forms.Label();
            this.progressBarCopy = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DBMessages
            // 
            this.DBMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBMessages.Location = new System.Drawing.Point(25, 10);
            this.DBMessages.Margin = new System.Windows.Forms.Padding(0);
            this.DBMessages.Name = "DBMessages";
            this.DBMessages.Padding = new System.Windows.Forms.Padding(10);
            this.DBMessages.Size = new System.Drawing.Size(307, 35);
            this.DBMessages.TabIndex = 0;
            this.DBMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarCopy
            // 
            this.progressBarCopy.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarCopy.Location = new System.Drawing.Point(0, 0);
            this.progressBarCopy.MarqueeAnimationSpeed = 30;
            this.progressBarCopy.Maximum = 10;
            this.progressBarCopy.Name = "progressBarCopy";
            this.progressBarCopy.Size = new System.Drawing.Size(357, 43);
            this.progressBarCopy.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DBMessages);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panel1.Size = new System.Drawing.Size(357, 55);
            this.panel1.TabIndex = 2;
            // 
            // UcStep05CopyDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBarCopy);
            this.Name = "UcStep05CopyDB";
            this.Size = new System.Drawing.Size(357, 267);
            this.Load += new System.EventHandler(this.UcStep05CopyDB_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label DBMessages;
        private System.Windows.Forms.ProgressBar progressBarCopy;
        private System.Windows.Forms.Panel panel1;
    }
}
