/*
 * Wraps Windows registry access for paths under a hive's Software key. ReadValue and ReadKeyNames
 * first open the path through the 32-bit registry view. On a 64-bit system they fall back to the
 * 64-bit view when the key is missing there. A missing key or value becomes an exception unless a
 * default is supplied. SetValue opens or creates the key with read/write rights in the
 * current-user or local-machine hive and writes one value, and every method closes the subkey it
 * opened before returning.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;

namespace LormeRa
{
    /// <summary>
    /// keyPath is relative to Software in the chosen hive ("Allerel Software\hBridge"); a path that already starts
    /// with Software\ is taken as it is.
    /// </summary>
    public class RegistryManagement : IRegistryManagement
    {
        /// <summary>
        /// Prefixes Software\ unless the path already starts with it, compared case-insensitively:
        /// "Foo\Bar" becomes "Software\Foo\Bar", while "SOFTWARE\Foo\Bar" is kept as it is, so
        /// either form reaches the same key.
        /// </summary>
        private static string SoftwareKey(string keyPath)
        {
            return keyPath.StartsWith(@"Software\", StringComparison.OrdinalIgnoreCase) ? keyPath : @"Software\" + keyPath;
        }

        /// <summary>
        /// Returns the named value converted to T with Convert.ChangeType. A missing key or value,
        /// or any exception while reading, is rethrown when defaultValue is null; otherwise
        /// defaultValue is returned in its place, so a null default makes the value required.
        /// </summary>
        public T ReadValue<T>(string keyPath, string name, object defaultValue = null, RegistryHive registryHive = RegistryHive.LocalMachine)
        {
            object retValue = null;
            var subKeyName = SoftwareKey(keyPath);
            Exception error = null;
            RegistryKey subKey = null;

            try
            {
                var key = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry32);
                if (key != null)
                    subKey = key.OpenSubKey(subKeyName);

                // The 64-bit view is tried only when the 32-bit view lacks the key, so a key
                // present in both views is always read from the 32-bit one.
                if (Environment.Is64BitOperatingSystem && (subKey == null))
                {
                    key = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry64);
                    if (key != null)
                        subKey = key.OpenSubKey(subKeyName);
                }

                if (subKey == null)
                    error = new Exception(
                        String.Format("Can't access the registry for {0}",
                                      keyPath));
                else
                    retValue = subKey.GetValue(name);

                // A key that exists but lacks the value is reported with keyPath and name joined
                // by Path.Combine, e.g. "Foo" and "Bar" give "Foo\Bar".
                if (error == null && retValue == null)
                    error = new Exception(
                        String.Format("Can't access the registry for {0}",
                                      Path.Combine(keyPath, name)));
            }
            catch (Exception ex)
            {
                error = ex;
            }
            finally
            {
                if (subKey != null)
                {
                    try
                    {
                        subKey.Close();
                    }
                    catch
                    {
                    }
                }

                // if an error occurred and defaultValue is NULL, throw the error, otherwise return the defaulValue value..
                if (error != null)
                    if (defaultValue == null)
                        throw error;

                // Without an error a value was read, and with an error the method only gets here
                // when a default exists, so retValue is non-null at the cast below.
                if (retValue == null)
                    retValue = defaultValue;
            }

            // cast to the requested type..
            return (T)Convert.ChangeType(retValue, typeof(T));
        }

        /// <summary>
        /// Writes defaultValue, which here is the value to store, creating the key when it does not
        /// exist. Any hive other than CurrentUser goes to LocalMachine, and failures to open,
        /// create or write reach the caller after the key is closed.
        /// </summary>
        public void SetValue(string keyPath,
                             string name,
                             object defaultValue,
                             RegistryHive registryHive = RegistryHive.LocalMachine)
        {
            RegistryKey key = null;
            var subKeyName = SoftwareKey(keyPath);

            // A single leading backslash is dropped from the value name, so "\PathName" is stored
            // as "PathName"; Lib.WriteRegistry passes names in that form.
            if (name.IndexOf(@"\", StringComparison.Ordinal) == 0)
            {
                name = name.Remove(0, 1); // Remove
            }

            try
            {
                if (registryHive == RegistryHive.CurrentUser)
                    key = Registry.CurrentUser.OpenSubKey(subKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree)
                          ?? Registry.CurrentUser.CreateSubKey(subKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    key = Registry.LocalMachine.OpenSubKey(subKeyName,
                                                           RegistryKeyPermissionCheck.ReadWriteSubTree)
                          ?? Registry.LocalMachine.CreateSubKey(subKeyName,
                                                                RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key != null)
                    key.SetValue(name, defaultValue);
            }
            finally
            {
                if (key != null)
                    key.Close();
            }
        }

        /// <summary>
        /// Returns the names of the direct subkeys of the key, found by the same 32-bit-then-64-bit
        /// search as ReadValue; with no default available, a missing key is always thrown as an
        /// exception.
        /// </summary>
        public List<string> ReadKeyNames(string keyPath, RegistryHive registryHive = RegistryHive.LocalMachine)
        {
            object retValue = null;
            var subKeyName = SoftwareKey(keyPath);
            Exception error = null;
            RegistryKey subKey = null;

            try
            {
                var key = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry32);
                if (key != null)
                    subKey = key.OpenSubKey(subKeyName);

                if (Environment.Is64BitOperatingSystem && (subKey == null))
                {
                    key = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry64);
                    if (key != null)
                        subKey = key.OpenSubKey(subKeyName);
                }

                if (subKey == null)
                    error = new Exception(
                        String.Format("Can't access the registry for {0}",
                                      keyPath));
                else
                {
                    subKey.OpenSubKey(subKeyName);
                    // Returning inside the try still runs the finally block, which closes subKey.
                    return new List<string>(subKey.GetSubKeyNames());
                }

                if (error == null && retValue == null)
                    error = new Exception(
                        String.Format("Can't access the registry for {0}",
                                      keyPath));
            }
            catch (Exception ex)
            {
                error = ex;
            }
            finally
            {
                if (subKey != null)
                    subKey.Close();

                if (error != null)
                    throw error;
            }

            return new List<string>();
        }
    }
}
