/*
 * Shows one ConfigurationItem's per-sub-hotel values in an editable grid and saves each cell
 * change straight to the registry. The constructor builds the designer layout, then Init hides
 * columns and picks the window title from config.Protocol. On Load, one row per sub-hotel number
 * is added from the parallel lists in config, and the columns are sized to fit. Grid_CellChange
 * rebuilds the edited list through a Get...List helper keyed by sub-hotel number, assigns it back
 * to config, and rewrites the whole configuration through UpdateRegistryKey. The executeEvent
 * field is shared by Init and the handler to switch event handling off while they set state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CommonInterface;
using static CommonInterface.Types;
using Infragistics.Win.UltraWinGrid;
using LormeRa;

namespace InterfaceConfiguration
{
    /// <summary>
    /// Grid editor for one interface's per-sub-hotel settings. It writes each cell edit into config
    /// and into the stored configuration.
    /// </summary>
    public class EditWindow : Form
    {
        #region Constructor
        /// <summary>
        /// The grid starts empty after construction; its rows are only filled when the Load event
        /// fires.
        /// </summary>
        public EditWindow(ref ConfigurationItem config, Registry registry)
        {
            // This must come before Init, because Init reads Bands[0] and its column keys, which
            // only exist once the designer layout has been built.
            InitializeComponent();

            //Initialize global variables
            this.Init(ref config, registry);
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Initializes the interface dialog
        /// </summary>
        /// <param name="config"></param>
        /// <param name="registry"></param>
        private void Init(ref ConfigurationItem config, Registry registry)
        {
            //Disable event execution for Event Handlers while we set initial states
            this.executeEvent = false;

            //Initialize global variables
            this.config = config;
            // Kept so that UpdateRegistryKey can save the whole config after every accepted edit.
            this.registry = registry;

            //Set up event handlers for interface grid
            this.Grid.CellChange += new CellEventHandler(this.Grid_CellChange);

            // These column keys must match the UltraDataColumn names in InitializeComponent, or
            // the indexer fails.
            UltraGridBand band = this.Grid.DisplayLayout.Bands[0];
            // This is set for every protocol, including the ones that hide this column further
            // down.
            band.Columns["SubHotel #"].SortIndicator = SortIndicator.Ascending;

            //Hide columns based on the protocol
            if(config.Protocol == (int)Protocol.Multisite)
            {
                // Multisite shows SubHotel # and the web service URL, username and password.
                band.Columns["System Type"].Hidden = true;
                band.Columns["Log Port"].Hidden = true;
                band.Columns["Run"].Hidden = true;
                // The title tells the user which of the three column layouts is being shown.
                this.Text = "Sub Hotel Configuration";
            }
            else if(config.Protocol == (int)Protocol.Moxer || config.Protocol == (int)Protocol.Maxtime ||
               config.Protocol == (int)Protocol.Moxer8000 || config.Protocol == (int)Protocol.Pebble ||
			   config.Protocol == (int)Protocol.Taco)
            {
                // These protocols show only the web service URL, username and password.
                band.Columns["SubHotel #"].Hidden = true;
                band.Columns["System Type"].Hidden = true;
                band.Columns["Log Port"].Hidden = true;
                band.Columns["Run"].Hidden = true;
                // This title covers all five protocols listed in the condition above.
                this.Text = "Log Configuration";
            }
            else
            {
                // This runs for every protocol that is neither Multisite nor one of the five
                // web-service protocols, and it always hides the sub-hotel number.
                band.Columns["SubHotel #"].Hidden = true;

                // Unknown protocol also shows System Type, alongside Run and Log Port.
                if(config.Protocol == (int)Protocol.Unknown)
                    this.Text = "System Type Configuration";
                else
                {
                    band.Columns["System Type"].Hidden = true;
                    // Known non-web protocols show only Run and Log Port.
                    this.Text = "Interface Configuration";
                }

                // None of the protocols in this branch edit web service settings, so all three of
                // those columns are hidden.
                band.Columns["Web Service URL"].Hidden = true;
                band.Columns["Username"].Hidden = true;
                band.Columns["Password"].Hidden = true;
            }

            // Rows are added in the handler rather than here, so the data is read when the form is
            // shown, not when it is constructed.
            this.Load += new EventHandler(this.EditWindow_Load);

            // Turning handling back on means only the user's edits after setup reach
            // Grid_CellChange.
            this.executeEvent = true;
        }

        /// <summary>
        /// Window load event instatiates the dialog objects
        /// </summary>
        private void EditWindow_Load(object sender, System.EventArgs e)
        {
            //Setup Interface grid
            for(int i = 0; i < config.SubHotelNumberList.Count; i++)
            {
                // Values go in column order: SubHotel #, System Type, Run, Log Port, URL,
                // Username, Password. Every parallel list must be at least as long as
                // SubHotelNumberList, or Load throws. The sub-hotel number doubles as the
                // system-type lookup key, giving an empty name when none is registered.
                this.GridDataSource.Rows.Add(new object[] { 
                    config.SubHotelNumberList[i], 
                    ConstantSL1.SL1SystemName.ContainsKey((ConstantSL1.SL1System)config.SubHotelNumberList[i]) ? ConstantSL1.SL1SystemName[(ConstantSL1.SL1System)config.SubHotelNumberList[i]] : string.Empty, 
                    config.RunList[i], 
                    config.LogPortList[i],  
                    config.WebServiceUrlList[i],
                    config.WebServiceUsernameList[i],
                    config.WebServicePasswordList[i]});
            }

            // Drops the designer's Highlight colours for the active row.
            this.Grid.DisplayLayout.Override.ActiveRowAppearance.Reset();
            // Runs after the rows are added, because the widths are sized from visible row
            // contents.
            this.RefreshColumnSize();
        }

        /// <summary>
        /// Calculates the column's size depending on the contents and header text
        /// </summary>
        private void RefreshColumnSize()
        {
            // This loops over every column, hidden ones included, and replaces the fixed widths
            // set by the designer.
            foreach(UltraGridColumn column in this.Grid.DisplayLayout.Bands[0].Columns)
                column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
        }
        #endregion

        #region Grid events
        /// <summary>
        /// Row change event handler records changes made to cells in the interface dialog
        /// </summary>
        private void Grid_CellChange(object sender, CellEventArgs e)
        {
            // This guard stops the handler during Init and while the handler itself rewrites a
            // cell.
            if(!this.executeEvent)
                return;
            // The flag stays false while this handler writes back to the cell's TextBox, so the
            // CellChange that write raises returns at the guard above instead of recursing.
            this.executeEvent = false;

            // Conversion errors, missing list entries and duplicate sub-hotel numbers raised by
            // the helpers all end in the catch below.
            try
            {
                // Only the serial number, interface number and protocol identify the stored entry.
                RegistryUniqueKey registryKey = new RegistryUniqueKey(config.SerialNumber, 0, config.InterfaceNumber, config.Protocol);


                // The 'as' cast yields null when the resolved editor is a different type, so a
                // cell with neither editor changes nothing.
                Infragistics.Win.CheckEditor checkBoxEditor = e.Cell.EditorResolved as Infragistics.Win.CheckEditor;
                Infragistics.Win.EditorWithText textEditor = e.Cell.EditorResolved as Infragistics.Win.EditorWithText;

                // The SubHotel # value is read even when its column is hidden, and it is the key
                // into every per-sub-hotel list.
                int subHotelNumber = Convert.ToInt32(e.Cell.Row.Cells["SubHotel #"].Value, CultureInfo.InvariantCulture);
                // A checkbox cell in any column other than Run is ignored.
                if(checkBoxEditor != null)//If a checkbox was selected
                {
                    // Header captions equal the column keys because the designer sets no caption,
                    // so renaming a column key changes these tests too.
                    if(e.Cell.Column.Header.Caption == "Run")
                    {
                        // For example, if SubHotelNumberList is [3, 7] and RunList is [true,
                        // false], the dictionary is {3: true, 7: false}. Unchecking row 3 gives
                        // {3: false, 7: false}, which becomes RunList [false, false].
                        Dictionary<int, bool> runList = GetRunList(config);
                        // An existing number only has its value overwritten. A number not in the
                        // list adds a key, which appends one extra value to RunList.
                        runList[subHotelNumber] = checkBoxEditor.CheckState == CheckState.Checked ? true : false;
                        List<bool> bList = new List<bool>();
                        // The rebuilt list follows SubHotelNumberList order only because the
                        // dictionary saw just Add calls and overwrites of existing keys.
                        // Dictionary gives no documented order guarantee, so removing keys here
                        // could reorder the values.
                        foreach(KeyValuePair<int, bool> data in runList)
                            bList.Add(data.Value);

                        // The list is replaced as a whole, with no in-place edit, so config holds
                        // the new list before it is saved.
                        config.RunList = bList;
                        // The registry entry is rewritten on every checkbox toggle, not when the
                        // window closes.
                        UpdateRegistryKey(registryKey, config);
                    }
                }

                else if(textEditor != null)//If a textbox was changed
                {
                    // The other text columns follow the same pattern: build a dictionary, set one
                    // key, flatten it back in dictionary order, assign it to config, then save.
                    if(e.Cell.Column.Header.Caption == "Log Port")
                    {
                        // This dictionary is built from LogPortList's length, so only as many
                        // sub-hotels as there are ports get keys.
                        Dictionary<int, int> logPortList = GetLogPortList(config);
                        // Non-numeric text throws FormatException, which the catch below reports,
                        // so no port is saved.
                        logPortList[subHotelNumber] = Convert.ToInt32(textEditor.TextBox.Text, CultureInfo.InvariantCulture);
                        // The flattened values line up with SubHotelNumberList only under the same
                        // ordering condition described for RunList above.
                        List<int> iList = new List<int>();
                        foreach(KeyValuePair<int, int> data in logPortList)
                            iList.Add(data.Value);

                        config.LogPortList = iList;
                        // The port is saved only once the text has parsed, so typing "5000" stores
                        // 5000 for this row's sub-hotel.
                        UpdateRegistryKey(registryKey, config);
                    }
                    else if(e.Cell.Column.Header.Caption == "Web Service URL")
                    {
                        Dictionary<int, string> webserviceUrlList = GetWebServiceUrlList(config);

                        // Commas are stripped only for the blank test. The stored value on the
                        // lines below still reads TextBox.Text, so "a,b" is saved as "a,b", while
                        // "," alone counts as blank.
                        string param = textEditor.TextBox.Text.Replace(",", "");

                        // Writing the default into the TextBox re-enters CellChange, which returns
                        // at the guard. That default is then what gets stored below.
                        if(String.IsNullOrWhiteSpace(param))
                            textEditor.TextBox.Text = "http://";

                        // The value comes from the TextBox, so it includes any commas and any
                        // default that was just written.
                        webserviceUrlList[subHotelNumber] = textEditor.TextBox.Text;
                        List<string> sList = new List<string>();
                        foreach(KeyValuePair<int, string> data in webserviceUrlList)
                            sList.Add(data.Value);

                        config.WebServiceUrlList = sList;
                        // Every URL edit saves the whole configuration, including the username and
                        // password lists.
                        UpdateRegistryKey(registryKey, config);
                    }
                    else if(e.Cell.Column.Header.Caption == "Username")
                    {
                        Dictionary<int, string> webserviceUsernameList = GetWebServiceUsernameList(config);

                        // As with the URL, commas only affect the blank test.
                        string param = textEditor.TextBox.Text.Replace(",", "");

                        // Blank or comma-only input is stored as "username".
                        if(String.IsNullOrWhiteSpace(param))
                            textEditor.TextBox.Text = "username";

                        webserviceUsernameList[subHotelNumber] = textEditor.TextBox.Text;
                        List<string> sList = new List<string>();
                        foreach(KeyValuePair<int, string> data in webserviceUsernameList)
                            sList.Add(data.Value);

                        // Only the username list is replaced; the other lists in config keep their
                        // current contents.
                        config.WebServiceUsernameList = sList;
                        UpdateRegistryKey(registryKey, config);
                    }
                    else if(e.Cell.Column.Header.Caption == "Password")
                    {
                        Dictionary<int, string> webservicePasswordList = GetWebServicePasswordList(config);

                        string param = textEditor.TextBox.Text.Replace(",", "");

                        // Blank or comma-only input is stored as "password".
                        if(String.IsNullOrWhiteSpace(param))
                            textEditor.TextBox.Text = "password";

                        webservicePasswordList[subHotelNumber] = textEditor.TextBox.Text;
                        List<string> sList = new List<string>();
                        foreach(KeyValuePair<int, string> data in webservicePasswordList)
                            sList.Add(data.Value);

                        config.WebServicePasswordList = sList;
                        // The password goes into config and the registry as the text typed, with
                        // no transformation.
                        UpdateRegistryKey(registryKey, config);
                    }
                }
            }
            catch(Exception ex)
            {
                // The form stays open, and the cell keeps whatever the user typed even when saving
                // fails.
                MessageBox.Show(this, "The change could not be saved: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The catch handles every exception, so this line always runs and editing is
            // never left switched off. A failed edit still leaves config and the stored
            // configuration unchanged.
            this.executeEvent = true;
        }
        #endregion

        #region Registry-Related Methods
        /// <summary>
        /// Deletes the interface configuration in the registry
        /// </summary>
        /// <param name="uniqueKey"></param>
        private void DeleteRegistryKey(RegistryUniqueKey uniqueKey)
        {
            this.registry.DeleteInterfaceConfiguration(uniqueKey);
        }

        /// <summary>
        /// Updates the interface configuration in the registry
        /// </summary>
        /// <param name="uniqueKey"></param>
        /// <param name="config"></param>
        private void UpdateRegistryKey(RegistryUniqueKey uniqueKey, ConfigurationItem config)
        {
            // Every field of the configuration is rewritten, not just the edited list, so each
            // edit saves the whole current config.
            this.registry.CreateInterfaceConfiguration(uniqueKey, config.Dsn,
                config.SerialNumber, config.SubHotelNumberList, config.InterfaceNumber, config.SystemName,
                config.Protocol, config.RunList, config.LogPortList, config.WebServiceUrlList,
                config.WebServiceUsernameList, config.WebServicePasswordList, config.HotelEmail,
                config.SupportEmail, config.EmailServer, config.EmailPort, config.EmailSSL,
                config.EmailUsername, config.EmailPassword);
        }

        /// <summary>
        /// Returns the log port dictionary which holds the subhotel number and corresponding log port
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static Dictionary<int, int> GetLogPortList(ConfigurationItem config)
        {
            // The pairing is by index: SubHotelNumberList [1, 2] with LogPortList [5000, 5001]
            // gives {1: 5000, 2: 5001}.
            Dictionary<int, int> logPortList = new Dictionary<int, int>();

            // Loops over LogPortList's count, so SubHotelNumberList must be at least that long. A
            // duplicate sub-hotel number throws on Add.
            for(int i = 0; i < config.LogPortList.Count; i++)
                logPortList.Add(config.SubHotelNumberList[i], config.LogPortList[i]);
            // An empty LogPortList returns an empty dictionary, and an edit then yields a
            // single-entry list.
            return logPortList;
        }

        /// <summary>
        /// Returns the run dictionary which holds the subhotel number and corresponding run flag
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static Dictionary<int, bool> GetRunList(ConfigurationItem config)
        {
            // Duplicate sub-hotel numbers make Add throw. RunList must be at least as long as
            // SubHotelNumberList.
            Dictionary<int, bool> runList = new Dictionary<int, bool>();

            // Unlike the other helpers, this loop is driven by SubHotelNumberList, so RunList
            // entries beyond that count are dropped when the handler rebuilds RunList.
            for(int i = 0; i < config.SubHotelNumberList.Count; i++)
                runList.Add(config.SubHotelNumberList[i], config.RunList[i]);
            // Insertion order follows SubHotelNumberList, which the handler relies on when it
            // flattens the values.
            return runList;
        }

        /// <summary>
        /// Returns the web service URL dictionary which holds the subhotel number and corresponding URL
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static Dictionary<int, string> GetWebServiceUrlList(ConfigurationItem config)
        {
            Dictionary<int, string> webserviceUrlList = new Dictionary<int, string>();

            // The loop count comes from the URL list, so a sub-hotel with no URL gets no key until
            // an edit adds one.
            for(int i = 0; i < config.WebServiceUrlList.Count; i++)
                webserviceUrlList.Add(config.SubHotelNumberList[i], config.WebServiceUrlList[i]);
            return webserviceUrlList;
        }

        /// <summary>
        /// Returns the web service username dictionary which holds the subhotel number and corresponding username
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static Dictionary<int, string> GetWebServiceUsernameList(ConfigurationItem config)
        {
            Dictionary<int, string> webserviceUsernameList = new Dictionary<int, string>();

            // The username list is paired with sub-hotel numbers by index, in the same way as the
            // URL list.
            for(int i = 0; i < config.WebServiceUsernameList.Count; i++)
                webserviceUsernameList.Add(config.SubHotelNumberList[i], config.WebServiceUsernameList[i]);
            return webserviceUsernameList;
        }

        /// <summary>
        /// Returns the web service password dictionary which holds the subhotel number and corresponding password
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static Dictionary<int, string> GetWebServicePasswordList(ConfigurationItem config)
        {
            Dictionary<int, string> webservicePasswordList = new Dictionary<int, string>();

            // The password list is paired the same way; a duplicate sub-hotel number throws here,
            // and the handler reports it.
            for(int i = 0; i < config.WebServicePasswordList.Count; i++)
                webservicePasswordList.Add(config.SubHotelNumberList[i], config.WebServicePasswordList[i]);
            return webservicePasswordList;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// GridDataSource was created inside components, so it is released here; Grid sits in
        /// Controls and is disposed by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both the disposing flag and the null check gate this call, so the container is only
            // released during an explicit Dispose.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            // The base call is made last, after this form's own components have been released.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SubHotel #");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("System Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Run");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Log Port");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Web Service URL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Username");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Password");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWindow));
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubHotel #");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("System Type");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Run");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Log Port");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Web Service URL");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Username");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Password");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataColumn1
            // 
            dataColumn1.DataType = typeof(int);
            dataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // dataColumn2
            // 
            dataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // dataColumn3
            // 
            dataColumn3.DataType = typeof(bool);
            // 
            // dataColumn4
            // 
            dataColumn4.DataType = typeof(int);
            // 
            // GridDataSource
            // 
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6,
            dataColumn7});
            // 
            // Grid
            // 
            this.Grid.DataSource = this.GridDataSource;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.Grid.DisplayLayout.AddNewBox.Appearance = appearance16;
            this.Grid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
            appearance17.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.Grid.DisplayLayout.AddNewBox.ButtonAppearance = appearance17;
            this.Grid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.Grid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance18.BackColor = System.Drawing.Color.White;
            this.Grid.DisplayLayout.Appearance = appearance18;
            appearance19.FontData.BoldAsString = "False";
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            ultraGridColumn13.CellAppearance = appearance19;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn13.Width = 115;
            appearance20.FontData.BoldAsString = "False";
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            ultraGridColumn1.CellAppearance = appearance20;
            ultraGridColumn1.Header.VisiblePosition = 1;
            appearance21.FontData.BoldAsString = "True";
            appearance21.TextVAlignAsString = "Middle";
            ultraGridColumn15.CellAppearance = appearance21;
            appearance22.FontData.BoldAsString = "True";
            appearance22.FontData.UnderlineAsString = "True";
            ultraGridColumn15.Header.Appearance = appearance22;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Width = 53;
            appearance23.FontData.BoldAsString = "True";
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextVAlignAsString = "Middle";
            ultraGridColumn16.CellAppearance = appearance23;
            appearance24.FontData.BoldAsString = "True";
            appearance24.FontData.UnderlineAsString = "True";
            ultraGridColumn16.Header.Appearance = appearance24;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Width = 182;
            appearance25.FontData.BoldAsString = "True";
            appearance25.TextHAlignAsString = "Left";
            appearance25.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance25;
            appearance26.FontData.BoldAsString = "True";
            appearance26.FontData.UnderlineAsString = "True";
            ultraGridColumn2.Header.Appearance = appearance26;
            ultraGridColumn2.Header.VisiblePosition = 4;
            appearance27.FontData.BoldAsString = "True";
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Middle";
            ultraGridColumn3.CellAppearance = appearance27;
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.UnderlineAsString = "True";
            ultraGridColumn3.Header.Appearance = appearance28;
            ultraGridColumn3.Header.VisiblePosition = 5;
            appearance29.FontData.BoldAsString = "True";
            appearance29.TextHAlignAsString = "Left";
            appearance29.TextVAlignAsString = "Middle";
            ultraGridColumn4.CellAppearance = appearance29;
            appearance30.FontData.BoldAsString = "True";
            appearance30.FontData.UnderlineAsString = "True";
            ultraGridColumn4.Header.Appearance = appearance30;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn1,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance31.FontData.Name = "Trebuchet MS";
            appearance31.FontData.SizeInPoints = 9F;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Right";
            this.Grid.DisplayLayout.CaptionAppearance = appearance31;
            this.Grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("Grid.DisplayLayout.FixedHeaderOffImage")));
            this.Grid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("Grid.DisplayLayout.FixedHeaderOnImage")));
            this.Grid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("Grid.DisplayLayout.FixedRowOffImage")));
            this.Grid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("Grid.DisplayLayout.FixedRowOnImage")));
            appearance32.FontData.BoldAsString = "True";
            appearance32.FontData.Name = "Trebuchet MS";
            appearance32.FontData.SizeInPoints = 10F;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance32.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            appearance32.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance32.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.Grid.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.Grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            this.Grid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Grid.DisplayLayout.GroupByBox.Hidden = true;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.Grid.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Grid.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.Grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.Grid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.Grid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.Grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.WithinBand;
            this.Grid.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.WithinBand;
            this.Grid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.Grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.Grid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Grid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.Grid.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.FontData.Name = "Verdana";
            this.Grid.DisplayLayout.Override.CellAppearance = appearance38;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance39.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.Grid.DisplayLayout.Override.CellButtonAppearance = appearance39;
            this.Grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Grid.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.Grid.DisplayLayout.Override.FilterCellAppearance = appearance40;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance42.ImageBackground")));
            appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.Grid.DisplayLayout.Override.FilterClearButtonAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance42.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.Grid.DisplayLayout.Override.FilterRowPromptAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance44.FontData.BoldAsString = "True";
            appearance44.FontData.Name = "Trebuchet MS";
            appearance44.FontData.SizeInPoints = 10F;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance44.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance68.ImageBackground")));
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance44.TextHAlignAsString = "Left";
            appearance44.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.Grid.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.Grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.Grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BorderColor = System.Drawing.Color.Transparent;
            this.Grid.DisplayLayout.Override.RowAppearance = appearance45;
            appearance47.BackColor = System.Drawing.Color.White;
            this.Grid.DisplayLayout.Override.RowSelectorAppearance = appearance47;
            this.Grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            appearance48.ForeColor = System.Drawing.Color.Black;
            this.Grid.DisplayLayout.Override.SelectedCellAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Transparent;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance49.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance72.ImageBackground")));
            appearance49.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.Grid.DisplayLayout.Override.SelectedRowAppearance = appearance49;
            this.Grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            appearance51.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance51.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance51;
            appearance52.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance52;
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance76.ImageBackground")));
            appearance53.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance53.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance53;
            appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance77.ImageBackground")));
            appearance54.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance54;
            appearance55.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance78.ImageBackground")));
            appearance55.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance55.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance55;
            this.Grid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.Grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid.DisplayLayout.UseFixedHeaders = true;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(684, 282);
            this.Grid.TabIndex = 1;
            this.Grid.Text = "Grid Caption Area";
            this.Grid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // EditWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 282);
            this.Controls.Add(this.Grid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 320);
            this.Name = "EditWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        //Declare local variables
        #region Local variables
        /// <summary>
        /// Specifies whether event handling is enabled or disabled for Event Handlers
        /// </summary>
        bool executeEvent = true;
        /// <summary>
        /// This is the item being edited. The handler replaces its lists one at a time, and
        /// UpdateRegistryKey reads every field from it.
        /// </summary>
        ConfigurationItem config;
        /// <summary>
        /// This is where every accepted edit is written, through CreateInterfaceConfiguration.
        /// </summary>
        Registry registry;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Load adds one row per sub-hotel here, with its values in the column order set by the
        /// designer.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        /// <summary>
        /// The grid is bound to GridDataSource, and its CellChange event is wired up in Init.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        #endregion
    }
}
