namespace miraVo {
    partial class DiscountPoolForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountPoolForm));
            this.listViewPools = new System.Windows.Forms.ListView();
            this.columnGrid = new System.Windows.Forms.ColumnHeader();
            this.columnDate = new System.Windows.Forms.ColumnHeader();
            this.columnRate = new System.Windows.Forms.ColumnHeader();
            this.buttonCloseForm = new System.Windows.Forms.Button();
            this.buttonAddDiscount = new System.Windows.Forms.Button();
            this.buttonChangeDiscount = new System.Windows.Forms.Button();
            this.buttonDeletePool = new System.Windows.Forms.Button();
            this.buttonCopyDiscount = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // listViewPools
            // 
            this.listViewPools.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPools.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnGrid,
            this.columnDate,
            this.columnRate});
            this.listViewPools.FullRowSelect = true;
            this.listViewPools.GridLines = true;
            this.listViewPools.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPools.HideSelection = false;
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
            // columnGrid
            // 
            this.columnGrid.Text = "Grille";
            this.columnGrid.Width = 100;
            // 
            // columnDate
            // 
            this.columnDate.Text = "Date";
            this.columnDate.Width = 140;
            // 
            // columnRate
            // 
            this.columnRate.Text = "Taux de gestion";
            this.columnRate.Width = 356;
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
            // buttonAddDiscount
            // 
            this.buttonAddDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddDiscount.Image = global::miraVo.Properties.Resources.h_plus;
            this.buttonAddDiscount.Location = new System.Drawing.Point(306, 296);
            this.buttonAddDiscount.Name = "buttonAddDiscount";
            this.buttonAddDiscount.Size = new System.Drawing.Size(98, 28);
            this.buttonAddDiscount.TabIndex = 10;
            this.buttonAddDiscount.Text = "Ajouter";
            this.buttonAddDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddDiscount.UseVisualStyleBackColor = true;
            this.buttonAddDiscount.Click += new System.EventHandler(this.buttonAddDiscount_Click);
            // 
            // buttonChangeDiscount
            // 
            this.buttonChangeDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeDiscount.Enabled = false;
            this.buttonChangeDiscount.Image = global::miraVo.Properties.Resources.h_edit;
            this.buttonChangeDiscount.Location = new System.Drawing.Point(410, 296);
            this.buttonChangeDiscount.Name = "buttonChangeDiscount";
            this.buttonChangeDiscount.Size = new System.Drawing.Size(98, 28);
            this.buttonChangeDiscount.TabIndex = 9;
            this.buttonChangeDiscount.Text = "Modifier";
            this.buttonChangeDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonChangeDiscount.UseVisualStyleBackColor = true;
            this.buttonChangeDiscount.Click += new System.EventHandler(this.buttonChangeDiscount_Click);
            // 
            // buttonDeletePool
            // 
            this.buttonDeletePool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeletePool.Enabled = false;
            this.buttonDeletePool.Image = global::miraVo.Properties.Resources.h_minus;
            this.buttonDeletePool.Location = new System.Drawing.Point(514, 296);
            this.buttonDeletePool.Name = "buttonDeletePool";
            this.buttonDeletePool.Size = new System.Drawing.Size(98, 28);
            this.buttonDeletePool.TabIndex = 8;
            this.buttonDeletePool.Text = "Supprimer";
            this.buttonDeletePool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDeletePool.UseVisualStyleBackColor = true;
            this.buttonDeletePool.Click += new System.EventHandler(this.buttonDeletePool_Click);
            // 
            // buttonCopyDiscount
            // 
            this.buttonCopyDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyDiscount.Enabled = false;
            this.buttonCopyDiscount.Image = global::miraVo.Properties.Resources.h_page_white_copy;
            this.buttonCopyDiscount.Location = new System.Drawing.Point(12, 296);
            this.buttonCopyDiscount.Name = "buttonCopyDiscount";
            this.buttonCopyDiscount.Size = new System.Drawing.Size(98, 28);
            this.buttonCopyDiscount.TabIndex = 7;
            this.buttonCopyDiscount.Text = "Copier";
            this.buttonCopyDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCopyDiscount.UseVisualStyleBackColor = true;
            this.buttonCopyDiscount.Click += new System.EventHandler(this.buttonCopyDiscount_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(15, 331);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 8);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // DiscountPoolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::miraVo.Properties.Resources.h_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(624, 382);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCloseForm);
            this.Controls.Add(this.buttonAddDiscount);
            this.Controls.Add(this.buttonChangeDiscount);
            this.Controls.Add(this.buttonDeletePool);
            this.Controls.Add(this.buttonCopyDiscount);
            this.Controls.Add(this.listViewPools);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "DiscountPoolForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Grille des déductions";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
            this.Load += new System.EventHandler(this.DiscountPoolForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.ListView listViewPools;
        private System.Windows.Forms.ColumnHeader columnGrid;
        private System.Windows.Forms.ColumnHeader columnDate;
        private System.Windows.Forms.Button buttonCopyDiscount;
        private System.Windows.Forms.Button buttonDeletePool;
        private System.Windows.Forms.Button buttonChangeDiscount;
        private System.Windows.Forms.Button buttonAddDiscount;
        private System.Windows.Forms.Button buttonCloseForm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader columnRate;
    }
}
