namespace hConvertCreditCard
{
    partial class Form1
    {
        /// <summary>
        /// Variable nécéssaire au concepteur.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ButtonConvertCreditCards = new System.Windows.Forms.Button();
            this.ProgressBarProcess = new System.Windows.Forms.ProgressBar();
            this.ButtonQuit = new System.Windows.Forms.Button();
            this.LabelProgress = new System.Windows.Forms.Label();
            this.ConvertAuthorizationOnly = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // ButtonConvertCreditCards
            // 
            this.ButtonConvertCreditCards.Location = new System.Drawing.Point(12, 82);
            this.ButtonConvertCreditCards.Name = "ButtonConvertCreditCards";
            this.ButtonConvertCreditCards.Size = new System.Drawing.Size(100, 34);
            this.ButtonConvertCreditCards.TabIndex = 9;
            this.ButtonConvertCreditCards.Text = "Convert";
            this.ButtonConvertCreditCards.UseVisualStyleBackColor = true;
            this.ButtonConvertCreditCards.Click += new System.EventHandler(this.ButtonConvertCreditCards_Click);
            // 
            // ProgressBarProcess
            // 
            this.ProgressBarProcess.Location = new System.Drawing.Point(12, 53);
            this.ProgressBarProcess.Name = "ProgressBarProcess";
            this.ProgressBarProcess.Size = new System.Drawing.Size(280, 20);
            this.ProgressBarProcess.TabIndex = 8;
            // 
            // ButtonQuit
            // 
            this.ButtonQuit.Location = new System.Drawing.Point(192, 82);
            this.ButtonQuit.Name = "ButtonQuit";
            this.ButtonQuit.Size = new System.Drawing.Size(100, 34);
            this.ButtonQuit.TabIndex = 10;
            this.ButtonQuit.Text = "Close";
            this.ButtonQuit.UseVisualStyleBackColor = true;
            this.ButtonQuit.Click += new System.EventHandler(this.ButtonQuit_Click);
            // 
            // LabelProgress
            // 
            this.LabelProgress.AutoSize = true;
            this.LabelProgress.Location = new System.Drawing.Point(10, 33);
            this.LabelProgress.Name = "LabelProgress";
            this.LabelProgress.Size = new System.Drawing.Size(202, 13);
            this.LabelProgress.TabIndex = 11;
            this.LabelProgress.Text = "Click convert to start conversion process.";
            // 
            // ConvertAuthorizationOnly
            // 
            this.ConvertAuthorizationOnly.AutoSize = true;
            this.ConvertAuthorizationOnly.Location = new System.Drawing.Point(12, 12);
            this.ConvertAuthorizationOnly.Name = "ConvertAuthorizationOnly";
            this.ConvertAuthorizationOnly.Size = new System.Drawing.Size(148, 17);
            this.ConvertAuthorizationOnly.TabIndex = 12;
            this.ConvertAuthorizationOnly.Text = "Convert authorization only";
            this.ConvertAuthorizationOnly.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(307, 129);
            this.ControlBox = false;
            this.Controls.Add(this.ConvertAuthorizationOnly);
            this.Controls.Add(this.LabelProgress);
            this.Controls.Add(this.ButtonQuit);
            this.Controls.Add(this.ProgressBarProcess);
            this.Controls.Add(this.ButtonConvertCreditCards);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Convert credit cards";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ButtonConvertCreditCards;
        private System.Windows.Forms.ProgressBar ProgressBarProcess;
        private System.Windows.Forms.Button ButtonQuit;
        private System.Windows.Forms.Label LabelProgress;
        private System.Windows.Forms.CheckBox ConvertAuthorizationOnly;
    }
}
