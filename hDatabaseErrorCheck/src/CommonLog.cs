/*
 * Writes diagnostics either to the Windows Application event log or to a text file under the
 * common application data folder. Both event-log overloads use the caller's method name as the
 * event source and register it on first use. Every writer swallows its own failures, so logging
 * never throws into the caller.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace hDatabaseErrorCheck
{
    public class CommonLog
    {
        #region Constructor

        public CommonLog()
        {
        }

        #endregion

        public void LogEvent(EventLogEntryType entryType, string methodName, string eventStr = "")
        {
            string source = methodName;
            string logName = "Application";
            string message = eventStr;

            try
            {
                // Each distinct methodName becomes its own event source, so a new name is
                // registered under Application the first time it is seen; registering a source
                // needs administrative rights, which the LocalSystem account set by the installer
                // has.
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, logName);
    
                EventLog.WriteEntry(source, message, entryType);
            }
            catch (Exception)
            { 
                // do nothing if cannot log...
            }
        }

        public void LogEvent(EventLogEntryType entryType, string methodName, Exception ex)
        {
            string source = methodName;
            string logName = "Application";
            // The message repeats the method name and lays out the exception's message, source and
            // stack trace as blocks separated by blank lines; inner exceptions are not included.
            string message = "Method: " + methodName + Environment.NewLine + Environment.NewLine +
                             "Message: " + ex.Message + Environment.NewLine + Environment.NewLine +
                             "Source: " + ex.Source + Environment.NewLine + Environment.NewLine +
                             "Stack: " + ex.StackTrace;

            try
            {
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, logName);

                EventLog.WriteEntry(source, message, entryType);
            }
            catch (Exception)
            {
                // do nothing if cannot log...
            }
        }

        public void TraceLog(string text)
        {
            string file = string.Empty;

            try
            {
                file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                file = Path.Combine(file, @"Allerel Software\Belsatra\Log\DatabaseErrorCheck.log");
                // Each line is the local time to a ten-thousandth of a second, a space, then the
                // text; AppendAllText creates the file but not its folders, so a missing folder
                // throws and the line is lost.
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + " " + text + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
