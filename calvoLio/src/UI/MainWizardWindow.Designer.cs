namespace calvoLio.UI
{
    partial class MainWizardWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWizardWindow));
            this.topPanel = new System.Windows.Forms.Panel();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.lblStep = new System.Windows.Forms.Label();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.chkStep10 = new System.Windows.Forms.CheckBox();
            this.chkStep9 = new System.Windows.Forms.CheckBox();
            this.chkStep8 = new System.Windows.Forms.CheckBox();
            this.chkStep7 = new System.Windows.Forms.CheckBox();
            this.chkStep6 = new System.Windows.Forms.CheckBox();
            this.chkStep5 = new System.Windows.Forms.CheckBox();
            this.chkStep4 = new System.Windows.Forms.CheckBox();
            this.chkStep3 = new System.Windows.Forms.CheckBox();
            this.chkStep2 = new System.Windows.Forms.CheckBox();
            this.chkStep1 = new System.Windows.Forms.CheckBox();
            this.stepPanel = new System.Windows.Forms.Panel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.btnRetry = new System.Windows.Forms.Button();
            this.btnNextDSN = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelButton = new System.Windows.Forms.Panel();
            this.spacerCancel = new System.Windows.Forms.Panel();
            this.spacerRetry = new System.Windows.Forms.Panel();
            this.spacerNextDSN = new System.Windows.Forms.Panel();
            this.spacerNext = new System.Windows.Forms.Panel();
            this.spacerExit = new System.Windows.Forms.Panel();
            this.bottomStatusStrip = new System.Windows.Forms.StatusStrip();
            this.labelTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsLabelSpacer = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentDSN = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerTime = new System.Windows.Forms.Timer(this.components);
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            this.leftPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.bottomStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.logoBox);
            this.topPanel.Controls.Add(this.lblStep);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(988, 59);
            this.topPanel.TabIndex = 0;
            // 
            // logoBox
            // 
            this.logoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logoBox.Image = ((System.Drawing.Image)(resources.GetObject("logoBox.Image")));
            this.logoBox.Location = new System.Drawing.Point(732, 2);
            this.logoBox.Name = "logoBox";
            this.logoBox.Size = new System.Drawing.Size(254, 55);
            this.logoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoBox.TabIndex = 1;
            this.logoBox.TabStop = false;
            // 
            // lblStep
            // 
            this.lblStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep.Location = new System.Drawing.Point(12, 9);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(539, 31);
            this.lblStep.TabIndex = 0;
            this.lblStep.Text = "Étapes X";
            this.lblStep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.chkStep10);
            this.leftPanel.Controls.Add(this.chkStep9);
            this.leftPanel.Controls.Add(this.chkStep8);
            this.leftPanel.Controls.Add(this.chkStep7);
            this.leftPanel.Controls.Add(this.chkStep6);
            this.leftPanel.Controls.Add(this.chkStep5);
            this.leftPanel.Controls.Add(this.chkStep4);
            this.leftPanel.Controls.Add(this.chkStep3);
            this.leftPanel.Controls.Add(this.chkStep2);
            this.leftPanel.Controls.Add(this.chkStep1);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 59);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(200, 576);
            this.leftPanel.TabIndex = 3;
            // 
            // chkStep10
            // 
            this.chkStep10.ForeColor = System.Drawing.Color.Blue;
            this.chkStep10.Location = new System.Drawing.Point(16, 387);
            this.chkStep10.Name = "chkStep10";
            this.chkStep10.Size = new System.Drawing.Size(178, 35);
            this.chkStep10.TabIndex = 0;
            this.chkStep10.Text = "Notification";
            this.chkStep10.UseVisualStyleBackColor = true;
            this.chkStep10.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep9
            // 
            this.chkStep9.ForeColor = System.Drawing.Color.Blue;
            this.chkStep9.Location = new System.Drawing.Point(16, 346);
            this.chkStep9.Name = "chkStep9";
            this.chkStep9.Size = new System.Drawing.Size(178, 35);
            this.chkStep9.TabIndex = 0;
            this.chkStep9.Text = "Report Update";
            this.chkStep9.UseVisualStyleBackColor = true;
            this.chkStep9.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep8
            // 
            this.chkStep8.ForeColor = System.Drawing.Color.Blue;
            this.chkStep8.Location = new System.Drawing.Point(16, 305);
            this.chkStep8.Name = "chkStep8";
            this.chkStep8.Size = new System.Drawing.Size(178, 35);
            this.chkStep8.TabIndex = 0;
            this.chkStep8.Text = "Dévrouiller la BD";
            this.chkStep8.UseVisualStyleBackColor = true;
            this.chkStep8.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep7
            // 
            this.chkStep7.ForeColor = System.Drawing.Color.Blue;
            this.chkStep7.Location = new System.Drawing.Point(16, 264);
            this.chkStep7.Name = "chkStep7";
            this.chkStep7.Size = new System.Drawing.Size(178, 35);
            this.chkStep7.TabIndex = 0;
            this.chkStep7.Text = "Mise à jour de la base de donnée";
            this.chkStep7.UseVisualStyleBackColor = true;
            this.chkStep7.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep6
            // 
            this.chkStep6.ForeColor = System.Drawing.Color.Blue;
            this.chkStep6.Location = new System.Drawing.Point(16, 223);
            this.chkStep6.Name = "chkStep6";
            this.chkStep6.Size = new System.Drawing.Size(178, 35);
            this.chkStep6.TabIndex = 0;
            this.chkStep6.Text = "Backup DB";
            this.chkStep6.UseVisualStyleBackColor = true;
            this.chkStep6.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep5
            // 
            this.chkStep5.ForeColor = System.Drawing.Color.Blue;
            this.chkStep5.Location = new System.Drawing.Point(16, 182);
            this.chkStep5.Name = "chkStep5";
            this.chkStep5.Size = new System.Drawing.Size(178, 35);
            this.chkStep5.TabIndex = 0;
            this.chkStep5.Text = "CopyDB";
            this.chkStep5.UseVisualStyleBackColor = true;
            this.chkStep5.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep4
            // 
            this.chkStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStep4.ForeColor = System.Drawing.Color.Blue;
            this.chkStep4.Location = new System.Drawing.Point(16, 141);
            this.chkStep4.Name = "chkStep4";
            this.chkStep4.Size = new System.Drawing.Size(178, 35);
            this.chkStep4.TabIndex = 0;
            this.chkStep4.Text = "Lock DB";
            this.chkStep4.UseVisualStyleBackColor = true;
            this.chkStep4.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep3
            // 
            this.chkStep3.Checked = true;
            this.chkStep3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStep3.ForeColor = System.Drawing.Color.DarkOrchid;
            this.chkStep3.Location = new System.Drawing.Point(16, 100);
            this.chkStep3.Name = "chkStep3";
            this.chkStep3.Size = new System.Drawing.Size(178, 35);
            this.chkStep3.TabIndex = 0;
            this.chkStep3.Text = "Opened Connection";
            this.chkStep3.UseVisualStyleBackColor = true;
            this.chkStep3.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep2
            // 
            this.chkStep2.Checked = true;
            this.chkStep2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStep2.ForeColor = System.Drawing.Color.DarkOrchid;
            this.chkStep2.Location = new System.Drawing.Point(16, 59);
            this.chkStep2.Name = "chkStep2";
            this.chkStep2.Size = new System.Drawing.Size(178, 35);
            this.chkStep2.TabIndex = 0;
            this.chkStep2.Text = "DSN List";
            this.chkStep2.UseVisualStyleBackColor = true;
            this.chkStep2.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // chkStep1
            // 
            this.chkStep1.Checked = true;
            this.chkStep1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStep1.ForeColor = System.Drawing.Color.DarkOrchid;
            this.chkStep1.Location = new System.Drawing.Point(16, 18);
            this.chkStep1.Name = "chkStep1";
            this.chkStep1.Size = new System.Drawing.Size(178, 35);
            this.chkStep1.TabIndex = 0;
            this.chkStep1.Text = "Welcome";
            this.chkStep1.UseVisualStyleBackColor = true;
            this.chkStep1.CheckedChanged += new System.EventHandler(this.step_IgnoreCheckChange);
            // 
            // stepPanel
            // 
            this.stepPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stepPanel.Location = new System.Drawing.Point(200, 59);
            this.stepPanel.Name = "stepPanel";
            this.stepPanel.Padding = new System.Windows.Forms.Padding(10);
            this.stepPanel.Size = new System.Drawing.Size(788, 576);
            this.stepPanel.TabIndex = 4;
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.stepPanel);
            this.mainPanel.Controls.Add(this.leftPanel);
            this.mainPanel.Controls.Add(this.topPanel);
            this.mainPanel.Location = new System.Drawing.Point(10, 10);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(988, 635);
            this.mainPanel.TabIndex = 5;
            // 
            // btnRetry
            // 
            this.btnRetry.AutoSize = true;
            this.btnRetry.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRetry.Location = new System.Drawing.Point(656, 0);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(75, 23);
            this.btnRetry.TabIndex = 6;
            this.btnRetry.Text = "Retry";
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // btnNextDSN
            // 
            this.btnNextDSN.AutoSize = true;
            this.btnNextDSN.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextDSN.Location = new System.Drawing.Point(741, 0);
            this.btnNextDSN.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.btnNextDSN.Name = "btnNextDSN";
            this.btnNextDSN.Size = new System.Drawing.Size(75, 23);
            this.btnNextDSN.TabIndex = 7;
            this.btnNextDSN.Text = "Next DSN";
            this.btnNextDSN.UseVisualStyleBackColor = true;
            this.btnNextDSN.Click += new System.EventHandler(this.btnNextDSN_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.Location = new System.Drawing.Point(826, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "Next >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(571, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.AutoSize = true;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Location = new System.Drawing.Point(911, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelButton
            // 
            this.panelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelButton.Controls.Add(this.spacerCancel);
            this.panelButton.Controls.Add(this.btnCancel);
            this.panelButton.Controls.Add(this.spacerRetry);
            this.panelButton.Controls.Add(this.btnRetry);
            this.panelButton.Controls.Add(this.spacerNextDSN);
            this.panelButton.Controls.Add(this.btnNextDSN);
            this.panelButton.Controls.Add(this.spacerNext);
            this.panelButton.Controls.Add(this.btnNext);
            this.panelButton.Controls.Add(this.spacerExit);
            this.panelButton.Controls.Add(this.btnExit);
            this.panelButton.Location = new System.Drawing.Point(12, 653);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(986, 23);
            this.panelButton.TabIndex = 10;
            // 
            // spacerCancel
            // 
            this.spacerCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.spacerCancel.Location = new System.Drawing.Point(561, 0);
            this.spacerCancel.Name = "spacerCancel";
            this.spacerCancel.Size = new System.Drawing.Size(10, 23);
            this.spacerCancel.TabIndex = 12;
            // 
            // spacerRetry
            // 
            this.spacerRetry.Dock = System.Windows.Forms.DockStyle.Right;
            this.spacerRetry.Location = new System.Drawing.Point(646, 0);
            this.spacerRetry.Name = "spacerRetry";
            this.spacerRetry.Size = new System.Drawing.Size(10, 23);
            this.spacerRetry.TabIndex = 11;
            // 
            // spacerNextDSN
            // 
            this.spacerNextDSN.Dock = System.Windows.Forms.DockStyle.Right;
            this.spacerNextDSN.Location = new System.Drawing.Point(731, 0);
            this.spacerNextDSN.Name = "spacerNextDSN";
            this.spacerNextDSN.Size = new System.Drawing.Size(10, 23);
            this.spacerNextDSN.TabIndex = 10;
            // 
            // spacerNext
            // 
            this.spacerNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.spacerNext.Location = new System.Drawing.Point(816, 0);
            this.spacerNext.Name = "spacerNext";
            this.spacerNext.Size = new System.Drawing.Size(10, 23);
            this.spacerNext.TabIndex = 13;
            // 
            // spacerExit
            // 
            this.spacerExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.spacerExit.Location = new System.Drawing.Point(901, 0);
            this.spacerExit.Name = "spacerExit";
            this.spacerExit.Size = new System.Drawing.Size(10, 23);
            this.spacerExit.TabIndex = 14;
            // 
            // bottomStatusStrip
            // 
            this.bottomStatusStrip.AutoSize = false;
            this.bottomStatusStrip.BackColor = System.Drawing.Color.White;
            this.bottomStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelTime,
            this.tsLabelSpacer,
            this.lblCurrentDSN});
            this.bottomStatusStrip.Location = new System.Drawing.Point(0, 707);
            this.bottomStatusStrip.Name = "bottomStatusStrip";
            this.bottomStatusStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bottomStatusStrip.Size = new System.Drawing.Size(1008, 22);
            this.bottomStatusStrip.TabIndex = 11;
            this.bottomStatusStrip.Text = "statusStrip1";
            // 
            // labelTime
            // 
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(59, 17);
            this.labelTime.Text = "labelTime";
            // 
            // tsLabelSpacer
            // 
            this.tsLabelSpacer.AutoSize = false;
            this.tsLabelSpacer.Name = "tsLabelSpacer";
            this.tsLabelSpacer.Size = new System.Drawing.Size(25, 17);
            // 
            // lblCurrentDSN
            // 
            this.lblCurrentDSN.Name = "lblCurrentDSN";
            this.lblCurrentDSN.Size = new System.Drawing.Size(0, 17);
            // 
            // timerTime
            // 
            this.timerTime.Enabled = true;
            this.timerTime.Interval = 1000;
            this.timerTime.Tick += new System.EventHandler(this.timerTime_Tick);
            // 
            // MainWizardWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.ControlBox = false;
            this.Controls.Add(this.bottomStatusStrip);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainWizardWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Belsatra Installation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWizardWindow_FormClosing);
            this.Load += new System.EventHandler(this.MainWizardWindow_Load);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            this.leftPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            this.bottomStatusStrip.ResumeLayout(false);
            this.bottomStatusStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel stepPanel;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.PictureBox logoBox;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Button btnRetry;
        private System.Windows.Forms.Button btnNextDSN;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Panel spacerCancel;
        private System.Windows.Forms.Panel spacerRetry;
        private System.Windows.Forms.Panel spacerNextDSN;
        private System.Windows.Forms.StatusStrip bottomStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelTime;
        private System.Windows.Forms.ToolStripStatusLabel tsLabelSpacer;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentDSN;
        private System.Windows.Forms.CheckBox chkStep8;
        private System.Windows.Forms.CheckBox chkStep7;
        private System.Windows.Forms.CheckBox chkStep5;
        private System.Windows.Forms.CheckBox chkStep4;
        private System.Windows.Forms.CheckBox chkStep3;
        private System.Windows.Forms.CheckBox chkStep2;
        private System.Windows.Forms.CheckBox chkStep1;
        private System.Windows.Forms.Timer timerTime;
        private System.Windows.Forms.CheckBox chkStep10;
        private System.Windows.Forms.CheckBox chkStep9;
        private System.Windows.Forms.CheckBox chkStep6;
        private System.Windows.Forms.Panel spacerNext;
        private System.Windows.Forms.Panel spacerExit;
    }
}
