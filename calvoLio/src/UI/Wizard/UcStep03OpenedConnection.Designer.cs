namespace calvoLio.UI.Wizard
{
    partial class UcStep03OpenedConnection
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lvOpenConnection = new System.Windows.Forms.ListView();
            this.colUser = new System.Windows.Forms.ColumnHeader();
            this.colAddress = new System.Windows.Forms.ColumnHeader();
            this.colPID = new System.Windows.Forms.ColumnHeader();
            this.colRemoteProcess = new System.Windows.Forms.ColumnHeader();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblInfo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTop.Location = new System.Drawing.Point(0, 331);
            this.panelTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.panelTop.Size = new System.Drawing.Size(476, 55);
            this.panelTop.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(25, 10);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(426, 35);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvOpenConnection
            // 
            this.lvOpenConnection.AllowColumnReorder = true;
            this.lvOpenConnection.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.colUser,
        this.colAddress,
        this.colPID,
        this.colRemoteProcess});
            this.lvOpenConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvOpenConnection.FullRowSelect = true;
            this.lvOpenConnection.GridLines = true;
            this.lvOpenConnection.Location = new System.Drawing.Point(0, 0);
            this.lvOpenConnection.Name = "lvOpenConnection";
            this.lvOpenConnection.Size = new System.Drawing.Size(476, 331);
            this.lvOpenConnection.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvOpenConnection.TabIndex = 1;
            this.lvOpenConnection.UseCompatibleStateImageBehavior = false;
            this.lvOpenConnection.View = System.Windows.Forms.View.Details;
            this.lvOpenConnection.Resize += new System.EventHandler(this.lvOpenConnection_Resize);
            // 
            // colUser
            // 
            this.colUser.Text = "User";
            this.colUser.Width = 120;
            // 
            // colAddress
            // 
            this.colAddress.Text = "Address";
            this.colAddress.Width = 120;
            // 
            // colPID
            // 
            this.colPID.Text = "PID";
            // 
            // colRemoteProcess
            // 
            this.colRemoteProcess.Text = "RemoteProcess";
            this.colRemoteProcess.Width = 200;
            // 
            // UcStep03OpenedConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvOpenConnection);
            this.Controls.Add(this.panelTop);
            this.Name = "UcStep03OpenedConnection";
            this.Size = new System.Drawing.Size(476, 386);
            this.Load += new System.EventHandler(this.UcStep03OpenedConnection_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Drawing.Color initialColor;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.ListView lvOpenConnection;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ColumnHeader colUser;
        private System.Windows.Forms.ColumnHeader colAddress;
        private System.Windows.Forms.ColumnHeader colPID;
        private System.Windows.Forms.ColumnHeader colRemoteProcess;
    }
}
