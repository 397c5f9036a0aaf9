/*
 * Routes one hotel's log writes and reads to the right ConfigurationLog, all through one shared
 * Log. Writes with no interface, or with a protocol that is not a defined enum value, go to the
 * hotel-level config built in the constructor. Other writes go to an InterfaceLog found or created
 * by protocol, which then routes by sub-hotel number. GetLogLine reads history at hotel, interface
 * or sub-hotel level. ToString prints the hotel history and then each InterfaceLog.
 */
using System.Collections.Generic;
using CommonInterface;
using LogManagement;
using LormeRa;
using static LormeRa.Delegates;
using Structure;
// LogManagement's Log and ConfigurationLog are meant, not those of Structure and CommonInterface.
using Log = LogManagement.Log;
using ConfigurationLog = LogManagement.ConfigurationLog;

namespace CommonDatabase
{
    public class BelsaTrag
    {
        /// <summary>
        /// Holds at most one entry per protocol, added by FindIndex. Matching uses
        /// Interface.Protocol alone, so a second interface with the same protocol shares the first
        /// one's InterfaceLog and config.
        /// </summary>
        private readonly List<InterfaceLog> interfaceLogList = new List<InterfaceLog>();
        private readonly Log log;
        private readonly ConfigurationLog logConfig;
        private readonly ICommonDatabase database;
        /// <summary>
        /// Stays null when the database is null, and is passed on as such into the
        /// ConfigurationLog.
        /// </summary>
        private readonly DatabaseCallback databaseCallback;

        public BelsaTrag(ICommonDatabase database, Log log, IHotelInfo hotelInfo, Structure.Interface _interface)
        {
            this.database = database;
            HotelInfo = hotelInfo;
            this.log = log;

            if (database != null) databaseCallback = database.DatabaseCallback;

            System.Net.Mail.MailAddress toMail = null;
            System.Net.Mail.MailAddress fromMail = null;
            // The recipient is set only when the hotel email is non-empty, with the hotel name as
            // display name. Both addresses go by ref, so GetEmailAddress can fill or replace them.
            if (!hotelInfo.GetEmail().Equals(string.Empty)) toMail = new System.Net.Mail.MailAddress(hotelInfo.GetEmail(), hotelInfo.DBConfigurationRecord.HOTEL_NAME);
            // A null interface is treated as protocol None when choosing addresses.
            ConfigurationSupport.GetEmailAddress(ref toMail, ref fromMail, _interface != null ? (CommonInterface.Types.Protocol)_interface.Protocol : CommonInterface.Types.Protocol.None, false);
            logConfig = new ConfigurationLog(toMail, fromMail, hotelInfo.DSN, hotelInfo.Username, hotelInfo.Password, databaseCallback, hotelInfo.DBConfigurationRecord.SERIAL_NUMBER);
        }

        public IHotelInfo HotelInfo { get; }

        /// <summary>
        /// Finds the entry by protocol, or appends a new InterfaceLog and returns its index.
        /// Example: with protocol A at 0, a call with protocol B adds B at index 1 and returns 1.
        /// </summary>
        private int FindIndex(Structure.Interface _interface)
        {
            var index = -1;
            index = interfaceLogList.FindIndex(prot => prot.Interface.Protocol == _interface.Protocol);
            if (index == -1)
            {
                interfaceLogList.Add(new InterfaceLog(database, log, HotelInfo, _interface));
                index = interfaceLogList.Count - 1;
            }
            return index;
        }

        public void AddLogFile(Structure.Interface _interface, XmlLog xmlLog)
        {
            // Undefined protocol values fall back to the hotel-level log and never create an
            // InterfaceLog.
            if (_interface == null || !Constant.IsDefinedEnum(_interface.Protocol))
            {
                log.AddLogFile(xmlLog, logConfig);
                return;
            }

            int index = FindIndex(_interface);
            // A missing SubHotel becomes sub-hotel 0, which InterfaceLog writes at interface
            // level.
            if (_interface.SubHotel == null) interfaceLogList[index].AddLogFile(0, xmlLog);
            else interfaceLogList[index].AddLogFile(_interface.SubHotel.HotelNo, xmlLog);
        }

        public void AddLogLine(Structure.Interface _interface, LogLines logLines)
        {
            if (_interface == null || !Constant.IsDefinedEnum(_interface.Protocol))
            {
                log.AddLogLines(logLines, logConfig);
                return;
            }

            int index = FindIndex(_interface);
            if (_interface.SubHotel == null) interfaceLogList[index].AddLogLine(0, logLines);
            else interfaceLogList[index].AddLogLine(_interface.SubHotel.HotelNo, logLines);
        }

        public InterfaceLogResponse GetLogLine(string startLine)
        {
            var logLineResponse = new InterfaceLogResponse();

            logLineResponse = CommonContract.GetLogLine(logConfig.LogHistory, startLine);

            return logLineResponse;
        }

        /// <summary>
        /// Needs a non-null interface. There is no IsDefinedEnum check here, so a read can create
        /// an InterfaceLog for any protocol.
        /// </summary>
        public InterfaceLogResponse GetLogLine(string startLine, Structure.Interface _interface)
        {
            int index = FindIndex(_interface);

            return interfaceLogList[index].GetLogLine(startLine);
        }

        public InterfaceLogResponse GetLogLine(string startLine, Structure.Interface _interface, int subHotelNo)
        {
            int index = FindIndex(_interface);

            return interfaceLogList[index].GetLogLine(startLine, subHotelNo);
        }

        public override string ToString()
        {
            // The header carries the serial number and hotel name. History lines are indented
            // eight spaces, and each InterfaceLog's string follows.
            var belsaTrag = DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.HotelInfoName,
                                                    HotelInfo.DBConfigurationRecord.SERIAL_NUMBER, HotelInfo.DBConfigurationRecord.HOTEL_NAME) +
                            "\r\n";
            foreach (string line in logConfig.LogHistory)
                belsaTrag += "        " + line + "\r\n";
            foreach (var interfaceLog in interfaceLogList)
                belsaTrag += interfaceLog;
            return belsaTrag;
        }
    }
}
