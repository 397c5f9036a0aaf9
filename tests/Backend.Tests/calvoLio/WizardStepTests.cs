/*
 * Tests the logic classes behind each step of the updater wizard directly, with no window: DSN
 * listing, open connections, lock, copy, backup, SQL update, unlock, report and next program, and
 * manifest files. Every test gets a new WizardDatabase, whose version reads 8.3.0 until the SQL
 * step runs. The constructor resets static state: the download folder, the wizard's DSN list,
 * Cleaner.IsDone and LockDB's suffix counter. Without that reset, one test's leftovers would shape
 * the names and steps of the next. Lock is the first step most tests need. Close sets the wizard's
 * step index and closes it while a timer answers the clean-up dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using calvoLio.Common;
using calvoLio.Launcher;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;
using Backend.Tests.fbAdapter;
using Xunit;
using static Backend.Tests.calvoLio.WizardHelp;
using UpdaterWizard = calvoLio.Updater.Wizard;

namespace Backend.Tests.calvoLio
{
    /// <summary>
    /// The logic of each wizard step on a database and DSN of the test's own, with the wizard's current DSN set to it as
    /// the DSN list step does; the clean-up dialog is answered from a timer.
    /// </summary>
    [Collection("calvoLio")]
    public sealed class WizardStepTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a new database and DSN,
        /// which Dispose drops.
        /// </summary>
        readonly WizardDatabase db = new WizardDatabase();
        readonly DSNStruct dsn;

        public WizardStepTests()
        {
            // First: the wizard logs there.
            FTP.TempFolder = Path.Combine(db.Folder, "update");
            // The recorded version is "8.03.000", matching the database's 8.3.0.
            dsn = new DSNStruct(db.File, db.Dsn, "8.03.000");
            UpdaterWizard.Instance.SetDSNList(new List<DSNStruct> { dsn });
            Cleaner.IsDone = false;
            // The counter starts again at 0 for each test, so lock names are predictable: with
            // hotel_LOCK.fdb already taken, the next name is hotel_LOCK_1.fdb.
            LockDB.suffixCounter = 0;
        }

        public void Dispose() => db.Dispose();

        string InFolder(string name) => Path.Combine(db.Folder, name);

        /// <summary>The DSN is in the registry (the names come back in lower case).</summary>
        static bool Registered(string name) => DSNList.GetDSNList().Any(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));

        void Lock()
        {
            // RenameDB returns only the new file name, so the locked DSN is given that name joined
            // with the database folder.
            LockDB.CreateDSN(dsn, InFolder(LockDB.RenameDB(dsn)));
        }

        /// <summary>The step the wizard is at when it closes: cancelled (or done), the steps before are undone.</summary>
        void Close(Steps step, bool cancelled, bool eraseCopy = false, bool eraseBackup = false, Action<bool, bool> offered = null)
        {
            // CloseWizard undoes the steps before the current one when cancelling, so the index
            // decides what gets cleaned up.
            UpdaterWizard.Instance.CurrentStepIndex = step;
            // Disposing the timer stops it once CloseWizard returns, so it cannot answer a later
            // test's dialog.
            using (AnswerCleanup(eraseCopy, eraseBackup, offered))
                UpdaterWizard.Instance.CloseWizard(cancelled);
        }

        [Fact]
        public void DsnList_GivesTheDatabaseOfTheFirebirdDriversDsnsOnly()
        {
            Assert.True(Registered(db.Dsn));
            Assert.Equal(db.File, DSNList.GetDatabaseName(db.Dsn));

            // A DSN under another driver gives an empty database name rather than its path.
            using (var other = new TestDsn("/tmp/other.db", "Other driver", ("Driver", "/usr/lib/other.so")))
                Assert.Equal("", DSNList.GetDatabaseName(other.Name));
        }

        [Fact]
        public void OpenedConnections_ListTheOtherProgramsOnTheCurrentDsn()
        {
            // Connecting through the server ("localhost:") as BELSATRA makes the session visible
            // to the server, unlike an embedded open.
            var psi = new ProcessStartInfo("isql-fb", "-q -user BELSATRA -password AlleRel \"localhost:" + db.File + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (var isql = Process.Start(psi))
            {
                isql.StandardInput.WriteLine("SELECT 1 FROM RDB$DATABASE;");
                // Reading a line of output waits until the query has run, so the connection is
                // open before the list is taken.
                isql.StandardOutput.ReadLine();

                // The single connection listed is isql's, by process id, so the test's own process
                // is not counted.
                Assert.Equal(isql.Id, Assert.Single(OpenedConnection.GetOpenedConnection()).RemotePID);

                isql.StandardInput.Close();
                isql.WaitForExit();
            }
            // Once isql has exited, the list is empty.
            Assert.Empty(OpenedConnection.GetOpenedConnection());
        }

        [Fact]
        public void Lock_RenamesTheDatabaseToAFreeName_AndRegistersItUnderALockedDsn_WhichCancelUndoes()
        {
            // This leftover file takes the first lock name, forcing the next free one.
            File.WriteAllText(InFolder("hotel_LOCK.fdb"), "left by an earlier update");

            string locked = LockDB.RenameDB(dsn);
            LockDB.CreateDSN(dsn, InFolder(locked));

            Assert.Equal("hotel_LOCK_1.fdb", locked);
            Assert.False(File.Exists(db.File));
            Assert.Equal(db.Dsn + "_LOCK_1", dsn.LockedDSN);
            // Under the Firebird driver, as ralroNorConsole looks DSNs up.
            Assert.Equal(InFolder(locked), DSNList.GetDatabaseName(dsn.LockedDSN));

            bool[] offered = null;
            // Cancelling at the lock step offers neither a copy nor a backup to erase, since
            // neither was made.
            Close(Steps.LockDB, true, offered: (copy, backup) => offered = new[] { copy, backup });

            Assert.Equal(new[] { false, false }, offered);
            // The version read at the original path shows the database was moved back.
            Assert.Equal("8.3.0", db.Version());
            Assert.False(File.Exists(InFolder(locked)));
            Assert.False(Registered(dsn.LockedDSN));
        }

        [Fact]
        public void Cancel_WhenTheLockedDsnIsMissing_StillMovesTheDatabaseBack()
        {
            Lock();
            // As when making the locked DSN failed: its key is not there.
            DSNManager.DeleteDSN(dsn.LockedDSN, Constant.driver);

            Close(Steps.LockDB, true);

            Assert.Equal("8.3.0", db.Version());
            Assert.False(File.Exists(dsn.LockedDB));
        }

        [Fact]
        public void Copy_ChecksTheFreeSpace_AndCopiesTheLockedDatabase()
        {
            Lock();

            Assert.True(CopyDB.CheckDiskSpace(dsn));
            // The copy is named after the database with a _COPY suffix, in the same folder.
            Assert.Equal(InFolder("hotel_COPY.fdb"), CopyDB.CreateCopy(dsn));
            Assert.Equal("8.3.0", db.Version(InFolder("hotel_COPY.fdb")));

            // A database larger than the drive (a sparse file) fails both checks.
            string big = InFolder("big.fdb");
            using (var file = File.Create(big))
                file.SetLength(new DriveInfo(Path.GetPathRoot(big)).TotalSize + (1L << 30));
            // CopyDB checks the locked file, so LockedDB is pointed at the large file.
            Assert.False(CopyDB.CheckDiskSpace(new DSNStruct(big, "BIG", "") { LockedDB = big }));
            Assert.False(Helpers.CheckDiskSpace(big));
        }

        [Fact]
        public void Backup_GoesThroughFirebirdsServices_IntoAGbkThatRestores()
        {
            Lock();

            string backup = BackupDB.CreateBackup(dsn);

            Assert.Equal(InFolder("hotel_BACKUP.gbk"), backup);
            // Restoring the .gbk with gbak -c and reading its version shows the backup is
            // complete.
            WizardDatabase.Run("gbak", "-c -user SYSDBA \"" + backup + "\" \"" + InFolder("restored.fdb") + "\"");
            Assert.Equal("8.3.0", db.Version(InFolder("restored.fdb")));
        }

        [Fact]
        public void UpdateSql_RunsTheDownloadedRalroNorConsoleOnTheLockedDatabase()
        {
            Lock();
            // With no tool downloaded, Update returns the translated error text instead of
            // throwing.
            Assert.Equal(Traduction.Translate("ralroNorConsole_not_found"), UpdateSQL.Update(null));

            Tools(FTP.TempFolder, null);
            // With the tool but no .upd script, the message changes to the missing-SQL one.
            Assert.Equal(Traduction.Translate("ralroNorConsole_SQL_not_found"), UpdateSQL.Update(null));

            Tools(FTP.TempFolder, Script);
            var output = new List<string>();
            // An empty string means success; the output handler may run off the test thread, so
            // the list is locked.
            Assert.Equal("", UpdateSQL.Update((sender, e) => { lock (output) output.Add(e.Data); }));

            // The script runs on the locked database, not on the original path.
            Assert.Equal("8.4.0", db.Version(dsn.LockedDB));
            lock (output) Assert.Contains("Completed.", output);
        }

        [Fact]
        public void Unlock_CopiesTheDatabaseBack_AndTheWizardsEndRemovesTheLock()
        {
            Lock();

            // After this call the locked file still exists next to the restored original.
            Assert.True(UnlockDB.RenameToOriginal(dsn));
            Assert.True(File.Exists(dsn.LockedDB));

            // Closing at Done without cancelling removes the locked file and its DSN and lets the
            // wizard close.
            Close(Steps.Done, false);

            Assert.Equal("8.3.0", db.Version());
            Assert.False(File.Exists(dsn.LockedDB));
            Assert.False(Registered(dsn.LockedDSN));
            Assert.True(UpdaterWizard.Instance.CanClose);
        }

        [Fact]
        public void Cancel_UndoesTheStepsDone_InReverseOrder_ThroughTheCleanupDialog()
        {
            Lock();
            string copy = CopyDB.CreateCopy(dsn);
            string backup = BackupDB.CreateBackup(dsn);

            bool[] offered = null;
            // Cancelling at the backup step offers both checkboxes, and with both ticked the
            // backup and copy go along with the lock.
            Close(Steps.BackupDB, true, eraseCopy: true, eraseBackup: true, offered: (c, b) => offered = new[] { c, b });

            Assert.Equal(new[] { true, true }, offered);
            Assert.False(File.Exists(backup));
            Assert.False(File.Exists(copy));
            Assert.False(File.Exists(dsn.LockedDB));
            Assert.False(Registered(dsn.LockedDSN));
            Assert.Equal("8.3.0", db.Version());
        }

        [Fact]
        public void ReportAndNextProgramSteps_SayWhatIsMissing()
        {
            // Every report option is turned on with the value "1".
            var options = new[] { "AllData", "CLAccountStatement", "Invoice", "ConfirmationLetter", "GroupProforma" }.ToDictionary(o => o, o => "1");

            Assert.Equal(Traduction.Translate("calvoLioeport_error_msg_no_tps_found"), UpdateReport.Update(options));
            // The next-program message is expected with its %s placeholder replaced by an empty
            // name.
            Assert.Equal(Traduction.Translate("next_file_to_start_not_found").Replace("%s", ""), NextExe.Start());
        }

        [Fact]
        public void ManifestFiles_StayInTheDownloadFolder_AndCopyToTheirPath()
        {
            Directory.CreateDirectory(FTP.TempFolder);
            File.WriteAllText(Path.Combine(FTP.TempFolder, "notes.txt"), "8.04.000");
            string target = InFolder("target");
            Directory.CreateDirectory(target);

            // A name that climbs out of the download folder is refused: Download returns false.
            Assert.False(new HFile { Name = "../../outside.txt", Action = "DOWNLOAD" }.Download());
            // The action is given in lower case, and the "path:" detail names the folder the file
            // is copied into.
            Assert.True(new HFile { Name = "notes.txt", Action = "copy", ActionDetail = "path:" + target }.Execute());
            Assert.Equal("8.04.000", File.ReadAllText(Path.Combine(target, "notes.txt")));
            // ThrowsAny also accepts types derived from ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => new HFile { Name = "notes.txt", Action = "DELETE" }.Execute());
        }
    }
}
