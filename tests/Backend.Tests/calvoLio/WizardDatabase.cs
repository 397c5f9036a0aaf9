using System;
using System.Diagnostics;
using System.IO;
using Backend.Tests.fbAdapter;
using Microsoft.Win32;

namespace Backend.Tests.calvoLio
{
    /// <summary>
    /// A database of its own under a DSN of its own (the Firebird driver's, as setup.sh registers HOTEL), in a folder the
    /// server writes to (backups) and whose new files keep the firebird group (copies made here as root). Dispose drops
    /// the DSN, the locked DSNs the wizard made for it, and the folder. Databases updated together need names of their own:
    /// ralroNor resumes from the log named after the database file.
    /// </summary>
    public sealed class WizardDatabase : IDisposable
    {
        public const string OdbcInst = @"HKEY_LOCAL_MACHINE\Software\ODBC\ODBCINST.INI\Firebird/InterBase(r) driver";
        readonly TestDatabase db = new TestDatabase();
        readonly TestDsn dsn;

        public WizardDatabase(string name = "hotel")
        {
            File = Path.Combine(db.Folder, name + ".fdb");
            if (File != db.File) System.IO.File.Move(db.File, File);
            Run("chown", "firebird:firebird \"" + db.Folder + "\"");
            Run("chmod", "2770 \"" + db.Folder + "\"");
            dsn = new TestDsn(File, "Firebird/InterBase(r) driver", ("Driver", (string)Registry.GetValue(OdbcInst, "Driver", "")));
        }

        public string File { get; }
        public string Folder => db.Folder;
        public string Dsn => dsn.Name;

        public void Execute(string sql) => db.Execute(sql);

        /// <summary>The highest version row of the database (or of another file), e.g. "8.4.0".</summary>
        public string Version(string file = null)
        {
            var psi = new ProcessStartInfo("isql-fb", "-q -user SYSDBA \"" + (file ?? File) + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (var isql = Process.Start(psi))
            {
                isql.StandardInput.WriteLine("SET HEADING OFF; SELECT FIRST 1 MAJOR_VERSION || '.' || MINOR_VERSION || '.' || BUILD_NUMBER FROM CURRENT_VERSION ORDER BY 1 DESC;");
                isql.StandardInput.Close();
                string output = isql.StandardOutput.ReadToEnd().Trim();
                isql.WaitForExit();
                return output;
            }
        }

        public static void Run(string file, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }))
                p.WaitForExit();
        }

        public void Dispose()
        {
            using (var sources = Registry.LocalMachine.OpenSubKey(TestDsn.OdbcIni + "ODBC Data Sources", true))
            using (var ini = Registry.LocalMachine.OpenSubKey(TestDsn.OdbcIni, true))
                foreach (string name in ini.GetSubKeyNames())
                    if (name.StartsWith(Dsn + "_LOCK", StringComparison.OrdinalIgnoreCase))
                    {
                        ini.DeleteSubKeyTree(name, false);
                        foreach (string value in sources.GetValueNames())
                            if (string.Equals(value, name, StringComparison.OrdinalIgnoreCase)) sources.DeleteValue(value, false);
                    }
            dsn.Dispose();
            db.Dispose();
        }
    }
}
