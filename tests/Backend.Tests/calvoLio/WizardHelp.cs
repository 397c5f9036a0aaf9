using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using calvoLio.UI.Dialog;
using Xunit;

namespace Backend.Tests.calvoLio
{
    [CollectionDefinition("calvoLio", DisableParallelization = true)]
    public class CalvoLioCollection { }

    /// <summary>What the wizard's tests share: the downloaded SQL tool, and the answer to the clean-up dialog.</summary>
    static class WizardHelp
    {
        public const string Script = "/* 8.04.000 */\ninsert into current_version (major_version, minor_version, build_number) values (8, 4, 0)^\n/* BALISE_1 */\n";

        /// <summary>What the update's manifest downloads into FTP.TempFolder\SQL: ralroNorConsole.exe with its libraries
        /// (built beside the tests) and, when given, the update script.</summary>
        public static void Tools(string tempFolder, string script)
        {
            string sql = Path.Combine(tempFolder, "SQL");
            Directory.CreateDirectory(sql);
            foreach (string name in new[] { "ralroNorConsole.exe", "ralroNor.dll", "FirebirdSql.Data.FirebirdClient.dll",
                                            "System.Runtime.CompilerServices.Unsafe.dll", "System.Threading.Tasks.Extensions.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(sql, name), true);
            if (script != null)
                File.WriteAllText(Path.Combine(sql, "ChangementSQL_8_04_000.upd"), script);
        }

        /// <summary>Answers the next clean-up dialogs (ticks, then OK) from a timer, which runs inside the dialog's own loop;
        /// <paramref name="offered"/> gets what each dialog offered (copy, backup).</summary>
        public static Timer AnswerCleanup(bool eraseCopy, bool eraseBackup, Action<bool, bool> offered = null)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                CleanupDialog dialog = Application.OpenForms.OfType<CleanupDialog>().FirstOrDefault(d => d.Visible);
                if (dialog == null) return;
                var copy = (CheckBox)dialog.Controls["chkEraseCopy"];
                var backup = (CheckBox)dialog.Controls["chkEraseBackup"];
                offered?.Invoke(copy.Enabled, backup.Enabled);
                copy.Checked = eraseCopy;
                backup.Checked = eraseBackup;
                ((Button)dialog.Controls["btnOK"]).PerformClick();
            };
            timer.Start();
            return timer;
        }

        /// <summary>Pumps the window's messages until the condition holds.</summary>
        public static void Until(Func<bool> condition, string what, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "Waited in vain for " + what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
