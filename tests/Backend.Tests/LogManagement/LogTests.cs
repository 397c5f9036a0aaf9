/*
 * Feeds lines and XML messages to the log manager and checks where they end up: day files and
 * per-message files in a folder per DSN, an error row written through the caller's callback, an
 * alert mailed to a local SMTP peer, old files pruned, and a line limit read from the registry.
 * Log writes in the background, so every check polls through WaitFor for up to 15 s rather than
 * reading right away. Each test uses a random DSN, so its folder is its own. Every Log it makes is
 * kept so that Dispose can stop it before deleting that folder. ErrorStrategyTests checks, with no
 * I/O, which outputs a line gets and how repeats are held back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using global::LogManagement;
using global::LormeRa;
using Microsoft.Win32;
using Backend.Tests.LormeRa;
using Xunit;
using static global::LormeRa.Constant;
using static global::LormeRa.Delegates;

namespace Backend.Tests.LogManagement
{
    /// <summary>
    /// The log folders are those of the program: under Mono, CommonApplicationData is /usr/share and the code's backslash
    /// pieces are folder separators under MONO_IOMAP=all (test.sh). Each test logs for hotel 9046 under its own DSN and
    /// removes that DSN's folder.
    /// </summary>
    public class LogTests : IDisposable
    {
        const int HotelNo = 9046;
        /// <summary>
        /// Resolves to the shared application-data folder of the platform, with the hotel number as
        /// the last folder.
        /// </summary>
        static readonly string HotelFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software", "Belsatra", HotelNo.ToString());
        /// <summary>
        /// Eight hex characters of a fresh GUID keep each test's files apart from other tests and
        /// other runs.
        /// </summary>
        readonly string dsn = "LOGTEST" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Holds every Log made through NewLog, so that Dispose can stop each one.
        /// </summary>
        readonly List<Log> logs = new List<Log>();

        /// <summary>
        /// The folder layout under the DSN that Log uses for the values Config passes: the kind
        /// ("Log" or "Xml") and then a fixed tail.
        /// </summary>
        string Folder(string kind) => Path.Combine(HotelFolder, dsn, kind, "Interface", "Hobic", "7", "h2");

        /// <summary>
        /// Only the callback and the hotel address change between tests; the other arguments stay
        /// fixed so that Folder matches the path Log writes to.
        /// </summary>
        ConfigurationLog Config(DatabaseCallback callback = null, MailAddress hotelEmail = null) =>
            new ConfigurationLog(hotelEmail, new MailAddress("support@example.com"), dsn, "BELSATRA", "<db-password>", callback, HotelNo, 2, 7, Protocol.Hobic, "WS1", "127.0.0.1");

        Log NewLog(ConfigurationSmtp smtp = null)
        {
            // A null smtp is passed by the tests that send no mail.
            var log = new Log(smtp);
            logs.Add(log);
            return log;
        }

        static Strategy Strategy(ErrorType type, string code = "E42") => new Strategy(type, ErrorOrigin.Pms, code);

        /// <summary>
        /// Returns the last value read even when the condition was never met, so the caller's
        /// assertion reports what was found instead of the wait throwing. Example: polling a day
        /// file until it contains "second".
        /// </summary>
        static T WaitFor<T>(Func<T> read, Func<T, bool> done)
        {
            var watch = Stopwatch.StartNew();
            T value = read();
            while (!done(value) && watch.Elapsed < TimeSpan.FromSeconds(15))
            {
                Thread.Sleep(100);
                value = read();
            }
            return value;
        }

        /// <summary>
        /// Gives an empty array while the writer has not yet made the folder, so polling does not
        /// throw.
        /// </summary>
        static string[] Files(string folder, string pattern) => Directory.Exists(folder) ? Directory.GetFiles(folder, pattern) : new string[0];

        [Fact]
        public void LinesGoToTheDayFileOfTheInterface()
        {
            var log = NewLog();
            // The second line carries a 16-digit card-like number, which must come out masked.
            var returned = log.AddLogLines(new LogLines("first line" + Environment.NewLine + "second line 4111 1111 1111 1111", Strategy(ErrorType.Debug)), Config());
            Assert.True(returned.WriteLog);

            string file = Path.Combine(Folder("Log"), DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            string text = WaitFor(() => File.Exists(file) ? File.ReadAllText(file) : "", t => t.Contains("second"));
            // Splits on the platform newline and drops empty entries, so a trailing newline does
            // not add a line.
            var lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Each line gets the time stamp and the padded type; an empty Ok line closes the entry; card numbers are masked.
            Assert.Equal(3, lines.Length);
            Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d\.\d\d\.\d\d Debug +\] first line$", lines[0]);
            Assert.EndsWith("] second line xxxx xxxx xxxx xxxx", lines[1]);
            Assert.Matches(@"^\[.{19} Ok +\] $", lines[2]);
        }

        [Fact]
        public void XmlLogsGoToOneFilePerMessageInTheFolderOfTheirType()
        {
            var log = NewLog();
            // The reference holds slashes and the time stamp is fixed, so the file name asserted
            // below is fully known.
            log.AddLogFile(new XmlLog("<OTA_CancelRQ/>", XmlLogType.CANCEL, "res/17/1", new DateTime(2024, 3, 5, 14, 7, 9)), Config());

            string folder = Path.Combine(Folder("Xml"), XmlLogTypeToPath[XmlLogType.CANCEL]);
            string[] files = WaitFor(() => Files(folder, "*.xml"), f => f.Length > 0);
            // Assert.Single fails if the folder holds more than one file.
            Assert.Equal(Path.Combine(folder, "res171_CANCEL_2024-03-05 14.07.09.xml"), Assert.Single(files));
            Assert.Equal("<OTA_CancelRQ/>", File.ReadAllText(files[0]));
        }

        [Fact]
        public void AnErrorIsWrittenToTheDatabaseThroughTheCallersCallback()
        {
            using (var db = new TestDatabase())
            {
                // As 002's Database.DatabaseCallback: one TALMEVAN_ERROR row per error, in the database of the DSN.
                var written = new ManualResetEventSlim();
                // dsnName and username come from the ConfigurationLog. They are appended to NAME
                // so that the assertion can check which values Log passed.
                DatabaseCallback callback = (dsnName, username, password, row) =>
                {
                    // With pooling off, disposing the connection closes it, so no idle connection
                    // is left on the test database when it is disposed.
                    using (var connection = new FbConnection(db.ConnectionString + ";pooling=false"))
                    using (var command = new FbCommand("insert into TALMEVAN_ERROR (RECORD_NO, SOURCE_ID, CONFIRMATION, CODE, CREATED_DATE, CREATED_TIME, NAME, TEXT_MESSAGE) values (0, @source, @confirmation, @code, current_date, current_time, @name, @text)", connection))
                    {
                        connection.Open();
                        command.Parameters.AddWithValue("@source", row.SourceId);
                        command.Parameters.AddWithValue("@confirmation", row.ConfirmationNumber);
                        command.Parameters.AddWithValue("@code", row.Code);
                        command.Parameters.AddWithValue("@name", row.Name + " " + dsnName + " " + username);
                        command.Parameters.AddWithValue("@text", row.TextMessage);
                        command.ExecuteNonQuery();
                    }
                    // Set only after the insert, so the test's Wait returns once the row exists.
                    written.Set();
                };
                var log = NewLog();
                // The ConfigurationDatabaseLog value ends up in the CONFIRMATION column.
                var strategy = new Strategy(ErrorType.Error, ErrorOrigin.Pms, "E42", null, null, new ConfigurationDatabaseLog("17898-1"));
                log.AddLogLines(new LogLines("Could not post to the CRS", strategy), Config(callback));

                Assert.True(written.Wait(TimeSpan.FromSeconds(20)));
                // The strategy's origin is Pms, yet the row's SOURCE_ID is the Hobic origin, the
                // protocol given in Config.
                Assert.Equal(new object[] { (int)ErrorOrigin.Hobic, "17898-1", "E42", "Interface Hobic " + dsn + " BELSATRA", "Could not post to the CRS" }, ReadRow(db));
            }
        }

        static object[] ReadRow(TestDatabase db)
        {
            using (var connection = new FbConnection(db.ConnectionString + ";pooling=false"))
            using (var command = new FbCommand("select SOURCE_ID, CONFIRMATION, CODE, NAME, TEXT_MESSAGE from TALMEVAN_ERROR", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    // Returns null when no row exists, so the assertion fails on the comparison
                    // rather than on an exception.
                    if (!reader.Read()) return null;
                    var row = new object[5];
                    reader.GetValues(row);
                    return row;
                }
            }
        }

        [Fact]
        public void AnErrorIsMailedToTheHotelAndSupportThroughTheSmtpServer()
        {
            using (var peer = new SmtpPeer())
            {
                // Points the mailer at the local peer's port.
                var log = NewLog(new ConfigurationSmtp("127.0.0.1", peer.Port, false, false, string.Empty, string.Empty));
                log.AddLogLines(new LogLines("Could not post to the CRS", Strategy(ErrorType.Error)), Config(hotelEmail: new MailAddress("hotel@example.com", "Hotel Nord")));

                Assert.True(peer.Session.Wait(TimeSpan.FromSeconds(20)));
                // The peer's session can end before Log clears its queue, so the test waits for
                // the queue to empty too.
                Assert.True(WaitFor(log.IsEmailQueueEmpty, empty => empty));
                // The sender is the support address, and both the hotel and support addresses are
                // recipients.
                Assert.Contains("MAIL FROM:<support@example.com>", peer.Commands);
                Assert.Contains("RCPT TO:<hotel@example.com>", peer.Commands);
                Assert.Contains("RCPT TO:<support@example.com>", peer.Commands);
                Assert.Contains("Subject: Alertes Interface Hobic", peer.Data);
                Assert.Contains("Could not post to the CRS", peer.Data);
                Assert.Contains("Hotel number: 9046", peer.Data);
            }
        }

        [Fact]
        public void OldFilesAreCleared()
        {
            string logFolder = Folder("Log"), xmlFolder = Path.Combine(Folder("Xml"), XmlLogTypeToPath[XmlLogType.Send]);
            Directory.CreateDirectory(logFolder);
            Directory.CreateDirectory(xmlFolder);
            // Mono gives a file the older of its change and write times as creation time.
            for (int day = 1; day <= 30; ++day)
                File.SetLastWriteTime(WriteFile(Path.Combine(logFolder, DateTime.Now.AddDays(-day).ToString("yyyy-MM-dd") + ".log")), DateTime.Now.AddDays(-day));
            // Written 29 days back, this file lies past the 28-day limit, and the next one (27
            // days) lies inside it.
            File.SetLastWriteTime(WriteFile(Path.Combine(xmlFolder, "old_Send.xml")), DateTime.Now.AddDays(-29));
            File.SetLastWriteTime(WriteFile(Path.Combine(xmlFolder, "recent_Send.xml")), DateTime.Now.AddDays(-27));

            var log = NewLog();
            // Writing one line and one XML file is what sets the pruning of both folders going.
            log.AddLogLines(new LogLines("started", Strategy(ErrorType.Ok)), Config());
            log.AddLogFile(new XmlLog("<Send/>", XmlLogType.Send, "new"), Config());

            // The 28 newest day files stay (today's among them); XML files older than 28 days go.
            var logFiles = WaitFor(() => Files(logFolder, "*.log"), f => f.Length == 28);
            // Today's new file plus the files from 1 to 27 days back make 28; the file from 28
            // days back is removed.
            Assert.Equal(28, logFiles.Length);
            Assert.DoesNotContain(logFiles, f => f.EndsWith(DateTime.Now.AddDays(-28).ToString("yyyy-MM-dd") + ".log"));
            // Sorted by name, "new_" comes before "recent_", so the wait ends once the new file
            // exists and the 29-day file is gone.
            var xmlFiles = WaitFor(() => Files(xmlFolder, "*.xml").Select(Path.GetFileName).OrderBy(f => f).ToArray(), f => f.Length == 2 && f[0].StartsWith("new_"));
            Assert.Equal("new_Send_", xmlFiles[0].Substring(0, 9));
            Assert.Equal("recent_Send.xml", xmlFiles[1]);
        }

        [Fact]
        public void AFixedLogFileLeavesTheOtherFilesOfItsFolder()
        {
            string folder = Path.Combine(HotelFolder, dsn, "Fixed"), file = Path.Combine(folder, "interface.log");
            Directory.CreateDirectory(folder);
            for (int i = 1; i <= 30; ++i)
                WriteFile(Path.Combine(folder, "other" + i + ".txt"));

            // This ConfigurationLog form writes to one named file in the given folder instead of
            // the dated folder layout.
            NewLog().AddLogLines(new LogLines("started", Strategy(ErrorType.Ok)), new ConfigurationLog(folder, "interface.log"));

            WaitFor(() => File.Exists(file) ? File.ReadAllText(file) : "", t => t.Contains("started"));
            // Gives any pruning that follows the write a second to run before the count.
            Thread.Sleep(1000);
            // The 30 other files plus interface.log make 31: nothing in the folder was removed.
            Assert.Equal(31, Files(folder, "*").Length);
        }

        static string WriteFile(string path)
        {
            File.WriteAllText(path, "old");
            return path;
        }

        [Fact]
        public void TheMaximumLinesKeptComeFromTheInterfaceSettingsOf002()
        {
            // 002 CommonInterface.Registry keeps LogMaximumLines (text) under HKLM\SOFTWARE\Allerel Software\Interface.
            const string keyName = @"SOFTWARE\Allerel Software\Interface";
            bool existed;
            // Notes whether the key existed, so that the cleanup removes the key only if this test
            // made it.
            using (var old = Registry.LocalMachine.OpenSubKey(keyName)) existed = old != null;
            using (var key = Registry.LocalMachine.CreateSubKey(keyName))
            {
                object before = key.GetValue(global::LogManagement.Log.LogMaxLinesRegistryName);
                // The limit is stored as text, as the interface settings keep it.
                key.SetValue(global::LogManagement.Log.LogMaxLinesRegistryName, "2");
                try
                {
                    var log = NewLog();
                    var config = Config();
                    foreach (var line in new[] { "one", "two", "three" })
                        log.AddLogLines(new LogLines(line, Strategy(ErrorType.Ok)), config);

                    // With the limit at 2, only the last entry stays: "three" and the empty Ok
                    // line that closes it, in that order.
                    var history = WaitFor(() => config.LogHistory.ToArray(), h => h.Length == 2 && h[1].EndsWith("] "));
                    Assert.Equal(2, history.Length);
                    Assert.EndsWith("] three", history[0]);
                }
                finally
                {
                    // Puts the earlier value back, or removes the value if there was none.
                    if (before == null) key.DeleteValue(global::LogManagement.Log.LogMaxLinesRegistryName, false);
                    else key.SetValue(global::LogManagement.Log.LogMaxLinesRegistryName, before);
                }
            }
            if (!existed) Registry.LocalMachine.DeleteSubKey(keyName, false);
        }

        public void Dispose()
        {
            // Stops every log and waits briefly, so that background writers are done before their
            // folders are deleted.
            foreach (var log in logs) log.Stop();
            Thread.Sleep(300);
            // IOException is ignored. The hotel folder is deleted without recursion, so it stays
            // while another DSN's folder is still in it.
            try { Directory.Delete(Path.Combine(HotelFolder, dsn), true); } catch (IOException) { }
            try { Directory.Delete(HotelFolder); } catch (IOException) { }
        }
    }

    public class ErrorStrategyTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the error history starts empty every time.
        /// </summary>
        readonly ErrorStrategy errorStrategy = new ErrorStrategy();
        readonly ConfigurationLog config = new ConfigurationLog(null, "test.log");

        Strategy Run(string text, ErrorType type, Strategy.GetStrategy callback = null, bool executed = true)
        {
            var lines = new LogLines(text, new Strategy(type, ErrorOrigin.Pms, "E42", getStrategyCallBack: callback));
            // The line is passed by ref, so the strategy the method settles on is read back from
            // it; the return value says whether the line was kept.
            Assert.Equal(executed, errorStrategy.ExecuteErrorStategy(config, ref lines));
            return lines.Strategy;
        }

        /// <summary>
        /// Flag order: file, database, alert, hotel mail, support mail.
        /// </summary>
        static bool[] Flags(Strategy s) => new[] { s.WriteLog, s.WriteDatabase, s.SendBelsatraAlert, s.SendEmailHotel, s.SendEmailSupport };

        [Fact]
        public void ARepeatedErrorIsOnlyLoggedOnceEveryThirtyMinutes()
        {
            var all = new[] { true, true, true, true, true };
            Assert.Equal(all, Flags(Run("disk full", ErrorType.Error)));
            // A repeat inside the window still goes to the file, but to nothing else.
            Assert.Equal(new[] { true, false, false, false, false }, Flags(Run("disk full", ErrorType.Error)));
            // A different text is a separate history key, so it is not held back even though it
            // starts with "disk full".
            Assert.Equal(all, Flags(Run("disk full on C", ErrorType.Critical)));
            // Other types are written to the file only, and never throttled.
            Assert.Equal(new[] { true, false, false, false, false }, Flags(Run("disk full", ErrorType.Warn)));

            // Moving the stored time back 31 minutes puts it outside the 30-minute window, so the
            // error gets every output again.
            errorStrategy.errorHistory["disk full"].DateTime = DateTime.Now.AddMinutes(-31);
            Assert.Equal(all, Flags(Run("disk full", ErrorType.Error)));
        }

        [Fact]
        public void TheCallersStrategyChoosesTheOutputsOrDropsTheLine()
        {
            // The caller's callback swaps in a strategy with only WriteLog and SendEmailSupport
            // set.
            Strategy fileOnly(ConfigurationLog c, Strategy s) => new Strategy(s.ErrorType, s.ErrorOrigin, s.ErrorCode) { WriteLog = true, SendEmailSupport = true };
            Assert.Equal(new[] { true, false, false, false, true }, Flags(Run("timeout", ErrorType.Error, fileOnly)));
            // A repeat inside the window clears the caller's outputs too.
            Assert.Equal(new[] { false, false, false, false, false }, Flags(Run("timeout", ErrorType.Error, fileOnly)));
            // A callback that returns null drops the line: the method returns false.
            Run("refused", ErrorType.Error, (c, s) => null, executed: false);
        }
    }
}
