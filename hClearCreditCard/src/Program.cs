using System;
using System.Windows.Forms;

namespace hClearCreditCard
{
    static class Program
    {
        /// <summary>
        /// Form1 reads the DSN from the first argument itself, or asks for it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
