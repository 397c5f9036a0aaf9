/*
 * Reads optional service settings from one HKLM key: the data source name, the mail recipient, the
 * subject and the program folder. When the key or a value is absent, each getter falls back to a
 * built-in default. The static constructor fixes the key path's architecture segment once, before
 * any getter runs. Every getter then opens the key read-only, reads one value and converts it to a
 * string.
 */
using Microsoft.Win32;
using System;

namespace hDatabaseErrorCheck
{
    static class CRegistry
    {
        static CRegistry()
        {
            // On 64-bit Windows the path goes through Wow6432Node, where entries written by 32-bit
            // programs under HKLM\Software appear; on 32-bit Windows the segment stays empty.
            if (Environment.Is64BitOperatingSystem)
                WIN64_FALLBACK = @"Wow6432Node\";
        }

        public static string GetDSN()
        {
            string dsn = DEFAULT_DSN;
            object obj = string.Empty;
            string text = string.Empty;

            try
            {
                // If the key does not exist OpenSubKey returns null, so the GetValue call throws,
                // the catch swallows it and the default set above is returned.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\" + WIN64_FALLBACK + @"Allerel Software\DatabaseErrorCheck", false);
                obj = regKey.GetValue("DSN");
                if (obj != null)
                    dsn = obj.ToString();
            }
            catch (Exception e1)
            {
            }

            return dsn;
        }

        public static string GetEmailTo()
        {
            string emailTo = EMAIL_SUPPORT;
            object obj = string.Empty;
            string text = string.Empty;

            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\" + WIN64_FALLBACK + @"Allerel Software\DatabaseErrorCheck", false);
                obj = regKey.GetValue("EmailTo");
                if (obj != null)
                    emailTo = obj.ToString();
            }
            catch (Exception e1)
            {
            }

            return emailTo;
        }

        public static string GetProgramPath()
        {
            object obj = string.Empty;
            string text = string.Empty;

            try
            {
                // Unlike the other getters there is no default here: a missing key or value yields
                // an empty string, so callers combining it with a file name end up with a relative
                // path.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\" + WIN64_FALLBACK + @"Allerel Software\DatabaseErrorCheck", false);
                obj = regKey.GetValue("ProgramPath");
                if (obj != null)
                    text = obj.ToString();
            }
            catch (Exception e1)
            {
            }
            return text;
        }

        public static string GetSubject()
        {
            string subject = "GDS internal error";
            object obj = string.Empty;
            string text = string.Empty;

            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\" + WIN64_FALLBACK + @"Allerel Software\DatabaseErrorCheck", false);
                obj = regKey.GetValue("Subject");
                if (obj != null)
                    subject = obj.ToString();
            }
            catch (Exception ex)
            {
                
            }

            return subject;
        }

        #region Constants

        /// <summary>
        /// Empty unless the static constructor replaces it; spliced into every key path right after
        /// Software\.
        /// </summary>
        static string WIN64_FALLBACK = string.Empty;
        static string EMAIL_SUPPORT = "support@helpdesk.example";
        static string DEFAULT_DSN = "Belsatra";

        #endregion
    }
}
