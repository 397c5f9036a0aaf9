using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonDatabase;
namespace ErrorMessages
{
    public partial class ErrorMessagesTab
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox ButtonErrorMessages;
        private System.Windows.Forms.CheckBox ButtonStrategies;
        private TablessControl TabControl;
        private System.Windows.Forms.TabPage tabPageErrorMessages;
        private System.Windows.Forms.TabPage tabPageStrategies;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSourceErrorMessages;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridErrorMessages;
        private System.Windows.Forms.Label LabelDsn;
        private System.Windows.Forms.TableLayoutPanel DsnPanel;
        private System.Windows.Forms.Button ButtonAddErrorMessage;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridErrorStrategies;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSourceErrorStrategies;
        private System.Windows.Forms.Button ButtonUpdateErrorStrategies;
        private System.Windows.Forms.Button ButtonDeleteErrorStrategies;
        private System.Windows.Forms.Button ButtonAddErrorStrategies;
        private System.Windows.Forms.Button ButtonScan;
        private System.Windows.Forms.Button ButtonDeleteErrorMesssage;
        private System.Windows.Forms.Button ButtonViewErrorStrategies;
        private System.Windows.Forms.GroupBox groupBoxErrorType;
        private System.Windows.Forms.RadioButton radioButtonWarning;
        private System.Windows.Forms.RadioButton radioButtonError;
        #region M E T H O D S ----------------------------------------
     

