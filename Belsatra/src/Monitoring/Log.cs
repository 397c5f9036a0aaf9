/*
 * Sends each message to the console when OutputToConsole is set, then to any LogWrite subscribers;
 * exceptions go out at Error severity.
 */
using System;

namespace Belsatra.Monitoring
{
    public static class Log
    {
        public static event LogWriteHandler LogWrite;
        public delegate void LogWriteHandler(string text, Severity logSeverity);
        public static bool OutputToConsole { get; set; } = false;

        public static void Write(string text, Severity logSeverity)
        {
            if (OutputToConsole)
            {
                Console.WriteLine(text);
            }
            // The ?. call does nothing when no handler is attached.
            LogWrite?.Invoke(text, logSeverity);
        }

        public static void Write(this Exception ex)
        {
            Write(ex.ToString(), Severity.Error);
        }
    }
}
