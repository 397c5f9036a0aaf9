using System;
using System.Globalization;
using System.Windows.Forms;

namespace LogViewerHAPI
{
    static class Program
    {
        /// <summary>
        /// hLogViewerHAPI pId [-hotel N[,N...]] [-protocol P[,P...]]: the process that started the viewer (0: none),
        /// whose end closes it, and the hotels and protocols whose lines are shown (all when absent).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            int pId = args.Length > 0 ? Convert.ToInt32(args[0], CultureInfo.InvariantCulture) : 0;
            string hotels = string.Empty, protocols = string.Empty;
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "-hotel")
                    hotels = args[i + 1];
                else if (args[i] == "-protocol")
                    protocols = args[i + 1];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLogManagement(pId, hotels, protocols));
        }
    }
}
