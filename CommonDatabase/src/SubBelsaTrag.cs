/*
 * Log target for one sub-hotel under one interface. The constructor builds a ConfigurationLog from
 * the hotel's email, DSN, credentials and serial, together with the sub-hotel number and the
 * interface number and protocol. File and line writes go through the shared Log with that config.
 * GetLogLine reads this config's history from startLine through CommonContract. InterfaceLog
 * creates one instance per sub-hotel number, on first use.
 */
using LormeRa;
using static LormeRa.Delegates;
using Structure;
// LogManagement's Log and ConfigurationLog are meant, not those of Structure and CommonInterface.
using Log = LogManagement.Log;
using ConfigurationLog = LogManagement.ConfigurationLog;
using LogManagement;
using CommonInterface;

namespace CommonDatabase
{
    public class SubBelsaTrag
    {
        private readonly Log log;
        private readonly ConfigurationLog logConfig;
        private readonly DatabaseCallback databaseCallback;

        public SubBelsaTrag(ICommonDatabase database, Log log, IHotelInfo hotelInfo, Structure.Interface _interface, int subHotelNo)
        {
            this.log = log;
            SubHotelNo = subHotelNo;

            if (database != null) databaseCallback = database.DatabaseCallback;

            System.Net.Mail.MailAddress toMail = null;
            System.Net.Mail.MailAddress fromMail = null;
            // The recipient is set only when the hotel email is non-empty. The interface protocol
            // steers GetEmailAddress, which may change both addresses through ref.
            if (!hotelInfo.GetEmail().Equals(string.Empty)) toMail = new System.Net.Mail.MailAddress(hotelInfo.GetEmail(), hotelInfo.DBConfigurationRecord.HOTEL_NAME);
            ConfigurationSupport.GetEmailAddress(ref toMail, ref fromMail, (CommonInterface.Types.Protocol)_interface.Protocol, false);
            logConfig = new ConfigurationLog(toMail, fromMail, hotelInfo.DSN, hotelInfo.Username, hotelInfo.Password, databaseCallback, hotelInfo.DBConfigurationRecord.SERIAL_NUMBER, subHotelNo, _interface.InterfaceNumber, _interface.Protocol);
        }

        /// <summary>
        /// InterfaceLog.FindIndex matches on this value, and it is fixed after construction.
        /// </summary>
        public int SubHotelNo { get; private set; }

        public void AddLogFile(XmlLog xmlLog)
        {
            log.AddLogFile(xmlLog, logConfig);
        }

        public void AddLogLine(LogLines logLines)
        {
            log.AddLogLines(logLines, logConfig);
        }

        public InterfaceLogResponse GetLogLine(string startLine)
        {
            var logLineResponse = new InterfaceLogResponse();

            logLineResponse = CommonContract.GetLogLine(logConfig.LogHistory, startLine);

            return logLineResponse;
        }
    }
}
