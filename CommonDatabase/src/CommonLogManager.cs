/*
 * Central logging facade. The two-argument constructor creates one shared Log with SMTP settings
 * and a manager-level ConfigurationLog. Writes go either to that config or to a per-hotel
 * BelsaTrag held in a static dictionary shared by every instance. The LogProblem overloads add
 * confirmation and RPH text to the description, build a Strategy and write the line. The warning
 * and error overloads can also append the item to the InformationContractLog's lists. Hotel writes
 * and BelsaTrag lookups run under Belsatra.Model.Database.databaseLock, and Close stops the Log.
 */
using CommonInterface;
using LogManagement;
using LormeRa;
using static LormeRa.Constant;
using System;
using System.Collections.Concurrent;
using System.Net.Mail;
using Structure;
// LogManagement's Log and ConfigurationLog are meant, not those of Structure and CommonInterface.
using Log = LogManagement.Log;
using ConfigurationLog = LogManagement.ConfigurationLog;
using static LormeRa.ConfigurationEmail;

namespace CommonDatabase
{
    /// <summary>
    /// Top-level entry point. Hotel writes are routed to a BelsaTrag keyed by serial number; writes
    /// without a hotel, or with serial 0, go to this manager's own config.
    /// </summary>
    public class CommonLogManager : ICommonLogManager
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves this and
        /// logConfig null.
        /// </summary>
        private readonly Log log;
        private readonly ConfigurationLog logConfig;
        private ICommonRegistry commonRegistry;
        private ICommonFile commonFile;
        /// <summary>
        /// Static, so all manager instances share it. It is keyed by SERIAL_NUMBER and only
        /// receives hotels that have a Database.
        /// </summary>
        private static readonly ConcurrentDictionary<int, BelsaTrag> belsaTragList = new ConcurrentDictionary<int, BelsaTrag>();

        public CommonLogManager() { }

        public CommonLogManager(ICommonFile commonFile, ICommonRegistry commonRegistry)
        {
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;

            log = new Log(ConfigurationSupport.GetSmtpConfiguration(CommonInterface.Types.Protocol.None));
            // Both addresses start as the technical-support default, and GetEmailAddress may
            // replace them through ref.
            var toMail = defaultEmail[EmailDefaultType.TechnicalSupport];
            var fromMail = defaultEmail[EmailDefaultType.TechnicalSupport];
            ConfigurationSupport.GetEmailAddress(ref toMail, ref fromMail, CommonInterface.Types.Protocol.None, false);
            logConfig = new ConfigurationLog(toMail, fromMail, null, null, null, null, null, null, null, null, null, null, true, "hAPI");
        }

        public void AddLogFile(IHotelInfo hotelInfo, Structure.Hotel hotel, XmlLog xmlLog)
        {
            // The lock is reentrant, so GetBelsaTrag can take the same lock again on this thread.
            // The empty catch keeps any failure of a hotel file write from reaching the caller.
            lock (Belsatra.Model.Database.databaseLock)
                try
            {
                // Serial 0 is handled like a missing hotel. Only the else branch reads hotel,
                // through hotel.Interface.
                if (hotelInfo == null || hotelInfo.DBConfigurationRecord.SERIAL_NUMBER == 0)
                    AddPrivateLogFile(xmlLog);
                else
                    GetBelsaTrag(hotelInfo, hotel.Interface).AddLogFile(hotel.Interface, xmlLog);
            }
            catch { }
        }

        public void AddLogMessage(string message)
        {
            // Written as Information with origin Api and an empty code, so GetStrategy uses the
            // message as code. The line goes to the manager-level config without taking
            // databaseLock.
            AddPrivateLogLine(new LogLines(message, GetStrategy(null, ErrorType.Information, ErrorOrigin.Api, string.Empty, message, null)));
        }

        public void Close()
        {
            log.Stop();
        }

        public InterfaceLogResponse GetLogLine(string startLine)
        {
            var logLineResponse = new InterfaceLogResponse();

            logLineResponse = CommonContract.GetLogLine(logConfig.LogHistory, startLine);

            return logLineResponse;
        }

        public InterfaceLogResponse GetLogLine(string startLine, HotelInfo hotelInfo)
        {
            // The null interface matters only if this hotel has no cached BelsaTrag yet. The read
            // returns hotel-level history.
            return GetBelsaTrag(hotelInfo, null).GetLogLine(startLine);
        }

        public InterfaceLogResponse GetLogLine(string startLine, HotelInfo hotelInfo, Structure.Interface _interface)
        {
            return GetBelsaTrag(hotelInfo, _interface).GetLogLine(startLine, _interface);
        }

