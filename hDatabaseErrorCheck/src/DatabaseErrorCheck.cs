/*
 * Runs as a Windows service that watches the Firebird server's firebird.log and emails a notice
 * when a new internal consistency-check error appears. OnStart hands setup to a short-lived thread
 * that points a FileSystemWatcher at the Firebird folder found in the registry. Each size change
 * of the log rereads the whole file and cuts out the last matching error with some preceding
 * lines. It compares that text with the copy saved in last_error.dat. Only when they differ, or no
 * file exists, does it overwrite the file, load SMTP settings from the database and send the mail.
 */
using EASendMail;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Threading;

namespace hDatabaseErrorCheck
{
    public class DatabaseErrorCheck : ServiceBase
    {
        #region Constructor

        /// <summary>
        /// Matched case-insensitively against the whole log; only its last occurrence is reported.
        /// </summary>
        private const string CORRUPT_STRING = "internal gds software consistency check";
        private bool debug_in_visual_studio = false;
        private string className = string.Empty;
        private CommonLog commonLog = new CommonLog();

        public DatabaseErrorCheck()
        {
            InitializeComponent();
            className = this.ServiceName + ".";

            // When the flag is set the service starts itself from the constructor, so it can run
            // outside the service control manager; OnStart never reads the argument array.
            if (debug_in_visual_studio)
            {
                string[] args = new string[6];
                this.OnStart(args);
            }
        }

        #endregion

        /// <summary>
        /// Kept as a field so the watcher keeps raising events after the setup thread has ended.
        /// </summary>
        FileSystemWatcher fileWatch = new FileSystemWatcher();
        private IContainer components = null;

        protected override void OnStart(string[] args)
        {
            // Setup runs on its own thread so OnStart returns to the service control manager
            // without waiting on the registry lookup.
            Thread checkErrorThread = new Thread(CheckErrorThread);
            checkErrorThread.Start();
        }

        private void CheckErrorThread()
        {
            fileWatch.Path = GetFirebirdPath();
            // Only size changes are reported, which is how appends to the log show up.
            fileWatch.NotifyFilter = NotifyFilters.Size;
            fileWatch.Filter = "firebird.log";
            fileWatch.Changed += new FileSystemEventHandler(OnFirebirdLogChanged);
            fileWatch.EnableRaisingEvents = true;

            Thread.Sleep(1500);
        }

        private string GetFirebirdPath()
        {
            string methodName = className + "GetFirebirdPath";
            RegistryKey myRegistryHive = null;
            RegistryKey myRegistryKey = null;
            string myKeyPath = @"SOFTWARE\Firebird Project\Firebird Server\Instances";
            string firebirdPath = string.Empty;

            try
            {
                // The registry view follows the OS bitness, so the 64-bit view is read on 64-bit
                // Windows even from a 32-bit process.
                if (Environment.Is64BitOperatingSystem)
                    myRegistryHive = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                else
                    myRegistryHive = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry32);

                if (myRegistryHive != null)
                    myRegistryKey = myRegistryHive.OpenSubKey(myKeyPath);

                if (myRegistryKey == null)
                {
                    commonLog.LogEvent(EventLogEntryType.Error, methodName, "myRegistryKey = null");
                }
                else
                {
                    RegistryKey RK = myRegistryKey.OpenSubKey(myKeyPath);
                    // DefaultInstance holds the Firebird folder; a missing Instances key is logged
                    // instead and leaves the result empty.
                    firebirdPath = (string)myRegistryKey.GetValue("DefaultInstance");
                }
            }
            catch (Exception ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
            finally
            {
                if (myRegistryKey != null)
                    myRegistryKey.Close();

                if (myRegistryHive != null)
                    myRegistryHive.Close();
            }

            return firebirdPath;
        }

