namespace calvoLio.Updater
{
  /// <summary>
  /// Holds one database chosen for update, and the renamed file and DSN made for it while it is
  /// locked.
  /// </summary>
  public class DSNStruct
  {
    public DSNStruct(string database, string dsn, string version)
    {
      Database = database;
      DSN = dsn;
      Version = version;
    }

    /// <summary>
    ///   Database.
    /// </summary>
    public string Database { set; get; }

    /// <summary>
    ///   DSN.
    /// </summary>
    public string DSN { set; get; }

    /// <summary>
    ///   Database version.
    /// </summary>
    public string Version { set; get; }

    /// <summary>
    ///   New DSN for the locked database.
    /// </summary>
    public string LockedDSN { get; set; }

    /// <summary>
    ///   Database with a '_LOCK' suffix.
    /// </summary>
    public string LockedDB { get; set; }
  }
}
