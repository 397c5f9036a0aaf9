/*
 * Builds the shared helper a protocol-specific interface uses for logging and database access. The
 * constructor stores the protocol and database, then looks up the common log's settings in the
 * registry and hands that protocol's interface entries to the database. WriteLog forwards messages
 * to the common log configuration when one was found. Most methods catch exceptions and either log
 * them or drop them, so callers do not receive them. Stop shuts down the UDP client and then the
 * common log.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading;
using LormeRa;
using static LormeRa.Constant;
using Configuration = CommonInterface.Configuration;
using Protocol = CommonInterface.Types.Protocol;

namespace CommonInterface
{
    public class Interface
    {
        /// <summary>
        /// Read twice during construction: once to find the common log's settings and once to hand
        /// the protocol's interface entries to the database.
        /// </summary>
        private readonly Registry registry;
        /// <summary>
        /// Stays null when no registry entry qualifies as the common one; WriteLog and Stop then
        /// skip it.
        /// </summary>
        public Configuration commmonConfiguration;
        public Communication.UDPClient commonUdpClient;
        public Database database;
        public InterfaceStatus interfaceStatus;
        public Protocol protocol;
        public delegate void InterfaceLog(string logLines,
            string errorCode = "",
            ErrorType errorType = ErrorType.Info);
        

        public Interface(Protocol protocol, Database database)
        {
            this.protocol = protocol;
            this.database = database;
            registry = new Registry();
            // The common log must exist before InitializeDatabase so that its WriteLog calls are
            // recorded, and database must already be assigned because the log is initialised with
            // its callback.
            InitializeCommonLog();
            InitializeDatabase();
        }

        public void ClearInterface(ConfigurationInterface item)
        {
            try
            {
                database.ClearInterface(item);
            }
            catch (Exception exception)
            {
                WriteLog("Exception occured while clearing " + protocol + " interface record:" + Environment.NewLine +
                         exception, errorType: ErrorType.Fatal);
            }
        }

        /// <summary>
        /// On failure the error is logged as fatal and an empty list is returned instead of an
        /// exception; the reading message is logged only after the read succeeded.
        /// </summary>
        public List<Configuration> GetConfigurations()
        {
            var configs = new List<Configuration>();
            try
            {
                configs = database.GetConfigurations();
                WriteLog("Reading " + protocol + " interface configuration from database.");
            }
            catch (Exception exception)
            {
                WriteLog("Exception occured while reading " + protocol + " interface configuration from database:" +
                         Environment.NewLine + exception, errorType: ErrorType.Fatal);
            }
            return configs;
        }

        /// <summary>
        /// Swallows every exception so that a failing log never disturbs the caller; messages sent
        /// before the common log exists are dropped.
        /// </summary>
        public void WriteLog(string logLines, string errorCode = "", ErrorType errorType = ErrorType.Info)
        {
            try
            {
                if (commmonConfiguration != null)
                    commmonConfiguration.AddLogLines(logLines, errorCode, errorType);
            }
            catch
            {
            }
        }

        public void Stop()
        {
            try
            {
                if (commonUdpClient != null)
                    commonUdpClient.Stop();
                // The common log's TCP server and file writer run on threads that would keep the
                // stopped service's process alive.
                if (commmonConfiguration != null)
                    commmonConfiguration.StopLog();
            }
            catch
            {
            }
        }

        private void InitializeCommonLog()
        {
            try
            {
                foreach (ConfigurationInterface item in registry.GetInterfaceConfiguration(new List<Protocol>{protocol}))
                {
                    // Only an entry with hotel, sub-hotel and interface number all zero serves as
                    // the common log, and the break below makes the first such entry win.
                    if (item.Database.HotelNo.CompareTo(0) == 0 && item.Database.SubHotelNo.CompareTo(0) == 0 &&
                        item.Declaration.InterfaceNumber.CompareTo(0) == 0)
                    {
                        commmonConfiguration = new Configuration();
                        // The copy zeroes the database hotel numbers, takes this machine's name,
                        // leaves the last declaration field empty and keeps only the first TCP log
                        // port.
                        commmonConfiguration.InterfaceConfig = new ConfigurationInterface(
                            new ConfigurationDatabase(item.Database.Dsn, 0, 0), new ConfigurationHotel(
                                new MailAddress(item.Hotel.HotelEmail, item.Hotel.HotelName)),
                            new ConfigurationInterfaceDeclaration(0, item.Declaration.SystemName,
                                item.Declaration.Protocol, MachineInfo.GetMachineName(), ""),
                            new ConfigurationSmtp(item.Smtp.Server, item.Smtp.Port, item.Smtp.IsSSL, item.Smtp.IsTLS,
                                item.Smtp.Username, item.Smtp.Password), null,
                            new ConfigurationLogPort(item.LogPort.TcpLogPortList[0]),
                            new ConfigurationSupport(
                                new MailAddress(item.Support.SupportEmail, item.Support.SupportName),
                                item.Declaration.Protocol));
                        commmonConfiguration.InitLog(database.DatabaseCallback);
                        commonUdpClient =
                            new Communication.UDPClient(new List<Configuration> {commmonConfiguration});
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// lastInterfaceStatus carries the last forwarded text between calls: with it at "A", a
        /// read of "A" logs nothing, while a read of "B" logs "B" and stores it; blank reads are
        /// ignored.
        /// </summary>
        public void LogInterfaceStatus(ConfigurationInterface info, InterfaceLog interfaceLog,
            ref string lastInterfaceStatus)
        {
            try
            {
                string logLines = database.GetLastInterfaceStatus(info);
                if (!string.IsNullOrWhiteSpace(logLines) && !logLines.Equals(lastInterfaceStatus))
                {
                    lastInterfaceStatus = logLines;
                    interfaceLog(logLines);
                }
            }
            catch (Exception exception)
            {
                interfaceLog("Exception occured while initializing database in " + Protocol.Hobic + " interface:" +
                             Environment.NewLine + exception);
                // Pauses 20 ms after a failure before returning.
                Thread.Sleep(20);
            }
        }

        private void InitializeDatabase()
        {
            try
            {
                WriteLog("Initializing " + protocol + " interface database.");
                database.SetInterfaces(registry.GetInterfaceConfiguration(new List<Protocol>{protocol}));
            }
            catch (Exception exception)
            {
                WriteLog("Exception occured while initializing database in " + protocol + " interface:" +
                         Environment.NewLine + exception, errorType: ErrorType.Fatal);
            }
        }

    }
}
