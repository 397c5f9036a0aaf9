using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using CommonDatabase;
using static LormeRa.ConstantWebGroup;

using SpiceLogic.WinHTMLEditor.WinForm;
using LormeRa;
using Infragistics.Win.UltraWinGrid;
using Belsatra;

using WebGroupConfig.Logic;
using WebGroupConfig.Properties;

using static CommonDatabase.WebGroupErrorMessageCommonConstant;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;

namespace WebGroupConfig.UI
{
    using System.Globalization;




    public partial class WebGroupTab : UserControl, IInterfaceConfigurationTabPage, IWebGroupTab
    {
        /// <summary>
        /// Maps each toggle check box in DsnPanel to the page it shows. SetTabIndex walks this map
        /// to uncheck every button except the clicked one and to select its page.
        /// </summary>
        Dictionary<CheckBox, TabPage> tabPages;
        ControllerWebGroupTab controller;
        /// <summary>
        /// The object shown in PropertyGridWebGroup. It is replaced by SetWebConfig, ClearWebSetup
        /// and InitPopertyGrids(false), and the change handlers are attached only to the instance
        /// built in SetWebConfig.
        /// </summary>
        GeneralProperties generalPropertiesWebGroup;
        /// <summary>
        /// One DescriptionProperties per language, kept parallel by index to LanguageListBox.Items.
        /// SetDescriptions adds to both in the same Invoke, and the handlers index both with
        /// LanguageListBox.SelectedIndex.
        /// </summary>
        List<DescriptionProperties> descriptionProperties;
        /// <summary>
        /// The host's DSN combo box. It is never created here, only moved into and out of column 1
        /// of DsnPanel by ErrorMessagesTab_SelectedIndexChanged.
        /// </summary>
        private ComboBox ComboBoxDsn;

        private string language;
        private string dsn;
        private bool isMingusUser;
        /// <summary>
        /// Set in SetParameters. Every Save* method and ApplyCancelConditions return early when it
        /// is false, and SetUpControls uses it to decide which editors are enabled or writable.
        /// </summary>
        private bool isAuthorizedUser;
        private int? inUserCode;
        /// <summary>
        /// Limit on the length of the editor's whole DocumentHtml, markup included. For example, a
        /// 940-character document shows 60 remaining characters. IsHtmlValid needs the remaining
        /// count to be strictly above zero, so exactly 1000 characters counts as invalid.
        /// </summary>
        private const int HTML_EDITOR_MAX_LENGTH = 1000;
        /// <summary>
        /// Re-entrancy guard shared by the handlers. Each handler returns at once when it is false,
        /// and sets it false while it changes controls or values itself, so that the events those
        /// changes raise do not save again.
        /// </summary>
        private bool executeEvent = true;
        /// <summary>
        /// Set by SaveDocumentHTML when the edited HTML differs from the stored copy and the user
        /// is authorized. SetTabIndex uses it to save pending cancel conditions when the user
        /// leaves that page.
        /// </summary>
        private bool applyCancelConditions = false;
        private DescriptionsParameters propertyGridDescriptionParameters;
        private CancelConditionsParameters cancelConditionsParameters;

        /// <summary>
        /// Status texts for the warning label, loaded once in InitWarningMessage and chosen by
        /// ShowWarningStatus.
        /// </summary>
        private string messageProcessCompleted = string.Empty;
        private string messageProcessIncomplete = string.Empty;

        #region Constructor

