namespace calvoLio.UI.Dialog
{
    partial class CleanupDialog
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.chkEraseCopy = new System.Windows.Forms.CheckBox();
            this.chkEraseBackup = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 30);
            this.lblMessage.TabIndex = 0;
            // 
            // chkEraseCopy
            // 
            this.chkEraseCopy.Location = new System.Drawing.Point(24, 42);
            this.chkEraseCopy.Name = "chkEraseCopy";
            this.chkEraseCopy.Size = new System.Drawing.Size(340, 24);
            this.chkEraseCopy.TabIndex = 1;
            this.chkEraseCopy.UseVisualStyleBackColor = true;
            // 
            // chkEraseBackup
            // 
            this.chkEraseBackup.Location = new System.Drawing.Point(24, 68);
            this.chkEraseBackup.Name = "chkEraseBackup";
            this.chkEraseBackup.Size = new System.Drawing.Size(340, 24);
            this.chkEraseBackup.TabIndex = 2;
            this.chkEraseBackup.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(155, 102);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // CleanupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 150);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkEraseBackup);
            this.Controls.Add(this.chkEraseCopy);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CleanupDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nettoyage";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.CheckBox chkEraseCopy;
        private System.Windows.Forms.CheckBox chkEraseBackup;
        private System.Windows.Forms.Button btnOK;
    }
}
