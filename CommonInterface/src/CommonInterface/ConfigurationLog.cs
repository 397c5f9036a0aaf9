/*
 * Holds one interface's settings (database, hotel, declaration, SMTP, web service, log port and
 * support) together with a queue of recent log lines for display. AddLogLine enqueues lines and,
 * when a UI callback is set, invokes callRefreshLogUI only when the timestamp differs from the one
 * seen at the last refresh. RefreshLog forces a refresh and Clear empties the queue. Equals,
 * GetAboutMessage and ToString all read Database and Declaration, so these must be set before
 * calling them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LormeRa;
using static LormeRa.Constant;

namespace CommonInterface
{
    /// <summary>
    /// Per-interface log settings plus a bounded in-memory queue of log lines for the UI.
    /// </summary>
    [Serializable]
    public class ConfigurationLog
    {
        public delegate void RefreshLogUI();

        /// <summary>
        /// Assigned by the UI; while it is null, AddLogLine and RefreshLog only skip the refresh.
        /// </summary>
        public RefreshLogUI callRefreshLogUI;
        public string ip;
        public bool isActive;
        public string lastLogLine;
        /// <summary>
        /// Starts empty, so the first AddLogLine with a callback set refreshes whenever the
        /// timestamp is not empty.
        /// </summary>
        private string lastTimeStamp;
        /// <summary>
        /// Its size is bounded only inside AddLogLine, by the maxLines of each call.
        /// </summary>
        public Queue<string> logLines;

        /// <summary>
        /// References are stored as given, with no null checks.
        /// </summary>
        public ConfigurationLog(string ip, bool isActive, ConfigurationDatabase database, ConfigurationHotel hotel,
            ConfigurationInterfaceDeclaration declaration, ConfigurationSmtp emailConfig, ConfigurationWebService webServiceConfig,
            ConfigurationLogPort logPortConfig, ConfigurationSupport support)
        {
            lastTimeStamp = string.Empty;
            this.ip = ip;
            this.isActive = isActive;
            Database = database;
            Hotel = hotel;
            Declaration = declaration;
            EmailConfig = emailConfig;
            WebServiceConfig = webServiceConfig;
            LogPortConfig = logPortConfig;
            Support = support;
            logLines = new Queue<string>();
        }

        public ConfigurationDatabase Database { get; set; }
        public ConfigurationHotel Hotel { get; set; }
        public ConfigurationInterfaceDeclaration Declaration { get; set; }
        public ConfigurationSmtp EmailConfig { get; set; }
        public ConfigurationWebService WebServiceConfig { get; set; }
        public ConfigurationLogPort LogPortConfig { get; set; }
        public ConfigurationSupport Support { get; set; }

        /// <summary>
        /// Example with maxLines 1000 and 1000 queued lines: one line is dequeued, the new one is
        /// enqueued, and the count stays 1000. The line is returned unchanged.
        /// </summary>
        public string AddLogLine(string logLine, bool isError = false, int maxLines = 1000, bool isPause = false)
        {
            // The queue is trimmed before enqueueing, so it holds at most maxLines entries;
            // maxLines of 0 or less would empty it and loop on Dequeue of an empty queue.
            while (!(logLines.Count < maxLines))
                logLines.Dequeue();

            // Taken before the enqueue and used only to throttle refreshes, not stored with the
            // line.
            string timeStamp = Tags.GetTimeStamp();
            logLines.Enqueue(logLine);
            // The UI is refreshed at most once per second-resolution timestamp, and not while
            // paused.
            if (callRefreshLogUI != null && lastTimeStamp.CompareTo(timeStamp) != 0 && !isPause)
            {
                callRefreshLogUI.Invoke();
                // Updated only when a refresh fires, so a line added while paused leaves it
                // unchanged and a later unpaused line with a new timestamp still refreshes.
                lastTimeStamp = timeStamp;
            }

            return logLine;
        }

        public void Clear()
        {
            logLines.Clear();
        }

        /// <summary>
        /// Ignores both the timestamp throttle and the pause flag.
        /// </summary>
        public void RefreshLog()
        {
            if (callRefreshLogUI != null)
                callRefreshLogUI.Invoke();
        }

        /// <summary>
        /// Equality ignores hotel, SMTP and support settings; log ports match when both are null or
        /// both have the same TCP port.
        /// </summary>
        public bool Equals(ConfigurationLog logConfig)
        {
            if (logConfig == null)
                return false;
            // Strings are compared with ==, which is ordinal and case-sensitive. The last term is
            // false when only one side has a log port.
            return logConfig.Database.Dsn == Database.Dsn && logConfig.Database.HotelNo == Database.HotelNo
                   && logConfig.Database.SubHotelNo == Database.SubHotelNo
                   && logConfig.Declaration.SystemName == Declaration.SystemName
                   && logConfig.Declaration.Workstation == Declaration.Workstation && logConfig.ip == ip
                   && logConfig.Declaration.InterfaceNumber == Declaration.InterfaceNumber
                   && logConfig.Declaration.Protocol == Declaration.Protocol &&
                   (!(logConfig.LogPortConfig != null || LogPortConfig != null) ||
                    logConfig.LogPortConfig != null && LogPortConfig != null &&
                    logConfig.LogPortConfig.TcpLogPort == LogPortConfig.TcpLogPort);
        }

        public string GetAboutMessage()
        {
            // For SL1 with a nonzero interface number, SubHotelNo is cast to an SL1 system and
            // looked up by name; an unknown value prints an empty system type. The port is
            // formatted in invariant culture and is left empty with no log port.
            string s = "Dsn: " + Database.Dsn + Environment.NewLine +
                   "Hotel number: " + Database.HotelNo + Environment.NewLine +
                   (Declaration.Protocol == Types.Protocol.SL1 && Declaration.InterfaceNumber != 0
                       ? "System Type: " + (ConstantSL1.SL1SystemName.ContainsKey((ConstantSL1.SL1System) Database.SubHotelNo)
                           ? ConstantSL1.SL1SystemName[(ConstantSL1.SL1System) Database.SubHotelNo]
                           : string.Empty)
                       : "Sub hotel number: " + Database.SubHotelNo) + Environment.NewLine +
                   "System name: " + Declaration.SystemName + Environment.NewLine +
                   "Interface number: " + Declaration.InterfaceNumber + Environment.NewLine +
                   "Protocol number: " + Declaration.GetFormattedProtocol() + Environment.NewLine +
                   "Location: " + Declaration.GetFormattedLocation(ip) + Environment.NewLine +
                   "Port: " + (LogPortConfig != null
                       ? Convert.ToString(LogPortConfig.TcpLogPort, CultureInfo.InvariantCulture)
                       : string.Empty);
            return s;
        }

        public override string ToString()
        {
            // Example: active, hotel 12, sub hotel 3, interface 5, protocol 7 gives "[A]   12:3:
            // 5:  7 ", then the DSN padded or cut to exactly 20 characters. PadRight followed by
            // Substring fixes each text field's width.
            return "[" + (isActive ? "A" : "I") + "] " +
                   Database.HotelNo.ToString().PadLeft(4, ' ') + ":" +
                   Database.SubHotelNo.ToString().PadLeft(1, ' ') + ":" +
                   Declaration.InterfaceNumber.ToString().PadLeft(2, ' ') + ":" +
                   ((int) Declaration.Protocol).ToString().PadLeft(3, ' ') + " " +
                   Database.Dsn.PadRight(20, ' ').Substring(0, 20) + ":" +
                   Declaration.InterfaceNumber.ToString().PadRight(3, ' ').Substring(0, 3) + ":" +
                   Declaration.SystemName.PadRight(16, ' ').Substring(0, 16) + " " +
                   Tags.GetTimeStamp();
        }
    }
}
