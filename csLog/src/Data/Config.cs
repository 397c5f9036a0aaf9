/*
 * Holds the logging settings as static read-only fields, filled once in the static constructor
 * before first use. Most values are fixed there, but the Graylog host is then replaced from the
 * local machine registry.
 */
using Microsoft.Win32;

namespace csLog.Data
{
    static class Config
    {
        internal static readonly string MessageBrokerURL;
        internal static readonly string UserName;
        internal static readonly string Password;
        internal static readonly int Port;
        internal static readonly string LogExchange;
        internal static readonly string GraylogHostName;
        internal static readonly int GraylogPort;

        /// <summary>
        /// Logger.Publish checks this on every entry; when it is false, entries only reach
        /// ConsoleWrite subscribers.
        /// </summary>
        internal static readonly bool LogToGrayLog;
        internal static readonly bool LogToRabbitMq;

        static Config()
        {
            MessageBrokerURL = "203.0.113.10";
            UserName = "log_user";
            Password = "<PASSWORD>";
            Port = 5698;
            LogExchange = "logs";
            GraylogHostName = "203.0.113.10";
            GraylogPort = 12201;
            LogToGrayLog = true;
            LogToRabbitMq = false;
            // The Graylog host is a setting: HKLM\SOFTWARE\Allerel Software\csLog, value
            // GraylogHostName; without it, entries go to 127.0.0.1.
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Allerel Software\csLog"))
            {
                // The as-cast means a registry value that is not a string also falls back to the
                // loopback default.
                GraylogHostName = key?.GetValue("GraylogHostName") as string ?? "127.0.0.1";
            }
        }
    }
}
