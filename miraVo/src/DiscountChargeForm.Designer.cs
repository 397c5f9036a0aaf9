namespace miraVo
{
    partial class DiscountChargeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountChargeForm));
            this.listViewCharges = new System.Windows.Forms.ListView();
            this.columnDesc = new System.Windows.Forms.ColumnHeader();
            this.columnAmount = new System.Windows.Forms.ColumnHeader();
            this.labelGrid = new System.Windows.Forms.Label();
            this.textBoxGrid = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelRate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonCancelForm = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonAddCharge = new System.Windows.Forms.Button();
            this.buttonDeleteCharge = new System.Windows.Forms.Button();
            this.comboBoxAmountType = new System.Windows.Forms.ComboBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.labelChargeType = new System.Windows.Forms.Label();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.numericUpDownAmount = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRate = new System.Windows.Forms.NumericUpDown();
            this.textBoxChargeType = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRate)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewCharges
            // 
            this.listViewCharges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCharges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDesc,
            this.columnAmount});
            this.listViewCharges.FullRowSelect = true;
            this.listViewCharges.GridLines = true;
            this.listViewCharges.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewCharges.HideSelection = false;
            this.listViewCharges.Location = new System.Drawing.Point(12, 64);
            this.listViewCharges.MultiSelect = false;
            this.listViewCharges.Name = "listViewCharges";
            this.listViewCharges.Size = new System.Drawing.Size(600, 173);
            this.listViewCharges.TabIndex = 6;
            this.listViewCharges.UseCompatibleStateImageBehavior = false;
            this.listViewCharges.View = System.Windows.Forms.View.Details;
            this.listViewCharges.SelectedIndexChanged += new System.EventHandler(this.listViewCharges_SelectedIndexChanged);
            // 
            // columnDesc
            // 
            this.columnDesc.Text = "Description";
            this.columnDesc.Width = 439;
            // 
            // columnAmount
            // 
            this.columnAmount.Text = "Montant";
            this.columnAmount.Width = 156;
            // 
            // labelGrid
            // 
            this.labelGrid.BackColor = System.Drawing.Color.Transparent;
            this.labelGrid.Location = new System.Drawing.Point(12, 15);
            this.labelGrid.Name = "labelGrid";
            this.labelGrid.Size = new System.Drawing.Size(89, 13);
            this.labelGrid.TabIndex = 12;
            this.labelGrid.Text = "Grille :";
            this.labelGrid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxGrid
            // 
            this.textBoxGrid.Location = new System.Drawing.Point(105, 12);
            this.textBoxGrid.MaxLength = 50;
            this.textBoxGrid.Name = "textBoxGrid";
            this.textBoxGrid.Size = new System.Drawing.Size(178, 20);
            this.textBoxGrid.TabIndex = 13;
            // 
            // labelDate
            // 
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.Location = new System.Drawing.Point(289, 15);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(42, 13);
            this.labelDate.TabIndex = 14;
            this.labelDate.Text = "Date :";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRate
            // 
            this.labelRate.BackColor = System.Drawing.Color.Transparent;
            this.labelRate.Location = new System.Drawing.Point(3, 41);
            this.labelRate.Name = "labelRate";
            this.labelRate.Size = new System.Drawing.Size(98, 13);
            this.labelRate.TabIndex = 17;
            this.labelRate.Text = "Taux de gestion :";
            this.labelRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(263, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "%";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(15, 329);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 8);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // buttonCancelForm
            // 
            this.buttonCancelForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelForm.Image = global::miraVo.Properties.Resources.h_cross;
            this.buttonCancelForm.Location = new System.Drawing.Point(500, 345);
            this.buttonCancelForm.Name = "buttonCancelForm";
            this.buttonCancelForm.Size = new System.Drawing.Size(112, 28);
            this.buttonCancelForm.TabIndex = 21;
            this.buttonCancelForm.Text = "Annuler";
            this.buttonCancelForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancelForm.UseVisualStyleBackColor = true;
            this.buttonCancelForm.Click += new System.EventHandler(this.buttonCloseForm_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Image = global::miraVo.Properties.Resources.h_save;
            this.buttonSave.Location = new System.Drawing.Point(382, 345);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(112, 28);
            this.buttonSave.TabIndex = 20;
            this.buttonSave.Text = "Sauvegarder";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonAddCharge
            // 
            this.buttonAddCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddCharge.Image = global::miraVo.Properties.Resources.h_plus;
            this.buttonAddCharge.Location = new System.Drawing.Point(196, 299);
            this.buttonAddCharge.Name = "buttonAddCharge";
            this.buttonAddCharge.Size = new System.Drawing.Size(98, 28);
            this.buttonAddCharge.TabIndex = 10;
            this.buttonAddCharge.Text = "Ajouter";
            this.buttonAddCharge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddCharge.UseVisualStyleBackColor = true;
            this.buttonAddCharge.Click += new System.EventHandler(this.buttonAddCharge_Click);
            // 
            // buttonDeleteCharge
            // 
            this.buttonDeleteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeleteCharge.Image = global::miraVo.Properties.Resources.h_minus;
            this.buttonDeleteCharge.Location = new System.Drawing.Point(92, 298);
            this.buttonDeleteCharge.Name = "buttonDeleteCharge";
            this.buttonDeleteCharge.Size = new System.Drawing.Size(98, 28);
            this.buttonDeleteCharge.TabIndex = 8;
            this.buttonDeleteCharge.Text = "Supprimer";
            this.buttonDeleteCharge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDeleteCharge.UseVisualStyleBackColor = true;
            this.buttonDeleteCharge.Click += new System.EventHandler(this.buttonDeleteCharge_Click);
            // 
            // comboBoxAmountType
            // 
            this.comboBoxAmountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxAmountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAmountType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAmountType.FormattingEnabled = true;
            this.comboBoxAmountType.Items.AddRange(new object[] {
            "$",
            "%"});
            this.comboBoxAmountType.Location = new System.Drawing.Point(246, 272);
            this.comboBoxAmountType.Name = "comboBoxAmountType";
            this.comboBoxAmountType.Size = new System.Drawing.Size(48, 21);
            this.comboBoxAmountType.TabIndex = 27;
            this.comboBoxAmountType.SelectedIndexChanged += new System.EventHandler(this.comboBoxAmountType_SelectedIndexChanged);
            // 
            // labelAmount
            // 
            this.labelAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAmount.BackColor = System.Drawing.Color.Transparent;
            this.labelAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmount.Location = new System.Drawing.Point(12, 275);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(74, 13);
            this.labelAmount.TabIndex = 25;
            this.labelAmount.Text = "Montant :";
            this.labelAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChargeType
            // 
            this.labelChargeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelChargeType.BackColor = System.Drawing.Color.Transparent;
            this.labelChargeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChargeType.Location = new System.Drawing.Point(12, 249);
            this.labelChargeType.Name = "labelChargeType";
            this.labelChargeType.Size = new System.Drawing.Size(74, 13);
            this.labelChargeType.TabIndex = 23;
            this.labelChargeType.Text = "Type de frais :";
            this.labelChargeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(337, 12);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(178, 20);
            this.dateTimePickerStartDate.TabIndex = 28;
            // 
            // numericUpDownAmount
            // 
            this.numericUpDownAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownAmount.DecimalPlaces = 2;
            this.numericUpDownAmount.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownAmount.Location = new System.Drawing.Point(92, 272);
            this.numericUpDownAmount.Name = "numericUpDownAmount";
            this.numericUpDownAmount.Size = new System.Drawing.Size(148, 20);
            this.numericUpDownAmount.TabIndex = 30;
            this.numericUpDownAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAmount.ValueChanged += new System.EventHandler(this.numericUpDownAmount_ValueChanged);
            // 
            // numericUpDownRate
            // 
            this.numericUpDownRate.DecimalPlaces = 2;
            this.numericUpDownRate.Location = new System.Drawing.Point(105, 38);
            this.numericUpDownRate.Name = "numericUpDownRate";
            this.numericUpDownRate.Size = new System.Drawing.Size(152, 20);
            this.numericUpDownRate.TabIndex = 31;
            this.numericUpDownRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChargeType
            // 
            this.textBoxChargeType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChargeType.Location = new System.Drawing.Point(92, 246);
            this.textBoxChargeType.MaxLength = 255;
            this.textBoxChargeType.Name = "textBoxChargeType";
            this.textBoxChargeType.Size = new System.Drawing.Size(520, 20);
            this.textBoxChargeType.TabIndex = 32;
            this.textBoxChargeType.TextChanged += new System.EventHandler(this.textBoxChargeType_TextChanged);
            // 
            // DiscountChargeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::miraVo.Properties.Resources.h_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(624, 382);
            this.Controls.Add(this.textBoxChargeType);
            this.Controls.Add(this.numericUpDownRate);
            this.Controls.Add(this.numericUpDownAmount);
            this.Controls.Add(this.dateTimePickerStartDate);
            this.Controls.Add(this.comboBoxAmountType);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.labelChargeType);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancelForm);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelRate);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.textBoxGrid);
            this.Controls.Add(this.labelGrid);
            this.Controls.Add(this.buttonAddCharge);
            this.Controls.Add(this.buttonDeleteCharge);
            this.Controls.Add(this.listViewCharges);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "DiscountChargeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "une déduction";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
            this.Load += new System.EventHandler(this.AddDiscountForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewCharges;
        private System.Windows.Forms.ColumnHeader columnDesc;
        private System.Windows.Forms.ColumnHeader columnAmount;
        private System.Windows.Forms.Button buttonDeleteCharge;
        private System.Windows.Forms.Button buttonAddCharge;
        private System.Windows.Forms.Label labelGrid;
        private System.Windows.Forms.TextBox textBoxGrid;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonCancelForm;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxAmountType;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.Label labelChargeType;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.NumericUpDown numericUpDownAmount;
        private System.Windows.Forms.NumericUpDown numericUpDownRate;
        private System.Windows.Forms.TextBox textBoxChargeType;
    }
}
