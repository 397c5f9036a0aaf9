/*
 * Reads values and subkey names from the Windows registry, always under the Software branch of the
 * chosen hive. Both methods open the key through the 32-bit registry view first, and use the
 * 64-bit view only on a 64-bit OS when the 32-bit one lacks the key, so the 32-bit location wins
 * when both exist. A finally block closes the opened key and decides whether to throw or return.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;

namespace fbAdapter.ConnectionString
{
    public class RegistryManagement : IRegistryManagement
    {
        public T ReadValue<T>(string keyPath, string name, object defaultValue = null, RegistryHive registryHive = RegistryHive.LocalMachine)
        {
            object returnValue = null;
            // keyPath is relative to Software, e.g. keyPath "A\B" opens "Software\A\B".
            string key = @"Software\" + keyPath;
            Exception exception = null;

            RegistryKey k = null;
            try
            {
                var b = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry32);
                if (b != null)
                    k = b.OpenSubKey(key);

                if (Environment.Is64BitOperatingSystem && k == null) // key not found, are we in a 64 bit server ?
                {
                    b = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry64);
                    if (b != null)
                        k = b.OpenSubKey(key);
                }

                // A missing key or value is stored as an exception, not thrown yet, so the finally
                // block can choose between throwing and using the default.
                if (k == null)
                    exception = new Exception($"Can't access the registry for {keyPath}");
                else
                    returnValue = k.GetValue(name);

                if (exception == null && returnValue == null)
                    exception = new Exception($"Can't access the registry for {Path.Combine(keyPath, name)}");
            }
            catch (Exception e)
            {
                exception = e;
            }
            finally // we always return, or throw exception
            {
                if (k != null)
                    try { k.Close(); } catch { }
                // A null default means the value is required and any stored or caught error is
                // thrown here, after the key is closed; a non-null default replaces both errors
                // and a missing value.
                if (exception != null && defaultValue == null)
                    throw exception;
                else
                    if (returnValue == null)
                    returnValue = defaultValue;
            }

            // Converts the stored object to T, e.g. a string value "5" read with T=int yields 5; a
            // failed conversion throws here, after the default has already been applied.
            return (T)Convert.ChangeType(returnValue, typeof(T));
        }

        public List<string> ReadKeyNames(string keyPath, RegistryHive registryHive = RegistryHive.LocalMachine)
        {
            string key = @"Software\" + keyPath;
            Exception exception = null;

            RegistryKey k = null;
            try
            {
                var b = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry32);
                if (b != null)
                    k = b.OpenSubKey(key);

                if (Environment.Is64BitOperatingSystem && k == null) // key not found, are we in a 64 bit server ?
                {
                    b = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry64);
                    if (b != null)
                        k = b.OpenSubKey(key);
                }

                // Unlike ReadValue, a missing key yields an empty list, not an exception.
                if (k == null)
                {
                    return new List<string>();
                }
                else
                {
                    RegistryKey result;
                    result = k.OpenSubKey(key);

                    // Lists only the immediate subkeys of Software\keyPath, not deeper levels.
                    return new List<string>(k.GetSubKeyNames());
                }
            }
            catch (Exception e)
            {
                exception = e;
            }
            finally // we always return, or throw exception
            {
                if (k != null)
                    k.Close();
                // Errors other than a missing key reach the caller after the key is closed.
                if (exception != null)
                    throw exception;
            }

            return new List<string>();
        }
    }
}