        public WebGroupTab(ComboBox ComboBoxDsn)
        {
            // InitializeComponent must run before Init, because Init reads the designer controls.
            // The combo box is only stored here and is placed in DsnPanel later, when the host tab
            // changes.
            InitializeComponent();
            this.ComboBoxDsn = ComboBoxDsn;
            this.Init();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a fresh GeneralProperties and subscribes to change events on it and on its three
        /// occupant sub-objects. It fills every mapped property from webGeneralSetUpValues, then
        /// shows the object in the grid on the UI thread. webGeneralSetUpValues must contain every
        /// key in WebGroupGeneralConstants, or the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public void SetWebConfig(List<CONTACT> DBContactList, Dictionary<WebGroupGeneralConstant, string> webGeneralSetUpValues)
        {
            this.generalPropertiesWebGroup = new GeneralProperties();
            this.generalPropertiesWebGroup.PropertyChanged += this.GeneralNotifyPropertyChange;
            this.generalPropertiesWebGroup.MaxNumberOfOccupants.Teens.PropertyChanged += this.GeneralNotifyPropertyChange;
            this.generalPropertiesWebGroup.MaxNumberOfOccupants.Adults.PropertyChanged += this.GeneralNotifyPropertyChange;
            this.generalPropertiesWebGroup.MaxNumberOfOccupants.Childrens.PropertyChanged += this.GeneralNotifyPropertyChange;

            this.generalPropertiesWebGroup.LoadInfoProcessing = true;
            this.generalPropertiesWebGroup.MaxNumberOfOccupants.Adults.LoadInfoProcessing = true;
            this.generalPropertiesWebGroup.DBContactList = DBContactList;

            // Each entry pairs an enum key with a property name. TypeWebGroupGeneralConstants
            // supplies the type that SetPropValue uses for the stored string.
            foreach (var resource in WebGroupGeneralConstants)
            {
                GeneralProperties.SetPropValue(
                    this.generalPropertiesWebGroup, 
                    resource.Value, 
                    webGeneralSetUpValues[resource.Key],
                    TypeWebGroupGeneralConstants[resource.Key]);
            }
            // Invoke runs the block on the UI thread and waits for it, so LoadInfoProcessing is
            // cleared only after the grid has been bound.
            Invoke((MethodInvoker)(() =>
            {
                this.PropertyGridWebGroup.SelectedObject = this.generalPropertiesWebGroup;
                // Mono's PropertyGrid fails expanding the items of a categorized object (it reads the object's
                // properties on each item's value); the categories then stay as shown.
                try { this.PropertyGridWebGroup.ExpandAllGridItems(); } catch (System.Reflection.TargetInvocationException) { }

                // Setting Checked raises CheckBoxUseBlockCancellationPolicy_CheckedChanged, which
                // saves the cancel conditions unless executeEvent is false at that moment.
                this.checkBoxUseBlockCancellationPolicy.Checked = generalPropertiesWebGroup.UseBlockCancellationPolicy;

            }));

            this.generalPropertiesWebGroup.LoadInfoProcessing = false;
            this.generalPropertiesWebGroup.MaxNumberOfOccupants.Adults.LoadInfoProcessing = false;

            // The status label is recomputed after each piece of data arrives, so it reflects what
            // has been loaded so far.
            this.ValidateStatus();
        }

        public void SetDescriptions(string languageCode, Dictionary<WebGroupConstant, string> webConstants)
        {
            // A blank language code adds nothing, which keeps LanguageListBox and
            // descriptionProperties the same length.
            if (string.IsNullOrWhiteSpace(languageCode))
                return;            
            DescriptionProperties generalPropertiesDescription = new DescriptionProperties();
            generalPropertiesDescription.PropertyChanged += this.DescriptionsNotifyPropertyChange;

            foreach (var resource in WebGroupDescriptionConstants)
            {
                // Only keys present in WebGroupDescriptionConstant are copied, and webConstants
                // must contain each of them or the indexer throws.
                if (WebGroupDescriptionConstant.Contains(resource.Key))
                    DescriptionProperties.SetPropValue(generalPropertiesDescription, resource.Value, webConstants[resource.Key]);
            }

            Invoke((MethodInvoker)(() =>
            {
                // The object and its language code are added in the same UI-thread call, so both
                // lists grow at the same index.
                descriptionProperties.Add(generalPropertiesDescription);
                LanguageListBox.Items.Add(languageCode);
            }));

            this.ValidateStatus();
        }

        public void SetLanguageCancelConditions(string languageCode, string reservationCancelConditions)
        {
            // The language and its HTML are appended together, keeping HTML parallel by index to
            // LanguagesListBoxHTML.Items.
            Invoke((MethodInvoker)(() =>
            {
                this.LanguagesListBoxHTML.Items.Add(languageCode);
                this.HTML.Add(reservationCancelConditions);
            }));

            this.ValidateStatus();
        }

        private void SetCancelConditions(int useBlockCancellationPolicy)
        {
            // Only the value 1 checks the box. Any other integer leaves it unchecked.
            this.checkBoxUseBlockCancellationPolicy.Checked = useBlockCancellationPolicy == 1;
        }

        public void SetRoomType(RoomDetail roomDetail)
        {
            // The values follow the column order of GridDataSourceRoomTypeImage: RecordNo,
            // RoomTypeCode, Image Filename. This call is not wrapped in Invoke.
            GridDataSourceRoomTypeImage.Rows.Add(new object[] { roomDetail.RecordNo, roomDetail.RoomTypeCode, roomDetail.ImagePath });
        }

        public void SetLanguageRoomType(LanguageRoomType languageRoomType)
        {
            // Rows whose language code is blank are dropped. Each language is listed only once,
            // however many room rows it has.
            if (!string.IsNullOrWhiteSpace(languageRoomType.languageCode))
            {
                if (!LanguageRoomTypeListBox.Items.Contains(languageRoomType.languageCode))
                    LanguageRoomTypeListBox.Items.Add(languageRoomType.languageCode);

                // The values follow the column order of GridDataSourceRoomTypeDesc: RecordNo,
                // LanguageCode, RoomTypeCode, Short Description, Long Description.
                GridDataSourceRoomTypeDesc.Rows.Add(new object[] { languageRoomType.RecordNo, languageRoomType.languageCode, languageRoomType.RoomTypeCode, languageRoomType.ShortDescription, languageRoomType.LongDescription });
            }
        }

        public void SetController(ControllerWebGroupTab controllerTab)
        {
            this.controller = controllerTab;
        }

        /// <summary>
        /// Stores the session parameters, works out edit rights, passes the parameters to the
        /// controller and runs a full scan. If anything throws, the catch disables the editors
        /// through SetUpControls(false).
        /// </summary>
        public void SetParameters(string dsn, string language, bool isMingusUser, int? inUserCode)
        {
            try
            {
                this.dsn = dsn;
                this.language = language;
                // For example, isMingusUser true with a null user code gives isMingusUser false
                // and inUserCode 0. That user is then authorized only while a debugger is
                // attached.
                this.isMingusUser = isMingusUser && inUserCode.HasValue;
                this.inUserCode = inUserCode.HasValue ? inUserCode : 0;
                this.isAuthorizedUser = this.isMingusUser || ((this.inUserCode == 0) && Debugger.IsAttached); // Temprary to enable this control for test
                // The controller must hold the DSN, language and user code before Scan runs its
                // controller.Scan.
                this.controller.SetParameters(dsn, language, this.inUserCode);
                this.Scan(dsn);
                this.controller.ExitWriteLock();
                // BeginInvoke needs a window handle, so the control is made visible only when the
                // handle exists and the control is not disposed.
                if (this.IsHandleCreated && !this.IsDisposed)
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.Visible = true;
                    }));
            }
            catch (Exception ex)
            {
                this.controller.ExitWriteLock();
                this.SetUpControls(false);
            }
            finally
            {
                this.controller.ExitWriteLock();
            }
        }

        #endregion

        #region private functions

        /// <summary>
        /// executeEvent stays false while the controls are set up, so initial selections and values
        /// do not reach the save handlers.
        /// </summary>
        private void Init()
        {
            this.executeEvent = false;
            this.InitTabPages();
            this.InitController();
            this.InitGrid();
            this.InitPopertyGrids(false);
            this.InitPropertyHtmlControl();
            this.InitWarningMessage();
            this.executeEvent = true;
        }

        private void InitWarningMessage()
        {
            this.messageProcessCompleted = DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.All_Translations_appear_to_be_defined);
            this.messageProcessIncomplete = DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Some_translations_are_missing);

        }

        /// <summary>
        /// Sorts both room-type grids by RoomTypeCode and fixes that column's header so it stays in
        /// view while scrolling sideways. Resetting ActiveRowAppearance removes the highlight
        /// colors that the designer assigned to the active row.
        /// </summary>
        private void InitGrid()
        {
            UltraGridBand band;

            band = this.GridRoomTypeImage.DisplayLayout.Bands[0];
            band.Columns["RoomTypeCode"].SortIndicator = SortIndicator.Ascending;
            band.Columns["RoomTypeCode"].Header.Fixed = true;
            this.GridRoomTypeImage.DisplayLayout.Override.ActiveRowAppearance.Reset();

            band = this.GridRoomTypeDesc.DisplayLayout.Bands[0];
            band.Columns["RoomTypeCode"].SortIndicator = SortIndicator.Ascending;
            band.Columns["RoomTypeCode"].Header.Fixed = true;
            this.GridRoomTypeImage.DisplayLayout.Override.ActiveRowAppearance.Reset();
        }

        private void InitPropertyHtmlControl()
        {
            // The editor must exist before SetCharacterCount and SetUpHTMLEditor, since both read
            // htmlEditor2.
            this.InitDesignerHtml();
            this.SetCharacterCount();
            this.SetUpHTMLEditor();
        }

        /// <summary>
        /// The cancellation HTML for each language, parallel by index to
        /// LanguagesListBoxHTML.Items. The editor shows only the selected entry, and
        /// SaveDocumentHTML writes edits back into it.
        /// </summary>
        private List<string> HTML = new List<string>();

        /// <summary>
        /// Builds the WinFormHtmlEditor in code, places it on the cancel conditions page beside the
        /// language list, loads its starting document from the control's resource file and hooks
        /// HtmlChanged.
        /// </summary>
        private void InitDesignerHtml()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebGroupTab));
            this.htmlEditor2 = new WinFormHtmlEditor();
            this.htmlEditor2.SuspendLayout();
            this.tabPageCancelConditions.Controls.Add((Control)htmlEditor2);
            // 
            // htmlEditor2
            // 
            this.htmlEditor2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlEditor2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.htmlEditor2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.htmlEditor2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.htmlEditor2.BackgroundImagePath = "";
            this.htmlEditor2.BaseUrl = "";
            this.htmlEditor2.BodyColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htmlEditor2.BodyHtml = null;
            this.htmlEditor2.BodyStyle = null;
            this.htmlEditor2.Charset = "unicode";
            this.htmlEditor2.Cursor = System.Windows.Forms.Cursors.Default;
            this.htmlEditor2.DefaultForeColor = System.Drawing.Color.Black;
            this.htmlEditor2.DocumentHtml = ((string)(resources.GetObject("htmlEditor2.DocumentHtml")));
            this.htmlEditor2.DocumentTitle = "";
            this.htmlEditor2.EditorContextMenuStrip = null;
            this.htmlEditor2.Location = new System.Drawing.Point(190, 22);
            this.htmlEditor2.Name = "htmlEditor2";
            this.htmlEditor2.Size = new System.Drawing.Size(549, 238);
            this.htmlEditor2.TabIndex = 46;
            // 
            // htmlEditor2.Toolbar1
            // 
            this.htmlEditor2.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.htmlEditor2.Toolbar1.Name = "HtmlEditorToolbar1";
            this.htmlEditor2.Toolbar1.Size = new System.Drawing.Size(549, 27);
            this.htmlEditor2.Toolbar1.TabIndex = 0;
            this.htmlEditor2.Toolbar1.Text = "toolStrip1";
            // 
            // htmlEditor2.Toolbar2
            // 
            this.htmlEditor2.Toolbar2.Location = new System.Drawing.Point(0, 27);
            this.htmlEditor2.Toolbar2.Name = "HtmlEditorToolbar2";
            this.htmlEditor2.Toolbar2.Size = new System.Drawing.Size(549, 29);
            this.htmlEditor2.Toolbar2.TabIndex = 1;
            this.htmlEditor2.Toolbar2.Text = "toolStrip2";
            this.htmlEditor2.ToolbarContextMenuStrip = null;
            this.htmlEditor2.HtmlChanged += new System.EventHandler<System.EventArgs>(this.HtmlEditor2_HtmlChanged);
            this.htmlEditor2.ResumeLayout(false);
            this.htmlEditor2.PerformLayout();
        }

        private void LanguageListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.executeEvent)
                return;

            this.executeEvent = false;
            // The bounds check keeps an index that lies beyond descriptionProperties from
            // throwing.
            if (LanguageListBox.SelectedIndex != -1 && LanguageListBox.SelectedIndex < descriptionProperties.Count)
                this.PropertyGridDescription.SelectedObject = descriptionProperties[LanguageListBox.SelectedIndex];
            this.executeEvent = true;
        }

        /// <summary>
        /// Acts only when status is false, binding empty objects so that the grids show blank
        /// values after a failed scan. With true it leaves the loaded objects in place.
        /// </summary>
        private void InitPopertyGrids(bool status)
        {
            if (!status)
            {
                this.generalPropertiesWebGroup = new GeneralProperties();
                this.PropertyGridWebGroup.SelectedObject = this.generalPropertiesWebGroup;

                DescriptionProperties generalPropertiesDescription = new DescriptionProperties();
                this.PropertyGridDescription.SelectedObject = generalPropertiesDescription;
            }
        }

        /// <summary>
        /// The changed property's name must be a WebGroupGeneralConstant name, or Enum.Parse throws
        /// and the catch shows the error. The value is read back as a string through the type map
        /// and saved. Then ConfigurerPropertyLinks runs and the grid is refreshed so that linked
        /// values are redrawn.
        /// </summary>
        private void GeneralNotifyPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!this.executeEvent)
                    return;
                var resource = (WebGroupGeneralConstant)Enum.Parse(typeof(WebGroupGeneralConstant), e.PropertyName);

                this.executeEvent = false;

                string propValue = GeneralProperties.GetPropValue(this.generalPropertiesWebGroup, e.PropertyName, TypeWebGroupGeneralConstants[resource]).ToString();

                this.SaveGeneral(e.PropertyName, propValue);

                this.executeEvent = true;
                this.generalPropertiesWebGroup.ConfigurerPropertyLinks(e.PropertyName);
                this.PropertyGridWebGroup.Refresh();
            }
            catch (Exception ex)
            {
                // Restoring the flag here keeps an exception from leaving every handler switched
                // off.
                this.executeEvent = true;
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Error_03) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Somethings_wrong_title));
            }
        }

        /// <summary>
        /// Saves one description field for the language selected in LanguageListBox. If nothing is
        /// selected, index -1 throws ArgumentOutOfRangeException, which the catch reports in a
        /// message box.
        /// </summary>
        private void DescriptionsNotifyPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!this.executeEvent)
                    return;

                this.executeEvent = false;

                string propValue = DescriptionProperties.GetPropValue(descriptionProperties[LanguageListBox.SelectedIndex], e.PropertyName).ToString();
                this.SaveDescriptions(e.PropertyName, propValue);
                this.executeEvent = true;
            }
            catch (Exception ex)
            {
                this.executeEvent = true;
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Error_03) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Somethings_wrong_title));
            }
        }

        private void ValidateStatus()
        {
            bool isGeneralValueValid = !(
                string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.BannerImage)
                || string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.EmailSupport)
                || string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.FrontPageImage)
                || string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.EmailHotel)
                || string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.HotelWebsite) || this.generalPropertiesWebGroup.HotelWebsite.Equals(@"http://")
                || string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.WebsiteCancel) || this.generalPropertiesWebGroup.WebsiteCancel.Equals(@"http://")
                || string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.WebsiteClose) || this.generalPropertiesWebGroup.WebsiteClose.Equals(@"http://")
                || string.IsNullOrWhiteSpace(this.generalPropertiesWebGroup.LogoImage)
                || this.generalPropertiesWebGroup.User == null
                );
            bool isSetupValid = isGeneralValueValid 
                && this.IsGeneralPropertiesDescriptionValid()
                && this.IsHtmlValid();
            this.ShowWarningStatus(isSetupValid);

        }

        

        /// <summary>
        /// Reads the controls on the UI thread. The result is valid when the block cancellation
        /// policy box is checked. Otherwise it needs the editor's current document to be under the
        /// limit and non-blank stored HTML for both "en" and "fr". If a language code appears
        /// twice, the last entry decides.
        /// </summary>
        private bool IsHtmlValid()
        {
            bool statusHTMLCounter = false;
            bool englishTranslation = false;
            bool frenchTranslation = false;
            bool isCancellationPolicy = false;
            
            Invoke((MethodInvoker)(() =>
            {

                // This measures the document now in the editor, not the stored entries for each
                // language.
                statusHTMLCounter = HTML_EDITOR_MAX_LENGTH - htmlEditor2.DocumentHtml.Length > 0;
                isCancellationPolicy = this.checkBoxUseBlockCancellationPolicy.Checked;

                for (int j = 0; j < LanguagesListBoxHTML.Items.Count; j++)
                {
                    if (LanguagesListBoxHTML.Items[j].ToString().Equals("en"))
                        englishTranslation = !string.IsNullOrWhiteSpace(HTML[j]);


                    if (LanguagesListBoxHTML.Items[j].ToString().Equals("fr"))
                        frenchTranslation = !string.IsNullOrWhiteSpace(HTML[j]);
                }
            }));

            return (statusHTMLCounter && frenchTranslation && englishTranslation)
                || isCancellationPolicy;
        }

        /// <summary>
        /// Needs both "en" and "fr" to have a fully filled description. Other languages are
        /// ignored, and one valid entry per language is enough. It reads LanguageListBox without
        /// Invoke.
        /// </summary>
        private bool IsGeneralPropertiesDescriptionValid()
        {
            bool englishTranslation = false;
            bool frenchTranslation = false;

            for (int i = 0; i < LanguageListBox.Items.Count; i++)
            {
                
                if (LanguageListBox.Items[i].ToString().Equals("en"))
                {
                    if (this.IsDescriptionValid(i))
                        englishTranslation = true;
                }

                if (LanguageListBox.Items[i].ToString().Equals("fr"))
                {
                    if (this.IsDescriptionValid(i))
                        frenchTranslation = true;
                }
            }
            return englishTranslation && frenchTranslation;
        }

        private bool IsDescriptionValid(int index)
        {
            // Each description constant is mapped to its property name. A value that is null or
            // not a string counts as blank because of the as cast, so the description fails.
            foreach (var resource in WebGroupDescriptionConstant)
            {
                if (string.IsNullOrWhiteSpace(DescriptionProperties.GetPropValue(
                    this.descriptionProperties[index],
                    WebGroupDescriptionConstants[resource])
                     as string))
                    return false;
            }

            return true;
        }

        private void ShowWarningStatus(bool status)
        {
            Invoke((MethodInvoker)(() =>
            {
                if (status)
                {
                    this.labelWarningStatus.Text = this.messageProcessCompleted;
                    this.labelWarningStatus.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.labelWarningStatus.Text = this.messageProcessIncomplete;
                    this.labelWarningStatus.ForeColor = System.Drawing.Color.Red;
                }
            }));

        }

        #region Controller Initialization Function

        /// <summary>
        /// The tab passes itself to the controller as its view. The other two arguments are null.
        /// </summary>
        private void InitController()
        {
            this.controller = new ControllerWebGroupTab(this, null, null);
        }

        #endregion

        #region Tab Page

        private void InitTabPages()
        {
            this.tabPages = new Dictionary<CheckBox, TabPage>
                                {
                                    { this.ButtonDescriptions, this.tabPageWording },
                                    { this.ButtonGeneral, this.tabPageGeneral },
                                    { this.ButtonCancelConditions, this.tabPageCancelConditions },
                                    { this.ButtonRoomType, this.tabPageRoomType }
                                };

            // Index 0 is tabPageGeneral, which matches ButtonGeneral being the button checked in
            // the designer.
            this.TabControl.SelectedIndex = 0;
        }
        /// <summary>
        /// A full scan clears the setup view, runs controller.Scan and then shows the first
        /// language. InitWebSetup reads descriptionProperties[0], so the scan must have added at
        /// least one description; otherwise the index throws and the catch disables the controls.
        /// With tabPageRoomTypeSelected set, only the room-type grids reload.
        /// </summary>
        private void Scan(string dsn, bool tabPageRoomTypeSelected = false)
        {
            try
            {
                this.executeEvent = false;

                // Scan database for data and materialize them in the grid

                if (!tabPageRoomTypeSelected)
                {
                    this.ClearWebSetup();
                    this.controller.Scan();
                    this.InitWebSetup(dsn);
                }
                this.ScanRoomType();
                this.SetUpControls(true);
                
                this.executeEvent = true;
            }
            catch (Exception ex)
            {
                this.controller.ExitWriteLock();
                this.SetUpControls(false);
            }
            finally
            {
                this.controller.ExitWriteLock();
            }
        }

        /// <summary>
        /// Both room-type data sources are emptied before the controller reloads them, so rows are
        /// not duplicated.
        /// </summary>
        private void ScanRoomType()
        {
            this.ClearRoomType();
            this.controller.ScanRoomType();
            this.GridRoomTypeImage.DisplayLayout.Override.ActiveRowAppearance.Reset();
        }

        /// <summary>
        /// Selecting index 0 happens while executeEvent is false, so the list-box handlers skip it.
        /// That is why the description grid and the editor are set directly here.
        /// </summary>
        private void InitWebSetup(string dsn)
        {
            Invoke((MethodInvoker)(() =>
            {
                this.LanguageListBox.SelectedIndex = 0;
                this.LanguagesListBoxHTML.SelectedIndex = 0;
                this.PropertyGridDescription.SelectedObject = this.descriptionProperties[0];
                if (LanguagesListBoxHTML.SelectedIndex != -1 && LanguagesListBoxHTML.SelectedIndex < HTML.Count)
                    htmlEditor2.DocumentHtml = HTML[LanguagesListBoxHTML.SelectedIndex];
            }));
        }

        private void ClearRoomType()
        {
            this.GridDataSourceRoomTypeImage.Rows.Clear();
            this.GridDataSourceRoomTypeDesc.Rows.Clear();
        }

        /// <summary>
        /// The object lists, the list boxes and HTML are all emptied in one pass, so their indexes
        /// stay aligned when the next scan adds entries.
        /// </summary>
        private void ClearWebSetup()
        {
            descriptionProperties = new List<DescriptionProperties>();
            this.generalPropertiesWebGroup = new GeneralProperties();
            descriptionProperties = new List<DescriptionProperties>();
            Invoke((MethodInvoker)(() =>
            {           
                this.LanguageListBox.Items.Clear();
                this.LanguagesListBoxHTML.Items.Clear();
                this.PropertyGridWebGroup.SelectedObject = this.generalPropertiesWebGroup;
                this.PropertyGridDescription.SelectedObject = this.descriptionProperties;
                this.htmlEditor2.DocumentHtml = string.Empty;
                this.htmlEditor2.DocumentHtml = string.Empty;
            }));
            HTML.Clear();
        }

        

        /// <summary>
        /// Unchecking the other buttons raises their CheckedChanged, which ButtonTab_CheckedChanged
        /// ignores because they are not checked. The footer adapts to the page: warning labels are
        /// hidden on room types, and Apply appears only on cancel conditions, at Default's
        /// position. Leaving the cancel page with a pending HTML change saves it.
        /// </summary>
        private void SetTabIndex(CheckBox buttonTabPage)
        {
            foreach (KeyValuePair<CheckBox, TabPage> page in this.tabPages)
            {
                if (page.Key != buttonTabPage)
                    page.Key.CheckState = CheckState.Unchecked;
                else
                    this.TabControl.SelectedTab = page.Value;
            }
            this.buttonDefault.Visible = true;
            this.labelWarning.Visible = this.TabControl.SelectedTab != this.tabPageRoomType;
            this.labelWarningStatus.Visible = this.TabControl.SelectedTab != this.tabPageRoomType;
            this.buttonApply.Visible = this.TabControl.SelectedTab == this.tabPageCancelConditions;
            this.labelImageNote.Visible = this.TabControl.SelectedTab == this.tabPageRoomType;
            if (this.TabControl.SelectedTab == this.tabPageCancelConditions)
                this.buttonApply.Location=new System.Drawing.Point(this.buttonDefault.Left,this.buttonDefault.Top);
            else if (this.applyCancelConditions)
                this.ApplyCancelConditions();
        }

        #endregion

        #region Logic

        /// <summary>
        /// All updates are queued with BeginInvoke and are skipped if the handle does not exist
        /// yet. Editing needs both a successful scan and an authorized user. The image grid stays
        /// enabled after a scan, but its data source is read-only for unauthorized users. The HTML
        /// editor is also disabled while the block policy is checked.
        /// </summary>
        private void SetUpControls(bool status)
        {

            if (this.IsHandleCreated && !this.IsDisposed)
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    this.InitPopertyGrids(status);
                    this.PropertyGridWebGroup.Enabled = status && this.isAuthorizedUser;
                    this.PropertyGridDescription.Enabled = status && this.isAuthorizedUser;
                    this.EnableHtmlControl(status && !this.checkBoxUseBlockCancellationPolicy.Checked);
                    this.checkBoxUseBlockCancellationPolicy.Enabled = status && this.isAuthorizedUser;
                    this.GridRoomTypeImage.Enabled = status;
                    this.buttonDefault.Enabled = status && this.isAuthorizedUser;
                    this.GridDataSourceRoomTypeImage.Band.ReadOnly = (status && this.isAuthorizedUser) ? DefaultableBoolean.False : DefaultableBoolean.True;
                    this.GridDataSourceRoomTypeDesc.Band.ReadOnly = (status && this.isAuthorizedUser) ? DefaultableBoolean.False : DefaultableBoolean.True;
                    this.ValidateStatus();
                }));
        }

        private void ButtonTab_CheckedChanged(object sender, EventArgs e)
        {
            // Only a button becoming checked switches the page.
            if (((sender as CheckBox) != null) && ((sender as CheckBox).CheckState == CheckState.Checked))
                this.SetTabIndex(sender as CheckBox);
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Hooks the host TabControl so the DSN combo can follow page changes. If Parent is not a
        /// TabPage, the as cast yields null, the Parent access throws, and the exception is
        /// swallowed, leaving the event unhooked.
        /// </summary>
        private void ErrorMessagesTab_Load(object sender, EventArgs e)
        {
            try
            {
                var tabControl = (((this.Parent as TabPage).Parent) as TabControl);
                if (tabControl != null)
                    tabControl.SelectedIndexChanged += this.ErrorMessagesTab_SelectedIndexChanged;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Places the shared DSN combo in column 1 of DsnPanel while this control's page is
        /// selected, and removes it when another page is selected.
        /// </summary>
        private void ErrorMessagesTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool result = this.ComboBoxDsn != null;
                LabelDsn.Visible = result;
                var tabControl = (((this.Parent as TabPage).Parent) as TabControl);
                if (result)
                {
                    if (tabControl.SelectedTab != this.Parent)
                    {
                        if (this.DsnPanel.Controls.Contains(this.ComboBoxDsn)) this.DsnPanel.Controls.Remove(this.ComboBoxDsn);
                    }
                    else
                        if (!DsnPanel.Controls.Contains(ComboBoxDsn)) DsnPanel.Controls.Add(ComboBoxDsn, 1, 0);
                }
            }
            catch (Exception)
            {
            }
        }

        #region Button Event Handler

        private void ButtonScan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.dsn))
                return;
            // On the room-type page, Refresh reloads only the room data and leaves the other edits
            // as they are.
            this.Scan(this.dsn, this.TabControl.SelectedTab == this.tabPageRoomType);
        }

        private void EnableButtonsStrategies(bool accessToDeleteStrategy, bool accessToUpdateStrategy, bool accessToCreateStrategy)
        {
            // Only the delete flag has an effect: it enables the Default button.
            this.buttonDefault.Enabled = accessToDeleteStrategy;
        }

        /// <summary>
        /// After confirmation (Cancel is the default button), the current descriptions and cancel
        /// HTML are captured and passed to SaveDefaultValues, then everything is rescanned. The
        /// finally block restores the cursor whether or not the save throws.
        /// </summary>
        private void ButtonDefault_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;
                if (MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Reset_to_default_values), DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Reset_all_variables), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                {
                    this.propertyGridDescriptionParameters = this.GetPropertyGridDescriptionParameters();
                    this.cancelConditionsParameters = this.GetCancelConditionsParameters();
                    this.controller.SaveDefaultValues(this.cancelConditionsParameters, this.propertyGridDescriptionParameters);
                    this.Scan(dsn);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Error_03) + exc.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Somethings_wrong_title));
            }
            finally
            {
                this.Cursor = Cursors.Default;
                Application.UseWaitCursor = false;
            }
        }

        #endregion

        /// <summary>
        /// Saves the block-policy flag as a general setting, read as a string through the type map,
        /// then saves the HTML for every language, and recomputes the status.
        /// </summary>
        private void SaveCancelConditions()
        {
            var resources = (WebGroupGeneralConstant)Enum.Parse(typeof(WebGroupGeneralConstant), "UseBlockCancellationPolicy");
            var useBlockCancellationPolicy = GeneralProperties.GetPropValue(this.generalPropertiesWebGroup, resources.ToString(), TypeWebGroupGeneralConstants[resources]).ToString();
            this.cancelConditionsParameters = this.GetCancelConditionsParameters();
            this.controller.SaveGeneralConfig("UseBlockCancellationPolicy", useBlockCancellationPolicy);
            this.controller.SaveCancelConditions(this.cancelConditionsParameters);
            this.ValidateStatus();
        }

        private void SaveDescriptions(string propertyName, string propertyValue)
        {
            if (!this.isAuthorizedUser)
                return;

            // The value is saved under the language currently selected in LanguageListBox.
            this.controller.SaveDescription(propertyName, LanguageListBox.Items[LanguageListBox.SelectedIndex].ToString(), propertyValue);

            this.ValidateStatus();
        }

        private void SaveGeneral(string propertyName, string propertyValue)
        {
            if (!this.isAuthorizedUser)
                return;

            this.controller.SaveGeneralConfig(propertyName, propertyValue);

            this.ValidateStatus();
        }

        /// <summary>
        /// Pairs each listed language with the HTML at the same index, which relies on HTML having
        /// at least as many entries as the list box.
        /// </summary>
        private CancelConditionsParameters GetCancelConditionsParameters()
        {
            CancelConditionsParameters cancelConditionsParameters = new CancelConditionsParameters();

            for (int i = 0; i < this.LanguagesListBoxHTML.Items.Count; i++)
            {
                cancelConditionsParameters.LanguagesList.Add(this.LanguagesListBoxHTML.Items[i].ToString());
                cancelConditionsParameters.HTMLList.Add(this.HTML[i]);
            }

            return cancelConditionsParameters;
        }

        /// <summary>
        /// Builds one entry per language, in LanguageListBox order, holding every description field
        /// keyed by its constant, for use by SaveDefaultValues.
        /// </summary>
        private DescriptionsParameters GetPropertyGridDescriptionParameters()
        {
            DescriptionsParameters descriptionsParameters = new DescriptionsParameters(this.LanguageListBox.Items.Count);

            for (int i = 0; i < this.LanguageListBox.Items.Count; i++)
            {
                descriptionsParameters.LanguagesList.Add(this.LanguageListBox.Items[i].ToString());

                DescriptionParameters param = new DescriptionParameters
                {
                    Param = new Dictionary<WebGroupConstant, string>(WebGroupDescriptionConstant.Count)
                };

                foreach (var resource in WebGroupDescriptionConstants)
                    if (WebGroupDescriptionConstant.Contains(resource.Key))
                        param.Param.Add(resource.Key, DescriptionProperties.GetPropValue(this.descriptionProperties[i], resource.Value) as string);

                descriptionsParameters.PropertiesDescriptionParametersList.Add(param);
            }
            return descriptionsParameters;
        }

        #region HTML

        private void LanguagesListBoxHTML_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.executeEvent)
                return;

            executeEvent = false;
            
            // The bounds check keeps the editor from reading past the end of HTML.
            if (LanguagesListBoxHTML.SelectedIndex != -1 && LanguagesListBoxHTML.SelectedIndex < HTML.Count)
                htmlEditor2.DocumentHtml = HTML[LanguagesListBoxHTML.SelectedIndex];

            executeEvent = true;
        }

        /// <summary>
        /// Each edit updates the counter and copies the document into HTML. executeEvent is false
        /// meanwhile, so editor changes made during the save do not recurse.
        /// </summary>
        private void HtmlEditor2_HtmlChanged(object sender, EventArgs e)
        {
            if (!this.executeEvent)
                return;

            executeEvent = false;

            this.SetCharacterCount();
            this.SaveDocumentHTML();

            executeEvent = true;

        }

        /// <summary>
        /// The stored HTML is compared with the editor before it is overwritten, so Apply is
        /// enabled and a save marked pending only for a real change by an authorized user. When
        /// BodyHtml is null, an empty string is stored instead of the document.
        /// </summary>
        private void SaveDocumentHTML()
        {
            if (LanguagesListBoxHTML.SelectedIndex != -1 && LanguagesListBoxHTML.SelectedIndex < HTML.Count)
            {
                this.buttonApply.Enabled = (!this.HTML[this.LanguagesListBoxHTML.SelectedIndex].Equals(this.htmlEditor2.DocumentHtml) && this.isAuthorizedUser);
                this.applyCancelConditions = (!this.HTML[this.LanguagesListBoxHTML.SelectedIndex].Equals(this.htmlEditor2.DocumentHtml) && this.isAuthorizedUser);
                this.HTML[LanguagesListBoxHTML.SelectedIndex] = htmlEditor2.BodyHtml != null ? htmlEditor2.DocumentHtml : string.Empty;
            }
        }

        private void SetUpHTMLEditor()
        {
            // Hides the editor buttons for new, open, save, image, spell check and table.
            this.htmlEditor2.BorderStyle = BorderStyle.FixedSingle;
            this.htmlEditor2.BtnNew.Visible = false;
            this.htmlEditor2.BtnOpen.Visible = false;
            this.htmlEditor2.BtnSave.Visible = false;
            this.htmlEditor2.BtnImage.Visible = false;
            this.htmlEditor2.BtnSpellCheck.Visible = false;
            this.htmlEditor2.BtnTable.Visible = false;
        }

        private void SetCharacterCount()
        {
            // The count is not clamped. For example, a 1040-character document shows "(-40
            // remaining characters)".
            this.labelCharacterRemaining.Text = "(" + (HTML_EDITOR_MAX_LENGTH - this.htmlEditor2.DocumentHtml.Length).ToString() + " remaining characters)";
        }

        /// <summary>
        /// Checking the box disables the HTML editor and updates the general property. The
        /// PropertyChanged this raises is ignored because executeEvent is false, so
        /// ApplyCancelConditions saves both the flag and the HTML directly.
        /// </summary>
        private void CheckBoxUseBlockCancellationPolicy_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.executeEvent)
                return;

            this.executeEvent = false;
            this.EnableHtmlControl(!this.checkBoxUseBlockCancellationPolicy.Checked);
            this.generalPropertiesWebGroup.UseBlockCancellationPolicy = this.checkBoxUseBlockCancellationPolicy.Checked;
            this.ApplyCancelConditions();
            this.executeEvent = true;
        }

        private void EnableHtmlControl(bool status)
        {
            // The editor is editable only for authorized users, whatever status is passed.
            this.htmlEditor2.Enabled = status && this.isAuthorizedUser;
        }

        #endregion

        #region Room Image

        /// <summary>
        /// Sends the row's RecordNo and the new filename to the controller. Values are converted
        /// with the invariant culture.
        /// </summary>
        private void UpdateImageName(CellsCollection cells)
        {
            int recordNo = Convert.ToInt32(cells["RecordNo"].Value, CultureInfo.InvariantCulture);
            string fileName = Convert.ToString(cells["Image Filename"].Value, CultureInfo.InvariantCulture);

            this.controller.ChangeImageName(recordNo, fileName);
        }

        #endregion

        #endregion

        private void ButtonApply_Click(object sender, EventArgs e)
        {
            this.ApplyCancelConditions();
        }

        /// <summary>
        /// Does nothing for unauthorized users. After saving, Apply is disabled and the pending
        /// flag cleared, so leaving the page does not save the same content again.
        /// </summary>
        private void ApplyCancelConditions()
        {
            if (!this.isAuthorizedUser)
                return;

            this.SaveCancelConditions();

            this.LanguageListBox.Focus();
            this.buttonApply.Enabled = false;
            this.applyCancelConditions = false;
        }

        /// <summary>
        /// Acts only on a changed Image Filename cell in a row with a non-negative index. A blank
        /// name or one accepted by ValidImageName is saved. Otherwise the cell reverts to its
        /// original value and an error is shown; the revert runs while executeEvent is false, so it
        /// does not start another check.
        /// </summary>
        private void GridRoomType_AfterExitEditMode(object sender, EventArgs e)
        {
            if (!this.executeEvent)
                return;

            executeEvent = false;
            if (this.GridRoomTypeImage.ActiveCell.Column.Key == "Image Filename" && this.GridRoomTypeImage.ActiveCell.DataChanged && !(this.GridRoomTypeImage.ActiveCell.Row.Index < 0))
            {
                if (string.IsNullOrWhiteSpace(this.GridRoomTypeImage.ActiveCell.Text) || this.controller.ValidImageName(this.GridRoomTypeImage.ActiveCell.Text))
                    this.UpdateImageName(this.GridRoomTypeImage.ActiveCell.Row.Cells);
                else
                {
                    this.GridRoomTypeImage.ActiveCell.Row.Cells["Image Filename"].Value = this.GridRoomTypeImage.ActiveCell.OriginalValue;
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Error_16), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Somethings_wrong_title), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            executeEvent = true;
        }

        /// <summary>
        /// Both radio buttons share this handler, so it runs for the unchecked one and the checked
        /// one. The state is taken from the Image button, so both calls give the same result.
        /// </summary>
        private void RadioButtonRoomType_CheckedChanged(object sender, EventArgs e)
        {
            this.SetRoomTypeRadioButtonState(RadioButtonRoomTypeImage.Checked);
            this.SetLanguageCodeFilter();
        }

        private void LanguageRoomTypeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetLanguageCodeFilter();
        }

        private void Grid_AfterRowActivate(object sender, EventArgs e)
        {
            this.RefreshColumnSize();
        }

        /// <summary>
        /// Only one grid is shown at a time. The language list is enabled only in description mode,
        /// where it filters the grid.
        /// </summary>
        private void SetRoomTypeRadioButtonState(bool isImage)
        {
            if (!this.executeEvent)
                return;

            this.executeEvent = false;
            this.LanguageRoomTypeLabel.Enabled = !isImage;
            this.LanguageRoomTypeListBox.Enabled = !isImage;
            this.GridRoomTypeDesc.Visible = !isImage;
            this.GridRoomTypeImage.Visible = isImage;
            this.executeEvent = true;
        }

        /// <summary>
        /// Filters the description grid to the selected language. With no selection but some
        /// languages present, it selects the first one, which raises SelectedIndexChanged and calls
        /// this method again to apply the filter. With no languages at all, the description rows
        /// are cleared.
        /// </summary>
        private void SetLanguageCodeFilter()
        {
            this.GridRoomTypeDesc.Rows.ColumnFilters["LanguageCode"].ClearFilterConditions();
            if (this.LanguageRoomTypeListBox.SelectedIndex >= 0)
                this.GridRoomTypeDesc.Rows.ColumnFilters["LanguageCode"].FilterConditions.Add(FilterComparisionOperator.Equals, this.LanguageRoomTypeListBox.SelectedItem);
            else
                if (this.LanguageRoomTypeListBox.Items.Count > 0)
                this.LanguageRoomTypeListBox.SelectedIndex = 0;
            else
                this.GridDataSourceRoomTypeDesc.Rows.Clear();
        }

        /// <summary>
        /// Saves the row when its Short Description or Long Description cell changed and the row
        /// index is not negative.
        /// </summary>
        private void GridRoomTypeDesc_AfterExitEditMode(object sender, EventArgs e)
        {
            if (!this.executeEvent)
                return;

            executeEvent = false;

            if ((((this.GridRoomTypeDesc.ActiveCell.Column.Key == "Short Description") || (this.GridRoomTypeDesc.ActiveCell.Column.Key == "Long Description")) && this.GridRoomTypeDesc.ActiveCell.DataChanged) && !(this.GridRoomTypeDesc.ActiveCell.Row.Index < 0))
            {
                this.UpdateDescription(this.GridRoomTypeDesc.ActiveCell.Row.Cells);
            }

            executeEvent = true;
        }

        /// <summary>
        /// Convert.ToString gives an empty string for a null cell, so the Trim calls do not throw.
        /// All three texts are trimmed before they reach the controller.
        /// </summary>
        private void UpdateDescription(CellsCollection cells)
        {
            int recordNo = Convert.ToInt32(cells["RecordNo"].Value, CultureInfo.InvariantCulture);
            string languageCode = Convert.ToString(cells["LanguageCode"].Value, CultureInfo.InvariantCulture);
            string shortDescription = Convert.ToString(cells["Short Description"].Value, CultureInfo.InvariantCulture);
            string longDescription = Convert.ToString(cells["Long Description"].Value, CultureInfo.InvariantCulture);

            this.controller.ChangeDescription(recordNo, languageCode.Trim(), shortDescription.Trim(), longDescription.Trim());
        }

        /// <summary>
        /// Sizes every column of both grids to fit the rows now visible. It runs on row activation
        /// in either grid.
        /// </summary>
        private void RefreshColumnSize()
        {
            foreach (UltraGridColumn col in this.GridRoomTypeImage.DisplayLayout.Bands[0].Columns)
                col.Width = col.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);

            foreach (UltraGridColumn col in this.GridRoomTypeDesc.DisplayLayout.Bands[0].Columns)
                col.Width = col.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
        }
        #endregion
    }
}
