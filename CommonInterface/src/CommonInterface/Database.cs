/*
 * Reads and writes the Firebird database behind the interfaces, building each connect string from
 * a DSN through the injected IConnectionString. It loads one ConfigurationInterface per row of
 * interfaces combined with configuration, and fills each item's connect string when a list is set.
 * It also registers or clears an interface's workstation claim and logs errors into TALMEVAN_ERROR
 * through a callback handed to each ConfigurationDatabase. It reads email settings, SL1 system
 * types and the last interface status. SubscribeToConnectionEvents starts the event path: it
 * stores a callback, workstation and login code, opens a shared connection and listens for
 * CONNECTION_EVENT, calling back once the user no longer has an open connection row.
 */
using System;
using System.Net.Sockets;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using LormeRa;
using System.Globalization;
using System.Net.Mail;

namespace CommonInterface
{
    public class Database
    {
        private readonly IConnectionString myConnectionString;

        /// <summary>
        /// SetInterfaces replaces this list with the caller's own list object, so the connect
        /// strings written later land in the caller's items.
        /// </summary>
        public List<ConfigurationInterface> configInterfaces = new List<ConfigurationInterface>();

        public Database(IConnectionString connectionString)
        {
            this.myConnectionString = connectionString;
        }

        public void SetInterfaces(List<ConfigurationInterface> configInterfaces)
        {
            this.configInterfaces = configInterfaces;
            // This runs straight after the assignment, so every item has a ConnectString before
            // ClearInterface or GetLastInterfaceStatus reads it.
            ComposeConnectStringFromDsn();
        }

        private void ComposeConnectStringFromDsn()
        {
            try
            {
                // Every connect string uses the same fixed credentials; only the DSN differs
                // between items.
                foreach (ConfigurationInterface item in this.configInterfaces)
                    item.Database.ConnectString = myConnectionString.GetFromDSN(item.Database.Dsn, "BELSATRA", "<database-password>");
            }
            catch (Exception ex)
            {
                // The original exception text is appended. Items handled before the failure keep
                // their new connect strings, and later items keep their old ones.
                throw new Exception("Exception occured while building connect string:" + Environment.NewLine + ex);
            }
        }

        /// <summary>
        /// Releases an interface's registration. It blanks the workstation, date and time and
        /// resets the sequence to 0 on the row matching both number and protocol. It then adds an
        /// interfaces_log row carrying this machine's name. Both statements run on one connection
        /// opened from the interface's ConnectString.
        /// </summary>
        public void ClearInterface(ConfigurationInterface configInterface)
        {
            string sqlCommand = "update interfaces i set i.registered_workstation = '', \r\n" +
                                              "                                               i.registered_date = null, \r\n" +
                                              "                                               i.registered_time = null, \r\n" +
                                              "                                               i.registered_sequence = 0 where i.interface_number=" + configInterface.Declaration.InterfaceNumber.ToString() +
                                                  " and i.protocol=" + ((int)configInterface.Declaration.Protocol).ToString();

            using (FirebirdSql.Data.FirebirdClient.FbConnection fbConnection = new FbConnection(configInterface.Database.ConnectString))
            {
                fbConnection.Open();

                using (FirebirdSql.Data.FirebirdClient.FbCommand fbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand(sqlCommand, fbConnection))
                {
                    fbCommand.ExecuteNonQuery();
                }

                // Single quotes in the machine name are doubled so the SQL string literal stays
                // well-formed.
                sqlCommand = "insert into interfaces_log values(0," + configInterface.Declaration.InterfaceNumber.ToString() + ",'" + Environment.MachineName.Replace("'", "''") + "',null,null)";

                using (FirebirdSql.Data.FirebirdClient.FbCommand fbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand(sqlCommand, fbConnection))
                {
                    fbCommand.ExecuteNonQuery();
                }
            }
        }

        #region Events
        /// <summary>
        /// GetConfigurations invokes this delegate directly, so it must be assigned first; invoking
        /// it while null throws NullReferenceException.
        /// </summary>
        public delegate List<Configuration> GetInterfacesConfiguration();
        public GetInterfacesConfiguration callGetInterfacesConfiguration;
        public List<Configuration> GetConfigurations() { return callGetInterfacesConfiguration(); }

        /// <summary>
        /// This is the shared connection for the event path: it is opened lazily by
        /// OpenFirebirdConnection and reused by every FetchData call.
        /// </summary>
        private FbConnection connection;
        private FbRemoteEvent eventManager;

