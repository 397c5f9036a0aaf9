/*
 * Reads ODBC registry data: the names of all configured data sources, and the database path that a
 * given DSN points at.
 */
using calvoLio.Common;
using calvoLio.Updater.StepLogic;
using Microsoft.Win32;
using System;

namespace calvoLio.Updater.StepLogic
{
  public static class DSNList
  {
    /// <summary>
    ///   Return a list of all DSN installed on OS.
    /// </summary>
    /// <returns>List of DSN</returns>
    public static string[] GetDSNList()
    {
      RegistryKey regeditKey = Registry.LocalMachine.OpenSubKey(@"Software\ODBC\ODBC.INI");
      // Returns null when the ODBC.INI key is missing; the names are every subkey, which can
      // include the "ODBC Data Sources" key itself.
      return regeditKey?.GetSubKeyNames();
    }

    /// <summary>
    ///   Return Database name of the DSN
    /// </summary>
    /// <param name="myDSN">Current DSN</param>
    /// <returns>Database name</returns>
    public static string GetDatabaseName(string myDSN)
    {
      // Registry.GetValue returns null when a key is absent, so a driver that is not installed
      // never matches below.
      var easysoftIB6 = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBCINST.INI\Easysoft IB6 ODBC", "Driver", "") as String;
      var easysoftIB7 = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBCINST.INI\Easysoft IB7 ODBC", "Driver", "") as String;
      var firebird = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBCINST.INI\Firebird/InterBase(r) driver", "Driver", "") as String;
      var dsnDriver = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBC.INI\" + myDSN, "Driver", "") as String;
      string database = string.Empty;
      // The DSN's Driver DLL path decides where the database is stored: the Easysoft drivers keep
      // it in Database and the Firebird driver in Dbname. With no match the result stays an empty
      // string.
      if (dsnDriver != null && dsnDriver.Equals(easysoftIB6))
        database = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBC.INI\" + myDSN, "Database", "") as String;
      if (dsnDriver != null && dsnDriver.Equals(easysoftIB7))
        database = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBC.INI\" + myDSN, "Database", "") as String;
      if (dsnDriver != null && dsnDriver.Equals(firebird))
        database = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBC.INI\" + myDSN, "Dbname", "") as String;

      return database;
    }

    public static void Cleanup(bool onError = false)
    {
      // Nothing to cleanup
    }
  }
}
