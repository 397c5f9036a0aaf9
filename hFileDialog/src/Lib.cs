/*
 * Static helpers for the SaaS registry settings and for one registry value given as a single path
 * ending in the value name. All access goes through one shared RegistryManagement instance, and
 * reads default to the local-machine hive.
 */
using LormeRa;
using Microsoft.Win32;
using System;

namespace hFileDialog
{
    public static class Lib
    {
        private const string AllerelSoftwareKey = @"SOFTWARE\Allerel Software\";
        private const string SaasModeKey = @"SaasMode";
        private const string SaasDirKey = @"SaasDir";

        private static readonly RegistryManagement MyRegistryManagement;
        private static readonly string BaseSaasKey;

        static Lib()
        {
            BaseSaasKey = AllerelSoftwareKey + @"SAAS\";
            MyRegistryManagement = new RegistryManagement();
        }

        /// <summary>
        /// True only when SaasMode reads as "1"; a missing key or value gives the default "0", so
        /// false.
        /// </summary>
        public static Boolean IsSaas()
        {
            return MyRegistryManagement.ReadValue<string>(BaseSaasKey, SaasModeKey, "0") == "1";
        }

        /// <summary>
        /// Returns the first drive letter the dialogs may use, "M" when the value is not set.
        /// </summary>
        public static string GetDir()
        {
            return MyRegistryManagement.ReadValue<string>(BaseSaasKey, SaasDirKey, "M");
        }

        /// <summary>
        /// Splits at the last backslash, and the name keeps that backslash for SetValue to drop:
        /// "Software\App\Dlg\FileName" writes value FileName under Software\App\Dlg. A path with no
        /// backslash makes Substring throw.
        /// </summary>
        public static void WriteRegistry(string registryPath, string value, RegistryHive registryHive = RegistryHive.LocalMachine)
        {
            var backslashPos = registryPath.LastIndexOf(@"\", StringComparison.OrdinalIgnoreCase);
            var keyPath = registryPath.Substring(0, backslashPos);
            var name = registryPath.Substring(backslashPos, registryPath.Length - backslashPos);
            MyRegistryManagement.SetValue(keyPath, name, value, registryHive);
        }

        public static string ReadRegistry(string registryPath, string defaultValue = "", RegistryHive registryHive = RegistryHive.LocalMachine)
        {
            var backslashPos = registryPath.LastIndexOf(@"\", StringComparison.OrdinalIgnoreCase);
            var keyPath = registryPath.Substring(0, backslashPos);
            var name = registryPath.Substring(backslashPos, registryPath.Length - backslashPos);
            return MyRegistryManagement.ReadValue<string>(keyPath, name, defaultValue, registryHive);
        }
    }
}
