/*
 * Shows two grids: error messages with per-language translation child rows, and error strategies.
 * Two checkbox-style buttons switch between the two pages of a TablessControl. All data work goes
 * through a ControllerErrorMessagesTab. SetParameters configures the controller and loads data
 * through Scan, which empties both data sources, calls controller.Scan, then restores layout,
 * filter and the remembered selection. Inserts, edits and deletes call the controller and then
 * Scan again. The executeEvent flag makes handlers ignore events raised by the control's own
 * programmatic changes, and grid updates inside Scan are marshalled with Invoke.
 */
using CommonDatabase;
using ErrorMessages.Logic;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using LormeRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;


namespace ErrorMessages
{
    public partial class ErrorMessagesTab : UserControl, IInterfaceConfigurationTabPage, IErrorMessagesTab
    {

        #region V A R I A B L E S ----------------------------------------
        /// <summary>
        /// Maps each toggle checkbox to the page it shows. SetTabIndex walks this map to uncheck
        /// every other box, so the checkboxes behave like a radio group.
        /// </summary>
        private Dictionary<CheckBox, TabPage> tabPages;
        /// <summary>
        /// Created by InitController during construction and replaceable through SetController.
        /// Every database action and access check in this class goes through it.
        /// </summary>
        private ControllerErrorMessagesTab controller;
        /// <summary>
        /// The caller supplies this shared combo. It is placed in DsnPanel column 1 only while this
        /// control's host page is selected. When it is null, LabelDsn is hidden.
        /// </summary>
        private ComboBox ComboBoxDsn;
        private string language, dsn;
        /// <summary>
        /// Set in SetParameters. Gates message insert and delete, whether the message grid is
        /// editable, and translation cell editing. It is also passed to the strategy windows and to
        /// ValidateAccess.
        /// </summary>
        private bool isAllerelUser = false;
        /// <summary>
        /// Null until SetParameters runs; after that it is 1 under a debugger, the caller's value,
        /// or 0. The strategy windows read .Value, so they rely on SetParameters having run first.
        /// </summary>
        private int? inUserCode;
        /// <summary>
        /// Id of the strategy row to reactivate after the next Scan; 0 means none. Set by
        /// double-click and cleared by delete and by the Refresh button.
        /// </summary>
        private int currentID_ERROR_STRATEGIES = 0;
        /// <summary>
        /// Id of the message row to reactivate and expand after the next Scan; 0 means none. Set
        /// before code or translation edits and cleared on insert, delete and refresh.
        /// </summary>
        private int currentID_ERROR_MESSAGE = 0;
        #endregion

        /// <summary>
        /// Guard against re-entry. Handlers that test it return at once while it is false. It is
        /// lowered during Init, SetUpGrid and inside the handlers themselves, so a rescan or value
        /// restore does not re-run edit, filter or delete logic.
        /// </summary>
        private bool executeEvent = true;

        #region  C O N S T R U C T O R ---------------------------------
        /// <summary>
        /// Class constructor
        /// </summary>
        /// 

        public ErrorMessagesTab(ComboBox ComboBoxDsn)
        {
            // Must run before Init, because Init reads the grid bands, checkboxes and pages
            // created here.
            InitializeComponent();
            this.ComboBoxDsn = ComboBoxDsn;
            // Runs only after the combo is stored, so later handlers always see the caller's
            // combo.
            Init();
        }
        #endregion

        #region M E T H O D S ----------------------------------------
        /// <summary>
        /// Insert a new Error on grid
        /// </summary>
        /// <param name="errorDetail">element to be inserted in grid</param>
        public void AddError(ErrorDetail errorDetail)
        {
            // Value order must match the data source band columns: ErrorId, ErrorType, ErrorCode,
            // ErrorMessage, ErrorExternalId. RecordNo becomes the hidden ErrorId that delete, edit
            // and reselection read back.
            GridDataSourceErrorMessages.Rows.Add(new object[]{ errorDetail.RecordNo, errorDetail.ErrorType, errorDetail.ErrorCode,
                errorDetail.ErrorMessage, errorDetail.ErrorExternalId});
        }

        /// <summary>
        /// Insert a new Error Details into the grid of Error Messages
        /// </summary>
        /// <param name="errorLanguageDetail">Error detail</param>
        public void AddErrorDetail(ErrorLanguageDetail errorLanguageDetail)
        {
            UltraDataRowsCollection childRows = null;
            // Index is a position in the data source's top-level rows. The parent row must already
            // have been added by AddError before its translations arrive.
            childRows = GridDataSourceErrorMessages.Rows[errorLanguageDetail.Index].GetChildRows("ErrorTranslation");

            // Order matches the child band: ErrorTranslationId, ErrorTranslationCode,
            // ErrorTranslationLanguage, ErrorTranslationDesc.
            childRows.Add(new object[] { errorLanguageDetail.RecordNo, errorLanguageDetail.ErrorCode,  errorLanguageDetail.Language,  errorLanguageDetail.ErrorMessage });
        }

