/*
 * Edits one error strategy: its code, default and standard flags, translations per language,
 * origin, identification (all errors, a code range or a description), target interfaces, and
 * warning frequency and targets. The constructor runs Init. Init sets control access from the
 * operation and the strategy flags, then builds the controller that receives this form. Most
 * handlers that change other controls share the executeEvent guard, and EnableButtons recomputes
 * the OK button after nearly every change. On OK, SaveStrategy sends the values to the controller
 * in a fixed order, and the window closes only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonDatabase;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using Infragistics.Win.UltraWinListView;
using System.Globalization;

namespace ErrorMessages
{
    /// <summary>
    /// Implements IErrorStrategiesWindow, and InitController passes this instance to the
    /// controller. The public setters and the Add and Check methods are how values can be pushed
    /// into the window from outside.
    /// </summary>
    public class ErrorStrategiesWindow : Form, IErrorStrategiesWindow
    {
        #region Properties region
        /// <summary>
        /// Kept so that InitController can pass it to the controller. Init reads its record's
        /// IS_DEFAULT and IS_STANDARD only once, at construction.
        /// </summary>
        private ErrorStrategyItem errorStrategyItem;
        /// <summary>
        /// Drives the access matrix in InitAccess and the defaults for a new strategy, and decides
        /// whether the support email box can be changed.
        /// </summary>
        private bool isAllerelUser;
        /// <summary>
        /// Passed unchanged to SetStrategy and to each SetInterface call when saving.
        /// </summary>
        private int inUserCode;

        /// <summary>
        /// Built by InitController and replaceable through SetController. Loading, value validation
        /// and every save step go through whichever instance is held here when the call runs.
        /// </summary>
        private ControllerErrorStrategiesWindow controller;

        /// <summary>
        /// SELECT locks the editors. It also makes EnableButtons and the Validated and Validating
        /// handlers of the start, end and description boxes return early. UPDATE only changes the
        /// title.
        /// </summary>
        private WebGroupErrorMessageCommonConstant.CrudeOperation operation;

        /// <summary>
        /// Two designer columns, Language (read-only) and Description. Rows come from
        /// AddLanguageCode, and SaveStrategy reads them back by these column keys.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridLanguages;
        private System.Windows.Forms.Button ButtonAddErrorStrategy;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Label LabelStrategyCode;
        private System.Windows.Forms.TextBox TextBoxStrategyCode;
        private System.Windows.Forms.CheckBox checkBoxDefault;
        private System.Windows.Forms.CheckBox checkBoxStandard;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOrigin;
        private System.Windows.Forms.RadioButton radioButtonPMS;
        private System.Windows.Forms.RadioButton radioButtonCRS;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxIdentification;
        private System.Windows.Forms.RadioButton radioButtonBydescription;
        private System.Windows.Forms.RadioButton radioButtonByCode;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxByCode;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.TextBox textBoxEnd;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.TextBox textBoxStart;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.Button buttonUnCheckAll;
        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.Label labelSelected;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWarnings;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFrequency;
        private System.Windows.Forms.RadioButton radioButtonOneTime;
        private System.Windows.Forms.RadioButton radioButtonNever;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor NumericEditorMinutes;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.CheckBox checkBoxSendMailHOTEL;
        private System.Windows.Forms.CheckBox checkBoxSendAlertBELSATRA;
        private System.Windows.Forms.CheckBox checkBoxSendEmailSUPPORT;
        private System.Windows.Forms.CheckBox checkBoxLogError;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxByDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        /// <summary>
        /// Shows the checked interface descriptions. UpdateSelectedComboItems rebuilds it in full
        /// on every check change.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewSelectedInterfaces;
        private System.Windows.Forms.Label labelSelectInterface;
        /// <summary>
        /// Shows the messages returned by controller.IsValueValid beside the strategy code, start,
        /// end and description boxes. Validated handlers and the Clean methods clear them.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox checkBoxApplyAllErrorsWarnings;
        private System.Windows.Forms.CheckBox checkBoxApplyAllInterfaces;
        /// <summary>
        /// Columns Description and InterfaceNumber (typed int), filled by AddInterface. The combo
        /// binds to it.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource InterfacesDataSource;
        /// <summary>
        /// Check-list combo. Its check state lives in the unbound "Selected" column, and its value
        /// is the list of checked descriptions.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSelectInterface;
        private System.Windows.Forms.RadioButton radioButtonAll;

        /// <summary>
        /// Setting the text raises TextChanged, whose handler has no guard, so EnableButtons runs
        /// even when this is set while executeEvent is false.
        /// </summary>
        public string ErrorStrategyCode
        {
            get { return this.TextBoxStrategyCode.Text; }
            set { TextBoxStrategyCode.Text = value; }
        }
        public bool IsDefault
        {
            get { return checkBoxDefault.Checked; }
            set { this.checkBoxDefault.Checked = value; }
        }
        public bool IsStandard
        {
            get { return checkBoxStandard.Checked; }
            set { this.checkBoxStandard.Checked = value; }
        }
        public bool ApplyAllErrors
        {
            get { return this.checkBoxApplyAllErrorsWarnings.Checked; }
            set { this.checkBoxApplyAllErrorsWarnings.Checked = value; }
        }
        /// <summary>
        /// Because both identification radios sit in ultraGroupBoxIdentification, checking one
        /// through its setter unchecks the other.
        /// </summary>
        public bool Identification_by_code
        {
            get { return radioButtonByCode.Checked; }
            // Refreshes which text boxes are enabled, since the radio handler may be skipped while
            // the guard is off.
            set
            {
                radioButtonByCode.Checked = value;
                EnableTextBox();
            }
        }
        public bool Identification_by_description
        {
            get { return radioButtonBydescription.Checked; }
            set
            {
                radioButtonBydescription.Checked = value;
                EnableTextBox();
            }
        }
        /// <summary>
        /// With the guard on, setting this true runs radioButtonNever_CheckedChanged. That resets
        /// the minutes to 1 and clears all four warning targets.
        /// </summary>
        public bool Never
        {
            get { return this.radioButtonNever.Checked; }
            set { this.radioButtonNever.Checked = value; }
        }
        public bool OneTime
        {
            get { return this.radioButtonOneTime.Checked; }
            set { this.radioButtonOneTime.Checked = value; }
        }
        /// <summary>
        /// The three origin radios share ultraGroupBoxOrigin, so setting one of them true unchecks
        /// the other two. The designer starts with All checked.
        /// </summary>
        public bool Crs
        {
            get { return this.radioButtonCRS.Checked; }
            set { this.radioButtonCRS.Checked = value; }
        }
        public bool AllOrigin
        {
            get { return this.radioButtonAll.Checked; }
            set { this.radioButtonAll.Checked = value; }
        }
        public bool Pms
        {
            get { return this.radioButtonPMS.Checked; }
            set { this.radioButtonPMS.Checked = value; }
        }
        public bool ApplyAllInterfaces
        {
            get { return this.checkBoxApplyAllInterfaces.Checked; }
            set
            {
                // The guard is off so that a value pushed in by the controller does not run
                // checkBoxApplyAllInterfaces_CheckedChanged and check every combo row.
                bool previousExecuteEvent = executeEvent;
                executeEvent = false;
                this.checkBoxApplyAllInterfaces.Checked = value;
                executeEvent = previousExecuteEvent;
            }
        }
        /// <summary>
        /// Each of the four target setters raises checkBoxs_CheckedChanged. While the guard is on,
        /// that handler re-selects Never or OneTime to match the targets.
        /// </summary>
        public bool Send_email_hotel
        {
            get { return this.checkBoxSendMailHOTEL.Checked; }
            set { this.checkBoxSendMailHOTEL.Checked = value; }
        }
        public bool Send_email_support
        {
            get { return this.checkBoxSendEmailSUPPORT.Checked; }
            set { this.checkBoxSendEmailSUPPORT.Checked = value; }
        }
        public bool Send_alert_belsatra
        {
            get { return this.checkBoxSendAlertBELSATRA.Checked; }
            set { this.checkBoxSendAlertBELSATRA.Checked = value; }
        }
        /// <summary>
        /// Write-only. Showing the description box also moves it into the by-code slot and hides
        /// the by-code box.
        /// </summary>
        public bool GroupBoxByDescription
        { 
            set
            {
                // Hiding the description box does not show the by-code box again; only the radio
                // handlers do that.
                ultraGroupBoxByDescription.Visible = value;
                if (ultraGroupBoxByDescription.Visible)
                {
                    this.DrawUltraGroupBoxByDescription();
                }                
            }
        }
        /// <summary>
        /// Setting the start or end code only re-evaluates OK through TextChanged. "By code" is
        /// selected only when a box is left and its Validated handler runs.
        /// </summary>
        public string Start_code
        {
            get { return this.textBoxStart.Text; }
            set { textBoxStart.Text = value; }
        }
        public string End_code
        {
            get { return this.textBoxEnd.Text; }
            set { textBoxEnd.Text = value; }
        }
        public string Identification_description
        {
            get { return this.textBoxDescription.Text; }
            set { this.textBoxDescription.Text = value; }
        }
        /// <summary>
        /// The getter converts the editor value with Convert.ToInt32. Setting it while the guard is
        /// on runs NumericEditorMinutes_ValueChanged, which selects OneTime.
        /// </summary>
        public int Frequency
        {
            get { return Convert.ToInt32(this.NumericEditorMinutes.Value); }
            set { this.NumericEditorMinutes.Value = value; }
        }
        public bool Log_error
        {
            get { return this.checkBoxLogError.Checked; }
            set { this.checkBoxLogError.Checked = value; }
        }

        /// <summary>
        /// Re-entrancy guard for the handlers that change other controls. Each guarded handler
        /// returns at once while this is false and clears it while it works, so its own changes to
        /// other controls do not start further handlers. Code that sets controls directly clears it
        /// for the same reason.
        /// </summary>
        bool executeEvent = true;
        /// <summary>
        /// Read from the record once in Init. When true, InitAccess locks almost every editor, and
        /// the Validated and Validating handlers of the identification boxes do nothing.
        /// </summary>
        bool isStrategyDefault = false;
        /// <summary>
        /// Changes access only when isAllerelUser is false; it then locks the same editors as a
        /// default strategy.
        /// </summary>
        bool isStrategyStandard = false;
        /// <summary>
        /// Holds the designer components created with it, such as the data sources and the error
        /// provider, so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor and destrutor region
        /// <summary>
        /// operation must be set before Init, because InitAccess and InitController read it.
        /// </summary>
        public ErrorStrategiesWindow(ref ErrorStrategyItem errorStrategyItem, bool isAllerelUser, int inUserCode, WebGroupErrorMessageCommonConstant.CrudeOperation operation)
        {
            this.operation = operation;
            // Must come before Init, because Init and the Init helpers read and write the designer
            // controls and the data source columns.
            InitializeComponent();
            // Init only reads errorStrategyItem; the ref is passed on without being reassigned.
            Init(ref errorStrategyItem, isAllerelUser, inUserCode);
        }
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so the check keeps a
            // failed construction from throwing again here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Methods region
        /// <summary>
        /// Replaces the controller that InitController built. Load, validation and save calls made
        /// after this go to the new instance.
        /// </summary>
        public void SetController(ControllerErrorStrategiesWindow controllerTab)
        {
            this.controller = controllerTab;
        }
        /// <summary>
        /// Values follow the column order Language, then Description. The designer makes Language
        /// read-only, so only the translation can be edited in the grid.
        /// </summary>
        public void AddLanguageCode(string languageCode, string translation)
        {
            // Nothing checks for duplicates, so adding the same language twice gives two grid rows
            // and two SetTranslation calls on save.
            this.GridDataSource.Rows.Add(new object[] { languageCode, translation});
        }
        /// <summary>
        /// Values follow the data source column order: Description, then InterfaceNumber.
        /// </summary>
        public void AddInterface(string description, int interfaceNumber)
        {
            // Only Description becomes a checked value. InterfaceNumber is stored but hidden by
            // ultraComboSelectInterface_InitializeLayout.
            this.InterfacesDataSource.Rows.Add(new object[] { description, interfaceNumber });            
        }
        /// <summary>
        /// Each row change raises CheckStateChanged once the Load handler has subscribed to it.
        /// </summary>
        public void CheckAllInterfaces()
        {
            // Unlike buttonCheckAll_Click, this neither touches the guard nor ticks "apply all
            // interfaces". Whether each CheckStateChanged acts further depends on the guard at
            // call time.
            CheckAllComboItems();
        }
        /// <summary>
        /// View mode: every editor is locked. The OK button is not touched here; EnableButtons
        /// returns early in SELECT mode, so it stays disabled.
        /// </summary>
        public void SetModeSelect()
        {
            TextBoxStrategyCode.ReadOnly = true;
            checkBoxDefault.Enabled = false;
            checkBoxStandard.Enabled = false;
            // Together with ReadOnly, these stop the translation grid from gaining, losing or
            // changing rows while viewing.
            GridDataSource.AllowAdd = false;
            GridDataSource.AllowDelete = false;
            GridDataSource.ReadOnly = true;

            radioButtonCRS.Enabled = false;
            radioButtonPMS.Enabled = false;
            radioButtonAll.Enabled = false;
            radioButtonByCode.Enabled = false;
            radioButtonBydescription.Enabled = false;
            textBoxStart.ReadOnly = true;
            textBoxEnd.ReadOnly = true;
            textBoxDescription.ReadOnly = true;
            checkBoxApplyAllErrorsWarnings.Enabled = false;
            ultraComboSelectInterface.ReadOnly = true;
            buttonCheckAll.Enabled = false;
            buttonUnCheckAll.Enabled = false;
            checkBoxApplyAllInterfaces.Enabled = false;
            radioButtonNever.Enabled = false;
            radioButtonOneTime.Enabled = false;
            NumericEditorMinutes.ReadOnly = true;
            checkBoxSendMailHOTEL.Enabled = false;
            checkBoxSendAlertBELSATRA.Enabled = false;
            checkBoxLogError.Enabled = false;
            checkBoxSendEmailSUPPORT.Enabled = false;
        }
        /// <summary>
        /// indexListInterface is the row index in the combo.
        /// </summary>
        public void UnCheckInterface(string description, int indexListInterface)
        {
            ((ICheckedItemList)ultraComboSelectInterface).SetCheckState(indexListInterface, CheckState.Unchecked);
        }
        #region Other methods region top
        /// <summary>
        /// The guard stays off for the whole set-up, so the initial values start no handlers. A
        /// null item throws before any field is set.
        /// </summary>
        private void Init(ref ErrorStrategyItem errorStrategyItem, bool isAllerelUser, int inUserCode)
        {
            executeEvent = false;
            // A null item aborts the constructor with message ER00022 for this window, so no form
            // is returned.
            if (errorStrategyItem == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00022, "ErrorStrategiesWindow"));

            this.errorStrategyItem = errorStrategyItem;
            // Only 1 counts as true; any other stored value is treated as not default or not
            // standard.
            this.isStrategyDefault = errorStrategyItem.DBErrorStrategyItemRecord.IS_DEFAULT == 1 ? true: false;
            this.isStrategyStandard = errorStrategyItem.DBErrorStrategyItemRecord.IS_STANDARD == 1 ? true: false;
            this.isAllerelUser = isAllerelUser;
            this.inUserCode = inUserCode;

            // InitController needs errorStrategyItem, which was stored above. InitAccess needs the
            // two flags and isAllerelUser, which are also set above.
            InitDataGrid();
            InitNumericEditor();
            InitAccess();
            InitController();
            // Load fires when the form is first shown, after the constructor. By then the
            // controller exists, either the one built here or one given through SetController.
            this.Load += new EventHandler(ErrorStrategiesWindow_Load);
            executeEvent = true;
        }
        /// <summary>
        /// Access matrix for INSERT and UPDATE. Most editors use one rule: not default, and either
        /// an Allerel user or a strategy that is not standard. That rule reduces to !default
        /// &amp;&amp; (allerel || !standard). Examples: a default strategy gives false; a standard
        /// strategy gives true for an Allerel user and false for anyone else. INSERT keeps the
        /// designer title "Create Strategy".
        /// </summary>
        private void InitAccess()
        {
            // SELECT calls SetModeSelect for a full lock. Every other operation applies the matrix
            // below.
            if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT)
            {
                this.Text = "View Strategy";
                SetModeSelect();
            }
            else
            {
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.UPDATE)
                    this.Text = "Change Strategy";

                // This is the negation of the common rule. Example: isAllerelUser false, a
                // standard strategy, not default gives true, so the code box is read-only.
                TextBoxStrategyCode.ReadOnly = (isStrategyDefault) || (!isAllerelUser && isStrategyStandard);
                // The Default flag is never editable in this window.
                checkBoxDefault.Enabled = false;
                // The standard flag, and adding or deleting translation rows, need isAllerelUser
                // and a strategy that is not default. The standard flag alone does not change
                // this.
                checkBoxStandard.Enabled = !isStrategyDefault && isAllerelUser;
                GridDataSource.AllowAdd = !isStrategyDefault && isAllerelUser;
                GridDataSource.AllowDelete = !isStrategyDefault && isAllerelUser;
                GridDataSource.ReadOnly = (isStrategyDefault) || (!isAllerelUser && isStrategyStandard);
                // The two-part OR used here and below equals the common rule. Example:
                // isAllerelUser false, not default, not standard makes the second term true, so
                // the group is enabled.
                ultraGroupBoxOrigin.Enabled = (!isStrategyDefault && isAllerelUser) || (!isAllerelUser && !isStrategyDefault && !isStrategyStandard);
                ultraGroupBoxIdentification.Enabled = (!isStrategyDefault && isAllerelUser) || (!isAllerelUser && !isStrategyDefault && !isStrategyStandard);
                buttonCheckAll.Enabled = (!isStrategyDefault && isAllerelUser) || (!isAllerelUser && !isStrategyDefault && !isStrategyStandard);
                buttonUnCheckAll.Enabled = (!isStrategyDefault && isAllerelUser) || (!isAllerelUser && !isStrategyDefault && !isStrategyStandard);
                ultraComboSelectInterface.ReadOnly = (isStrategyDefault) || (!isAllerelUser && isStrategyStandard);
                checkBoxApplyAllInterfaces.Enabled = (!isStrategyDefault && isAllerelUser) || (!isAllerelUser && !isStrategyDefault && !isStrategyStandard);
                radioButtonNever.Enabled = (!isStrategyDefault && isAllerelUser) || (!isAllerelUser && !isStrategyDefault && !isStrategyStandard);
                radioButtonOneTime.Enabled = (!isStrategyDefault && isAllerelUser) || (!isAllerelUser && !isStrategyDefault && !isStrategyStandard);
                // Copies the Never radio's state, so the hotel email box follows the common rule
                // too.
                this.checkBoxSendMailHOTEL.Enabled = this.radioButtonNever.Enabled;
                // Alerts and logging can always be changed outside SELECT mode, even on a default
                // strategy. The support email can be changed only by Allerel users.
                this.checkBoxSendAlertBELSATRA.Enabled = true;
                this.checkBoxLogError.Enabled = true;
                this.checkBoxSendEmailSUPPORT.Enabled = isAllerelUser;

                // New strategies made by Allerel users start as standard and with the support
                // email on.
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.INSERT)
                {
                    // The guard is still off from Init, so ticking these boxes does not run
                    // checkBoxs_CheckedChanged, and the frequency radios keep their designer
                    // state.
                    this.checkBoxSendEmailSUPPORT.Checked = isAllerelUser;
                    this.checkBoxStandard.Checked = isAllerelUser;
                }
            }
        }
        /// <summary>
        /// 1 is the editor's minimum; the range is 1 to 9999 minutes.
        /// </summary>
        private void InitNumericEditor()
        {
            // Raises ValueChanged. Both callers keep the guard off, so this reset does not force
            // OneTime.
            this.NumericEditorMinutes.Value = 1;
        }
        /// <summary>
        /// Translations are sorted by language, and the language column stays in view while
        /// scrolling.
        /// </summary>
        private void InitDataGrid()
        {
            // The grid has one band. The column key must match the designer's "Language".
            UltraGridBand band = this.GridLanguages.DisplayLayout.Bands[0];
            band.Columns["Language"].SortIndicator = SortIndicator.Ascending;

            band.Columns["Language"].Header.Fixed = true;
        }
        private void InitController()
        {
            // A new controller is built on every construction and given this form and the current
            // operation.
            this.controller = new ControllerErrorStrategiesWindow(this, this.errorStrategyItem, this.operation);
        }
        /// <summary>
        /// Sets each translation column to the width its visible rows need, as calculated by the
        /// grid.
        /// </summary>
        private void RefreshColumnSize()
        {
            foreach (UltraGridColumn column in this.GridLanguages.DisplayLayout.Bands[0].Columns)
            {
                column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
            }
        }
        /// <summary>
        /// Steps run in a fixed order. The header is saved first, and a refusal keeps the window
        /// open. Then one translation is saved per grid row. Interfaces are written only when not
        /// all interfaces apply: each checked, non-blank description is added, then each unchecked
        /// row is deleted by description. Exceptions thrown here reach the click handler, which
        /// shows them and leaves the window open.
        /// </summary>
        private bool SaveStrategy()
        {
            // Reused for every grid row in the loop below.
            string languageCode            = string.Empty;
            string translation             = string.Empty;

            // The interface list is passed here even when "apply all interfaces" is on. Only
            // radioButtonNever is sent; OneTime is the other state of the same pair.
            if (!controller.SetStrategy(TextBoxStrategyCode.Text, checkBoxDefault.Checked, checkBoxStandard.Checked, radioButtonCRS.Checked, radioButtonPMS.Checked, radioButtonAll.Checked, checkBoxApplyAllErrorsWarnings.Checked,
                radioButtonByCode.Checked, textBoxStart.Text, textBoxEnd.Text, textBoxDescription.Text, checkBoxApplyAllInterfaces.Checked, radioButtonNever.Checked, Convert.ToInt32(this.NumericEditorMinutes.Value), checkBoxSendMailHOTEL.Checked, checkBoxSendAlertBELSATRA.Checked, checkBoxSendEmailSUPPORT.Checked, checkBoxLogError.Checked, inUserCode, ((ICheckedItemList)this.ultraComboSelectInterface).Value))
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00110), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
                return false;
            }
            // One SetTranslation call per row, with language code and translation read by column
            // key.
            foreach (UltraGridRow row in GridLanguages.Rows)
            {
                // Convert.ToString turns a null cell value into an empty string, so an empty cell
                // is passed on as "" rather than null.
                languageCode     = Convert.ToString(row.Cells["Language"].Value, CultureInfo.InvariantCulture);
                translation      = Convert.ToString(row.Cells["Description"].Value, CultureInfo.InvariantCulture);

                this.controller.SetTranslation(languageCode, translation);
            }
            // With "apply all interfaces" checked, no per-interface adds or deletes are made; only
            // the header call above carries the interface state.
            if(!checkBoxApplyAllInterfaces.Checked)
            {
                // Each checked description is sent once per occurrence in the list. Blank or
                // whitespace entries are skipped.
                foreach (string item in ((ICheckedItemList)this.ultraComboSelectInterface).Value)
                {
                    if(!string.IsNullOrWhiteSpace(item))
                        this.controller.SetInterface(item, inUserCode);
                }
                // Every combo row is visited. A row whose "Selected" cell is false is deleted by
                // its description, so each row is either added above or deleted here, according to
                // its check state.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraComboSelectInterface.Rows)
                {
                    if ((bool)row.GetCellValue("Selected") == false)
                        controller.DeleteInterface(row.GetCellValue("Description").ToString());
                }
            }
            // Reached only if the header was accepted and no controller call threw.
            return true;
        }
        
        #endregion
        #region Events methods region
        /// <summary>
        /// This is also the form's CancelButton, with DialogResult Cancel and CausesValidation off,
        /// so an invalid value in a box does not block closing.
        /// </summary>
        private void ButtonClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// SaveStrategy returning false leaves the window open, with its message already shown.
        /// </summary>
        private void ButtonAddErrorStrategy_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.SaveStrategy())
                    Close();
            }
            catch (Exception ex)
            {
                // The caption is message ER00109, and the text is that same message followed by
                // the exception's message.
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// Runs on both check and uncheck. Either the by-code box or the by-description box is
        /// shown, never both. "Apply all errors" is cleared. Choosing description also empties the
        /// code range and unchecks "by code".
        /// </summary>
        private void radioButtonBydescription_CheckedChanged(object sender, EventArgs e)
        {
            // The guard check stops re-entry from the Clean methods and from CheckByDescription,
            // which set this radio while the guard is off.
            if (!executeEvent) return;
            executeEvent = false;
            
            ultraGroupBoxByCode.Visible = !radioButtonBydescription.Checked;
            ultraGroupBoxByDescription.Visible = radioButtonBydescription.Checked;

            // The guard is off, so checkBoxApplyAllErrorsWarnings_CheckedChanged does not run.
            // EnableTextBox below picks up the new state.
            checkBoxApplyAllErrorsWarnings.Checked = false;
            if (radioButtonBydescription.Checked)
            {
                DrawUltraGroupBoxByDescription();
                // Empties the start and end boxes and clears their error marks, so a range left
                // over from "by code" is not saved with a description.
                this.CleanInfoDescriptionByCode();
            }
            EnableButtons();
            EnableTextBox();
            executeEvent = true;
        }
        /// <summary>
        /// Both group boxes share one slot. The description box is moved onto the by-code box,
        /// which is then hidden.
        /// </summary>
        private void DrawUltraGroupBoxByDescription()
        {
            // The designer places the two boxes at x 202 and 203 with the same y, so copying Left
            // and Top makes them overlap exactly.
            this.ultraGroupBoxByDescription.Location = new System.Drawing.Point(this.ultraGroupBoxByCode.Left, this.ultraGroupBoxByCode.Top);
            ultraGroupBoxByCode.Visible = false;
        }
        /// <summary>
        /// Only the checking edge acts. Switching to code empties the description, and the
        /// unchecking of the description button is handled by this call.
        /// </summary>
        private void radioButtonByCode_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded for the same reason as the description handler; CheckByCode sets this radio
            // while the guard is off.
            if (!executeEvent) return;
            executeEvent = false;

            if (radioButtonByCode.Checked)
            {
                // With the guard off, clearing "apply all errors" skips its handler, and
                // unchecking the description radio inside CleanInfoByDescription skips the
                // description handler.
                checkBoxApplyAllErrorsWarnings.Checked = false;
                ultraGroupBoxByDescription.Visible = false;
                ultraGroupBoxByCode.Visible = true;
                this.CleanInfoByDescription();                
            }
            EnableButtons();
            EnableTextBox();
            executeEvent = true;
        }
        
        /// <summary>
        /// Checks rows by index over the combo's current rows; with zero rows nothing happens. Each
        /// call raises CheckStateChanged once Load has subscribed.
        /// </summary>
        private void CheckAllComboItems()
        {
            for (int i = 0; i < ultraComboSelectInterface.Rows.Count; i++)
                ((ICheckedItemList)ultraComboSelectInterface).SetCheckState(i, CheckState.Checked);
        }
        /// <summary>
        /// The unchecking twin of CheckAllComboItems, with the same per-row event.
        /// </summary>
        private void UncheckAllComboItems()
        {
            for (int i = 0; i < ultraComboSelectInterface.Rows.Count; i++)
                ((ICheckedItemList)ultraComboSelectInterface).SetCheckState(i, CheckState.Unchecked);
        }
        /// <summary>
        /// Rebuilds the "Selected" list from the checked values. Each description is used as both
        /// key and text.
        /// </summary>
        private void UpdateSelectedComboItems()
        {
            // The list is cleared first, so it always matches the current checked values rather
            // than adding to older ones.
            this.ultraListViewSelectedInterfaces.Items.Clear();
            IList selectedInterfaces = null;

            // The designer sets EditorValueSource to CheckedItems, so the first branch is the
            // usual path. The second covers settings that were reset, as in ResetInterfaces.
            if(this.ultraComboSelectInterface.CheckedListSettings.EditorValueSource == EditorWithComboValueSource.CheckedItems)
                selectedInterfaces = ultraComboSelectInterface.Value as IList;
            else
                selectedInterfaces = ((ICheckedItemList)ultraComboSelectInterface).Value;

            if (selectedInterfaces != null)
            {
                for (int i = 0; i < selectedInterfaces.Count; i++)
                {
                    // Each value is cast to string, which holds because ValueMember is the
                    // Description column.
                    string selectedInterface = (string)selectedInterfaces[i];
                    this.ultraListViewSelectedInterfaces.Items.Add(selectedInterface, selectedInterface);
                }
            }
        }
        /// <summary>
        /// CheckStateChanged is subscribed here rather than in InitializeComponent, and the guard
        /// is off while the controller loads. Interfaces checked during the load refresh the list
        /// view but do not clear "apply all interfaces" or re-evaluate the OK button.
        /// </summary>
        private void ErrorStrategiesWindow_Load(object sender, System.EventArgs e)
        {
            // The guard is off while subscribing and loading, so check changes made during the
            // load only refresh the "Selected" list.
            executeEvent = false;

            ((ICheckedItemList)this.ultraComboSelectInterface).CheckStateChanged += new Infragistics.Win.EditorCheckedListSettings.CheckStateChangedHandler(ultraComboSelectInterface_CheckStateChanged);
            // Runs after the subscription above, so interfaces checked during the load already
            // raise CheckStateChanged.
            controller.Load();
            // Clears the active-row highlight so no translation row appears selected when the
            // window opens.
            this.GridLanguages.DisplayLayout.Override.ActiveRowAppearance.Reset();

            executeEvent = true;
        }
        /// <summary>
        /// Raised once per row whose check state changes, whether the user clicks or code calls
        /// SetCheckState.
        /// </summary>
        private void ultraComboSelectInterface_CheckStateChanged(object sender, Infragistics.Win.EditorCheckedListSettings.CheckStateChangedEventArgs e)
        {
            // This runs before the guard test, so the "Selected" list follows every check change,
            // including the ones made while the guard is off.
            this.UpdateSelectedComboItems();
            if (!executeEvent) return;
            executeEvent = true;

            // Clears "apply all interfaces" when a row is unchecked; the next line then recomputes
            // OK with the new interface count.
            SetCheckBoxAllInterfaces();

            this.EnableButtons();
            executeEvent = true;
        }
        /// <summary>
        /// Runs only when TextBoxStrategyCode_Validating did not cancel, so the code has passed
        /// controller.IsValueValid.
        /// </summary>
        private void TextBoxStrategyCode_Validated(object sender, EventArgs e)
        {
            try
            {
                this.errorProvider1.SetError(this.TextBoxStrategyCode, "");
                this.EnableButtons();
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// Unlike the start, end and description boxes, this check has no SELECT or
        /// default-strategy exit, so it runs in every mode.
        /// </summary>
        private void TextBoxStrategyCode_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string error = string.Empty;
                // The controller decides validity and supplies the message through error. An empty
                // or whitespace code is judged only by the controller here.
                if (!controller.IsValueValid(this.TextBoxStrategyCode.Text, out error))
                {
                    e.Cancel = true;
                    // Selects the whole text so the user can retype it at once while focus is
                    // held.
                    this.TextBoxStrategyCode.Select(0, this.TextBoxStrategyCode.Text.Length);
                    this.errorProvider1.SetError(this.TextBoxStrategyCode, error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// A user change to the minutes implies a repeating warning, so OneTime is selected.
        /// </summary>
        private void NumericEditorMinutes_ValueChanged(object sender, EventArgs e)
        {
            // The guard check keeps programmatic resets, such as InitNumericEditor under Never,
            // from selecting OneTime.
            if (!executeEvent) return;
            executeEvent = false;

            // OneTime shares ultraGroupBoxFrequency with Never, so Never is unchecked. Its handler
            // returns at once because the guard is off.
            radioButtonOneTime.Checked = true;

            executeEvent = true;
        }
        /// <summary>
        /// Choosing Never resets the minutes to 1 and clears all four warning targets. The guard is
        /// off, so neither change switches the selection back to OneTime.
        /// </summary>
        private void radioButtonNever_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded so that checkBoxs_CheckedChanged and SetUpRadioButtonControls can select
            // Never without clearing the targets again.
            if (!executeEvent) return;
            executeEvent = false;            
            // Only the checking edge acts. Moving back to OneTime leaves the minutes and targets
            // as they are.
            if(this.radioButtonNever.Checked)
            {
                this.InitNumericEditor();
                // Inside this branch Never is checked, so the argument is false and all four
                // targets are cleared. Their shared handler returns because the guard is off.
                this.SetUpCheckBoxControls(!this.radioButtonNever.Checked);
            }            
            executeEvent = true;
        }
        /// <summary>
        /// true selects OneTime, false selects Never.
        /// </summary>
        private void SetUpRadioButtonControls(bool status)
        {
            // Example: status true gives Never false and OneTime true. Callers keep the guard off
            // so that Never's reset does not run.
            this.radioButtonNever.Checked = !status;
            this.radioButtonOneTime.Checked = status;
        }
        /// <summary>
        /// Sets all four warning targets to one value. The only caller passes false, clearing them
        /// all.
        /// </summary>
        private void SetUpCheckBoxControls(bool status)
        {
            this.checkBoxSendAlertBELSATRA.Checked = status;
            this.checkBoxSendEmailSUPPORT.Checked = status;
            this.checkBoxSendMailHOTEL.Checked = status;
            this.checkBoxLogError.Checked = status;
        }
        /// <summary>
        /// Guarded so that the ApplyAllInterfaces setter, buttonCheckAll_Click and
        /// SetCheckBoxAllInterfaces can change the box without re-checking every row.
        /// </summary>
        private void checkBoxApplyAllInterfaces_CheckedChanged(object sender, EventArgs e)
        {
            if (!executeEvent) return;
            executeEvent = false;

            // Checking selects every combo row. Unchecking leaves the rows as they are, so the
            // user then picks or unchecks them one by one.
            if (this.checkBoxApplyAllInterfaces.Checked)
                this.CheckAllComboItems();
            this.EnableButtons();
            executeEvent = true;            
        }
        /// <summary>
        /// Checking clears both identification modes and their text. Unchecking leaves no mode
        /// chosen, so OK stays disabled until one is chosen and filled in.
        /// </summary>
        private void checkBoxApplyAllErrorsWarnings_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded because CheckByCode and CheckByDescription change this box while the guard
            // is off.
            if (!executeEvent) return;
            executeEvent = false;

            if (this.checkBoxApplyAllErrorsWarnings.Checked)
            {
                // Both Clean methods uncheck their radio with the guard off, so neither radio
                // handler runs, and both text boxes end up empty.
                this.CleanInfoByDescription();
                this.CleanInfoDescriptionByCode();                
            }
            EnableButtons();
            EnableTextBox();
            executeEvent = true;            
        }
        /// <summary>
        /// Leaves the description group box's visibility unchanged; only the radio handlers and
        /// GroupBoxByDescription move or show it.
        /// </summary>
        private void CleanInfoByDescription()
        {
            this.textBoxDescription.Text = string.Empty;
            this.radioButtonBydescription.Checked = false;
            this.errorProvider1.SetError(this.textBoxDescription, "");
        }
        /// <summary>
        /// Also runs EnableTextBox, so the start and end boxes are disabled once "by code" is
        /// unchecked.
        /// </summary>
        private void CleanInfoDescriptionByCode()
        {            
            this.textBoxStart.Text = string.Empty;
            this.textBoxEnd.Text = string.Empty;
            this.radioButtonByCode.Checked = false;
            this.errorProvider1.SetError(this.textBoxStart, "");
            this.errorProvider1.SetError(this.textBoxEnd, "");
            this.EnableTextBox();
        }
        /// <summary>
        /// Text boxes are enabled only for the selected mode, and only while "apply all errors" is
        /// off.
        /// </summary>
        private void EnableTextBox()
        {
            // Example: "apply all errors" off and "by code" on enables start and end and disables
            // description. With "apply all errors" on, all three are disabled.
            this.textBoxStart.Enabled = !this.checkBoxApplyAllErrorsWarnings.Checked && this.radioButtonByCode.Checked && !this.radioButtonBydescription.Checked;
            this.textBoxEnd.Enabled = !this.checkBoxApplyAllErrorsWarnings.Checked && this.radioButtonByCode.Checked && !this.radioButtonBydescription.Checked;
            this.textBoxDescription.Enabled = !this.checkBoxApplyAllErrorsWarnings.Checked && !this.radioButtonByCode.Checked && this.radioButtonBydescription.Checked; 
        }
        /// <summary>
        /// KeyPress comes before the character reaches the text, so this sees the old value;
        /// TextChanged recomputes OK with the new one.
        /// </summary>
        private void TextBoxStrategyCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.EnableButtons();
        }
        /// <summary>
        /// OK needs all three: a non-blank code, at least one interface (or "apply all
        /// interfaces"), and an identification. The identification is "apply all errors", or by
        /// code with both start and end filled, or by description with text. &amp;&amp; binds
        /// tighter than ||, so resultInterfaces reads (not all and count &gt; 0) or all. In SELECT
        /// mode the button keeps its designer state, which is disabled.
        /// </summary>
        private void EnableButtons()
        {
            // Returning here leaves OK as the designer made it, disabled, so a strategy cannot be
            // saved from view mode.
            if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT)
                return;
        
            bool resultStrategyCode = (!string.IsNullOrWhiteSpace(TextBoxStrategyCode.Text));
            // Example: "apply all interfaces" off with no rows checked gives false; off with two
            // rows checked gives true; on gives true at any count.
            bool resultInterfaces = (!checkBoxApplyAllInterfaces.Checked && ((ICheckedItemList)ultraComboSelectInterface).Value.Count > 0 || checkBoxApplyAllInterfaces.Checked);
            // Example: "by code" with start "10" and a blank end gives false, until the end box is
            // filled.
            bool resultIdentification = (checkBoxApplyAllErrorsWarnings.Checked || (radioButtonByCode.Checked &&
                 !string.IsNullOrWhiteSpace(textBoxStart.Text) && !string.IsNullOrWhiteSpace(textBoxEnd.Text)) ||
                (radioButtonBydescription.Checked && !string.IsNullOrWhiteSpace(textBoxDescription.Text)));

                // OK depends only on the code, the interfaces and the identification; the
                // translation grid plays no part.
                ButtonAddErrorStrategy.Enabled = (resultStrategyCode && resultInterfaces && resultIdentification);
        }
        /// <summary>
        /// Adds an unbound boolean "Selected" column as the check state, placed first. ValueMember
        /// is Description, so the checked values are descriptions. SaveStrategy passes these to
        /// SetInterface and DeleteInterface. InterfaceNumber stays hidden.
        /// </summary>
        private void ultraComboSelectInterface_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Added when the combo first lays out its band. It is unbound, so the data source does
            // not store the check state.
            UltraGridColumn columnSelected = this.ultraComboSelectInterface.DisplayLayout.Bands[0].Columns.Add("Selected");
            columnSelected.DataType = typeof(Boolean);
            columnSelected.Header.VisiblePosition = 0;

            // From here on the check state of each row is read and written through its "Selected"
            // cell, which SaveStrategy and SetCheckBoxAllInterfaces read directly.
            ultraComboSelectInterface.CheckedListSettings.CheckStateMember = columnSelected.Key;
            this.ultraComboSelectInterface.ValueMember = "Description";

            UltraGridBand band = ultraComboSelectInterface.DisplayLayout.Bands[0];
            // Only the description is shown in the drop-down; the number stays in the data source.
            band.Columns["InterfaceNumber"].Hidden = true;
        }
        /// <summary>
        /// Reset returns the checked-list settings to their defaults, so only CheckStateMember is
        /// set again here. The designer's CheckedItems value source and comma separator are not
        /// restored.
        /// </summary>
        private void ResetInterfaces()
        {
            UncheckAllComboItems();            
            this.ultraComboSelectInterface.CheckedListSettings.Reset();
            this.ultraComboSelectInterface.CheckedListSettings.CheckStateMember = "Selected";
        }
        /// <summary>
        /// The order matters. The guard is off while rows are checked, so the per-row
        /// CheckStateChanged events skip their checks. It is on for SetCheckBoxAllInterfaces, which
        /// returns early otherwise. It is off again while the box is ticked, so
        /// checkBoxApplyAllInterfaces_CheckedChanged does not check every row a second time.
        /// </summary>
        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            // The guard is off while rows are checked, so the CheckStateChanged events only
            // refresh the "Selected" list.
            executeEvent = false;
            this.CheckAllComboItems();
            executeEvent = true;
            // SetCheckBoxAllInterfaces returns at once unless the guard is on, which is why it was
            // turned on in the line above.
            SetCheckBoxAllInterfaces();
            executeEvent = false;
            // Ticked with the guard off, so checkBoxApplyAllInterfaces_CheckedChanged does not
            // check all rows again.
            this.checkBoxApplyAllInterfaces.Checked = true;
            this.EnableButtons();
            executeEvent = true;            
        }
        /// <summary>
        /// Clears "apply all interfaces" as soon as any row in the combo is unchecked. It never
        /// sets the box back to true; only buttonCheckAll_Click does that. It does nothing while
        /// the guard is off, so callers must turn the guard on first.
        /// </summary>
        private void SetCheckBoxAllInterfaces()
        {
            // The guard must be on for this to run. It is turned off while the box changes, so the
            // box's own handler does not run.
            if (!executeEvent) return;
            executeEvent = false;

            foreach (UltraGridRow row in ultraComboSelectInterface.Rows)
            {
                executeEvent = false;
                // The first unchecked row clears the box and ends the loop. If every row is
                // checked, the box is left as it is.
                if (!(bool)row.GetCellValue("Selected"))
                {
                    this.checkBoxApplyAllInterfaces.Checked = false;
                    break;
                }
            }

            executeEvent = true; 
        }
        /// <summary>
        /// After every row is unchecked, SetCheckBoxAllInterfaces clears "apply all interfaces".
        /// With zero rows the loop never runs and the box keeps its state.
        /// </summary>
        private void buttonUnCheckAll_Click(object sender, EventArgs e)
        {
            // The guard is off, so the per-row events only refresh the "Selected" list.
            executeEvent = false;
            UncheckAllComboItems();
            executeEvent = true;
            // With at least one row, the first row is now unchecked, so the box is cleared.
            SetCheckBoxAllInterfaces();

            this.EnableButtons();
            executeEvent = true;
        }
        /// <summary>
        /// Leaving the start box with a value selects "by code" and clears "apply all errors". The
        /// guard is off, so radioButtonByCode_CheckedChanged does not run its clean-up. Nothing is
        /// done in SELECT mode or on a default strategy.
        /// </summary>
        private void textBoxStart_Validated(object sender, EventArgs e)
        {
            try
            {
                // Returns for SELECT or a default strategy before the guard is touched, so the
                // guard stays on.
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT || this.isStrategyDefault) return;
                
                executeEvent = false;
                this.errorProvider1.SetError(this.textBoxStart, "");

                // Selects "by code" and clears "apply all errors" while the guard is off. No Clean
                // method runs, so an old description stays in its box.
                CheckByCode(true);
                this.EnableButtons();
                executeEvent = true; 
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// An invalid value cancels validation, so focus stays in the box with the text selected
        /// and the error shown. ButtonClose has CausesValidation off, so Cancel still works.
        /// </summary>
        private void textBoxStart_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A disabled box is not checked (Mono validates every box when the window closes, .NET only the focused one).
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT || this.isStrategyDefault || !this.textBoxStart.Enabled) return;
                
                // Reached only for an enabled box in an editable, non-default strategy.
                string error = string.Empty;
                // The same controller check as the strategy code. A rejection cancels the focus
                // change and keeps the old error visible until Validated clears it.
                if (!controller.IsValueValid(this.textBoxStart.Text, out error))
                {
                    e.Cancel = true;
                    this.textBoxStart.Select(0, this.textBoxStart.Text.Length);
                    this.errorProvider1.SetError(this.textBoxStart, error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// Same as textBoxStart_Validated, for the end code.
        /// </summary>
        private void textBoxEnd_Validated(object sender, EventArgs e)
        {
            try
            {
                // Same exits as textBoxStart_Validated, so the guard is changed only when the
                // handler goes on.
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT || this.isStrategyDefault) return;

                executeEvent = false;
                this.errorProvider1.SetError(this.textBoxEnd, "");
                // The same switch to "by code" as for the start box, so leaving either box chooses
                // the code range.
                CheckByCode(true);
                this.EnableButtons();
                executeEvent = true; 
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// Example: CheckByCode(true) turns "by code" on and "apply all errors" off. Both callers
        /// pass true, with the guard off.
        /// </summary>
        private void CheckByCode(bool checkedByCode)
        {
            this.radioButtonByCode.Checked = checkedByCode;
            // Always the opposite of the radio, so the two ways of identifying do not both stay
            // selected.
            this.checkBoxApplyAllErrorsWarnings.Checked = !checkedByCode;
        }
        /// <summary>
        /// The description twin of CheckByCode, called only from textBoxDescription_Validated with
        /// true.
        /// </summary>
        private void CheckByDescription(bool checkedByDescription)
        {
            this.radioButtonBydescription.Checked = checkedByDescription;
            this.checkBoxApplyAllErrorsWarnings.Checked = !checkedByDescription;
        }
        private void textBoxEnd_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A disabled box is not checked (Mono validates every box when the window closes, .NET only the focused one).
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT || this.isStrategyDefault || !this.textBoxEnd.Enabled) return;
                
                // Same check as the start box, using the end box's text and its own error mark.
                string error = string.Empty;
                if (!controller.IsValueValid(this.textBoxEnd.Text, out error))
                {
                    e.Cancel = true;
                    this.textBoxEnd.Select(0, this.textBoxEnd.Text.Length);
                    this.errorProvider1.SetError(this.textBoxEnd, error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// Same pattern for the description: selects "by description" and clears "apply all errors"
        /// without running the radio-button handlers.
        /// </summary>
        private void textBoxDescription_Validated(object sender, EventArgs e)
        {
            try
            {
                // Same early exits as the code-range handlers.
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT || this.isStrategyDefault) return;

                executeEvent = false;
                this.errorProvider1.SetError(this.textBoxDescription, "");
                // With the guard off this selects "by description" without running its handler, so
                // the group boxes are not redrawn and the code range is not cleared here.
                CheckByDescription(true);
                this.EnableButtons();
                executeEvent = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        private void textBoxDescription_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A disabled box is not checked (Mono validates every box when the window closes, .NET only the focused one).
                if (this.operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SELECT || this.isStrategyDefault || !this.textBoxDescription.Enabled) return;
                
                // Same controller check as the start and end boxes, on the description text.
                string error = string.Empty;
                if (!controller.IsValueValid(this.textBoxDescription.Text, out error))
                {
                    e.Cancel = true;
                    this.textBoxDescription.Select(0, this.textBoxDescription.Text.Length);
                    this.errorProvider1.SetError(this.textBoxDescription, error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109) + ex.Message, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ER00109));
            }
        }
        /// <summary>
        /// The TextChanged handlers have no guard, so OK is recomputed after every text change,
        /// including programmatic ones and the Clean methods.
        /// </summary>
        private void TextBoxStrategyCode_TextChanged(object sender, EventArgs e)
        {
            this.EnableButtons();
        }
        private void textBoxDescription_TextChanged(object sender, EventArgs e)
        {
            this.EnableButtons();
        }
        private void textBoxStart_TextChanged(object sender, EventArgs e)
        {
            this.EnableButtons();
        }
        private void textBoxEnd_TextChanged(object sender, EventArgs e)
        {
            this.EnableButtons();
        }
        /// <summary>
        /// EnableButtons reads no grid cell, so a translation edit alone does not change its
        /// result.
        /// </summary>
        private void GridLanguages_CellChange(object sender, CellEventArgs e)
        {
            this.EnableButtons();
        }
        /// <summary>
        /// Keeps the frequency in step with the targets. Any target checked selects OneTime; none
        /// checked selects Never. So Never means no warning target is set.
        /// </summary>
        private void checkBoxs_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded so that SetUpCheckBoxControls, called from the Never handler and at INSERT
            // set-up, does not change the frequency radios.
            if (!executeEvent) return;
            executeEvent = false;

            // Example: only the log box checked selects OneTime. Unchecking it as the last target
            // selects Never, and with the guard off this does not reset the minutes.
            this.SetUpRadioButtonControls(checkBoxSendAlertBELSATRA.Checked || checkBoxSendEmailSUPPORT.Checked ||checkBoxSendMailHOTEL.Checked || checkBoxLogError.Checked);

            executeEvent = true;
        }
        #endregion
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// The designer layout. Each initial Checked value, such as "apply all errors", "apply all
        /// interfaces", the All origin and OneTime, is set before any CheckedChanged subscription,
        /// so it starts no handler. The OK button, the three identification text boxes and the
        /// support email box start disabled, and the description group box starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Language");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorStrategiesWindow));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Language");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterfaceNumber");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("InterfaceNumber");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.GridLanguages = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonAddErrorStrategy = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelStrategyCode = new System.Windows.Forms.Label();
            this.TextBoxStrategyCode = new System.Windows.Forms.TextBox();
            this.checkBoxDefault = new System.Windows.Forms.CheckBox();
            this.checkBoxStandard = new System.Windows.Forms.CheckBox();
            this.ultraGroupBoxOrigin = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.radioButtonPMS = new System.Windows.Forms.RadioButton();
            this.radioButtonCRS = new System.Windows.Forms.RadioButton();
            this.ultraGroupBoxIdentification = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxApplyAllErrorsWarnings = new System.Windows.Forms.CheckBox();
            this.radioButtonBydescription = new System.Windows.Forms.RadioButton();
            this.radioButtonByCode = new System.Windows.Forms.RadioButton();
            this.ultraGroupBoxByCode = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelEnd = new System.Windows.Forms.Label();
            this.textBoxEnd = new System.Windows.Forms.TextBox();
            this.labelStart = new System.Windows.Forms.Label();
            this.textBoxStart = new System.Windows.Forms.TextBox();
            this.ultraGroupBoxByDescription = new Infragistics.Win.Misc.UltraGroupBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboSelectInterface = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.InterfacesDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.checkBoxApplyAllInterfaces = new System.Windows.Forms.CheckBox();
            this.labelSelectInterface = new System.Windows.Forms.Label();
            this.ultraListViewSelectedInterfaces = new Infragistics.Win.UltraWinListView.UltraListView();
            this.labelSelected = new System.Windows.Forms.Label();
            this.buttonUnCheckAll = new System.Windows.Forms.Button();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.ultraGroupBoxWarnings = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxLogError = new System.Windows.Forms.CheckBox();
            this.checkBoxSendEmailSUPPORT = new System.Windows.Forms.CheckBox();
            this.checkBoxSendAlertBELSATRA = new System.Windows.Forms.CheckBox();
            this.checkBoxSendMailHOTEL = new System.Windows.Forms.CheckBox();
            this.ultraGroupBoxFrequency = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.NumericEditorMinutes = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.radioButtonNever = new System.Windows.Forms.RadioButton();
            this.radioButtonOneTime = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLanguages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOrigin)).BeginInit();
            this.ultraGroupBoxOrigin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxIdentification)).BeginInit();
            this.ultraGroupBoxIdentification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxByCode)).BeginInit();
            this.ultraGroupBoxByCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxByDescription)).BeginInit();
            this.ultraGroupBoxByDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSelectInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterfacesDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewSelectedInterfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWarnings)).BeginInit();
            this.ultraGroupBoxWarnings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFrequency)).BeginInit();
            this.ultraGroupBoxFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericEditorMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDataSource
            // 
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // GridLanguages
            // 
            this.GridLanguages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridLanguages.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.GridLanguages.DisplayLayout.AddNewBox.Appearance = appearance1;
            this.GridLanguages.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridLanguages.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
            this.GridLanguages.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.GridLanguages.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance3.BackColor = System.Drawing.Color.White;
            this.GridLanguages.DisplayLayout.Appearance = appearance3;
            appearance4.FontData.BoldAsString = "False";
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            ultraGridColumn1.CellAppearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn1.Width = 115;
            appearance5.FontData.BoldAsString = "False";
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance5;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 500;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.GridLanguages.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.GridLanguages.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance6.FontData.Name = "Trebuchet MS";
            appearance6.FontData.SizeInPoints = 9F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Right";
            this.GridLanguages.DisplayLayout.CaptionAppearance = appearance6;
            this.GridLanguages.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridLanguages.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("GridLanguages.DisplayLayout.FixedHeaderOffImage")));
            this.GridLanguages.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("GridLanguages.DisplayLayout.FixedHeaderOnImage")));
            this.GridLanguages.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("GridLanguages.DisplayLayout.FixedRowOffImage")));
            this.GridLanguages.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("GridLanguages.DisplayLayout.FixedRowOnImage")));
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.Name = "Trebuchet MS";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
            appearance7.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridLanguages.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridLanguages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.GridLanguages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridLanguages.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GridLanguages.DisplayLayout.GroupByBox.Hidden = true;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridLanguages.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.GridLanguages.DisplayLayout.MaxColScrollRegions = 1;
            this.GridLanguages.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridLanguages.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.GridLanguages.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.GridLanguages.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridLanguages.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridLanguages.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.GridLanguages.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridLanguages.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.GridLanguages.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.GridLanguages.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.GridLanguages.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.GridLanguages.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridLanguages.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.GridLanguages.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.GridLanguages.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.GridLanguages.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.FontData.Name = "Verdana";
            this.GridLanguages.DisplayLayout.Override.CellAppearance = appearance13;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridLanguages.DisplayLayout.Override.CellButtonAppearance = appearance14;
            this.GridLanguages.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridLanguages.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.GridLanguages.DisplayLayout.Override.FilterCellAppearance = appearance15;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.GridLanguages.DisplayLayout.Override.FilterClearButtonAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance17.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.GridLanguages.DisplayLayout.Override.FilterRowPromptAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.GridLanguages.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance19.FontData.BoldAsString = "True";
            appearance19.FontData.Name = "Trebuchet MS";
            appearance19.FontData.SizeInPoints = 10F;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance19.TextHAlignAsString = "Left";
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.GridLanguages.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.GridLanguages.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.GridLanguages.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BorderColor = System.Drawing.Color.Transparent;
            this.GridLanguages.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.White;
            this.GridLanguages.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            this.GridLanguages.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BorderColor = System.Drawing.Color.Transparent;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.GridLanguages.DisplayLayout.Override.SelectedCellAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Transparent;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.GridLanguages.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.GridLanguages.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridLanguages.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridLanguages.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            appearance25.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance25;
            appearance26.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            appearance26.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance26;
            appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance27.ImageBackground")));
            appearance27.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance27.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance27;
            appearance28.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
            appearance28.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance28;
            appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
            appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance29;
            this.GridLanguages.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.GridLanguages.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridLanguages.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridLanguages.DisplayLayout.UseFixedHeaders = true;
            this.GridLanguages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridLanguages.Location = new System.Drawing.Point(11, 38);
            this.GridLanguages.Name = "GridLanguages";
            this.GridLanguages.Size = new System.Drawing.Size(619, 129);
            this.GridLanguages.TabIndex = 0;
            this.GridLanguages.Text = "Grid Caption Area";
            this.GridLanguages.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.GridLanguages.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridLanguages_CellChange);
            // 
            // ButtonAddErrorStrategy
            // 
            this.ButtonAddErrorStrategy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonAddErrorStrategy.Enabled = false;
            this.ButtonAddErrorStrategy.Image = global::ErrorMessages.Properties.Resources.h_tick;
            this.ButtonAddErrorStrategy.Location = new System.Drawing.Point(414, 680);
            this.ButtonAddErrorStrategy.Name = "ButtonAddErrorStrategy";
            this.ButtonAddErrorStrategy.Size = new System.Drawing.Size(105, 25);
            this.ButtonAddErrorStrategy.TabIndex = 28;
            this.ButtonAddErrorStrategy.Text = "OK";
            this.ButtonAddErrorStrategy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonAddErrorStrategy.UseVisualStyleBackColor = true;
            this.ButtonAddErrorStrategy.Click += new System.EventHandler(this.ButtonAddErrorStrategy_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonClose.CausesValidation = false;
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Image = global::ErrorMessages.Properties.Resources.h_cross;
            this.ButtonClose.Location = new System.Drawing.Point(525, 680);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(105, 25);
            this.ButtonClose.TabIndex = 29;
            this.ButtonClose.Text = "Cancel";
            this.ButtonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LabelStrategyCode
            // 
            this.LabelStrategyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStrategyCode.Location = new System.Drawing.Point(6, 14);
            this.LabelStrategyCode.Name = "LabelStrategyCode";
            this.LabelStrategyCode.Size = new System.Drawing.Size(137, 13);
            this.LabelStrategyCode.TabIndex = 33;
            this.LabelStrategyCode.Text = "Code:";
            this.LabelStrategyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxStrategyCode
            // 
            this.TextBoxStrategyCode.Location = new System.Drawing.Point(149, 11);
            this.TextBoxStrategyCode.MaxLength = 10;
            this.TextBoxStrategyCode.Name = "TextBoxStrategyCode";
            this.TextBoxStrategyCode.Size = new System.Drawing.Size(120, 20);
            this.TextBoxStrategyCode.TabIndex = 1;
            this.TextBoxStrategyCode.TextChanged += new System.EventHandler(this.TextBoxStrategyCode_TextChanged);
            this.TextBoxStrategyCode.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxStrategyCode_Validating);
            this.TextBoxStrategyCode.Validated += new System.EventHandler(this.TextBoxStrategyCode_Validated);
            // 
            // checkBoxDefault
            // 
            this.checkBoxDefault.AutoSize = true;
            this.checkBoxDefault.Enabled = false;
            this.checkBoxDefault.Location = new System.Drawing.Point(363, 10);
            this.checkBoxDefault.Name = "checkBoxDefault";
            this.checkBoxDefault.Size = new System.Drawing.Size(60, 17);
            this.checkBoxDefault.TabIndex = 1;
            this.checkBoxDefault.Text = "Default";
            this.checkBoxDefault.UseVisualStyleBackColor = true;
            // 
            // checkBoxStandard
            // 
            this.checkBoxStandard.AutoSize = true;
            this.checkBoxStandard.Enabled = false;
            this.checkBoxStandard.Location = new System.Drawing.Point(513, 10);
            this.checkBoxStandard.Name = "checkBoxStandard";
            this.checkBoxStandard.Size = new System.Drawing.Size(69, 17);
            this.checkBoxStandard.TabIndex = 2;
            this.checkBoxStandard.Text = "Standard";
            this.checkBoxStandard.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBoxOrigin
            // 
            this.ultraGroupBoxOrigin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraGroupBoxOrigin.Controls.Add(this.radioButtonAll);
            this.ultraGroupBoxOrigin.Controls.Add(this.radioButtonPMS);
            this.ultraGroupBoxOrigin.Controls.Add(this.radioButtonCRS);
            appearance30.FontData.BoldAsString = "True";
            this.ultraGroupBoxOrigin.HeaderAppearance = appearance30;
            this.ultraGroupBoxOrigin.Location = new System.Drawing.Point(12, 173);
            this.ultraGroupBoxOrigin.Name = "ultraGroupBoxOrigin";
            this.ultraGroupBoxOrigin.Size = new System.Drawing.Size(618, 52);
            this.ultraGroupBoxOrigin.TabIndex = 2;
            this.ultraGroupBoxOrigin.Text = "Origin";
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(129, 19);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonAll.TabIndex = 39;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "All";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // radioButtonPMS
            // 
            this.radioButtonPMS.AutoSize = true;
            this.radioButtonPMS.Location = new System.Drawing.Point(252, 19);
            this.radioButtonPMS.Name = "radioButtonPMS";
            this.radioButtonPMS.Size = new System.Drawing.Size(48, 17);
            this.radioButtonPMS.TabIndex = 38;
            this.radioButtonPMS.Text = "PMS";
            this.radioButtonPMS.UseVisualStyleBackColor = true;
            // 
            // radioButtonCRS
            // 
            this.radioButtonCRS.AutoSize = true;
            this.radioButtonCRS.Location = new System.Drawing.Point(376, 19);
            this.radioButtonCRS.Name = "radioButtonCRS";
            this.radioButtonCRS.Size = new System.Drawing.Size(47, 17);
            this.radioButtonCRS.TabIndex = 37;
            this.radioButtonCRS.Text = "CRS";
            this.radioButtonCRS.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBoxIdentification
            // 
            this.ultraGroupBoxIdentification.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraGroupBoxIdentification.Controls.Add(this.checkBoxApplyAllErrorsWarnings);
            this.ultraGroupBoxIdentification.Controls.Add(this.radioButtonBydescription);
            this.ultraGroupBoxIdentification.Controls.Add(this.radioButtonByCode);
            this.ultraGroupBoxIdentification.Controls.Add(this.ultraGroupBoxByCode);
            this.ultraGroupBoxIdentification.Controls.Add(this.ultraGroupBoxByDescription);
            this.ultraGroupBoxIdentification.Location = new System.Drawing.Point(12, 227);
            this.ultraGroupBoxIdentification.Name = "ultraGroupBoxIdentification";
            this.ultraGroupBoxIdentification.Size = new System.Drawing.Size(618, 109);
            this.ultraGroupBoxIdentification.TabIndex = 5;
            this.ultraGroupBoxIdentification.Text = "Identification";
            // 
            // checkBoxApplyAllErrorsWarnings
            // 
            this.checkBoxApplyAllErrorsWarnings.AutoSize = true;
            this.checkBoxApplyAllErrorsWarnings.Checked = true;
            this.checkBoxApplyAllErrorsWarnings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxApplyAllErrorsWarnings.Location = new System.Drawing.Point(6, 76);
            this.checkBoxApplyAllErrorsWarnings.Name = "checkBoxApplyAllErrorsWarnings";
            this.checkBoxApplyAllErrorsWarnings.Size = new System.Drawing.Size(147, 17);
            this.checkBoxApplyAllErrorsWarnings.TabIndex = 45;
            this.checkBoxApplyAllErrorsWarnings.Text = "Apply all errors / warnings";
            this.checkBoxApplyAllErrorsWarnings.UseVisualStyleBackColor = true;
            this.checkBoxApplyAllErrorsWarnings.CheckedChanged += new System.EventHandler(this.checkBoxApplyAllErrorsWarnings_CheckedChanged);
            // 
            // radioButtonBydescription
            // 
            this.radioButtonBydescription.AutoSize = true;
            this.radioButtonBydescription.Location = new System.Drawing.Point(6, 42);
            this.radioButtonBydescription.Name = "radioButtonBydescription";
            this.radioButtonBydescription.Size = new System.Drawing.Size(91, 17);
            this.radioButtonBydescription.TabIndex = 38;
            this.radioButtonBydescription.Text = "By description";
            this.radioButtonBydescription.UseVisualStyleBackColor = true;
            this.radioButtonBydescription.CheckedChanged += new System.EventHandler(this.radioButtonBydescription_CheckedChanged);
            // 
            // radioButtonByCode
            // 
            this.radioButtonByCode.AutoSize = true;
            this.radioButtonByCode.Location = new System.Drawing.Point(6, 19);
            this.radioButtonByCode.Name = "radioButtonByCode";
            this.radioButtonByCode.Size = new System.Drawing.Size(64, 17);
            this.radioButtonByCode.TabIndex = 37;
            this.radioButtonByCode.Text = "By code";
            this.radioButtonByCode.UseVisualStyleBackColor = true;
            this.radioButtonByCode.CheckedChanged += new System.EventHandler(this.radioButtonByCode_CheckedChanged);
            // 
            // ultraGroupBoxByCode
            // 
            this.ultraGroupBoxByCode.Controls.Add(this.labelEnd);
            this.ultraGroupBoxByCode.Controls.Add(this.textBoxEnd);
            this.ultraGroupBoxByCode.Controls.Add(this.labelStart);
            this.ultraGroupBoxByCode.Controls.Add(this.textBoxStart);
            this.ultraGroupBoxByCode.Location = new System.Drawing.Point(202, 19);
            this.ultraGroupBoxByCode.Name = "ultraGroupBoxByCode";
            this.ultraGroupBoxByCode.Size = new System.Drawing.Size(321, 74);
            this.ultraGroupBoxByCode.TabIndex = 39;
            this.ultraGroupBoxByCode.Text = "By Code";
            // 
            // labelEnd
            // 
            this.labelEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnd.Location = new System.Drawing.Point(6, 48);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(137, 13);
            this.labelEnd.TabIndex = 43;
            this.labelEnd.Text = "End:";
            this.labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEnd
            // 
            this.textBoxEnd.Enabled = false;
            this.textBoxEnd.Location = new System.Drawing.Point(149, 45);
            this.textBoxEnd.Name = "textBoxEnd";
            this.textBoxEnd.Size = new System.Drawing.Size(148, 20);
            this.textBoxEnd.TabIndex = 42;
            this.textBoxEnd.TextChanged += new System.EventHandler(this.textBoxEnd_TextChanged);
            this.textBoxEnd.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxEnd_Validating);
            this.textBoxEnd.Validated += new System.EventHandler(this.textBoxEnd_Validated);
            // 
            // labelStart
            // 
            this.labelStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStart.Location = new System.Drawing.Point(6, 22);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(137, 13);
            this.labelStart.TabIndex = 41;
            this.labelStart.Text = "Start:";
            this.labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxStart
            // 
            this.textBoxStart.Enabled = false;
            this.textBoxStart.Location = new System.Drawing.Point(149, 19);
            this.textBoxStart.Name = "textBoxStart";
            this.textBoxStart.Size = new System.Drawing.Size(148, 20);
            this.textBoxStart.TabIndex = 40;
            this.textBoxStart.TextChanged += new System.EventHandler(this.textBoxStart_TextChanged);
            this.textBoxStart.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxStart_Validating);
            this.textBoxStart.Validated += new System.EventHandler(this.textBoxStart_Validated);
            // 
            // ultraGroupBoxByDescription
            // 
            this.ultraGroupBoxByDescription.Controls.Add(this.textBoxDescription);
            this.ultraGroupBoxByDescription.Location = new System.Drawing.Point(203, 19);
            this.ultraGroupBoxByDescription.Name = "ultraGroupBoxByDescription";
            this.ultraGroupBoxByDescription.Size = new System.Drawing.Size(409, 74);
            this.ultraGroupBoxByDescription.TabIndex = 44;
            this.ultraGroupBoxByDescription.Text = "By Description";
            this.ultraGroupBoxByDescription.Visible = false;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Enabled = false;
            this.textBoxDescription.Location = new System.Drawing.Point(6, 17);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(380, 48);
            this.textBoxDescription.TabIndex = 40;
            this.textBoxDescription.TextChanged += new System.EventHandler(this.textBoxDescription_TextChanged);
            this.textBoxDescription.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDescription_Validating);
            this.textBoxDescription.Validated += new System.EventHandler(this.textBoxDescription_Validated);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraGroupBox4.Controls.Add(this.ultraComboSelectInterface);
            this.ultraGroupBox4.Controls.Add(this.checkBoxApplyAllInterfaces);
            this.ultraGroupBox4.Controls.Add(this.labelSelectInterface);
            this.ultraGroupBox4.Controls.Add(this.ultraListViewSelectedInterfaces);
            this.ultraGroupBox4.Controls.Add(this.labelSelected);
            this.ultraGroupBox4.Controls.Add(this.buttonUnCheckAll);
            this.ultraGroupBox4.Controls.Add(this.buttonCheckAll);
            appearance31.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance31;
            this.ultraGroupBox4.Location = new System.Drawing.Point(12, 342);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(618, 166);
            this.ultraGroupBox4.TabIndex = 6;
            this.ultraGroupBox4.Text = "Interface";
            // 
            // ultraComboSelectInterface
            // 
            this.ultraComboSelectInterface.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.ultraComboSelectInterface.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.ultraComboSelectInterface.CheckedListSettings.ListSeparator = ",";
            this.ultraComboSelectInterface.DataSource = this.InterfacesDataSource;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraComboSelectInterface.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraComboSelectInterface.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraComboSelectInterface.Location = new System.Drawing.Point(149, 19);
            this.ultraComboSelectInterface.Name = "ultraComboSelectInterface";
            this.ultraComboSelectInterface.Size = new System.Drawing.Size(190, 22);
            this.ultraComboSelectInterface.TabIndex = 52;
            this.ultraComboSelectInterface.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraComboSelectInterface_InitializeLayout);
            // 
            // InterfacesDataSource
            // 
            ultraDataColumn4.DataType = typeof(int);
            this.InterfacesDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // checkBoxApplyAllInterfaces
            // 
            this.checkBoxApplyAllInterfaces.AutoSize = true;
            this.checkBoxApplyAllInterfaces.Checked = true;
            this.checkBoxApplyAllInterfaces.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxApplyAllInterfaces.Location = new System.Drawing.Point(17, 145);
            this.checkBoxApplyAllInterfaces.Name = "checkBoxApplyAllInterfaces";
            this.checkBoxApplyAllInterfaces.Size = new System.Drawing.Size(114, 17);
            this.checkBoxApplyAllInterfaces.TabIndex = 46;
            this.checkBoxApplyAllInterfaces.Text = "Apply all interfaces";
            this.checkBoxApplyAllInterfaces.UseVisualStyleBackColor = true;
            this.checkBoxApplyAllInterfaces.CheckedChanged += new System.EventHandler(this.checkBoxApplyAllInterfaces_CheckedChanged);
            // 
            // labelSelectInterface
            // 
            this.labelSelectInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectInterface.Location = new System.Drawing.Point(6, 22);
            this.labelSelectInterface.Name = "labelSelectInterface";
            this.labelSelectInterface.Size = new System.Drawing.Size(137, 13);
            this.labelSelectInterface.TabIndex = 41;
            this.labelSelectInterface.Text = "Select:";
            this.labelSelectInterface.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraListViewSelectedInterfaces
            // 
            this.ultraListViewSelectedInterfaces.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraListViewSelectedInterfaces.Location = new System.Drawing.Point(351, 40);
            this.ultraListViewSelectedInterfaces.Name = "ultraListViewSelectedInterfaces";
            this.ultraListViewSelectedInterfaces.Size = new System.Drawing.Size(261, 102);
            this.ultraListViewSelectedInterfaces.TabIndex = 50;
            this.ultraListViewSelectedInterfaces.Text = "ultraListView1";
            this.ultraListViewSelectedInterfaces.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewSelectedInterfaces.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ultraListViewSelectedInterfaces.ViewSettingsList.MultiColumn = false;
            // 
            // labelSelected
            // 
            this.labelSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelected.Location = new System.Drawing.Point(351, 24);
            this.labelSelected.Name = "labelSelected";
            this.labelSelected.Size = new System.Drawing.Size(261, 11);
            this.labelSelected.TabIndex = 49;
            this.labelSelected.Text = "Selected";
            this.labelSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonUnCheckAll
            // 
            this.buttonUnCheckAll.Location = new System.Drawing.Point(17, 83);
            this.buttonUnCheckAll.Name = "buttonUnCheckAll";
            this.buttonUnCheckAll.Size = new System.Drawing.Size(126, 25);
            this.buttonUnCheckAll.TabIndex = 45;
            this.buttonUnCheckAll.Text = "Uncheck All";
            this.buttonUnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonUnCheckAll.UseVisualStyleBackColor = true;
            this.buttonUnCheckAll.Click += new System.EventHandler(this.buttonUnCheckAll_Click);
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(17, 52);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(126, 25);
            this.buttonCheckAll.TabIndex = 41;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // ultraGroupBoxWarnings
            // 
            this.ultraGroupBoxWarnings.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraGroupBoxWarnings.Controls.Add(this.checkBoxLogError);
            this.ultraGroupBoxWarnings.Controls.Add(this.checkBoxSendEmailSUPPORT);
            this.ultraGroupBoxWarnings.Controls.Add(this.checkBoxSendAlertBELSATRA);
            this.ultraGroupBoxWarnings.Controls.Add(this.checkBoxSendMailHOTEL);
            this.ultraGroupBoxWarnings.Controls.Add(this.ultraGroupBoxFrequency);
            this.ultraGroupBoxWarnings.Location = new System.Drawing.Point(12, 514);
            this.ultraGroupBoxWarnings.Name = "ultraGroupBoxWarnings";
            this.ultraGroupBoxWarnings.Size = new System.Drawing.Size(618, 154);
            this.ultraGroupBoxWarnings.TabIndex = 7;
            this.ultraGroupBoxWarnings.Text = "Warnings";
            // 
            // checkBoxLogError
            // 
            this.checkBoxLogError.AutoSize = true;
            this.checkBoxLogError.Location = new System.Drawing.Point(261, 95);
            this.checkBoxLogError.Name = "checkBoxLogError";
            this.checkBoxLogError.Size = new System.Drawing.Size(83, 17);
            this.checkBoxLogError.TabIndex = 43;
            this.checkBoxLogError.Text = "Logger error";
            this.checkBoxLogError.UseVisualStyleBackColor = true;
            this.checkBoxLogError.CheckedChanged += new System.EventHandler(this.checkBoxs_CheckedChanged);
            // 
            // checkBoxSendEmailSUPPORT
            // 
            this.checkBoxSendEmailSUPPORT.AutoSize = true;
            this.checkBoxSendEmailSUPPORT.Enabled = false;
            this.checkBoxSendEmailSUPPORT.Location = new System.Drawing.Point(261, 118);
            this.checkBoxSendEmailSUPPORT.Name = "checkBoxSendEmailSUPPORT";
            this.checkBoxSendEmailSUPPORT.Size = new System.Drawing.Size(181, 17);
            this.checkBoxSendEmailSUPPORT.TabIndex = 42;
            this.checkBoxSendEmailSUPPORT.Text = "Send email to BELSATRA support";
            this.checkBoxSendEmailSUPPORT.UseVisualStyleBackColor = true;
            this.checkBoxSendEmailSUPPORT.CheckedChanged += new System.EventHandler(this.checkBoxs_CheckedChanged);
            // 
            // checkBoxSendAlertBELSATRA
            // 
            this.checkBoxSendAlertBELSATRA.AutoSize = true;
            this.checkBoxSendAlertBELSATRA.Location = new System.Drawing.Point(7, 118);
            this.checkBoxSendAlertBELSATRA.Name = "checkBoxSendAlertBELSATRA";
            this.checkBoxSendAlertBELSATRA.Size = new System.Drawing.Size(156, 17);
            this.checkBoxSendAlertBELSATRA.TabIndex = 41;
            this.checkBoxSendAlertBELSATRA.Text = "Send warning to BELSATRA";
            this.checkBoxSendAlertBELSATRA.UseVisualStyleBackColor = true;
            this.checkBoxSendAlertBELSATRA.CheckedChanged += new System.EventHandler(this.checkBoxs_CheckedChanged);
            // 
            // checkBoxSendMailHOTEL
            // 
            this.checkBoxSendMailHOTEL.AutoSize = true;
            this.checkBoxSendMailHOTEL.Location = new System.Drawing.Point(7, 95);
            this.checkBoxSendMailHOTEL.Name = "checkBoxSendMailHOTEL";
            this.checkBoxSendMailHOTEL.Size = new System.Drawing.Size(178, 17);
            this.checkBoxSendMailHOTEL.TabIndex = 40;
            this.checkBoxSendMailHOTEL.Text = "Send email to hotel administrator";
            this.checkBoxSendMailHOTEL.UseVisualStyleBackColor = true;
            this.checkBoxSendMailHOTEL.CheckedChanged += new System.EventHandler(this.checkBoxs_CheckedChanged);
            // 
            // ultraGroupBoxFrequency
            // 
            this.ultraGroupBoxFrequency.Controls.Add(this.labelMinutes);
            this.ultraGroupBoxFrequency.Controls.Add(this.NumericEditorMinutes);
            this.ultraGroupBoxFrequency.Controls.Add(this.radioButtonNever);
            this.ultraGroupBoxFrequency.Controls.Add(this.radioButtonOneTime);
            appearance32.FontData.BoldAsString = "True";
            this.ultraGroupBoxFrequency.HeaderAppearance = appearance32;
            this.ultraGroupBoxFrequency.Location = new System.Drawing.Point(7, 19);
            this.ultraGroupBoxFrequency.Name = "ultraGroupBoxFrequency";
            this.ultraGroupBoxFrequency.Size = new System.Drawing.Size(605, 70);
            this.ultraGroupBoxFrequency.TabIndex = 39;
            this.ultraGroupBoxFrequency.Text = "Frequency";
            // 
            // labelMinutes
            // 
            this.labelMinutes.Location = new System.Drawing.Point(195, 44);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(120, 13);
            this.labelMinutes.TabIndex = 50;
            this.labelMinutes.Text = "minute(s)";
            this.labelMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumericEditorMinutes
            // 
            this.NumericEditorMinutes.Location = new System.Drawing.Point(122, 40);
            this.NumericEditorMinutes.MaskInput = "nnnn";
            this.NumericEditorMinutes.MaxValue = 9999;
            this.NumericEditorMinutes.MinValue = 1;
            this.NumericEditorMinutes.Name = "NumericEditorMinutes";
            this.NumericEditorMinutes.Size = new System.Drawing.Size(64, 21);
            this.NumericEditorMinutes.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.NumericEditorMinutes.TabIndex = 39;
            this.NumericEditorMinutes.ValueChanged += new System.EventHandler(this.NumericEditorMinutes_ValueChanged);
            // 
            // radioButtonNever
            // 
            this.radioButtonNever.AutoSize = true;
            this.radioButtonNever.Location = new System.Drawing.Point(10, 19);
            this.radioButtonNever.Name = "radioButtonNever";
            this.radioButtonNever.Size = new System.Drawing.Size(54, 17);
            this.radioButtonNever.TabIndex = 37;
            this.radioButtonNever.Text = "Never";
            this.radioButtonNever.UseVisualStyleBackColor = true;
            this.radioButtonNever.CheckedChanged += new System.EventHandler(this.radioButtonNever_CheckedChanged);
            // 
            // radioButtonOneTime
            // 
            this.radioButtonOneTime.AutoSize = true;
            this.radioButtonOneTime.Checked = true;
            this.radioButtonOneTime.Location = new System.Drawing.Point(10, 42);
            this.radioButtonOneTime.Name = "radioButtonOneTime";
            this.radioButtonOneTime.Size = new System.Drawing.Size(100, 17);
            this.radioButtonOneTime.TabIndex = 38;
            this.radioButtonOneTime.TabStop = true;
            this.radioButtonOneTime.Text = "1 time for every ";
            this.radioButtonOneTime.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ErrorStrategiesWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(642, 742);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBoxWarnings);
            this.Controls.Add(this.ultraGroupBoxIdentification);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBoxOrigin);
            this.Controls.Add(this.checkBoxStandard);
            this.Controls.Add(this.checkBoxDefault);
            this.Controls.Add(this.LabelStrategyCode);
            this.Controls.Add(this.TextBoxStrategyCode);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonAddErrorStrategy);
            this.Controls.Add(this.GridLanguages);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 750);
            this.Name = "ErrorStrategiesWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Strategy";
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLanguages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOrigin)).EndInit();
            this.ultraGroupBoxOrigin.ResumeLayout(false);
            this.ultraGroupBoxOrigin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxIdentification)).EndInit();
            this.ultraGroupBoxIdentification.ResumeLayout(false);
            this.ultraGroupBoxIdentification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxByCode)).EndInit();
            this.ultraGroupBoxByCode.ResumeLayout(false);
            this.ultraGroupBoxByCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxByDescription)).EndInit();
            this.ultraGroupBoxByDescription.ResumeLayout(false);
            this.ultraGroupBoxByDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSelectInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterfacesDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewSelectedInterfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWarnings)).EndInit();
            this.ultraGroupBoxWarnings.ResumeLayout(false);
            this.ultraGroupBoxWarnings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFrequency)).EndInit();
            this.ultraGroupBoxFrequency.ResumeLayout(false);
            this.ultraGroupBoxFrequency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericEditorMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
