/*
 * Shows and edits the shared, protocol-level interface settings in a grid backed by an
 * UltraDataSource. SetParameters stores the DSN and runs Scan in init mode. Scan empties the grid,
 * calls ScanConfiguration to rebuild the configuration list from database interfaces, registry
 * entries and built-in defaults, then adds one grid row per item. ScanConfiguration writes each
 * item back through UpdateRegistryKey, and Grid_CellChange finds an edited row's item by its
 * Protocol text and writes it again. The configuration list and the hideHDistribution flag are set
 * by a scan and read by the grid handlers.
 */
using CommonInterface;
using static CommonInterface.Types;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using LormeRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Net.Mail;
using System.Windows.Forms;

namespace InterfaceConfiguration
{
    /// <summary>
    /// Settings tab for the shared interface settings. Each grid row is one protocol, keyed in the
    /// registry by (0, 0, 0, protocol), and every scan or cell edit writes that row straight back
    /// to the registry.
    /// </summary>
    public class CommonConfigurationTab : UserControl, IInterfaceConfigurationTabPage
    {
        #region Fields

        /// <summary>
        /// Reads the interface list for a DSN in ScanConfiguration; created once in Init.
        /// </summary>
        private Database database;
        /// <summary>
        /// Source and target of the stored rows: ScanConfiguration reads from it, and
        /// UpdateRegistryKey writes to it. The Clear button replaces it with a fresh instance.
        /// </summary>
        private Registry registry;
        /// <summary>
        /// Set only by SetParameters. The Refresh and Clear buttons rescan with the last value, and
        /// a null or blank value selects the no-database branch of ScanConfiguration.
        /// </summary>
        private string dsn;
        /// <summary>
        /// Supplied through the constructor. This tab only moves it in and out of DsnPanel. When it
        /// is null, the tab-change handler hides LabelDsn.
        /// </summary>
        private ComboBox ComboBoxDsn;
        private Label LabelMessageStartedUp;
        /// <summary>
        /// Holds the rows shown in Grid. Its column order fixes the order of the values passed to
        /// Rows.Add in Scan.
        /// </summary>
        private UltraDataSource GridDataSource;
        private Button ButtonClearConfiguration;
        private UltraGrid Grid;
        private Button ButtonScan;
        private Label LabelDsn;
        /// <summary>
        /// Never shown itself. It is set as the editor component of the SMTP Password column in
        /// Grid_InitializeLayout, so those cells are masked.
        /// </summary>
        private UltraTextEditor UltraTextEditorPassword;
        /// <summary>
        /// Two-column layout that holds LabelDsn in column 0 and, while this tab is selected,
        /// ComboBoxDsn in column 1.
        /// </summary>
        private TableLayoutPanel DsnPanel;
        /// <summary>
        /// Items from the last scan, at most one per protocol. Grid rows mirror them, and cell
        /// edits change these objects in place before writing them to the registry.
        /// </summary>
        private List<ConfigurationItem> configuration = new List<ConfigurationItem>();
        /// <summary>
        /// Re-entry guard for Grid_CellChange; true means a change may be handled.
        /// </summary>
        private bool executeEvent = true;
        /// <summary>
        /// True when the last scan found database interfaces. In that case the four cloned e-mail
        /// rows are built, database SMTP values are kept, and the CommonEmail row is hidden. False
        /// selects the single editable CommonEmail row.
        /// </summary>
        private bool hideHDistribution = false;
        /// <summary>
        /// Designer container; it owns GridDataSource and is released in Dispose.
        /// </summary>
        private IContainer components = null;

        #endregion Fields

        #region Public Methods