        /// <summary>
        /// Insert a new Error Strategies into the grid of Error Strategies
        /// </summary>
        /// <param name="errorStrategyDetail">Error strategy detail</param>
        public void AddErrorStrategies(ErrorStrategyDetail errorStrategyDetail)
        {
             // Order matches the strategies band: ErrorStrategiesId, ErrorStrategiesCode,
             // ErrorStrategiesMessage, ErrorStrategiesOrigin, ErrorStrategiesIdentificationType.
             GridDataSourceErrorStrategies.Rows.Add(new object[]{ errorStrategyDetail.RecordNo, errorStrategyDetail.StrategyCode, errorStrategyDetail.StrategyMessage,
                errorStrategyDetail.Origin, errorStrategyDetail.Type});
        }


        /// <summary>
        /// Set the controller
        /// </summary>
        /// <param name="controllerTab">Controller</param>
        public void SetController(ControllerErrorMessagesTab controllerTab)
        {
            // Replaces the controller built in InitController; every later call uses this
            // instance.
            this.controller = controllerTab;
        }

        /// <summary>
        /// Scan the Database to get Error Messages by comboxbox selected
        /// </summary>
        /// <param name="dsn">name of data source</param>
        /// <param name="language">language selected in language control</param>
        /// <param name="isAllerelUser">to check if user is Allerel</param>
        /// <param name="inUserCode">code of user</param>
        public void SetParameters(string dsn, string language, bool isAllerelUser, int? inUserCode)
        {
            try
            {
                // dsn is kept because every later Scan reloads from it. ButtonScan_Click does
                // nothing while it is blank.
                this.dsn = dsn;
                this.language = language;
                bool isDebug = System.Diagnostics.Debugger.IsAttached;

                // With a debugger attached, the user code is forced to 1 whatever was passed.
                // Otherwise a null argument becomes 0.
                if (System.Diagnostics.Debugger.IsAttached) this.inUserCode = 1;
                else if (inUserCode.HasValue) this.inUserCode = inUserCode;
                else this.inUserCode = 0;
                
                // Example: (true, 5) gives true, (true, null) gives false, and (false, 5) gives
                // false. Any combination gives true with a debugger attached.
                this.isAllerelUser = (isAllerelUser && inUserCode.HasValue) || isDebug;
                // The controller needs dsn and language before the module check and the scan
                // below.
                controller.SetParameters(dsn, language);

                // When the module is inactive, this control removes its own host TabPage from the
                // parent TabControl on the UI thread. It does so only if the handle exists and it
                // is not disposed, and it loads no data.
                if (!controller.IsErrorMessagesModuleActive())
                {
                    controller.ExitWriteLock();

                    if (this.IsHandleCreated && !IsDisposed)
                        Invoke(new MethodInvoker(() =>
                        {
                            (Parent.Parent as TabControl).TabPages.Remove(Parent as TabPage);
                        }));
                    return;
                }

                // Read-only state is applied before Scan, so rows arrive already locked for users
                // who are not isAllerelUser.
                SetUpGrid();
                // Loads both grids from the stored dsn.
                Scan(dsn);
            }
            catch (Exception)
            {
                // Any failure leaves the grids and message buttons disabled.
                SetUpControls(false);
            }
            finally
            {
                // Runs on every path, including the early return above and after Scan's own
                // release.
                controller.ExitWriteLock();
            }
        }

