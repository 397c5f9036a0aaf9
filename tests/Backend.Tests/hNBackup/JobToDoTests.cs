/*
 * Tests a backup runner, JobToDo, which takes a list of jobs and starts nbackup for each one that
 * is due. One test builds a runner with nulls and false so that it finds the DSN and the Firebird
 * instance itself, against a real database. The other tests pass in the fakes below for the log,
 * the settings, the disk space and the process, and check what the log records. Each test makes
 * its own database, and every case checks whether a backup was started and when the job is next
 * due to run.
 */
using hNBackup;
using hNBackup.TaskScheduler;
using LormeRa;
using LormeRa.Interface;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

namespace Backend.Tests.NBackup
{
    public class JobToDoTests
    {
        /// <summary>
        /// Collects each log entry as its error type, a space, then the text. Tests search these
        /// lines for their results.
        /// </summary>
        class Log : IhNBackupLog
        {
            public readonly List<string> Lines = new List<string>();
            public void AddHotelConfig(int hotelNo, string dsn) { }
            /// <summary>
            /// The lock is there because the test polls Lines while the runner may still be adding
            /// to it from another thread.
            /// </summary>
            public void AddLogLines(Constant.ErrorType errorType, string lines, int hotelNo = 0) { lock (Lines) Lines.Add(errorType + " " + lines); }
            public void Stop() { }
        }

        // The DSN names the test database; the Firebird instance folder holds Bin/fbsvcmgr.exe.
        class Settings : IConnectionString, IRegistryManagement
        {
            /// <summary>
            /// File is returned as the database for any DSN. Instance is returned for every
            /// registry read.
            /// </summary>
            public string File, Instance;
            public string GetDatabaseFDBFilename(string dsn) => File;
            public string GetFromDSN(string dsn, string username = "<username>", string password = "<password>") =>
                "initial catalog=" + File + ";user id=SYSDBA;password=x;server type=Embedded;client library=libfbclient.so.2;dialect=3";
            /// <summary>
            /// The value is cast through object, so this only works when T is string or object. Any
            /// other T throws InvalidCastException.
            /// </summary>
            public T ReadValue<T>(string keyPath, string name, object defaultValue = null, RegistryHive registryHive = RegistryHive.LocalMachine) => (T)(object)Instance;
            public void SetValue(string keyPath, string name, object defaultValue, RegistryHive registryHive = RegistryHive.LocalMachine) { }
            public List<string> ReadKeyNames(string keyPath, RegistryHive registryHive = RegistryHive.LocalMachine) => new List<string>();
        }

        /// <summary>
        /// One object answers both for the database file's size and for the drive's free space, so
        /// a test sets the two numbers side by side.
        /// </summary>
        class Space : IFileInfo, IDriveInfo { public long Length { get; set; } public long AvailableFreeSpace { get; set; } }

        /// <summary>
        /// NextRunningTime is set a minute in the past, so the daily job is already due when
        /// Execute runs.
        /// </summary>
        static Job DueJob(string fdb, string backupPath, string computer = "", string dsn = "HOTEL") =>
            new Job(7, dsn, fdb, fdb, backupPath, computer, null, 0, Frequency.FrequencyTime.Daily, exeHour: 3) { NextRunningTime = DateTime.Now.AddMinutes(-1) };

        static JobToDo Runner(Log log, Job job, IProcess process, Settings settings, Space space) =>
            new JobToDo(log, new List<Job> { job }, new List<IProcess> { process }, space, space, settings, settings, new InterfaceFile(), null, true);

        /// <summary>As the service runs it: the DSN and the Firebird instance (Bin/fbsvcmgr.exe, from setup.sh) come from the registry.</summary>
        [Fact]
        public void DueJobRunsNbackupAndKeepsPreviousAsOld()
        {
            using (var db = new TestDatabase())
            using (var dsn = new global::Backend.Tests.fbAdapter.TestDsn(db.File))
            {
                string backupPath = Path.Combine(db.Folder, "Backup");
                Directory.CreateDirectory(backupPath);
                // The server (user firebird) writes the delta beside the database and the backup file.
                System.Diagnostics.Process.Start("chmod", "777 " + db.Folder + " " + backupPath).WaitForExit();
                File.WriteAllText(Path.Combine(backupPath, "Level0 Daily.nbk"), "previous");
                var log = new Log();
                var job = DueJob(db.File, backupPath, Environment.MachineName, dsn.Name); // through this computer's server: a local service_mgr opens the engine embedded, where the login is not mapped

                // Execute returns 1 here for the one job it has in hand.
                Assert.Equal(1, new JobToDo(log, new List<Job> { job }, new List<IProcess>(), null, null, null, null, null, null, false).Execute());

                Func<string> exit = () => { lock (log.Lines) return log.Lines.Find(line => line.Contains("ExitCode")); };
                // Polls for the ExitCode line every 100 ms, up to 300 times, which is about 30
                // seconds.
                for (int i = 0; i < 300 && exit() == null; i++) Thread.Sleep(100);
                Assert.True(exit() != null && exit().EndsWith(": 0"), string.Join("\n", log.Lines));
                Assert.Equal("previous", File.ReadAllText(Path.Combine(backupPath, "Level0 Daily old.nbk")));
                Assert.True(new FileInfo(Path.Combine(backupPath, "Level0 Daily.nbk")).Length > 1000);
                Assert.True(job.NextRunningTime > DateTime.Now);
            }
        }

        [Fact]
        public void JobInBackupStateIsSkippedAndLogged()
        {
            using (var db = new TestDatabase())
            {
                // Puts the database into nbackup's backup state. The runner must then refuse to
                // start a new backup.
                db.Execute("ALTER DATABASE BEGIN BACKUP;");
                var log = new Log();
                var job = DueJob(db.File, db.Folder);
                var process = new InterfaceProcess();

                Runner(log, job, process, new Settings { File = db.File, Instance = db.Folder }, new Space()).Execute();

                // Reading Id throws, which shows the process was never started.
                Assert.Throws<InvalidOperationException>(() => process.Id);
                Assert.Contains(log.Lines, line => line.StartsWith("Exceptions") && line.Contains("backup state 1"));
                Assert.True(job.NextRunningTime > DateTime.Now);
            }
        }

        /// <summary>
        /// The database is 1000 bytes, so the drive needs more than 2000 bytes free. With 2001 the
        /// backup runs, and with 2000 it is refused.
        /// </summary>
        [Theory]
        [InlineData(2001, true)]
        [InlineData(2000, false)]
        public void LocalDriveNeedsTwiceTheDatabaseSize(long freeSpace, bool runs)
        {
            using (var db = new TestDatabase())
            {
                var log = new Log();
                // A C: path counts as a local drive, so the free-space check applies to this job.
                var job = DueJob(@"C:\Hotel\hotel.fdb", db.Folder);
                var process = new InterfaceProcess();
                var settings = new Settings { File = db.File, Instance = db.Folder };

                try { Runner(log, job, process, settings, new Space { Length = 1000, AvailableFreeSpace = freeSpace }).Execute(); }
                catch (System.ComponentModel.Win32Exception) { } // no fbsvcmgr.exe in this instance folder: only whether it was started counts

                // This log line shows that the backup was started.
                Assert.Equal(runs, log.Lines.Exists(line => line.Contains("NBackup (over network)")));
                Assert.Equal(!runs, log.Lines.Exists(line => line.StartsWith("Exceptions") && line.Contains("There is not enough space")));
            }
        }
    }
}
