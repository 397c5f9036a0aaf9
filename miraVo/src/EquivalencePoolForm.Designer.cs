namespace miraVo {
    partial class EquivalencePoolForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquivalencePoolForm));
            this.listViewPools = new System.Windows.Forms.ListView();
            this.columnRepartition = new System.Windows.Forms.ColumnHeader();
            this.columnStartDate = new System.Windows.Forms.ColumnHeader();
            this.buttonCloseForm = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonAddGeneralPool = new System.Windows.Forms.Button();
            this.buttonChangeGeneralPool = new System.Windows.Forms.Button();
            this.buttonDeleteGeneralPool = new System.Windows.Forms.Button();
            this.buttonCopyGeneralPool = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewPools
            // 
            this.listViewPools.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPools.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnRepartition,
            this.columnStartDate});
            this.listViewPools.FullRowSelect = true;
            this.listViewPools.GridLines = true;
            this.listViewPools.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPools.Location = new System.Drawing.Point(12, 12);
            this.listViewPools.MultiSelect = false;
            this.listViewPools.Name = "listViewPools";
            this.listViewPools.Size = new System.Drawing.Size(600, 278);
            this.listViewPools.TabIndex = 6;
            this.listViewPools.UseCompatibleStateImageBehavior = false;
            this.listViewPools.View = System.Windows.Forms.View.Details;
            this.listViewPools.SelectedIndexChanged += new System.EventHandler(this.listViewPools_SelectedIndexChanged);
            this.listViewPools.DoubleClick += new System.EventHandler(this.listViewPools_DoubleClick);
            // 
            // columnRepartition
            // 
            this.columnRepartition.Text = "Répartition";
            this.columnRepartition.Width = 240;
            // 
            // columnStartDate
            // 
            this.columnStartDate.Text = "Date de début";
            this.columnStartDate.Width = 355;
            // 
            // buttonCloseForm
            // 
            this.buttonCloseForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCloseForm.Location = new System.Drawing.Point(514, 345);
            this.buttonCloseForm.Name = "buttonCloseForm";
            this.buttonCloseForm.Size = new System.Drawing.Size(98, 28);
            this.buttonCloseForm.TabIndex = 11;
            this.buttonCloseForm.Text = "Quitter";
            this.buttonCloseForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCloseForm.UseVisualStyleBackColor = true;
            this.buttonCloseForm.Click += new System.EventHandler(this.buttonCloseForm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(15, 330);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 8);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // buttonAddGeneralPool
            // 
            this.buttonAddGeneralPool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddGeneralPool.Image = global::miraVo.Properties.Resources.h_plus;
            this.buttonAddGeneralPool.Location = new System.Drawing.Point(306, 296);
            this.buttonAddGeneralPool.Name = "buttonAddGeneralPool";
            this.buttonAddGeneralPool.Size = new System.Drawing.Size(98, 28);
            this.buttonAddGeneralPool.TabIndex = 10;
            this.buttonAddGeneralPool.Text = "Ajouter";
            this.buttonAddGeneralPool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddGeneralPool.UseVisualStyleBackColor = true;
            this.buttonAddGeneralPool.Click += new System.EventHandler(this.buttonAddGeneralPool_Click);
            // 
            // buttonChangeGeneralPool
            // 
            this.buttonChangeGeneralPool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeGeneralPool.Enabled = false;
            this.buttonChangeGeneralPool.Image = global::miraVo.Properties.Resources.h_edit;
            this.buttonChangeGeneralPool.Location = new System.Drawing.Point(410, 296);
            this.buttonChangeGeneralPool.Name = "buttonChangeGeneralPool";
            this.buttonChangeGeneralPool.Size = new System.Drawing.Size(98, 28);
            this.buttonChangeGeneralPool.TabIndex = 9;
            this.buttonChangeGeneralPool.Text = "Modifier";
            this.buttonChangeGeneralPool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonChangeGeneralPool.UseVisualStyleBackColor = true;
            this.buttonChangeGeneralPool.Click += new System.EventHandler(this.buttonChangeGeneralPool_Click);
            // 
            // buttonDeleteGeneralPool
            // 
            this.buttonDeleteGeneralPool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteGeneralPool.Enabled = false;
            this.buttonDeleteGeneralPool.Image = global::miraVo.Properties.Resources.h_minus;
            this.buttonDeleteGeneralPool.Location = new System.Drawing.Point(514, 296);
            this.buttonDeleteGeneralPool.Name = "buttonDeleteGeneralPool";
            this.buttonDeleteGeneralPool.Size = new System.Drawing.Size(98, 28);
            this.buttonDeleteGeneralPool.TabIndex = 8;
            this.buttonDeleteGeneralPool.Text = "Supprimer";
            this.buttonDeleteGeneralPool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDeleteGeneralPool.UseVisualStyleBackColor = true;
            this.buttonDeleteGeneralPool.Click += new System.EventHandler(this.buttonDeleteGeneralPool_Click);
            // 
            // buttonCopyGeneralPool
            // 
            this.buttonCopyGeneralPool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyGeneralPool.Enabled = false;
            this.buttonCopyGeneralPool.Image = global::miraVo.Properties.Resources.h_page_white_copy;
            this.buttonCopyGeneralPool.Location = new System.Drawing.Point(12, 296);
            this.buttonCopyGeneralPool.Name = "buttonCopyGeneralPool";
            this.buttonCopyGeneralPool.Size = new System.Drawing.Size(98, 28);
            this.buttonCopyGeneralPool.TabIndex = 7;
            this.buttonCopyGeneralPool.Text = "Copier";
            this.buttonCopyGeneralPool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCopyGeneralPool.UseVisualStyleBackColor = true;
            this.buttonCopyGeneralPool.Click += new System.EventHandler(this.buttonCopyGeneralPool_Click);
            // 
            // EquivalencePoolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::miraVo.Properties.Resources.h_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(624, 382);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCloseForm);
            this.Controls.Add(this.buttonAddGeneralPool);
            this.Controls.Add(this.buttonChangeGeneralPool);
            this.Controls.Add(this.buttonDeleteGeneralPool);
            this.Controls.Add(this.buttonCopyGeneralPool);
            this.Controls.Add(this.listViewPools);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "EquivalencePoolForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Facteurs d\'équivalence";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
            this.Load += new System.EventHandler(this.EquivalenceFactors_Load);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.ListView listViewPools;
        private System.Windows.Forms.ColumnHeader columnRepartition;
        private System.Windows.Forms.ColumnHeader columnStartDate;
        private System.Windows.Forms.Button buttonCopyGeneralPool;
        private System.Windows.Forms.Button buttonDeleteGeneralPool;
        private System.Windows.Forms.Button buttonChangeGeneralPool;
        private System.Windows.Forms.Button buttonAddGeneralPool;
        private System.Windows.Forms.Button buttonCloseForm;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
