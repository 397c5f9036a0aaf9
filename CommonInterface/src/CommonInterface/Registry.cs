/*
 * Stores and reads per-interface and global settings in the local machine registry. Most public
 * methods first call InitKeys, so the Allerel Software\Interface path and its three log defaults
 * exist before they open the Interface key. Each method then reads or writes values and releases
 * the handles it opened through FlushKeys in a finally block. Interface settings are written as
 * REG_SZ text with list fields joined by commas, and GetInterfaceConfiguration splits them back,
 * putting placeholders in blank entries. GetUniqueTCPLogPort hands out free TCP log ports across
 * all interfaces, backed by a process-wide queue of ports already given out.
 */
using Microsoft.Win32;
using LormeRa;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Mail;

namespace CommonInterface
{
    /// <summary>
    /// Reads and writes the interface settings under HKEY_LOCAL_MACHINE\SOFTWARE\Allerel
    /// Software\Interface. Each interface is a subkey named by its RegistryUniqueKey. Global log,
    /// DSN and distribution-log values sit directly on the Interface key. Any failure is rethrown
    /// as KeyNotFoundException carrying the full text of the original exception, so callers catch
    /// that one type.
    /// </summary>
    public class Registry
    {
        /// <summary>
        /// Field initializers run before this constructor body, so the default strings InitKeys
        /// writes are already set. If the process cannot open SOFTWARE under HKLM for writing,
        /// constructing a Registry fails with KeyNotFoundException.
        /// </summary>
        public Registry()
        {
            InitKeys();
        }

        /// <summary>
        /// Force the sub keys to flush all their changes to disk.
        /// </summary>
        /// <param name="keys"></param>
        private void FlushKeys(List<RegistryKey> keys)
        {
            // Flushes and closes every non-null key in the list, so a handle passed here must not
            // be used afterwards. Null entries, such as a key never opened because an earlier step
            // threw, are skipped.
            for (int i = 0; i < keys.Count(); i++)
            {
                RegistryKey key = keys[i];
                if (key != null)
                {
                    key.Flush();
                    key.Close();
                }
                key = null;
            }
        }

        /// <summary>
        /// Initialize the main parameter (if they do not exist) and create the path if needed.
        /// </summary>
        private void InitKeys()
        {
            RegistryKey mainKey = null;
            RegistryKey subKey = null;
            try
            {
                // SOFTWARE is opened writable because Allerel Software and Interface may have to
                // be created beneath it. A failed or refused open ends up in the catch below and
                // is rethrown.
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keySoftwareName, true);

                // Create-or-open is decided by checking the existing child names. Either branch
                // yields a writable handle on Allerel Software.
                if (!mainKey.GetSubKeyNames().Contains(keyAllerelName))
                    subKey = mainKey.CreateSubKey(keyAllerelName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    subKey = mainKey.OpenSubKey(keyAllerelName, RegistryKeyPermissionCheck.ReadWriteSubTree);

                // subKey is reused to hold the Interface handle, so from here on it points at
                // Interface, the key that receives the log defaults.
                if (!subKey.GetSubKeyNames().Contains(keyInterfaceName))
                    subKey = subKey.CreateSubKey(keyInterfaceName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    subKey = subKey.OpenSubKey(keyInterfaceName, RegistryKeyPermissionCheck.ReadWriteSubTree);

                // Each log default is written only when its value name is absent, so settings
                // changed through SetLogConfiguration survive every later InitKeys call. The
                // defaults are strings and are stored as REG_SZ; for example, LogUdpPort becomes
                // "12000".
                if (!subKey.GetValueNames().Contains(keyLogUdpPortName))
                    subKey.SetValue(keyLogUdpPortName, defaultInterfaceLogPort);
                if (!subKey.GetValueNames().Contains(keyLogMaxLinesName))
                    subKey.SetValue(keyLogMaxLinesName, defaultMaxLogLines);
                if (!subKey.GetValueNames().Contains(keyLogMaxSizeName))
                    subKey.SetValue(keyLogMaxSizeName, defaultMaxLogSize);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                // Runs on success and failure alike. After an early failure one or both handles
                // are still null, and FlushKeys skips them.
                FlushKeys(new List<RegistryKey>() { mainKey, subKey });
            }
        }

        /// <summary>
        /// Clear all the interfaces declarations
        /// USE AT YOUR OWN RISK!!!
        /// </summary>
        public void ClearInterfaces()
        {
            RegistryKey mainKey = null;
            RegistryKey subKey = null;
            try
            {
                // Opened read-only. Deletion goes through LocalMachine with the full path, so no
                // writable handle on Interface is needed.
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                // Subkey names are captured once before any deletion, so deleting during the loop
                // does not disturb the iteration. An exception on one interface stops the loop and
                // leaves earlier deletions in place.
                string[] subKeyNames = mainKey.GetSubKeyNames();
                foreach (string subKeyName in subKeyNames)
                {
                    subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + keyAllerelName + @"\" + keyInterfaceName + @"\" + subKeyName);
                    // Deletes every interface except those whose SerialNumber, SubHotelNumber and
                    // InterfaceNumber all read exactly "0", so it keeps exactly what
                    // ClearCommonInterfaces removes. A missing value converts to an empty string
                    // and counts as non-zero. SerialNumber "0", SubHotelNumber "0",
                    // InterfaceNumber "3" is deleted here, and so is a key with no SerialNumber. A
                    // SubHotelNumber list such as "0,0" also differs from "0".
                    if (!(Convert.ToString(subKey.GetValue(keySerialNumberName), CultureInfo.InvariantCulture).CompareTo("0") == 0
                        && Convert.ToString(subKey.GetValue(keySubHotelNumberName), CultureInfo.InvariantCulture).CompareTo("0") == 0)
                        || Convert.ToString(subKey.GetValue(keyInterfaceNumberName), CultureInfo.InvariantCulture).CompareTo("0") != 0)
                        Microsoft.Win32.Registry.LocalMachine.DeleteSubKey(@"SOFTWARE\" + keyAllerelName + @"\" + keyInterfaceName + @"\" + subKeyName);
                }
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey, subKey });
            }
        }

