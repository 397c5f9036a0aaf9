using System;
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
    /// <summary>
    /// Log for one interface. Sub-hotel 0 means the interface itself; any other number gets its own
    /// SubBelsaTrag, created on first use.
    /// </summary>
    public class InterfaceLog
    {
        private readonly Log log;
        private readonly IHotelInfo hotelInfo;
        private readonly List<SubBelsaTrag> subBelsaTragList = new List<SubBelsaTrag>();
        private readonly ConfigurationLog logConfig;
        private readonly ICommonDatabase database;
        private readonly DatabaseCallback databaseCallback;

        public InterfaceLog(ICommonDatabase database, Log log, IHotelInfo hotelInfo, Structure.Interface _interface)
        {
            this.database = database;
            this.log = log;
            this.hotelInfo = hotelInfo;
            Interface = _interface;

            if (database != null) databaseCallback = database.DatabaseCallback;

            System.Net.Mail.MailAddress toMail = null;
            System.Net.Mail.MailAddress fromMail = null;
            if (!hotelInfo.GetEmail().Equals(string.Empty)) toMail = new System.Net.Mail.MailAddress(hotelInfo.GetEmail(), hotelInfo.DBConfigurationRecord.HOTEL_NAME);
            // _interface must be non-null; its Protocol and InterfaceNumber go into the config.
            ConfigurationSupport.GetEmailAddress(ref toMail, ref fromMail, (CommonInterface.Types.Protocol)_interface.Protocol, false);
            // The null sub-hotel number marks this config as interface-level, whereas SubBelsaTrag
            // passes its own number.
            logConfig = new ConfigurationLog(toMail, fromMail, hotelInfo.DSN, hotelInfo.Username, hotelInfo.Password, databaseCallback, hotelInfo.DBConfigurationRecord.SERIAL_NUMBER, null, _interface.InterfaceNumber, _interface.Protocol);
        }

        public Structure.Interface Interface { get; }

        /// <summary>
        /// Creates the SubBelsaTrag if it is missing, so a read for an unseen sub-hotel adds one
        /// with empty history.
        /// </summary>
        private int FindIndex(int subHotelNo)
        {
            var index = -1;
            index = subBelsaTragList.FindIndex(subHotel => subHotel.SubHotelNo == subHotelNo);
            if (index == -1)
            {
                subBelsaTragList.Add(new SubBelsaTrag(database, log, hotelInfo, Interface, subHotelNo));
                index = subBelsaTragList.Count - 1;
            }
            return index;
        }

        public void AddLogFile(int subHotelNo, XmlLog xmlLog)
        {
            // 0 is reserved for the interface level here, so a sub-hotel numbered 0 never gets its
            // own log through this path.
            if (subHotelNo == 0)
            {
                log.AddLogFile(xmlLog, logConfig);
                return;
            }

            int subHotelIndex = FindIndex(subHotelNo);
            subBelsaTragList[subHotelIndex].AddLogFile(xmlLog);
        }

        public void AddLogLine(int subHotelNo, LogLines logLines)
        {
            if (subHotelNo == 0)
            {
                log.AddLogLines(logLines, logConfig);
                return;
            }

            int subHotelIndex = FindIndex(subHotelNo);
            subBelsaTragList[subHotelIndex].AddLogLine(logLines);
        }

        public InterfaceLogResponse GetLogLine(string startLine)
        {
            var logLineResponse = new InterfaceLogResponse();

            logLineResponse = CommonContract.GetLogLine(logConfig.LogHistory, startLine);

            return logLineResponse;
        }

        /// <summary>
        /// 0 is not special here: it creates or finds a SubBelsaTrag numbered 0, whose history is
        /// separate from the interface-level one.
        /// </summary>
        public InterfaceLogResponse GetLogLine(string startLine, int subHotelNo)
        {
            int subHotelIndex = FindIndex(subHotelNo);

            return subBelsaTragList[subHotelIndex].GetLogLine(startLine);
        }
    }
}
