namespace hEmailDesigner
{
	partial class EmailTemplate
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (EmailTemplate));
			this.SubjectLbl = new System.Windows.Forms.Label ();
			this.Subject = new System.Windows.Forms.TextBox ();
			this.MessageLbl = new System.Windows.Forms.Label ();
			this.CloseBtn = new System.Windows.Forms.Button ();
			this.EmailLbl = new System.Windows.Forms.Label ();
			this.EmailAddressTo = new System.Windows.Forms.TextBox ();
			this.TestBtn = new System.Windows.Forms.Button ();
			this.EmailExempleLbl = new System.Windows.Forms.Label ();
			this.SuspendLayout ();
			// 
			// SubjectLbl
			// 
			resources.ApplyResources (this.SubjectLbl, "SubjectLbl");
			this.SubjectLbl.Name = "SubjectLbl";
			// 
			// Subject
			// 
			resources.ApplyResources (this.Subject, "Subject");
			this.Subject.Name = "Subject";
			// 
			// MessageLbl
			// 
			resources.ApplyResources (this.MessageLbl, "MessageLbl");
			this.MessageLbl.Name = "MessageLbl";
			// 
			// CloseBtn
			// 
			resources.ApplyResources (this.CloseBtn, "CloseBtn");
			this.CloseBtn.Name = "CloseBtn";
			this.CloseBtn.UseVisualStyleBackColor = true;
			this.CloseBtn.Click += new System.EventHandler (this.CloseBtn_Click);
			// 
			// EmailLbl
			// 
			resources.ApplyResources (this.EmailLbl, "EmailLbl");
			this.EmailLbl.Name = "EmailLbl";
			// 
			// EmailAddressTo
			// 
			resources.ApplyResources (this.EmailAddressTo, "EmailAddressTo");
			this.EmailAddressTo.Name = "EmailAddressTo";
			this.EmailAddressTo.TextChanged += new System.EventHandler (this.EmailAddressTo_TextChanged);
			// 
			// TestBtn
			// 
			resources.ApplyResources (this.TestBtn, "TestBtn");
			this.TestBtn.Name = "TestBtn";
			this.TestBtn.UseVisualStyleBackColor = true;
			this.TestBtn.Click += new System.EventHandler (this.TestBtn_Click);
			// 
			// EmailExempleLbl
			// 
			resources.ApplyResources (this.EmailExempleLbl, "EmailExempleLbl");
			this.EmailExempleLbl.Name = "EmailExempleLbl";
			// 
			// EmailTemplate
			// 
			resources.ApplyResources (this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add (this.EmailExempleLbl);
			this.Controls.Add (this.TestBtn);
			this.Controls.Add (this.EmailAddressTo);
			this.Controls.Add (this.EmailLbl);
			this.Controls.Add (this.CloseBtn);
			this.Controls.Add (this.MessageLbl);
			this.Controls.Add (this.Subject);
			this.Controls.Add (this.SubjectLbl);
			this.Name = "EmailTemplate";
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		#endregion

		private System.Windows.Forms.Label SubjectLbl;
		private System.Windows.Forms.TextBox Subject;
		private System.Windows.Forms.Label MessageLbl;
		private System.Windows.Forms.Button CloseBtn;
		private System.Windows.Forms.Label EmailLbl;
		private System.Windows.Forms.TextBox EmailAddressTo;
		private System.Windows.Forms.Button TestBtn;
		private System.Windows.Forms.Label EmailExempleLbl;
	}
}
