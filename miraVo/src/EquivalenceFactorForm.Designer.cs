namespace miraVo
{
    partial class EquivalenceFactorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquivalenceFactorForm));
            this.listViewFactors = new System.Windows.Forms.ListView();
            this.columnUnit = new System.Windows.Forms.ColumnHeader();
            this.columnOwner = new System.Windows.Forms.ColumnHeader();
            this.columnEquivalence = new System.Windows.Forms.ColumnHeader();
            this.buttonAddFactor = new System.Windows.Forms.Button();
            this.buttonDeleteFactor = new System.Windows.Forms.Button();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxRepartition = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.buttonCancelForm = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalDisplay = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.numericUpDownFactor = new System.Windows.Forms.NumericUpDown();
            this.comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.labelFactor = new System.Windows.Forms.Label();
            this.labelUnit = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDiff = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewFactors
            // 
            this.listViewFactors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFactors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnUnit,
            this.columnOwner,
            this.columnEquivalence});
            this.listViewFactors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewFactors.FullRowSelect = true;
            this.listViewFactors.GridLines = true;
            this.listViewFactors.HideSelection = false;
            this.listViewFactors.Location = new System.Drawing.Point(12, 38);
            this.listViewFactors.MultiSelect = false;
            this.listViewFactors.Name = "listViewFactors";
            this.listViewFactors.Size = new System.Drawing.Size(600, 185);
            this.listViewFactors.TabIndex = 6;
            this.listViewFactors.UseCompatibleStateImageBehavior = false;
            this.listViewFactors.View = System.Windows.Forms.View.Details;
            this.listViewFactors.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewFactors_ColumnClick);
            this.listViewFactors.SelectedIndexChanged += new System.EventHandler(this.listViewFactors_SelectedIndexChanged);
            // 
            // columnUnit
            // 
            this.columnUnit.Text = "Unité";
            this.columnUnit.Width = 116;
            // 
            // columnOwner
            // 
            this.columnOwner.Text = "Propriétaire";
            this.columnOwner.Width = 200;
            // 
            // columnEquivalence
            // 
            this.columnEquivalence.Text = "Facteur d'équivalence";
            this.columnEquivalence.Width = 280;
            // 
            // buttonAddFactor
            // 
            this.buttonAddFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddFactor.Enabled = false;
            this.buttonAddFactor.Image = global::miraVo.Properties.Resources.h_plus;
            this.buttonAddFactor.Location = new System.Drawing.Point(242, 296);
            this.buttonAddFactor.Name = "buttonAddFactor";
            this.buttonAddFactor.Size = new System.Drawing.Size(98, 28);
            this.buttonAddFactor.TabIndex = 10;
            this.buttonAddFactor.Text = "Ajouter";
            this.buttonAddFactor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddFactor.UseVisualStyleBackColor = true;
            this.buttonAddFactor.Click += new System.EventHandler(this.buttonAddFactor_Click);
            // 
            // buttonDeleteFactor
            // 
            this.buttonDeleteFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeleteFactor.Enabled = false;
            this.buttonDeleteFactor.Image = global::miraVo.Properties.Resources.h_minus;
            this.buttonDeleteFactor.Location = new System.Drawing.Point(138, 296);
            this.buttonDeleteFactor.Name = "buttonDeleteFactor";
            this.buttonDeleteFactor.Size = new System.Drawing.Size(98, 28);
            this.buttonDeleteFactor.TabIndex = 8;
            this.buttonDeleteFactor.Text = "Supprimer";
            this.buttonDeleteFactor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDeleteFactor.UseVisualStyleBackColor = true;
            this.buttonDeleteFactor.Click += new System.EventHandler(this.buttonDeleteFactor_Click);
            // 
            // labelCode
            // 
            this.labelCode.BackColor = System.Drawing.Color.Transparent;
            this.labelCode.Location = new System.Drawing.Point(12, 15);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(64, 13);
            this.labelCode.TabIndex = 12;
            this.labelCode.Text = "Répartition :";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRepartition
            // 
            this.textBoxRepartition.Location = new System.Drawing.Point(82, 12);
            this.textBoxRepartition.MaxLength = 50;
            this.textBoxRepartition.Name = "textBoxRepartition";
            this.textBoxRepartition.Size = new System.Drawing.Size(256, 20);
            this.textBoxRepartition.TabIndex = 13;
            // 
            // labelDate
            // 
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.Location = new System.Drawing.Point(344, 15);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(84, 13);
            this.labelDate.TabIndex = 14;
            this.labelDate.Text = "Date de départ :";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(12, 329);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 8);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // labelTotalDisplay
            // 
            this.labelTotalDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalDisplay.AutoSize = true;
            this.labelTotalDisplay.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalDisplay.Location = new System.Drawing.Point(497, 227);
            this.labelTotalDisplay.Name = "labelTotalDisplay";
            this.labelTotalDisplay.Size = new System.Drawing.Size(52, 16);
            this.labelTotalDisplay.TabIndex = 23;
            this.labelTotalDisplay.Text = "Total :";
            // 
            // labelTotal
            // 
            this.labelTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotal.BackColor = System.Drawing.Color.Transparent;
            this.labelTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotal.Location = new System.Drawing.Point(544, 227);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(71, 16);
            this.labelTotal.TabIndex = 24;
            this.labelTotal.Text = "0%";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTotal.TextChanged += new System.EventHandler(this.labelTotal_TextChanged);
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(434, 12);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(178, 20);
            this.dateTimePickerStartDate.TabIndex = 25;
            // 
            // numericUpDownFactor
            // 
            this.numericUpDownFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownFactor.DecimalPlaces = 4;
            this.numericUpDownFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownFactor.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownFactor.Location = new System.Drawing.Point(138, 265);
            this.numericUpDownFactor.Name = "numericUpDownFactor";
            this.numericUpDownFactor.Size = new System.Drawing.Size(202, 20);
            this.numericUpDownFactor.TabIndex = 28;
            this.numericUpDownFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownFactor.ValueChanged += new System.EventHandler(this.numericUpDownFactor_ValueChanged);
            // 
            // comboBoxUnit
            // 
            this.comboBoxUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnit.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnit.FormattingEnabled = true;
            this.comboBoxUnit.Location = new System.Drawing.Point(138, 235);
            this.comboBoxUnit.Name = "comboBoxUnit";
            this.comboBoxUnit.Size = new System.Drawing.Size(353, 22);
            this.comboBoxUnit.TabIndex = 26;
            this.comboBoxUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnit_SelectedIndexChanged);
            // 
            // labelFactor
            // 
            this.labelFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFactor.BackColor = System.Drawing.Color.Transparent;
            this.labelFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFactor.Location = new System.Drawing.Point(12, 267);
            this.labelFactor.Name = "labelFactor";
            this.labelFactor.Size = new System.Drawing.Size(120, 13);
            this.labelFactor.TabIndex = 24;
            this.labelFactor.Text = "Facteur d'équivalence :";
            this.labelFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUnit
            // 
            this.labelUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnit.Location = new System.Drawing.Point(12, 238);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(120, 13);
            this.labelUnit.TabIndex = 11;
            this.labelUnit.Text = "Unité :";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(342, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 16);
            this.label2.TabIndex = 27;
            this.label2.Text = "%";
            // 
            // lblDiff
            // 
            this.lblDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiff.AutoSize = true;
            this.lblDiff.BackColor = System.Drawing.Color.Transparent;
            this.lblDiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiff.Location = new System.Drawing.Point(396, 267);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(0, 16);
            this.lblDiff.TabIndex = 30;
            this.lblDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(368, 263);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 23);
            this.btnAdd.TabIndex = 31;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // EquivalenceFactorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::miraVo.Properties.Resources.h_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(632, 386);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblDiff);
            this.Controls.Add(this.numericUpDownFactor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePickerStartDate);
            this.Controls.Add(this.comboBoxUnit);
            this.Controls.Add(this.labelFactor);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.labelUnit);
            this.Controls.Add(this.labelTotalDisplay);
            this.Controls.Add(this.buttonDeleteFactor);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonAddFactor);
            this.Controls.Add(this.buttonCancelForm);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.textBoxRepartition);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.listViewFactors);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "EquivalenceFactorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "un facteur d'équivalence";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
            this.Load += new System.EventHandler(this.AddGeneralPool_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFactor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listViewFactors;
        private System.Windows.Forms.ColumnHeader columnUnit;
        private System.Windows.Forms.ColumnHeader columnOwner;
        private System.Windows.Forms.Button buttonDeleteFactor;
        private System.Windows.Forms.Button buttonAddFactor;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxRepartition;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.ColumnHeader columnEquivalence;
        private System.Windows.Forms.Button buttonCancelForm;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTotalDisplay;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.NumericUpDown numericUpDownFactor;
        private System.Windows.Forms.ComboBox comboBoxUnit;
        private System.Windows.Forms.Label labelFactor;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDiff;
        private System.Windows.Forms.Button btnAdd;
    }
}