        /// <summary>
        /// SubscribeToConnectionEvents sets these fields, and the remote-event handler reads them
        /// each time the event fires.
        /// </summary>
        private EventHandler connectionEventCallback;
        private string connectionString;
        private string workstationName;
        private int loginContactCode;

        /// <summary>
        /// The outputs start as empty strings, 0 and false, and are overwritten from the first
        /// configuration row only; with no rows they keep those defaults.
        /// </summary>
        public void GetEmailConfig(string dsn, out string server, out int port, out string username, out string password, out bool isSSL)
        {
            server = string.Empty;
            port = 0;
            username = string.Empty;
            password = string.Empty;
            isSSL = false;
            string selectQuery = "select c.email_server, c.email_port, c.email_ssl_mode, c.email_username, c.email_password from configuration c";

            using (FbDataAdapter fbDataAdapter = new FbDataAdapter(selectQuery, myConnectionString.GetFromDSN(dsn, "BELSATRA", "<database-password>")))
            {
                using (DataTable dataTable = new DataTable())
                {
                    dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
                    fbDataAdapter.Fill(dataTable);

                    if (dataTable.Rows != null && dataTable.Rows.Count > 0)
                    {
                        server = Convert.ToString(dataTable.Rows[0]["EMAIL_SERVER"], CultureInfo.InvariantCulture);
                        // A NULL port becomes 0, and NULL text columns become empty strings
                        // through Convert.ToString. EMAIL_SSL_MODE is converted without a DBNull
                        // check, so a NULL there throws InvalidCastException.
                        port = (dataTable.Rows[0]["EMAIL_PORT"] != DBNull.Value) ? Convert.ToInt32(dataTable.Rows[0]["EMAIL_PORT"], CultureInfo.InvariantCulture) : 0;
                        username = Convert.ToString(dataTable.Rows[0]["EMAIL_USERNAME"], CultureInfo.InvariantCulture);
                        password = Convert.ToString(dataTable.Rows[0]["EMAIL_PASSWORD"], CultureInfo.InvariantCulture);
                        isSSL = Convert.ToBoolean(dataTable.Rows[0]["EMAIL_SSL_MODE"], CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        /// <summary>
        /// The query has no join condition, so every interfaces row except number 1000 is paired
        /// with every configuration row; with two configuration rows, each interface appears twice.
        /// Each entry gets sub-hotel 0 and this object's DatabaseCallback for error logging.
        /// Exceptions are not caught, so one bad row ends the whole load.
        /// </summary>
        public List<ConfigurationInterface> GetInterfaces(string dsn)
        {
            List<ConfigurationInterface> configurationInterfaceMembers = new List<ConfigurationInterface>();
            string selectQuery = "select i.interface_number, i.description, i.protocol, i.registered_workstation, i.PROTOCOL_VERSION, c.serial_number, c.hotel_name, c.hotel_web_site_4, c.hotel_email, c.email_server, c.email_port, c.email_ssl_mode, c.email_tls_mode, c.email_username, c.email_password " +
                                 "from interfaces i, configuration c where i.interface_number<>1000";

            using (FbDataAdapter fbDataAdapter = new FbDataAdapter(selectQuery, myConnectionString.GetFromDSN(dsn, "BELSATRA", "<database-password>")))
            {
                using (DataTable dataTable = new DataTable())
                {
                    dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
                    fbDataAdapter.Fill(dataTable);

                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // from the database mastering all hotels and sub hotels from one interface to simplify
                        ConfigurationDatabase database = new ConfigurationDatabase(dsn, dataRow["SERIAL_NUMBER"] != null ? Convert.ToInt32(dataRow["SERIAL_NUMBER"]) : 0, 0, new LormeRa.Delegates.DatabaseCallback(DatabaseCallback));
                        // HOTEL_WEB_SITE_4 is used as the hotel address when it is not blank;
                        // otherwise HOTEL_EMAIL is used. MailAddress throws on an empty or
                        // malformed address.
                        ConfigurationHotel hotel = new ConfigurationHotel(new MailAddress((dataRow["HOTEL_WEB_SITE_4"] == null || string.IsNullOrWhiteSpace(Convert.ToString(dataRow["HOTEL_WEB_SITE_4"], CultureInfo.InvariantCulture))) ? Convert.ToString(dataRow["HOTEL_EMAIL"], CultureInfo.InvariantCulture) : Convert.ToString(dataRow["HOTEL_WEB_SITE_4"], CultureInfo.InvariantCulture), (dataRow["HOTEL_NAME"] != null) ? Convert.ToString(dataRow["HOTEL_NAME"]) : string.Empty));
                        // The integer PROTOCOL column is cast straight to Types.Protocol, so a
                        // value with no named member is kept as a bare number.
                        ConfigurationInterfaceDeclaration declaration = new ConfigurationInterfaceDeclaration(Convert.ToInt32(dataRow["INTERFACE_NUMBER"]), (dataRow["DESCRIPTION"] != null) ? Convert.ToString(dataRow["DESCRIPTION"]) : string.Empty, (Types.Protocol)Convert.ToInt32(dataRow["PROTOCOL"]), (dataRow["REGISTERED_WORKSTATION"] != null) ? Convert.ToString(dataRow["REGISTERED_WORKSTATION"]) : string.Empty, (dataRow["PROTOCOL_VERSION"] != null) ? Convert.ToString(dataRow["PROTOCOL_VERSION"]) : string.Empty);

                        // The port and both mode flags become 0 or false when their column is
                        // DBNull. The text columns pass through Convert.ToString, which turns
                        // DBNull into an empty string.
                        LormeRa.ConfigurationSmtp smtp = new LormeRa.ConfigurationSmtp((dataRow["EMAIL_SERVER"] != null) ? Convert.ToString(dataRow["EMAIL_SERVER"]) : string.Empty, (dataRow["EMAIL_PORT"] != null && dataRow["EMAIL_PORT"] != DBNull.Value) ? Convert.ToInt32(dataRow["EMAIL_PORT"]) : 0, (dataRow["EMAIL_SSL_MODE"] != null && dataRow["EMAIL_SSL_MODE"] != DBNull.Value ? Convert.ToBoolean(dataRow["EMAIL_SSL_MODE"]) : false), (dataRow["EMAIL_TLS_MODE"] != null && dataRow["EMAIL_TLS_MODE"] != DBNull.Value ? Convert.ToBoolean(dataRow["EMAIL_TLS_MODE"]) : false), (dataRow["EMAIL_USERNAME"] != null) ? Convert.ToString(dataRow["EMAIL_USERNAME"]) : string.Empty, (dataRow["EMAIL_PASSWORD"] != null) ? Convert.ToString(dataRow["EMAIL_PASSWORD"]) : string.Empty);
                        // The same integer PROTOCOL is cast to LormeRa's protocol enum to pick
                        // the default support address.
                        ConfigurationSupport support = new ConfigurationSupport((LormeRa.Constant.Protocol)Convert.ToInt32(dataRow["PROTOCOL"]));
                        ConfigurationInterface configurationInterface = new ConfigurationInterface(database, hotel, declaration, smtp, null, null, support);

                        configurationInterfaceMembers.Add(configurationInterface);
                    }
                }
            }

            return configurationInterfaceMembers;
        }

        /// <summary>
        /// Returns the system types of one interface whose IP address is neither empty nor NULL, in
        /// ascending order. Duplicates are kept, and an unknown interface number gives an empty
        /// list.
        /// </summary>
        public List<int> GetSL1SystemTypes(string dsn, int interfaceNumber)
        {
            List<int> configurationSystemTypes = new List<int>();
            string selectQuery = "select ist.system_type\r\n" +
                                 "                             from interfaces_sl1_type ist\r\n" +
                                 "                             join interfaces i on i.interface_number = ist.interface_number\r\n" +
                                 "                             where i.INTERFACE_NUMBER = " + interfaceNumber.ToString() + "\r\n" +
                                 "                             and ist.ip_address != ''\r\n" +
                                 "                             order by ist.system_type";

            using (FbDataAdapter fbDataAdapter = new FbDataAdapter(selectQuery, myConnectionString.GetFromDSN(dsn, "BELSATRA", "<database-password>")))
            {
                using (DataTable dataTable = new DataTable())
                {
                    dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
                    fbDataAdapter.Fill(dataTable);

                    foreach (DataRow dataRow in dataTable.Rows)
                        if (dataRow["SYSTEM_TYPE"] != null) configurationSystemTypes.Add(Convert.ToInt32(dataRow["SYSTEM_TYPE"], CultureInfo.InvariantCulture));
                }
            }

            return configurationSystemTypes;
        }

        /// <summary>
        /// Matches LormeRa's DatabaseCallback delegate and is handed to every ConfigurationDatabase
        /// built in GetInterfaces. It writes one TALMEVAN_ERROR row stamped with the local date and
        /// time. The code is trimmed and cut to 50 characters before its quotes are doubled, so a
        /// 60-character code is stored as its first 50 characters. Any exception, including a
        /// failed connection, is caught here, so logging never throws to the caller.
        /// </summary>
        public void DatabaseCallback(string dsn, string username, string password, LormeRa.ConfigurationDatabaseLog configurationDatabase)
        {
            try
            {
                using (FbConnection databaseConnection = new FbConnection(myConnectionString.GetFromDSN(dsn, username, password)))
                {
                    databaseConnection.Open();

                    DateTime currentDate = DateTime.Now;
                    string sqlCommand = "insert into TALMEVAN_ERROR values(0," +
                                           Convert.ToString(configurationDatabase.SourceId, CultureInfo.InvariantCulture) + ",'','" +
                                           (configurationDatabase.Code.Trim().Length > 50 ? configurationDatabase.Code.Trim().Substring(0, 50) : configurationDatabase.Code.Trim()).Replace("'", "''") + "','" + 
                                           currentDate.ToString("yyyy-MM-dd") + "','" + 
                                           currentDate.ToString("HH:mm:ss") + "','" +
                                           configurationDatabase.Name.Trim().Replace("'", "''") + "','','" +
                                           configurationDatabase.TextMessage.Trim().Replace("'", "''") +
                                           "','','',NULL,NULL,0,0,NULL,NULL,0,0)";

                    using (FbCommand databaseCommand = new FbCommand(sqlCommand, databaseConnection))
                    {
                        databaseCommand.ExecuteNonQuery();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Claims an interface for this machine. It advances the Hobic/Alcatel or SL1
        /// posted-sequence generator by one, then writes the new value, the current date and time,
        /// and "machine:interfaceNumber" into the matching interfaces row. It returns true whenever
        /// it completes, and failures surface as exceptions.
        /// </summary>
        public bool UpdateGenerators(string connectString, int interfaceNumber, Types.Protocol protocol)
        {
            string selectQuery = string.Empty;
            
            if (protocol == Types.Protocol.Hobic || protocol == Types.Protocol.Alcatel)
                selectQuery = "select first 1 gen_id(hobic_posted_sequence, 1) from configuration";
            else if (protocol == Types.Protocol.SL1)
                selectQuery = "select first 1 gen_id(sl1_posted_sequence, 1) from configuration";

            using (FbDataAdapter fbDataAdapter = new FbDataAdapter(selectQuery, connectString))
            {
                using (DataTable dataTable = new DataTable())
                {
                    dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
                    fbDataAdapter.Fill(dataTable);

                    if (dataTable.Rows.Count > 0)
                    {
                        // For example, if the generator stood at 41, gen_id(..., 1) returns 42,
                        // and registered_sequence becomes 42.
                        string generatorValue = Convert.ToString(dataTable.Rows[0]["gen_id"]);
                        selectQuery = "update interfaces set registered_sequence=" + generatorValue + ", registered_date=current_date, registered_time=current_time, registered_workstation='" + Environment.MachineName + ":" + interfaceNumber.ToString() + "' where interface_number=" + interfaceNumber.ToString() + " and protocol=" + ((int)protocol).ToString();

                        // The update runs on a second connection. Firebird generators are not
                        // rolled back, so the sequence value is used up even if this update fails.
                        using (FbConnection fbConnection = new FbConnection(connectString))
                        {
                            fbConnection.Open();
                            
                            using (FbCommand fbCommand = new FbCommand(selectQuery, fbConnection))
                            {
                                fbCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The fields must be set before the event subscription starts, because the event handler
        /// reads them. The connect string is built once here and serves both the shared connection
        /// and the event connection.
        /// </summary>
        public void SubscribeToConnectionEvents(EventHandler callback, string inWorkstationName, int inLoginContactCode, string inDsn)
        {
            connectionEventCallback = callback;
            workstationName = inWorkstationName;
            loginContactCode = inLoginContactCode;
            connectionString = myConnectionString.GetFromDSN(inDsn, "BELSATRA", "<database-password>");

            OpenFirebirdConnection();

            WatchConnectionTable();
        }

        private void OpenFirebirdConnection()
        {
            // One connection is reused across calls and is opened only when it is not already
            // open, so FetchData always works on an open connection.
            if (connection == null)
                connection = new FbConnection(connectionString);

            if (connection.State != System.Data.ConnectionState.Open)
                connection.Open();
        }

        private void WatchConnectionTable()
        {
            // The event object is kept in a field: FirebirdClient 10 opens its own connection for it
            // and ends the subscription when the object is collected. Firebird posts events through
            // the server only, so that connection reaches the database through the local server
            // even where the DSN opens the file embedded.
            eventManager = new FbRemoteEvent(new FbConnectionStringBuilder(connectionString) { ServerType = FbServerType.Default, DataSource = "localhost" }.ToString());
            eventManager.Open();
            eventManager.RemoteEventCounts += new EventHandler<FbRemoteEventCountsEventArgs>(connectionRemoteEvent_RemoteEventCounts);
            // Only CONNECTION_EVENT is queued; each time the server posts it, the handler
            // re-checks the login.
            eventManager.QueueEvents(new string[] { "CONNECTION_EVENT" });
        }

        private void connectionRemoteEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            // The callback receives a null sender and null args, and fires only when the login
            // check reports the user as disconnected.
            if (!IsUserConnected(workstationName, loginContactCode))
                connectionEventCallback(null, null);
        }

        private bool IsUserConnected(string workstation, int loginCode)
        {
            bool isConnected = false;
            OpenFirebirdConnection();
            // An open connection is a CONNECTION row with no logout date or time, joined to
            // WORKSTATIONS by record number and matched on computer name and login user. Quotes in
            // the workstation name are doubled, and a null name is treated as empty.
            string selectQuery = "select count(*) from CONNECTION c, WORKSTATIONS w where c.LOGOUT_DATE is null and c.LOGOUT_TIME is null and w.RECORD_NO=c.W_RECORD_NO and w.COMPUTER_NAME='" + (workstation ?? string.Empty).Replace("'", "''") + "' and c.LOGIN_USER=" + loginCode.ToString();
            // FetchData returns null if the query fails; the user is then treated as still connected.
            DataTable dataTable = FetchData(selectQuery);
            if (dataTable == null)
                return true;

            // count(*) yields a single row, and the user counts as connected when that count is
            // above 0.
            isConnected = dataTable.Rows.Count > 0 && Convert.ToInt32(dataTable.Rows[0].ItemArray[0], CultureInfo.InvariantCulture) > 0; ;
            return isConnected;
        }

        /// <summary>
        /// Returns the newest status row whose status is not InterfaceReadyToUse, formatted as
        /// "&lt;status name&gt; on &lt;short date&gt; &lt;hh:mm:ss&gt;". It returns an empty string
        /// when there is no such row.
        /// </summary>
        public string GetLastInterfaceStatus(ConfigurationInterface item)
        {
            string lastInterfaceStatus = string.Empty;
            string sqlCommand = "select first 1 i.current_status, i.created_date, i.created_time from interfaces_status i where i.interface_number = " + Convert.ToString(item.Declaration.InterfaceNumber, CultureInfo.InvariantCulture) + " and i.current_status <> " + Convert.ToString((int)InterfaceStatus.Status.InterfaceReadyToUse, CultureInfo.InvariantCulture) + " order by i.created_date desc, i.created_time desc";

            using (FbDataAdapter fbDataAdapter = new FbDataAdapter(sqlCommand, item.Database.ConnectString))
            {
                using (DataTable dataTable = new DataTable())
                {
                    dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
                    fbDataAdapter.Fill(dataTable);

                    if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 0)
                    {
                        InterfaceStatus.Status lastStatus = (InterfaceStatus.Status)Convert.ToInt32(dataTable.Rows[0].ItemArray[0], CultureInfo.InvariantCulture);
                        // The date uses the current culture's short date format. The time column
                        // is cast directly to TimeSpan, so it must come back as a TIME value.
                        lastInterfaceStatus = lastStatus.ToString() + " on " + Convert.ToDateTime(dataTable.Rows[0].ItemArray[1], CultureInfo.InvariantCulture).ToShortDateString() + " " + ((TimeSpan)dataTable.Rows[0].ItemArray[2]).ToString(@"hh\:mm\:ss");
                    }
                }
            }

            return lastInterfaceStatus;
        }

        /// <summary>
        /// Runs a query on the shared connection, so OpenFirebirdConnection must have run first.
        /// Exceptions are caught here.
        /// </summary>
        private DataTable FetchData(string inQuery)
        {
            DataTable dataTable = null;

            try
            {
                using (FbDataAdapter fbAdapter = new FbDataAdapter(inQuery, connection))
                {
                    // The table exists from this point on, so if Fill throws, the method returns a
                    // non-null table that may be empty or only partly filled.
                    dataTable = new DataTable();
                    dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
                    fbAdapter.Fill(dataTable);
                }
            }
            catch (System.Exception exception)
            {
            }

            return dataTable;
        }
        #endregion
    }
}
