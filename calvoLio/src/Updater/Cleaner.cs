/*
 * Undoes the updater's steps when the wizard closes, running each step's Cleanup in reverse order
 * from the step reached. DoCleanup first asks the user through CleanupDialog whether to erase the
 * database copy and the backup, offering each only if the step that made it was reached. It then
 * walks the Steps values at or below startIndex from highest to lowest. IsDone is set only after
 * every cleanup returns, so a cleanup that throws leaves it false and a later call runs the whole
 * sequence again.
 */
using calvoLio.Common;
using calvoLio.UI.Dialog;
using calvoLio.Updater.StepLogic;
using System;
using System.Linq;
using System.Windows.Forms;

namespace calvoLio.Updater
{
  public static class Cleaner
  {
    static Cleaner()
    {
      IsDone = false;
    }

    public static bool IsDone { get; set; }

    /// <summary>
    ///   Do the cleanup stuff.
    /// </summary>
    /// <param name="startIndex">Start index for clean up</param>
    /// <param name="onError">if clean up on error or closing asked by user</param>
    public static void DoCleanup(Steps startIndex, bool onError = true)
    {
      if (IsDone) return;

      bool removeCopy = false;
      bool removeBackup = false;

      var cleanupDialog = new CleanupDialog((Steps.CopyDB <= startIndex),(Steps.BackupDB <= startIndex));
      // Any result other than OK keeps both files.
      if (cleanupDialog.ShowDialog() == DialogResult.OK)
      {
        removeCopy = cleanupDialog.EraseCopy;
        removeBackup = cleanupDialog.EraseBackup;
      }

      // Cleanup all steps by sorting reverse.
      var allSteps = Enum.GetValues(typeof(Steps)).Cast<Steps>().Select(step => (int)step).Where(t => t <= (int)startIndex).ToList();
      // Returning -1 when the first value is larger sorts the list in descending order, so later
      // steps are undone before earlier ones.
      allSteps.Sort(delegate (int i, int i1)
      {
        int retVal = 0;
        if (i == i1)
          retVal = 0;
        else if (i > i1)
          retVal = -1;
        else if (i < i1)
          retVal = 1;
        return retVal;
      });

      foreach (int step in allSteps)
      {
        switch ((Steps)step)
        {
          case Steps.Welcome:
            break;
          case Steps.DSNList:
            DSNList.Cleanup(onError);
            break;
          case Steps.OpenedConnection:
            OpenedConnection.Cleanup(onError);
            break;
          case Steps.LockDB:
            LockDB.Cleanup(onError);
            break;
          case Steps.CopyDB:
            CopyDB.Cleanup(removeCopy, onError);
            break;
          case Steps.BackupDB:
            BackupDB.Cleanup(removeBackup, onError);
            break;
          case Steps.UpdateSQL:
            UpdateSQL.Cleanup(onError);
            break;
          case Steps.UnlockDB:
            break;
          case Steps.UpdateReport:
            break;
          case Steps.NextExe:
            NextExe.Cleanup(onError);
            break;
          case Steps.None:
            break;
          case Steps.Done:
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }
      }
      IsDone = true;
    }
  }
}
