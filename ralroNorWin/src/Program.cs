/*
 * Entry point: runs the UpdateSQLWin window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace ralroNor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new UpdateSQLWin());
        }
    }
}
