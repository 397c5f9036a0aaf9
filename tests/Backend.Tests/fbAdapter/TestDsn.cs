using System;
using Microsoft.Win32;

namespace Backend.Tests.fbAdapter
{
    /// <summary>A system DSN with a unique name in Mono's registry (HKLM\Software\ODBC\ODBC.INI); removed on Dispose.
    /// Each access opens the key anew: Mono drops a key's cached values when another handle to it closes.</summary>
    public sealed class TestDsn : IDisposable
    {
        public const string OdbcIni = @"Software\ODBC\ODBC.INI\";
        public string Name { get; } = "BT_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public TestDsn(string dbname, string driver = "Firebird/InterBase(r) driver", params (string Name, string Value)[] values)
        {
            using (var sources = Registry.LocalMachine.CreateSubKey(OdbcIni + "ODBC Data Sources")) sources.SetValue(Name, driver);
            using (var key = Registry.LocalMachine.CreateSubKey(OdbcIni + Name))
            {
                key.SetValue("Dbname", dbname);
                foreach (var v in values) key.SetValue(v.Name, v.Value);
            }
        }

        public object Value(string name)
        {
            using (var key = Registry.LocalMachine.OpenSubKey(OdbcIni + Name)) return key.GetValue(name);
        }

        public void Dispose()
        {
            using (var sources = Registry.LocalMachine.OpenSubKey(OdbcIni + "ODBC Data Sources", true)) sources.DeleteValue(Name, false);
            Registry.LocalMachine.DeleteSubKeyTree(OdbcIni + Name, false);
        }
    }
}
