using System;
using System.Diagnostics;

namespace LormeRa
{
    /// <summary>
    /// Writes entries to the Application event log under the given source.
    /// </summary>
    public class LogEvent
    {
        private readonly EventLog eventLog;

        public LogEvent(string source)
        {
            if (!EventLog.SourceExists(source))
                EventLog.CreateEventSource(source, "Application");
            this.eventLog = new EventLog("Application") { Source = source };
        }

        public void Add(EventLogEntryType entryType, string message, Exception exception = null)
        {
            this.eventLog.WriteEntry(exception == null ? message : message + Environment.NewLine + exception, entryType);
        }

        public void Close()
        {
            this.eventLog.Close();
        }
    }
}
