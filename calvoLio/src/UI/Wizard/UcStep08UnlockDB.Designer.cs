namespace calvoLio.UI.Wizard
{
    partial class UcStep08UnlockDB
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
            this.UnlockDBMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBarCopy = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UnlockDBMessage
            // 
            this.UnlockDBMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnlockDBMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnlockDBMessage.Location = new System.Drawing.Point(25, 10);
            this.UnlockDBMessage.Name = "UnlockDBMessage";
            this.UnlockDBMessage.Size = new System.Drawing.Size(373, 35);
            this.UnlockDBMessage.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.UnlockDBMessage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panel1.Size = new System.Drawing.Size(423, 55);
            this.panel1.TabIndex = 1;
            // 
            // progressBarCopy
            // 
            this.progressBarCopy.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarCopy.Location = new System.Drawing.Point(0, 55);
            this.progressBarCopy.MarqueeAnimationSpeed = 30;
            this.progressBarCopy.Maximum = 10;
            this.progressBarCopy.Name = "progressBarCopy";
            this.progressBarCopy.Size = new System.Drawing.Size(423, 43);
            this.progressBarCopy.TabIndex = 2;
            // 
            // UcStep08UnlockDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarCopy);
            this.Controls.Add(this.panel1);
            this.Name = "UcStep08UnlockDB";
            this.Size = new System.Drawing.Size(423, 311);
            this.Load += new System.EventHandler(this.UcStep08UnlockDB_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label UnlockDBMessage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBarCopy;
    }
}
