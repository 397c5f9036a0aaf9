namespace calvoLio.UI.Wizard
{
    partial class UcStep04LockDB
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
            this.DSNMessages = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DBMessages
            // 
            this.DBMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBMessages.Location = new System.Drawing.Point(25, 10);
            this.DBMessages.Name = "DBMessages";
            this.DBMessages.Size = new System.Drawing.Size(583, 35);
            this.DBMessages.TabIndex = 0;
            this.DBMessages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DSNMessages
            // 
            this.DSNMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSNMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSNMessages.Location = new System.Drawing.Point(25, 10);
            this.DSNMessages.Name = "DSNMessages";
            this.DSNMessages.Size = new System.Drawing.Size(583, 35);
            this.DSNMessages.TabIndex = 1;
            this.DSNMessages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DBMessages);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panel1.Size = new System.Drawing.Size(633, 55);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DSNMessages);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 55);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panel2.Size = new System.Drawing.Size(633, 55);
            this.panel2.TabIndex = 3;
            // 
            // UcStep04LockDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UcStep04LockDB";
            this.Size = new System.Drawing.Size(633, 417);
            this.Load += new System.EventHandler(this.UcStep04LockDB_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label DBMessages;
        private System.Windows.Forms.Label DSNMessages;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private readonly System.Drawing.Color _initialColor;
    }
}