        /// <summary>
        /// Delete a error message into the database
        /// </summary>
        private void DeleteErrorMessage(RowDeletingEventArgs e)
        {
            try
            {
                // RowDeleting is raised for both bands of this data source. Only rows of the
                // parent "ErrorCodes" band are deleted in the database; translation rows are
                // ignored here.
                if (e.Row.Band.Key.Equals("ErrorCodes"))
                {
                    // Reads the hidden ErrorId filled from RecordNo in AddError.
                    int record_noERROR_MESSAGE = Convert.ToInt32(e.Row.GetCellValue("ErrorId"), CultureInfo.InvariantCulture);
                    controller.DeleteErrorMessage(record_noERROR_MESSAGE);
                    // Clears the remembered id so the following rescan does not look for the
                    // deleted row.
                    currentID_ERROR_MESSAGE = 0;
                }
            }
            catch (Exception exc)
            {
                // The deleting event is not cancelled here. RowDeleted still runs and its rescan
                // reloads from the database.
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_string_005) + exc.Message,
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001));
            }
        }

        /// <summary>
        /// Delete a error strategy into the database
        /// </summary>
        private void DeleteStrategies(RowDeletingEventArgs e)
        {
            try
            {
                // Only rows of the "ErrorStrategies" band map to database records.
                if (e.Row.Band.Key.Equals("ErrorStrategies"))
                {
                    int record_noERROR_STRATEGIES = Convert.ToInt32(e.Row.GetCellValue("ErrorStrategiesId"), CultureInfo.InvariantCulture);
                    controller.DeleteErrorStrategies(record_noERROR_STRATEGIES);
                    // Clears the remembered id so the deleted strategy is not searched for after
                    // the rescan.
                    currentID_ERROR_STRATEGIES = 0;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_string_005) + exc.Message,
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001));
            }
        }

        /// <summary>
        /// Init control
        /// </summary>
        private void Init()
        {
            // Lowered so radio and edit handlers that check the flag ignore anything raised during
            // setup.
            executeEvent = false;
            // Pages first, then grid columns, then the controller; none of these calls touches the
            // database.
            InitTabPages();
            InitDataGrid();
            InitController();
            executeEvent = true;
        }

        /// <summary>
        /// Init controller
        /// </summary>
        private void InitController()
        {
            // Built with this control as the first argument and two nulls; SetController can
            // replace it later.
            controller = new ControllerErrorMessagesTab(this, null, null);
        }

        /// <summary>
        /// Init the data grid of Error Messages
        /// </summary>
        private void InitDataGrid()
        {
            // Bands[0] is the "ErrorCodes" parent band and Bands[1] the "ErrorTranslation" child
            // band. Column keys must match the data source columns set up in InitializeComponent.
            UltraGridBand band = GridErrorMessages.DisplayLayout.Bands[0];
            // Hidden from view, but SetFilterErrors still filters on this column.
            band.Columns["ErrorType"].Hidden = true;
            band.Columns["ErrorCode"].SortIndicator = SortIndicator.Ascending;
            band.Columns["ErrorCode"].Header.Fixed = true;
            band.Columns["ErrorCode"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ErrorCode"].Header.Caption = "Code";
            band.Columns["ErrorCode"].Width = 130;
            band.Columns["ErrorCode"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
            band.Columns["ErrorId"].Hidden = true;
            band.Columns["ErrorMessage"].Header.Caption = "Description";
            band.Columns["ErrorMessage"].Width = 472;
            band.Columns["ErrorMessage"].Header.Caption = "Description";
            band.Columns["ErrorExternalId"].Width = 120;
            band.Columns["ErrorExternalId"].Header.Caption = "External Id";

            // Child band; the language column stays fixed while scrolling horizontally.
            UltraGridBand bandChapter = GridErrorMessages.DisplayLayout.Bands[1];
            bandChapter.Columns["ErrorTranslationLanguage"].Header.Fixed = true;
            bandChapter.Columns["ErrorTranslationDesc"].CellAppearance.FontData.Bold = DefaultableBoolean.True;

            // The strategies grid has a single band; its hidden id column is what every strategy
            // action reads.
            UltraGridBand bandErrorStrategies = GridErrorStrategies.DisplayLayout.Bands[0];
            bandErrorStrategies.Columns["ErrorStrategiesCode"].SortIndicator = SortIndicator.Ascending;
            bandErrorStrategies.Columns["ErrorStrategiesId"].Hidden = true;
            bandErrorStrategies.Columns["ErrorStrategiesCode"].Header.Caption = "Code";
            bandErrorStrategies.Columns["ErrorStrategiesMessage"].Header.Caption = "Description";
            bandErrorStrategies.Columns["ErrorStrategiesMessage"].Width = 372;
            bandErrorStrategies.Columns["ErrorStrategiesOrigin"].Header.Caption = "Origin";
            bandErrorStrategies.Columns["ErrorStrategiesIdentificationType"].Header.Caption = "Identified By";
        }

        /// <summary>
        /// Initialize the Tab Pages
        /// </summary>
        private void InitTabPages()
        {
            tabPages = new Dictionary<CheckBox, TabPage>
            {
                { ButtonErrorMessages, tabPageErrorMessages },
                { ButtonStrategies, tabPageStrategies },
            };
            // Index 1 is the strategies page, matching ButtonStrategies being checked at design
            // time.
            TabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Refresh column sizes for ultragrid
        /// </summary>
        private void RefreshColumnSize()
        {
            // Only top-level message columns are auto-sized, from the rows currently visible.
            // ErrorCode keeps its fixed width of 130.
            foreach (UltraGridColumn column in GridErrorMessages.DisplayLayout.Bands[0].Columns)
            {
                if (!column.Key.Equals("ErrorCode")) column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
            }
        }

        /// <summary>
        /// Scan the Database to get Error Messages by comboxbox selected
        /// </summary>
        /// <param name="dsn">name of data source</param>
        private void Scan(string dsn)
        {
            try
            {
                // Invoke blocks until both data sources are cleared on the UI thread, so the
                // controller scan starts with empty grids.
                Invoke(new MethodInvoker(() =>
                {
                    GridDataSourceErrorMessages.Rows.Clear();
                    GridDataSourceErrorStrategies.Rows.Clear();
                }));


                // No method here adds rows except AddError, AddErrorDetail and AddErrorStrategies.
                // After the clear, the grids are refilled only through those methods.
                controller.Scan();
                // Re-enables controls only after the controller scan returned without throwing.
                SetUpControls(true);

                Invoke(new MethodInvoker(() =>
                {
                    // Layout is restored, column widths are recomputed for the new rows, and the
                    // Errors/Warnings filter is reapplied. That filter also activates the first
                    // visible row.
                    GridErrorMessages.DisplayLayout.Override.ActiveRowAppearance.Reset();
                    GridErrorStrategies.DisplayLayout.Override.ActiveRowAppearance.Reset();
                    RefreshColumnSize();
                    SetFilterErrors();
                }));
                // Runs after the filter, so a remembered row can override the first-row
                // activation.
                SetCurrentRecord();
            }
            catch (Exception)
            {
                // On failure the grids and message buttons stay disabled until a later scan
                // succeeds.
                SetUpControls(false);
            }
            finally
            {
                 // Releases the write lock after each scan, including scans started by edits and
                 // button clicks.
                 controller.ExitWriteLock();
            }
        }

        /// <summary>
        /// Show to the user the item changed after the refresh.
        /// </summary>
        private void SetCurrentRecord()
        {
            // Acts only on the page currently shown, and only when a remembered id is non-zero.
            // Each search is linear over top-level rows and stops at the first match.
            Invoke(new MethodInvoker(() =>
            {
                if (TabControl.SelectedTab == tabPageStrategies && currentID_ERROR_STRATEGIES != 0)
                {
                    foreach(UltraGridRow row in GridErrorStrategies.Rows)
                    {
                        int record_noERROR_STRATEGIES = Convert.ToInt32(row.GetCellValue("ErrorStrategiesId"), CultureInfo.InvariantCulture);
                        if (record_noERROR_STRATEGIES == currentID_ERROR_STRATEGIES)
                        {
                            row.Activate();
                            break;
                        }
                    }
                }

                if (TabControl.SelectedTab == tabPageErrorMessages && currentID_ERROR_MESSAGE != 0)
                {
                    foreach (UltraGridRow row in GridErrorMessages.Rows)
                    {
                        int record_noERROR_MESSAGE = Convert.ToInt32(row.GetCellValue("ErrorId"), CultureInfo.InvariantCulture);
                        if (record_noERROR_MESSAGE == currentID_ERROR_MESSAGE)
                        {
                            row.Activate();
                            // Expands the message row so its translations show, for example after
                            // a translation edit.
                            row.ExpandAll();
                            break;
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Change the tab page on below toolbar
        /// </summary>
        /// <param name="buttonTabPage">button clicked</param>
        private void SetTabIndex(CheckBox buttonTabPage)
        {
            // Unchecking a box raises CheckedChanged again, but ButtonTab_CheckedChanged ignores
            // the unchecked state, so this does not recurse.
            foreach (var tabPage in tabPages)
            {
                if (tabPage.Key != buttonTabPage)  tabPage.Key.CheckState = CheckState.Unchecked;
                else  TabControl.SelectedTab = tabPage.Value;
            }
            // The Insert message button shows only on page 0, the messages page.
            ButtonAddErrorMessage.Visible = (TabControl.SelectedIndex == 0) ? true : false;
        }

        /// <summary>
        /// Enable/Disable the buttons
        /// </summary>
        /// <param name="status">enable or disable button</param>
        private void SetUpControls(bool status)
        {
            // Posted with BeginInvoke, so it runs later on the UI thread; it does nothing if the
            // handle is missing or the control is disposed. Strategy add, change and delete
            // buttons are not touched here; EnableButtonsStrategies sets them on row activation.
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Message insert and delete need both a successful load and isAllerelUser.
                    ButtonAddErrorMessage.Enabled = status && isAllerelUser;
                    ButtonViewErrorStrategies.Enabled = status;
                    ButtonDeleteErrorMesssage.Enabled = status && isAllerelUser;
                    GridErrorMessages.Enabled = status; 
                    GridErrorStrategies.Enabled = status;
                }));
        }

        /// <summary>
        /// Setup the grid.
        /// </summary>
        private void SetUpGrid()
        {
            // Both bands are made read-only at the data source level when isAllerelUser is false.
            // Nothing here makes them editable again.
            executeEvent = false;
            if (isAllerelUser == false) // Only Allerel users can edit grid
            {
                GridDataSourceErrorMessages.Band.ReadOnly = DefaultableBoolean.True;
                GridDataSourceErrorMessages.Band.ChildBands[0].ReadOnly = DefaultableBoolean.True;
            }
            executeEvent = true;
        }

        /// <summary>
        /// Update ErrorMessage Translation
        /// </summary>
        /// <param name="cells">Cell of error message</param>
        private void UpdateErrorTranslation(CellsCollection cells)
        {
            // Reads the edited translation row. The controller saves it, then the rescan rebuilds
            // rows, and the caller's remembered parent id reopens the row.
            int id = Convert.ToInt32(cells["ErrorTranslationId"].Value, CultureInfo.InvariantCulture);

            string language = Convert.ToString(cells["ErrorTranslationLanguage"].Value, CultureInfo.InvariantCulture);
            string code = Convert.ToString(cells["ErrorTranslationCode"].Value, CultureInfo.InvariantCulture);
            string description = Convert.ToString(cells["ErrorTranslationDesc"].Value, CultureInfo.InvariantCulture);
            controller.ChangeErrorTranslation(id, code, language, description);
            Scan(dsn); 
        }

        /// <summary>
        /// Update Error Code
        /// </summary>
        /// <param name="cells">Cell of error messagge</param>
        private void UpdateErrorCode(CellsCollection cells)
        {
            // Reads id, code and type from the parent row before the save and rescan replace these
            // rows.
            int id = Convert.ToInt32(cells["ErrorId"].Value, CultureInfo.InvariantCulture);
            string code = Convert.ToString(cells["ErrorCode"].Value, CultureInfo.InvariantCulture);
            string type = Convert.ToString(cells["ErrorType"].Value, CultureInfo.InvariantCulture);
            // Remembered so SetCurrentRecord reactivates this message after the rescan.
            currentID_ERROR_MESSAGE = id;
            controller.ChangeErrorCode(id, type, code);
            Scan(dsn);
        }

        /// <summary>
        /// Events for tab pages 
        /// </summary>
        #region EVENTS

        private void ButtonTab_CheckedChanged(object sender, EventArgs e)
        {
            // Only a box becoming checked switches pages; the unchecks done inside SetTabIndex
            // fall through.
            if ((sender as CheckBox) != null && (sender as CheckBox).CheckState == CheckState.Checked) SetTabIndex(sender as CheckBox);
        }
        #endregion

        /// <summary>
        /// Add a new Error message.
        /// </summary>
        private void ButtonAddErrorMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // A new message has no id yet, so nothing is reselected after the rescan.
                currentID_ERROR_MESSAGE = 0;
                // The controller prepares an item, and the dialog fills it through a ref. The
                // dialog result is not read: SaveErrorMessage and a rescan follow once the window
                // closes.
                controller.SetUpErrorMessage();
                ErrorMessageItem errormessage = controller.GetErrorMessageItem();
                CreateErrorMessagesWindow ewindow = new CreateErrorMessagesWindow(ref errormessage, inUserCode);
                ewindow.ShowDialog();
                controller.SaveErrorMessage();
                Scan(dsn);

            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack, unlike the other handlers,
                // which show only Message.
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_string_005) + ex.ToString(),
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001));
            }
        }

        /// <summary>
        /// Attach the SelectedIndexChanged event of the parent TabControl when this control loads.
        /// </summary>
        private void ErrorMessagesTab_Load(object sender, EventArgs e)
        {
            // Subscribes to the TabControl that holds this control's TabPage. If the parent chain
            // is not TabPage inside TabControl, the exception is caught and nothing is subscribed.
            try
            {
                ((Parent as TabPage).Parent as TabControl).SelectedIndexChanged += ErrorMessagesTab_SelectedIndexChanged;
            }
            catch(Exception exc) { }
        }

        /// <summary>
        /// When this tab is selected, it shows the combobox of work dsn
        /// </summary>
        private void ErrorMessagesTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Without a combo, the label is hidden and nothing is moved.
                Boolean visibility = ComboBoxDsn != null;
                LabelDsn.Visible = visibility;

                if (visibility)
                {
                    // The shared combo belongs to DsnPanel only while this control's host page is
                    // selected. Otherwise it is removed, and the Contains checks keep it from
                    // being added or removed twice.
                    if (!(((this.Parent as TabPage).Parent as TabControl).SelectedTab == this.Parent))
                    {
                        if (DsnPanel.Controls.Contains(ComboBoxDsn)) DsnPanel.Controls.Remove(ComboBoxDsn);
                    }
                    else
                    {
                        // Column 1 places the combo between LabelDsn (column 0) and the Strategies
                        // button (column 2).
                        if (!DsnPanel.Controls.Contains(ComboBoxDsn))  DsnPanel.Controls.Add(ComboBoxDsn, 1, 0); 
                    }
                }
                
            }
            catch (Exception exc) { }
        }

        /// <summary>
        /// Insert a error strategy
        /// </summary>
        private void ButtonAddErrorStrategies_Click(object sender, EventArgs e)
        {
            try
            {
                bool saveResult = false;

                controller.SetUpErrorStrategies();
                ErrorStrategyItem errorstrategy = controller.GetErrorStrategyItem();
                // Insert mode. inUserCode.Value requires SetParameters to have run.
                ErrorStrategiesWindow errorWindow = new ErrorStrategiesWindow(ref errorstrategy, isAllerelUser, inUserCode.Value, WebGroupErrorMessageCommonConstant.CrudeOperation.Insert);
                errorWindow.ShowDialog();
                // Called whatever the dialog returned; the controller's result says whether a
                // strategy was stored.
                saveResult = controller.SaveErrorStrategy();

                // The failure message is shown only to isAllerelUser; the grid is rescanned either
                // way.
                if (!saveResult && isAllerelUser) MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_038), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001));
                Scan(dsn);
            }
            catch (Exception ex)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_string_005) + ex.Message,
                   DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001));
            }
        }

        /// <summary>
        /// Update a error strategy
        /// </summary>
        private void ButtonUpdateErrorStrategies_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows with a negative index are skipped; otherwise the hidden strategy id is read
                // from the active row.
                if (GridErrorStrategies.ActiveRow.Index < 0) return;
                int record_noERROR_STRATEGIES = Convert.ToInt32(GridErrorStrategies.ActiveRow.GetCellValue("ErrorStrategiesId"), CultureInfo.InvariantCulture);
                UpdateStrategies(record_noERROR_STRATEGIES);
            }
            catch (Exception exc)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_string_005) + exc.Message, 
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001));
            }

        }        

        /// <summary>
        /// Update a error strategy
        /// </summary>
        /// <param name="record_noERROR_STRATEGIES">id of strategy to change</param>
        private void UpdateStrategies(int record_noERROR_STRATEGIES)
        {           
            // Loads the existing strategy by id into a fresh item, then opens it in Update mode.
            // After the window closes it saves and rescans. From the double-click path,
            // currentID_ERROR_STRATEGIES already holds this id, so the row is reactivated
            // afterward.
            controller.SetUpErrorStrategies();
            ErrorStrategyItem errorstrategy = controller.GetErrorStrategyItem();
            errorstrategy.Get(record_noERROR_STRATEGIES);
            ErrorStrategiesWindow errorWindow = new ErrorStrategiesWindow(ref errorstrategy, isAllerelUser, inUserCode.Value, WebGroupErrorMessageCommonConstant.CrudeOperation.Update);
            errorWindow.ShowDialog();
            controller.SaveErrorStrategy();
            Scan(dsn);
        }

        /// <summary>
        /// View a error strategy
        /// </summary>
        /// <param name="record_noERROR_STRATEGIES">id of strategy to show</param>
        private void ViewStrategies(int record_noERROR_STRATEGIES)
        {
            // Same load as UpdateStrategies, but View mode: nothing is saved and no rescan
            // follows.
            controller.SetUpErrorStrategies();
            ErrorStrategyItem errorstrategy = controller.GetErrorStrategyItem();
            errorstrategy.Get(record_noERROR_STRATEGIES);
            ErrorStrategiesWindow errorWindow = new ErrorStrategiesWindow(ref errorstrategy, isAllerelUser, inUserCode.Value, WebGroupErrorMessageCommonConstant.CrudeOperation.View);
            errorWindow.ShowDialog();           
        }

        /// <summary>
        /// Delete a error strategy
        /// </summary>
        private void ButtonDeleteErrorStrategies_Click(object sender, EventArgs e)
        {
            // Deleting through the grid raises the data source's RowDeleting and RowDeleted
            // handlers, which delete in the database and then rescan. The data source's
            // AllowDelete is set per row in BeforeRowActivate.
            if (GridErrorStrategies.ActiveRow != null) GridErrorStrategies.ActiveRow.Delete();
        }

        /// <summary>
        /// Delete a error message
        /// </summary>
        private void ButtonDeleteErrorMesssage_Click(object sender, EventArgs e)
        {
            // The database delete happens only for parent rows; DeleteErrorMessage ignores
            // translation rows.
            if (GridErrorMessages.ActiveRow != null) GridErrorMessages.ActiveRow.Delete();
        }

        /// <summary>
        /// Scan Grid of Strategies of Error Messages
        /// </summary>
        private void ButtonScan_Click(object sender, EventArgs e)
        {  
            // No scan before a data source is known, for example before SetParameters.
            if(String.IsNullOrWhiteSpace(dsn)) return;            
            // A manual refresh forgets both remembered ids, so no row is reselected afterward.
            currentID_ERROR_MESSAGE = 0;
            currentID_ERROR_STRATEGIES = 0;
            Scan(dsn);
        }

        /// <summary>
        /// Enable buttons according to the strategies authoritz
        /// </summary>
        /// <param name="accessToDeleteStrategy">Access to delete</param>
        /// <param name="accessToUpdateStrategy">Access to update</param>
        /// <param name="accessToCreateStrategy">Acccess to create</param>
        private void EnableButtonsStrategies(bool accessToDeleteStrategy, bool accessToUpdateStrategy, bool accessToCreateStrategy)
        {
            // Set per activated row from the controller's access check.
            ButtonDeleteErrorStrategies.Enabled = accessToDeleteStrategy;
            ButtonUpdateErrorStrategies.Enabled = accessToUpdateStrategy;
            ButtonAddErrorStrategies.Enabled = accessToCreateStrategy;
        }

        /// <summary>
        /// Show error strategy
        /// </summary>
        private void ButtonViewErrorStrategies_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows with a negative index are skipped; the chosen strategy opens read-only.
                if (GridErrorStrategies.ActiveRow.Index < 0) return;
                int record_noERROR_STRATEGIES = Convert.ToInt32(GridErrorStrategies.ActiveRow.GetCellValue("ErrorStrategiesId"), CultureInfo.InvariantCulture);
                ViewStrategies(record_noERROR_STRATEGIES);
            }
            catch (Exception exc)
            {
                MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_string_005) + exc.Message,
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001));
            }
        }

        /// <summary>
        /// Set the Errors filter into grid of Error Messages
        /// </summary>
        private void radioButtonError_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers call the same method. The filter value comes from
            // radioButtonError.Checked, so the result is the same whichever radio raised the
            // event.
            if (!executeEvent) return;

            executeEvent = false;
            SetFilterErrors();
            executeEvent = true;
        }

        /// <summary>
        /// Set the filters into grid of Error Messages
        /// </summary>
        private void SetFilterErrors()
        {
            // Does nothing while the grid is empty. Otherwise it replaces any earlier ErrorType
            // condition with an equality test: "E" when Errors is checked, "W" otherwise. Example:
            // choosing Warnings keeps only rows whose ErrorType is "W".
            if (GridErrorMessages.Rows.Count > 0)
            {
                GridErrorMessages.DisplayLayout.Bands[0].ColumnFilters["ErrorType"].ClearFilterConditions();
                GridErrorMessages.DisplayLayout.Bands[0].ColumnFilters["ErrorType"].FilterConditions.Add(FilterComparisionOperator.Equals, radioButtonError.Checked ? "E" : "W");
                // After filtering, the first row still shown is activated and the grid focused. If
                // no row passes the filter, the active row is left unchanged.
                if (GridErrorMessages.Rows.GetFilteredInNonGroupByRows().Length != 0)
                {
                    UltraGridRow row = GridErrorMessages.Rows.GetFilteredInNonGroupByRows()[0];
                    GridErrorMessages.ActiveRow = row;
                    GridErrorMessages.Focus();
                }
            }
        }

        /// <summary>
        /// Set the Warnings filter into grid of Error Messages
        /// </summary>
        private void radioButtonWarning_CheckedChanged(object sender, EventArgs e)
        {
            if (!executeEvent) return;

            executeEvent = false;
            SetFilterErrors();
            executeEvent = true;
        }

        /// <summary>
        /// Update a error strategy
        /// </summary>
        private void GridErrorStrategies_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Remembers the id for reselection, then asks the controller what this user may do
            // with the row. With canChange the editable window opens; otherwise the read-only view
            // opens.
            if (GridErrorStrategies.ActiveRow.Index < 0) return;

            bool canRead = false, canChange = false, canCreate = false;
            int record_noERROR_STRATEGIES = Convert.ToInt32(e.Cell.Row.GetCellValue("ErrorStrategiesId"), CultureInfo.InvariantCulture);
            currentID_ERROR_STRATEGIES = record_noERROR_STRATEGIES;
            controller.ValidateAccess(record_noERROR_STRATEGIES, isAllerelUser, inUserCode, out canRead, out canChange, out canCreate);

            if (canChange) UpdateStrategies(record_noERROR_STRATEGIES);
            else ViewStrategies(record_noERROR_STRATEGIES);
        }


        /// <summary>
        /// Before activate a row in grid of error strategies
        /// </summary>
        private void GridErrorStrategies_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Each activation re-runs the access check for that row, so permissions follow the
            // selection.
            if (e.Row.Index < 0) return;
            bool canRead = false, canChange = false, canCreate = false;
            int record_noERROR_STRATEGIES = Convert.ToInt32(e.Row.GetCellValue("ErrorStrategiesId"), CultureInfo.InvariantCulture);
            controller.ValidateAccess(record_noERROR_STRATEGIES, isAllerelUser, inUserCode, out canRead, out canChange, out canCreate);
            // Grid deletion and the Delete button both follow canRead; Change follows canChange
            // and Insert follows canCreate.
            GridDataSourceErrorStrategies.AllowDelete = canRead;
            EnableButtonsStrategies(canRead, canChange, canCreate);
        }

        /// <summary>
        /// Update Error Code or Translation
        /// </summary>
        private void GridErrorMessages_AfterExitEditMode(object sender, EventArgs e)
        {
            // Skipped while lowered, so the value restore in the ErrorCode branch below does not
            // re-enter.
            if (!executeEvent) return;

            executeEvent = false;
            // A changed translation cell saves that translation. The parent message id is
            // remembered, so its row is reactivated and expanded after the rescan.
            if (GridErrorMessages.ActiveCell.Column.Key == "ErrorTranslationDesc" 
                && GridErrorMessages.ActiveCell.DataChanged)
            {
                int id_ERROR_MESSAGE = Convert.ToInt32(GridErrorMessages.ActiveCell.Row.ParentCollection.ParentRow.GetCellValue("ErrorId"), CultureInfo.InvariantCulture);
                currentID_ERROR_MESSAGE = id_ERROR_MESSAGE;
                UpdateErrorTranslation(GridErrorMessages.ActiveCell.Row.Cells);
            }
            else if (GridErrorMessages.ActiveCell.Column.Key == "ErrorCode" 
                     && GridErrorMessages.ActiveCell.DataChanged
                     && GridErrorMessages.ActiveCell.Row.Index >= 0)
            {
                // ValidErrorCode checks the entered text against the row's hidden ErrorType. A
                // valid code is saved and rescanned; an invalid one is reverted to the cell's
                // original value and an error box is shown.
                if (controller.ValidErrorCode(GridErrorMessages.ActiveCell.Row.Cells["ErrorType"].Value.ToString(), GridErrorMessages.ActiveCell.Text) == true) UpdateErrorCode(GridErrorMessages.ActiveCell.Row.Cells);
                else
                {
                    GridErrorMessages.ActiveCell.Row.Cells["ErrorCode"].Value = GridErrorMessages.ActiveCell.OriginalValue;
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_ChangeError_text),
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.rdlmss_msgbox_001),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            executeEvent = true;
        }

        /// <summary>
        /// Set up the row selection type of the grid
        /// </summary>
        private void GridErrorMessages_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only one message row can be selected at a time.
            e.Layout.Override.SelectTypeRow = SelectType.Single;
        }

        /// <summary>
        /// Runs after a row is gone from the data source and reloads both grids. The flag stays low
        /// during the rescan, so row events it raises are ignored.
        /// </summary>
        private void GridDataSourceErrorMessages_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            if (!executeEvent) return;
            executeEvent = false;
            Scan(dsn);
            executeEvent = true;

        }

        /// <summary>
        /// Does the database delete for a message row before the data source removes it.
        /// </summary>
        private void GridDataSourceErrorMessages_RowDeleting(object sender, RowDeletingEventArgs e)
        {
            if (!executeEvent) return;

            executeEvent = false;
            DeleteErrorMessage(e);
            executeEvent = true;
        }

        /// <summary>
        /// Does the database delete for a strategy row before the data source removes it.
        /// </summary>
        private void GridDataSourceErrorStrategies_RowDeleting(object sender, RowDeletingEventArgs e)
        {
            if (!executeEvent) return;

            executeEvent = false;
            DeleteStrategies(e);
            executeEvent = true;
        }

        /// <summary>
        /// Reloads both grids after a strategy row is removed; the flag stays low throughout.
        /// </summary>
        private void GridDataSourceErrorStrategies_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            if (!executeEvent) return;
            executeEvent = false;
            Scan(dsn);
            executeEvent = true;
        }

        /// <summary>
        /// For users who are not isAllerelUser, each translation row's description cell is made
        /// non-editable. This adds to the band-level read-only set in SetUpGrid.
        /// </summary>
        private void GridErrorMessages_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (isAllerelUser == false && (e.Row.Band.Key.Equals("ErrorTranslation")))
                e.Row.Cells["ErrorTranslationDesc"].Activation = Activation.NoEdit;
        }

        /// <summary>
        /// Only one strategy row can be selected at a time.
        /// </summary>
        private void GridErrorStrategies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.SelectTypeRow = SelectType.Single;
        }

        /// <summary>
        /// Releases any resources associated with the Panel.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // The designer container holds both data sources, created with this.components, so
            // they are disposed here before the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
