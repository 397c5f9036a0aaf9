/*
 * Copies the locked database file to a new name beside the original, and checks beforehand that
 * its drive has room. _DBCopy keeps the copy's path so Cleanup can delete it when the user asks.
 */
using calvoLio.Common;
using System;
using System.IO;

namespace calvoLio.Updater.StepLogic
{
  public static class CopyDB
  {
    public delegate void ErrorHandler(string action, string message);

    /// <summary>
    /// Occurs when an error happens.
    /// </summary>
    public static event ErrorHandler CopyDBError;

    private static void OnCopyDBError(string action, string message)
    {
        if (CopyDBError != null) CopyDBError(action, message);
    }

    private static string _DBCopy;
    /// <summary>
    ///   Create db copy.
    /// </summary>
    /// <returns>db copy's name</returns>
    public static string CreateCopy(DSNStruct CurrentDSN)
    {
      try
      {
        var databasePath = Path.GetDirectoryName(CurrentDSN.Database);
        var nameDB = Path.GetFileNameWithoutExtension(CurrentDSN.Database);
        // Resets the counter shared with LockDB.CheckFileName, so the numbering of copy names
        // starts again from 1.
        LockDB.suffixCounter = 0;
        _DBCopy = LockDB.CheckFileName(databasePath, nameDB + Constant.CopySuffix + ".fdb", Constant.CopySuffix);
        File.Copy(CurrentDSN.LockedDB, _DBCopy);

        return _DBCopy;
      }
      catch (Exception e)
      {
        Logger.Write(e.Message);
        OnCopyDBError("Copy", e.Message);
        throw;
      }
    }

    public static bool CheckDiskSpace(DSNStruct CurrentDSN)
    {
      try
      {
          var dsnDB = CurrentDSN.LockedDB;
          var Root = Path.GetPathRoot(dsnDB);
          var lockedDBSize = new FileInfo(dsnDB).Length;
          var freeSpace = (long)0;

          foreach (DriveInfo driveInfo in DriveInfo.GetDrives())
          {
              // Only a ready drive whose name equals the path root counts; if none matches,
              // freeSpace stays 0 and the check fails.
              if (driveInfo.IsReady && driveInfo.Name == Root) freeSpace = driveInfo.TotalFreeSpace;
          }

          // Free space must be strictly larger: a 4 GB file on a drive with exactly 4 GB free
          // returns false.
          if (freeSpace > lockedDBSize) return true;
          else return false;
      }
      catch (Exception e)
      {
          OnCopyDBError("disk", e.Message);
          throw;
      }
    }

    public static void Cleanup(bool removeCopy, bool onError = false)
    {
      // A null _DBCopy means no copy was made in this run.
      if (removeCopy && _DBCopy != null)
      {
        File.Delete(_DBCopy);
      }
    }
  }
}
