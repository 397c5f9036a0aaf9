/*
 * Writes each log line to the Windows event log and, when an interface was given, to the common
 * interface log. Every line is prefixed with the hotel number and the DSN that AddHotelConfig
 * registered for that hotel. The DSN map can be used from several threads, so it is read and
 * written only under its lock. Event-log failures are swallowed, so they do not prevent the
 * interface log write.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace hNBackup
{
    /// <summary>
    /// Writes the service's lines to the event log (source "hNBackup") and to the common interface
    /// log, each line under its hotel and the hotel's DSN.
    /// </summary>
    public class hNBackupLog : IhNBackupLog
    {
        private const string source = "hNBackup";
        private readonly CommonInterface.Interface interfaceBase;
        private readonly Dictionary<int, string> hotelDsns = new Dictionary<int, string>();

        public hNBackupLog(CommonInterface.Interface interfaceBase)
        {
            this.interfaceBase = interfaceBase;
            try
            {
                // A failure to check or create the source is ignored; WriteEntry below is guarded
                // the same way.
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, "Application");
            }
            catch
            {
            }
        }

        public void AddHotelConfig(int hotelNo, string dsn)
        {
            // Assigning through the indexer replaces the DSN already stored for this hotel instead
            // of throwing on a duplicate key.
            lock (hotelDsns)
                hotelDsns[hotelNo] = dsn;
        }

        public void AddLogLines(LormeRa.Constant.ErrorType errorType, string lines, int hotelNo = 0)
        {
            string dsn;
            lock (hotelDsns)
                hotelDsns.TryGetValue(hotelNo, out dsn);
            // For example, hotel 3 registered with DSN "X" gives "Hotel 3 (X): text"; the default
            // hotel 0, with no entry, gives "Hotel 0: text".
            string text = "Hotel " + hotelNo.ToString() + (string.IsNullOrEmpty(dsn) ? string.Empty : " (" + dsn + ")") + ": " + lines;
            try
            {
                // Only Exceptions is written as Error; every other type is written as Information.
                EventLog.WriteEntry(source, text, errorType == LormeRa.Constant.ErrorType.Exceptions ? EventLogEntryType.Error : EventLogEntryType.Information);
            }
            catch
            {
            }
            if (interfaceBase != null)
                interfaceBase.WriteLog(text, string.Empty, errorType);
        }

        public void Stop()
        {
            AddLogLines(LormeRa.Constant.ErrorType.Information, "Stop");
        }
    }
}
