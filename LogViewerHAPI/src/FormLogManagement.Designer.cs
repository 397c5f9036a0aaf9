namespace LogViewerHAPI
{
    partial class FormLogManagement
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
            this.panelFilters = new System.Windows.Forms.Panel();
            this.labelHotel = new System.Windows.Forms.Label();
            this.textBoxHotel = new System.Windows.Forms.TextBox();
            this.labelProtocol = new System.Windows.Forms.Label();
            this.textBoxProtocol = new System.Windows.Forms.TextBox();
            this.listBoxLog = new LogViewerHAPI.DoubleBufferedListBox();
            this.panelFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.labelHotel);
            this.panelFilters.Controls.Add(this.textBoxHotel);
            this.panelFilters.Controls.Add(this.labelProtocol);
            this.panelFilters.Controls.Add(this.textBoxProtocol);
            this.panelFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilters.Location = new System.Drawing.Point(0, 0);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(884, 32);
            this.panelFilters.TabIndex = 0;
            // 
            // labelHotel
            // 
            this.labelHotel.AutoSize = true;
            this.labelHotel.Location = new System.Drawing.Point(8, 9);
            this.labelHotel.Name = "labelHotel";
            this.labelHotel.Size = new System.Drawing.Size(40, 13);
            this.labelHotel.TabIndex = 0;
            this.labelHotel.Text = "Hotels:";
            // 
            // textBoxHotel
            // 
            this.textBoxHotel.Location = new System.Drawing.Point(60, 6);
            this.textBoxHotel.Name = "textBoxHotel";
            this.textBoxHotel.Size = new System.Drawing.Size(150, 20);
            this.textBoxHotel.TabIndex = 1;
            this.textBoxHotel.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // labelProtocol
            // 
            this.labelProtocol.AutoSize = true;
            this.labelProtocol.Location = new System.Drawing.Point(230, 9);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size(54, 13);
            this.labelProtocol.TabIndex = 2;
            this.labelProtocol.Text = "Protocols:";
            // 
            // textBoxProtocol
            // 
            this.textBoxProtocol.Location = new System.Drawing.Point(294, 6);
            this.textBoxProtocol.Name = "textBoxProtocol";
            this.textBoxProtocol.Size = new System.Drawing.Size(150, 20);
            this.textBoxProtocol.TabIndex = 3;
            this.textBoxProtocol.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // listBoxLog
            // 
            this.listBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxLog.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.listBoxLog.HorizontalScrollbar = true;
            this.listBoxLog.IntegralHeight = false;
            this.listBoxLog.Location = new System.Drawing.Point(0, 32);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(884, 429);
            this.listBoxLog.TabIndex = 1;
            // 
            // FormLogManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.listBoxLog);
            this.Controls.Add(this.panelFilters);
            this.Name = "FormLogManagement";
            this.Text = "hAPI log";
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.Label labelHotel;
        private System.Windows.Forms.TextBox textBoxHotel;
        private System.Windows.Forms.Label labelProtocol;
        private System.Windows.Forms.TextBox textBoxProtocol;
        private DoubleBufferedListBox listBoxLog;
    }
}
