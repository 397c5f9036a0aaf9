using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using Xunit;
using DSNStruct = global::ralroNor.Data.DSNStruct;
using Engine = global::ralroNor.ralroNor;

namespace Backend.Tests.ralroNor
{
    /// <summary>
    /// The tool reads its scripts beside ralroNor.dll (here the test output folder) and finds databases through the
    /// ODBC DSNs in the registry, so each test registers a DSN for its own database; one class, so they never overlap.
    /// The test runner may shadow-copy ralroNor.dll, so scripts go both beside the copy (in-process runs) and beside
    /// the output folder's ralroNorConsole.exe.
    /// </summary>
    public sealed class RalroNorTests : IDisposable
    {
        /// <summary>
        /// A fixed DSN name; the tests are in one class, so they never register it at the same
        /// time.
        /// </summary>
        const string Dsn = "BT_RALRONOR";
        /// <summary>
        /// After running, this script should leave the database at 8.3.1 with BALISE_1 recorded,
        /// which Version() reads as "8.3.1 BALISE_1".
        /// </summary>
        const string V8_03_001 = "/* 8.03.001 */\ncreate table T_RN (ID integer)^\ncommit^\ninsert into T_RN (ID) values (1)^\n" +
                                 "insert into current_version (major_version, minor_version, build_number) values (8, 3, 1)^\n/* BALISE_1 */\n";
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The two folders may be the same path, in which case each script is simply written twice.
        /// </summary>
        static readonly string[] Folders = { Folder, Path.GetDirectoryName(typeof(Engine).Assembly.Location) };
        readonly TestDatabase db = new TestDatabase();

        public RalroNorTests()
        {
            // The driver library comes from the Firebird driver's ODBCINST entry, with "" when the
            // value is absent. The ?? covers the null returned when the key itself is missing.
            string driver = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\ODBC\ODBCINST.INI\Firebird/InterBase(r) driver", "Driver", "");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\ODBC\ODBC.INI\" + Dsn))
            {
                key.SetValue("Driver", driver ?? "");
                key.SetValue("Dbname", db.File);
                // Flush writes the key out immediately, before a test starts the tool.
                key.Flush();
            }
        }

        public void Dispose()
        {
            // false: no exception if the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\ODBC\ODBC.INI\" + Dsn, false);
            // Scripts and logs are removed from both folders, so a later test cannot pick up
            // leftovers.
            foreach (string f in Folders.SelectMany(d => Directory.GetFiles(d, "ChangementSQL_*.upd").Concat(Directory.GetFiles(d, "hotel v*"))))
                File.Delete(f);
            db.Dispose();
        }

        static void Script(string version, string text)
        {
            foreach (string d in Folders)
                File.WriteAllText(Path.Combine(d, "ChangementSQL_" + version + ".upd"), text);
        }

