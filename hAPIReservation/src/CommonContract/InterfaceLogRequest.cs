/*
 * Answers a request for log lines by reading and validating an XML request and checking its
 * credentials against the web API configuration. It then picks how narrow the log query is:
 * global, one hotel, one interface of that hotel, or one sub-hotel of that interface. The lines it
 * gets back are sanitized one by one and returned as JSON. The calls must run in order: the
 * request is parsed first, authentication loads webAPIConfig, and only then can the log query look
 * up a hotel's interfaces.
 */
using CommonDatabase;
using Belsatra;
using LogManagement;
using LormeRa;
using Newtonsoft.Json;
using Structure;
using System;
using System.Threading;

namespace hAPIReservation.CommonContract
{
    public class InterfaceLogRequest
    {
        /// <summary>
        /// Loaded by ValidateAuthentication; it is null until that has run.
        /// </summary>
        private HWebApiConfig webAPIConfig;
        private readonly ICommonLogManager logManager;
        /// <summary>
        /// The parsed request, set by GetXMLRequest and read by every later step.
        /// </summary>
        private Structure.InterfaceLogRequest xmlInterfaceLogRequest;
        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;
        private readonly ICommonDatabase database;
        private readonly IConnectionString connectionString;

        public InterfaceLogRequest(ICommonDatabase databaseReservation, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IConnectionString connectionString)
        {
            database = databaseReservation;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            this.connectionString = connectionString;
        }

        /// <summary>
        /// The order matters: GetLogLine reads both the parsed request and webAPIConfig, which the
        /// first two calls set.
        /// </summary>
        public string GetInterfaceLogLine(string xmlRequestString)
        {
            GetXMLRequest(xmlRequestString);
            ValidateAuthentication();
            return GetLogLine();
        }

        /// <summary>
        /// Loads a hotel's info from its own database while holding the write lock for that
        /// database name. If no configured hotel has this number, it throws before touching any
        /// database.
        /// </summary>
        private HotelInfo GetHotelInfo(int hotelNo)
        {
            HotelInfo hotelInfo = new HotelInfo();
            ReaderWriterLockSlim threadLocker = null;

            Hotel hotel = new Hotel(xmlInterfaceLogRequest.HotelNo, xmlInterfaceLogRequest.Interface);

            Hotel hotelAPIConfig = webAPIConfig.Hotels.Find(item => item.HotelNo == hotelNo);

            if (hotelAPIConfig == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.HOTEL_X_DOES_NOT_EXIST, hotelNo));

            try
            {
                string dbConnectionString = connectionString.GetFromDSN(hotelAPIConfig.Dsn, hotelAPIConfig.Username, hotelAPIConfig.Password);
                threadLocker = database.GetLock(Belsatra.Model.Database.GetDatabaseName(dbConnectionString));
                // The lock is keyed by database name, so hotels that share one database also share
                // one lock.
                threadLocker.EnterWriteLock();
                hotelInfo.Get(hotel, hotelAPIConfig, logManager, database);
            }
            finally
            {
                // If anything fails before the lock is taken, ExitWriteLock fails too. That error
                // is swallowed here so the first exception is the one that propagates.
                try
                {
                    threadLocker.ExitWriteLock();
                }
                catch (Exception) { }
            }

            return hotelInfo;
        }
        
        /// <summary>
        /// Returns the configured interface with the given protocol as a clone from
        /// UnitTestHelper.Clone. If the hotel or a matching interface is missing, it returns a new
        /// Interface carrying just the protocol.
        /// </summary>
        private Structure.Interface GetInterface(int hotelNo, Constant.Protocol protocol)
        {
            Structure.Interface interfaceMatching = new Structure.Interface(protocol);

            Hotel results = webAPIConfig.Hotels.Find(item => item.HotelNo == hotelNo);
            if (results != null && results.Interfaces != null)
            {
                foreach (Structure.Interface item in results.Interfaces)
                    if (item.Protocol == protocol)
                    {
                        interfaceMatching = UnitTestHelper.Clone(item);
                        break;
                    }
            }
            return interfaceMatching;
        }


