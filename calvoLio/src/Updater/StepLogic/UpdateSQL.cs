/*
 * Runs the SQL update console from the downloaded SQL folder on the locked database file,
 * forwarding each output line to the caller's handler. It returns an empty string on success;
 * otherwise it returns a translated message for a missing tool or a nonzero exit code, or the text
 * of any exception, which is never rethrown.
 */
using calvoLio.Common;
using calvoLio.Updater.StepLogic;
using System;
using System.Diagnostics;
using System.IO;

namespace calvoLio.Updater.StepLogic
{
  public static class UpdateSQL
  {
    private const string AppName = "ralroNorConsole.exe";

    public static string Update(DataReceivedEventHandler handler)
    {
      string message = "";

      var programsPath = Path.Combine(FTP.TempFolder, "SQL");
      programsPath = Path.Combine(programsPath, AppName);

      if (!File.Exists(programsPath))
      {
        message = Traduction.Translate("ralroNorConsole_not_found");
        return message;
      }

      try
      {
        using (Process process = new Process())
        {
          process.StartInfo.FileName = programsPath;
          process.StartInfo.CreateNoWindow = true;
          process.StartInfo.UseShellExecute = false;
          process.StartInfo.RedirectStandardOutput = true;

          // The path is quoted so that a path with spaces stays a single argument.
          process.StartInfo.Arguments = "\"" + Wizard.Instance.GetCurrentDSN().LockedDB + "\"";

          process.OutputDataReceived += handler;
          process.Start();
          process.BeginOutputReadLine();

          process.WaitForExit();
          // Exit code 2 has its own message; any other nonzero code gets a generic one.
          if (process.ExitCode == 2)
          {
            message = Traduction.Translate("ralroNorConsole_SQL_not_found");
          }
          else if (process.ExitCode != 0)
          {
            message = Traduction.Translate("ralroNorConsole_exit_code_not_0");
          }

          process.Close();
        }
      }
      catch (Exception e)
      {
        message = e.Message;
      }

      return message;
    }

    public static void Cleanup(bool onError = false)
    {
      // Nothing to cleanup
    }
  }
}
