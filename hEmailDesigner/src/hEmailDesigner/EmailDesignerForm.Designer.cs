namespace hEmailDesigner
{
	partial class EmailDesignerForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			this.ReportTree = new System.Windows.Forms.TreeView ();
			this.SettingsPanel = new System.Windows.Forms.Panel ();
			this.DaysLbl = new System.Windows.Forms.Label ();
			this.DaysUpDown = new System.Windows.Forms.NumericUpDown ();
			this.WebOnlyChk = new System.Windows.Forms.CheckBox ();
			this.ExcludeMeetingRoomChk = new System.Windows.Forms.CheckBox ();
			this.LanguageTabs = new System.Windows.Forms.TabControl ();
			this.VariablesLbl = new System.Windows.Forms.Label ();
			this.VariablesList = new System.Windows.Forms.ListBox ();
			this.ApplyBtn = new System.Windows.Forms.Button ();
			this.PreviewBtn = new System.Windows.Forms.Button ();
			this.SaveBtn = new System.Windows.Forms.Button ();
			this.CloseBtn = new System.Windows.Forms.Button ();
			this.ParentTimer = new System.Windows.Forms.Timer (this.components);
			this.SettingsPanel.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.DaysUpDown)).BeginInit ();
			this.SuspendLayout ();
			// 
			// ReportTree
			// 
			this.ReportTree.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.ReportTree.HideSelection = false;
			this.ReportTree.Location = new System.Drawing.Point (12, 12);
			this.ReportTree.Name = "ReportTree";
			this.ReportTree.Size = new System.Drawing.Size (200, 560);
			this.ReportTree.TabIndex = 0;
			this.ReportTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler (this.ReportTree_BeforeSelect);
			this.ReportTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler (this.ReportTree_AfterSelect);
			// 
			// SettingsPanel
			// 
			this.SettingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SettingsPanel.Controls.Add (this.DaysLbl);
			this.SettingsPanel.Controls.Add (this.DaysUpDown);
			this.SettingsPanel.Controls.Add (this.WebOnlyChk);
			this.SettingsPanel.Controls.Add (this.ExcludeMeetingRoomChk);
			this.SettingsPanel.Location = new System.Drawing.Point (224, 12);
			this.SettingsPanel.Name = "SettingsPanel";
			this.SettingsPanel.Size = new System.Drawing.Size (560, 54);
			this.SettingsPanel.TabIndex = 1;
			// 
			// DaysLbl
			// 
			this.DaysLbl.AutoSize = true;
			this.DaysLbl.Location = new System.Drawing.Point (0, 6);
			this.DaysLbl.Name = "DaysLbl";
			this.DaysLbl.TabIndex = 0;
			// 
			// DaysUpDown
			// 
			this.DaysUpDown.Location = new System.Drawing.Point (160, 3);
			this.DaysUpDown.Maximum = new decimal (new int[] { 365, 0, 0, 0 });
			this.DaysUpDown.Name = "DaysUpDown";
			this.DaysUpDown.Size = new System.Drawing.Size (60, 20);
			this.DaysUpDown.TabIndex = 1;
			this.DaysUpDown.ValueChanged += new System.EventHandler (this.Email_Changed);
			// 
			// WebOnlyChk
			// 
			this.WebOnlyChk.AutoSize = true;
			this.WebOnlyChk.Location = new System.Drawing.Point (0, 32);
			this.WebOnlyChk.Name = "WebOnlyChk";
			this.WebOnlyChk.TabIndex = 2;
			this.WebOnlyChk.CheckedChanged += new System.EventHandler (this.Email_Changed);
			// 
			// ExcludeMeetingRoomChk
			// 
			this.ExcludeMeetingRoomChk.AutoSize = true;
			this.ExcludeMeetingRoomChk.Location = new System.Drawing.Point (240, 32);
			this.ExcludeMeetingRoomChk.Name = "ExcludeMeetingRoomChk";
			this.ExcludeMeetingRoomChk.TabIndex = 3;
			this.ExcludeMeetingRoomChk.CheckedChanged += new System.EventHandler (this.Email_Changed);
			// 
			// LanguageTabs
			// 
			this.LanguageTabs.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.LanguageTabs.Location = new System.Drawing.Point (224, 72);
			this.LanguageTabs.Name = "LanguageTabs";
			this.LanguageTabs.Size = new System.Drawing.Size (560, 460);
			this.LanguageTabs.TabIndex = 2;
			// 
			// VariablesLbl
			// 
			this.VariablesLbl.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.VariablesLbl.AutoSize = true;
			this.VariablesLbl.Location = new System.Drawing.Point (796, 12);
			this.VariablesLbl.Name = "VariablesLbl";
			this.VariablesLbl.TabIndex = 3;
			// 
			// VariablesList
			// 
			this.VariablesList.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.VariablesList.HorizontalScrollbar = true;
			this.VariablesList.Location = new System.Drawing.Point (796, 30);
			this.VariablesList.Name = "VariablesList";
			this.VariablesList.Size = new System.Drawing.Size (200, 502);
			this.VariablesList.TabIndex = 4;
			this.VariablesList.DoubleClick += new System.EventHandler (this.VariablesList_DoubleClick);
			// 
			// ApplyBtn
			// 
			this.ApplyBtn.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ApplyBtn.Location = new System.Drawing.Point (224, 544);
			this.ApplyBtn.Name = "ApplyBtn";
			this.ApplyBtn.Size = new System.Drawing.Size (110, 28);
			this.ApplyBtn.TabIndex = 5;
			this.ApplyBtn.UseVisualStyleBackColor = true;
			this.ApplyBtn.Click += new System.EventHandler (this.ApplyBtn_Click);
			// 
			// PreviewBtn
			// 
			this.PreviewBtn.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PreviewBtn.Location = new System.Drawing.Point (346, 544);
			this.PreviewBtn.Name = "PreviewBtn";
			this.PreviewBtn.Size = new System.Drawing.Size (110, 28);
			this.PreviewBtn.TabIndex = 6;
			this.PreviewBtn.UseVisualStyleBackColor = true;
			this.PreviewBtn.Click += new System.EventHandler (this.PreviewBtn_Click);
			// 
			// SaveBtn
			// 
			this.SaveBtn.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.SaveBtn.Location = new System.Drawing.Point (764, 544);
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Size = new System.Drawing.Size (110, 28);
			this.SaveBtn.TabIndex = 7;
			this.SaveBtn.UseVisualStyleBackColor = true;
			this.SaveBtn.Click += new System.EventHandler (this.SaveBtn_Click);
			// 
			// CloseBtn
			// 
			this.CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseBtn.Location = new System.Drawing.Point (886, 544);
			this.CloseBtn.Name = "CloseBtn";
			this.CloseBtn.Size = new System.Drawing.Size (110, 28);
			this.CloseBtn.TabIndex = 8;
			this.CloseBtn.UseVisualStyleBackColor = true;
			this.CloseBtn.Click += new System.EventHandler (this.CloseBtn_Click);
			// 
			// ParentTimer
			// 
			this.ParentTimer.Interval = 1000;
			this.ParentTimer.Tick += new System.EventHandler (this.ParentTimer_Tick);
			// 
			// EmailDesignerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (1008, 584);
			this.Controls.Add (this.CloseBtn);
			this.Controls.Add (this.SaveBtn);
			this.Controls.Add (this.PreviewBtn);
			this.Controls.Add (this.ApplyBtn);
			this.Controls.Add (this.VariablesList);
			this.Controls.Add (this.VariablesLbl);
			this.Controls.Add (this.LanguageTabs);
			this.Controls.Add (this.SettingsPanel);
			this.Controls.Add (this.ReportTree);
			this.MinimumSize = new System.Drawing.Size (800, 500);
			this.Name = "EmailDesignerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler (this.EmailDesignerForm_Load);
			this.SettingsPanel.ResumeLayout (false);
			this.SettingsPanel.PerformLayout ();
			((System.ComponentModel.ISupportInitialize) (this.DaysUpDown)).EndInit ();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		#endregion

		private System.Windows.Forms.TreeView ReportTree;
		private System.Windows.Forms.Panel SettingsPanel;
		private System.Windows.Forms.Label DaysLbl;
		private System.Windows.Forms.NumericUpDown DaysUpDown;
		private System.Windows.Forms.CheckBox WebOnlyChk;
		private System.Windows.Forms.CheckBox ExcludeMeetingRoomChk;
		private System.Windows.Forms.TabControl LanguageTabs;
		private System.Windows.Forms.Label VariablesLbl;
		private System.Windows.Forms.ListBox VariablesList;
		private System.Windows.Forms.Button ApplyBtn;
		private System.Windows.Forms.Button PreviewBtn;
		private System.Windows.Forms.Button SaveBtn;
		private System.Windows.Forms.Button CloseBtn;
		private System.Windows.Forms.Timer ParentTimer;
	}
}