        private string GetLogLine()
        {
            string xmlResponse = string.Empty;

            InterfaceLogResponse interfaceLogResponse = new InterfaceLogResponse();

            string searchExpression = string.Empty;
            if (xmlInterfaceLogRequest.StartLine != null)
                searchExpression = xmlInterfaceLogRequest.StartLine;

            // A hotel number of 0 searches the log with no hotel filter.
            if (xmlInterfaceLogRequest.HotelNo == 0)
            {
                interfaceLogResponse = logManager.GetLogLine(searchExpression);
            }
            else
            {
                // This HotelInfo is not loaded from a database. Its only setting is the
                // configuration serial number, which carries the hotel number for the log search.
                HotelInfo hotelInfo = new HotelInfo();
                hotelInfo.SetDBConfigurationRecordUnitTest(new CONFIGURATION { SERIAL_NUMBER = xmlInterfaceLogRequest.HotelNo });

                // With no interface, or with a protocol that is not a defined enum value, the
                // search stops at hotel level.
                if (xmlInterfaceLogRequest.Interface == null || !Constant.IsDefinedEnum(xmlInterfaceLogRequest.Interface.Protocol))
                {
                    interfaceLogResponse = logManager.GetLogLine(searchExpression, hotelInfo);
                }
                else
                {
                    Structure.Interface interfaceMatching = GetInterface(xmlInterfaceLogRequest.HotelNo, xmlInterfaceLogRequest.Interface.Protocol);
                    // A sub-hotel number of 0 means the whole interface. Any other number narrows
                    // the search to that sub-hotel.
                    if (xmlInterfaceLogRequest.Interface.SubHotel.HotelNo == 0)
                        interfaceLogResponse = logManager.GetLogLine(searchExpression, hotelInfo, interfaceMatching);
                    else
                        interfaceLogResponse = logManager.GetLogLine(searchExpression, hotelInfo, interfaceMatching, xmlInterfaceLogRequest.Interface.SubHotel.HotelNo);
                }
            }

            int lineIndex = 0;
            // The loop runs over a copy, so writing each sanitized line back by index does not
            // disturb it.
            foreach (string sLine in new System.Collections.Generic.List<string>(interfaceLogResponse.Lines))
            {
                // Sanitizing works on a boxed copy of each line, which is then written back into
                // the Lines of interfaceLogResponse before serialization.
                object oRawString = sLine;
                XMLManager.SanitizeObject(ref oRawString, "?");
                interfaceLogResponse.Lines[lineIndex++] = (string)oRawString;
            }            

            // The response is JSON, even though the method and variable names say XML.
            xmlResponse = JsonConvert.SerializeObject(interfaceLogResponse);
            return xmlResponse;
        }

        /// <summary>
        /// currentDateTimeUTC holds local time from DateTime.Now, and nothing reads it here.
        /// </summary>
        private void GetXMLRequest(string xmlRequestString)
        {
            DateTime currentDateTimeUTC = DateTime.Now;

            xmlInterfaceLogRequest = XMLManager.ReadXML<Structure.InterfaceLogRequest>(xmlRequestString);
            xmlInterfaceLogRequest.Validate();

            // The default sub-hotel is set after validation. GetLogLine reads
            // Interface.SubHotel.HotelNo whenever a defined protocol is given.
            CommonDatabase.CommonContract.SetDefaultSubHotelNo(xmlInterfaceLogRequest.Interface);
        }

        private void ValidateAuthentication()
        {
            webAPIConfig = CommonDatabase.CommonContract.GetHWebAPIConfig(commonFile, commonRegistry);
            CommonDatabase.CommonContract.ValidateAuthentification(webAPIConfig, xmlInterfaceLogRequest.Password, xmlInterfaceLogRequest.Username);
        }
    }
}
