using System;
using System.Globalization;
using System.Windows.Forms;

namespace InterfaceConfiguration
{
    static class Program
    {
        /// <summary>
        /// InterfaceConfiguration [language [userCode [isAllerelUser (1|0) [pId [logViewerFilters ...]]]]]: the
        /// language and user handed to each tab (no user code: none), and what the log tab hands on to the log
        /// viewer.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string language = args.Length > 0 ? args[0] : "en";
            int? userCode = args.Length > 1 ? Convert.ToInt32(args[1], CultureInfo.InvariantCulture) : (int?)null;
            bool isAllerelUser = args.Length > 2 && args[2] == "1";
            int pId = args.Length > 3 ? Convert.ToInt32(args[3], CultureInfo.InvariantCulture) : 0;
            string logViewerFilters = args.Length > 4 ? string.Join(" ", args, 4, args.Length - 4) : string.Empty;

            // The tools the tabs start by name (the log tab's hLogViewerHAPI.exe) stand in the program's folder,
            // where Windows looks first; Mono looks in the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new InterfaceConfigurationWindow(language, userCode, isAllerelUser, pId, logViewerFilters));
        }
    }
}
