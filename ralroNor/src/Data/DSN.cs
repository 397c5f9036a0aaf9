/*
 * Builds a list of ODBC data sources on the local machine whose driver matches one of three
 * installed drivers, pairing each data source name with its database path. The constructor first
 * reads the driver paths registered under ODBCINST.INI, then walks every subkey of ODBC.INI and
 * keeps the ones whose Driver value equals one of those paths. Callers read the result through
 * DSNList once construction has finished.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ralroNor.Data
{
    public class DSN
    {
        #region Public Property

        /// <summary>
        /// Filled only by the constructor; entries keep registry enumeration order.
        /// </summary>
        private List<DSNStruct> dsnList = new List<DSNStruct>();
        public IEnumerable<DSNStruct> DSNList { get { return dsnList; } }

        #endregion

        #region Contructor
        public DSN()
        {
            try
            {
                string easysoftIB6Driver, easysoftIB7Driver, firebirdDriver;
                                // Registry.GetValue returns the default "" when the key exists but
                                // has no Driver value, and null when the key is missing.
                                easysoftIB6Driver = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\ODBC\\ODBCINST.INI\\Easysoft IB6 ODBC", "Driver", "");
                                easysoftIB7Driver = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\ODBC\\ODBCINST.INI\\Easysoft IB7 ODBC", "Driver", "");
                                firebirdDriver = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\ODBC\\ODBCINST.INI\\Firebird/InterBase(r) driver", "Driver", "");

                // If this key cannot be opened, the following call throws, the message box appears
                // and the list stays empty.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\ODBC\ODBC.INI");
                string[] dsnNames = rk.GetSubKeyNames();

                string strDriver;
                foreach (string dsnName in dsnNames)
                {
                    // A data source matching none of the drivers keeps strDatabase empty and is
                    // skipped below.
                    strDriver = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\ODBC\\ODBC.INI\\" + dsnName, "Driver", "");
                    string strDatabase = System.String.Empty;
                    if (strDriver.Equals(easysoftIB6Driver))
                    {
                        strDatabase = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\ODBC\\ODBC.INI\\" + dsnName, "Database", "");
                    }
                    if (strDriver.Equals(easysoftIB7Driver))
                    {
                        strDatabase = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\ODBC\\ODBC.INI\\" + dsnName, "Database", "");
                    }
                    // Firebird driver entries store their path under "Dbname" instead of
                    // "Database"; if more than one driver path matches, the last match wins.
                    if (strDriver.Equals(firebirdDriver))
                    {
                        strDatabase = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\ODBC\\ODBC.INI\\" + dsnName, "Dbname", "");
                    }
                    // Data sources with no database path are left out of the list.
                    if (!string.IsNullOrEmpty(strDatabase))
                    {
                        dsnList.Add(new DSNStruct(strDatabase, dsnName));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the scan, but entries added before it stay in the list.
                MessageBox.Show("Error: " + ex.Message, "Unable to read DSN in the registry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
