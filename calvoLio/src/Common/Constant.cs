using System.Drawing;

namespace calvoLio.Common
{
  public static class Constant
  {
    /// <summary>
    ///   Added to the database and DSN names while the database is locked.
    /// </summary>
    public const string LockName = "_LOCK";

    /// <summary>
    ///   Added to the name of the database copy.
    /// </summary>
    public const string CopySuffix = "_COPY";

    /// <summary>
    ///   Added to the name of the backup.
    /// </summary>
    public const string BackupSuffix = "_BACKUP";

    /// <summary>
    ///   ODBC driver of the locked DSN.
    /// </summary>
    public const string driver = "Firebird/InterBase(r) driver";

    public static readonly Color OKColor = Color.LightGreen;

    public static readonly Color ErrorColor = Color.LightSalmon;
  }
}
