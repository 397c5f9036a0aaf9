/*
 * Takes a database out of use by renaming its file with a lock suffix, then registers a DSN that
 * points at the renamed file; Cleanup deletes that DSN and restores or removes the file. The
 * static fields tie the methods together: RenameDB sets _DBName and may raise suffixCounter, and
 * CreateDSN reads both, so it must run after the rename. CopyDB and BackupDB also name their files
 * through CheckFileName.
 */
using calvoLio.Common;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;

namespace calvoLio.Updater.StepLogic
{
  public static class LockDB
  {
    public delegate void ErrorHandler(string action, string message);

    /// <summary>
    /// Occurs when an error happens.
    /// </summary>
    public static event ErrorHandler LockDBError;

    private static void OnLockDBError(string action,string message)
    {
      if (LockDBError != null)
      {
        LockDBError(action, message);
      }
    }

    public static string RenameDB(DSNStruct CurrentDsn)
    {
      try
      {
        string database = CurrentDsn.Database;
        var databasePath = Path.GetDirectoryName(database);
        if(!Directory.Exists(databasePath))
        {
          // The alias file path is looked up before the colon test, so a missing Firebird registry
          // entry fails the step even for a path without a prefix.
          var aliasPath = GetAliasPath();
          if (CurrentDsn.Database.Contains(":"))
          {
            // Split(':')[0] is the text before the first colon, and the Substring drops it
            // together with the colon, so "localhost:hotel" becomes "hotel".
            var alias = CurrentDsn.Database.Split(':')[0];
            CurrentDsn.Database = CurrentDsn.Database.Substring(alias.Length+1);
            database = CurrentDsn.Database;
            databasePath = Path.GetDirectoryName(database);
            if (!File.Exists(CurrentDsn.Database))
            {
              // Every line that contains the stripped name is examined; a line "hotel =
              // D:\Data\HOTEL.FDB" sets Database to "D:\Data\HOTEL.FDB".
              string[] aliasFile = File.ReadAllLines(aliasPath);
              foreach(var line in aliasFile)
              {
                if(line.Contains(CurrentDsn.Database))
                {
                  // This takes the trimmed text after the first '='; comment lines and lines
                  // without '=' are skipped. A later matching line overrides an earlier one.
                  if (line.TrimStart().StartsWith("#")) continue;
                  var parts = line.Split(new[] { '=' }, 2);
                  if (parts.Length < 2) continue;
                  database = parts[1].Trim();
                  databasePath = Path.GetDirectoryName(database);
                  CurrentDsn.Database = database;
                }
              }
            }
          }
        }
        _DBName = Path.GetFileNameWithoutExtension(database);
        var newDB = CheckFileName(databasePath,_DBName + Constant.LockName + ".fdb",Constant.LockName);
                
        // Moving the file makes the original path unavailable; LockedDB records the new path for
        // the copy, backup, SQL update and unlock steps.
        File.Move(database, newDB);
        CurrentDsn.LockedDB = newDB;

        return Path.GetFileName(newDB);
      }
      catch (Exception e)
      {
        OnLockDBError("DB",e.Message);
        throw;
      }
    }

    private static string _DBName;
    private static string _NewDSNName;
    public static int suffixCounter = 0;
    /// <summary>
    /// Recursive: when the name is taken, it increments suffixCounter and tries _DBName followed by
    /// option, "_" and the counter, until it finds a free name. The counter is not reset here, so
    /// numbering continues from earlier calls.
    /// </summary>
    public static string CheckFileName(string path, string name, string option)
    {
      var fullPath = Path.Combine(path, name);
      if (!File.Exists(fullPath))
        return fullPath;

      suffixCounter++;
      var newName = _DBName + option+"_" + suffixCounter.ToString() + ".fdb";
      return (CheckFileName(path, newName, option));
    }

    public static bool CreateDSN(DSNStruct CurrentDsn,string NewDB)
    {
      _NewDSNName = CurrentDsn.DSN + Constant.LockName;
      // A counter above 0 means the lock file needed a number, so the DSN name gets the same "_n"
      // ending.
      if (suffixCounter > 0)
      {
        _NewDSNName = _NewDSNName + "_" + suffixCounter.ToString();
      }
      try
      {
        DSNManager.CreateDSN(_NewDSNName, _DBName, Constant.driver, NewDB);

        CurrentDsn.LockedDSN = _NewDSNName;
        return true;
      }
      catch (Exception e)
      {
        OnLockDBError("DSN",e.Message);
        throw;
      }
    }

    public static string GetAliasPath()
    {
      string aliasPath = string.Empty;
      try
      {
        RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
        RegistryKey instancesKey = localKey.OpenSubKey(@"SOFTWARE\Firebird Project\Firebird Server\Instances\");
        if (instancesKey == null)
        {
          localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
          instancesKey = localKey.OpenSubKey(@"SOFTWARE\Firebird Project\Firebird Server\Instances\");
          if (instancesKey == null)
          {
            throw new Exception("Impossible de trouver Firebird");
          }
        }
        if (instancesKey == null) throw new Exception("Cannot get path of Firebird from registry");
        aliasPath = instancesKey.GetValue("DefaultInstance").ToString();
      }
      catch
      {
        throw;
      }

      return aliasPath + @"\aliases.conf";
    }

    public static void Cleanup(bool onError = false)
    {
      var CurrentDSN = Wizard.Instance.GetCurrentDSN();
      try
      {
        DSNManager.DeleteDSN(_NewDSNName, Constant.driver);
      }
      catch (Exception e)
      {
        // When the user closes normally (onError false), a failed DSN removal is rethrown; on
        // error it is only reported, so the file restore below still runs.
        if (!onError) throw;
        OnLockDBError("DSN", e.Message);
      }
      // If UnlockDB has not copied the file back, the locked file is moved to the original path;
      // otherwise the original exists and the leftover locked file is deleted.
      if (!File.Exists(CurrentDSN.Database)) File.Move(CurrentDSN.LockedDB, CurrentDSN.Database);
      else File.Delete(CurrentDSN.LockedDB);
    }
  }
}
