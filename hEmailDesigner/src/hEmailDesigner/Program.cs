/*
 * Starts the designer by reading positional and keyword arguments into static fields and choosing
 * the interface language. When CreateNewMutex succeeds, it opens an ODBC connection, shows the
 * main form modally, and closes the connection once the form is dismissed. Invalid arguments show
 * a message listing the expected keys, and no form is opened.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Diagnostics;

namespace hEmailDesigner
{
    static class Program
    {
        private const int SW_HIDE = 0;

        private const int SW_SHOWNORMAL = 1;

        private const int SW_SHOWMINIMIZED = 2;

        private const int SW_SHOWMAXIMIZED = 3;

        private const int SW_SHOWNOACTIVATE = 4;

        private const int SW_RESTORE = 9;

        private const int SW_SHOWDEFAULT = 10;

        private static Mutex mutex;

        private static String DSN = String.Empty;

        private static String LoginLanguage = "";

        private static bool inIsMingusUser = true;

        private static int? inUserCode = null;

        private static String workstation = String.Empty;

        /// <summary>
        /// Only 1 or 2 passes validation, and it stays 0 when no /cfgtype= argument is given.
        /// </summary>
        private static int CfgType = 0;

        private static int pid;

        [STAThread]
        static void Main(string[] args)
        {
            SQL sql = new SQL();
            if (!InitCommandLineParameters())
            {
                ShowIncorrectArgument();
            }
            else
            {
                // Any language other than exactly "fr" falls back to English.
                if (LoginLanguage == "fr") Traduction.SetLanguage("fr");
                else Traduction.SetLanguage("en");    // default value

                Traduction.BuildTraduction();

                if (LormeRa.Instance.CreateNewMutex(out mutex, false))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    sql.OpenODBCConnection(DSN);

                    EmailDesignerForm f = new EmailDesignerForm(DSN, workstation, inUserCode, sql, pid, CfgType);

                    // ShowDialog blocks until the form closes, so the connection stays open for
                    // the form's whole lifetime.
                    f.ShowDialog();

                    sql.CloseODBCConnection();
                }
            }
        }

        private static void ShowIncorrectArgument()
        {
            MessageBox.Show(Traduction.Get("Paramêtre incorrect") + Environment.NewLine + Environment.NewLine +
          "DSN=" + Environment.NewLine +
          "LoginLanguage=" + Environment.NewLine +
          "CFGType=" + Environment.NewLine,
          Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private static bool InitCommandLineParameters()
        {
            bool res         = false;

            int c;

            string argumentName;

            String[] parameters = Environment.GetCommandLineArgs();
            // Under a debugger, a fixed list replaces the real arguments. Its first element is
            // empty because index 0 of GetCommandLineArgs holds the executable path and is never
            // read.
            if (Debugger.IsAttached)
            {
                parameters = new String[] { "", 
                                      @"DbHost:SampleBase", // DSN
                                      "fr", // LoginLanguage
                                      "qaz1", // isMingusUser
                                      "1", // Code Utilisateur
                                      "Workstation-01", // Workstation 
                                      "1", // PID
                                      "/cfgtype=" + 2.ToString() }; // TYPE
            }

            // Eight elements means the executable path plus seven arguments. With fewer, DSN stays
            // empty and validation fails. A non-numeric user code or pid makes Convert.ToInt32
            // throw here.
            if (parameters.Length >= 8)
            {
                DSN             = parameters[1];
                LoginLanguage   = parameters[2];
                inIsMingusUser  = (parameters[3] == "qaz1");
                inUserCode      = Convert.ToInt32(parameters[4], CultureInfo.InvariantCulture);
                workstation     = parameters[5];
                pid             = Convert.ToInt32(parameters[6], CultureInfo.InvariantCulture);

                foreach (String s in parameters)
                {
                    // Each argument is scanned for a key ending at its first '='. For "/CfgType=2"
                    // the '=' is at index 8, so c is 9, the lowercased prefix is "/cfgtype=" and
                    // "2" is parsed. Arguments without '=' give c == 0 and are skipped.
                    c = s.IndexOf('=') + 1;
                    if (c > 0)
                    {
                        argumentName = s.Substring(0, c).ToLower();

                        if (argumentName.Equals("/cfgtype=")) CfgType = Convert.ToInt32(s.Substring(c, s.Length - c));
                    }
                }
            }

            // Only DSN, language and CfgType are checked; the user code, workstation and pid are
            // not.
            if (!DSN.Equals(String.Empty) && !LoginLanguage.Equals(String.Empty) && (CfgType == 1 || CfgType ==2) ) res = true;

            return res;
        }
    }
}