        /// <summary>
        /// Clear all the common interfaces
        /// USE AT YOUR OWN RISK!!!
        /// </summary>
        public void ClearCommonInterfaces()
        {
            RegistryKey mainKey = null;
            RegistryKey subKey = null;
            try
            {
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                string[] subKeyNames = mainKey.GetSubKeyNames();
                foreach (string subKeyName in subKeyNames)
                {
                    subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + keyAllerelName + @"\" + keyInterfaceName + @"\" + subKeyName);
                    // Deletes only interfaces whose three identifying values all equal "0" as
                    // text. For example, "0","0","0" is deleted, while "0","0","3" or a key
                    // missing any of the three values is kept.
                    if (Convert.ToString(subKey.GetValue(keySerialNumberName), CultureInfo.InvariantCulture).CompareTo("0") == 0 &&
                        Convert.ToString(subKey.GetValue(keySubHotelNumberName), CultureInfo.InvariantCulture).CompareTo("0") == 0 &&
                        Convert.ToString(subKey.GetValue(keyInterfaceNumberName), CultureInfo.InvariantCulture).CompareTo("0") == 0)
                        Microsoft.Win32.Registry.LocalMachine.DeleteSubKey(@"SOFTWARE\" + keyAllerelName + @"\" + keyInterfaceName + @"\" + subKeyName);
                }
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey, subKey });
            }
        }

