/*
 * Writes a Firebird backup file of the locked database through FbBackup and remembers its path so
 * Cleanup can delete it on request. Failures are logged, raised through BackupDBError and
 * rethrown.
 */
using FirebirdSql.Data.Services;
using calvoLio.Common;
using hLibDB;
using calvoLio.Updater.StepLogic;
using System;
using System.IO;

namespace calvoLio.Updater.StepLogic
{
  public static class BackupDB
  {
    public delegate void ErrorHandler(string action, string message);

    private delegate void StringArgReturningVoidDelegate(string text);

    /// <summary>
    /// Occurs when an error happens.
    /// </summary>
    public static event ErrorHandler BackupDBError;

    private static void OnBackupDBError(string action, string message)
    {
      if (BackupDBError != null) BackupDBError(action, message);
    }

    private static string _DBBackup;
    /// <summary>
    ///   Create a db backup.
    /// </summary>
    /// <returns>db bkup's name</returns>
    public static string CreateBackup(DSNStruct CurrentDSN)
    {
      // The connection targets LockedDB, the file renamed by LockDB.RenameDB, so that method must
      // run first.
      var connectString = new hLibDB.ConnectString(CurrentDSN.LockedDB);
      var databasePath = Path.GetDirectoryName(CurrentDSN.Database);
      var nameDB = Path.GetFileNameWithoutExtension(CurrentDSN.Database);
      // The file goes beside the original database: for "D:\Data\HOTEL.FDB" the first candidate is
      // "D:\Data\HOTEL" plus BackupSuffix plus ".gbk", and CheckFileName picks another name if
      // that one exists.
      _DBBackup = LockDB.CheckFileName(databasePath, nameDB + Constant.BackupSuffix + ".gbk", Constant.BackupSuffix);

      var backup = new FbBackup
      {
        ConnectionString = connectString.ConnectionString
      };
      backup.BackupFiles.Add(new FbBackupFile(_DBBackup, 2048));
      backup.Verbose = true;
      backup.Options = FbBackupFlags.IgnoreLimbo;

      try
      {
        backup.Execute();
        return _DBBackup;
      }
      catch (Exception e)
      {
        Logger.Write("CreateBackup: " + e.Message);
        OnBackupDBError("CreateBackup:", e.Message);
        throw;
      }
    }

    /// <summary>
    /// Delete errors are only logged, so the cleanup sequence goes on to the next step.
    /// </summary>
    public static void Cleanup(bool removeBackup, bool onError = false)
    {
      if (removeBackup)
        try
        {
          File.Delete(_DBBackup);
        }
        catch (Exception e)
        {
          Logger.Write("CreateBackup: " + e.Message);
        }
    }
  }
}