        public InterfaceLogResponse GetLogLine(string startLine, HotelInfo hotelInfo, Structure.Interface _interface, int subHotelNo)
        {
            return GetBelsaTrag(hotelInfo, _interface).GetLogLine(startLine, _interface, subHotelNo);
        }

        public void LogProblem(InformationContractLog informationContractLog, Warning warning, bool addWarning = true)
        {
            // Any exception, including one from AddLogLine, is written as a manager-level message
            // carrying the exception text.
            try
            {
                // The decorated description is stored back on the warning itself, so the same text
                // ends up in WarningList.
                warning.Description = GetErrorMessage(informationContractLog, warning.Description);

                // A blank confirmation or RPH number becomes an empty string rather than null.
                warning.CrsCode = !string.IsNullOrWhiteSpace(informationContractLog.ConfirmationNumber) ? informationContractLog.ConfirmationNumber : string.Empty;

                warning.RphNumber = !string.IsNullOrWhiteSpace(informationContractLog.RphNumber) ? informationContractLog.RphNumber : string.Empty;

                // The line text is the description, or ErrorCode when the description is blank.
                // ConfigurationDatabaseLog gets the confirmation number, or empty.
                AddLogLine(informationContractLog.HotelInfo, informationContractLog.Hotel, 
                           new LogLines(!string.IsNullOrWhiteSpace(warning.Description) ? warning.Description : informationContractLog.ErrorCode,
                                        GetStrategy(informationContractLog,
                                                    ErrorType.Warning,
                                                    informationContractLog != null ? informationContractLog.Origin : ErrorOrigin.None,
                                                    informationContractLog != null ? informationContractLog.ErrorCode : warning.Code,
                                                    warning.Description,
                                                    new ConfigurationDatabaseLog(!string.IsNullOrWhiteSpace(informationContractLog.ConfirmationNumber) ? informationContractLog.ConfirmationNumber : string.Empty))));
                // Appended only when a contract log exists and addWarning is true.
                if ((informationContractLog != null) & addWarning) informationContractLog.WarningList.Add(warning);
            }
            catch (Exception exception) { AddLogMessage("Can't write logs: ".ToString() + exception); }
        }

        /// <summary>
        /// Same flow as the warning overload, but as ErrorType.Error, appended to ErrorList, and
        /// without setting CRS or RPH fields.
        /// </summary>
        public void LogProblem(InformationContractLog informationContractLog, Error error, bool addError = true)
        {
            try
            {
                error.Description = GetErrorMessage(informationContractLog, error.Description);

                AddLogLine(informationContractLog.HotelInfo, informationContractLog.Hotel,
                           new LogLines(!string.IsNullOrWhiteSpace(error.Description) ? error.Description : informationContractLog.ErrorCode,
                                        GetStrategy(informationContractLog,
                                                    ErrorType.Error,
                                                    informationContractLog != null ? informationContractLog.Origin : ErrorOrigin.None,
                                                    informationContractLog != null ? informationContractLog.ErrorCode : error.Code,
                                                    error.Description,
                                                    new ConfigurationDatabaseLog(!string.IsNullOrWhiteSpace(informationContractLog.ConfirmationNumber) ? informationContractLog.ConfirmationNumber : string.Empty))));
                if ((informationContractLog != null) & addError) informationContractLog.ErrorList.Add(error);
            }
            catch (Exception exception) { AddLogMessage("Can't write logs: ".ToString() + exception); }
        }

        /// <summary>
        /// Information line only; a null contract log routes it to manager level, and no list is
        /// touched.
        /// </summary>
        public void LogProblem(InformationContractLog informationContractLog, string code, string description, ErrorOrigin origin = ErrorOrigin.Api)
        {
            try
            {
                AddLogLine(informationContractLog != null ? informationContractLog.HotelInfo : null, informationContractLog != null ? informationContractLog.Hotel : null, new LogLines(description, GetStrategy(informationContractLog, ErrorType.Information, origin, code, description, null)));
            }
            catch (Exception exception) { AddLogMessage("Can't write logs: ".ToString() + exception); }
        }

        public MailAddress GetHotelEmail()
        {
            return logConfig.HotelEmail;
        }

        public bool IsEmailQueueEmpty()
        {
            return log.IsEmailQueueEmpty();
        }

        /// <summary>
        /// Any failure to send is swallowed.
        /// </summary>
        public void SendMail(ConfigurationEmail configurationEmail)
        {
            try { log.SendMail(configurationEmail); }
            catch { }
        }