        /// <summary>
        /// Get all interfaces defined in the registry.
        /// </summary>
        /// <returns>All the interfaces.</returns>
        public List<ConfigurationInterface> GetInterfaceConfiguration(List<Types.Protocol> protocols)
        {
            List<ConfigurationInterface> retval = new List<ConfigurationInterface>();
            RegistryKey mainKey = null;
            RegistryKey setKey = null;
            try
            {
                // InitKeys guarantees the Interface key exists, so the read-only open below
                // returns a key even on a fresh machine.
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                string[] subKeyNames = mainKey.GetSubKeyNames();
                // Builds one ConfigurationInterface per subkey. A parse error in any subkey throws
                // out of the loop, so the caller gets the wrapped exception and no partial list.
                foreach (string subKeyName in subKeyNames)
                {
                    setKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + keyAllerelName + @"\" + keyInterfaceName + @"\" + subKeyName);
                    // List values are comma-separated text. A missing value reads as an empty
                    // string, which splits into one empty element, so each list below has at least
                    // one entry filled with a placeholder. For example, a missing SubHotelNumber
                    // gives [0].
                    string[] subHotelNumbersString = Convert.ToString(setKey.GetValue(keySubHotelNumberName), CultureInfo.InvariantCulture).Split(',');
                    List<int> SubHotelNumbers = new List<int>(); 
                    // Entries are parsed with invariant culture. "1,,2" yields [1, 0, 2],
                    // surrounding spaces are tolerated by the integer parse, and a non-numeric
                    // entry throws FormatException.
                    foreach(string subHotelNumbers in subHotelNumbersString)
                        SubHotelNumbers.Add(!string.IsNullOrWhiteSpace(subHotelNumbers) ? Convert.ToInt32(subHotelNumbers, CultureInfo.InvariantCulture) : 0); ;
                    List<string> webServiceUrls = new List<string>();
                    foreach (string webServiceUrl in Convert.ToString(setKey.GetValue(keyWebServiceUrlName), CultureInfo.InvariantCulture).Split(','))
                        webServiceUrls.Add(!string.IsNullOrWhiteSpace(webServiceUrl) ? webServiceUrl : "http://");
                    List<string> webServiceUsernames = new List<string>();
                    foreach (string webServiceUsername in Convert.ToString(setKey.GetValue(keyWebServiceUsernameName), CultureInfo.InvariantCulture).Split(','))
                        webServiceUsernames.Add(!string.IsNullOrWhiteSpace(webServiceUsername) ? webServiceUsername : "username");
                    List<string> webServicePasswords = new List<string>();
                    foreach (string webServicePassword in Convert.ToString(setKey.GetValue(keyWebServicePasswordName), CultureInfo.InvariantCulture).Split(','))
                        webServicePasswords.Add(!string.IsNullOrWhiteSpace(webServicePassword) ? webServicePassword : "password");
                    List<int> logPorts = new List<int>();
                    // Ports are parsed per entry; "50001,50002" gives [50001, 50002], and a
                    // missing TcpLogPort gives the single port 0.
                    foreach (string logPort in Convert.ToString(setKey.GetValue(keyTcpLogPortName), CultureInfo.InvariantCulture).Split(','))
                        logPorts.Add(!string.IsNullOrWhiteSpace(logPort) ? Convert.ToInt32(logPort, CultureInfo.InvariantCulture) : 0);
                    // Protocol defaults to 0 when absent and is cast to the enum without a range
                    // check, so an unknown number passes through as an undefined enum value. The
                    // same value is reused for ConfigurationSupport below.
                    Types.Protocol protocol = (Types.Protocol)Convert.ToInt32(setKey.GetValue(keyProtocolName, 0), CultureInfo.InvariantCulture);
                    // SerialNumber and InterfaceNumber go through Convert.ToInt32 on the raw
                    // object, so a missing value becomes 0 while non-numeric text throws. EmailTLS
                    // is read with a false default, and CreateInterfaceConfiguration does not
                    // write it. Hotel and support addresses come from BuildEmailAddress and can
                    // throw if empty or malformed.
                    ConfigurationInterface interfaceConfig = new ConfigurationInterface(
                            new ConfigurationDatabase(
                                Convert.ToString(setKey.GetValue(keyDsnName), CultureInfo.InvariantCulture),
                                Convert.ToInt32(setKey.GetValue(keySerialNumberName), CultureInfo.InvariantCulture),
                                SubHotelNumbers
                            ),
                            new ConfigurationHotel(BuildEmailAddress(setKey, keyHotelNameName, keyHotelEmailName)),
                            new ConfigurationInterfaceDeclaration(
                                Convert.ToInt32(setKey.GetValue(keyInterfaceNumberName), CultureInfo.InvariantCulture),
                                Convert.ToString(setKey.GetValue(keySystemName, string.Empty), CultureInfo.InvariantCulture),
                                protocol,
                                Util.GetMachineName(),
                                ""
                            ),
                            new ConfigurationSmtp(
                                Convert.ToString(setKey.GetValue(keyEmailServerName, string.Empty), CultureInfo.InvariantCulture),
                                Convert.ToInt32(setKey.GetValue(keyEmailPortName, 0), CultureInfo.InvariantCulture),
                                Convert.ToBoolean(setKey.GetValue(keyEmailSSLName, false), CultureInfo.InvariantCulture),
                                Convert.ToBoolean(setKey.GetValue(keyEmailTLSName, false), CultureInfo.InvariantCulture),
                                Convert.ToString(setKey.GetValue(keyEmailUsernameName, string.Empty), CultureInfo.InvariantCulture),
                                Convert.ToString(setKey.GetValue(keyEmailPasswordName, string.Empty), CultureInfo.InvariantCulture)

                            ),
                            new ConfigurationWebService(
                                webServiceUrls,
                                webServiceUsernames,
                                webServicePasswords
                            ),
                            new ConfigurationLogPort( 
                                logPorts 
                            ),
                            new ConfigurationSupport(
                                BuildEmailAddress(setKey, keySupportNameName, keySupportEmailName), protocol
                            )
                        );
                    // Run entries must read "True" or "False" in any letter case. Blank entries
                    // become false and a missing Run value gives [false], while text such as "1"
                    // throws FormatException.
                    List<bool> runList = new List<bool>();
                    foreach (string run in Convert.ToString(setKey.GetValue(keyRunName), CultureInfo.InvariantCulture).Split(','))
                        runList.Add(!string.IsNullOrWhiteSpace(run) ? Convert.ToBoolean(run, CultureInfo.InvariantCulture) : false);
                    interfaceConfig.RunList = runList;
                    // A null or empty filter returns all interfaces. Otherwise an interface is
                    // kept when its protocol is listed, and Alcatel interfaces are also kept
                    // whenever Hobic is listed, so a filter of [Hobic] returns both Hobic and
                    // Alcatel interfaces.
                    if ((protocols == null || protocols.Count == 0 || protocols.Contains(interfaceConfig.Declaration.Protocol)
                        || (protocols.Contains(Types.Protocol.Hobic) && interfaceConfig.Declaration.Protocol == Types.Protocol.Alcatel)))
                    {
                        retval.Add(interfaceConfig);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey, setKey });
            }
            return retval;
        }

        /// <summary>
        /// Builds a MailAddress from a name value and an email value, swapping them when the name
        /// contains '@' and the email does not. CreateInterfaceConfiguration stores the Address
        /// under the name value and the DisplayName under the email value, and the swap turns that
        /// stored pair back into the right address and display name. When both or neither contain
        /// '@', the email value is used as the address. An empty or malformed address makes the
        /// MailAddress constructor throw.
        /// </summary>
        private static MailAddress BuildEmailAddress(RegistryKey subKey, string nameKey, string emailKey)
        {
            string name = Convert.ToString(subKey.GetValue(nameKey), CultureInfo.InvariantCulture);
            string email = Convert.ToString(subKey.GetValue(emailKey), CultureInfo.InvariantCulture);
            bool inverted = name.Contains("@") && !email.Contains("@");
            string displayName = inverted ? email : name;
            string address = inverted ? name : email;
            return new MailAddress(address, displayName);
        }