        /// <summary>
        /// InitializeComponent must run first so the grid, panel and label exist before anything
        /// touches them. No scan runs here, so the grid stays empty until SetParameters or a button
        /// calls Scan.
        /// </summary>
        public CommonConfigurationTab(ComboBox ComboBoxDsn)
        {
            InitializeComponent();
            this.ComboBoxDsn = ComboBoxDsn;
            Init();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Creates the two helpers used by every scan and edit.
        /// </summary>
        private void Init()
        {
            // The connection string is built from a RegistryManagement instance.
            database = new Database(new ConnectionString(new RegistryManagement()));
            registry = new Registry();
        }

        /// <summary>
        /// Scans the configuration.
        /// </summary>
        /// <param name="dsn"></param>
        /// <param name="initMode">method is executed by setParameters function</param>
        private void ScanConfiguration(string dsn, bool initMode = false)
        {
            // Protocol numbers that already have a row in this scan. The loop uses it to drop
            // later interfaces with the same protocol.
            List<int> protocolList = new List<int>();
            // An empty or whitespace DSN skips the database, so the list is empty and the else
            // branch below builds a single CommonEmail row.
            List<ConfigurationInterface> databaseInterfaceList = (string.IsNullOrWhiteSpace(dsn)) ? new List<ConfigurationInterface>() : database.GetInterfaces(dsn);
            // Read once per scan, passing null rather than a protocol list as the SupportEmail
            // lookup below does, and then searched by key inside the loop.
            List<ConfigurationInterface> registryInterfaceList = registry.GetInterfaceConfiguration(null);

            // Emptied before rebuilding, so items from a previous scan never remain; the grid rows
            // are cleared separately by Scan.
            configuration.Clear();

            // When the database returns any interface, the four e-mail rows are built from copies
            // of the first interface's parts. Only the protocol and the default support address
            // differ between them.
            hideHDistribution = (databaseInterfaceList.Count > 0);
            if (hideHDistribution)
            {
                //Creating manually because these protocols are not used by Declaration table
                ConfigurationDatabase configurationDatabase = databaseInterfaceList[0].Database.Clone<ConfigurationDatabase>();
                ConfigurationHotel configurationHotel = databaseInterfaceList[0].Hotel.Clone<ConfigurationHotel>();
                ConfigurationInterfaceDeclaration configurationDeclaration = databaseInterfaceList[0].Declaration.Clone<ConfigurationInterfaceDeclaration>();
                configurationDeclaration.Protocol = Protocol.EmailLicenses;
                ConfigurationSmtp configurationSmtp = databaseInterfaceList[0].Smtp.Clone<ConfigurationSmtp>();
                // EmailLicenses and LogEmail are given a fresh port from the registry, while
                // CommonEmail and SupportEmail get no log port object. The zeroing in the loop
                // below still sets EmailLicenses to port 0.
                ConfigurationSupport configurationSupport = new ConfigurationSupport(ConfigurationEmail.defaultEmail[ConfigurationEmail.EmailDefaultType.Licenses], Constant.Protocol.emailLicenses);
                databaseInterfaceList.Add(new ConfigurationInterface(configurationDatabase, configurationHotel, configurationDeclaration, configurationSmtp, null, new ConfigurationLogPort(Convert.ToInt32(registry.GetUniqueTCPLogPort(), CultureInfo.InvariantCulture)), configurationSupport));

                configurationDatabase = databaseInterfaceList[0].Database.Clone<ConfigurationDatabase>();
                configurationHotel = databaseInterfaceList[0].Hotel.Clone<ConfigurationHotel>();
                configurationDeclaration = databaseInterfaceList[0].Declaration.Clone<ConfigurationInterfaceDeclaration>();
                configurationDeclaration.Protocol = Protocol.LogEmail;
                configurationSmtp = databaseInterfaceList[0].Smtp.Clone<ConfigurationSmtp>();
                // LogEmail takes the Support default address as its support address, while
                // SupportEmail below takes the Development2 default.
                configurationSupport = new ConfigurationSupport(ConfigurationEmail.defaultEmail[ConfigurationEmail.EmailDefaultType.Support], Constant.Protocol.logEmail);
                databaseInterfaceList.Add(new ConfigurationInterface(configurationDatabase, configurationHotel, configurationDeclaration, configurationSmtp, null, new ConfigurationLogPort(Convert.ToInt32(registry.GetUniqueTCPLogPort(), CultureInfo.InvariantCulture)), configurationSupport));

                configurationDatabase = databaseInterfaceList[0].Database.Clone<ConfigurationDatabase>();
                configurationHotel = databaseInterfaceList[0].Hotel.Clone<ConfigurationHotel>();
                configurationDeclaration = databaseInterfaceList[0].Declaration.Clone<ConfigurationInterfaceDeclaration>();
                configurationDeclaration.Protocol = Protocol.CommonEmail;
                configurationSmtp = databaseInterfaceList[0].Smtp.Clone<ConfigurationSmtp>();
                configurationSupport = new ConfigurationSupport(ConfigurationEmail.defaultEmail[ConfigurationEmail.EmailDefaultType.Common], Constant.Protocol.commonEmail);
                databaseInterfaceList.Add(new ConfigurationInterface(configurationDatabase, configurationHotel, configurationDeclaration, configurationSmtp, null, null, configurationSupport));

                configurationDatabase = databaseInterfaceList[0].Database.Clone<ConfigurationDatabase>();
                configurationHotel = databaseInterfaceList[0].Hotel.Clone<ConfigurationHotel>();
                configurationDeclaration = databaseInterfaceList[0].Declaration.Clone<ConfigurationInterfaceDeclaration>();
                configurationDeclaration.Protocol = Protocol.SupportEmail;
                configurationSmtp = databaseInterfaceList[0].Smtp.Clone<ConfigurationSmtp>();
                configurationSupport = new ConfigurationSupport(ConfigurationEmail.defaultEmail[ConfigurationEmail.EmailDefaultType.Development2], Constant.Protocol.supportEmail);
                databaseInterfaceList.Add(new ConfigurationInterface(configurationDatabase, configurationHotel, configurationDeclaration, configurationSmtp, null, null, configurationSupport));
            }
            else
            {
                //Creating manually because these protocols are not used by Declaration table
                ConfigurationDatabase configurationDatabase = new ConfigurationDatabase(string.Empty, 0, 0, null);
                // With no database interfaces, only CommonEmail is shown, built from empty strings
                // and zeros. Its hotel address starts as the Common default.
                ConfigurationHotel configurationHotel = new ConfigurationHotel(ConfigurationEmail.defaultEmail[ConfigurationEmail.EmailDefaultType.Common]);
                ConfigurationInterfaceDeclaration configurationDeclaration = new ConfigurationInterfaceDeclaration(0, string.Empty, Protocol.CommonEmail, Util.GetMachineName(), string.Empty);
                configurationDeclaration.Protocol = Protocol.CommonEmail;
                // These empty strings, zeros and false values stay in place until a registry entry
                // for CommonEmail replaces the whole SMTP object in the loop.
                ConfigurationSmtp configurationSmtp = new ConfigurationSmtp(string.Empty, 0, false, false, string.Empty, string.Empty); ;
                ConfigurationSupport configurationSupport = new ConfigurationSupport(ConfigurationEmail.defaultEmail[ConfigurationEmail.EmailDefaultType.Common], Constant.Protocol.commonEmail);
                databaseInterfaceList.Add(new ConfigurationInterface(configurationDatabase, configurationHotel, configurationDeclaration, configurationSmtp, null, null, configurationSupport));

                //Hide the columns
                UltraGridBand band = Grid.DisplayLayout.Bands[0];
                // In this mode the SMTP values come from the registry (see the hideHDistribution
                // check in the loop). So the SMTP columns, which InitializeComponent makes
                // read-only and NoEdit, are opened for editing here, and the log port and hotel
                // columns are hidden.
                band.Columns["Log Port"].Hidden = true;
                // Nothing sets these columns back. After one scan takes this branch, the three
                // columns stay hidden and the SMTP columns stay editable for all later scans of
                // this control.
                band.Columns["Hotel Email"].Hidden = true;
                band.Columns["Hotel Name"].Hidden = true;

                //Allow editing
                GridDataSource.Band.Columns["SMTP Server"].ReadOnly = DefaultableBoolean.False;
                band.Columns["SMTP Server"].CellActivation = Activation.AllowEdit;
                // Bold cells with underlined headers mark editable columns, matching the Log Port
                // and Support columns styled in InitializeComponent.
                band.Columns["SMTP Server"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                band.Columns["SMTP Server"].Header.Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;

                //Allow editing
                GridDataSource.Band.Columns["SMTP Port"].ReadOnly = DefaultableBoolean.False;
                band.Columns["SMTP Port"].CellActivation = Activation.AllowEdit;
                band.Columns["SMTP Port"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                band.Columns["SMTP Port"].Header.Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;

                //Allow editing
                GridDataSource.Band.Columns["SMTP SSL"].ReadOnly = DefaultableBoolean.False;
                // Unlike the other SMTP columns, SMTP SSL starts as Disabled rather than NoEdit in
                // InitializeComponent; AllowEdit replaces either.
                band.Columns["SMTP SSL"].CellActivation = Activation.AllowEdit;
                band.Columns["SMTP SSL"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                band.Columns["SMTP SSL"].Header.Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;

                //Allow editing
                GridDataSource.Band.Columns["SMTP Username"].ReadOnly = DefaultableBoolean.False;
                band.Columns["SMTP Username"].CellActivation = Activation.AllowEdit;
                band.Columns["SMTP Username"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                band.Columns["SMTP Username"].Header.Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;

                //Allow editing
                GridDataSource.Band.Columns["SMTP Password"].ReadOnly = DefaultableBoolean.False;
                band.Columns["SMTP Password"].CellActivation = Activation.AllowEdit;
                band.Columns["SMTP Password"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                band.Columns["SMTP Password"].Header.Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
            }

            //Common protocols not present in database but exists in registry
            foreach (ConfigurationInterface iface in databaseInterfaceList)
            {
                // These locals start as the interface's own parts. support, smtp and webService
                // may be replaced from the registry below, while declaration, databaseConfig and
                // the hotel are changed in place.
                ConfigurationInterfaceDeclaration declaration = iface.Declaration;
                ConfigurationDatabase databaseConfig = iface.Database;
                ConfigurationSmtp smtp = iface.Smtp;
                ConfigurationSupport support = iface.Support;
                ConfigurationWebService webService = iface.WebService;

                // protocolList keeps only the first interface seen for each protocol. Protocols
                // outside this list never get a row or a registry key.
                if (!protocolList.Contains((int)declaration.Protocol)
                       && (declaration.Protocol == Protocol.Ach
                       || declaration.Protocol == Protocol.HDistribution
                       || declaration.Protocol == Protocol.PlayGround
                       || declaration.Protocol == Protocol.ResaWeb
                       || declaration.Protocol == Protocol.EmailLicenses
                       || declaration.Protocol == Protocol.Apero
                       || declaration.Protocol == Protocol.LogEmail
                       || declaration.Protocol == Protocol.TelNetGuest
                       || declaration.Protocol == Protocol.Newsletter
                       || declaration.Protocol == Protocol.ParReservationObject
                       || declaration.Protocol == Protocol.CommonEmail
                       || declaration.Protocol == Protocol.SupportEmail
                       || declaration.Protocol == Protocol.ResaWebV6
                       || declaration.Protocol == Protocol.HDistributionFailover))
                {
                    // Shared settings are not tied to a hotel or an interface number, so the key
                    // is built from the protocol alone. These assignments change the objects held
                    // in databaseInterfaceList.
                    declaration.InterfaceNumber = 0;
                    databaseConfig.HotelNo = 0;
                    databaseConfig.SubHotelNo = 0;
                    // Example: for Apero the key is (0, 0, 0, (int)Protocol.Apero), so Apero
                    // interfaces of any hotel map to this one entry.
                    RegistryUniqueKey uniqueKey = new RegistryUniqueKey(0, 0, 0, (int)declaration.Protocol);

                    // A registry entry for this key wins for support address and web service. SMTP
                    // and hotel values are taken from it only when no database interfaces were
                    // found.
                    ConfigurationInterface config = ConfigurationInterface.Get(registryInterfaceList, uniqueKey);
                    // Assigned on both branches: the first stored port when a registry entry
                    // exists, otherwise a newly allocated port from GetUniqueTCPLogPort. The
                    // zeroing check below may still replace either value with 0.
                    int logPort;
                    if (config != null)
                    {
                        // Rebuilt from the stored address and name but tied to the scanned
                        // protocol. MailAddress throws on an empty stored address, which ends the
                        // scan in Scan's catch.
                        support = new ConfigurationSupport(new MailAddress(config.Support.SupportEmail, config.Support.SupportName), declaration.Protocol);
                        // Only the first registry port is used, and the entry must hold at least
                        // one.
                        logPort = config.LogPort.TcpLogPortList[0];

                        if (!hideHDistribution)
                        {
                            // The hotel fields are filled from the stored support address and
                            // name. This keeps hotel and support equal for CommonEmail, the same
                            // rule Grid_CellChange applies when either is edited.
                            smtp = config.Smtp;
                            iface.Hotel.HotelEmail = config.Support.SupportEmail;
                            iface.Hotel.HotelName = config.Support.SupportName;
                        }

                        // A stored web service replaces the interface's own. Without one, the
                        // interface's value is kept, which may be null and is then replaced by the
                        // placeholder below.
                        if (config.WebService != null)
                            webService = config.WebService;
                    }
                    else
                        logPort = Convert.ToInt32(registry.GetUniqueTCPLogPort());

                    // A placeholder with one empty string per list keeps the [0] indexing below
                    // valid.
                    if (webService == null)
                        webService = new ConfigurationWebService(new List<string>() { string.Empty }, new List<string>() { string.Empty }, new List<string>() { string.Empty });

                    // these protocols don't need a Log Port.
                    // new interface in failover mode doesn't use a log Port
                    if (declaration.Protocol == Protocol.HDistribution
                        || declaration.Protocol == Protocol.PlayGround
                        || declaration.Protocol == Protocol.CommonEmail
                        || declaration.Protocol == Protocol.SupportEmail
                        || declaration.Protocol == Protocol.TelNetGuest
                        || declaration.Protocol == Protocol.ResaWeb
                        || declaration.Protocol == Protocol.EmailLicenses
                        || declaration.Protocol == Protocol.Newsletter
                        || declaration.Protocol == Protocol.ResaWebV6
                        || declaration.Protocol == Protocol.HDistributionFailover)
                    {
                        // Of the protocols handled here, only Ach, Apero, LogEmail and
                        // ParReservationObject keep a log port. Every other one is stored as 0,
                        // even when the registry held a value.
                        logPort = 0;
                    }

                    // MailAddress throws on an empty or malformed address. The exception ends the
                    // scan in Scan's catch, and the rows added before it stay in configuration.
                    ConfigurationItem configurationitem = new ConfigurationItem((int)declaration.Protocol,
                                                                                declaration.GetFormattedProtocol(),
                                                                                databaseConfig.Dsn,
                                                                                logPort,
                                                                                webService.UrlList[0],
                                                                                webService.UsernameList[0],
                                                                                webService.PasswordList[0],
                                                                                new MailAddress(iface.Hotel.HotelEmail, iface.Hotel.HotelName),
                                                                                new MailAddress(support.SupportEmail, support.SupportName),
                                                                                smtp.Server, smtp.Port, smtp.IsSSL, smtp.Username, smtp.Password);

                    // On the SetParameters path, the SupportEmail row is replaced field by field
                    // with the first SupportEmail entry found in the registry. This includes DSN
                    // and SMTP, whichever branch built it. With no such entry the row stays as
                    // built.
                    if (declaration.Protocol == Protocol.SupportEmail
                        && initMode)
                    {
                        // The override reads the registry again, filtered to SupportEmail, rather
                        // than searching registryInterfaceList.
                        List<Protocol> protocols = new List<Protocol>();
                        protocols.Add(Protocol.SupportEmail);
                        foreach (ConfigurationInterface item in registry.GetInterfaceConfiguration(protocols))
                        {
                            // Unlike the main path, this takes the DSN and the full web service
                            // lists from the stored entry. MailAddress throws here on an empty
                            // stored hotel or support address.
                            configurationitem.Dsn = item.Database.Dsn;
                            configurationitem.WebServiceUrlList = item.WebService.UrlList;
                            configurationitem.WebServiceUsernameList = item.WebService.UsernameList;
                            configurationitem.WebServicePasswordList = item.WebService.PasswordList;
                            configurationitem.HotelEmail = new MailAddress(item.Hotel.HotelEmail, item.Hotel.HotelName);
                            configurationitem.SupportEmail = new MailAddress(item.Support.SupportEmail, item.Support.SupportName);
                            configurationitem.EmailServer = item.Smtp.Server;
                            configurationitem.EmailPort = item.Smtp.Port;
                            configurationitem.EmailSSL = item.Smtp.IsSSL;
                            configurationitem.EmailUsername = item.Smtp.Username;
                            configurationitem.EmailPassword = item.Smtp.Password;
                            break;
                        }
                    }

                    // The list keeps the order of databaseInterfaceList, with database interfaces
                    // first and the added e-mail entries last. The grid still sorts its rows by
                    // the Protocol column.
                    configuration.Add(configurationitem);

                    // Recorded after the item is added, so a later interface with the same
                    // protocol is skipped.
                    protocolList.Add((int)iface.Declaration.Protocol);

                    // Scanning is not read-only: every row, including any newly allocated log
                    // port, is written to the registry.
                    UpdateRegistryKey(uniqueKey, configurationitem);
                }
            }
        }

        /// <summary>
        /// Scans the specified initialize mode.
        /// </summary>
        /// <param name="initMode">if set to <c>true</c> [initialize mode].</param>
        private void Scan(bool initMode = false)
        {
            // Any failure from the database, the registry, address parsing or the grid is shown
            // with its full exception text. The grid keeps only rows added before the failure,
            // which is none when ScanConfiguration itself throws.
            try
            {
                // Rows are cleared first so a failing scan never leaves stale rows mixed with new
                // ones in the grid.
                GridDataSource.Rows.Clear();
                // The init flag is passed through unchanged. Only SetParameters passes true; both
                // buttons scan with false.
                ScanConfiguration(dsn, initMode);

                // Each Rows.Add raises Grid_InitializeRow, which disables the Log Port cell or
                // hides the row according to the protocol.
                foreach (ConfigurationItem item in configuration)
                {
                    // The log port cell is filled only for protocols that keep a port (see
                    // ScanConfiguration), and the hotel cells are left empty for CommonEmail.
                    bool emailGroup = (item.Protocol == (int)Protocol.CommonEmail);
                    bool hasLogPort = !emailGroup
                        && item.Protocol != (int)Protocol.HDistribution
                        && item.Protocol != (int)Protocol.PlayGround
                        && item.Protocol != (int)Protocol.SupportEmail
                        && item.Protocol != (int)Protocol.TelNetGuest
                        && item.Protocol != (int)Protocol.ResaWeb
                        && item.Protocol != (int)Protocol.EmailLicenses
                        && item.Protocol != (int)Protocol.Newsletter
                        && item.Protocol != (int)Protocol.ResaWebV6
                        && item.Protocol != (int)Protocol.HDistributionFailover;

                    // Values must follow the order of the columns added to GridDataSource in
                    // InitializeComponent.
                    GridDataSource.Rows.Add(new object[] { item.FormattedProtocol,
                                            (!hasLogPort) ? (int?)null : item.LogPortList[0],
                                            item.SupportEmail.Address,
                                            item.SupportEmail.DisplayName,
                                            (emailGroup) ? null : item.HotelEmail.Address,
                                            (emailGroup) ? null : item.HotelEmail.DisplayName,
                                            item.EmailServer,
                                            item.EmailPort,
                                            item.EmailSSL,
                                            item.EmailUsername,
                                            item.EmailPassword });
                }
                // Resetting drops the highlight colours set for the active row in
                // InitializeComponent.
                Grid.DisplayLayout.Override.ActiveRowAppearance.Reset();

                // BeginInvoke needs a window handle, so the focus change is skipped before the
                // control is created. Posting it lets the grid finish binding first.
                if (IsHandleCreated && !IsDisposed)
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        // Focus moves to the label, off the grid, once the posted call runs.
                        LabelDsn.Focus();
                    }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Refreshes the size of the single column.
        /// </summary>
        private void RefreshColumnSize()
        {
            // Each column is sized to its widest visible cell, and the true argument also counts
            // the header text.
            foreach (UltraGridColumn column in Grid.DisplayLayout.Bands[0].Columns)
            {
                column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
            }
        }
        /// <summary>
        /// Maps a grid row back to its item for Grid_CellChange. The row's Protocol cell must hold
        /// text that ParseProtocol can read.
        /// </summary>
        private ConfigurationItem GetConfigurationItem(CellsCollection cells)
        {
            // The row's Protocol text is mapped back to its protocol number to find the item.
            return GetConfigurationItem(ParseProtocol(Convert.ToString(cells["Protocol"].Value, CultureInfo.InvariantCulture)));
        }
        /// <summary>
        /// Returns null when no item has this protocol.
        /// </summary>
        private ConfigurationItem GetConfigurationItem(int protocol)
        {
            // Linear search. Since a scan keeps one item per protocol, the first match is the only
            // one.
            foreach (ConfigurationItem item in configuration)
                if (item.Protocol.CompareTo(protocol) == 0)
                    return item;
            return null;
        }
        /// <summary>
        /// The four e-mail protocols are shown under their enum names. All others look like "ACH
        /// (21)": the text after the first '(' is "21)", and dropping the last character leaves 21.
        /// Text without '(' keeps the whole string, loses its last character, and then fails to
        /// convert.
        /// </summary>
        private int ParseProtocol(string protocolStr)
        {
            if (protocolStr == Convert.ToString(Protocol.EmailLicenses, CultureInfo.InvariantCulture))
                return (int)Protocol.EmailLicenses;
            else if (protocolStr == Convert.ToString(Protocol.LogEmail, CultureInfo.InvariantCulture))
                return (int)Protocol.LogEmail;
            else if (protocolStr == Convert.ToString(Protocol.CommonEmail, CultureInfo.InvariantCulture))
                return (int)Protocol.CommonEmail;
            else if (protocolStr == Convert.ToString(Protocol.SupportEmail, CultureInfo.InvariantCulture))
                return (int)Protocol.SupportEmail;
            else
            {
                //Protocol 'ACH (21)'
                protocolStr = protocolStr.Substring(protocolStr.IndexOf('(') + 1);
                return Convert.ToInt32(protocolStr.Substring(0, protocolStr.Length - 1));
            }
        }
        /// <summary>
        /// Removes the stored entry for one key through the registry helper.
        /// </summary>
        private void DeleteRegistryKey(RegistryUniqueKey uniqueKey)
        {
            registry.DeleteInterfaceConfiguration(uniqueKey);
        }
        /// <summary>
        /// Hotel, sub-hotel and interface numbers are always written as 0 with a single enabled
        /// flag. The registry name is the enum name of the protocol.
        /// </summary>
        private void UpdateRegistryKey(RegistryUniqueKey uniqueKey, ConfigurationItem config)
        {
            // The whole item is written each time, so a single cell edit rewrites every stored
            // field for that protocol, including the in-memory SMTP password.
            registry.CreateInterfaceConfiguration(uniqueKey,
                                                  config.Dsn,
                                                  0,
                                                  new List<int>() { 0 },
                                                  0,
                                                  ((Protocol)config.Protocol).ToString(),
                                                  config.Protocol,
                                                  new List<bool>() { true },
                                                  config.LogPortList,
                                                  config.WebServiceUrlList,
                                                  config.WebServiceUsernameList,
                                                  config.WebServicePasswordList,
                                                  config.HotelEmail,
                                                  config.SupportEmail,
                                                  config.EmailServer,
                                                  config.EmailPort,
                                                  config.EmailSSL,
                                                  config.EmailUsername,
                                                  config.EmailPassword);
        }

        #endregion Private Methods

        #region Event Methods

        /// <summary>
        /// Requires this control to sit directly on a TabPage inside a TabControl; otherwise the
        /// cast yields null and this throws.
        /// </summary>
        private void CommonConfigurationTab_Load(object sender, EventArgs e)
        {
            ((Parent as TabPage).Parent as TabControl).SelectedIndexChanged += CommonConfigurationTab_SelectedIndexChanged;
        }

        /// <summary>
        /// The DSN combo box is supplied from outside and shown in this tab's panel only while this
        /// tab is selected. A WinForms control has a single parent, so adding it here takes it off
        /// wherever it was.
        /// </summary>
        private void CommonConfigurationTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null combo box hides the DSN label and leaves the panel untouched.
            bool isComboBoxDsnNotNull = ComboBoxDsn != null;
            LabelDsn.Visible = isComboBoxDsnNotNull;

            if (isComboBoxDsnNotNull)
            {
                // Parent is the TabPage holding this control, so this compares the selected tab
                // with that page.
                if ((((Parent as TabPage).Parent as TabControl).SelectedTab != Parent))
                {
                    // The Contains checks make the change a no-op when the combo box is already
                    // where it belongs.
                    if (DsnPanel.Controls.Contains(ComboBoxDsn))
                        DsnPanel.Controls.Remove(ComboBoxDsn);
                }
                else
                {
                    if (!DsnPanel.Controls.Contains(ComboBoxDsn))
                        DsnPanel.Controls.Add(ComboBoxDsn, 1, 0);
                }
            }
        }

        /// <summary>
        /// Rescans with the stored DSN and without the SupportEmail override, which only
        /// SetParameters applies.
        /// </summary>
        private void ButtonScan_Click(object sender, EventArgs e)
        {
            Scan();
        }

        private void ButtonClearConfiguration_Click(object sender, EventArgs e)
        {
            // Button2 (Cancel) is the default, so pressing Enter cancels the clear.
            if (MessageBox.Show("Are you sure you want to delete all common configurations?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // A new Registry instance is created after clearing so the next scan reads the
                // cleared state. That scan writes every row back, so the registry is refilled at
                // once from database values and defaults rather than left empty.
                registry.ClearCommonInterfaces();
                registry = new Registry();
                GridDataSource.Rows.Clear();
                // This rescan runs with initMode false, so the SupportEmail override from the
                // registry is not applied.
                Scan();
            }
        }

        private void Grid_CellChange(object sender, CellEventArgs e)
        {
            // Blocks re-entry while one change is being stored. The flag is reset after the catch,
            // so an exception never leaves it stuck.
            if (!executeEvent)
                return;
            executeEvent = false;

            try
            {
                // CellChange fires on every keystroke, so each keystroke that forms a usable value
                // is written to the registry. The editor's text, not the cell value, holds what is
                // being typed.
                ConfigurationItem avalaibleCfgItem = GetConfigurationItem(e.Cell.Row.Cells);
                // The key is built from the item's protocol the same way ScanConfiguration builds
                // it, so the edit overwrites the entry that the scan wrote.
                RegistryUniqueKey uniqueKey = new RegistryUniqueKey(0, 0, 0, avalaibleCfgItem.Protocol);
                EditorWithText editorWithText = e.Cell.EditorResolved as EditorWithText;
                // Text cells resolve to EditorWithText, and the boolean SMTP SSL column to
                // CheckEditor. Edits through any other editor are ignored.
                CheckEditor checkEditor = e.Cell.EditorResolved as CheckEditor;
                if (editorWithText != null || checkEditor != null)
                {
                    // Columns are matched by header caption. If a caption in InitializeComponent
                    // changes, edits to that column are no longer saved.
                    if (e.Cell.Column.Header.Caption == "Log Port")
                    {
                        // Empty or non-numeric text throws and is swallowed by the catch, so the
                        // stored port changes only when the text parses.
                        avalaibleCfgItem.LogPortList = new List<int>() { Convert.ToInt32(editorWithText.TextBox.Text, CultureInfo.InvariantCulture) };
                        UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                    }
                    else if (e.Cell.Column.Header.Caption == "Support Email")
                    {
                        string emailAddress = editorWithText.TextBox.Text;
                        // Partial addresses typed on the way to a full one are not saved; the
                        // stored address moves only when the text is a valid address.
                        if (UnitTestHelper.IsValidEmail(emailAddress))
                        {
                            // The address changes while the display name is kept from the current
                            // item.
                            avalaibleCfgItem.SupportEmail = new MailAddress(emailAddress, avalaibleCfgItem.SupportEmail.DisplayName);
                            // The hotel columns are hidden for CommonEmail, so its hotel address
                            // follows the support address.
                            if (ParseProtocol(Convert.ToString(e.Cell.Row.Cells["Protocol"].Value, CultureInfo.InvariantCulture)) == (int)Protocol.CommonEmail)
                                avalaibleCfgItem.HotelEmail = new MailAddress(emailAddress, avalaibleCfgItem.HotelEmail.DisplayName); //same email for both field

                            UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                        }
                    }
                    else if (e.Cell.Column.Header.Caption == "Support Name")
                    {
                        // The address is kept and the typed text becomes the display name. Unlike
                        // the address, the name is saved on every keystroke without a validity
                        // check.
                        avalaibleCfgItem.SupportEmail = new MailAddress(avalaibleCfgItem.SupportEmail.Address, editorWithText.TextBox.Text);
                        // Same rule for the display name: CommonEmail keeps hotel and support
                        // names equal.
                        if (ParseProtocol(Convert.ToString(e.Cell.Row.Cells["Protocol"].Value, CultureInfo.InvariantCulture)) == (int)Protocol.CommonEmail)
                            avalaibleCfgItem.HotelEmail = new MailAddress(avalaibleCfgItem.HotelEmail.Address, editorWithText.TextBox.Text);

                        UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                    }
                    else if (e.Cell.Column.Header.Caption == "SMTP Server")
                    {
                        // Surrounding spaces are dropped before saving.
                        avalaibleCfgItem.EmailServer = editorWithText.TextBox.Text.Trim();
                        UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                    }
                    else if (e.Cell.Column.Header.Caption == "SMTP Port")
                    {
                        // Same rule as Log Port: text that does not parse to an int throws, the
                        // catch swallows it, and the stored port stays as it was.
                        avalaibleCfgItem.EmailPort = Convert.ToInt32(editorWithText.TextBox.Text, CultureInfo.InvariantCulture);
                        UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                    }
                    else if (e.Cell.Column.Header.Caption == "SMTP SSL")
                    {
                        // Only Checked counts as SSL; an indeterminate box is stored as false.
                        avalaibleCfgItem.EmailSSL = (checkEditor.CheckState == CheckState.Checked);
                        UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                    }
                    else if (e.Cell.Column.Header.Caption == "SMTP Username")
                    {
                        // Username and password are saved as typed, without the trimming applied
                        // to the server.
                        avalaibleCfgItem.EmailUsername = Convert.ToString(editorWithText.TextBox.Text, CultureInfo.InvariantCulture);
                        UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                    }
                    else if (e.Cell.Column.Header.Caption == "SMTP Password")
                    {
                        avalaibleCfgItem.EmailPassword = Convert.ToString(editorWithText.TextBox.Text, CultureInfo.InvariantCulture);
                        UpdateRegistryKey(uniqueKey, avalaibleCfgItem);
                    }
                }
            }
            catch { }
            // Always reached, because the catch above swallows every exception.
            executeEvent = true;
        }

        /// <summary>
        /// Runs when the grid lays out its band. The ascending indicator sorts rows by the Protocol
        /// text, so enum names and "ACH (21)"-style names sort together alphabetically.
        /// </summary>
        private void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Grid.DisplayLayout.Bands[0].Columns["Protocol"].SortIndicator = SortIndicator.Ascending;
            // The hidden password editor masks the SMTP Password cells with '*'.
            Grid.DisplayLayout.Bands[0].Columns["SMTP Password"].EditorComponent = UltraTextEditorPassword;
        }

        private void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs for each row as Scan adds it. The protocol is recovered from the displayed
            // text, since the row holds no protocol number.
            Protocol protocol = (Protocol)ParseProtocol(Convert.ToString(e.Row.Cells["Protocol"].Value, CultureInfo.InvariantCulture));

            // Same set as the port-zeroing list in ScanConfiguration. These rows have no port to
            // edit.
            if (protocol == Protocol.HDistribution
                || protocol == Protocol.PlayGround
                || protocol == Protocol.CommonEmail
                || protocol == Protocol.SupportEmail
                || protocol == Protocol.TelNetGuest
                || protocol == Protocol.ResaWeb
                || protocol == Protocol.EmailLicenses
                || protocol == Protocol.Newsletter
                || protocol == Protocol.ResaWebV6
                || protocol == Protocol.HDistributionFailover)
            {
                // Scan already leaves these Log Port cells null. Disabled also stops the user from
                // entering a port.
                e.Row.Cells["Log Port"].Activation = Activation.Disabled;
            }
            // With database interfaces present, the four derived e-mail rows are shown and the
            // CommonEmail row is hidden.
            if (hideHDistribution
                && protocol == Protocol.CommonEmail)
            {
                e.Row.Hidden = true;
            }
        }

        #endregion Event Methods

        #region IInterfaceConfigurationTabPage Members ------------------------------------------------------------------------------

        /// <summary>
        /// Only the DSN is used. The init-mode scan applies the SupportEmail override from the
        /// registry.
        /// </summary>
        public void SetParameters(string dsn, string language, bool isMingusUser, int? inUserCode)
        {
            this.dsn = dsn;
            // Scans on the calling thread. If the scan fails, it shows a message box instead of
            // throwing to the caller.
            Scan(true);
        }

        #endregion IInterfaceConfigurationTabPage Members ----------------------------------------------------------------------------

        private void Grid_AfterRowActivate(object sender, EventArgs e)
        {
            // Widths follow visible row contents, so they are recomputed whenever the active row
            // changes.
            RefreshColumnSize();
        }

        #region Designer

        /// <summary>
        /// The designer container owns GridDataSource. The grid and the other child controls are
        /// disposed through the Controls collection by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are defined twice with the same keys: on GridDataSource for data types and
        /// read-only flags, and on the grid band for look, position and activation. The code above
        /// refers to both by those key names.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            UltraDataColumn dataColumnProtocol = new UltraDataColumn("Protocol");
            UltraDataColumn dataColumnLogPort = new UltraDataColumn("Log Port");
            UltraDataColumn dataColumnSupportEmail = new UltraDataColumn("Support Email");
            UltraDataColumn dataColumnSupportName = new UltraDataColumn("Support Name");
            UltraDataColumn dataColumnHotelEmail = new UltraDataColumn("Hotel Email");
            UltraDataColumn dataColumnHotelName = new UltraDataColumn("Hotel Name");
            UltraDataColumn dataColumnSmtpServer = new UltraDataColumn("SMTP Server");
            UltraDataColumn dataColumnSmtpPort = new UltraDataColumn("SMTP Port");
            UltraDataColumn dataColumnSmtpSsl = new UltraDataColumn("SMTP SSL");
            UltraDataColumn dataColumnSmtpUsername = new UltraDataColumn("SMTP Username");
            UltraDataColumn dataColumnSmtpPassword = new UltraDataColumn("SMTP Password");
            Infragistics.Win.Appearance addNewBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addNewBoxButtonAppearance = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommonConfigurationTab));
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("Band 0", -1);
            UltraGridColumn columnProtocol = new UltraGridColumn("Protocol");
            Infragistics.Win.Appearance protocolCellAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnLogPort = new UltraGridColumn("Log Port");
            Infragistics.Win.Appearance logPortCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance logPortHeaderAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnSupportEmail = new UltraGridColumn("Support Email");
            Infragistics.Win.Appearance supportEmailCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance supportEmailHeaderAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnSupportName = new UltraGridColumn("Support Name");
            Infragistics.Win.Appearance supportNameCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance supportNameHeaderAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnHotelEmail = new UltraGridColumn("Hotel Email");
            UltraGridColumn columnHotelName = new UltraGridColumn("Hotel Name");
            UltraGridColumn columnSmtpServer = new UltraGridColumn("SMTP Server", -1, null, 0, SortIndicator.Ascending, false);
            Infragistics.Win.Appearance smtpServerCellAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnSmtpPort = new UltraGridColumn("SMTP Port");
            Infragistics.Win.Appearance smtpPortCellAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnSmtpSsl = new UltraGridColumn("SMTP SSL");
            Infragistics.Win.Appearance smtpSslCellAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnSmtpUsername = new UltraGridColumn("SMTP Username");
            Infragistics.Win.Appearance smtpUsernameCellAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn columnSmtpPassword = new UltraGridColumn("SMTP Password");
            Infragistics.Win.Appearance smtpPasswordCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance captionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByBandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByPromptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterClearButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterRowPromptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance scrollBarAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance scrollBarHorizontalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance scrollBarVerticalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance trackHorizontalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance trackVerticalAppearance = new Infragistics.Win.Appearance();
            LabelMessageStartedUp = new Label();
            GridDataSource = new UltraDataSource(components);
            Grid = new UltraGrid();
            LabelDsn = new Label();
            UltraTextEditorPassword = new UltraTextEditor();
            DsnPanel = new TableLayoutPanel();
            ButtonClearConfiguration = new Button();
            ButtonScan = new Button();
            ((ISupportInitialize)GridDataSource).BeginInit();
            ((ISupportInitialize)Grid).BeginInit();
            ((ISupportInitialize)UltraTextEditorPassword).BeginInit();
            DsnPanel.SuspendLayout();
            SuspendLayout();
            //
            // LabelMessageStartedUp
            //
            LabelMessageStartedUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LabelMessageStartedUp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelMessageStartedUp.ForeColor = Color.Red;
            LabelMessageStartedUp.Location = new Point(3, 345);
            LabelMessageStartedUp.Name = "LabelMessageStartedUp";
            LabelMessageStartedUp.Size = new Size(400, 13);
            LabelMessageStartedUp.TabIndex = 21;
            LabelMessageStartedUp.Text = "* Configuration is reloaded on interface service startup.";
            //
            // GridDataSource
            //
            dataColumnProtocol.ReadOnly = DefaultableBoolean.True;
            dataColumnLogPort.DataType = typeof(int);
            dataColumnHotelEmail.ReadOnly = DefaultableBoolean.True;
            dataColumnHotelName.ReadOnly = DefaultableBoolean.True;
            dataColumnSmtpServer.ReadOnly = DefaultableBoolean.True;
            dataColumnSmtpPort.DataType = typeof(int);
            dataColumnSmtpPort.ReadOnly = DefaultableBoolean.True;
            dataColumnSmtpSsl.DataType = typeof(bool);
            dataColumnSmtpSsl.ReadOnly = DefaultableBoolean.True;
            dataColumnSmtpUsername.ReadOnly = DefaultableBoolean.True;
            dataColumnSmtpPassword.ReadOnly = DefaultableBoolean.True;
            GridDataSource.Band.Columns.AddRange(new object[] {
                dataColumnProtocol,
                dataColumnLogPort,
                dataColumnSupportEmail,
                dataColumnSupportName,
                dataColumnHotelEmail,
                dataColumnHotelName,
                dataColumnSmtpServer,
                dataColumnSmtpPort,
                dataColumnSmtpSsl,
                dataColumnSmtpUsername,
                dataColumnSmtpPassword});
            //
            // Grid
            //
            Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Grid.DataSource = GridDataSource;
            addNewBoxAppearance.BackColor = Color.White;
            addNewBoxAppearance.BackColor2 = Color.FromArgb(221, 221, 221);
            addNewBoxAppearance.BackGradientStyle = GradientStyle.Vertical;
            addNewBoxAppearance.ForeColor = Color.FromArgb(21, 27, 85);
            Grid.DisplayLayout.AddNewBox.Appearance = addNewBoxAppearance;
            Grid.DisplayLayout.AddNewBox.BorderStyle = UIElementBorderStyle.None;
            addNewBoxButtonAppearance.ForeColor = Color.FromArgb(21, 27, 85);
            addNewBoxButtonAppearance.ImageBackground = (Image)resources.GetObject("appearance2.ImageBackground");
            addNewBoxButtonAppearance.ImageBackgroundAlpha = Alpha.UseAlphaLevel;
            addNewBoxButtonAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(6, 3, 6, 3);
            addNewBoxButtonAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            Grid.DisplayLayout.AddNewBox.ButtonAppearance = addNewBoxButtonAppearance;
            Grid.DisplayLayout.AddNewBox.ButtonConnectorColor = Color.FromArgb(21, 27, 85);
            Grid.DisplayLayout.AddNewBox.ButtonStyle = UIElementButtonStyle.Borderless;
            layoutAppearance.BackColor = Color.White;
            Grid.DisplayLayout.Appearance = layoutAppearance;
            columnProtocol.CellActivation = Activation.NoEdit;
            protocolCellAppearance.TextHAlignAsString = "Left";
            protocolCellAppearance.TextVAlignAsString = "Middle";
            columnProtocol.CellAppearance = protocolCellAppearance;
            columnProtocol.Header.VisiblePosition = 0;
            columnProtocol.Width = 100;
            logPortCellAppearance.FontData.BoldAsString = "True";
            logPortCellAppearance.TextVAlignAsString = "Middle";
            columnLogPort.CellAppearance = logPortCellAppearance;
            logPortHeaderAppearance.FontData.BoldAsString = "True";
            logPortHeaderAppearance.FontData.UnderlineAsString = "True";
            columnLogPort.Header.Appearance = logPortHeaderAppearance;
            columnLogPort.Header.VisiblePosition = 1;
            supportEmailCellAppearance.FontData.BoldAsString = "True";
            supportEmailCellAppearance.TextVAlignAsString = "Middle";
            columnSupportEmail.CellAppearance = supportEmailCellAppearance;
            supportEmailHeaderAppearance.FontData.BoldAsString = "True";
            supportEmailHeaderAppearance.FontData.UnderlineAsString = "True";
            columnSupportEmail.Header.Appearance = supportEmailHeaderAppearance;
            columnSupportEmail.Header.VisiblePosition = 2;
            supportNameCellAppearance.FontData.BoldAsString = "True";
            supportNameCellAppearance.TextHAlignAsString = "Left";
            supportNameCellAppearance.TextVAlignAsString = "Middle";
            columnSupportName.CellAppearance = supportNameCellAppearance;
            supportNameHeaderAppearance.FontData.BoldAsString = "True";
            supportNameHeaderAppearance.FontData.UnderlineAsString = "True";
            columnSupportName.Header.Appearance = supportNameHeaderAppearance;
            columnSupportName.Header.VisiblePosition = 3;
            columnHotelEmail.Header.VisiblePosition = 4;
            columnHotelName.Header.VisiblePosition = 5;
            columnSmtpServer.CellActivation = Activation.NoEdit;
            smtpServerCellAppearance.TextVAlignAsString = "Middle";
            columnSmtpServer.CellAppearance = smtpServerCellAppearance;
            columnSmtpServer.Header.VisiblePosition = 6;
            columnSmtpServer.Width = 137;
            columnSmtpPort.CellActivation = Activation.NoEdit;
            smtpPortCellAppearance.TextVAlignAsString = "Middle";
            columnSmtpPort.CellAppearance = smtpPortCellAppearance;
            columnSmtpPort.Header.VisiblePosition = 7;
            columnSmtpSsl.CellActivation = Activation.Disabled;
            smtpSslCellAppearance.TextVAlignAsString = "Middle";
            columnSmtpSsl.CellAppearance = smtpSslCellAppearance;
            columnSmtpSsl.Header.VisiblePosition = 8;
            columnSmtpUsername.CellActivation = Activation.NoEdit;
            smtpUsernameCellAppearance.TextVAlignAsString = "Middle";
            columnSmtpUsername.CellAppearance = smtpUsernameCellAppearance;
            columnSmtpUsername.Header.VisiblePosition = 9;
            columnSmtpPassword.CellActivation = Activation.NoEdit;
            smtpPasswordCellAppearance.TextVAlignAsString = "Middle";
            columnSmtpPassword.CellAppearance = smtpPasswordCellAppearance;
            columnSmtpPassword.Header.VisiblePosition = 10;
            band.Columns.AddRange(new object[] {
                columnProtocol,
                columnLogPort,
                columnSupportEmail,
                columnSupportName,
                columnHotelEmail,
                columnHotelName,
                columnSmtpServer,
                columnSmtpPort,
                columnSmtpSsl,
                columnSmtpUsername,
                columnSmtpPassword});
            Grid.DisplayLayout.BandsSerializer.Add(band);
            Grid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            captionAppearance.BackColor = Color.Transparent;
            captionAppearance.FontData.BoldAsString = "True";
            captionAppearance.FontData.Name = "Trebuchet MS";
            captionAppearance.FontData.SizeInPoints = 10F;
            captionAppearance.ForeColor = Color.Black;
            captionAppearance.TextHAlignAsString = "Center";
            Grid.DisplayLayout.CaptionAppearance = captionAppearance;
            Grid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
            Grid.DisplayLayout.FixedHeaderOffImage = (Image)resources.GetObject("Grid.DisplayLayout.FixedHeaderOffImage");
            Grid.DisplayLayout.FixedHeaderOnImage = (Image)resources.GetObject("Grid.DisplayLayout.FixedHeaderOnImage");
            Grid.DisplayLayout.FixedRowOffImage = (Image)resources.GetObject("Grid.DisplayLayout.FixedRowOffImage");
            Grid.DisplayLayout.FixedRowOnImage = (Image)resources.GetObject("Grid.DisplayLayout.FixedRowOnImage");
            groupByBoxAppearance.FontData.BoldAsString = "True";
            groupByBoxAppearance.FontData.Name = "Trebuchet MS";
            groupByBoxAppearance.FontData.SizeInPoints = 10F;
            groupByBoxAppearance.ForeColor = Color.FromArgb(60, 127, 177);
            groupByBoxAppearance.ImageBackground = (Image)resources.GetObject("appearance17.ImageBackground");
            groupByBoxAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(0, 2, 0, 3);
            groupByBoxAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            Grid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            groupByBandLabelAppearance.ForeColor = SystemColors.GrayText;
            Grid.DisplayLayout.GroupByBox.BandLabelAppearance = groupByBandLabelAppearance;
            Grid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            Grid.DisplayLayout.GroupByBox.ButtonBorderStyle = UIElementBorderStyle.None;
            Grid.DisplayLayout.GroupByBox.Hidden = true;
            groupByPromptAppearance.BackColor = SystemColors.ControlLightLight;
            groupByPromptAppearance.BackColor2 = SystemColors.Control;
            groupByPromptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            groupByPromptAppearance.ForeColor = SystemColors.GrayText;
            Grid.DisplayLayout.GroupByBox.PromptAppearance = groupByPromptAppearance;
            Grid.DisplayLayout.MaxColScrollRegions = 1;
            Grid.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = Color.White;
            activeCellAppearance.ForeColor = SystemColors.ControlText;
            Grid.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = SystemColors.Highlight;
            activeRowAppearance.ForeColor = SystemColors.HighlightText;
            Grid.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            Grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            Grid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            Grid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            Grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            Grid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            Grid.DisplayLayout.Override.AllowGroupMoving = AllowGroupMoving.NotAllowed;
            Grid.DisplayLayout.Override.AllowGroupSwapping = AllowGroupSwapping.NotAllowed;
            Grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
            Grid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            Grid.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.None;
            Grid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            Grid.DisplayLayout.Override.ButtonStyle = UIElementButtonStyle.Borderless;
            cardAreaAppearance.BackColor = Color.Transparent;
            Grid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = Color.Transparent;
            cellAppearance.FontData.Name = "Verdana";
            Grid.DisplayLayout.Override.CellAppearance = cellAppearance;
            cellButtonAppearance.ForeColor = Color.FromArgb(21, 27, 85);
            cellButtonAppearance.ImageBackground = (Image)resources.GetObject("appearance24.ImageBackground");
            cellButtonAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(6, 3, 6, 3);
            cellButtonAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            Grid.DisplayLayout.Override.CellButtonAppearance = cellButtonAppearance;
            Grid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            Grid.DisplayLayout.Override.CellPadding = 0;
            filterCellAppearance.BackColor = Color.FromArgb(240, 248, 251);
            Grid.DisplayLayout.Override.FilterCellAppearance = filterCellAppearance;
            filterClearButtonAppearance.ForeColor = Color.FromArgb(21, 27, 85);
            filterClearButtonAppearance.ImageBackground = (Image)resources.GetObject("appearance26.ImageBackground");
            filterClearButtonAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(6, 3, 6, 3);
            Grid.DisplayLayout.Override.FilterClearButtonAppearance = filterClearButtonAppearance;
            filterRowPromptAppearance.BackColor = Color.FromArgb(251, 251, 251);
            filterRowPromptAppearance.BackColorAlpha = Alpha.Opaque;
            Grid.DisplayLayout.Override.FilterRowPromptAppearance = filterRowPromptAppearance;
            groupByRowAppearance.BackColor = SystemColors.Control;
            groupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            groupByRowAppearance.BorderColor = SystemColors.Window;
            Grid.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.BackGradientStyle = GradientStyle.None;
            headerAppearance.FontData.BoldAsString = "True";
            headerAppearance.FontData.Name = "Trebuchet MS";
            headerAppearance.FontData.SizeInPoints = 10F;
            headerAppearance.ForeColor = Color.FromArgb(85, 85, 85);
            headerAppearance.ImageBackground = (Image)resources.GetObject("appearance29.ImageBackground");
            headerAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Tiled;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.ThemedElementAlpha = Alpha.Transparent;
            Grid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            Grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            Grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BorderColor = Color.Transparent;
            Grid.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = Color.White;
            Grid.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            Grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            selectedCellAppearance.BorderColor = Color.Transparent;
            selectedCellAppearance.ForeColor = Color.Black;
            Grid.DisplayLayout.Override.SelectedCellAppearance = selectedCellAppearance;
            selectedRowAppearance.BorderColor = Color.Transparent;
            selectedRowAppearance.ForeColor = Color.FromArgb(21, 27, 85);
            selectedRowAppearance.ImageBackground = (Image)resources.GetObject("appearance33.ImageBackground");
            selectedRowAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(1, 1, 1, 4);
            selectedRowAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            Grid.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            Grid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            Grid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            templateAddRowAppearance.BackColor = SystemColors.ControlLight;
            Grid.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            scrollBarAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(2, 4, 2, 4);
            scrollBarAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            scrollBarLook.Appearance = scrollBarAppearance;
            scrollBarHorizontalAppearance.ImageBackground = (Image)resources.GetObject("appearance36.ImageBackground");
            scrollBarHorizontalAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook.AppearanceHorizontal = scrollBarHorizontalAppearance;
            scrollBarVerticalAppearance.ImageBackground = (Image)resources.GetObject("appearance37.ImageBackground");
            scrollBarVerticalAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(2, 3, 2, 3);
            scrollBarVerticalAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            scrollBarLook.AppearanceVertical = scrollBarVerticalAppearance;
            trackHorizontalAppearance.ImageBackground = (Image)resources.GetObject("appearance38.ImageBackground");
            trackHorizontalAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook.TrackAppearanceHorizontal = trackHorizontalAppearance;
            trackVerticalAppearance.ImageBackground = (Image)resources.GetObject("appearance39.ImageBackground");
            trackVerticalAppearance.ImageBackgroundStretchMargins = new ImageBackgroundStretchMargins(2, 0, 1, 0);
            trackVerticalAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            scrollBarLook.TrackAppearanceVertical = trackVerticalAppearance;
            Grid.DisplayLayout.ScrollBarLook = scrollBarLook;
            Grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            Grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            Grid.DisplayLayout.UseFixedHeaders = true;
            Grid.Font = new Font("Microsoft Sans Serif", 8.25F);
            Grid.Location = new Point(3, 3);
            Grid.Name = "Grid";
            Grid.Size = new Size(746, 339);
            Grid.TabIndex = 15;
            Grid.Text = "Common Interface Configuration";
            Grid.UseOsThemes = DefaultableBoolean.False;
            Grid.InitializeLayout += new InitializeLayoutEventHandler(Grid_InitializeLayout);
            Grid.InitializeRow += new InitializeRowEventHandler(Grid_InitializeRow);
            Grid.AfterRowActivate += new EventHandler(Grid_AfterRowActivate);
            Grid.CellChange += new CellEventHandler(Grid_CellChange);
            //
            // LabelDsn
            //
            LabelDsn.AutoSize = true;
            LabelDsn.Location = new Point(3, 6);
            LabelDsn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            LabelDsn.Name = "LabelDsn";
            LabelDsn.Size = new Size(32, 13);
            LabelDsn.TabIndex = 16;
            LabelDsn.Text = "Dsn :";
            //
            // UltraTextEditorPassword
            //
            UltraTextEditorPassword.Location = new Point(1089, 314);
            UltraTextEditorPassword.Name = "UltraTextEditorPassword";
            UltraTextEditorPassword.PasswordChar = '*';
            UltraTextEditorPassword.Size = new Size(160, 21);
            UltraTextEditorPassword.TabIndex = 22;
            UltraTextEditorPassword.Visible = false;
            //
            // DsnPanel
            //
            DsnPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DsnPanel.ColumnCount = 2;
            DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            DsnPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            DsnPanel.Controls.Add(LabelDsn, 0, 0);
            DsnPanel.Location = new Point(3, 361);
            DsnPanel.Name = "DsnPanel";
            DsnPanel.RowCount = 1;
            DsnPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            DsnPanel.Size = new Size(340, 28);
            DsnPanel.TabIndex = 23;
            //
            // ButtonClearConfiguration
            //
            ButtonClearConfiguration.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonClearConfiguration.Image = Properties.Resources.h_cut;
            ButtonClearConfiguration.Location = new Point(644, 364);
            ButtonClearConfiguration.Name = "ButtonClearConfiguration";
            ButtonClearConfiguration.Size = new Size(105, 25);
            ButtonClearConfiguration.TabIndex = 18;
            ButtonClearConfiguration.Text = "Clear";
            ButtonClearConfiguration.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButtonClearConfiguration.UseVisualStyleBackColor = true;
            ButtonClearConfiguration.Click += new EventHandler(ButtonClearConfiguration_Click);
            //
            // ButtonScan
            //
            ButtonScan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonScan.Image = Properties.Resources.h_arrow_refresh;
            ButtonScan.Location = new Point(533, 364);
            ButtonScan.Name = "ButtonScan";
            ButtonScan.Size = new Size(105, 25);
            ButtonScan.TabIndex = 17;
            ButtonScan.Text = "Refresh";
            ButtonScan.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButtonScan.UseVisualStyleBackColor = true;
            ButtonScan.Click += new EventHandler(ButtonScan_Click);
            //
            // CommonConfigurationTab
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(DsnPanel);
            Controls.Add(UltraTextEditorPassword);
            Controls.Add(LabelMessageStartedUp);
            Controls.Add(ButtonClearConfiguration);
            Controls.Add(Grid);
            Controls.Add(ButtonScan);
            Name = "CommonConfigurationTab";
            Size = new Size(752, 392);
            Load += new EventHandler(CommonConfigurationTab_Load);
            ((ISupportInitialize)GridDataSource).EndInit();
            ((ISupportInitialize)Grid).EndInit();
            ((ISupportInitialize)UltraTextEditorPassword).EndInit();
            DsnPanel.ResumeLayout(false);
            DsnPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
