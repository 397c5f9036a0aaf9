/*
 * Turns log text into separate lines for the local queue in the configuration and also sends the
 * whole text to a remote log. Each AddLogLines call builds a fresh LogManagement settings object
 * from the current configuration and uses it for both the split and the forward. Stop ends the
 * remote log.
 */
using System.Collections.Generic;
using System.Net.Mail;
using LogManagement;
using LormeRa;
using static LormeRa.Constant;

namespace CommonInterface
{
    /// <summary>
    /// Splits log text into lines, keeps them in the local queue, and forwards the full text to the
    /// remote log.
    /// </summary>
    public class InterfaceLog
    {
        private readonly Log log;
        private readonly ConfigurationLog logConfig;
        private string lastTimeStamp = string.Empty;

        public InterfaceLog(ConfigurationLog logConfig)
        {
            this.logConfig = logConfig;
            log = new Log(logConfig.EmailConfig);
        }

        public List<string> AddLogLines(string logLines, ErrorType errorType, string errorCode, int maxLines = 1000,
            bool isPause = false)
        {
            // Built again on every call, so changes made to the hotel, support, database or
            // declaration settings take effect on the next call.
            var logConfigLog = new LogManagement.ConfigurationLog(
                new MailAddress(logConfig.Hotel.HotelEmail, logConfig.Hotel.HotelName),
                new MailAddress(logConfig.Support.SupportEmail, logConfig.Support.SupportName), logConfig.Database.Dsn,
                "BELSATRA", "MinguS", logConfig.Database.DatabaseCallback, logConfig.Database.HotelNo,
                logConfig.Database.SubHotelNo, logConfig.Declaration.InterfaceNumber,
                (Protocol)logConfig.Declaration.Protocol, logConfig.Declaration.Workstation, logConfig.ip);
            // The split and the forward share this one strategy, with the origin marked Local.
            var strategy = new Strategy(errorType, ErrorOrigin.Local, string.Empty);
            var logLinesArray = Log.SplitLogLines(new LogManagement.LogLines(logLines, strategy),
                logConfigLog);
            // The flag passed is false only for Fatal and Warning and true for every other error
            // type.
            foreach (string logLine in logLinesArray)
                logConfig.AddLogLine(logLine, 
                    errorType != ErrorType.Fatal && errorType != ErrorType.Warning, maxLines, isPause);
            // The remote log receives the original text, not the split lines.
            log.AddLogLines(new LogManagement.LogLines(logLines, strategy), logConfigLog);
            return logLinesArray;
        }

        public void Stop()
        {
            // Any exception thrown by Stop is swallowed, so calling it never throws.
            try
            {
                if (log != null)
                    log.Stop();
            }
            catch
            {
            }
        }
    }
}