        private void GetLastErrorInDatFile(string error)
        {
            string methodName = className + "GetLastErrorInDatFile";
            // The program path comes from the registry; when it is empty the file name stays
            // relative.
            string lastErrorFilename = Path.Combine(CRegistry.GetProgramPath(), "last_error.dat");
            bool sendEmail = false;

            if (File.Exists(lastErrorFilename))
            {
                using (StreamReader sr = new StreamReader(new FileStream(lastErrorFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    string lastError = sr.ReadToEnd();

                    // Exact, case-sensitive comparison with the stored text, which LogNewError
                    // writes unchanged, so the same snippet seen again sends nothing.
                    if (!error.Equals(lastError))
                    {
                        sendEmail = true;
                    }
                }
            }
            else
            {
                sendEmail = true;
            }

            if (sendEmail)
            {
                commonLog.LogEvent(EventLogEntryType.Information, methodName, "Internal GDS error found and it's a NEW error.");

                LogNewError(lastErrorFilename, error);
            }
            else
                commonLog.LogEvent(EventLogEntryType.Information, methodName, "Internal GDS error found and it's NOT a new error.");
        }

        private string LookForLastInternalGDSError(string firebirdLog)
        {
            string methodName = className + "LookForLastInternalGDSError";
            string lastInternalGDSError = string.Empty;
            // LastIndexOf returns -1 when the phrase is absent; the method then returns an empty
            // string, which the caller treats as nothing to report.
            int index = firebirdLog.LastIndexOf(CORRUPT_STRING, StringComparison.OrdinalIgnoreCase);

            if (index != -1)
            {
                commonLog.LogEvent(EventLogEntryType.Information, methodName, "Internal GDS error found.");

                int start = index;
                int end = index;

                // navigate futher away looking for return lines!
                for (int c = 0; c < 4; c++)
                {
                    // Post-decrement leaves start one character before each newline it stops on,
                    // so four passes step back over the newline before the matching line and three
                    // more. For L1\nL2\nL3\nL4\nL5 with the match in L5, start ends at index 1,
                    // the last character of L1, so the snippet covers that character then L2 to
                    // L5; it stops at 0 if fewer newlines exist.
                    while (start > 0 && firebirdLog[start--] != '\n') { }
                }

                // navigate to where the return is at the start, to grab the full error message (plus some more characters...)
                while (end < firebirdLog.Length && firebirdLog[end++] != '\n') { }

                // copy the last internal error encountered
                lastInternalGDSError = firebirdLog.Substring(start, end - start).Trim();
            }

            // The forward scan stops just past the newline that ends the matching line, or at the
            // end of the text, and Trim drops edge whitespace, so this is the exact text compared
            // and mailed.
            return lastInternalGDSError;
        }

        private void LogNewError(string lastErrorFilename, string error)
        {
            string methodName = className + "LogNewError";
            // new error found 
            using (StreamWriter sw = new StreamWriter(new FileStream(lastErrorFilename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
            {
                // FileMode.Create truncates any earlier text, so the file holds only the latest
                // error; it is written before the mail is attempted, so a failed send is not
                // retried for the same error.
                sw.Write(error);
            }

            // e-mail error
            Database db = new Database(CRegistry.GetDSN());
            // A null configuration, from any database failure, skips the mail with no further log
            // beyond what Database already wrote.
            Configuration configuration = db.FetchConfiguration();

            if (configuration != null)
            {
                // The body is hotel name, telephone, a blank line, then the error snippet; the
                // sender is the hotel address, while recipient and subject come from the registry
                // or its defaults.
                SendMail(configuration.SMTPServer, configuration.SMTPPort, configuration.HotelEmail, CRegistry.GetEmailTo(), CRegistry.GetSubject(),
                         configuration.HotelName + "\r\n" + configuration.HotelTelephone + "\r\n\r\n" + error, configuration.SMTPUser, configuration.SMTPPassword,
                         configuration.SMTPUseSSL);
            }
        }

        private void OnFirebirdLogChanged(object source, FileSystemEventArgs e)
        {
            // Events are switched off first so size changes made while the log is read do not
            // start overlapping handlers; they are switched back on after the catch, even when
            // handling failed.
            fileWatch.EnableRaisingEvents = false;

            string methodName = className + "OnFirebirdLogChanged";
            string internalError = string.Empty;

            try
            {
                // ReadWrite sharing lets Firebird keep appending while the log is read; the folder
                // is looked up in the registry again on each change.
                using (StreamReader sr = new StreamReader(new FileStream(Path.Combine(GetFirebirdPath(), "firebird.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    internalError = LookForLastInternalGDSError(sr.ReadToEnd());
                }

                if (!string.IsNullOrWhiteSpace(internalError))
                    GetLastErrorInDatFile(internalError);
            }
            catch (Exception ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }

            fileWatch.EnableRaisingEvents = true;
        }

        private void SendMail(string server, int port, string fromEmail, string toEmail, string subject, string body, string username, string password, bool useSsl)
        {
            string methodName = className + "SendMail";

            // Request a 30 days evaluation license key: http://www.emailarchitect.net/easendmail/sdk/eval.aspx.
            // How to buy a license key? http://www.emailarchitect.net/easendmail/sdk/buy.aspx

            SmtpMail strMail = new SmtpMail("EASENDMAIL_LICENSE_KEY_PLACEHOLDER");

            try
            {
                strMail.From = fromEmail;
                strMail.To = toEmail;
                strMail.Subject = subject;
                strMail.TextBody = body;

                SmtpServer oServer = new SmtpServer(server, port);

                // Credentials are set only when both are non-blank; otherwise the server is used
                // without authentication.
                if (!string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(password))
                {
                    oServer.User = username;
                    oServer.Password = password;
                }

                // Only set when the database flag is true; otherwise the library's default
                // connection type stays.
                if (useSsl)
                    oServer.ConnectType = SmtpConnectType.ConnectSSLAuto;

                // The method name plus a suffix is the event source, so these two entries each
                // register their own source.
                commonLog.LogEvent(EventLogEntryType.SuccessAudit, methodName + ": Send email", "");
                SmtpClient oSmtplient = new SmtpClient();
                oSmtplient.SendMail(oServer, strMail);
                commonLog.LogEvent(EventLogEntryType.SuccessAudit, methodName + ": Email sent", "");
            }
            catch (SmtpTerminatedException ex)
            {
                // Every failure kind is logged the same way and none propagates, so the watcher
                // handler is never interrupted by a send failure.
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
            catch (SmtpServerException ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
            catch (SocketException ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
            catch (Win32Exception ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
            catch (Exception ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ServiceName = "DatabaseErrorCheck";
        }
    }
}
