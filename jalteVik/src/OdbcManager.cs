/*
 * Reads the ODBC data sources registered under HKEY_LOCAL_MACHINE into OdbcDsn objects, and
 * rewrites the Client value of those whose driver string starts with "Firebird". The static
 * constructor fixes the registry paths once, adding the Wow6432Node branch unless the process
 * reports an x86 architecture. Every key lookup goes through OpenComplexSubKey, which walks a
 * backslash-separated path one level at a time. Listing takes source names from the "ODBC Data
 * Sources" key and each source's attributes from its own key under ODBC.INI.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalteVik
{
    public class OdbcManager
    {
        #region Fields

        private static readonly string _dsnLocalInRegistry;
        /// <summary>
        /// Ends with a backslash so a source name can be appended directly to form that source's
        /// key path.
        /// </summary>
        private static readonly string _odbcIniLocalInRegistry;
        private static readonly string _odbcLocalInRegistry;

        #endregion

        #region Constructors

        static OdbcManager()
        {
            _dsnLocalInRegistry = string.Empty;
            _odbcIniLocalInRegistry = string.Empty;
            _odbcLocalInRegistry = string.Empty;

            // Example: with PROCESSOR_ARCHITECTURE set to AMD64 the paths become
            // SOFTWARE\Wow6432Node\ODBC\, then ...\ODBC.INI\ and ...\ODBC.INI\ODBC Data Sources\;
            // with x86 or no variable, Wow6432Node is left out.
            _odbcLocalInRegistry = "SOFTWARE\\" + (IsLegacyOsArchitecture() ? string.Empty : "Wow6432Node\\") + "ODBC\\";
            _odbcIniLocalInRegistry = _odbcLocalInRegistry + "ODBC.INI\\";
            _dsnLocalInRegistry = _odbcIniLocalInRegistry + "ODBC Data Sources\\";
        }

        #endregion

        #region Public Methods     

        /// <summary>
        /// Reads HKEY_LOCAL_MACHINE, so only system data sources are returned.
        /// </summary>
        public static List<OdbcDsn> GetSystemDsnList() => GetDsnList(Registry.LocalMachine);

        public static void UpdateFbClient(string newFbClientPath)
            => UpdateFbClient(Registry.LocalMachine, newFbClientPath);

        #endregion

        #region Private Methods 

        /// <summary>
        /// Takes the driver string from the value named after the source in the "ODBC Data Sources"
        /// key, then copies every value of ODBC.INI\&lt;dsnName&gt; as text into the attribute
        /// dictionary passed to OdbcDsn.Parse. Returns null when the source's own key can't be
        /// opened, even if the source appears in the list.
        /// </summary>
        private static OdbcDsn GetDsn(RegistryKey baseKey, string dsnName)
        {
            string dsnDriverString = string.Empty;
            RegistryKey datasourceSubKey = null,
                dsnSubKey = null;
            Dictionary<string, string> dsnElements = new Dictionary<string, string>();
            OdbcDsn odbcDsn = null;

            datasourceSubKey = OpenComplexSubKey(baseKey, _dsnLocalInRegistry, false);

            if (datasourceSubKey != null)
            {
                dsnDriverString = datasourceSubKey.GetValue(dsnName).ToString();

                datasourceSubKey.Close();
            }

            dsnSubKey = OpenComplexSubKey(baseKey, _odbcIniLocalInRegistry + dsnName, false);

            if (dsnSubKey != null)
            {
                foreach (string dsnElementName in dsnSubKey.GetValueNames().ToList())
                {
                    dsnElements.Add(dsnElementName, dsnSubKey.GetValue(dsnElementName).ToString());
                }

                odbcDsn = OdbcDsn.Parse(dsnName, dsnDriverString, dsnElements);

                dsnSubKey.Close();
            }

            return odbcDsn;
        }

        /// <summary>
        /// Walks the value names of "ODBC Data Sources", each one a source name, and drops sources
        /// for which GetDsn returns null; a null base key or a missing list key yields an empty
        /// list.
        /// </summary>
        private static List<OdbcDsn> GetDsnList(RegistryKey baseKey)
        {
            // initialize instance.
            List<OdbcDsn> dsnList = new List<OdbcDsn>();

            // check base key.
            if (baseKey == null) return dsnList;

            RegistryKey datasourceSubKey = OpenComplexSubKey(baseKey, _dsnLocalInRegistry, false);

            // check sub key.
            if (datasourceSubKey != null)
            {
                foreach (string dsnName in datasourceSubKey.GetValueNames().ToList())
                {
                    OdbcDsn dsn = GetDsn(baseKey, dsnName);

                    if (dsn != null)
                    {
                        dsnList.Add(dsn);
                    }
                }

                datasourceSubKey.Close();
            }

            return dsnList;
        }

        /// <summary>
        /// Maps each source name to its driver string, skipping entries whose data is null or
        /// empty; a missing key gives an empty dictionary.
        /// </summary>
        private static Dictionary<string, string> GetOdbcDataSourceDictionary(RegistryKey baseKey)
        {
            // Registry key names are case-insensitive (Mono lists them in lower case), so the source
            // names looked up here are too.
            Dictionary<string, string> dataSourceKeys = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            RegistryKey dataSourceSubKey = OpenComplexSubKey(baseKey, _dsnLocalInRegistry ?? "", false);

            if (dataSourceSubKey != null)
            {
                string[] dataSourceNames = dataSourceSubKey.GetValueNames();

                foreach (string dataSourceName in dataSourceNames)
                {
                    string dataSourceType = (string)dataSourceSubKey.GetValue(dataSourceName);

                    if (!string.IsNullOrEmpty(dataSourceType))
                        dataSourceKeys.Add(dataSourceName, dataSourceType);
                }
            }

            return dataSourceKeys;
        }

        /// <summary>
        /// True when PROCESSOR_ARCHITECTURE is unset, empty, or begins with "x86" ignoring case;
        /// "AMD64" gives false.
        /// </summary>
        private static bool IsLegacyOsArchitecture()
        {
            string osArchitecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            return string.IsNullOrEmpty(osArchitecture) ||
                    string.Compare(osArchitecture, 0, "x86", 0, 3, true) == 0;
        }

        /// <summary>
        /// Opens each non-empty segment in turn with the same writable flag, so a trailing or
        /// doubled backslash is harmless; once a segment is missing the result stays null. A null
        /// path returns baseKey itself.
        /// </summary>
        private static RegistryKey OpenComplexSubKey(RegistryKey baseKey,
                                                            string complexKeyStr,
                                                            bool writable)
        {
            //setup segmentStart (required for .Substring) and backslashPos (required for .IndexOf)

            int segmentStart = 0;
            int backslashPos = 0;
            string subKeyName = complexKeyStr;
            // Sets Regkey RETURN to Alias passed into function
            RegistryKey currentKey = baseKey;
            // Checks that the passed RegistryKey Alias is valid
            if (baseKey == null) return null;

            // Checks if Key is null (if it is we don't care - skip if statement)
            if (complexKeyStr != null)
            {
                // do-While Loop starts and will repeat until There are no more "\\"
                do
                {
                    // Finds the position of the next "\"
                    backslashPos = complexKeyStr.IndexOf("\\", segmentStart, StringComparison.InvariantCulture);

                    // Checks if there are no more "\"
                    if (backslashPos == -1)
                    {
                        // If there are no more "\" then we Sub the rest of the string
                        subKeyName = complexKeyStr.Substring(segmentStart);
                    }
                    else
                    {
                        // If there are more "\" then we Sub til the next "\"
                        subKeyName = complexKeyStr.Substring(segmentStart, (backslashPos - segmentStart));
                        // Advance "segmentStart" past the "\" for the next loop
                        segmentStart = backslashPos + 1;
                    }

                    // Open's the sub key
                    if (!subKeyName.Equals(string.Empty) && currentKey != null) currentKey = currentKey.OpenSubKey(subKeyName, writable);
                }
                while (!(backslashPos == -1));

                // Send's Nested key to return
                return currentKey;
            }
            else  // If string is null 
            {
                // Send's simple Key to return
                return currentKey;
            }
        }
        /// <summary>
        /// Both the ODBC.INI key and each source key are opened writable; any exception, such as
        /// denied write access, is swallowed, so sources handled before the failure keep their new
        /// value and the rest stay unchanged.
        /// </summary>
        private static void UpdateFbClient(RegistryKey baseKey, string newFbClientPath)
        {
            if (baseKey == null) return;

            try
            {
                Dictionary<string, string> dataSourceKeys = GetOdbcDataSourceDictionary(baseKey);
                RegistryKey dsnKey = OpenComplexSubKey(baseKey, _odbcIniLocalInRegistry, true);

                if (dsnKey != null)
                {
                    // Sources are found as ODBC.INI subkeys, but a source is only updated if the
                    // case-insensitive dictionary lists it with a driver string starting with
                    // "Firebird"; a subkey named "ODBC Data Source" is passed over.
                    foreach (string dsnName in dsnKey.GetSubKeyNames())
                    {
                        RegistryKey dsnSubKey = OpenComplexSubKey(baseKey, _odbcIniLocalInRegistry + dsnName, true);

                        if (dsnSubKey != null &&
                            !dsnName.Equals("ODBC Data Source", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (dataSourceKeys.TryGetValue(dsnName, out string dsnDriverString))
                            {
                                if (dsnDriverString.StartsWith("Firebird", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    UpdateFbClient(dsnSubKey, newFbClientPath, "Client");
                                }
                            }

                            dsnSubKey.Close();
                            dsnSubKey.Dispose();
                        }
                    }

                    dsnKey.Close();
                    dsnKey.Dispose();
                }
            }
            catch
            {
                // nothing.
            }
        }

        /// <summary>
        /// Writes only when the named value already exists as a string and differs ignoring case,
        /// so a missing value is never created and "C:\FB\fbclient.dll" is not rewritten as
        /// "c:\fb\fbclient.dll".
        /// </summary>
        private static void UpdateFbClient(RegistryKey dsnSubKey, string newFbClientPath, string stringValue)
        {
            if (dsnSubKey.GetValue(stringValue) is string fbClientPath &&
                !fbClientPath.Equals(newFbClientPath, StringComparison.InvariantCultureIgnoreCase))
            {
                dsnSubKey.SetValue(stringValue, newFbClientPath);
            }
        }

        #endregion
    }
}
