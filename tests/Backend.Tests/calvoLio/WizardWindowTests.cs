using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using calvoLio.Common;
using calvoLio.Launcher;
using calvoLio.UI;
using calvoLio.UI.Wizard;
using calvoLio.Updater;
using Xunit;
using static Backend.Tests.calvoLio.WizardHelp;

namespace Backend.Tests.calvoLio
{
    /// <summary>
    /// The wizard's window as its users drive it: its buttons clicked when the step enables them, on two DSNs of the
    /// test's own, the first one with another program attached to its database.
    /// </summary>
    [Collection("calvoLio")]
    public sealed class WizardWindowTests
    {
        static Control Step(Form window) => window.Controls.Find("currentStepControl", true).Single();

        static Button Button(Form window, string name) => (Button)window.Controls.Find(name, true).Single();

        static void Click(Form window, string button, Type step)
        {
            Until(() => step.IsInstanceOfType(Step(window)) && Button(window, button).Visible && Button(window, button).Enabled,
                  button + " on " + step.Name + " (at " + Step(window).GetType().Name + ": " +
                  string.Join(" | ", Step(window).Controls.Find("panel1", true).Concat(Step(window).Controls.Cast<Control>()).SelectMany(c => c.Controls.Cast<Control>()).OfType<Label>().Select(l => l.Text)) + ")");
            Button(window, button).PerformClick();
        }

        /// <summary>Runs the wizard as the install manifest's RUN entry does (modal), driven from a timer inside its loop
        /// until it closes; on a failure the window is let close, so that the loop ends, and the failure is thrown.</summary>
        static bool RunFromManifest(Action<Form> drive)
        {
            Form window = null;
            Exception failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    window = Application.OpenForms.OfType<MainWizardWindow>().Single();
                    try
                    {
                        drive(window);
                        Until(() => !window.Visible, "the window closed");
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        Wizard.Instance.CanClose = true;
                        window.Close();
                    }
                };
                timer.Start();
                bool ran = new HFile { Action = "RUN", Name = "calvolio.exe" }.Execute();
                window?.Dispose();
                if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
                return ran;
            }
        }

        [Fact]
        public void EachTickedDsn_GoesThroughTheSteps_ThenTheNextProgram()
        {
            using (var one = new WizardDatabase("one"))
            using (var two = new WizardDatabase("two"))
            {
                FTP.TempFolder = Path.Combine(one.Folder, "update");
                Tools(FTP.TempFolder, Script);
                Cleaner.IsDone = false;
                Wizard.Instance.CanClose = false; // a step test's end of the wizard leaves it true, and the window would close as it loads
                Process isql = null;

                // Between the two DSNs and at the end, the copies and backups are kept.
                using (AnswerCleanup(false, false))
                    // Exit after the update answers OK, so that the launcher logs no "RUN failed" and goes on.
                    Assert.True(RunFromManifest(window =>
                    {
                        Click(window, "btnNext", typeof(UcStep01Welcome));

                        var dsns = (ListView)Step(window).Controls.Find("lvDSN", true).Single();
                        Func<string, ListViewItem> item = name => dsns.Items.Cast<ListViewItem>().FirstOrDefault(i => string.Equals(i.Text, name, StringComparison.OrdinalIgnoreCase));
                        Until(() => item(one.Dsn) != null && item(two.Dsn) != null, "the DSNs listed");
                        Assert.Equal("8.03.000", item(one.Dsn).SubItems[2].Text);
                        item(one.Dsn).Checked = true;
                        item(two.Dsn).Checked = true;
                        // Another program on the database updated first.
                        WizardDatabase first = item(one.Dsn).Index < item(two.Dsn).Index ? one : two;
                        var psi = new ProcessStartInfo("isql-fb", "-q -user BELSATRA -password AlleRel \"localhost:" + first.File + "\"")
                            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                        isql = Process.Start(psi);
                        isql.StandardInput.WriteLine("SELECT 1 FROM RDB$DATABASE;");
                        isql.StandardOutput.ReadLine();
                        Click(window, "btnNext", typeof(UcStep02DSNList));

                        // The attached program is listed and holds the wizard until it is gone.
                        var connections = (ListView)Step(window).Controls.Find("lvOpenConnection", true).Single();
                        Until(() => connections.Items.Count == 1, "the open connection listed");
                        Assert.Equal(isql.Id.ToString(), connections.Items[0].SubItems[2].Text);
                        Assert.False(Button(window, "btnNext").Enabled);
                        isql.StandardInput.Close();
                        isql.WaitForExit();
                        Click(window, "btnRetry", typeof(UcStep03OpenedConnection));

                        foreach (Type step in new[] { typeof(UcStep03OpenedConnection), typeof(UcStep04LockDB), typeof(UcStep05CopyDB), typeof(UcStep06BackupDB),
                                                      typeof(UcStep07UpdateSQL), typeof(UcStep08UnlockDB), typeof(UcStep09UpdateReport),
                                                      typeof(UcStep03OpenedConnection), typeof(UcStep04LockDB), typeof(UcStep05CopyDB), typeof(UcStep06BackupDB),
                                                      typeof(UcStep07UpdateSQL), typeof(UcStep08UnlockDB), typeof(UcStep09UpdateReport) })
                            Click(window, "btnNext", step);

                        Click(window, "btnExit", typeof(UcStep10NextExe));
                    }));
                isql.Dispose();

                foreach (var (db, name) in new[] { (one, "one"), (two, "two") })
                {
                    Assert.Equal("8.4.0", db.Version());
                    Assert.Equal(new[] { name + ".fdb", name + "_BACKUP.gbk", name + "_COPY.fdb" },
                                 Directory.GetFiles(db.Folder).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
                }
            }
        }
    }
}
