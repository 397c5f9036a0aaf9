/*
 * Handles a log-posting request from an interface. It parses, validates and authenticates the XML,
 * then loads the hotel's info and builds one InformationContractLog that every later logging step
 * shares. Depending on the request, it stores the raw XML file, records a miscellaneous message,
 * errors and warnings, and updates replication tables in the hotel database. It then returns an
 * empty XML LogResponse. Any exception becomes an XML response with one error, or an empty string
 * if even that cannot be written, and the elapsed time is logged on every path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using CommonDatabase;
using LogManagement;
using LormeRa;
using Structure;

namespace hAPIReservation.CommonContract
{
    public class LogRequest
    {
        /// <summary>
        /// A prefix added to this class's progress messages.
        /// </summary>
        private readonly string className = "LogRequest: ";
        private HWebApiConfig webAPIConfig;
        private readonly ICommonLogManager logManager;
        private Structure.LogRequest xmlLogRequest;
        private HotelInfo hotelInfo;
        private readonly ICommonDatabase database;
        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;
        private readonly IConnectionString connectionString;
        /// <summary>
        /// The raw request text. GetLogResponse sets it and AddXMLFile stores it.
        /// </summary>
        private string xmlFile = string.Empty;
        /// <summary>
        /// Created once per request. SetErrorCode overwrites its Origin and ErrorCode before each
        /// error or warning is logged.
        /// </summary>
        private InformationContractLog informationContractLog;

        public LogRequest(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IConnectionString connectionString)
        {
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Set only on success, by ComposeXMLResponse. The error path builds a local response and
        /// leaves this property unchanged.
        /// </summary>
        public LogResponse LogResponse { get; private set; }

        /// <summary>
        /// The order is required: webAPIConfig must load before authentication and hotel lookup,
        /// hotelInfo before informationContractLog, and informationContractLog before any error or
        /// warning is logged.
        /// </summary>
        public string GetLogResponse(string logRequestXml, string xmlFile)
        {
            List<Structure.Interface> hotelInterfaceList = new List<Structure.Interface>();
            this.xmlFile = xmlFile;

            // Local time from DateTime.Now, used only in the progress message.
            DateTime currentDateTimeUTC = DateTime.Now;
            Stopwatch stopwatch = new Stopwatch();

            LogResponse logResponse = null;
            try
            {
                stopwatch.Restart();
                xmlLogRequest = XMLManager.ReadXML<Structure.LogRequest>(logRequestXml);

                xmlLogRequest.Validate();
                if (xmlLogRequest != null && xmlLogRequest.Hotel != null)
                    CommonDatabase.CommonContract.SetDefaultSubHotelNo(xmlLogRequest.Hotel.Interface);
                
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_XML_RQ_START));

                webAPIConfig = CommonDatabase.CommonContract.GetHWebAPIConfig(commonFile, commonRegistry);

                xmlLogRequest.Validate();

                // Hotel is dereferenced here without a null check, so a request with no hotel
                // throws and takes the error path.
                logManager.AddLogMessage("HotelNo:" + xmlLogRequest.Hotel.HotelNo + " Thread:" + Thread.CurrentThread.ManagedThreadId + " Time:" + currentDateTimeUTC);

                CommonDatabase.CommonContract.ValidateAuthentification(webAPIConfig, xmlLogRequest.Password, xmlLogRequest.Username);

                Structure.Hotel hotelAPIConfig = CommonDatabase.CommonContract.GetHotel(webAPIConfig, xmlLogRequest.Hotel);

                hotelInfo = new HotelInfo();
                hotelInfo.Get(xmlLogRequest.Hotel, hotelAPIConfig, logManager, database);

                informationContractLog = new InformationContractLog(database, hotelInfo, xmlLogRequest.Hotel);

                // Pending object changes in the shared database object are cleared before this
                // request's own steps begin.
                database.ClearObjectChange();
                if (xmlLogRequest.XmlFileIncluded)
                    AddXMLFile();

                if (xmlLogRequest.Log != null)
                {
                    if (!string.IsNullOrWhiteSpace(xmlLogRequest.Log.MiscellaneousDescription))
                        AddMessage();
                    AddError();
                    AddWarning();
                }
                if (xmlLogRequest.UpdateDb != null)
                    UpdateDatabase();

                return ComposeXMLResponse();
            }
            catch (Exception ex)
            {
                // Once informationContractLog exists, the failure is logged as a problem against
                // the hotel. An earlier failure, such as a parse or authentication error, can only
                // go to the plain log.
                string message = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LOG_PROCESS_XML_RQ_EXCEPTION) + Environment.NewLine + ex;
                if (informationContractLog != null)
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, message), true);
                else
                    logManager.AddLogMessage(message);

                // Writing the error response can fail as well. In that case the second exception
                // is logged and the caller gets an empty string.
                try
                {
                    logResponse = new LogResponse(GetErrorList(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LOG_PROCESS_XML_RQ_EXCEPTION)));
                    return XMLManager.WriteXML(logResponse);
                }
                catch (Exception exLevel2)
                {
                    logManager.AddLogMessage(exLevel2.ToString());
                    return string.Empty;
                }
            }
            finally
            {
                // Runs on success and on failure alike.
                logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + stopwatch.Elapsed);
            }
        }

        /// <summary>
        /// Skips only entries whose description, CRS code and PMS code are all blank. For example,
        /// an entry that has only a PMS code is still logged.
        /// </summary>
        private void AddError()
        {
            logManager.AddLogMessage(className + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_ADD_ERROR));

            foreach (Error error in xmlLogRequest.Log.Errors)
                if (!(string.IsNullOrWhiteSpace(error.Description) && string.IsNullOrWhiteSpace(error.CrsCode)) || !string.IsNullOrWhiteSpace(error.PmsCode))
                    logManager.LogProblem(SetErrorCode(error.CrsCode, error.PmsCode), error, false);
        }

        /// <summary>
        /// Called only when MiscellaneousDescription is not blank. The message is logged with an
        /// empty error code and Pms as its origin.
        /// </summary>
        private void AddMessage()
        {
            logManager.AddLogMessage(className + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_ADD_MESSAGE));
                logManager.LogProblem(informationContractLog, string.Empty, xmlLogRequest.Log.MiscellaneousDescription, Constant.ErrorOrigin.Pms);
        }

        /// <summary>
        /// Uses the same filter as AddError, applied to the warnings.
        /// </summary>
        private void AddWarning()
        {
            logManager.AddLogMessage(className + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_ADD_WARNING));

            foreach (Warning warning in xmlLogRequest.Log.Warnings)
                if (!(string.IsNullOrWhiteSpace(warning.Description) && string.IsNullOrWhiteSpace(warning.CrsCode)) || !string.IsNullOrWhiteSpace(warning.PmsCode))
                    logManager.LogProblem(SetErrorCode(warning.CrsCode, warning.PmsCode), warning, false);
        }

        /// <summary>
        /// Stores the raw request text with the request's action and echo token against this hotel.
        /// </summary>
        private void AddXMLFile()
        {
            logManager.AddLogMessage(className + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_ADD_XML_FILE));
            logManager.AddLogFile(hotelInfo, xmlLogRequest.Hotel, new XmlLog(xmlFile, xmlLogRequest.Action, xmlLogRequest.EchoToken));
        }

        /// <summary>
        /// A successful response carries no content beyond an empty LogResponse.
        /// </summary>
        private string ComposeXMLResponse()
        {
            LogResponse = new LogResponse();

            string xmlResponse = XMLManager.WriteXML(LogResponse);
            return xmlResponse;
        }

        /// <summary>
        /// A PMS code takes priority over a CRS code. For example, CRS "C1" with PMS "P2" gives
        /// code "P2" with origin Pms, and two blank codes give an empty code with origin Unknown.
        /// The shared instance is changed and returned, so each call replaces the previous call's
        /// values.
        /// </summary>
        private InformationContractLog SetErrorCode(string crsCode, string pmsCode)
        {
            string errorCode = string.Empty;
            Constant.ErrorOrigin errorOrigin = Constant.ErrorOrigin.Unknown;

            if (!string.IsNullOrWhiteSpace(crsCode))
            {
                errorCode = crsCode;
                errorOrigin = Constant.ErrorOrigin.Crs;
            }
            if (!string.IsNullOrWhiteSpace(pmsCode))
            {
                errorCode = pmsCode;
                errorOrigin = Constant.ErrorOrigin.Pms;
            }
            informationContractLog.Origin = errorOrigin;
            informationContractLog.ErrorCode = errorCode;
            return informationContractLog;
        }

        private void UpdateDatabase()
        {
            // Looks the hotel up again in webAPIConfig to get its DSN credentials for a direct
            // database connection.
            Hotel hotelInConfiguration = webAPIConfig.Hotels.Find(hotel => hotel.HotelNo == xmlLogRequest.Hotel.HotelNo);

            string dbConnectionString = connectionString.GetFromDSN(hotelInConfiguration.Dsn, hotelInConfiguration.Username, hotelInConfiguration.Password);
            // The protocol's origin is worked out once and passed to every table update.
            int cplOrigin = Convert.ToInt32(Constant.ProtocolToOrigin[xmlLogRequest.Hotel.Interface.Protocol]);
            
            // Table names that match no case are skipped without a message.
            foreach (Table lineToLogFormat in xmlLogRequest.UpdateDb.Tables)
                switch (lineToLogFormat.Name)
                {
                    case Constant.TableName.REP_BOOKING_RULE_SETUP:
                        logManager.AddLogMessage(className + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_UPDATE_TABLE_REP_BOOKING_RULE_SETUP, Constant.ProtocolToOrigin[xmlLogRequest.Hotel.Interface.Protocol]));
                        database.UpdateRepBookingRuleSetup(dbConnectionString, cplOrigin);
                        break;
                    case Constant.TableName.REP_DETAIL:
                        logManager.AddLogMessage(className + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_UPDATE_TABLE_REP_DETAIL, Constant.ProtocolToOrigin[xmlLogRequest.Hotel.Interface.Protocol]));
                        DateTime lastDateTime;
                        try
                        {
                            // The timestamp is tried first in space-separated form. If that fails,
                            // it is tried as "yyyy-MM-ddTHH:mm:ssZ", where T and Z are matched as
                            // literal characters. If both fail, the exception reaches
                            // GetLogResponse's error path.
                            lastDateTime = DateTime.ParseExact(lineToLogFormat.TimeStamp, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        catch (Exception)
                        {
                            lastDateTime = DateTime.ParseExact(lineToLogFormat.TimeStamp, "yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        database.InsertIntoRepDetail(dbConnectionString, cplOrigin, lineToLogFormat.Action, lastDateTime, xmlLogRequest.Hotel.Interface.SubHotel.HotelNo);
                        break;
                    case Constant.TableName.REP_SETUP:
                        logManager.AddLogMessage(className + DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOG_PROCESS_UPDATE_TABLE_REP_SETUP));
                        // The table's Action text must hold an integer, because Convert.ToInt32
                        // throws on anything else.
                        Parameters parameters = new Parameters(Constant.ActionType.Automatic, Convert.ToInt32(lineToLogFormat.Action), 0, 0, 0);
                        database.UpdateRepSetup(dbConnectionString, parameters, xmlLogRequest.Hotel.Interface.SubHotel.HotelNo);
                        break;
                }
        }

        /// <summary>
        /// Returns one error with code "1". A blank message becomes an empty string.
        /// </summary>
        private List<Error> GetErrorList(string message)
        {
            List<Error> errorList = new List<Error>();
            errorList.Add(new Error("1", string.IsNullOrWhiteSpace(message) ? string.Empty : message));

            return errorList;
        }
    }
}
