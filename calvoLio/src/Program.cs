/*
 * Reads the positional command-line parameters into CommandLineArgs and, only if that succeeds,
 * checks for a newer client version and offers to download it. Main calls LoadParameters first
 * because Start and the update check read the values it stores. The process exit code reports the
 * outcome: it stays 0 when nothing is done, becomes 1 once the user accepts and the download
 * starts, and becomes 2 when Start catches an exception.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using calvoLio.Common;
using calvoLio.Launcher;
using calvoLio.UI.Dialog;

namespace calvoLio
{
  internal static class Program
  {
    /// <summary>
    ///   The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      if (LoadParameters())
        Start();
    }

    private static void Start()
    {

      try
      {
        bool goNext = calvoLio.Launcher.CheckUpdate.CheckUpdate.Start();
        
        // The program name "manual", in any letter case, forces the update path: it sets the
        // server response fields directly and lowers ActualVersion, so the comparison below finds
        // an older version.
        if(calvoLio.Common.CommandLineArgs.ProgramName.ToLower() == "manual")
        {
            goNext = true;
            calvoLio.Launcher.ERegistreResponse.URL = "updates.example";
            calvoLio.Launcher.ERegistreResponse.Username = "DeployUser";
            calvoLio.Launcher.ERegistreResponse.Password = "<password>";
            calvoLio.Launcher.ERegistreResponse.Port = 5360;
            calvoLio.Launcher.ERegistreResponse.Folder = "V8.04.000";
            calvoLio.Launcher.ERegistreResponse.ClientLatestVersion = "8.04.000";

            calvoLio.Common.CommandLineArgs.ActualVersion = "8.03.000";
         }

        // Versions are compared as strings, ignoring case: "8.03.000" against "8.04.000" gives a
        // negative result, so the prompt is shown.
        if (goNext && string.Compare(calvoLio.Common.CommandLineArgs.ActualVersion, calvoLio.Launcher.ERegistreResponse.ClientLatestVersion, StringComparison.InvariantCultureIgnoreCase) < 0)
        {
          if(new MessageToUsers("Une mise à jour est disponible, voulez-vous faire la mise à jour ?").ShowDialog() == DialogResult.Yes)
          {
            Environment.ExitCode = 1;
            new calvoLio.Launcher.GetUpdate.GetUpdate().Start();
          }
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        Environment.ExitCode = 2;
      }
    }

    /// <summary>
    ///   Load args passed in command line
    /// </summary>
    private static bool LoadParameters()
    {
      // Index 0 holds the executable path, so the parameters start at index 1 and eight entries
      // mean seven parameters.
      string[] args = Environment.GetCommandLineArgs();

      if (Debugger.IsAttached)
        args = new string[] { "", "10.10.10.205", "5350", "1180", "Belsatra", "8.02.000", "1", "0" };

      // Check if there is all the parametres passed
      if (args.Length >= 8)
      {
        try
        {
          CommandLineArgs.ERegistreURL = args[1];
          CommandLineArgs.IPPort = Convert.ToInt32(args[2]);
          CommandLineArgs.HotelNo = args[3];
          CommandLineArgs.ProgramName = args[4];
          CommandLineArgs.ActualVersion = args[5];
          CommandLineArgs.Timeout = Convert.ToInt32(args[6]);
          CommandLineArgs.GetLastestVersion = args[7].Equals("1");
          CommandLineArgs.AutomaticNextStep = false;

          // Setup Language
          calvoLio.Common.Traduction.SetLanguage("fr");

          // The ninth and tenth parameters (optional) are the language and
          // automatic next step
          if (args.Length == 10)
          {
            // Both optional values apply only when ten entries are present; otherwise the language
            // stays "fr".
            CommandLineArgs.AutomaticNextStep = args[9].Equals("1");
            calvoLio.Common.Traduction.SetLanguage(args[8]);
          }
        }
        catch
        {
          // A port or timeout that Convert.ToInt32 rejects lands here, so Main skips Start.
          return false;
        }

        return true;
      }

      return false;
    }
  }
}
