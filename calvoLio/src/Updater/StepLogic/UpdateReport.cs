/*
 * Runs the report update tool from the downloaded Report folder against the current DSN, passing
 * the report options given by the caller. Update first checks that six .tps files exist there and
 * that the wizard has a current DSN, returning a translated error message if either is missing. It
 * then waits for the tool to exit.
 */
using calvoLio.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace calvoLio.Updater.StepLogic
{
  public static class UpdateReport
  {
    private const string AppName = "calvoLioeport.exe";

    /// <summary>
    /// hupdateParams must hold the five keys AllData, CLAccountStatement, Invoice,
    /// ConfirmationLetter and GroupProforma, or the indexer throws KeyNotFoundException.
    /// </summary>
    public static string Update(Dictionary<string,string> hupdateParams)
    {
        if (!isTpsFilesAvailable())
        {
            return Traduction.Translate("calvoLioeport_error_msg_no_tps_found");
        }
        else if (!isDsnAvailable())
        {
            return Traduction.Translate("calvoLioeport_error_msg_no_db_found");
        }
        
        string message = "";

        var programsPath = Path.Combine(FTP.TempFolder, "Report");
        
        programsPath = Path.Combine(programsPath, AppName);

        using (Process p = new Process())
        {
            p.StartInfo.FileName = programsPath;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            // The tool runs in the same Report folder where the .tps files were checked.
            p.StartInfo.WorkingDirectory = Path.Combine(FTP.TempFolder, "Report");

            //La fin de la ligne contient mes remplacements.  Ce sont les options de CrystalReport, avec un SQL de mise à jour.
            string ComArgs = "AUTOMATIC UpdateDatabase " +
                "/DSNName=\"" + Wizard.Instance.GetCurrentDSN().DSN + "\"  " + 
                "/AllData=" + hupdateParams["AllData"] + " " +
                "/CLAccountStatement=" + hupdateParams["CLAccountStatement"] + " " +
                "/Invoice=" + hupdateParams["Invoice"] + " " +
                "/ConfirmationLetter=" + hupdateParams["ConfirmationLetter"] + " " +
                "/GroupProforma=" + hupdateParams["GroupProforma"];

            // Option values are inserted unquoted, so a value that contains a space splits into
            // separate arguments; only the DSN name is quoted.
            p.StartInfo.Arguments = ComArgs;
            p.Start();

            // Reading the redirected output asynchronously keeps the pipe drained while
            // WaitForExit blocks; no handler is attached, so the lines are discarded.
            p.BeginOutputReadLine();

            p.WaitForExit();
            
            if (p.ExitCode == 0)
            {
                message = Traduction.Translate("calvoLioeport_error_msg_version");
            }

            p.Close();
        }
        
        return message;
    }

    public static bool isDsnAvailable()
    {
        if (Wizard.Instance.GetCurrentDSN() == null)
        {
            return false;
        }
        else return true;
    }

    /// <summary>
    /// All six files are required, and the first missing one returns false.
    /// </summary>
    public static bool isTpsFilesAvailable()
    {
        var directory = Path.Combine(FTP.TempFolder, "Report");
        if (!File.Exists(Path.Combine(directory, "crystal_group_tps.tps"))) return false;
        else if (!File.Exists(Path.Combine(directory, "crystal_report_tps.tps"))) return false;
        else if (!File.Exists(Path.Combine(directory, "current_version_tps.tps"))) return false;
        else if (!File.Exists(Path.Combine(directory, "documents_tps.tps"))) return false;
        else if (!File.Exists(Path.Combine(directory, "ll_reparea_tps.tps"))) return false;
        else if (!File.Exists(Path.Combine(directory, "LL_Replay_tps.tps"))) return false;
        else return true;
    }
  }
}
