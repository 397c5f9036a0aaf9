using System;

namespace ralroNor
{
    /// <summary>
    /// Gets the database connection string of a database according to the DSN (Data Source Name).
    ///
    /// Script database path examples:
    ///
    ///    For remote DSN:
    ///       dsn = "server:C:\\Database\\DATABASE.FDB"
    ///
    ///    For localhost DSN:
    ///       dsn = "C:\\Database\\DATABASE.FDB"
    /// </summary>
    class ConnectString
    {
        /// <summary>
        /// Firebird connections are opened with this character set, and the update scripts and logs
        /// are read and written as iso-8859-1 to match it.
        /// </summary>
        private const string CHARACTER_SET = "ISO8859_1";

        public string ConnectionString { get; set; }
        public string DatabaseFilename { get; set; }

        private string dsn = string.Empty;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dsn"></param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public ConnectString(string dsn)
        {
            if (string.IsNullOrEmpty(dsn))
            {
                throw new System.ArgumentNullException("The DSN can't be empty.");
            }
            this.dsn = dsn;
            this.ConnectionString = ComposeConnectStringFromDsn();
        }

        /// <summary>
        /// Get the Firebird connect string and the database given the DSN.
        /// The part of the DSN before the colon is mapped to the datasource (machine name or root).
        /// The part after the colon is the database filename.
        /// 
        /// The connection string parameters (user, password and character set) are fixed.
        /// Character set: ISO8859_1 (Western Europe)
        /// </summary>
        /// <returns>The connection string.</returns>
        private string ComposeConnectStringFromDsn()
        {
            string datasourceMapping;
            string dbFilename;
            string user =   "<DB_USER>";
            string password = "<DB_PASSWORD>";

            // A drive letter followed by ":\" means a local path, so it is checked before the
            // colon split; otherwise "C:\Db\X.FDB" would give a data source of "C". A DSN shorter
            // than three characters throws here.
            if ((char.IsLetter(dsn[0])) && (dsn.Substring(1, 2) == @":\"))                              // Is the first part  of the dsn a drive letter? (i.e. "C:")
            {
                datasourceMapping = "LOCALHOST";                                                        // then datasource is mapped to "LOCALHOST"
                dbFilename = dsn;                                                                       // and the dsn is the database filename
            }
            else
            {
                // Only the first colon splits the DSN, so "server:C:\Db\X.FDB" gives data source
                // "server" and catalog "C:\Db\X.FDB".
                int datasourceSentinel = dsn.IndexOf(':');
                if (datasourceSentinel == -1)
                {
                    datasourceMapping = "LOCALHOST";                                                    // there isn't colon, then datasource is mapped to "LOCALHOST"
                    dbFilename = dsn;                                                                   // and the dsn is the database filename
                }
                else
                {
                    datasourceMapping = dsn.Substring(0, datasourceSentinel);                           // part before ':' is the datasource
                    dbFilename = dsn.Substring(datasourceSentinel + 1);                                 // parte after of ':' is database filename
                }
            }

            string conStr = string.Format("data source={0};initial catalog={1};user id={2};password={3};character set={4};dialect=3",
                        datasourceMapping, dbFilename, user, password, CHARACTER_SET);
            // Set here so callers get the path without the server prefix; log names and the
            // reported database are built from it.
            this.DatabaseFilename = dbFilename;
            return conStr;
        }
    }
}