        object Scalar(string sql)
        {
            using (var con = new FbConnection(db.ConnectionString))
            using (var cmd = new FbCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Versions are ordered numerically, so 8.10.0 ranks above 8.3.1, and first 1 keeps the
        /// highest. coalesce turns a null marker into "", giving for example "8.10.0 " with a
        /// trailing space.
        /// </summary>
        string Version() => (string)Scalar("select first 1 major_version || '.' || minor_version || '.' || build_number || ' ' || coalesce(last_request_ok, '') " +
                                           "from current_version order by major_version desc, minor_version desc, build_number desc");

        int RunConsole()
        {
            // Starts the console under mono with the database file as its only argument, and
            // redirects its output.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "ralroNorConsole.exe") + "\" \"" + db.File + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // MONO_IOMAP=all makes mono resolve file paths without regard to case or separator
            // style.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // Reading the output to the end before WaitForExit keeps the child from stalling
                // on a full pipe.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        Engine Update()
        {
            // The engine gets one DSN that pairs the database file with the DSN name. The tests
            // read CurrentDatabaseError as soon as Start returns.
            var engine = new Engine(new List<DSNStruct> { new DSNStruct(db.File, Dsn) });
            engine.Start();
            return engine;
        }

        [Fact]
        public void Console_AppliesTheNewerScriptsInVersionOrder_AndASecondRunHasNothingToDo()
        {
            // The database is at 8.3.0: the older and the current script must not run (neither is SQL), and
            // 8_10_000 needs the table that 8_03_001 makes.
            Script("8_02_999", "older, never run^\n");
            // The current version's script is present but not valid SQL, so running it would fail
            // the test.
            Script("8_03_000", "current, already applied^\n");
            Script("8_10_000", "insert into T_RN (ID) values (2)^\n" +
                               "insert into current_version (major_version, minor_version, build_number) values (8, 10, 0)^\n/* BALISE_2 */\n");
            // Written last, so the console must order scripts by version rather than by the order
            // they were written.
            Script("8_03_001", V8_03_001);

            // Exit code 0 means the run succeeded.
            Assert.Equal(0, RunConsole());
            Assert.Equal("8.10.0 BALISE_2", Version());
            // The log is named after the last version applied and is written to the output folder.
            Assert.Contains("=== Success", File.ReadAllText(Path.Combine(Folder, "hotel v8_10_000.log")));

            Assert.Equal(0, RunConsole());
            // The second run applied nothing, so T_RN holds only the rows 1 and 2 from the first
            // run.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from T_RN")));
        }

        [Fact]
        public void Console_WithoutScript_ExitsWith2()
        {
            // With no scripts at all, the console exits with code 2.
            Assert.Equal(2, RunConsole());
        }

        [Fact]
        public void Window_UpdatesTheTickedDsn_WithProgress()
        {
            Script("8_03_001", V8_03_001);
            using (var win = new global::ralroNor.UpdateSQLWin())
            {
                win.Show();
                var list = (CheckedListBox)win.Controls["checkDSN"];
                // The DSN's item is found by name, ignoring case.
                int index = list.Items.Cast<global::ralroNor.ListBoxItem>().ToList().FindIndex(item => string.Equals(item.DSN, Dsn, StringComparison.OrdinalIgnoreCase));
                // As a click does: tick the item, then select it (the selection handler enables Update).
                list.ClearSelected();
                list.SetItemChecked(index, true);
                list.SelectedIndex = index;
                ((Button)win.Controls["buttonUpdate"]).PerformClick();

                // Update opens a progress form. Single requires exactly one to be open.
                Form progress = Application.OpenForms.OfType<global::ralroNor.UpdateDatabase>().Single();
                Control text = progress.Controls.Find("textBoxSQLRequest", true).Single();
                // The wait loop polls for up to 60 seconds, pumping messages with DoEvents so the
                // form can keep working and repainting. If it times out, the Completed check below
                // fails.
                DateTime until = DateTime.Now.AddSeconds(60);
                while (!text.Text.Contains("You can close this window.") && DateTime.Now < until)
                    Application.DoEvents();

                Assert.Contains("Completed.", text.Text);
                Assert.Contains("ChangementSQL_8_03_001.upd", progress.Controls.Find("labelChangementSQL", true).Single().Text);
                progress.Close();
            }
            Assert.Equal("8.3.1 BALISE_1", Version());
        }

        [Fact]
        public void AfterAFailure_TheNextRunResumesAfterTheLastSuccessfulCommand()
        {
            // The commit is replaced by an insert into a missing table, so the run fails right
            // after the create table has succeeded.
            Script("8_03_001", V8_03_001.Replace("commit^", "insert into NO_SUCH_TABLE values (1)^"));
            // A non-empty CurrentDatabaseError shows the failed run was recorded.
            Assert.NotEqual("", Update().CurrentDatabaseError);

            // Mended script: the table and row already made are skipped (making them again would fail or double).
            Script("8_03_001", V8_03_001);
            Assert.Equal("", Update().CurrentDatabaseError);
            Assert.Equal("8.3.1 BALISE_1", Version());
            // One row means the row 1 insert ran exactly once over the two runs.
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from T_RN")));
        }

        [Fact]
        public void TheCurrentVersionScript_ResumesFromTheBaliseRecordedInTheDatabase()
        {
            // Sets the database up as if 8.3.1 had run as far as BALISE_1: T_RN exists and the
            // marker is recorded.
            db.Execute("create table T_RN (ID integer); grant all on T_RN to public; insert into current_version (major_version, minor_version, build_number, last_request_ok) values (8, 3, 1, 'BALISE_1');");
            // Lines from BALISE_1 on run again, less the version row insert.
            Script("8_03_001", V8_03_001 + "insert into T_RN (ID) values (7)^\n" +
                               "insert into current_version (major_version, minor_version, build_number) values (8, 3, 1)^\n/* BALISE_2 */\n");

            Assert.Equal("", Update().CurrentDatabaseError);
            // "7" alone shows the row 1 insert, which comes before BALISE_1, did not run again.
            Assert.Equal("7", Convert.ToString(Scalar("select list(ID) from T_RN")));
            Assert.Equal("8.3.1 BALISE_2", Version());
            // Two version rows remain: 8.3.0 and the 8.3.1 seeded above. The version insert after
            // BALISE_1 added none.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from current_version")));
        }
    }
}
