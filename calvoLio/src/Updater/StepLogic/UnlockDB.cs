/*
 * Restores the database at its original path by copying the locked file back, raising
 * UnlockDBError and rethrowing on failure. Because it copies rather than moves, the locked file
 * remains until LockDB.Cleanup deletes it, and File.Copy fails if a file already exists at the
 * original path.
 */
using calvoLio.Common;
using System;
using System.IO;

namespace calvoLio.Updater.StepLogic
{
  public static class UnlockDB
  {
    public delegate void ErrorHandler(string action, string message);

    /// <summary>
    /// Occurs when an error happens.
    /// </summary>
    public static event ErrorHandler UnlockDBError;


    private static void OnUnlockDBError(string action,string message)
    {
      if (UnlockDBError != null)
      {
        UnlockDBError(action, message);
      }
    }
        
    public static bool RenameToOriginal(DSNStruct CurrentDSN)
    {
      try
      {
         File.Copy(CurrentDSN.LockedDB, CurrentDSN.Database);
         return true;
      }
      catch (Exception e)
      {
         OnUnlockDBError("rename",e.Message);
         throw;
      }
    }

    public static void Cleanup(bool onError = false)
    {
      //Nothing to cleanup
    }
  }
}
