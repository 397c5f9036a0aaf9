namespace calvoLio.UI.test
{
    partial class Form1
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.HotelNoLabel = new System.Windows.Forms.Label();
            this.HotelNoText = new System.Windows.Forms.TextBox();
            this.ProgramNameText = new System.Windows.Forms.TextBox();
            this.ProgramNameLabel = new System.Windows.Forms.Label();
            this.ActualVersionText = new System.Windows.Forms.TextBox();
            this.ActualVersionLabel = new System.Windows.Forms.Label();
            this.GetLastestVersionCheckBox = new System.Windows.Forms.CheckBox();
            this.SendToeRegistreButton = new System.Windows.Forms.Button();
            this.CommandGroup = new System.Windows.Forms.GroupBox();
            this.eRegistreGroup = new System.Windows.Forms.GroupBox();
            this.PortLabel = new System.Windows.Forms.Label();
            this.PortText = new System.Windows.Forms.TextBox();
            this.eRegistreURLLabel = new System.Windows.Forms.Label();
            this.URLText = new System.Windows.Forms.TextBox();
            this.RequestGroup = new System.Windows.Forms.GroupBox();
            this.RequestText = new System.Windows.Forms.TextBox();
            this.ResponseGroup = new System.Windows.Forms.GroupBox();
            this.ResponseText = new System.Windows.Forms.TextBox();
            this.CommandGroup.SuspendLayout();
            this.eRegistreGroup.SuspendLayout();
            this.RequestGroup.SuspendLayout();
            this.ResponseGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // HotelNoLabel
            // 
            this.HotelNoLabel.AutoSize = true;
            this.HotelNoLabel.Location = new System.Drawing.Point(6, 16);
            this.HotelNoLabel.Name = "HotelNoLabel";
            this.HotelNoLabel.Size = new System.Drawing.Size(70, 13);
            this.HotelNoLabel.TabIndex = 0;
            this.HotelNoLabel.Text = "Hotel number";
            // 
            // HotelNoText
            // 
            this.HotelNoText.Location = new System.Drawing.Point(87, 13);
            this.HotelNoText.Name = "HotelNoText";
            this.HotelNoText.Size = new System.Drawing.Size(100, 20);
            this.HotelNoText.TabIndex = 1;
            // 
            // ProgramNameText
            // 
            this.ProgramNameText.Location = new System.Drawing.Point(87, 39);
            this.ProgramNameText.Name = "ProgramNameText";
            this.ProgramNameText.Size = new System.Drawing.Size(100, 20);
            this.ProgramNameText.TabIndex = 3;
            // 
            // ProgramNameLabel
            // 
            this.ProgramNameLabel.AutoSize = true;
            this.ProgramNameLabel.Location = new System.Drawing.Point(6, 42);
            this.ProgramNameLabel.Name = "ProgramNameLabel";
            this.ProgramNameLabel.Size = new System.Drawing.Size(75, 13);
            this.ProgramNameLabel.TabIndex = 2;
            this.ProgramNameLabel.Text = "Program name";
            // 
            // ActualVersionText
            // 
            this.ActualVersionText.Location = new System.Drawing.Point(87, 65);
            this.ActualVersionText.Name = "ActualVersionText";
            this.ActualVersionText.Size = new System.Drawing.Size(100, 20);
            this.ActualVersionText.TabIndex = 5;
            // 
            // ActualVersionLabel
            // 
            this.ActualVersionLabel.AutoSize = true;
            this.ActualVersionLabel.Location = new System.Drawing.Point(6, 68);
            this.ActualVersionLabel.Name = "ActualVersionLabel";
            this.ActualVersionLabel.Size = new System.Drawing.Size(74, 13);
            this.ActualVersionLabel.TabIndex = 4;
            this.ActualVersionLabel.Text = "Actual version";
            // 
            // GetLastestVersionCheckBox
            // 
            this.GetLastestVersionCheckBox.AutoSize = true;
            this.GetLastestVersionCheckBox.Location = new System.Drawing.Point(87, 91);
            this.GetLastestVersionCheckBox.Name = "GetLastestVersionCheckBox";
            this.GetLastestVersionCheckBox.Size = new System.Drawing.Size(108, 17);
            this.GetLastestVersionCheckBox.TabIndex = 6;
            this.GetLastestVersionCheckBox.Text = "Get latest version";
            this.GetLastestVersionCheckBox.UseVisualStyleBackColor = true;
            // 
            // SendToeRegistreButton
            // 
            this.SendToeRegistreButton.Location = new System.Drawing.Point(12, 99);
            this.SendToeRegistreButton.Name = "SendToeRegistreButton";
            this.SendToeRegistreButton.Size = new System.Drawing.Size(334, 23);
            this.SendToeRegistreButton.TabIndex = 7;
            this.SendToeRegistreButton.Text = "Send to eRegistre";
            this.SendToeRegistreButton.UseVisualStyleBackColor = true;
            this.SendToeRegistreButton.Click += new System.EventHandler(this.SendToeRegistreButton_Click);
            // 
            // CommandGroup
            // 
            this.CommandGroup.Controls.Add(this.HotelNoLabel);
            this.CommandGroup.Controls.Add(this.HotelNoText);
            this.CommandGroup.Controls.Add(this.ActualVersionLabel);
            this.CommandGroup.Controls.Add(this.GetLastestVersionCheckBox);
            this.CommandGroup.Controls.Add(this.ProgramNameLabel);
            this.CommandGroup.Controls.Add(this.ProgramNameText);
            this.CommandGroup.Controls.Add(this.ActualVersionText);
            this.CommandGroup.Location = new System.Drawing.Point(352, 12);
            this.CommandGroup.Name = "CommandGroup";
            this.CommandGroup.Size = new System.Drawing.Size(205, 122);
            this.CommandGroup.TabIndex = 8;
            this.CommandGroup.TabStop = false;
            this.CommandGroup.Text = "Command";
            // 
            // eRegistreGroup
            // 
            this.eRegistreGroup.Controls.Add(this.PortLabel);
            this.eRegistreGroup.Controls.Add(this.PortText);
            this.eRegistreGroup.Controls.Add(this.eRegistreURLLabel);
            this.eRegistreGroup.Controls.Add(this.URLText);
            this.eRegistreGroup.Location = new System.Drawing.Point(12, 12);
            this.eRegistreGroup.Name = "eRegistreGroup";
            this.eRegistreGroup.Size = new System.Drawing.Size(334, 79);
            this.eRegistreGroup.TabIndex = 9;
            this.eRegistreGroup.TabStop = false;
            this.eRegistreGroup.Text = "eRegistre";
            // 
            // PortLabel
            // 
            this.PortLabel.AutoSize = true;
            this.PortLabel.Location = new System.Drawing.Point(6, 48);
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.Size = new System.Drawing.Size(26, 13);
            this.PortLabel.TabIndex = 4;
            this.PortLabel.Text = "Port";
            // 
            // PortText
            // 
            this.PortText.Location = new System.Drawing.Point(41, 45);
            this.PortText.Name = "PortText";
            this.PortText.Size = new System.Drawing.Size(100, 20);
            this.PortText.TabIndex = 5;
            // 
            // eRegistreURLLabel
            // 
            this.eRegistreURLLabel.AutoSize = true;
            this.eRegistreURLLabel.Location = new System.Drawing.Point(6, 22);
            this.eRegistreURLLabel.Name = "eRegistreURLLabel";
            this.eRegistreURLLabel.Size = new System.Drawing.Size(29, 13);
            this.eRegistreURLLabel.TabIndex = 2;
            this.eRegistreURLLabel.Text = "URL";
            // 
            // URLText
            // 
            this.URLText.Location = new System.Drawing.Point(41, 19);
            this.URLText.Name = "URLText";
            this.URLText.Size = new System.Drawing.Size(287, 20);
            this.URLText.TabIndex = 3;
            // 
            // RequestGroup
            // 
            this.RequestGroup.Controls.Add(this.RequestText);
            this.RequestGroup.Location = new System.Drawing.Point(12, 140);
            this.RequestGroup.Name = "RequestGroup";
            this.RequestGroup.Size = new System.Drawing.Size(545, 88);
            this.RequestGroup.TabIndex = 10;
            this.RequestGroup.TabStop = false;
            this.RequestGroup.Text = "Request";
            // 
            // RequestText
            // 
            this.RequestText.Location = new System.Drawing.Point(6, 19);
            this.RequestText.Multiline = true;
            this.RequestText.Name = "RequestText";
            this.RequestText.Size = new System.Drawing.Size(533, 63);
            this.RequestText.TabIndex = 4;
            // 
            // ResponseGroup
            // 
            this.ResponseGroup.Controls.Add(this.ResponseText);
            this.ResponseGroup.Location = new System.Drawing.Point(12, 234);
            this.ResponseGroup.Name = "ResponseGroup";
            this.ResponseGroup.Size = new System.Drawing.Size(545, 88);
            this.ResponseGroup.TabIndex = 11;
            this.ResponseGroup.TabStop = false;
            this.ResponseGroup.Text = "Response";
            // 
            // ResponseText
            // 
            this.ResponseText.Location = new System.Drawing.Point(6, 19);
            this.ResponseText.Multiline = true;
            this.ResponseText.Name = "ResponseText";
            this.ResponseText.Size = new System.Drawing.Size(533, 63);
            this.ResponseText.TabIndex = 4;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 334);
            this.Controls.Add(this.ResponseGroup);
            this.Controls.Add(this.RequestGroup);
            this.Controls.Add(this.eRegistreGroup);
            this.Controls.Add(this.CommandGroup);
            this.Controls.Add(this.SendToeRegistreButton);
            this.Name = "Form1";
            this.Text = "Form1";
            this.CommandGroup.ResumeLayout(false);
            this.CommandGroup.PerformLayout();
            this.eRegistreGroup.ResumeLayout(false);
            this.eRegistreGroup.PerformLayout();
            this.RequestGroup.ResumeLayout(false);
            this.RequestGroup.PerformLayout();
            this.ResponseGroup.ResumeLayout(false);
            this.ResponseGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label HotelNoLabel;
        private System.Windows.Forms.TextBox HotelNoText;
        private System.Windows.Forms.TextBox ProgramNameText;
        private System.Windows.Forms.Label ProgramNameLabel;
        private System.Windows.Forms.TextBox ActualVersionText;
        private System.Windows.Forms.Label ActualVersionLabel;
        private System.Windows.Forms.CheckBox GetLastestVersionCheckBox;
        private System.Windows.Forms.Button SendToeRegistreButton;
        private System.Windows.Forms.GroupBox CommandGroup;
        private System.Windows.Forms.GroupBox eRegistreGroup;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.TextBox PortText;
        private System.Windows.Forms.Label eRegistreURLLabel;
        private System.Windows.Forms.TextBox URLText;
        private System.Windows.Forms.GroupBox RequestGroup;
        private System.Windows.Forms.TextBox RequestText;
        private System.Windows.Forms.GroupBox ResponseGroup;
        private System.Windows.Forms.TextBox ResponseText;
    }
}
