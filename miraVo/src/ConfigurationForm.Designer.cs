namespace miraVo
{
    partial class ConfigurationForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            this.buttonEquivalence = new System.Windows.Forms.Button();
            this.labelConfiguration = new System.Windows.Forms.Label();
            this.buttonDiscountTable = new System.Windows.Forms.Button();
            this.groupBoxCharges = new System.Windows.Forms.GroupBox();
            this.labelManual = new System.Windows.Forms.Label();
            this.labelPackage = new System.Windows.Forms.Label();
            this.labelDaily = new System.Windows.Forms.Label();
            this.labelRoom = new System.Windows.Forms.Label();
            this.checkBoxManual = new System.Windows.Forms.CheckBox();
            this.checkBoxPackage = new System.Windows.Forms.CheckBox();
            this.checkBoxRoom = new System.Windows.Forms.CheckBox();
            this.checkBoxDaily = new System.Windows.Forms.CheckBox();
            this.groupBoxHold = new System.Windows.Forms.GroupBox();
            this.labelExpenseCharge = new System.Windows.Forms.Label();
            this.labelTravelAgentCommission = new System.Windows.Forms.Label();
            this.checkBoxTravelAgentCommission = new System.Windows.Forms.CheckBox();
            this.checkBoxExpenseCharge = new System.Windows.Forms.CheckBox();
            this.groupBoxReservations = new System.Windows.Forms.GroupBox();
            this.labelOutOfService = new System.Windows.Forms.Label();
            this.labelUnavailable = new System.Windows.Forms.Label();
            this.labelRevenue = new System.Windows.Forms.Label();
            this.labelOwner = new System.Windows.Forms.Label();
            this.checkBoxOutOfService = new System.Windows.Forms.CheckBox();
            this.checkBoxUnavailable = new System.Windows.Forms.CheckBox();
            this.checkBoxOwner = new System.Windows.Forms.CheckBox();
            this.checkBoxRevenue = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonCancelForm = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxCharges.SuspendLayout();
            this.groupBoxHold.SuspendLayout();
            this.groupBoxReservations.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonEquivalence
            // 
            this.buttonEquivalence.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonEquivalence.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEquivalence.Location = new System.Drawing.Point(12, 299);
            this.buttonEquivalence.Name = "buttonEquivalence";
            this.buttonEquivalence.Size = new System.Drawing.Size(186, 28);
            this.buttonEquivalence.TabIndex = 1;
            this.buttonEquivalence.TabStop = false;
            this.buttonEquivalence.Text = "Facteurs d'équivalence";
            this.buttonEquivalence.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEquivalence.UseVisualStyleBackColor = true;
            this.buttonEquivalence.Click += new System.EventHandler(this.buttonEquivalence_Click);
            // 
            // labelConfiguration
            // 
            this.labelConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.labelConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfiguration.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelConfiguration.Location = new System.Drawing.Point(145, 9);
            this.labelConfiguration.Name = "labelConfiguration";
            this.labelConfiguration.Size = new System.Drawing.Size(346, 38);
            this.labelConfiguration.TabIndex = 4;
            this.labelConfiguration.Text = "Configuration";
            this.labelConfiguration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonDiscountTable
            // 
            this.buttonDiscountTable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonDiscountTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDiscountTable.Location = new System.Drawing.Point(204, 299);
            this.buttonDiscountTable.Name = "buttonDiscountTable";
            this.buttonDiscountTable.Size = new System.Drawing.Size(175, 28);
            this.buttonDiscountTable.TabIndex = 8;
            this.buttonDiscountTable.TabStop = false;
            this.buttonDiscountTable.Text = "Grille des déductions";
            this.buttonDiscountTable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDiscountTable.UseVisualStyleBackColor = true;
            this.buttonDiscountTable.Click += new System.EventHandler(this.buttonDiscountTable_Click);
            // 
            // groupBoxCharges
            // 
            this.groupBoxCharges.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxCharges.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCharges.Controls.Add(this.labelManual);
            this.groupBoxCharges.Controls.Add(this.labelPackage);
            this.groupBoxCharges.Controls.Add(this.labelDaily);
            this.groupBoxCharges.Controls.Add(this.labelRoom);
            this.groupBoxCharges.Controls.Add(this.checkBoxManual);
            this.groupBoxCharges.Controls.Add(this.checkBoxPackage);
            this.groupBoxCharges.Controls.Add(this.checkBoxRoom);
            this.groupBoxCharges.Controls.Add(this.checkBoxDaily);
            this.groupBoxCharges.Location = new System.Drawing.Point(14, 80);
            this.groupBoxCharges.Name = "groupBoxCharges";
            this.groupBoxCharges.Size = new System.Drawing.Size(158, 189);
            this.groupBoxCharges.TabIndex = 27;
            this.groupBoxCharges.TabStop = false;
            this.groupBoxCharges.Text = "Frais à inclure";
            this.groupBoxCharges.Visible = false;
            // 
            // labelManual
            // 
            this.labelManual.AutoSize = true;
            this.labelManual.Location = new System.Drawing.Point(109, 143);
            this.labelManual.Name = "labelManual";
            this.labelManual.Size = new System.Drawing.Size(40, 13);
            this.labelManual.TabIndex = 31;
            this.labelManual.Text = "(inclus)";
            this.labelManual.Visible = false;
            // 
            // labelPackage
            // 
            this.labelPackage.AutoSize = true;
            this.labelPackage.Location = new System.Drawing.Point(109, 106);
            this.labelPackage.Name = "labelPackage";
            this.labelPackage.Size = new System.Drawing.Size(40, 13);
            this.labelPackage.TabIndex = 30;
            this.labelPackage.Text = "(inclus)";
            this.labelPackage.Visible = false;
            // 
            // labelDaily
            // 
            this.labelDaily.AutoSize = true;
            this.labelDaily.Location = new System.Drawing.Point(109, 67);
            this.labelDaily.Name = "labelDaily";
            this.labelDaily.Size = new System.Drawing.Size(40, 13);
            this.labelDaily.TabIndex = 29;
            this.labelDaily.Text = "(inclus)";
            this.labelDaily.Visible = false;
            // 
            // labelRoom
            // 
            this.labelRoom.AutoSize = true;
            this.labelRoom.Location = new System.Drawing.Point(109, 27);
            this.labelRoom.Name = "labelRoom";
            this.labelRoom.Size = new System.Drawing.Size(40, 13);
            this.labelRoom.TabIndex = 28;
            this.labelRoom.Text = "(inclus)";
            this.labelRoom.Visible = false;
            // 
            // checkBoxManual
            // 
            this.checkBoxManual.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxManual.Checked = true;
            this.checkBoxManual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxManual.Location = new System.Drawing.Point(5, 131);
            this.checkBoxManual.Name = "checkBoxManual";
            this.checkBoxManual.Size = new System.Drawing.Size(101, 41);
            this.checkBoxManual.TabIndex = 27;
            this.checkBoxManual.Text = "Frais manuels";
            this.checkBoxManual.UseVisualStyleBackColor = true;
            this.checkBoxManual.CheckedChanged += new System.EventHandler(this.checkBoxManual_CheckedChanged);
            // 
            // checkBoxPackage
            // 
            this.checkBoxPackage.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPackage.Checked = true;
            this.checkBoxPackage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPackage.Location = new System.Drawing.Point(5, 105);
            this.checkBoxPackage.Name = "checkBoxPackage";
            this.checkBoxPackage.Size = new System.Drawing.Size(101, 17);
            this.checkBoxPackage.TabIndex = 26;
            this.checkBoxPackage.Text = "Forfaits";
            this.checkBoxPackage.UseVisualStyleBackColor = true;
            this.checkBoxPackage.CheckedChanged += new System.EventHandler(this.checkBoxPackage_CheckedChanged);
            // 
            // checkBoxRoom
            // 
            this.checkBoxRoom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxRoom.Checked = true;
            this.checkBoxRoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRoom.Location = new System.Drawing.Point(6, 26);
            this.checkBoxRoom.Name = "checkBoxRoom";
            this.checkBoxRoom.Size = new System.Drawing.Size(100, 17);
            this.checkBoxRoom.TabIndex = 25;
            this.checkBoxRoom.Text = "De chambre";
            this.checkBoxRoom.UseVisualStyleBackColor = true;
            this.checkBoxRoom.CheckedChanged += new System.EventHandler(this.checkBoxRoom_CheckedChanged);
            // 
            // checkBoxDaily
            // 
            this.checkBoxDaily.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDaily.Checked = true;
            this.checkBoxDaily.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDaily.Location = new System.Drawing.Point(5, 66);
            this.checkBoxDaily.Name = "checkBoxDaily";
            this.checkBoxDaily.Size = new System.Drawing.Size(101, 17);
            this.checkBoxDaily.TabIndex = 24;
            this.checkBoxDaily.Text = "À la carte";
            this.checkBoxDaily.UseVisualStyleBackColor = true;
            this.checkBoxDaily.CheckedChanged += new System.EventHandler(this.checkBoxDaily_CheckedChanged);
            // 
            // groupBoxHold
            // 
            this.groupBoxHold.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxHold.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxHold.Controls.Add(this.labelExpenseCharge);
            this.groupBoxHold.Controls.Add(this.labelTravelAgentCommission);
            this.groupBoxHold.Controls.Add(this.checkBoxTravelAgentCommission);
            this.groupBoxHold.Controls.Add(this.checkBoxExpenseCharge);
            this.groupBoxHold.Location = new System.Drawing.Point(412, 80);
            this.groupBoxHold.Name = "groupBoxHold";
            this.groupBoxHold.Size = new System.Drawing.Size(197, 189);
            this.groupBoxHold.TabIndex = 28;
            this.groupBoxHold.TabStop = false;
            this.groupBoxHold.Text = "Retenues de base";
            // 
            // labelExpenseCharge
            // 
            this.labelExpenseCharge.AutoSize = true;
            this.labelExpenseCharge.Location = new System.Drawing.Point(126, 67);
            this.labelExpenseCharge.Name = "labelExpenseCharge";
            this.labelExpenseCharge.Size = new System.Drawing.Size(44, 13);
            this.labelExpenseCharge.TabIndex = 25;
            this.labelExpenseCharge.Text = "(déduis)";
            this.labelExpenseCharge.Visible = false;
            // 
            // labelTravelAgentCommission
            // 
            this.labelTravelAgentCommission.AutoSize = true;
            this.labelTravelAgentCommission.Location = new System.Drawing.Point(126, 27);
            this.labelTravelAgentCommission.Name = "labelTravelAgentCommission";
            this.labelTravelAgentCommission.Size = new System.Drawing.Size(53, 13);
            this.labelTravelAgentCommission.TabIndex = 24;
            this.labelTravelAgentCommission.Text = "(déduites)";
            this.labelTravelAgentCommission.Visible = false;
            // 
            // checkBoxTravelAgentCommission
            // 
            this.checkBoxTravelAgentCommission.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxTravelAgentCommission.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTravelAgentCommission.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTravelAgentCommission.Location = new System.Drawing.Point(6, 19);
            this.checkBoxTravelAgentCommission.Name = "checkBoxTravelAgentCommission";
            this.checkBoxTravelAgentCommission.Size = new System.Drawing.Size(117, 31);
            this.checkBoxTravelAgentCommission.TabIndex = 6;
            this.checkBoxTravelAgentCommission.Text = "Commissions des agents de voyage";
            this.checkBoxTravelAgentCommission.UseVisualStyleBackColor = false;
            this.checkBoxTravelAgentCommission.CheckedChanged += new System.EventHandler(this.checkBoxTravelAgentCommission_CheckedChanged);
            // 
            // checkBoxExpenseCharge
            // 
            this.checkBoxExpenseCharge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxExpenseCharge.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxExpenseCharge.Location = new System.Drawing.Point(5, 59);
            this.checkBoxExpenseCharge.Name = "checkBoxExpenseCharge";
            this.checkBoxExpenseCharge.Size = new System.Drawing.Size(118, 31);
            this.checkBoxExpenseCharge.TabIndex = 7;
            this.checkBoxExpenseCharge.Text = "Frais de type dépense";
            this.checkBoxExpenseCharge.UseVisualStyleBackColor = true;
            this.checkBoxExpenseCharge.CheckedChanged += new System.EventHandler(this.checkBoxExpenseCharge_CheckedChanged);
            // 
            // groupBoxReservations
            // 
            this.groupBoxReservations.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxReservations.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxReservations.Controls.Add(this.labelOutOfService);
            this.groupBoxReservations.Controls.Add(this.labelUnavailable);
            this.groupBoxReservations.Controls.Add(this.labelRevenue);
            this.groupBoxReservations.Controls.Add(this.labelOwner);
            this.groupBoxReservations.Controls.Add(this.checkBoxOutOfService);
            this.groupBoxReservations.Controls.Add(this.checkBoxUnavailable);
            this.groupBoxReservations.Controls.Add(this.checkBoxOwner);
            this.groupBoxReservations.Controls.Add(this.checkBoxRevenue);
            this.groupBoxReservations.Location = new System.Drawing.Point(204, 80);
            this.groupBoxReservations.Name = "groupBoxReservations";
            this.groupBoxReservations.Size = new System.Drawing.Size(175, 189);
            this.groupBoxReservations.TabIndex = 29;
            this.groupBoxReservations.TabStop = false;
            this.groupBoxReservations.Text = "Réservations à exclure";
            // 
            // labelOutOfService
            // 
            this.labelOutOfService.AutoSize = true;
            this.labelOutOfService.Location = new System.Drawing.Point(119, 143);
            this.labelOutOfService.Name = "labelOutOfService";
            this.labelOutOfService.Size = new System.Drawing.Size(43, 13);
            this.labelOutOfService.TabIndex = 17;
            this.labelOutOfService.Text = "(exclus)";
            this.labelOutOfService.Visible = false;
            // 
            // labelUnavailable
            // 
            this.labelUnavailable.AutoSize = true;
            this.labelUnavailable.Location = new System.Drawing.Point(119, 106);
            this.labelUnavailable.Name = "labelUnavailable";
            this.labelUnavailable.Size = new System.Drawing.Size(43, 13);
            this.labelUnavailable.TabIndex = 16;
            this.labelUnavailable.Text = "(exclus)";
            this.labelUnavailable.Visible = false;
            // 
            // labelRevenue
            // 
            this.labelRevenue.AutoSize = true;
            this.labelRevenue.Location = new System.Drawing.Point(119, 67);
            this.labelRevenue.Name = "labelRevenue";
            this.labelRevenue.Size = new System.Drawing.Size(43, 13);
            this.labelRevenue.TabIndex = 15;
            this.labelRevenue.Text = "(exclus)";
            this.labelRevenue.Visible = false;
            // 
            // labelOwner
            // 
            this.labelOwner.AutoSize = true;
            this.labelOwner.Location = new System.Drawing.Point(119, 27);
            this.labelOwner.Name = "labelOwner";
            this.labelOwner.Size = new System.Drawing.Size(43, 13);
            this.labelOwner.TabIndex = 14;
            this.labelOwner.Text = "(exclus)";
            this.labelOwner.Visible = false;
            // 
            // checkBoxOutOfService
            // 
            this.checkBoxOutOfService.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxOutOfService.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOutOfService.Location = new System.Drawing.Point(6, 143);
            this.checkBoxOutOfService.Name = "checkBoxOutOfService";
            this.checkBoxOutOfService.Size = new System.Drawing.Size(110, 17);
            this.checkBoxOutOfService.TabIndex = 13;
            this.checkBoxOutOfService.Text = "Hors services";
            this.checkBoxOutOfService.UseVisualStyleBackColor = true;
            this.checkBoxOutOfService.CheckedChanged += new System.EventHandler(this.checkBoxOutOfService_CheckedChanged);
            // 
            // checkBoxUnavailable
            // 
            this.checkBoxUnavailable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxUnavailable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxUnavailable.Location = new System.Drawing.Point(6, 105);
            this.checkBoxUnavailable.Name = "checkBoxUnavailable";
            this.checkBoxUnavailable.Size = new System.Drawing.Size(110, 17);
            this.checkBoxUnavailable.TabIndex = 12;
            this.checkBoxUnavailable.Text = "Non disponibles";
            this.checkBoxUnavailable.UseVisualStyleBackColor = true;
            this.checkBoxUnavailable.CheckedChanged += new System.EventHandler(this.checkBoxUnavailable_CheckedChanged);
            // 
            // checkBoxOwner
            // 
            this.checkBoxOwner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxOwner.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxOwner.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOwner.Location = new System.Drawing.Point(6, 19);
            this.checkBoxOwner.Name = "checkBoxOwner";
            this.checkBoxOwner.Size = new System.Drawing.Size(110, 31);
            this.checkBoxOwner.TabIndex = 6;
            this.checkBoxOwner.Text = "Chambre occupé par le propriétaire";
            this.checkBoxOwner.UseVisualStyleBackColor = false;
            this.checkBoxOwner.CheckedChanged += new System.EventHandler(this.checkBoxOwner_CheckedChanged);
            // 
            // checkBoxRevenue
            // 
            this.checkBoxRevenue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxRevenue.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxRevenue.Location = new System.Drawing.Point(6, 59);
            this.checkBoxRevenue.Name = "checkBoxRevenue";
            this.checkBoxRevenue.Size = new System.Drawing.Size(110, 31);
            this.checkBoxRevenue.TabIndex = 7;
            this.checkBoxRevenue.Text = "Revenu de chambre à zéro";
            this.checkBoxRevenue.UseVisualStyleBackColor = true;
            this.checkBoxRevenue.CheckedChanged += new System.EventHandler(this.checkBoxRevenue_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Location = new System.Drawing.Point(12, 333);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(597, 8);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            // 
            // buttonCancelForm
            // 
            this.buttonCancelForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelForm.Image = global::miraVo.Properties.Resources.h_cross;
            this.buttonCancelForm.Location = new System.Drawing.Point(497, 347);
            this.buttonCancelForm.Name = "buttonCancelForm";
            this.buttonCancelForm.Size = new System.Drawing.Size(112, 28);
            this.buttonCancelForm.TabIndex = 31;
            this.buttonCancelForm.Text = "Annuler";
            this.buttonCancelForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancelForm.UseVisualStyleBackColor = true;
            this.buttonCancelForm.Click += new System.EventHandler(this.buttonCancelForm_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Image = global::miraVo.Properties.Resources.h_save;
            this.buttonSave.Location = new System.Drawing.Point(379, 347);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(112, 28);
            this.buttonSave.TabIndex = 30;
            this.buttonSave.Text = "Sauvegarder";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // ConfigurationForm
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::miraVo.Properties.Resources.h_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonCancelForm;
            this.ClientSize = new System.Drawing.Size(624, 382);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonCancelForm);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxReservations);
            this.Controls.Add(this.groupBoxHold);
            this.Controls.Add(this.groupBoxCharges);
            this.Controls.Add(this.buttonDiscountTable);
            this.Controls.Add(this.labelConfiguration);
            this.Controls.Add(this.buttonEquivalence);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "ConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
            this.Load += new System.EventHandler(this.Config_Load);
            this.groupBoxCharges.ResumeLayout(false);
            this.groupBoxCharges.PerformLayout();
            this.groupBoxHold.ResumeLayout(false);
            this.groupBoxHold.PerformLayout();
            this.groupBoxReservations.ResumeLayout(false);
            this.groupBoxReservations.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonEquivalence;
        private System.Windows.Forms.Label labelConfiguration;
        private System.Windows.Forms.Button buttonDiscountTable;
        private System.Windows.Forms.GroupBox groupBoxCharges;
        private System.Windows.Forms.Label labelManual;
        private System.Windows.Forms.Label labelPackage;
        private System.Windows.Forms.Label labelDaily;
        private System.Windows.Forms.Label labelRoom;
        private System.Windows.Forms.CheckBox checkBoxManual;
        private System.Windows.Forms.CheckBox checkBoxPackage;
        private System.Windows.Forms.CheckBox checkBoxRoom;
        private System.Windows.Forms.CheckBox checkBoxDaily;
        private System.Windows.Forms.GroupBox groupBoxHold;
        private System.Windows.Forms.Label labelExpenseCharge;
        private System.Windows.Forms.Label labelTravelAgentCommission;
        private System.Windows.Forms.CheckBox checkBoxTravelAgentCommission;
        private System.Windows.Forms.CheckBox checkBoxExpenseCharge;
        private System.Windows.Forms.GroupBox groupBoxReservations;
        private System.Windows.Forms.Label labelOutOfService;
        private System.Windows.Forms.Label labelUnavailable;
        private System.Windows.Forms.Label labelRevenue;
        private System.Windows.Forms.Label labelOwner;
        private System.Windows.Forms.CheckBox checkBoxOutOfService;
        private System.Windows.Forms.CheckBox checkBoxUnavailable;
        private System.Windows.Forms.CheckBox checkBoxOwner;
        private System.Windows.Forms.CheckBox checkBoxRevenue;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonCancelForm;
        private System.Windows.Forms.Button buttonSave;
    }
}
