using System;
using System.Windows.Forms;

namespace solraTix
{
    internal static class Program
    {
        /// <summary>
        /// Started by the front office with six arguments: DSN, language, protected mode, virtual terminal number,
        /// workstation name and parent process id (read by solraTixForm when it loads).
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new solraTixForm());
        }
    }
}
