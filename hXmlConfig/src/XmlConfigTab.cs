/*
 * A WinForms control that shows an XML configuration as a tree, lets the user edit text values in
 * a property grid, and offers duplicate and delete commands on branch nodes. The constructor
 * builds the designer layout and a default controller. SetParameters then stores the DSN and
 * language, works out the user flags, passes them to the controller and runs Scan, which clears
 * the tree and lets the controller fill it on the UI thread. Selecting a text node puts its
 * XmlPropertyGrid tag into the grid, and that wrapper writes validated edits to both the tree node
 * and the XmlNode. Any failure disables the tree and grid and shows a red error label.
 */
using CommonDatabase;
using Belsatra;
using Infragistics.Win.IGControls;
using Infragistics.Win.UltraWinTree;
using LormeRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace hXmlConfig
{
    /// <summary>
    /// Hosts the tree and the grid; the executeEvent flag is shared by Init, Scan and the
    /// context-menu handlers, and suppresses duplicate and delete while the tree is being built.
    /// </summary>
    public class XmlConfigTab : UserControl, IInterfaceConfigurationTabPage, IXmlConfigTab
    {
        #region Data
        /// <summary>
        /// Register the Tab Pages allow to he used
        /// </summary>
        private Dictionary<CheckBox, TabPage> tabPages;

        /// <summary>
        /// Controller for the execution for this Tab
        /// </summary>
        private ControllerXmlConfigTab controller;

        /// <summary>
        /// Control of the Dsn, to be shown in this tab when is necesary
        /// </summary>
        private System.Windows.Forms.ComboBox ComboBoxDsn;

        /// <summary>
        /// String with the description of current Language
        /// </summary>
        private string language;

        /// <summary>
        /// String with the description of current Dsn
        /// </summary>
        private string dsn;

        /// <summary>
        /// Set in SetParameters; it is true only when the caller passes true together with a user
        /// code.
        /// </summary>
        private bool isMingusUser = false;

        /// <summary>
        /// When true, the duplicate and delete menu items are disabled and ReadOnlyProperty can
        /// block editing of listed elements.
        /// </summary>
        private bool isAuthorizedUser = false;

        /// <summary>
        /// Normalised to 0 in SetParameters, so after that call it is never null.
        /// </summary>
        private int? inUserCode = null;

        /// <summary>
        /// Variable to execute event click on the screen
        /// </summary>
        private bool executeEvent = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the control
        /// </summary>
        /// <param name="ComboBoxDsn"></param>
        public XmlConfigTab(System.Windows.Forms.ComboBox ComboBoxDsn)
        {
            // Must run before Init, because Init uses tabPageXmlConfig, ButtonhApi, treeNavigator
            // and labelErrorMessage, which are created here.
            InitializeComponent();

            // The combo box belongs to the host and may be null; when it is not null it is moved
            // into DsnPanel while this tab's page is selected.
            this.ComboBoxDsn = ComboBoxDsn;

            Init();
        }
        #endregion

        #region IInterfaceConfigurationTabPage Members

        /// <summary>
        /// Set the Controller
        /// </summary>
        /// <param name="controllerTab"></param>
        public void SetController(ControllerXmlConfigTab controllerTab)
        {
            // Replaces the controller that InitController created during construction.
            this.controller = controllerTab;
        }

        /// <summary>
        /// Set the important data for this tab
        /// </summary>
        /// <param name="dsn"></param>
        /// <param name="language"></param>
        /// <param name="isMingusUser"></param>
        /// <param name="inUserCode"></param>
        public void SetParameters(string dsn, string language, bool isMingusUser, int? inUserCode)
        {
            try
            {
                this.dsn = dsn;
                this.language = language;

                // Example: isMingusUser true with a null inUserCode gives false.
                this.isMingusUser = isMingusUser && inUserCode.HasValue;
                // A null code becomes 0, so the authorisation test below compares against 0.
                this.inUserCode = inUserCode.HasValue ? inUserCode : 0;
                // Reads as (!isMingusUser && inUserCode == 0) ? Debugger.IsAttached : true. A
                // non-Mingus user with code 0 is authorised only while a debugger is attached; a
                // Mingus user or any nonzero code gives true, for example code 5 → true.
                this.isAuthorizedUser = !this.isMingusUser && this.inUserCode == 0 ? Debugger.IsAttached : true;

                // The controller receives the normalised code and the derived flag, not the raw
                // arguments.
                controller.SetParameters(dsn, language, this.inUserCode, isAuthorizedUser);

                Scan(dsn);

                // BeginInvoke needs a window handle, so the queued visibility change is skipped
                // when no handle exists yet or the control is disposed.
                if (this.IsHandleCreated && !this.IsDisposed)
                    this.BeginInvoke(new MethodInvoker(() => { this.Visible = true; }));
            }
            catch (Exception ex)
            {
                // On failure the tree is cleared and both the tree and the grid are disabled
                // before the message is shown.
                SetUpControls(false);
                ShowError(ex.Message);
            }
            finally
            {
                // Runs whether the scan succeeded or threw, releasing the controller's write lock.
                this.controller.ExitWriteLock();
            }
        }

        /// <summary>
        /// Expand the tree of this tab
        /// </summary>
        public void ExpandTree()
        {
            // Marshals to the UI thread and expects the tree to hold at least one root node, as a
            // successful Scan leaves it.
            this.Invoke(new MethodInvoker(() =>
            {
                this.treeNavigator.Nodes [0].Selected = true;
                this.treeNavigator.ExpandAll();
                this.treeNavigator.Select();
            }));
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Initialize elements for this class
        /// </summary>
        private void Init()
        {
            // Cleared during setup so that the context-menu handlers ignore any click until
            // initialisation finishes.
            executeEvent = false;

            //Init Tab Pages
            InitTabPages();

            //Init Controller
            InitController();

            //Init Tree
            InitTree();

            //Clean the error message
            labelErrorMessage.Text = String.Empty;

            executeEvent = true;
        }

        /// <summary>
        /// Initialize controls for the tree
        /// </summary>
        private void InitTree()
        {
            // Single selection matches AfterSelect, which acts only when exactly one node is newly
            // selected.
            treeNavigator.Override.SelectionType = SelectType.Single;
            // Keeps the selected node highlighted after AfterSelect moves focus to the property
            // grid.
            treeNavigator.HideSelection = false;
            treeNavigator.ScrollBounds = ScrollBounds.ScrollToFill;
            treeNavigator.Nodes.Clear();
        }

        /// <summary>
        /// Clear all element Tree
        /// </summary>
        private void ClearTree()
        {
            // Clearing runs through Invoke so it is safe to call from a non-UI thread.
            this.Invoke(new MethodInvoker(() => { treeNavigator.Nodes.Clear(); }));
        }

        /// <summary>
        /// Initialize the Controller, with the event the creation of thems
        /// </summary>
        private void InitController()
        {
            // Create the controller
            controller = new ControllerXmlConfigTab(this, null, null, null);
        }

        /// <summary>
        /// Initialize the TabPages
        /// </summary>
        private void InitTabPages()
        {
            // One entry maps the hidden hApi toggle to the only page; SetTabIndex walks this map
            // to switch pages.
            this.tabPages = new Dictionary<CheckBox, TabPage> { 
                { ButtonhApi, this.tabPageXmlConfig },
            };

            TabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Scan the DSN 
        /// </summary>
        /// <param name="dsn"></param>
        private void Scan(string dsn)
        {
            try
            {
                // The flag is restored only at the end of the try block, so if an exception is
                // thrown it stays false until a later scan completes.
                executeEvent = false;

                // Without a handle, Invoke cannot run, so the tree is left unfilled; SetUpControls
                // makes the same check.
                if (this.IsHandleCreated && !this.IsDisposed)
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.treeNavigator.Nodes.Clear();
                        // The controller fills the emptied node collection directly, so the tree's
                        // contents come entirely from the controller.
                        controller.Scan(this.treeNavigator.Nodes);
                    }));

                // Enables the tree and the grid and hides the error label after a successful
                // rebuild.
                SetUpControls(true);

                executeEvent = true;
            }
            catch (Exception ex)
            {
                SetUpControls(false);
                ShowError(ex.Message);
            }
            finally
            {
                // Releases the controller's write lock on both the success path and the error
                // path.
                this.controller.ExitWriteLock();
            }
        }

        /// <summary>
        /// Change message error
        /// </summary>
        /// <param name="messageError"></param>
        private void ShowError(string messageError)
        {
            // Queued asynchronously with BeginInvoke; the label gets a dictionary prefix, then ":
            // ", then the exception text.
            if (this.IsHandleCreated && !this.IsDisposed)
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    labelErrorMessage.Text = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorMessage109) + ": "
                                            + messageError;
                }));
        }

        /// <summary>
        /// Select Correct Configuration Tab
        /// </summary>
        /// <param name="buttonTabPage"></param>
        private void SetTabIndex(CheckBox buttonTabPage)
        {
            // Unchecks every other toggle and shows the page of the one clicked, so at most one
            // toggle stays checked.
            foreach (KeyValuePair<CheckBox, TabPage> keyValue in this.tabPages)
            {
                if (keyValue.Key != buttonTabPage)
                    keyValue.Key.CheckState = CheckState.Unchecked;
                else
                    this.TabControl.SelectedTab = keyValue.Value;
            }
        }

        /// <summary>
        /// Set active or deactivate controls
        /// </summary>
        /// <param name="status"></param>
        private void SetUpControls(bool status)
        {
            // Invoke is synchronous, so the enabled state is applied before the caller continues.
            if (this.IsHandleCreated && !this.IsDisposed)
                this.Invoke(new MethodInvoker(() =>
                {
                    treeNavigator.Enabled = status;
                    PropertyGridElementXml.Enabled = status;
                    // The error label is visible exactly when the tree and the grid are disabled.
                    labelErrorMessage.Visible = !status;

                    if (!status)
                    {
                        // Drops the grid's object so it no longer edits a node whose tree has just
                        // been cleared.
                        this.PropertyGridElementXml.SelectedObject = null;
                        treeNavigator.Nodes.Clear();
                    }
                }));
        }
        #endregion

        #region Methods of the Events
        /// <summary>
        /// Unchecking other toggles in SetTabIndex raises this event again, but those calls stop at
        /// the Checked test.
        /// </summary>
        private void ButtonTab_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkControl = sender as CheckBox;

            if (checkControl != null && checkControl.CheckState == CheckState.Checked)
                SetTabIndex(sender as CheckBox);
        }

        /// <summary>
        /// Subscribes to the outer TabControl so the shared DSN combo box follows page changes.
        /// </summary>
        private void hXmlConfigTab_Load(object sender, EventArgs e)
        {
            try
            {
                // If the control is not inside a TabPage that sits in a TabControl, a null
                // dereference throws here, and the empty catch ignores it.
                TabPage tabPage = this.Parent as TabPage;

                TabControl control = tabPage.Parent as TabControl;

                control.SelectedIndexChanged += hXmlConfigTab_SelectedIndexChanged;
            }
            catch (Exception) { } //No Problem only TabPages can do this th if 
        }

        /// <summary>
        /// A click does nothing until SetParameters has supplied a non-blank DSN.
        /// </summary>
        private void ButtonScan_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(dsn))
                return;

            Scan(dsn);
        }

        /// <summary>
        /// Event for the selected Index Changed for the Dsn Combo Box to enabled or disbale this control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hXmlConfigTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no shared combo box, the DSN label is hidden and nothing else changes.
                Boolean dsnComboBoxShow = ComboBoxDsn != null;
                LabelDsn.Visible = dsnComboBoxShow;

                if (dsnComboBoxShow)
                {
                    TabPage tabPage = this.Parent as TabPage;
                    TabControl control = tabPage.Parent as TabControl;

                    // A control can have only one parent, so the shared combo box is removed when
                    // another page is shown and added back when this page is selected.
                    if (control.SelectedTab != this.Parent)
                    {
                        if (DsnPanel.Controls.Contains(ComboBoxDsn))
                            DsnPanel.Controls.Remove(ComboBoxDsn);
                    }
                    else
                    {
                        // Placed in column 1 of row 0, between LabelDsn in column 0 and ButtonhApi
                        // in column 2.
                        if (!DsnPanel.Controls.Contains(ComboBoxDsn))
                            DsnPanel.Controls.Add(ComboBoxDsn, 1, 0);
                    }
                }
            }
            catch (Exception) { }//No Problem only TabPages can do this th if 
        }

        /// <summary>
        /// Update the Text Value in the Tree node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeNavigator_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                // The grid update runs synchronously on the UI thread.
                this.Invoke(new MethodInvoker(() =>
                   {
                       //Only one method can selected
                       if (e.NewSelections.Count == 1)
                       {
                           // The grid is filled only for a non-null tag whose XML node is of type
                           // Text and is not read-only; a tag of another type makes the cast null,
                           // and the exception is handled by the catch below.
                           if (e.NewSelections[0].Tag != null
                               && (e.NewSelections[0].Tag as XmlPropertyGrid).XmlChildNode.NodeType == XmlNodeType.Text
                               && !ReadOnlyProperty(e.NewSelections[0]))
                           {
                               // Focus goes to the grid so the value can be typed at once.
                               this.PropertyGridElementXml.SelectedObject = e.NewSelections[0].Tag;
                               this.PropertyGridElementXml.Focus();
                           }
                           else
                               this.PropertyGridElementXml.SelectedObject = null;
                       }
                   }));

            }
            catch (Exception ex)
            {
                SetUpControls(false);
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Allows determine if an value is allowed to modify
        /// </summary>
        /// <param name="ultraTreeNode"></param>
        /// <returns></returns>
        private bool ReadOnlyProperty(UltraTreeNode ultraTreeNode)
        {
            // Returns true only for an authorised user when the parent node's text maps to an
            // element listed as read-only; unknown parent texts are editable.
            if (isAuthorizedUser && XmlConfigConstant.StringToXmlElements.ContainsKey(ultraTreeNode.Parent.Text)
                && XmlConfigConstant.XmlElementsOnlyRead.Contains(XmlConfigConstant.StringToXmlElements[ultraTreeNode.Parent.Text]))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Generate a Context menu for duplicate Tree Node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeNavigator_MouseDown(object sender, MouseEventArgs e)
        {
            UltraTree ultraTree = sender as UltraTree;

            // Only right-clicks are handled; the menu is rebuilt for each right-click.
            if (e.Button == MouseButtons.Right)
            {
                UltraTreeNode nodeAtPoint = ultraTree.GetNodeFromPoint(e.X, e.Y);

                // Leaf nodes get no menu, and clearing ContextMenu stops a branch's earlier menu
                // from appearing on a leaf.
                if (nodeAtPoint != null && nodeAtPoint.HasNodes)
                {
                    IGContextMenu cmDuplicate = new IGContextMenu();
                    cmDuplicate.MenuItems.Clear();

                    // The menu text uses the node's ToString() inside quotes.
                    IGMenuItem menuItemDuplicate = new IGMenuItem(String.Format("'{0}' Duplicate", nodeAtPoint), OnContextMenuItemDuplicateClick);
                    IGMenuItem menuItemDelete = new IGMenuItem(String.Format("'{0}' Delete", nodeAtPoint), OnContextMenuItemDeleteClick);

                    //Can't delete the root element 
                    //Can't delete last element in tree
                    //Can't delete if ultraTreeNode is "SERVICES_LIST, EXTRA_LIST, ...."
                    if ((nodeAtPoint == nodeAtPoint.RootNode || nodeAtPoint.GetNodeCount(false) <= 1 || IsNodeList(nodeAtPoint)) || isAuthorizedUser)
                    {
                        menuItemDuplicate.Enabled = false;
                        menuItemDelete.Enabled = false;
                    }

                    cmDuplicate.MenuItems.Add(menuItemDuplicate);
                    cmDuplicate.MenuItems.Add(menuItemDelete);

                    // The tag carries the clicked node to the click handlers, which read it back
                    // from the sender.
                    menuItemDuplicate.Tag = nodeAtPoint;
                    menuItemDelete.Tag = nodeAtPoint;

                    // The menu is assigned during MouseDown so the right-click that follows shows
                    // the menu for this node.
                    ultraTree.ContextMenu = cmDuplicate;
                }
                else
                    ultraTree.ContextMenu = null;
            }
        }

        /// <summary>
        /// check element active node an its parent, verify if is a list
        /// HOTEL_LIST
        /// GENERAL
        /// </summary>
        /// <param name="nodeAtPoint"></param>
        /// <returns></returns>
        private bool IsNodeList(UltraTreeNode nodeAtPoint)
        {
            // Leaf nodes are never lists; branch nodes are passed on to ValidateListNode.
            if (nodeAtPoint != null
                && nodeAtPoint.HasNodes
                && ValidateListNode(nodeAtPoint))
                return true;
            else
                return false;
        }

        // Method to validate an element ActiveNode.
        private bool ValidateListNode(UltraTreeNode nodeAtPoint)
        {
            // Removes the last character of the node text, so the text must not be empty. Example:
            // "ITEMS" becomes "ITEM".
            string parentName = nodeAtPoint.Text.Substring(0, nodeAtPoint.Text.Length - 1);

            // The node is a list if any direct child's text equals the shortened name, for example
            // a child "ITEM" under "ITEMS".
            foreach (var item in nodeAtPoint.Nodes)
            {
                if (parentName.Equals(item.Text))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Context Menu to control duplicate Node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnContextMenuItemDuplicateClick(object sender, EventArgs e)
        {
            // Ignored while Init or Scan has executeEvent cleared.
            if (!executeEvent)
                return;

            try
            {
                IGMenuItem menuItem = sender as IGMenuItem;
                // The null-conditional operator leaves nodeAtPoint null when the sender is not a
                // menu item.
                UltraTreeNode nodeAtPoint = menuItem?.Tag as UltraTreeNode;

                controller.DuplicateTreeNode(nodeAtPoint);
            }
            catch (Exception ex)
            {
                SetUpControls(false);
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Context Menu to control delete Node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnContextMenuItemDeleteClick(object sender, EventArgs e)
        {
            if (!executeEvent)
                return;

            try
            {
                IGMenuItem menuItem = sender as IGMenuItem;
                UltraTreeNode nodeAtPoint = menuItem?.Tag as UltraTreeNode;
                // Cancel (Button2) is the default button, so pressing Enter does not delete; the
                // message includes the node text.
                if (MessageBox.Show(this,
                                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ProcessMessage141,
                                                                    Environment.NewLine,
                                                                    nodeAtPoint.Text),
                                    "Confirmation",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // The controller removes the node only after the user presses OK.
                    controller.DeleteTreeNode(nodeAtPoint);
                }
            }
            catch (Exception ex)
            {
                SetUpControls(false);
                ShowError(ex.Message);
            }
        }
        #endregion

        #region Component Designer generated code
        private TablessControl TabControl;
        private System.Windows.Forms.TabPage tabPageXmlConfig;
        private System.Windows.Forms.Label LabelDsn;
        private System.Windows.Forms.TableLayoutPanel DsnPanel;
        private System.Windows.Forms.PropertyGrid PropertyGridElementXml;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSourceRoomTypeImage;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSourceRoomTypeDesc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private Infragistics.Win.UltraWinTree.UltraTree treeNavigator;
        private System.Windows.Forms.CheckBox ButtonhApi;
        private System.Windows.Forms.Label labelErrorMessage;
        private System.Windows.Forms.Button ButtonScan;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release the window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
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
            this.LabelDsn = new System.Windows.Forms.Label();
            this.DsnPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonhApi = new System.Windows.Forms.CheckBox();
            this.GridDataSourceRoomTypeImage = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.GridDataSourceRoomTypeDesc = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.ButtonScan = new System.Windows.Forms.Button();
            this.TabControl = new hXmlConfig.TablessControl();
            this.tabPageXmlConfig = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PropertyGridElementXml = new System.Windows.Forms.PropertyGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeNavigator = new Infragistics.Win.UltraWinTree.UltraTree();
            this.DsnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeDesc)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabPageXmlConfig.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeNavigator)).BeginInit();
            this.SuspendLayout();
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
            this.DsnPanel.Controls.Add(this.LabelDsn, 0, 0);
            this.DsnPanel.Controls.Add(this.ButtonhApi, 2, 0);
            this.DsnPanel.Location = new System.Drawing.Point(3, 324);
            this.DsnPanel.Name = "DsnPanel";
            this.DsnPanel.RowCount = 1;
            this.DsnPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DsnPanel.Size = new System.Drawing.Size(694, 28);
            this.DsnPanel.TabIndex = 36;
            // 
            // ButtonhApi
            // 
            this.ButtonhApi.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonhApi.AutoSize = true;
            this.ButtonhApi.Checked = true;
            this.ButtonhApi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ButtonhApi.Location = new System.Drawing.Point(41, 3);
            this.ButtonhApi.Name = "ButtonhApi";
            this.ButtonhApi.Size = new System.Drawing.Size(38, 23);
            this.ButtonhApi.TabIndex = 32;
            this.ButtonhApi.Text = "&hApi";
            this.ButtonhApi.UseVisualStyleBackColor = true;
            this.ButtonhApi.Visible = false;
            this.ButtonhApi.CheckedChanged += new System.EventHandler(this.ButtonTab_CheckedChanged);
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
            // labelErrorMessage
            // 
            this.labelErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.labelErrorMessage.Location = new System.Drawing.Point(6, 292);
            this.labelErrorMessage.Name = "labelErrorMessage";
            this.labelErrorMessage.Size = new System.Drawing.Size(629, 13);
            this.labelErrorMessage.TabIndex = 53;
            this.labelErrorMessage.Text = "* Error:";
            this.labelErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelErrorMessage.Visible = false;
            // 
            // ButtonScan
            // 
            this.ButtonScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonScan.Location = new System.Drawing.Point(641, 295);
            this.ButtonScan.Name = "ButtonScan";
            this.ButtonScan.Size = new System.Drawing.Size(105, 25);
            this.ButtonScan.TabIndex = 54;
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
            this.TabControl.Controls.Add(this.tabPageXmlConfig);
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(750, 289);
            this.TabControl.TabIndex = 33;
            // 
            // tabPageXmlConfig
            // 
            this.tabPageXmlConfig.BackColor = System.Drawing.Color.White;
            this.tabPageXmlConfig.Controls.Add(this.panel2);
            this.tabPageXmlConfig.Controls.Add(this.splitter1);
            this.tabPageXmlConfig.Controls.Add(this.panel1);
            this.tabPageXmlConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageXmlConfig.Name = "tabPageXmlConfig";
            this.tabPageXmlConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageXmlConfig.Size = new System.Drawing.Size(742, 263);
            this.tabPageXmlConfig.TabIndex = 1;
            this.tabPageXmlConfig.Text = "Xml Config";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PropertyGridElementXml);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(431, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 257);
            this.panel2.TabIndex = 42;
            // 
            // PropertyGridElementXml
            // 
            this.PropertyGridElementXml.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.PropertyGridElementXml.Dock = System.Windows.Forms.DockStyle.Top;
            this.PropertyGridElementXml.HelpVisible = false;
            this.PropertyGridElementXml.LineColor = System.Drawing.SystemColors.ControlLightLight;
            this.PropertyGridElementXml.Location = new System.Drawing.Point(0, 0);
            this.PropertyGridElementXml.Name = "PropertyGridElementXml";
            this.PropertyGridElementXml.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.PropertyGridElementXml.Size = new System.Drawing.Size(308, 89);
            this.PropertyGridElementXml.TabIndex = 41;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Navy;
            this.splitter1.Location = new System.Drawing.Point(428, 3);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 257);
            this.splitter1.TabIndex = 44;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeNavigator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(425, 257);
            this.panel1.TabIndex = 43;
            // 
            // treeNavigator
            // 
            appearance1.FontData.BoldAsString = "True";
            this.treeNavigator.Appearance = appearance1;
            this.treeNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeNavigator.ExpansionIndicatorImageCollapsed = global::hXmlConfig.Properties.Resources.Normal_Image;
            this.treeNavigator.ExpansionIndicatorImageExpanded = global::hXmlConfig.Properties.Resources.Expanded_Image;
            this.treeNavigator.Location = new System.Drawing.Point(0, 0);
            this.treeNavigator.Name = "treeNavigator";
            this.treeNavigator.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
            this.treeNavigator.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.treeNavigator.Size = new System.Drawing.Size(425, 257);
            this.treeNavigator.TabIndex = 0;
            this.treeNavigator.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeNavigator_AfterSelect);
            this.treeNavigator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeNavigator_MouseDown);
            // 
            // XmlConfigTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ButtonScan);
            this.Controls.Add(this.labelErrorMessage);
            this.Controls.Add(this.DsnPanel);
            this.Controls.Add(this.TabControl);
            this.Name = "XmlConfigTab";
            this.Size = new System.Drawing.Size(751, 355);
            this.Load += new System.EventHandler(this.hXmlConfigTab_Load);
            this.DsnPanel.ResumeLayout(false);
            this.DsnPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSourceRoomTypeDesc)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabPageXmlConfig.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeNavigator)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }

    /// <summary>
    /// Class to help the control using the designer
    /// </summary>
    class TablessControl : TabControl
    {
        /// <summary>
        /// Outside design mode the message is answered with 1 and never reaches the base class; in
        /// the designer the tabs still show for editing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Hide tabs by trapping the TCM_ADJUSTRECT message
            if (m.Msg == 0x1328 && !DesignMode) m.Result = (IntPtr)1;
            else base.WndProc(ref m);
        }
    }

    /// <summary>
    /// Class to show on the PropertyGrid
    /// This class needs Update the Tree Node for this new Value
    /// </summary>
    public class XmlPropertyGrid : INotifyPropertyChanged
    {
        /// <summary>
        /// Used as the DisplayName, so the grid shows "Value" as the label of ElementValue.
        /// </summary>
        private const string DISPLAY_ELEMENTVALUE = "Value";

        /// <summary>
        /// Raised after a value is accepted and written to both the tree and the XML.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Variable with the text of current Element
        /// </summary>
        private UltraTreeNode treeNode = null;

        /// <summary>
        /// Varibale with the Xml Node
        /// </summary>
        private XmlNode xmlChildNode = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="elementValue"></param>
        /// <param name="xmlChildNode"></param>
        public XmlPropertyGrid(UltraTreeNode elementValue, XmlNode xmlChildNode)
        {
            // Holds the tree node and its XML node, which ElementValue keeps in step.
            this.treeNode = elementValue;
            this.xmlChildNode = xmlChildNode;
        }

        /// <summary>
        /// Property for change the Value of the Element
        /// </summary>
        [DisplayName(XmlPropertyGrid.DISPLAY_ELEMENTVALUE)]
        public string ElementValue
        {
            // The grid shows the tree node's text, not the value read from the XML node.
            get
            {
                return this.treeNode.Text;
            }
            set
            {
                // Blank or invalid input is silently ignored, and the previous value remains.
                if (!String.IsNullOrWhiteSpace(value) && ValueValid(value))
                {
                    // The tree text is set first, and then the XML node value is copied from it,
                    // so both always hold the same string.
                    this.treeNode.Text = value;
                    //Assign the Value to the Xml Document
                    this.xmlChildNode.Value = this.treeNode.Text;
                    this.OnPropertyChanged("ElementValue");
                }
            }
        }
        #region Private Microso to check
        /// <summary>
        /// Check if the Value is valid
        /// GRAND_TOTAL_TVA : 0 or 1
        /// 
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool ValueValid(String value)
        {
            // Validation applies only when the parent node's text maps to an element in the
            // integer list; any other non-blank value is accepted.
            if (this.treeNode.Parent != null
                && XmlConfigConstant.StringToXmlElements.ContainsKey(this.treeNode.Parent.Text)
                && XmlConfigConstant.XmlElementsIntegersToValidate.Contains(XmlConfigConstant.StringToXmlElements[this.treeNode.Parent.Text]))
            {
                try
                {
                    // Convert.ToInt16 accepts -32768 to 32767; input such as "abc" or "40000"
                    // throws and is rejected by the catch.
                    int number = Convert.ToInt16(value);

                    if (XmlConfigConstant.XmlElementsIntegersToValidateAllowValues.ContainsKey(XmlConfigConstant.StringToXmlElements[this.treeNode.Parent.Text]))
                    {
                        KeyValuePair<int, int> values = XmlConfigConstant.XmlElementsIntegersToValidateAllowValues[XmlConfigConstant.StringToXmlElements[this.treeNode.Parent.Text]];

                        // With an allowed pair such as (0, 1), "1" passes and "2" is rejected.
                        if (number != values.Key && number != values.Value)
                            return false;
                    }
                    else if (number < 0)
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Xml Node to assign the new Value on the Text element node
        /// </summary>
        [Browsable(false)]
        public XmlNode XmlChildNode
        {
            // Browsable(false) hides this property from the grid; AfterSelect reads it to check
            // the node type.
            get { return xmlChildNode; }
        }

        /// <summary>
        /// Ultra Tree node where the Text will be change
        /// </summary>
        [Browsable(false)]
        public UltraTreeNode UltraTreeNode
        {
            get { return treeNode; }
        }

        /// <summary>
        /// Copies the delegate to a local variable before the null check, so a handler removed
        /// between the check and the call cannot cause a null call.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Wraps the name in PropertyChangedEventArgs; ElementValue passes "ElementValue".
        /// </summary>
        protected void OnPropertyChanged(String propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
