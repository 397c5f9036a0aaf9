using System.IO;
using System.Linq;

namespace fbAdapter.ConnectionString
{
    /// <summary>
    /// Builds connection strings from an ODBC DSN registered under HKLM\Software\ODBC\ODBC.INI.
    /// The DSN's Dbname names a local database file, which the Firebird string opens embedded.
    /// </summary>
    public class ConnectionString : IConnectionString
    {
        private readonly IRegistryManagement _registryManagement;

        public ConnectionString(IRegistryManagement registryManagement)
        {
            _registryManagement = registryManagement;
        }

        /// <summary>
        /// A "server:path" Dbname keeps only the path; a drive letter ("C:\...") is not a server.
        /// </summary>
        public string GetDatabaseFDBFilename(string dsn)
        {
            string dbName = _registryManagement.ReadValue<string>(@"ODBC\ODBC.INI\" + dsn, "Dbname");
            int pos = dbName.IndexOf(':');
            if (pos > 1)
                dbName = dbName.Substring(pos + 1);
            return dbName;
        }

        public string GetFromDSN(string dsn, string username = "<username>", string password = "<password>")
        {
            return "database=" + GetDatabaseFDBFilename(dsn) + ";user id=" + username + ";password=" + password +
                   ";server type=Embedded;client library=libfbclient.so.2;character set=ISO8859_1;dialect=3";
        }

        public string GetFromDSNforODBC(string dsn, string username, string password)
        {
            return "DSN=" + dsn + ";UID=" + username + ";PWD=" + password;
        }

        /// <summary>
        /// Drops the characters a file or folder name can't hold, e.g. "HOTEL:1" gives "HOTEL1".
        /// </summary>
        public static string StripInvalidCharacters(string s)
        {
            char[] invalid = Path.GetInvalidFileNameChars().Concat(@"\/:*?""<>|").ToArray();
            return new string(s.Where(c => !invalid.Contains(c)).ToArray());
        }
    }
}
