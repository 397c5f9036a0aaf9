namespace hEmailDesigner
{
	partial class ImageUpload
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
			this.previewImage = new System.Windows.Forms.PictureBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.cancelButton = new System.Windows.Forms.Button();
			this.progressLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.previewImage)).BeginInit();
			this.SuspendLayout();
			// 
			// previewImage
			// 
			this.previewImage.Location = new System.Drawing.Point(7, 8);
			this.previewImage.Name = "previewImage";
			this.previewImage.Size = new System.Drawing.Size(320, 200);
			this.previewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.previewImage.TabIndex = 0;
			this.previewImage.TabStop = false;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(7, 246);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(319, 28);
			this.progressBar.TabIndex = 1;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(7, 286);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(99, 28);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// progressLabel
			// 
			this.progressLabel.Location = new System.Drawing.Point(7, 211);
			this.progressLabel.Name = "progressLabel";
			this.progressLabel.Size = new System.Drawing.Size(320, 34);
			this.progressLabel.TabIndex = 3;
			this.progressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ImageUpload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(337, 322);
			this.ControlBox = false;
			this.Controls.Add(this.progressLabel);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.previewImage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ImageUpload";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Saving";
			((System.ComponentModel.ISupportInitialize)(this.previewImage)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.PictureBox previewImage;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label progressLabel;
	}
}
