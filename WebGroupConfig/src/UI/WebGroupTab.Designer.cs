namespace WebGroupConfig.UI
{
    partial class WebGroupTab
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RecordNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RoomTypeCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Image Filename");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RecordNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LanguageCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RoomTypeCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Short Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Long Description");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebGroupTab));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LanguageCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomTypeCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Short Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Long Description");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomTypeCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image Filename");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            this.ButtonGeneral = new System.Windows.Forms.CheckBox();
            this.LabelDsn = new System.Windows.Forms.Label();
            this.DsnPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonRoomType = new System.Windows.Forms.CheckBox();
            this.ButtonCancelConditions = new System.Windows.Forms.CheckBox();
            this.ButtonDescriptions = new System.Windows.Forms.CheckBox();
            this.GridDataSourceRoomTypeImage = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ButtonScan = new System.Windows.Forms.Button();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.labelWarning = new System.Windows.Forms.Label();
            this.labelWarningStatus = new System.Windows.Forms.Label();
            this.labelImageNote = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.GridDataSourceRoomTypeDesc = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TabControl = new TablessControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.PropertyGridWebGroup = new System.Windows.Forms.PropertyGrid();
            this.tabPageWording = new System.Windows.Forms.TabPage();
            this.labelDescriptions = new System.Windows.Forms.Label();
            this.LabelLanguages = new System.Windows.Forms.Label();
            this.PropertyGridDescription = new System.Windows.Forms.PropertyGrid();
            this.LanguageListBox = new System.Windows.Forms.ListBox();
            this.tabPageCancelConditions = new System.Windows.Forms.TabPage();
            this.checkBoxUseBlockCancellationPolicy = new System.Windows.Forms.CheckBox();
            this.labelCharacterRemaining = new System.Windows.Forms.Label();
            this.labelLanguagesHTML = new System.Windows.Forms.Label();
            this.LanguagesListBoxHTML = new System.Windows.Forms.ListBox();
            this.labelHTMLTitle = new System.Windows.Forms.Label();
            this.tabPageRoomType = new System.Windows.Forms.TabPage();
            this.GridRoomTypeDesc = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GroupBoxEdit = new System.Windows.Forms.GroupBox();
            this.RadioButtonRoomTypeDesc = new System.Windows.Forms.RadioButton();
            this.RadioButtonRoomTypeImage = new System.Windows.Forms.RadioButton();
            this.LanguageRoomTypeListBox = new System.Windows.Forms.ListBox();
            this.LanguageRoomTypeLabel = new System.Windows.Forms.Label();
            this.GridRoomTypeImage = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DsnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeDesc)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageWording.SuspendLayout();
            this.tabPageCancelConditions.SuspendLayout();
            this.tabPageRoomType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRoomTypeDesc)).BeginInit();
            this.GroupBoxEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRoomTypeImage)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonGeneral
            // 
            this.ButtonGeneral.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonGeneral.AutoSize = true;
            this.ButtonGeneral.Checked = true;
            this.ButtonGeneral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ButtonGeneral.Location = new System.Drawing.Point(41, 3);
            this.ButtonGeneral.Name = "ButtonGeneral";
            this.ButtonGeneral.Size = new System.Drawing.Size(54, 23);
            this.ButtonGeneral.TabIndex = 32;
            this.ButtonGeneral.Text = "&General";
            this.ButtonGeneral.UseVisualStyleBackColor = true;
            this.ButtonGeneral.CheckedChanged += new System.EventHandler(this.ButtonTab_CheckedChanged);
            // 
            // LabelDsn
            // 
            this.LabelDsn.AutoSize = true;
            this.LabelDsn.Location = new System.Drawing.Point(3, 6);
            this.LabelDsn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.LabelDsn.Name = "LabelDsn";
            this.LabelDsn.Size = new System.Drawing.Size(32, 13);
            this.LabelDsn.TabIndex = 34;
            this.LabelDsn.Text = "Dsn :";
            this.LabelDsn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DsnPanel
            // 
            this.DsnPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DsnPanel.ColumnCount = 6;
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.Controls.Add(this.ButtonRoomType, 5, 0);
            this.DsnPanel.Controls.Add(this.LabelDsn, 0, 0);
            this.DsnPanel.Controls.Add(this.ButtonCancelConditions, 4, 0);
            this.DsnPanel.Controls.Add(this.ButtonGeneral, 2, 0);
            this.DsnPanel.Controls.Add(this.ButtonDescriptions, 3, 0);
            this.DsnPanel.Location = new System.Drawing.Point(3, 324);
            this.DsnPanel.Name = "DsnPanel";
            this.DsnPanel.RowCount = 1;
            this.DsnPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DsnPanel.Size = new System.Drawing.Size(694, 28);
            this.DsnPanel.TabIndex = 36;
            // 
            // ButtonRoomType
            // 
            this.ButtonRoomType.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonRoomType.AutoSize = true;
            this.ButtonRoomType.Location = new System.Drawing.Point(290, 3);
            this.ButtonRoomType.Name = "ButtonRoomType";
            this.ButtonRoomType.Size = new System.Drawing.Size(69, 23);
            this.ButtonRoomType.TabIndex = 43;
            this.ButtonRoomType.Text = "&RoomType";
            this.ButtonRoomType.UseVisualStyleBackColor = true;
            this.ButtonRoomType.CheckedChanged += new System.EventHandler(this.ButtonTab_CheckedChanged);
            // 
            // ButtonCancelConditions
            // 
            this.ButtonCancelConditions.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonCancelConditions.AutoSize = true;
            this.ButtonCancelConditions.Location = new System.Drawing.Point(182, 3);
            this.ButtonCancelConditions.Name = "ButtonCancelConditions";
            this.ButtonCancelConditions.Size = new System.Drawing.Size(102, 23);
            this.ButtonCancelConditions.TabIndex = 35;
            this.ButtonCancelConditions.Text = "&Cancel Conditions";
            this.ButtonCancelConditions.UseVisualStyleBackColor = true;
            this.ButtonCancelConditions.CheckedChanged += new System.EventHandler(this.ButtonTab_CheckedChanged);
            // 
            // ButtonDescriptions
            // 
            this.ButtonDescriptions.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonDescriptions.AutoSize = true;
            this.ButtonDescriptions.Location = new System.Drawing.Point(101, 3);
            this.ButtonDescriptions.Name = "ButtonDescriptions";
            this.ButtonDescriptions.Size = new System.Drawing.Size(75, 23);
            this.ButtonDescriptions.TabIndex = 31;
            this.ButtonDescriptions.Text = "&Descriptions";
            this.ButtonDescriptions.UseVisualStyleBackColor = true;
            this.ButtonDescriptions.CheckedChanged += new System.EventHandler(this.ButtonTab_CheckedChanged);
            // 
            // GridDataSourceRoomTypeImage
            // 
            this.GridDataSourceRoomTypeImage.AllowAdd = false;
            this.GridDataSourceRoomTypeImage.AllowDelete = false;
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.GridDataSourceRoomTypeImage.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ButtonScan
            // 
            this.ButtonScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonScan.Image = global::WebGroupConfig.Properties.Resources.h_arrow_refresh;
            this.ButtonScan.Location = new System.Drawing.Point(641, 295);
            this.ButtonScan.Name = "ButtonScan";
            this.ButtonScan.Size = new System.Drawing.Size(105, 25);
            this.ButtonScan.TabIndex = 37;
            this.ButtonScan.Text = "Refresh";
            this.ButtonScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonScan.UseVisualStyleBackColor = true;
            this.ButtonScan.Click += new System.EventHandler(this.ButtonScan_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefault.Image = global::WebGroupConfig.Properties.Resources.h_tick;
            this.buttonDefault.Location = new System.Drawing.Point(530, 295);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(105, 25);
            this.buttonDefault.TabIndex = 42;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.ButtonDefault_Click);
            // 
            // labelWarning
            // 
            this.labelWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarning.ForeColor = System.Drawing.Color.Black;
            this.labelWarning.Location = new System.Drawing.Point(0, 292);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(230, 13);
            this.labelWarning.TabIndex = 47;
            this.labelWarning.Text = "Translations are required. Setup status:";
            this.labelWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWarningStatus
            // 
            this.labelWarningStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelWarningStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarningStatus.ForeColor = System.Drawing.Color.Red;
            this.labelWarningStatus.Location = new System.Drawing.Point(236, 292);
            this.labelWarningStatus.Name = "labelWarningStatus";
            this.labelWarningStatus.Size = new System.Drawing.Size(87, 13);
            this.labelWarningStatus.TabIndex = 49;
            this.labelWarningStatus.Text = "Incomplete";
            this.labelWarningStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelImageNote
            // 
            this.labelImageNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelImageNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImageNote.ForeColor = System.Drawing.Color.Red;
            this.labelImageNote.Location = new System.Drawing.Point(3, 305);
            this.labelImageNote.Name = "labelImageNote";
            this.labelImageNote.Size = new System.Drawing.Size(390, 13);
            this.labelImageNote.TabIndex = 52;
            this.labelImageNote.Text = "* Image filename is used for all languages";
            this.labelImageNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelImageNote.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Enabled = false;
            this.buttonApply.Image = global::WebGroupConfig.Properties.Resources.h_tick;
            this.buttonApply.Location = new System.Drawing.Point(419, 295);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(105, 25);
            this.buttonApply.TabIndex = 53;
            this.buttonApply.Text = "Apply";
            this.buttonApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Visible = false;
            this.buttonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // GridDataSourceRoomTypeDesc
            // 
            this.GridDataSourceRoomTypeDesc.AllowAdd = false;
            this.GridDataSourceRoomTypeDesc.AllowDelete = false;
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.GridDataSourceRoomTypeDesc.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.tabPageGeneral);
            this.TabControl.Controls.Add(this.tabPageWording);
            this.TabControl.Controls.Add(this.tabPageCancelConditions);
            this.TabControl.Controls.Add(this.tabPageRoomType);
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(750, 289);
            this.TabControl.TabIndex = 33;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.White;
            this.tabPageGeneral.Controls.Add(this.PropertyGridWebGroup);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(742, 263);
            this.tabPageGeneral.TabIndex = 1;
            this.tabPageGeneral.Text = "tabPageGeneral";
            // 
            // PropertyGridWebGroup
            // 
            this.PropertyGridWebGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PropertyGridWebGroup.Location = new System.Drawing.Point(6, 6);
            this.PropertyGridWebGroup.Name = "PropertyGridWebGroup";
            this.PropertyGridWebGroup.Size = new System.Drawing.Size(730, 221);
            this.PropertyGridWebGroup.TabIndex = 41;
            // 
            // tabPageWording
            // 
            this.tabPageWording.BackColor = System.Drawing.Color.White;
            this.tabPageWording.Controls.Add(this.labelDescriptions);
            this.tabPageWording.Controls.Add(this.LabelLanguages);
            this.tabPageWording.Controls.Add(this.PropertyGridDescription);
            this.tabPageWording.Controls.Add(this.LanguageListBox);
            this.tabPageWording.Location = new System.Drawing.Point(4, 22);
            this.tabPageWording.Name = "tabPageWording";
            this.tabPageWording.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWording.Size = new System.Drawing.Size(742, 263);
            this.tabPageWording.TabIndex = 0;
            this.tabPageWording.Text = "tabPageWording";
            // 
            // labelDescriptions
            // 
            this.labelDescriptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescriptions.Location = new System.Drawing.Point(184, 0);
            this.labelDescriptions.Name = "labelDescriptions";
            this.labelDescriptions.Size = new System.Drawing.Size(356, 13);
            this.labelDescriptions.TabIndex = 44;
            this.labelDescriptions.Text = "Descriptions";
            // 
            // LabelLanguages
            // 
            this.LabelLanguages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLanguages.Location = new System.Drawing.Point(3, 0);
            this.LabelLanguages.Name = "LabelLanguages";
            this.LabelLanguages.Size = new System.Drawing.Size(170, 13);
            this.LabelLanguages.TabIndex = 43;
            this.LabelLanguages.Text = "Languages";
            // 
            // PropertyGridDescription
            // 
            this.PropertyGridDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PropertyGridDescription.Location = new System.Drawing.Point(184, 16);
            this.PropertyGridDescription.Name = "PropertyGridDescription";
            this.PropertyGridDescription.Size = new System.Drawing.Size(552, 225);
            this.PropertyGridDescription.TabIndex = 42;
            // 
            // LanguageListBox
            // 
            this.LanguageListBox.FormattingEnabled = true;
            this.LanguageListBox.Location = new System.Drawing.Point(6, 16);
            this.LanguageListBox.Name = "LanguageListBox";
            this.LanguageListBox.Size = new System.Drawing.Size(170, 225);
            this.LanguageListBox.TabIndex = 0;
            this.LanguageListBox.SelectedIndexChanged += new System.EventHandler(this.LanguageListBox_SelectedIndexChanged);
            // 
            // tabPageCancelConditions
            // 
            this.tabPageCancelConditions.BackColor = System.Drawing.Color.White;
            this.tabPageCancelConditions.Controls.Add(this.checkBoxUseBlockCancellationPolicy);
            this.tabPageCancelConditions.Controls.Add(this.labelCharacterRemaining);
            this.tabPageCancelConditions.Controls.Add(this.labelLanguagesHTML);
            this.tabPageCancelConditions.Controls.Add(this.LanguagesListBoxHTML);
            this.tabPageCancelConditions.Controls.Add(this.labelHTMLTitle);
            this.tabPageCancelConditions.Location = new System.Drawing.Point(4, 22);
            this.tabPageCancelConditions.Name = "tabPageCancelConditions";
            this.tabPageCancelConditions.Size = new System.Drawing.Size(742, 263);
            this.tabPageCancelConditions.TabIndex = 2;
            this.tabPageCancelConditions.Text = "Cancel Conditions";
            // 
            // checkBoxUseBlockCancellationPolicy
            // 
            this.checkBoxUseBlockCancellationPolicy.AutoSize = true;
            this.checkBoxUseBlockCancellationPolicy.Location = new System.Drawing.Point(6, 240);
            this.checkBoxUseBlockCancellationPolicy.Name = "checkBoxUseBlockCancellationPolicy";
            this.checkBoxUseBlockCancellationPolicy.Size = new System.Drawing.Size(165, 17);
            this.checkBoxUseBlockCancellationPolicy.TabIndex = 50;
            this.checkBoxUseBlockCancellationPolicy.Text = "Use group cancellation policy";
            this.checkBoxUseBlockCancellationPolicy.UseVisualStyleBackColor = true;
            this.checkBoxUseBlockCancellationPolicy.CheckedChanged += new System.EventHandler(this.CheckBoxUseBlockCancellationPolicy_CheckedChanged);
            // 
            // labelCharacterRemaining
            // 
            this.labelCharacterRemaining.AutoSize = true;
            this.labelCharacterRemaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCharacterRemaining.Location = new System.Drawing.Point(368, 6);
            this.labelCharacterRemaining.Name = "labelCharacterRemaining";
            this.labelCharacterRemaining.Size = new System.Drawing.Size(111, 13);
            this.labelCharacterRemaining.TabIndex = 49;
            this.labelCharacterRemaining.Text = "(remaining characters)";
            this.labelCharacterRemaining.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLanguagesHTML
            // 
            this.labelLanguagesHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLanguagesHTML.Location = new System.Drawing.Point(3, 6);
            this.labelLanguagesHTML.Name = "labelLanguagesHTML";
            this.labelLanguagesHTML.Size = new System.Drawing.Size(170, 13);
            this.labelLanguagesHTML.TabIndex = 48;
            this.labelLanguagesHTML.Text = "Languages";
            // 
            // LanguagesListBoxHTML
            // 
            this.LanguagesListBoxHTML.FormattingEnabled = true;
            this.LanguagesListBoxHTML.Location = new System.Drawing.Point(5, 22);
            this.LanguagesListBoxHTML.Name = "LanguagesListBoxHTML";
            this.LanguagesListBoxHTML.Size = new System.Drawing.Size(170, 212);
            this.LanguagesListBoxHTML.TabIndex = 47;
            this.LanguagesListBoxHTML.SelectedIndexChanged += new System.EventHandler(this.LanguagesListBoxHTML_SelectedIndexChanged);
            // 
            // labelHTMLTitle
            // 
            this.labelHTMLTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHTMLTitle.Location = new System.Drawing.Point(188, 6);
            this.labelHTMLTitle.Name = "labelHTMLTitle";
            this.labelHTMLTitle.Size = new System.Drawing.Size(174, 13);
            this.labelHTMLTitle.TabIndex = 44;
            this.labelHTMLTitle.Text = "Html";
            // 
            // tabPageRoomType
            // 
            this.tabPageRoomType.Controls.Add(this.GridRoomTypeDesc);
            this.tabPageRoomType.Controls.Add(this.GroupBoxEdit);
            this.tabPageRoomType.Controls.Add(this.GridRoomTypeImage);
            this.tabPageRoomType.Location = new System.Drawing.Point(4, 22);
            this.tabPageRoomType.Name = "tabPageRoomType";
            this.tabPageRoomType.Size = new System.Drawing.Size(742, 263);
            this.tabPageRoomType.TabIndex = 3;
            this.tabPageRoomType.Text = "tabPageRoomType";
            this.tabPageRoomType.UseVisualStyleBackColor = true;
            // 
            // GridRoomTypeDesc
            // 
            this.GridRoomTypeDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRoomTypeDesc.DataSource = this.GridDataSourceRoomTypeDesc;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridRoomTypeDesc.DisplayLayout.AddNewBox.Appearance = appearance1;
            this.GridRoomTypeDesc.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeDesc.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
            this.GridRoomTypeDesc.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridRoomTypeDesc.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance3.BackColor = System.Drawing.Color.White;
            this.GridRoomTypeDesc.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Room Type";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 173;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 154;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 212;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.GridRoomTypeDesc.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.GridRoomTypeDesc.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.Name = "Trebuchet MS";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Center";
            this.GridRoomTypeDesc.DisplayLayout.CaptionAppearance = appearance4;
            this.GridRoomTypeDesc.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeDesc.DisplayLayout.FixedHeaderOffImage")));
            this.GridRoomTypeDesc.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeDesc.DisplayLayout.FixedHeaderOnImage")));
            this.GridRoomTypeDesc.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeDesc.DisplayLayout.FixedRowOffImage")));
            this.GridRoomTypeDesc.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeDesc.DisplayLayout.FixedRowOnImage")));
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Trebuchet MS";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeDesc.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridRoomTypeDesc.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.GridRoomTypeDesc.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridRoomTypeDesc.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GridRoomTypeDesc.DisplayLayout.GroupByBox.Hidden = true;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridRoomTypeDesc.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.GridRoomTypeDesc.DisplayLayout.MaxColScrollRegions = 1;
            this.GridRoomTypeDesc.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridRoomTypeDesc.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.GridRoomTypeDesc.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.GridRoomTypeDesc.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.GridRoomTypeDesc.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridRoomTypeDesc.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.GridRoomTypeDesc.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.GridRoomTypeDesc.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.GridRoomTypeDesc.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            appearance11.FontData.Name = "Verdana";
            this.GridRoomTypeDesc.DisplayLayout.Override.CellAppearance = appearance11;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance12.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeDesc.DisplayLayout.Override.CellButtonAppearance = appearance12;
            this.GridRoomTypeDesc.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridRoomTypeDesc.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.GridRoomTypeDesc.DisplayLayout.Override.FilterCellAppearance = appearance13;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.GridRoomTypeDesc.DisplayLayout.Override.FilterClearButtonAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.GridRoomTypeDesc.DisplayLayout.Override.FilterRowPromptAppearance = appearance15;
            this.GridRoomTypeDesc.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.GridRoomTypeDesc.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.Name = "Trebuchet MS";
            appearance17.FontData.SizeInPoints = 10F;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance17.TextHAlignAsString = "Left";
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.GridRoomTypeDesc.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.GridRoomTypeDesc.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.GridRoomTypeDesc.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BorderColor = System.Drawing.Color.Transparent;
            this.GridRoomTypeDesc.DisplayLayout.Override.RowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.White;
            this.GridRoomTypeDesc.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.GridRoomTypeDesc.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BorderColor = System.Drawing.Color.Transparent;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.GridRoomTypeDesc.DisplayLayout.Override.SelectedCellAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Transparent;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeDesc.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.GridRoomTypeDesc.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridRoomTypeDesc.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridRoomTypeDesc.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance23;
            appearance24.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            appearance24.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance24;
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance25.ImageBackground")));
            appearance25.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance25;
            appearance26.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            appearance26.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance26;
            appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance27.ImageBackground")));
            appearance27.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance27.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance27;
            this.GridRoomTypeDesc.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.GridRoomTypeDesc.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.GridRoomTypeDesc.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridRoomTypeDesc.DisplayLayout.UseFixedHeaders = true;
            this.GridRoomTypeDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridRoomTypeDesc.Location = new System.Drawing.Point(193, 3);
            this.GridRoomTypeDesc.Name = "GridRoomTypeDesc";
            this.GridRoomTypeDesc.Size = new System.Drawing.Size(546, 257);
            this.GridRoomTypeDesc.TabIndex = 55;
            this.GridRoomTypeDesc.Text = "Room Type";
            this.GridRoomTypeDesc.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.GridRoomTypeDesc.Visible = false;
            this.GridRoomTypeDesc.AfterExitEditMode += new System.EventHandler(this.GridRoomTypeDesc_AfterExitEditMode);
            this.GridRoomTypeDesc.AfterRowActivate += new System.EventHandler(this.Grid_AfterRowActivate);
            // 
            // GroupBoxEdit
            // 
            this.GroupBoxEdit.Controls.Add(this.RadioButtonRoomTypeDesc);
            this.GroupBoxEdit.Controls.Add(this.RadioButtonRoomTypeImage);
            this.GroupBoxEdit.Controls.Add(this.LanguageRoomTypeListBox);
            this.GroupBoxEdit.Controls.Add(this.LanguageRoomTypeLabel);
            this.GroupBoxEdit.Location = new System.Drawing.Point(5, 3);
            this.GroupBoxEdit.Name = "GroupBoxEdit";
            this.GroupBoxEdit.Size = new System.Drawing.Size(170, 257);
            this.GroupBoxEdit.TabIndex = 54;
            this.GroupBoxEdit.TabStop = false;
            this.GroupBoxEdit.Text = "Edit";
            // 
            // RadioButtonRoomTypeDesc
            // 
            this.RadioButtonRoomTypeDesc.AutoSize = true;
            this.RadioButtonRoomTypeDesc.Location = new System.Drawing.Point(7, 42);
            this.RadioButtonRoomTypeDesc.Name = "RadioButtonRoomTypeDesc";
            this.RadioButtonRoomTypeDesc.Size = new System.Drawing.Size(78, 17);
            this.RadioButtonRoomTypeDesc.TabIndex = 55;
            this.RadioButtonRoomTypeDesc.Text = "Description";
            this.RadioButtonRoomTypeDesc.UseVisualStyleBackColor = true;
            this.RadioButtonRoomTypeDesc.CheckedChanged += new System.EventHandler(this.RadioButtonRoomType_CheckedChanged);
            // 
            // RadioButtonRoomTypeImage
            // 
            this.RadioButtonRoomTypeImage.AutoSize = true;
            this.RadioButtonRoomTypeImage.Checked = true;
            this.RadioButtonRoomTypeImage.Location = new System.Drawing.Point(7, 19);
            this.RadioButtonRoomTypeImage.Name = "RadioButtonRoomTypeImage";
            this.RadioButtonRoomTypeImage.Size = new System.Drawing.Size(99, 17);
            this.RadioButtonRoomTypeImage.TabIndex = 54;
            this.RadioButtonRoomTypeImage.TabStop = true;
            this.RadioButtonRoomTypeImage.Text = "Image Filename";
            this.RadioButtonRoomTypeImage.UseVisualStyleBackColor = true;
            this.RadioButtonRoomTypeImage.CheckedChanged += new System.EventHandler(this.RadioButtonRoomType_CheckedChanged);
            // 
            // LanguageRoomTypeListBox
            // 
            this.LanguageRoomTypeListBox.Enabled = false;
            this.LanguageRoomTypeListBox.FormattingEnabled = true;
            this.LanguageRoomTypeListBox.Location = new System.Drawing.Point(7, 80);
            this.LanguageRoomTypeListBox.Name = "LanguageRoomTypeListBox";
            this.LanguageRoomTypeListBox.Size = new System.Drawing.Size(148, 173);
            this.LanguageRoomTypeListBox.TabIndex = 44;
            this.LanguageRoomTypeListBox.SelectedIndexChanged += new System.EventHandler(this.LanguageRoomTypeListBox_SelectedIndexChanged);
            // 
            // LanguageRoomTypeLabel
            // 
            this.LanguageRoomTypeLabel.Enabled = false;
            this.LanguageRoomTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LanguageRoomTypeLabel.Location = new System.Drawing.Point(6, 62);
            this.LanguageRoomTypeLabel.Name = "LanguageRoomTypeLabel";
            this.LanguageRoomTypeLabel.Size = new System.Drawing.Size(151, 13);
            this.LanguageRoomTypeLabel.TabIndex = 45;
            this.LanguageRoomTypeLabel.Text = "Languages";
            // 
            // GridRoomTypeImage
            // 
            this.GridRoomTypeImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRoomTypeImage.DataSource = this.GridDataSourceRoomTypeImage;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridRoomTypeImage.DisplayLayout.AddNewBox.Appearance = appearance28;
            this.GridRoomTypeImage.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
            appearance29.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeImage.DisplayLayout.AddNewBox.ButtonAppearance = appearance29;
            this.GridRoomTypeImage.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridRoomTypeImage.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance30.BackColor = System.Drawing.Color.White;
            this.GridRoomTypeImage.DisplayLayout.Appearance = appearance30;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.GridRoomTypeImage.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.GridRoomTypeImage.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.FontData.BoldAsString = "True";
            appearance31.FontData.Name = "Trebuchet MS";
            appearance31.FontData.SizeInPoints = 10F;
            appearance31.ForeColor = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Center";
            this.GridRoomTypeImage.DisplayLayout.CaptionAppearance = appearance31;
            this.GridRoomTypeImage.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeImage.DisplayLayout.FixedHeaderOffImage")));
            this.GridRoomTypeImage.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeImage.DisplayLayout.FixedHeaderOnImage")));
            this.GridRoomTypeImage.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeImage.DisplayLayout.FixedRowOffImage")));
            this.GridRoomTypeImage.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("GridRoomTypeImage.DisplayLayout.FixedRowOnImage")));
            appearance32.FontData.BoldAsString = "True";
            appearance32.FontData.Name = "Trebuchet MS";
            appearance32.FontData.SizeInPoints = 10F;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance32.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            appearance32.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance32.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeImage.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridRoomTypeImage.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.GridRoomTypeImage.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridRoomTypeImage.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GridRoomTypeImage.DisplayLayout.GroupByBox.Hidden = true;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridRoomTypeImage.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.GridRoomTypeImage.DisplayLayout.MaxColScrollRegions = 1;
            this.GridRoomTypeImage.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridRoomTypeImage.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.GridRoomTypeImage.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.GridRoomTypeImage.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.GridRoomTypeImage.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridRoomTypeImage.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.GridRoomTypeImage.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.GridRoomTypeImage.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.GridRoomTypeImage.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.FontData.Name = "Verdana";
            this.GridRoomTypeImage.DisplayLayout.Override.CellAppearance = appearance38;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance39.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeImage.DisplayLayout.Override.CellButtonAppearance = appearance39;
            this.GridRoomTypeImage.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridRoomTypeImage.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.GridRoomTypeImage.DisplayLayout.Override.FilterCellAppearance = appearance40;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
            appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.GridRoomTypeImage.DisplayLayout.Override.FilterClearButtonAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance42.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.GridRoomTypeImage.DisplayLayout.Override.FilterRowPromptAppearance = appearance42;
            this.GridRoomTypeImage.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.GridRoomTypeImage.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance44.FontData.BoldAsString = "True";
            appearance44.FontData.Name = "Trebuchet MS";
            appearance44.FontData.SizeInPoints = 10F;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance44.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance44.TextHAlignAsString = "Left";
            appearance44.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.GridRoomTypeImage.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.GridRoomTypeImage.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.GridRoomTypeImage.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BorderColor = System.Drawing.Color.Transparent;
            this.GridRoomTypeImage.DisplayLayout.Override.RowAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.White;
            this.GridRoomTypeImage.DisplayLayout.Override.RowSelectorAppearance = appearance46;
            this.GridRoomTypeImage.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BorderColor = System.Drawing.Color.Transparent;
            appearance47.ForeColor = System.Drawing.Color.Black;
            this.GridRoomTypeImage.DisplayLayout.Override.SelectedCellAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance48.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance48.ImageBackground")));
            appearance48.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance48.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridRoomTypeImage.DisplayLayout.Override.SelectedRowAppearance = appearance48;
            this.GridRoomTypeImage.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridRoomTypeImage.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridRoomTypeImage.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            appearance50.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance50.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance50;
            appearance51.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance51.ImageBackground")));
            appearance51.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance51;
            appearance52.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance52.ImageBackground")));
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance52.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance52;
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance53.ImageBackground")));
            appearance53.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance53;
            appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance54.ImageBackground")));
            appearance54.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance54.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance54;
            this.GridRoomTypeImage.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.GridRoomTypeImage.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.GridRoomTypeImage.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridRoomTypeImage.DisplayLayout.UseFixedHeaders = true;
            this.GridRoomTypeImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridRoomTypeImage.Location = new System.Drawing.Point(193, 3);
            this.GridRoomTypeImage.Name = "GridRoomTypeImage";
            this.GridRoomTypeImage.Size = new System.Drawing.Size(546, 257);
            this.GridRoomTypeImage.TabIndex = 2;
            this.GridRoomTypeImage.Text = "Room Type";
            this.GridRoomTypeImage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.GridRoomTypeImage.AfterExitEditMode += new System.EventHandler(this.GridRoomType_AfterExitEditMode);
            this.GridRoomTypeImage.AfterRowActivate += new System.EventHandler(this.Grid_AfterRowActivate);
            // 
            // WebGroupTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.labelImageNote);
            this.Controls.Add(this.labelWarningStatus);
            this.Controls.Add(this.labelWarning);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.ButtonScan);
            this.Controls.Add(this.DsnPanel);
            this.Controls.Add(this.TabControl);
            this.Name = "WebGroupTab";
            this.Size = new System.Drawing.Size(751, 355);
            this.Load += new System.EventHandler(this.ErrorMessagesTab_Load);
            this.DsnPanel.ResumeLayout(false);
            this.DsnPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeDesc)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageWording.ResumeLayout(false);
            this.tabPageCancelConditions.ResumeLayout(false);
            this.tabPageCancelConditions.PerformLayout();
            this.tabPageRoomType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRoomTypeDesc)).EndInit();
            this.GroupBoxEdit.ResumeLayout(false);
            this.GroupBoxEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRoomTypeImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor htmlEditor2;
        private System.Windows.Forms.CheckBox ButtonDescriptions;
        private System.Windows.Forms.CheckBox ButtonGeneral;
        private TablessControl TabControl;
        private System.Windows.Forms.TabPage tabPageWording;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.Label LabelDsn;
        private System.Windows.Forms.TableLayoutPanel DsnPanel;
        private System.Windows.Forms.Button ButtonScan;
        private System.Windows.Forms.PropertyGrid PropertyGridWebGroup;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.PropertyGrid PropertyGridDescription;
        private System.Windows.Forms.ListBox LanguageListBox;
        private System.Windows.Forms.Label LabelLanguages;
        private System.Windows.Forms.Label labelDescriptions;
        private System.Windows.Forms.TabPage tabPageCancelConditions;
        private System.Windows.Forms.CheckBox ButtonCancelConditions;
        private System.Windows.Forms.Label labelHTMLTitle;
        private System.Windows.Forms.Label labelLanguagesHTML;
        private System.Windows.Forms.ListBox LanguagesListBoxHTML;
        private System.Windows.Forms.Label labelCharacterRemaining;
        private System.Windows.Forms.CheckBox checkBoxUseBlockCancellationPolicy;
        private System.Windows.Forms.CheckBox ButtonRoomType;
        private System.Windows.Forms.TabPage tabPageRoomType;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSourceRoomTypeImage;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridRoomTypeImage;
        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.Label labelWarningStatus;
        private System.Windows.Forms.Label labelImageNote;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Label LanguageRoomTypeLabel;
        private System.Windows.Forms.ListBox LanguageRoomTypeListBox;
        private System.Windows.Forms.GroupBox GroupBoxEdit;
        private System.Windows.Forms.RadioButton RadioButtonRoomTypeDesc;
        private System.Windows.Forms.RadioButton RadioButtonRoomTypeImage;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridRoomTypeDesc;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSourceRoomTypeDesc;
    }
}
