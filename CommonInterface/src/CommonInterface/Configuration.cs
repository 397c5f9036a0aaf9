/*
 * Wraps one interface configuration together with its logging. InitLog builds the log
 * configuration, the log writer and a TCP server that streams lines to log clients. AddLogLines
 * feeds both, and StopLog shuts both down. AddLogLines has no effect until InitLog has run.
 */
using LormeRa;

namespace CommonInterface
{
    public class Configuration
    {
        private InterfaceLog interfaceLog;
        private ConfigurationLog logConfig;
        private Registry registry;
        private Communication.TCPServer tcpServer;

        public ConfigurationInterface InterfaceConfig { get; set; }

        /// <summary>
        /// When a database configuration is present, the database callback is also wired into it.
        /// Creating the TCPServer binds the log port and starts its accept thread.
        /// </summary>
        public void InitLog(LormeRa.Delegates.DatabaseCallback databaseCallback)
        {
            registry = new Registry();
            if (InterfaceConfig.Database != null)
                InterfaceConfig.Database.DatabaseCallback = databaseCallback;
            RegistryUniqueKey registryUniqueKey = new RegistryUniqueKey(InterfaceConfig);
            logConfig = new ConfigurationLog(
                Util.GetIpAddress(),
                InterfaceConfig.Run,
                InterfaceConfig.Database,
                InterfaceConfig.Hotel,
                InterfaceConfig.Declaration,
                InterfaceConfig.Smtp,
                null,
                InterfaceConfig.LogPort,
                InterfaceConfig.Support);
            interfaceLog = new InterfaceLog(logConfig);
            tcpServer = new Communication.TCPServer(logConfig, registryUniqueKey);
        }

        /// <summary>
        /// Does nothing until InitLog has created the TCP server; after that, the lines returned by
        /// the log writer are queued to every connected client.
        /// </summary>
        public void AddLogLines(string logLine, string errorCode, LormeRa.Constant.ErrorType errorType)
        {
            if (tcpServer != null)
                tcpServer.AddLogLines(interfaceLog.AddLogLines(logLine, errorType, errorCode, 1000, false));
        }

        /// <summary>
        /// Each stop has its own catch, so a failing log writer does not leave the TCP server
        /// running.
        /// </summary>
        public void StopLog()
        {
            try
            {
                if (interfaceLog != null)
                    interfaceLog.Stop();
            }
            catch
            {
            }

            try
            {
                if (tcpServer != null)
                    tcpServer.Stop();
            }
            catch
            {
            }
        }
    }
}