        /// <summary>
        /// Setting Up Ui Componentes
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand5 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("ErrorTranslation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorTranslationId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorTranslationCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorTranslationLanguage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorTranslationDesc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorMessage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorExternalId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorStrategiesId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorStrategiesCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorStrategiesMessage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorStrategiesOrigin");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ErrorStrategiesIdentificationType");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErrorCodes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorType", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorCode");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorMessage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorExternalId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTranslation");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErrorTranslation", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTranslationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTranslationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTranslationLanguage", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTranslationDesc");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorMessagesTab));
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
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            this.ButtonErrorMessages = new System.Windows.Forms.CheckBox();
            this.ButtonStrategies = new System.Windows.Forms.CheckBox();
            this.GridDataSourceErrorMessages = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LabelDsn = new System.Windows.Forms.Label();
            this.DsnPanel = new System.Windows.Forms.TableLayoutPanel();
            this.GridDataSourceErrorStrategies = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ButtonScan = new System.Windows.Forms.Button();
            this.TabControl = new ErrorMessages.TablessControl();
            this.tabPageErrorMessages = new System.Windows.Forms.TabPage();
            this.groupBoxErrorType = new System.Windows.Forms.GroupBox();
            this.radioButtonWarning = new System.Windows.Forms.RadioButton();
            this.radioButtonError = new System.Windows.Forms.RadioButton();
            this.ButtonDeleteErrorMesssage = new System.Windows.Forms.Button();
            this.GridErrorMessages = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonAddErrorMessage = new System.Windows.Forms.Button();
            this.tabPageStrategies = new System.Windows.Forms.TabPage();
            this.ButtonViewErrorStrategies = new System.Windows.Forms.Button();
            this.ButtonAddErrorStrategies = new System.Windows.Forms.Button();
            this.ButtonDeleteErrorStrategies = new System.Windows.Forms.Button();
            this.ButtonUpdateErrorStrategies = new System.Windows.Forms.Button();
            this.GridErrorStrategies = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceErrorMessages)).BeginInit();
            this.DsnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceErrorStrategies)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabPageErrorMessages.SuspendLayout();
            this.groupBoxErrorType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridErrorMessages)).BeginInit();
            this.tabPageStrategies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridErrorStrategies)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonErrorMessages
            // 
            this.ButtonErrorMessages.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonErrorMessages.AutoSize = true;
            this.ButtonErrorMessages.Location = new System.Drawing.Point(111, 3);
            this.ButtonErrorMessages.Name = "ButtonErrorMessages";
            this.ButtonErrorMessages.Size = new System.Drawing.Size(90, 23);
            this.ButtonErrorMessages.TabIndex = 31;
            this.ButtonErrorMessages.Text = "&Error Messages";
            this.ButtonErrorMessages.UseVisualStyleBackColor = true;
            this.ButtonErrorMessages.CheckedChanged += new System.EventHandler(this.ButtonTab_CheckedChanged);
            // 
            // ButtonStrategies
            // 
            this.ButtonStrategies.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonStrategies.AutoSize = true;
            this.ButtonStrategies.Checked = true;
            this.ButtonStrategies.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ButtonStrategies.Location = new System.Drawing.Point(41, 3);
            this.ButtonStrategies.Name = "ButtonStrategies";
            this.ButtonStrategies.Size = new System.Drawing.Size(64, 23);
            this.ButtonStrategies.TabIndex = 32;
            this.ButtonStrategies.Text = "&Strategies";
            this.ButtonStrategies.UseVisualStyleBackColor = true;
            this.ButtonStrategies.CheckedChanged += new System.EventHandler(this.ButtonTab_CheckedChanged);
            // 
            // GridDataSourceErrorMessages
            // 
            this.GridDataSourceErrorMessages.AllowAdd = false;
            ultraDataColumn17.DataType = typeof(int);
            ultraDataColumn19.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataBand5.Columns.AddRange(new object[] {
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
            this.GridDataSourceErrorMessages.Band.ChildBands.AddRange(new object[] {
            ultraDataBand5});
            ultraDataColumn21.DataType = typeof(int);
            ultraDataColumn22.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn23.DataType = typeof(int);
            ultraDataColumn23.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn24.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn25.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.GridDataSourceErrorMessages.Band.Columns.AddRange(new object[] {
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25});
            this.GridDataSourceErrorMessages.Band.Key = "ErrorCodes";
            this.GridDataSourceErrorMessages.RowDeleting += new Infragistics.Win.UltraWinDataSource.RowDeletingEventHandler(this.GridDataSourceErrorMessages_RowDeleting);
            this.GridDataSourceErrorMessages.RowDeleted += new Infragistics.Win.UltraWinDataSource.RowDeletedEventHandler(this.GridDataSourceErrorMessages_RowDeleted);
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
            this.DsnPanel.ColumnCount = 4;
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DsnPanel.Controls.Add(this.LabelDsn, 0, 0);
            this.DsnPanel.Controls.Add(this.ButtonErrorMessages, 3, 0);
            this.DsnPanel.Controls.Add(this.ButtonStrategies, 2, 0);
            this.DsnPanel.Location = new System.Drawing.Point(3, 361);
            this.DsnPanel.Name = "DsnPanel";
            this.DsnPanel.RowCount = 1;
            this.DsnPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DsnPanel.Size = new System.Drawing.Size(513, 28);
            this.DsnPanel.TabIndex = 36;
            // 
            // GridDataSourceErrorStrategies
            // 
            this.GridDataSourceErrorStrategies.AllowAdd = false;
            this.GridDataSourceErrorStrategies.AllowDelete = false;
            ultraDataColumn32.DataType = typeof(int);
            ultraDataColumn31.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn33.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn34.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.GridDataSourceErrorStrategies.Band.Columns.AddRange(new object[] {
            ultraDataColumn32,
            ultraDataColumn31,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35});
            this.GridDataSourceErrorStrategies.Band.Key = "ErrorStrategies";
            this.GridDataSourceErrorStrategies.RowDeleting += new Infragistics.Win.UltraWinDataSource.RowDeletingEventHandler(this.GridDataSourceErrorStrategies_RowDeleting);
            this.GridDataSourceErrorStrategies.RowDeleted += new Infragistics.Win.UltraWinDataSource.RowDeletedEventHandler(this.GridDataSourceErrorStrategies_RowDeleted);
            // 
            // ButtonScan
            // 
            this.ButtonScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonScan.Image = global::ErrorMessages.Properties.Resources.h_arrow_refresh;
            this.ButtonScan.Location = new System.Drawing.Point(644, 364);
            this.ButtonScan.Name = "ButtonScan";
            this.ButtonScan.Size = new System.Drawing.Size(105, 25);
            this.ButtonScan.TabIndex = 37;
            this.ButtonScan.Text = "Refresh";
            this.ButtonScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonScan.UseVisualStyleBackColor = true;
            this.ButtonScan.Click += new System.EventHandler(this.ButtonScan_Click);
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.tabPageErrorMessages);
            this.TabControl.Controls.Add(this.tabPageStrategies);
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(751, 355);
            this.TabControl.TabIndex = 33;
            // 
            // tabPageErrorMessages
            // 
            this.tabPageErrorMessages.BackColor = System.Drawing.Color.White;
            this.tabPageErrorMessages.Controls.Add(this.groupBoxErrorType);
            this.tabPageErrorMessages.Controls.Add(this.ButtonDeleteErrorMesssage);
            this.tabPageErrorMessages.Controls.Add(this.GridErrorMessages);
            this.tabPageErrorMessages.Controls.Add(this.ButtonAddErrorMessage);
            this.tabPageErrorMessages.Location = new System.Drawing.Point(4, 22);
            this.tabPageErrorMessages.Name = "tabPageErrorMessages";
            this.tabPageErrorMessages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageErrorMessages.Size = new System.Drawing.Size(743, 329);
            this.tabPageErrorMessages.TabIndex = 0;
            this.tabPageErrorMessages.Text = "tabPageErrorMessages";
            // 
            // groupBoxErrorType
            // 
            this.groupBoxErrorType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxErrorType.Controls.Add(this.radioButtonWarning);
            this.groupBoxErrorType.Controls.Add(this.radioButtonError);
            this.groupBoxErrorType.Location = new System.Drawing.Point(6, 280);
            this.groupBoxErrorType.Name = "groupBoxErrorType";
            this.groupBoxErrorType.Size = new System.Drawing.Size(218, 43);
            this.groupBoxErrorType.TabIndex = 40;
            this.groupBoxErrorType.TabStop = false;
            this.groupBoxErrorType.Text = "Filter by";
            // 
            // radioButtonWarning
            // 
            this.radioButtonWarning.AutoSize = true;
            this.radioButtonWarning.Location = new System.Drawing.Point(104, 17);
            this.radioButtonWarning.Name = "radioButtonWarning";
            this.radioButtonWarning.Size = new System.Drawing.Size(70, 17);
            this.radioButtonWarning.TabIndex = 42;
            this.radioButtonWarning.Text = "Warnings";
            this.radioButtonWarning.UseVisualStyleBackColor = true;
            this.radioButtonWarning.CheckedChanged += new System.EventHandler(this.radioButtonWarning_CheckedChanged);
            // 
            // radioButtonError
            // 
            this.radioButtonError.AutoSize = true;
            this.radioButtonError.Checked = true;
            this.radioButtonError.Location = new System.Drawing.Point(6, 17);
            this.radioButtonError.Name = "radioButtonError";
            this.radioButtonError.Size = new System.Drawing.Size(52, 17);
            this.radioButtonError.TabIndex = 41;
            this.radioButtonError.TabStop = true;
            this.radioButtonError.Text = "Errors";
            this.radioButtonError.UseVisualStyleBackColor = true;
            this.radioButtonError.CheckedChanged += new System.EventHandler(this.radioButtonError_CheckedChanged);
            // 
            // ButtonDeleteErrorMesssage
            // 
            this.ButtonDeleteErrorMesssage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDeleteErrorMesssage.Image = global::ErrorMessages.Properties.Resources.h_minus;
            this.ButtonDeleteErrorMesssage.Location = new System.Drawing.Point(635, 298);
            this.ButtonDeleteErrorMesssage.Name = "ButtonDeleteErrorMesssage";
            this.ButtonDeleteErrorMesssage.Size = new System.Drawing.Size(105, 25);
            this.ButtonDeleteErrorMesssage.TabIndex = 39;
            this.ButtonDeleteErrorMesssage.Text = "Delete";
            this.ButtonDeleteErrorMesssage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonDeleteErrorMesssage.UseVisualStyleBackColor = true;
            this.ButtonDeleteErrorMesssage.Click += new System.EventHandler(this.ButtonDeleteErrorMesssage_Click);
            // 
            // GridErrorMessages
            // 
            this.GridErrorMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridErrorMessages.DataSource = this.GridDataSourceErrorMessages;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridErrorMessages.DisplayLayout.AddNewBox.Appearance = appearance29;
            this.GridErrorMessages.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorMessages.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridErrorMessages.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance30.BackColor = System.Drawing.Color.White;
            this.GridErrorMessages.DisplayLayout.Appearance = appearance30;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Fixed = true;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 120;
            appearance6.FontData.BoldAsString = "True";
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance6;
            ultraGridColumn10.Header.Caption = "Code";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.MaskInput = "nnnnnnn";
            ultraGridColumn10.PadChar = '0';
            ultraGridColumn10.Width = 130;
            ultraGridColumn11.Header.Caption = "Description";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Width = 472;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Caption = "Language";
            ultraGridColumn16.Header.Fixed = true;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Width = 111;
            appearance7.FontData.UnderlineAsString = "True";
            ultraGridColumn17.Header.Appearance = appearance7;
            ultraGridColumn17.Header.Caption = "Traslation";
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Width = 472;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridBand3.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand3.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.GridErrorMessages.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.GridErrorMessages.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.GridErrorMessages.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.FontData.BoldAsString = "True";
            appearance31.FontData.Name = "Trebuchet MS";
            appearance31.FontData.SizeInPoints = 10F;
            appearance31.ForeColor = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Center";
            this.GridErrorMessages.DisplayLayout.CaptionAppearance = appearance31;
            this.GridErrorMessages.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorMessages.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("GridErrorMessages.DisplayLayout.FixedHeaderOffImage")));
            this.GridErrorMessages.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("GridErrorMessages.DisplayLayout.FixedHeaderOnImage")));
            this.GridErrorMessages.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("GridErrorMessages.DisplayLayout.FixedRowOffImage")));
            this.GridErrorMessages.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("GridErrorMessages.DisplayLayout.FixedRowOnImage")));
            appearance32.FontData.BoldAsString = "True";
            appearance32.FontData.Name = "Trebuchet MS";
            appearance32.FontData.SizeInPoints = 10F;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance32.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            appearance32.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance32.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridErrorMessages.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridErrorMessages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.GridErrorMessages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridErrorMessages.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorMessages.DisplayLayout.GroupByBox.Hidden = true;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridErrorMessages.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.GridErrorMessages.DisplayLayout.MaxColScrollRegions = 1;
            this.GridErrorMessages.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridErrorMessages.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.GridErrorMessages.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.GridErrorMessages.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridErrorMessages.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridErrorMessages.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.GridErrorMessages.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorMessages.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorMessages.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.GridErrorMessages.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.GridErrorMessages.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.GridErrorMessages.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorMessages.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorMessages.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridErrorMessages.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorMessages.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorMessages.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.GridErrorMessages.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.FontData.Name = "Verdana";
            this.GridErrorMessages.DisplayLayout.Override.CellAppearance = appearance38;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance39.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridErrorMessages.DisplayLayout.Override.CellButtonAppearance = appearance39;
            this.GridErrorMessages.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridErrorMessages.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.GridErrorMessages.DisplayLayout.Override.FilterCellAppearance = appearance40;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
            appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.GridErrorMessages.DisplayLayout.Override.FilterClearButtonAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance42.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.GridErrorMessages.DisplayLayout.Override.FilterRowPromptAppearance = appearance42;
            this.GridErrorMessages.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.GridErrorMessages.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance44.FontData.BoldAsString = "True";
            appearance44.FontData.Name = "Trebuchet MS";
            appearance44.FontData.SizeInPoints = 10F;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance44.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance44.TextHAlignAsString = "Left";
            appearance44.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.GridErrorMessages.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.GridErrorMessages.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.GridErrorMessages.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance45.BorderColor = System.Drawing.Color.Transparent;
            this.GridErrorMessages.DisplayLayout.Override.RowAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.White;
            this.GridErrorMessages.DisplayLayout.Override.RowSelectorAppearance = appearance46;
            this.GridErrorMessages.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance47.BorderColor = System.Drawing.Color.Transparent;
            appearance47.ForeColor = System.Drawing.Color.Black;
            this.GridErrorMessages.DisplayLayout.Override.SelectedCellAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance48.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            appearance48.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance48.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridErrorMessages.DisplayLayout.Override.SelectedRowAppearance = appearance48;
            this.GridErrorMessages.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridErrorMessages.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            appearance51.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance51.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance51;
            appearance52.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance25.ImageBackground")));
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance52;
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            appearance53.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance53.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance53;
            appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance27.ImageBackground")));
            appearance54.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance54;
            appearance55.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
            appearance55.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance55.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance55;
            this.GridErrorMessages.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.GridErrorMessages.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridErrorMessages.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridErrorMessages.DisplayLayout.UseFixedHeaders = true;
            this.GridErrorMessages.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.GridErrorMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridErrorMessages.Location = new System.Drawing.Point(3, 3);
            this.GridErrorMessages.Name = "GridErrorMessages";
            this.GridErrorMessages.Size = new System.Drawing.Size(736, 271);
            this.GridErrorMessages.TabIndex = 3;
            this.GridErrorMessages.Text = "Error Messages";
            this.GridErrorMessages.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.GridErrorMessages.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridErrorMessages_InitializeLayout);
            this.GridErrorMessages.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.GridErrorMessages_InitializeRow);
            this.GridErrorMessages.AfterExitEditMode += new System.EventHandler(this.GridErrorMessages_AfterExitEditMode);
            // 
            // ButtonAddErrorMessage
            // 
            this.ButtonAddErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonAddErrorMessage.Image =global::ErrorMessages.Properties.Resources.h_plus;
            this.ButtonAddErrorMessage.Location = new System.Drawing.Point(524, 298);
            this.ButtonAddErrorMessage.Name = "ButtonAddErrorMessage";
            this.ButtonAddErrorMessage.Size = new System.Drawing.Size(105, 25);
            this.ButtonAddErrorMessage.TabIndex = 27;
            this.ButtonAddErrorMessage.Text = "Insert";
            this.ButtonAddErrorMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonAddErrorMessage.UseVisualStyleBackColor = true;
            this.ButtonAddErrorMessage.Click += new System.EventHandler(this.ButtonAddErrorMessage_Click);
            // 
            // tabPageStrategies
            // 
            this.tabPageStrategies.BackColor = System.Drawing.Color.White;
            this.tabPageStrategies.Controls.Add(this.ButtonViewErrorStrategies);
            this.tabPageStrategies.Controls.Add(this.ButtonAddErrorStrategies);
            this.tabPageStrategies.Controls.Add(this.ButtonDeleteErrorStrategies);
            this.tabPageStrategies.Controls.Add(this.ButtonUpdateErrorStrategies);
            this.tabPageStrategies.Controls.Add(this.GridErrorStrategies);
            this.tabPageStrategies.Location = new System.Drawing.Point(4, 22);
            this.tabPageStrategies.Name = "tabPageStrategies";
            this.tabPageStrategies.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStrategies.Size = new System.Drawing.Size(743, 329);
            this.tabPageStrategies.TabIndex = 1;
            this.tabPageStrategies.Text = "tabPageStrategies";
            // 
            // ButtonViewErrorStrategies
            // 
            this.ButtonViewErrorStrategies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonViewErrorStrategies.Image = global::ErrorMessages.Properties.Resources.h_eye;
            this.ButtonViewErrorStrategies.Location = new System.Drawing.Point(302, 298);
            this.ButtonViewErrorStrategies.Name = "ButtonViewErrorStrategies";
            this.ButtonViewErrorStrategies.Size = new System.Drawing.Size(105, 25);
            this.ButtonViewErrorStrategies.TabIndex = 40;
            this.ButtonViewErrorStrategies.Text = "View";
            this.ButtonViewErrorStrategies.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonViewErrorStrategies.UseVisualStyleBackColor = true;
            this.ButtonViewErrorStrategies.Click += new System.EventHandler(this.ButtonViewErrorStrategies_Click);
            // 
            // ButtonAddErrorStrategies
            // 
            this.ButtonAddErrorStrategies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonAddErrorStrategies.Image = global::ErrorMessages.Properties.Resources.h_plus;
            this.ButtonAddErrorStrategies.Location = new System.Drawing.Point(413, 298);
            this.ButtonAddErrorStrategies.Name = "ButtonAddErrorStrategies";
            this.ButtonAddErrorStrategies.Size = new System.Drawing.Size(105, 25);
            this.ButtonAddErrorStrategies.TabIndex = 39;
            this.ButtonAddErrorStrategies.Text = "Insert";
            this.ButtonAddErrorStrategies.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonAddErrorStrategies.UseVisualStyleBackColor = true;
            this.ButtonAddErrorStrategies.Click += new System.EventHandler(this.ButtonAddErrorStrategies_Click);
            // 
            // ButtonDeleteErrorStrategies
            // 
            this.ButtonDeleteErrorStrategies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDeleteErrorStrategies.Image = global::ErrorMessages.Properties.Resources.h_minus;
            this.ButtonDeleteErrorStrategies.Location = new System.Drawing.Point(635, 298);
            this.ButtonDeleteErrorStrategies.Name = "ButtonDeleteErrorStrategies";
            this.ButtonDeleteErrorStrategies.Size = new System.Drawing.Size(105, 25);
            this.ButtonDeleteErrorStrategies.TabIndex = 38;
            this.ButtonDeleteErrorStrategies.Text = "Delete";
            this.ButtonDeleteErrorStrategies.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonDeleteErrorStrategies.UseVisualStyleBackColor = true;
            this.ButtonDeleteErrorStrategies.Click += new System.EventHandler(this.ButtonDeleteErrorStrategies_Click);
            // 
            // ButtonUpdateErrorStrategies
            // 
            this.ButtonUpdateErrorStrategies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonUpdateErrorStrategies.Image = global::ErrorMessages.Properties.Resources.h_edit;
            this.ButtonUpdateErrorStrategies.Location = new System.Drawing.Point(524, 298);
            this.ButtonUpdateErrorStrategies.Name = "ButtonUpdateErrorStrategies";
            this.ButtonUpdateErrorStrategies.Size = new System.Drawing.Size(105, 25);
            this.ButtonUpdateErrorStrategies.TabIndex = 37;
            this.ButtonUpdateErrorStrategies.Text = "Change";
            this.ButtonUpdateErrorStrategies.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonUpdateErrorStrategies.UseVisualStyleBackColor = true;
            this.ButtonUpdateErrorStrategies.Click += new System.EventHandler(this.ButtonUpdateErrorStrategies_Click);
            // 
            // GridErrorStrategies
            // 
            this.GridErrorStrategies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridErrorStrategies.DataSource = this.GridDataSourceErrorStrategies;
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridErrorStrategies.DisplayLayout.AddNewBox.Appearance = appearance56;
            this.GridErrorStrategies.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorStrategies.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.GridErrorStrategies.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance57.BackColor = System.Drawing.Color.White;
            this.GridErrorStrategies.DisplayLayout.Appearance = appearance57;
            this.GridErrorStrategies.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.FontData.BoldAsString = "True";
            appearance58.FontData.Name = "Trebuchet MS";
            appearance58.FontData.SizeInPoints = 10F;
            appearance58.ForeColor = System.Drawing.Color.Black;
            appearance58.TextHAlignAsString = "Center";
            this.GridErrorStrategies.DisplayLayout.CaptionAppearance = appearance58;
            this.GridErrorStrategies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorStrategies.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("GridErrorStrategies.DisplayLayout.FixedHeaderOffImage")));
            this.GridErrorStrategies.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("GridErrorStrategies.DisplayLayout.FixedHeaderOnImage")));
            this.GridErrorStrategies.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("GridErrorStrategies.DisplayLayout.FixedRowOffImage")));
            this.GridErrorStrategies.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("GridErrorStrategies.DisplayLayout.FixedRowOnImage")));
            appearance59.FontData.BoldAsString = "True";
            appearance59.FontData.Name = "Trebuchet MS";
            appearance59.FontData.SizeInPoints = 10F;
            appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance59.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            appearance59.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance59.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridErrorStrategies.DisplayLayout.GroupByBox.Appearance = appearance59;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridErrorStrategies.DisplayLayout.GroupByBox.BandLabelAppearance = appearance60;
            this.GridErrorStrategies.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridErrorStrategies.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorStrategies.DisplayLayout.GroupByBox.Hidden = true;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance61.BackColor2 = System.Drawing.SystemColors.Control;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridErrorStrategies.DisplayLayout.GroupByBox.PromptAppearance = appearance61;
            this.GridErrorStrategies.DisplayLayout.MaxColScrollRegions = 1;
            this.GridErrorStrategies.DisplayLayout.MaxRowScrollRegions = 1;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridErrorStrategies.DisplayLayout.Override.ActiveCellAppearance = appearance62;
            appearance63.BackColor = System.Drawing.SystemColors.Highlight;
            appearance63.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.GridErrorStrategies.DisplayLayout.Override.ActiveRowAppearance = appearance63;
            this.GridErrorStrategies.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.GridErrorStrategies.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridErrorStrategies.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.GridErrorStrategies.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorStrategies.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorStrategies.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.GridErrorStrategies.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.GridErrorStrategies.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.GridErrorStrategies.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.GridErrorStrategies.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridErrorStrategies.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridErrorStrategies.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorStrategies.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.GridErrorStrategies.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance64.BackColor = System.Drawing.Color.Transparent;
            this.GridErrorStrategies.DisplayLayout.Override.CardAreaAppearance = appearance64;
            appearance65.BorderColor = System.Drawing.Color.Transparent;
            appearance65.FontData.Name = "Verdana";
            this.GridErrorStrategies.DisplayLayout.Override.CellAppearance = appearance65;
            appearance66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance66.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            appearance66.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance66.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridErrorStrategies.DisplayLayout.Override.CellButtonAppearance = appearance66;
            this.GridErrorStrategies.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridErrorStrategies.DisplayLayout.Override.CellPadding = 0;
            appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.GridErrorStrategies.DisplayLayout.Override.FilterCellAppearance = appearance67;
            appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance68.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
            appearance68.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.GridErrorStrategies.DisplayLayout.Override.FilterClearButtonAppearance = appearance68;
            appearance69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance69.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.GridErrorStrategies.DisplayLayout.Override.FilterRowPromptAppearance = appearance69;
            this.GridErrorStrategies.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance70.BackColor = System.Drawing.SystemColors.Control;
            appearance70.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance70.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance70.BorderColor = System.Drawing.SystemColors.Window;
            this.GridErrorStrategies.DisplayLayout.Override.GroupByRowAppearance = appearance70;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance71.FontData.BoldAsString = "True";
            appearance71.FontData.Name = "Trebuchet MS";
            appearance71.FontData.SizeInPoints = 10F;
            appearance71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance71.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            appearance71.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance71.TextHAlignAsString = "Left";
            appearance71.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.GridErrorStrategies.DisplayLayout.Override.HeaderAppearance = appearance71;
            this.GridErrorStrategies.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.GridErrorStrategies.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance72.BorderColor = System.Drawing.Color.Transparent;
            this.GridErrorStrategies.DisplayLayout.Override.RowAppearance = appearance72;
            appearance73.BackColor = System.Drawing.Color.White;
            this.GridErrorStrategies.DisplayLayout.Override.RowSelectorAppearance = appearance73;
            this.GridErrorStrategies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance74.BorderColor = System.Drawing.Color.Transparent;
            appearance74.ForeColor = System.Drawing.Color.Black;
            this.GridErrorStrategies.DisplayLayout.Override.SelectedCellAppearance = appearance74;
            appearance75.BorderColor = System.Drawing.Color.Transparent;
            appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance75.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance48.ImageBackground")));
            appearance75.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance75.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridErrorStrategies.DisplayLayout.Override.SelectedRowAppearance = appearance75;
            this.GridErrorStrategies.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance76.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridErrorStrategies.DisplayLayout.Override.TemplateAddRowAppearance = appearance76;
            appearance78.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance78.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.Appearance = appearance78;
            appearance79.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance51.ImageBackground")));
            appearance79.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook3.AppearanceHorizontal = appearance79;
            appearance80.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance52.ImageBackground")));
            appearance80.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance80.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.AppearanceVertical = appearance80;
            appearance81.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance53.ImageBackground")));
            appearance81.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook3.TrackAppearanceHorizontal = appearance81;
            appearance82.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance54.ImageBackground")));
            appearance82.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance82.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.TrackAppearanceVertical = appearance82;
            this.GridErrorStrategies.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.GridErrorStrategies.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridErrorStrategies.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridErrorStrategies.DisplayLayout.UseFixedHeaders = true;
            this.GridErrorStrategies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.GridErrorStrategies.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.GridErrorStrategies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridErrorStrategies.Location = new System.Drawing.Point(3, 3);
            this.GridErrorStrategies.Name = "GridErrorStrategies";
            this.GridErrorStrategies.Size = new System.Drawing.Size(740, 290);
            this.GridErrorStrategies.TabIndex = 4;
            this.GridErrorStrategies.Text = "Strategies";
            this.GridErrorStrategies.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.GridErrorStrategies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridErrorStrategies_InitializeLayout);
            this.GridErrorStrategies.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.GridErrorStrategies_BeforeRowActivate);
            this.GridErrorStrategies.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.GridErrorStrategies_DoubleClickCell);
            // 
            // ErrorMessagesTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ButtonScan);
            this.Controls.Add(this.DsnPanel);
            this.Controls.Add(this.TabControl);
            this.Name = "ErrorMessagesTab";
            this.Size = new System.Drawing.Size(752, 392);
            this.Load += new System.EventHandler(this.ErrorMessagesTab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceErrorMessages)).EndInit();
            this.DsnPanel.ResumeLayout(false);
            this.DsnPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceErrorStrategies)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabPageErrorMessages.ResumeLayout(false);
            this.groupBoxErrorType.ResumeLayout(false);
            this.groupBoxErrorType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridErrorMessages)).EndInit();
            this.tabPageStrategies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridErrorStrategies)).EndInit();
            this.ResumeLayout(false);

        }

        
    }
    #endregion
}