        /// <summary>
        /// Manager history is indented four spaces, then each cached BelsaTrag follows in
        /// ConcurrentDictionary enumeration order, which is not guaranteed.
        /// </summary>
        public override string ToString()
        {
            string belsaTrag = "HWebAPI:\r\n";
            foreach (string line in logConfig.LogHistory)
                belsaTrag += "    " + line + "\r\n";

            foreach (var hoteLogItem in belsaTragList.Values)
                belsaTrag += hoteLogItem.ToString();

            return belsaTrag;
        }

        /// <summary>
        /// A blank code falls back to the description, for example code "" with description
        /// "Timeout" gives code "Timeout". The Strategy callback is the contract database's
        /// GetStrategy when present, else null.
        /// </summary>
        private Strategy GetStrategy(InformationContractLog informationContractLog, ErrorType errorType, ErrorOrigin origin, string code, string description, ConfigurationDatabaseLog configurationDatabase)
        {
            return new Strategy(errorType, origin, !string.IsNullOrWhiteSpace(code) ? code : description, description, null, configurationDatabase, informationContractLog != null && informationContractLog.Database != null ? informationContractLog.Database.GetStrategy : (Strategy.GetStrategy)null);
        }

        /// <summary>
        /// Appends the two-number message when both RPH and confirmation numbers are set, and the
        /// single message when only the confirmation number is. An RPH number alone adds nothing.
        /// </summary>
        private string GetErrorMessage(InformationContractLog informationContractLog, string message)
        {
            if (informationContractLog != null && !string.IsNullOrWhiteSpace(informationContractLog.RphNumber) && !string.IsNullOrWhiteSpace(informationContractLog.ConfirmationNumber))
                return message + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConfirmationIndexNumber, informationContractLog.ConfirmationNumber, informationContractLog.RphNumber);
            else if (!string.IsNullOrWhiteSpace(informationContractLog.ConfirmationNumber))
                return message + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConfirmationNumber, informationContractLog.ConfirmationNumber);
            else
                return message;
        }

        private void AddPrivateLogFile(XmlLog xmlLog)
        {
            log.AddLogFile(xmlLog, logConfig);
        }

        private void AddPrivateLogLine(LogLines logLines)
        {
            // Failures are swallowed, so AddLogMessage and manager-level lines never throw from
            // here.
            try { log.AddLogLines(logLines, logConfig); }
            catch { }
        }

        /// <summary>
        /// Hotels without a Database get a new BelsaTrag on every call, never cached, so their
        /// interface logs and history do not carry over between calls.
        /// </summary>
        private BelsaTrag AddBelsaTrag(IHotelInfo hotelInfo, Structure.Interface _interface)
        {
            // The null database also leaves this BelsaTrag's configs without a database callback.
            if (hotelInfo.Database == null) return new BelsaTrag(null, log, hotelInfo, _interface);
            else
            {
                var belsaTrag = new BelsaTrag(hotelInfo.Database, log, hotelInfo, _interface);
                // The update delegate replaces any stored value with the new BelsaTrag for that
                // serial.
                lock (Belsatra.Model.Database.databaseLock)
                    belsaTragList.AddOrUpdate(hotelInfo.DBConfigurationRecord.SERIAL_NUMBER, belsaTrag, (key, existingVal) => 
                    {
                        existingVal = belsaTrag;
                        return existingVal;
                    });

                return belsaTrag;
            }
        }

        /// <summary>
        /// Keyed by serial number only; _interface matters only when the BelsaTrag is first created.
        /// </summary>
        private BelsaTrag GetBelsaTrag(IHotelInfo hotelInfo, Structure.Interface _interface)
        {
            lock (Belsatra.Model.Database.databaseLock)
            {
                BelsaTrag log;

                // A miss builds and, for hotels with a Database, caches a new BelsaTrag under the
                // same lock.
                return belsaTragList.TryGetValue(hotelInfo.DBConfigurationRecord.SERIAL_NUMBER, out log) ? log : AddBelsaTrag(hotelInfo, _interface);
            }
        }

        /// <summary>
        /// Same routing as AddLogFile but with no catch, so errors surface to LogProblem's handler.
        /// </summary>
        private void AddLogLine(IHotelInfo hotelInfo, Structure.Hotel hotel, LogLines logLines)
        {
            lock (Belsatra.Model.Database.databaseLock)
                if (hotelInfo == null || hotelInfo.DBConfigurationRecord.SERIAL_NUMBER == 0)
                    AddPrivateLogLine(logLines);
                else
                    GetBelsaTrag(hotelInfo, hotel.Interface).AddLogLine(hotel.Interface, logLines);
        }
    }
}