        /// <summary>
        /// Get a log port that is not used by any other interface.
        /// </summary>
        /// <returns>The log port.</returns>
        public string GetUniqueTCPLogPort()
        {
            string retval;
            while (true)
            {
                // Random.Next excludes its upper bound, so candidates run from 49152 to 65534.
                retval = Convert.ToString(random.Next(49152, 65535), CultureInfo.InvariantCulture);
                // usedPorts is static, so a port already handed out by any Registry instance in
                // this process is skipped even before it is written to the registry. This matters
                // because each instance's Random is seeded from the current millisecond, so two
                // instances can draw the same sequence.
                if (usedPorts.Contains(retval))
                    continue;
                bool isTaken = false;
                RegistryKey mainKey = null;
                RegistryKey setKey = null;
                try
                {
                    // InitKeys and a fresh scan of all interface keys run on every attempt, so
                    // each candidate is checked against the registry as it stands at that moment.
                    InitKeys();
                    mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                    string[] subKeyNames = mainKey.GetSubKeyNames();
                    foreach (string subKeyName in subKeyNames)
                    {
                        setKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + keyAllerelName + @"\" + keyInterfaceName + @"\" + subKeyName);
                        // Each interface's TcpLogPort is split on commas and compared as exact
                        // text. A missing value reads as "0", which cannot match a drawn port. For
                        // example, drawing "50123" when one interface holds "49200,50123" marks it
                        // taken and the loop draws again.
                        string[] portList = Convert.ToString(setKey.GetValue(keyTcpLogPortName, 0), CultureInfo.InvariantCulture).Split(',');
                        foreach (string port in portList)
                            if (retval.CompareTo(port) == 0)
                            {
                                isTaken = true;
                                break;
                            }
                        if (isTaken)
                            break;
                    }
                    // A free port is recorded before returning, so a later call cannot return it
                    // again while the caller has not yet written it. One such call is
                    // ConvertLogPortListToString while an interface's values are still being
                    // written.
                    if (!isTaken)
                        usedPorts.Enqueue(retval);
                }
                catch (Exception ex)
                {
                    throw new KeyNotFoundException(ex.ToString());
                }
                finally
                {
                    FlushKeys(new List<RegistryKey>() { mainKey, setKey });
                }
                // The loop ends only once a candidate is found free. A registry error leaves it
                // through the exception instead.
                if (!isTaken)
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Delete an interface in the registry.
        /// </summary>
        /// <param name="uniqueKey">Unique key of the interface.</param>
        public void DeleteInterfaceConfiguration(RegistryUniqueKey uniqueKey)
        {
            RegistryKey mainKey = null;
            RegistryKey setKey = null;
            try
            {
                InitKeys();
                // Opened writable because DeleteSubKeyTree runs on this key.
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName, true);
                // The subkey name is uniqueKey.ToString(), the same name
                // CreateInterfaceConfiguration and GetInterfaceSubKey use. When no such subkey
                // exists, nothing is deleted and no exception is raised.
                setKey = mainKey.OpenSubKey(uniqueKey.ToString(), true);
                if (setKey != null)
                    mainKey.DeleteSubKeyTree(uniqueKey.ToString(), false);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey, setKey });
            }
        }

        /// <summary>
        /// Create a new interface key in the registry.
        /// </summary>
        public void CreateInterfaceConfiguration(RegistryUniqueKey uniqueKey, string dsn, int serialNumber, List<int> subHotelNumbers,
           int interfaceNumber, string systemName, int protocol, List<bool> runList, List<int> logPortList, List<string> webServiceUrlList,
            List<string> webServiceUsernameList, List<string> webServicePasswordList, MailAddress hotelEmail, MailAddress supportEmail,
            string emailServer, int emailPort, bool emailSSL, string emailUsername, string emailPassword)
        {
            RegistryKey mainKey = null;
            RegistryKey setKey = null;
            try
            {
                InitKeys();
                // The interface subkey is opened for writing or created. Calling this for an
                // existing unique key therefore overwrites its values in place, and values this
                // method does not write, such as EmailTLS, keep their old contents.
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName, true);
                setKey = mainKey.OpenSubKey(uniqueKey.ToString(), true);
                if (setKey == null)
                    setKey = mainKey.CreateSubKey(uniqueKey.ToString());
                // Every value, including integers and booleans, is stored as REG_SZ. Readers
                // therefore parse them back with invariant culture. For example, serialNumber 42
                // becomes "42" and emailSSL true becomes "True" (converted here: Mono's registry
                // takes only a string as REG_SZ).
                setKey.SetValue(keyDsnName, dsn, RegistryValueKind.String);
                // A failure on any SetValue leaves the values written before it in place. Nothing
                // is rolled back, and the error is rethrown as KeyNotFoundException.
                setKey.SetValue(keySerialNumberName, Convert.ToString(serialNumber, CultureInfo.InvariantCulture), RegistryValueKind.String);
                // List fields go through the Convert...ToString helpers, and none of them returns
                // an empty string: an empty list is replaced with a placeholder. A null list
                // throws when its Count is read.
                setKey.SetValue(keySubHotelNumberName, ConvertSubHotelsNumberToString(subHotelNumbers), RegistryValueKind.String);
                setKey.SetValue(keyInterfaceNumberName, Convert.ToString(interfaceNumber, CultureInfo.InvariantCulture), RegistryValueKind.String);
                setKey.SetValue(keyProtocolName, Convert.ToString(protocol, CultureInfo.InvariantCulture), RegistryValueKind.String);
                setKey.SetValue(keyRunName, ConvertRunListToString(runList), RegistryValueKind.String);
                setKey.SetValue(keySystemName, systemName, RegistryValueKind.String);
                // An empty logPortList triggers GetUniqueTCPLogPort, which scans all interface
                // keys while this one is open. If this key already existed, its previous
                // TcpLogPort still counts as taken during that scan.
                setKey.SetValue(keyTcpLogPortName, ConvertLogPortListToString(logPortList), RegistryValueKind.String);
                setKey.SetValue(keyWebServiceUrlName, ConvertWebServiceUrlListToString(webServiceUrlList), RegistryValueKind.String);
                setKey.SetValue(keyWebServiceUsernameName, ConvertWebServiceUsernameListToString(webServiceUsernameList), RegistryValueKind.String);
                setKey.SetValue(keyWebServicePasswordName, ConvertWebServicePasswordListToString(webServicePasswordList), RegistryValueKind.String);
                // Address is stored under HotelName and DisplayName under HotelEmail, and the same
                // applies to support. BuildEmailAddress spots the '@' and swaps them back on
                // reading, so these four lines and that method must change together.
                setKey.SetValue(keyHotelNameName, hotelEmail.Address, RegistryValueKind.String);
                setKey.SetValue(keyHotelEmailName, hotelEmail.DisplayName, RegistryValueKind.String);
                setKey.SetValue(keySupportNameName, supportEmail.Address, RegistryValueKind.String);
                setKey.SetValue(keySupportEmailName, supportEmail.DisplayName, RegistryValueKind.String);
                setKey.SetValue(keyEmailServerName, emailServer, RegistryValueKind.String);
                setKey.SetValue(keyEmailPortName, Convert.ToString(emailPort, CultureInfo.InvariantCulture), RegistryValueKind.String);
                setKey.SetValue(keyEmailSSLName, Convert.ToString(emailSSL, CultureInfo.InvariantCulture), RegistryValueKind.String);
                setKey.SetValue(keyEmailUsernameName, emailUsername, RegistryValueKind.String);
                setKey.SetValue(keyEmailPasswordName, emailPassword, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey, setKey });
            }
        }

        /// <summary>
        /// Get the interface registry key. 
        /// </summary>
        /// <param name="uniqueKey">Unique key of the interface.</param>
        /// <returns></returns>
        public RegistryKey GetInterfaceSubKey(RegistryUniqueKey uniqueKey)
        {
            RegistryKey retval = null;
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                // The Interface key is opened read-only for the search, but the matching subkey is
                // opened writable.
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                string[] subKeyNames = mainKey.GetSubKeyNames();
                string uniqueKeyName = uniqueKey.ToString();
                // Compares each subkey name with uniqueKey.ToString() via string.CompareTo and
                // stops at the first equal one.
                foreach (string subKeyName in subKeyNames)
                    if (subKeyName.CompareTo(uniqueKeyName) == 0)
                    {
                        // The returned handle stays open and belongs to the caller, who must close
                        // it. Only the Interface key is flushed and closed here.
                        retval = mainKey.OpenSubKey(subKeyName, true);
                        break;
                    }
            }
            catch (Exception)
            {
                // Any error, including one from InitKeys, yields null instead of a
                // KeyNotFoundException, the same result as an undeclared interface.
                retval = null;
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
            return retval;
        }

        /// <summary>
        /// Check if the interface exists in the registry. 
        /// </summary>
        /// <param name="uniqueKey">Unique key of the interface.</param>
        /// <returns>True if it exists. False otherwise.</returns>
        public bool IsInterfaceDeclared(RegistryUniqueKey uniqueKey)
        {
            // False both when the subkey is absent and when the lookup hit an error, since
            // GetInterfaceSubKey returns null in both cases.
            return GetInterfaceSubKey(uniqueKey) != null;
        }

        /// <summary>
        /// Convert runList into a string representation.
        /// </summary>
        /// <param name="runList">Run list.</param>
        /// <returns></returns>        
        private string ConvertRunListToString(List<bool> runList)
        {
            string retval = string.Empty;
            // Joins with commas and no spaces using invariant text, so [true, false] becomes
            // "True,False". An empty list becomes "False", so a stored Run value is never empty
            // and reads back as [false].
            for (int i = 0; i < runList.Count; i++)
            {
                retval += Convert.ToString(runList[i], CultureInfo.InvariantCulture);
                if (i < runList.Count - 1)
                    retval += ",";
            }
            if (string.IsNullOrWhiteSpace(retval))
                retval = Boolean.FalseString;
            return retval;
        }

        /// <summary>
        /// Convert logPortList into a string representation.
        /// </summary>
        /// <param name="logPortList">Log port list.</param>
        /// <returns></returns>        
        private string ConvertLogPortListToString(List<int> logPortList)
        {
            string retval = string.Empty;
            // Joins ports with commas, so [50001, 50002] becomes "50001,50002". An empty list is
            // given a freshly allocated unique port instead of a placeholder, which reads the
            // registry and can throw KeyNotFoundException.
            for (int i = 0; i < logPortList.Count; i++)
            {
                retval += Convert.ToString(logPortList[i], CultureInfo.InvariantCulture);
                if (i < logPortList.Count - 1)
                    retval += ",";
            }
            if (string.IsNullOrWhiteSpace(retval))
                retval = GetUniqueTCPLogPort();
            return retval;
        }


        /// <summary>
        /// Convert webServiceUrlList into a string representation.
        /// </summary>
        /// <param name="webServiceUrlList">Web service url list.</param>
        /// <returns></returns>        
        private string ConvertWebServiceUrlListToString(List<string> webServiceUrlList)
        {
            string retval = string.Empty;
            for (int i = 0; i < webServiceUrlList.Count; i++)
            {
                retval += webServiceUrlList[i];
                if (i < webServiceUrlList.Count - 1)
                    retval += ",";
            }
            if (string.IsNullOrWhiteSpace(retval))
                retval = "http://";
            return retval;
        }

        /// <summary>
        /// Convert webServiceUsernameList into a string representation.
        /// </summary>
        /// <param name="webServiceUsernameList">Web service username list.</param>
        /// <returns></returns>        
        private string ConvertWebServiceUsernameListToString(List<string> webServiceUsernameList)
        {
            string retval = string.Empty;
            // Same joining rule as the URL list, with "username" as the placeholder, which
            // GetInterfaceConfiguration also uses for blank entries.
            for (int i = 0; i < webServiceUsernameList.Count; i++)
            {
                retval += webServiceUsernameList[i];
                if (i < webServiceUsernameList.Count - 1)
                    retval += ",";
            }
            if (string.IsNullOrWhiteSpace(retval))
                retval = "username";
            return retval;
        }

        /// <summary>
        /// Convert webServicePasswordList into a string representation.
        /// </summary>
        /// <param name="webServicePasswordList">Web service password list.</param>
        /// <returns></returns>        
        private string ConvertWebServicePasswordListToString(List<string> webServicePasswordList)
        {
            string retval = string.Empty;
            // Same joining rule as the URL list, with "password" as the placeholder, matching the
            // one GetInterfaceConfiguration fills into blank entries.
            for (int i = 0; i < webServicePasswordList.Count; i++)
            {
                retval += webServicePasswordList[i];
                if (i < webServicePasswordList.Count - 1)
                    retval += ",";
            }
            if (string.IsNullOrWhiteSpace(retval))
                retval = "password";
            return retval;
        }

        /// <summary>
        /// Convert subHotelNumber into a string representation.
        /// </summary>
        /// <param name="subHotelNumber">SubHotel number.</param>
        /// <returns></returns>        
        private string ConvertSubHotelsNumberToString(List<int> subHotelNumber)
        {
            string retval = string.Empty;
            // [3, 7] becomes "3,7" and an empty list becomes "0". A single sub-hotel 0 also stores
            // "0", the text ClearInterfaces and ClearCommonInterfaces compare against.
            for (int i = 0; i < subHotelNumber.Count; i++)
            {
                retval += Convert.ToString(subHotelNumber[i], CultureInfo.InvariantCulture);
                if (i < subHotelNumber.Count - 1)
                    retval += ",";
            }
            if (string.IsNullOrWhiteSpace(retval))
                retval = "0";
            return retval;
        }

        /// <summary>
        /// Set the name of the SQL database (DSN) for the HPlayout.
        /// </summary>
        /// <param name="mainDsn">The value.</param>
        public void SetMainDsn(string mainDsn)
        {
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                // Writes Dsn directly on the Interface key, the global value GetMainDsn reads.
                // Each interface's own Dsn lives on its subkey under the same value name.
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName, true);
                mainKey.SetValue(keyDsnName, mainDsn, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
        }

        /// <summary>
        /// Set the protocols that appears in the dat log as well as udp.
        /// </summary>
        /// <param name="isFullLog">True if all protocols shall appear in the dat log. False otherwise.</param>
        public void SetFullHDistributionLog(bool isFullLog)
        {
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName, true);
                // No value kind is given, so the bool is stored as the text "True" or "False".
                // GetHDistributionFullLog reads it back through Convert.ToBoolean.
                mainKey.SetValue(keyHDistributionFullLogName, isFullLog);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
        }

        /// <summary>
        /// Get the name of the SQL database (DSN) for the HPlayout.
        /// </summary>
        /// <returns>The name of the SQL database (DSN) for the HPlayout.</returns>
        public string GetMainDsn()
        {
            string retval = defaultMainDsn;
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                // The default applies only while Dsn is absent. InitKeys does not create Dsn, so
                // it stays absent until SetMainDsn runs.
                retval = Convert.ToString(mainKey.GetValue(keyDsnName, defaultMainDsn), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
            return retval;
        }

        /// <summary>
        /// Gets the protocols that appears in the dat log as well as udp.
        /// </summary>
        /// <returns>True if all protocols shall appear in the dat log. False otherwise.</returns>
        public bool GetHDistributionFullLog()
        {
            bool retval = defaultHDistributionFullLog;
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                // An absent value returns defaultHDistributionFullLog. Stored text other than True
                // or False, in any letter case, throws and is rethrown as KeyNotFoundException.
                retval = Convert.ToBoolean(mainKey.GetValue(keyHDistributionFullLogName, retval), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
            return retval;
        }

        /// <summary>
        /// Log udp port
        /// </summary>
        /// <returns></returns>
        public string GetLogUdpPort()
        {
            string retval = defaultInterfaceLogPort;
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                // InitKeys has just ensured LogUdpPort exists, so this default only applies if the
                // value disappears in between. The port is returned as text and not validated.
                retval = Convert.ToString(mainKey.GetValue(keyLogUdpPortName, defaultInterfaceLogPort), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
            return retval;
        }

        /// <summary>
        /// Maximum log lines
        /// </summary>
        /// <returns></returns>
        public string GetLogMaximumLines()
        {
            string retval = defaultMaxLogLines;
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                // Returned as stored text. Callers parse it themselves, and InitKeys has already
                // written "1000" if the value was missing.
                retval = Convert.ToString(mainKey.GetValue(keyLogMaxLinesName, defaultMaxLogLines), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
            return retval;
        }

        /// <summary>
        /// Maximum log file size (in MBytes)
        /// </summary>
        /// <returns></returns>
        public string GetLogMaximumSize()
        {
            string retval = defaultMaxLogSize;
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
                // Returned as stored text. Callers parse it themselves, and InitKeys has already
                // written "10" if the value was missing.
                retval = Convert.ToString(mainKey.GetValue(keyLogMaxSizeName, defaultMaxLogSize), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
            return retval;
        }

        /// <summary>
        /// Update global log configuration
        /// </summary>
        /// <param name="udpPort"></param>
        /// <param name="maxLines"></param>
        /// <param name="maxSize"></param>
        public void SetLogConfiguration(string udpPort, string maxLines, string maxSize)
        {
            RegistryKey mainKey = null;
            try
            {
                InitKeys();
                mainKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName, true);
                // Stored as given with no validation; plain strings become REG_SZ, so the three
                // getters return exactly these texts. A null argument makes SetValue throw, and
                // any values written earlier in this sequence stay.
                mainKey.SetValue(keyLogUdpPortName, udpPort);
                mainKey.SetValue(keyLogMaxLinesName, maxLines);
                mainKey.SetValue(keyLogMaxSizeName, maxSize);
            }
            catch (Exception ex)
            {
                throw new KeyNotFoundException(ex.ToString());
            }
            finally
            {
                FlushKeys(new List<RegistryKey>() { mainKey });
            }
        }

        /// <summary>
        /// Rename a sub key.
        /// </summary>
        /// <param name="parentKey">The root key of the sub key.</param>
        /// <param name="subKeyName">The name of the sub key to rename.</param>
        /// <param name="newSubKeyName">The new name of sub key,</param>
        /// <returns>True if successful. False otherwise.</returns>            
        private bool RenameSubKey(RegistryKey parentKey, string subKeyName, string newSubKeyName)
        {
            // The whole tree is copied under the new name before the old one is deleted, so a
            // failure while copying leaves the source in place. parentKey must be writable for
            // both steps. The result is always true, and errors surface only as exceptions.
            CopyKey(parentKey, subKeyName, newSubKeyName);
            parentKey.DeleteSubKeyTree(subKeyName);
            return true;
        }

        /// <summary>
        /// Copy a registry key.
        /// </summary>
        /// <param name="parentKey">The key to copy.</param>
        /// <param name="keyNameToCopy">The source name.</param>
        /// <param name="newKeyName">The destination name.</param>
        /// <returns></returns>
        private bool CopyKey(RegistryKey parentKey, string keyNameToCopy, string newKeyName)
        {
            //Create new key 
            RegistryKey destinationKey = parentKey.CreateSubKey(newKeyName);

            //Open the sourceKey we are copying from 
            RegistryKey sourceKey = parentKey.OpenSubKey(keyNameToCopy);

            // RecurseCopyKey closes both handles opened here when it finishes. A missing source
            // makes OpenSubKey return null, and the copy then fails.
            RecurseCopyKey(sourceKey, destinationKey);
            return true;
        }

        /// <summary>
        /// Recurse the keys recursively copying only the values to the new keys.
        /// </summary>
        /// <param name="sourceKey">Source key tree.</param>
        /// <param name="destinationKey">Destination key tree.</param>
        private void RecurseCopyKey(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            //copy all the values
            string[] valueNames = sourceKey.GetValueNames();
            foreach (string valueName in valueNames)
            {
                object objValue = sourceKey.GetValue(valueName);
                RegistryValueKind valKind = sourceKey.GetValueKind(valueName);
                // Each value is copied with its original kind, so DWORD, binary and string values
                // keep their type.
                destinationKey.SetValue(valueName, objValue, valKind);
            }

            //For Each subKey 
            //Create a new subKey on destinationKey 
            //Call myself 
            string[] sSubKeys = sourceKey.GetSubKeyNames();
            foreach (string subKeyName in sSubKeys)
            {
                // Depth-first: each child is opened read-only on the source and created on the
                // destination, then copied by the recursive call, which also closes those two
                // child handles.
                RegistryKey sourceSubKey = sourceKey.OpenSubKey(subKeyName);
                RegistryKey destSubKey = destinationKey.CreateSubKey(subKeyName);
                RecurseCopyKey(sourceSubKey, destSubKey);
            }
            // Closes sourceKey and destinationKey themselves, so the caller's handles cannot be
            // used after RecurseCopyKey returns.
            FlushKeys(new List<RegistryKey>() { sourceKey, destinationKey });
        }
        /// <summary>
        /// Used ports.
        /// </summary>
        private static readonly Queue<string> usedPorts = new Queue<string>();

        // Key for the list of all interfaces
        private const string keyName = @"SOFTWARE\Allerel Software\Interface";
        /// <summary>
        /// keyName must equal this part, keyAllerelName and keyInterfaceName joined by backslashes.
        /// InitKeys builds the path from the parts and the loops rebuild it per subkey, so changing
        /// one without the others splits them onto different keys.
        /// </summary>
        private const string keySoftwareName = @"SOFTWARE";
        private const string keyAllerelName = "Allerel Software";
        private const string keyInterfaceName = "Interface";
        /// <summary>
        /// These three value names sit on the Interface key itself, next to the global Dsn and
        /// HDistributionFullLog, and not on the interface subkeys.
        /// </summary>
        private const string keyLogUdpPortName = "LogUdpPort";
        private const string keyLogMaxLinesName = "LogMaximumLines";
        private const string keyLogMaxSizeName = "LogMaximumSize";
        // Key for the dsn
        private const string keyDsnName = "Dsn";
        // Key for HDistrubtuion log
        private const string keyHDistributionFullLogName = "HDistributionFullLog";
        /// <summary>
        /// Returned by GetHDistributionFullLog while the value is absent.
        /// </summary>
        public readonly bool defaultHDistributionFullLog = false;
        /// <summary>
        /// Value names from here through EmailPassword live on each interface subkey, all stored as
        /// REG_SZ by CreateInterfaceConfiguration.
        /// </summary>
        private const string keySerialNumberName = "SerialNumber";
        private const string keyInterfaceNumberName = "InterfaceNumber";
        private const string keyProtocolName = "Protocol";
        private const string keySubHotelNumberName = "SubHotelNumber";
        private const string keyRunName = "Run";
        private const string keySystemName = "SystemName";
        /// <summary>
        /// Comma-separated list of ports that GetUniqueTCPLogPort scans across all interfaces.
        /// </summary>
        private const string keyTcpLogPortName = "TcpLogPort";
        private const string keyWebServiceUrlName = "WebServiceUrl";
        private const string keyWebServiceUsernameName = "WebServiceUsername";
        private const string keyWebServicePasswordName = "WebServicePassword";
        /// <summary>
        /// HotelName and SupportName receive the address, and HotelEmail and SupportEmail receive
        /// the display name; BuildEmailAddress swaps them back on reading.
        /// </summary>
        private const string keyHotelNameName = "HotelName";
        private const string keyHotelEmailName = "HotelEmail";
        private const string keySupportNameName = "SupportName";
        private const string keySupportEmailName = "SupportEmail";
        private const string keyEmailServerName = "EmailServer";
        private const string keyEmailPortName = "EmailPort";
        private const string keyEmailSSLName = "EmailSSL";
        /// <summary>
        /// Read by GetInterfaceConfiguration with a false default, but not written by
        /// CreateInterfaceConfiguration.
        /// </summary>
        private const string keyEmailTLSName = "EmailTLS";
        private const string keyEmailUsernameName = "EmailUsername";
        private const string keyEmailPasswordName = "EmailPassword";
        public readonly string defaultMainDsn = "BELSATRA";
        /// <summary>
        /// Strings, so InitKeys stores these log defaults as REG_SZ text and the getters return
        /// them unparsed.
        /// </summary>
        public readonly string defaultInterfaceLogPort = "12000";
        public readonly string defaultMaxLogLines = "1000";
        public readonly string defaultMaxLogSize = "10";
        /// <summary>
        /// Seeded from the millisecond part of the current time, which allows only 1000 distinct
        /// seeds. The static usedPorts queue keeps ports distinct within the process regardless.
        /// </summary>
        private readonly Random random = new Random(DateTime.Now.Millisecond);
    }
}
