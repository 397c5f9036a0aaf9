/*
 * Starts a follow-on executable when its file exists, and otherwise returns a translated not-found
 * message naming the file; an empty return means the start was attempted.
 */
using calvoLio.Common;
using System.Diagnostics;
using System.IO;

namespace calvoLio.Updater.StepLogic
{
  public static class NextExe
  {
    /// <summary>
    ///   Start the next step
    /// </summary>
    /// <returns>result message</returns>
    public static string Start()
    {
      string message = "";
      string nextExe = "";

      if (File.Exists(nextExe))
      {
        Process.Start(nextExe);
      }
      else
      {
        message = Traduction.Translate("next_file_to_start_not_found").Replace("%s", Path.GetFileName(nextExe));
      }

      return message;
    }

    public static void Cleanup(bool onError = false)
    {
      // Nothing to cleanup
    }
  }
}
