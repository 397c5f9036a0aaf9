/*
 * Sends log entries to console subscribers and to Graylog as GELF messages. A LoggerObject builds
 * the entries and hands them to the static Logger. Logger drops debug entries and raises
 * ConsoleWrite. When Config enables Graylog, Logger lazily creates one shared
 * PrivateGraylogLogger, which maps each entry into a GelfMessage and sends it.
 */
#define  DEBUG

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using csLog.Data;
using csLog.Gelf;

namespace csLog
{
    public static class Logger
    {
        public delegate void ConsoleWriteHandler(string text, LogSeverity severity);

        public static event ConsoleWriteHandler ConsoleWrite;

        private static PrivateGraylogLogger _graylogLogger;

        public static bool Debug { get; set; } = false;

        public static bool UseMultithread { get; set; } = true;

        public static void Publish(Log log)
        {
            // Debug-severity entries are dropped before any output unless Debug is true.
            if (Debug == false && log.SeverityKey == LogSeverity.Debug) return;
            // Subscribers get the text synchronously on the caller's thread, even when Graylog
            // sending later runs on a task.
            ConsoleWrite?.Invoke(log.GetMessage(), log.SeverityKey);
            if (Config.LogToGrayLog)
            {
                // The publisher is created on the first entry and reused; Stop clears it, so a
                // later entry builds a new one.
                if (_graylogLogger == null) _graylogLogger = new PrivateGraylogLogger();
                if (UseMultithread)
                {
                    // The task is not awaited, so Publish returns before sending, and send errors
                    // are caught inside PrivateGraylogLogger.Publish.
                    Task.Run(() => { _graylogLogger.Publish(log, false); }); ;
                }
                else
                {
                    _graylogLogger.Publish(log, false);
                }
            }



        }

        public static void Stop()
        {
            _graylogLogger = null;
        }
    }

    public class LoggerObject
    {
        /// <summary>
        /// Looks up the first IPv4 address of this host. If the lookup fails or finds none, IP
        /// stays empty and the GELF host falls back to the entry's process name.
        /// </summary>
        public LoggerObject()
        {
            string myIp = "";
            try
            {
                var strHostName = System.Net.Dns.GetHostName();
                var iphostentry = System.Net.Dns.GetHostEntry(strHostName);
                foreach (var ipaddress in iphostentry.AddressList)
                {
                    if (ipaddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        myIp = ipaddress.ToString();
                        break;
                    }

                }
            }
            catch (Exception)
            {

            }
            // The port starts at 0 and the name at this library's own assembly name until Init or
            // the setters change them.
            MicroService = new MicroServiceInfo(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, myIp, Environment.MachineName, 0);
        }

        public int HotelNo { get; set; }

        public string ServiceName { get { return MicroService.Name; } set { MicroService.Name = value; } }

        public int ServicePort { get { return MicroService.Port; } set { MicroService.Port = value; } }

        public string IP { get { return MicroService.IP; } set { MicroService.IP = value; } }

        /// <summary>
        /// This reference backs ServiceName, ServicePort and IP; setting them changes this one
        /// instance and does not replace it.
        /// </summary>
        readonly MicroServiceInfo MicroService;

        public void Init(int hotelNo, string serviceName, int servicePort)
        {
            HotelNo = hotelNo;
            ServiceName = serviceName;
            ServicePort = servicePort;
        }

        public void Log(string message, LogSeverity logSeverity = LogSeverity.Informational)
        {
            Logger.Publish(new LogGeneral(message, logSeverity, HotelNo, MicroService));
        }
        public void LogWithExtra(string message, LogSeverity logSeverity = LogSeverity.Informational,Dictionary<string,string> extraInfos=null)
        {
            var LG = new LogGeneral(message, logSeverity, HotelNo, MicroService);
            if(extraInfos!=null)
            {
                LG.ExtraInfos = extraInfos;
            }
            Logger.Publish(LG);
        }
        public void Log(Exception ex)
        {
            Logger.Publish(new LogException(ex, HotelNo, LogSeverity.Error, MicroService));
        }
    }

    internal class PrivateGraylogLogger
    {
        private readonly GelfPublisher _graylogPublisher;

        internal PrivateGraylogLogger()
        {
            try
            {
                _graylogPublisher = new GelfPublisher(Config.GraylogHostName, Config.GraylogPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        internal void Publish(Log log, bool byPassStarting = false)
        {
            try
            {
                string message = log.GetMessage();
                // Blank messages are not sent to Graylog, even though they were already raised
                // through ConsoleWrite.
                if (string.IsNullOrWhiteSpace(message)) return;

                // ShortMessage keeps the first 150 characters, so a 400-character message is cut
                // to 150 while FullMessage keeps all 400.
                var Gelf = new GelfMessage()
                {
                    Version = "1.1",
                    Host = string.IsNullOrWhiteSpace(log.ServiceInfo.IP) ? log.ProcessName : log.ServiceInfo.IP,
                    ShortMessage = message.Substring(0, message.Length > 150 ? 150 : message.Length),
                    FullMessage = message,
                    TimeStamp = log.LogDateTime.ToUniversalTime(),
                    Level =(int) log.SeverityKey
                    , Facility = log.ServiceInfo.PcName
                };
                Gelf.Add("_service", log.ServiceInfo.Name);
                Gelf.Add("_port", log.ServiceInfo.Port);
                Gelf.Add("_hotel", log.HotelNo);
                Gelf.Add("_application", log.ProcessName);
                if(log.ExtraInfos!=null)
                {
                    foreach (KeyValuePair<string, string> item in log.ExtraInfos)
                    {
                        // GELF additional fields must start with an underscore, so each extra key
                        // gets one.
                        Gelf.Add("_"+item.Key, item.Value);
                    }
                }
                _graylogPublisher.Publish(Gelf);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        }
    }
}
