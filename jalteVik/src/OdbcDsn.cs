/*
 * Holds one ODBC data source's name, description, server and two driver strings, and builds that
 * object from the attribute name/value pairs read for the source.
 */
using System;
using System.Collections.Generic;

namespace jalteVik
{
  public class OdbcDsn
  {
    #region Properties

    public string Description { get; set; } = string.Empty;

    public string Driver { get; set; } = string.Empty;

    public string DriverName { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    public string ServerName { get; set; } = string.Empty;

    #endregion

    #region Functions

    /// <summary>
    /// Matches keys ignoring case and keeps only description, server and driver; other keys are
    /// ignored and absent ones stay empty. Driver comes from the "driver" attribute, while
    /// DriverName is the dsnDriverName argument.
    /// </summary>
    public static OdbcDsn Parse(string dsnName,
        string dsnDriverName,
        Dictionary<string, string> dsnElements)
    {
      // initialize strings.
      string description = string.Empty,
          driverName = string.Empty,
          serverName = string.Empty;

      // loop for dictionary elements.
      foreach (KeyValuePair<string, string> dsnElement in dsnElements)
      {
        // check for dsn attributes.
        switch (dsnElement.Key.ToLower())
        {
          case "description": description = dsnElement.Value; break;
          case "server": serverName = dsnElement.Value; break;
          case "driver": driverName = dsnElement.Value; break;
        }
      }

      // return dsn object instance.
      return new OdbcDsn()
      {
        Name = dsnName,
        Description = description,
        Driver = driverName,
        DriverName = dsnDriverName,
        ServerName = serverName
      };
    }
    #endregion
  }
}
