using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Xunit;
using ErrorCheckService = hDatabaseErrorCheck.DatabaseErrorCheck;
using ErrorCheckDatabase = hDatabaseErrorCheck.Database;

namespace Backend.Tests.hDatabaseErrorCheck
{
    /// <summary>
    /// The service reads its settings from the registry (Firebird's DefaultInstance holds the watched firebird.log; DSN
    /// and ProgramPath, for last_error.dat, under Allerel Software\DatabaseErrorCheck) and logs to the event log, which
    /// Mono keeps in files under MONO_EVENTLOG_TYPE=local:folder. The tests point all of them at a temporary folder and
    /// put the registry back afterwards; one class, so they never overlap.
    /// </summary>
    public class DatabaseErrorCheckTests : IDisposable
    {
        static readonly string SettingsKey = @"Software\" + (Environment.Is64BitOperatingSystem ? @"Wow6432Node\" : "") + @"Allerel Software\DatabaseErrorCheck";
        const string InstancesKey = @"SOFTWARE\Firebird Project\Firebird Server\Instances";
        const string Dsn = "BT021";
        const string GdsError = "internal gds software consistency check (wrong record length (183), file: vio.cpp line: 1524)";

        readonly string folder = Path.Combine(Path.GetTempPath(), "bt021-" + Guid.NewGuid().ToString("N"));
        readonly object[] saved;
        readonly string savedEventLogType = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");

        string EventLogFolder => Path.Combine(folder, "eventlog");
        string FirebirdLog => Path.Combine(folder, "firebird.log");

        public DatabaseErrorCheckTests()
        {
            Directory.CreateDirectory(folder);
            saved = new[] { Get(SettingsKey, "DSN"), Get(SettingsKey, "ProgramPath"), Get(InstancesKey, "DefaultInstance") };
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + EventLogFolder);
        }

        public void Dispose()
        {
            Set(SettingsKey, "DSN", saved[0]);
            Set(SettingsKey, "ProgramPath", saved[1]);
            Set(InstancesKey, "DefaultInstance", saved[2]);
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\ODBC\ODBC.INI\" + Dsn, false);
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", savedEventLogType);
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        static object Get(string key, string name)
        {
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(key)) return k?.GetValue(name);
        }

        static void Set(string key, string name, object value)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
                if (value == null) k.DeleteValue(name, false); else k.SetValue(name, value);
        }

        static void RegisterDsn(string database)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"Software\ODBC\ODBC.INI\" + Dsn)) k.SetValue("Dbname", database);
        }

        static string Entry(string message) => "\nvm\tSun Dec 13 11:25:00 2026\n\t" + message + "\n\n";

        /// <summary>The event log entries so far, as Mono's local event log writes them (one file each).</summary>
        string[] Events() => Directory.Exists(EventLogFolder)
            ? Directory.GetFiles(EventLogFolder, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText).ToArray()
            : new string[0];

        static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition());
        }

        class Service : ErrorCheckService
        {
            public void Start() => OnStart(new string[0]);
        }

        [Fact]
        public void NewGdsErrorIsRecordedAndHandedToTheMailComponentOnce()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("UPDATE CONFIGURATION SET EMAIL_SERVER = '127.0.0.1', EMAIL_PORT = 25, EMAIL_USERNAME = '', EMAIL_PASSWORD = '', " +
                           "HOTEL_NAME = 'Hotel Test', HOTEL_TELEPHONE_1 = '555 0100', HOTEL_EMAIL = 'hotel@hotel.example';");
                RegisterDsn(db.File);
                Set(SettingsKey, "DSN", Dsn);
                Set(SettingsKey, "ProgramPath", folder);
                Set(InstancesKey, "DefaultInstance", folder);
                File.WriteAllText(FirebirdLog, Entry("INET/inet_error: read errno = 104"));

                using (var service = new Service())
                {
                    service.Start();
                    var watcher = (FileSystemWatcher)typeof(ErrorCheckService).GetField("fileWatch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
                    WaitFor(() => watcher.EnableRaisingEvents); // the watcher is armed on the service's own thread
                    File.AppendAllText(FirebirdLog, Entry(GdsError));

                    // The mail goes to the mail component, whose licence check refuses it.
                    WaitFor(() => Events().Any(e => e.Contains("Source: DatabaseErrorCheck.SendMail\n") && e.Contains("Invalid license code")));
                    string recorded = File.ReadAllText(Path.Combine(folder, "last_error.dat"));
                    Assert.EndsWith("vm\tSun Dec 13 11:25:00 2026\n\t" + GdsError, recorded);
                    Assert.Single(Events(), e => e.Contains("Source: DatabaseErrorCheck.SendMail: Send email"));

                    // The log grows again with the same last error: it is not handled twice.
                    File.AppendAllText(FirebirdLog, Entry("INET/inet_error: read errno = 104"));
                    WaitFor(() => Events().Any(e => e.Contains("it's NOT a new error")));
                    Assert.Equal(recorded, File.ReadAllText(Path.Combine(folder, "last_error.dat")));
                    Assert.Single(Events(), e => e.Contains("Source: DatabaseErrorCheck.SendMail: Send email"));
                }
            }
        }

        [Theory]
        // Only the last error counts, in any case, with the lines before it (the scan back also keeps the last
        // character of the fourth line up).
        [InlineData("a\n" + GdsError + "\nc4\nd3\nd2\nd1\nINTERNAL GDS SOFTWARE CONSISTENCY CHECK (x)\ne\n", "4\nd3\nd2\nd1\nINTERNAL GDS SOFTWARE CONSISTENCY CHECK (x)")]
        [InlineData("x\n" + GdsError + "\n", "x\n" + GdsError)]
        [InlineData("INET/inet_error: read errno = 104\n", "")]
        public void TheLastErrorIsTakenWithTheLinesBeforeIt(string firebirdLog, string expected)
        {
            MethodInfo look = typeof(ErrorCheckService).GetMethod("LookForLastInternalGDSError", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var service = new ErrorCheckService())
                Assert.Equal(expected, look.Invoke(service, new object[] { firebirdLog }));
        }

        [Fact]
        public void MailSettingsWithAnEmptyColumnGiveNoMail()
        {
            using (var db = new TestDatabase())
            {
                // The hotel row as the schema makes it: no mail server, no hotel name.
                RegisterDsn(db.File);
                Assert.Null(new ErrorCheckDatabase(Dsn).FetchConfiguration());
                Assert.Contains(Events(), e => e.Contains("Source: Database.FetchConfiguration\n"));
            }
        }
    }
}
