namespace InterfaceConfiguration
{
    partial class LogTab
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonClearConfiguration = new System.Windows.Forms.Button();
            this.ButtonOpenLogManagement = new System.Windows.Forms.Button();
            this.TextBoxMaxSize = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TextBoxMaxLines = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBoxUdpPort = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxShowAllLogs = new System.Windows.Forms.CheckBox();
            this.textBoxWebServicePassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxWebServiceUsername = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxWebServiceURL = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClearConfiguration
            // 
            this.ButtonClearConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClearConfiguration.Image = global::InterfaceConfiguration.Properties.Resources.h_cut;
            this.ButtonClearConfiguration.Location = new System.Drawing.Point(644, 364);
            this.ButtonClearConfiguration.Name = "ButtonClearConfiguration";
            this.ButtonClearConfiguration.Size = new System.Drawing.Size(105, 25);
            this.ButtonClearConfiguration.TabIndex = 27;
            this.ButtonClearConfiguration.Text = "Clear";
            this.ButtonClearConfiguration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonClearConfiguration.UseVisualStyleBackColor = true;
            this.ButtonClearConfiguration.Click += new System.EventHandler(this.ButtonClearConfiguration_Click);
            // 
            // ButtonOpenLogManagement
            // 
            this.ButtonOpenLogManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOpenLogManagement.Image = global::InterfaceConfiguration.Properties.Resources.h_log;
            this.ButtonOpenLogManagement.Location = new System.Drawing.Point(533, 364);
            this.ButtonOpenLogManagement.Name = "ButtonOpenLogManagement";
            this.ButtonOpenLogManagement.Size = new System.Drawing.Size(105, 25);
            this.ButtonOpenLogManagement.TabIndex = 26;
            this.ButtonOpenLogManagement.Text = "Log Viewer";
            this.ButtonOpenLogManagement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonOpenLogManagement.UseVisualStyleBackColor = true;
            this.ButtonOpenLogManagement.Click += new System.EventHandler(this.ButtonOpenLogManagement_Click);
            // 
            // TextBoxMaxSize
            // 
            this.TextBoxMaxSize.Location = new System.Drawing.Point(140, 64);
            this.TextBoxMaxSize.Name = "TextBoxMaxSize";
            this.TextBoxMaxSize.Size = new System.Drawing.Size(120, 20);
            this.TextBoxMaxSize.TabIndex = 25;
            this.TextBoxMaxSize.TextChanged += new System.EventHandler(this.LogConfiguration_TextChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(-3, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Maximum log size (MB):";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxMaxLines
            // 
            this.TextBoxMaxLines.Location = new System.Drawing.Point(140, 38);
            this.TextBoxMaxLines.Name = "TextBoxMaxLines";
            this.TextBoxMaxLines.Size = new System.Drawing.Size(120, 20);
            this.TextBoxMaxLines.TabIndex = 23;
            this.TextBoxMaxLines.TextChanged += new System.EventHandler(this.LogConfiguration_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(-3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "UDP port:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Maximum lines:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxUdpPort
            // 
            this.TextBoxUdpPort.Location = new System.Drawing.Point(140, 12);
            this.TextBoxUdpPort.Name = "TextBoxUdpPort";
            this.TextBoxUdpPort.Size = new System.Drawing.Size(120, 20);
            this.TextBoxUdpPort.TabIndex = 20;
            this.TextBoxUdpPort.TextChanged += new System.EventHandler(this.LogConfiguration_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBoxShowAllLogs);
            this.groupBox1.Controls.Add(this.textBoxWebServicePassword);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxWebServiceUsername);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxWebServiceURL);
            this.groupBox1.Location = new System.Drawing.Point(3, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(746, 133);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "HDistribution Log";
            // 
            // checkBoxShowAllLogs
            // 
            this.checkBoxShowAllLogs.AutoSize = true;
            this.checkBoxShowAllLogs.Location = new System.Drawing.Point(137, 104);
            this.checkBoxShowAllLogs.Name = "checkBoxShowAllLogs";
            this.checkBoxShowAllLogs.Size = new System.Drawing.Size(376, 17);
            this.checkBoxShowAllLogs.TabIndex = 32;
            this.checkBoxShowAllLogs.Text = "Show all logs including processing *warning this will decrease performance";
            this.checkBoxShowAllLogs.UseVisualStyleBackColor = true;
            this.checkBoxShowAllLogs.CheckedChanged += new System.EventHandler(this.checkBoxShowAllLogs_CheckedChanged);
            // 
            // textBoxWebServicePassword
            // 
            this.textBoxWebServicePassword.Location = new System.Drawing.Point(137, 71);
            this.textBoxWebServicePassword.Name = "textBoxWebServicePassword";
            this.textBoxWebServicePassword.Size = new System.Drawing.Size(603, 20);
            this.textBoxWebServicePassword.TabIndex = 31;
            this.textBoxWebServicePassword.TextChanged += new System.EventHandler(this.HDistributionWebServiceConfig_Changed);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Web service password:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWebServiceUsername
            // 
            this.textBoxWebServiceUsername.Location = new System.Drawing.Point(137, 45);
            this.textBoxWebServiceUsername.Name = "textBoxWebServiceUsername";
            this.textBoxWebServiceUsername.Size = new System.Drawing.Size(603, 20);
            this.textBoxWebServiceUsername.TabIndex = 29;
            this.textBoxWebServiceUsername.TextChanged += new System.EventHandler(this.HDistributionWebServiceConfig_Changed);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Web service URL:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Web service username:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWebServiceURL
            // 
            this.textBoxWebServiceURL.Location = new System.Drawing.Point(137, 19);
            this.textBoxWebServiceURL.Name = "textBoxWebServiceURL";
            this.textBoxWebServiceURL.Size = new System.Drawing.Size(603, 20);
            this.textBoxWebServiceURL.TabIndex = 26;
            this.textBoxWebServiceURL.TextChanged += new System.EventHandler(this.HDistributionWebServiceConfig_Changed);
            // 
            // LogTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ButtonClearConfiguration);
            this.Controls.Add(this.ButtonOpenLogManagement);
            this.Controls.Add(this.TextBoxMaxSize);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TextBoxMaxLines);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TextBoxUdpPort);
            this.Name = "LogTab";
            this.Size = new System.Drawing.Size(752, 392);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ButtonClearConfiguration;
        private System.Windows.Forms.Button ButtonOpenLogManagement;
        private System.Windows.Forms.TextBox TextBoxMaxSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TextBoxMaxLines;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TextBoxUdpPort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxWebServicePassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxWebServiceUsername;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxWebServiceURL;
        private System.Windows.Forms.CheckBox checkBoxShowAllLogs;
    }
}
