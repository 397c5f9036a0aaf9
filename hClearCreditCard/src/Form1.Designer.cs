namespace hClearCreditCard
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ButtonClearCreditCards = new System.Windows.Forms.Button();
            this.ProgressBarProcess = new System.Windows.Forms.ProgressBar();
            this.LabelProgress = new System.Windows.Forms.Label();
            this.ButtonQuit = new System.Windows.Forms.Button();
            this.buttonShowErrorMessageDetail = new System.Windows.Forms.Button();
            this.checkBoxAddress = new System.Windows.Forms.CheckBox();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.checkBoxPhone = new System.Windows.Forms.CheckBox();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.checkBoxEmail = new System.Windows.Forms.CheckBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.textBoxhTokenUrl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ButtonClearCreditCards
            // 
            this.ButtonClearCreditCards.Location = new System.Drawing.Point(12, 195);
            this.ButtonClearCreditCards.Name = "ButtonClearCreditCards";
            this.ButtonClearCreditCards.Size = new System.Drawing.Size(112, 23);
            this.ButtonClearCreditCards.TabIndex = 9;
            this.ButtonClearCreditCards.Text = "Supprimer";
            this.ButtonClearCreditCards.UseVisualStyleBackColor = true;
            this.ButtonClearCreditCards.Click += new System.EventHandler(this.ButtonClearCreditCards_Click);
            // 
            // ProgressBarProcess
            // 
            this.ProgressBarProcess.Location = new System.Drawing.Point(12, 151);
            this.ProgressBarProcess.Name = "ProgressBarProcess";
            this.ProgressBarProcess.Size = new System.Drawing.Size(280, 20);
            this.ProgressBarProcess.TabIndex = 8;
            // 
            // LabelProgress
            // 
            this.LabelProgress.AutoSize = true;
            this.LabelProgress.Location = new System.Drawing.Point(9, 132);
            this.LabelProgress.Name = "LabelProgress";
            this.LabelProgress.Size = new System.Drawing.Size(179, 13);
            this.LabelProgress.TabIndex = 6;
            this.LabelProgress.Text = "Suppression d’informations sensibles";
            // 
            // ButtonQuit
            // 
            this.ButtonQuit.Location = new System.Drawing.Point(180, 195);
            this.ButtonQuit.Name = "ButtonQuit";
            this.ButtonQuit.Size = new System.Drawing.Size(112, 23);
            this.ButtonQuit.TabIndex = 10;
            this.ButtonQuit.Text = "Fermer";
            this.ButtonQuit.UseVisualStyleBackColor = true;
            this.ButtonQuit.Click += new System.EventHandler(this.ButtonQuit_Click);
            // 
            // buttonShowErrorMessageDetail
            // 
            this.buttonShowErrorMessageDetail.Location = new System.Drawing.Point(267, 124);
            this.buttonShowErrorMessageDetail.Name = "buttonShowErrorMessageDetail";
            this.buttonShowErrorMessageDetail.Size = new System.Drawing.Size(25, 23);
            this.buttonShowErrorMessageDetail.TabIndex = 7;
            this.buttonShowErrorMessageDetail.Text = "...";
            this.buttonShowErrorMessageDetail.UseVisualStyleBackColor = true;
            this.buttonShowErrorMessageDetail.Visible = false;
            this.buttonShowErrorMessageDetail.Click += new System.EventHandler(this.buttonShowErrorMessageDetail_Click);
            // 
            // checkBoxAddress
            // 
            this.checkBoxAddress.AutoSize = true;
            this.checkBoxAddress.Location = new System.Drawing.Point(12, 12);
            this.checkBoxAddress.Name = "checkBoxAddress";
            this.checkBoxAddress.Size = new System.Drawing.Size(64, 17);
            this.checkBoxAddress.TabIndex = 0;
            this.checkBoxAddress.Text = "Adresse";
            this.checkBoxAddress.UseVisualStyleBackColor = true;
            this.checkBoxAddress.CheckedChanged += new System.EventHandler(this.checkBoxAddress_CheckedChanged);
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Enabled = false;
            this.textBoxAddress.Location = new System.Drawing.Point(98, 10);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(194, 20);
            this.textBoxAddress.TabIndex = 1;
            // 
            // checkBoxPhone
            // 
            this.checkBoxPhone.AutoSize = true;
            this.checkBoxPhone.Location = new System.Drawing.Point(12, 38);
            this.checkBoxPhone.Name = "checkBoxPhone";
            this.checkBoxPhone.Size = new System.Drawing.Size(77, 17);
            this.checkBoxPhone.TabIndex = 2;
            this.checkBoxPhone.Text = "Téléphone";
            this.checkBoxPhone.UseVisualStyleBackColor = true;
            this.checkBoxPhone.CheckedChanged += new System.EventHandler(this.checkBoxPhone_CheckedChanged);
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Enabled = false;
            this.textBoxPhone.Location = new System.Drawing.Point(98, 36);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(194, 20);
            this.textBoxPhone.TabIndex = 3;
            // 
            // checkBoxEmail
            // 
            this.checkBoxEmail.AutoSize = true;
            this.checkBoxEmail.Location = new System.Drawing.Point(12, 64);
            this.checkBoxEmail.Name = "checkBoxEmail";
            this.checkBoxEmail.Size = new System.Drawing.Size(61, 17);
            this.checkBoxEmail.TabIndex = 4;
            this.checkBoxEmail.Text = "Courriel";
            this.checkBoxEmail.UseVisualStyleBackColor = true;
            this.checkBoxEmail.CheckedChanged += new System.EventHandler(this.checkBoxEmail_CheckedChanged);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Enabled = false;
            this.textBoxEmail.Location = new System.Drawing.Point(98, 62);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(194, 20);
            this.textBoxEmail.TabIndex = 5;
            // 
            // textBoxhTokenUrl
            // 
            this.textBoxhTokenUrl.Location = new System.Drawing.Point(98, 88);
            this.textBoxhTokenUrl.Name = "textBoxhTokenUrl";
            this.textBoxhTokenUrl.Size = new System.Drawing.Size(194, 20);
            this.textBoxhTokenUrl.TabIndex = 11;
            this.textBoxhTokenUrl.Text = "https://wts.example";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "hToken URL";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(315, 229);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxhTokenUrl);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.checkBoxEmail);
            this.Controls.Add(this.textBoxPhone);
            this.Controls.Add(this.checkBoxPhone);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.checkBoxAddress);
            this.Controls.Add(this.buttonShowErrorMessageDetail);
            this.Controls.Add(this.ButtonQuit);
            this.Controls.Add(this.LabelProgress);
            this.Controls.Add(this.ProgressBarProcess);
            this.Controls.Add(this.ButtonClearCreditCards);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Suppression d’informations sensibles";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ButtonClearCreditCards;
        private System.Windows.Forms.ProgressBar ProgressBarProcess;
        private System.Windows.Forms.Label LabelProgress;
        private System.Windows.Forms.Button ButtonQuit;
        private System.Windows.Forms.Button buttonShowErrorMessageDetail;
        private System.Windows.Forms.CheckBox checkBoxAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.CheckBox checkBoxPhone;
        private System.Windows.Forms.TextBox textBoxPhone;
        private System.Windows.Forms.CheckBox checkBoxEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.TextBox textBoxhTokenUrl;
        private System.Windows.Forms.Label label1;
    }
}
