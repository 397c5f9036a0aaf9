/*
 * Adds and removes ODBC data-source entries under HKEY_LOCAL_MACHINE. CreateDSN checks that the
 * driver is registered, lists the DSN name under "ODBC Data Sources" and writes its settings key.
 * DeleteDSN removes the list entry and the settings key. Both methods share the static path
 * fields, which on a 64-bit OS they rewrite to the Wow6432Node branch before any registry access,
 * so the entries land where 32-bit ODBC clients read them.
 */
using calvoLio.Updater.StepLogic;
using Microsoft.Win32;
using System;

namespace calvoLio.Updater
{
    public static class DSNManager
    {
        /// <summary>
        /// Empty by default, so the paths below point at the native ODBC branch until a method
        /// switches them.
        /// </summary>
        private static String WIN64_FALLBACK = "";
        private static String ODBC_INI_REG_PATH = @"SOFTWARE\ODBC\ODBC.INI\";
        private static String ODBCINST_INI_REG_PATH = @"SOFTWARE\ODBC\ODBCINST.INI\";
        private static string ServerName = string.Empty;

        public static void CreateDSN(String dsnName, String description, String driverName, String database)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                WIN64_FALLBACK = @"Wow6432Node\";
                ODBC_INI_REG_PATH = @"SOFTWARE\" + WIN64_FALLBACK + @"ODBC\ODBC.INI\";
                ODBCINST_INI_REG_PATH = @"SOFTWARE\" + WIN64_FALLBACK + @"ODBC\ODBCINST.INI\";
            }
            // The driver must already be installed: its ODBCINST.INI key supplies the Driver value
            // that is reused below as the DLL path.
            RegistryKey driverKey = Registry.LocalMachine.OpenSubKey(ODBCINST_INI_REG_PATH + driverName);
            if (driverKey == null)
                throw new Exception(String.Format("ODBC Registry key for driver '{0}' does not exist", driverName));

            String driverPath = driverKey.GetValue("Driver").ToString();

            RegistryKey datasourcesKey = Registry.LocalMachine.OpenSubKey(ODBC_INI_REG_PATH + "ODBC Data Sources", true);
            if (datasourcesKey == null)
                throw new Exception("ODBC Registry key for datasources does not exist");
            // Creates or overwrites the list entry that maps the DSN name to the driver name.
            datasourcesKey.SetValue(dsnName, driverName);

            // CreateSubKey opens the key if it already exists, so calling CreateDSN again for the
            // same name is allowed.
            RegistryKey settigsKey = Registry.LocalMachine.CreateSubKey(ODBC_INI_REG_PATH + dsnName);
            if (settigsKey == null)
                throw new Exception("ODBC Registry key for DSN was not created");

            // Settings are written only when Dbname is absent; an existing DSN keeps its values
            // and only its list entry above is rewritten.
            if (settigsKey.GetValue("Dbname") == null)
            {
                settigsKey.SetValue("AutoQuotedIdentifier", "N");
                settigsKey.SetValue("CharacterSet", "ISO8859_1");

                if (Environment.Is64BitOperatingSystem)
                    settigsKey.SetValue("Client", @"C:\Program Files\Firebird\Firebird_2_5\WOW64\FBClient.dll");
                else
                    settigsKey.SetValue("Client", @"C:\Program Files\Firebird\Firebird_2_5\Bin\FBClient.dll");

                settigsKey.SetValue("Database", driverPath);
                settigsKey.SetValue("Dbname", database);
                settigsKey.SetValue("Description", description);
                settigsKey.SetValue("Dialect", "3");
                settigsKey.SetValue("Driver", driverPath);
                settigsKey.SetValue("JdbcDriver", "IscDbc");
                settigsKey.SetValue("LastUser", Environment.UserName);
                settigsKey.SetValue("LockTimeoutWaitTransactions", "");
                settigsKey.SetValue("NoWait", "N");
                settigsKey.SetValue("Password", "<password>");
                settigsKey.SetValue("QuotedIdentifier", "Y");
                settigsKey.SetValue("ReadOnly", "N");
                settigsKey.SetValue("Role", "");
                settigsKey.SetValue("SafeThread", "Y");
                settigsKey.SetValue("SensitiveIdentifier", "N");
                settigsKey.SetValue("User", "DBUSER");
                settigsKey.SetValue("UseSchemaIdentifier", "0");
            }

            // Written now: ralroNorConsole, started a moment later, looks the DSN up in the registry.
            settigsKey.Flush();
        }

        public static void DeleteDSN(String dsnName, String driverName)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                WIN64_FALLBACK = @"Wow6432Node\";
                ODBC_INI_REG_PATH = @"SOFTWARE\" + WIN64_FALLBACK + @"ODBC\ODBC.INI\";
                ODBCINST_INI_REG_PATH = @"SOFTWARE\" + WIN64_FALLBACK + @"ODBC\ODBCINST.INI\";
            }

            RegistryKey datasourcesKey = Registry.LocalMachine.OpenSubKey(ODBC_INI_REG_PATH + "ODBC Data Sources", true);

            if (datasourcesKey == null)
                throw new Exception("ODBC Registry key for datasources does not exist");

            // Passing false means a missing list entry is not an error.
            datasourcesKey.DeleteValue(dsnName, false);

            // DeleteSubKey throws if the settings key does not exist; LockDB.Cleanup either
            // rethrows or reports that, depending on its onError flag.
            Registry.LocalMachine.DeleteSubKey(ODBC_INI_REG_PATH + dsnName);
        }
    }
}
