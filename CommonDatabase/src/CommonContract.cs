/*
 * Builds and validates the request context for contract operations. InitContract parses the XML
 * data request, validates it, and checks its credentials against the web API configuration file,
 * whose location comes from the registry interface. It then resolves the hotel and its matching
 * interface and creates the log objects, handing them back through ref parameters, and finally
 * clears the database's change flags. Helpers compose log messages and confirmation numbers,
 * decide whether a database request should run (optionally logging it), and return the part of a
 * log history that follows a given line. Most steps rethrow failures as new exceptions whose
 * DictionaryMessages text is followed by the inner exception's text.
 */
using System;
using System.Collections.Generic;
using LormeRa;
using Structure;
using Microsoft.Win32;
using System.Web;
using System.Web.Script.Serialization;

namespace CommonDatabase
{

    public static class CommonContract
    {
        /// <summary>
        /// The operations that log through an InformationContractLog, named by the origin they log under.
        /// </summary>
        public static class OperationContractName
        {
            public const Constant.ErrorOrigin DatabaseLink = Constant.ErrorOrigin.Database;
        }

        /// <summary>
        /// Builds prefix + optional description + "(recordNo) ", so prefix "Updated ", description
        /// "Room", recordNo 42 gives "Updated Room (42) " with a trailing space.
        /// </summary>
        public static string ComposeUpdatingMessage(int recordNo, string description, string prefix)
        {
            string ConfirmationNumber = string.Empty;
            string Message = prefix;
            // A record number of zero means none, so no parenthesised number is added.
            if (recordNo != 0)
            {
                ConfirmationNumber = "(" + recordNo.ToString() + ") ";
            }
            // With a blank description only the number part is appended, so prefix "Updated " and
            // recordNo 42 give "Updated (42) ".
            if (string.IsNullOrWhiteSpace(description))
            {
                Message += ConfirmationNumber;
            }
            else
            {
                Message += description + " " + ConfirmationNumber;
            }
            return Message;
        }
        /// <summary>
        /// String-keyed variant of the message above; only an exactly empty code is skipped, so a
        /// null code is concatenated as nothing and yields "() ".
        /// </summary>
        public static string ComposeUpdatingMessage(string code, string description, string prefix)
        {
            string ConfirmationNumber = string.Empty;
            string Message = prefix;
            if (code != "")
            {
                ConfirmationNumber = "(" + code + ") ";
            }
            if (string.IsNullOrWhiteSpace(description))
            {
                Message += ConfirmationNumber;
            }
            else
            {
                Message += description + " " + ConfirmationNumber;
            }
            return Message;
        }
        /// <summary>
        /// Joins with a hyphen, so masterCode "M1" and itemNumber "7" give "M1-7".
        /// </summary>
        public static string GetConfirmationNumber(string masterCode, string itemNumber)
        {
            return masterCode + "-" + itemNumber;
        }

        /// <summary>
        /// Returns the configured hotel rather than the requested one, so callers get its full
        /// settings, including its interface list.
        /// </summary>
        public static Hotel GetHotel(HWebApiConfig webAPIConfig, Hotel hotel)
        {
            string WebAPIConfig = new JavaScriptSerializer().Serialize(webAPIConfig);
            string HotelString = new JavaScriptSerializer().Serialize(hotel);
            // A null request hotel is reported as a missing hotel with "<null>" in place of a
            // number.
            if (hotel == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NotExistHotel, "<null>"));
            }
            // Only active hotels count, and the first one with the same HotelNo wins.
            Hotel HotelFound = webAPIConfig.Hotels.Find(_hotel => _hotel.Active && _hotel.HotelNo == hotel.HotelNo);
            if (HotelFound == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NotExistHotel, hotel.HotelNo));
            }

            return HotelFound;
        }
        /// <summary>
        /// Resolves the config file name through the registry interface, reads it through the file
        /// interface and deserializes it. The file is read again on every call, with no caching.
        /// </summary>
        public static HWebApiConfig GetHWebAPIConfig(ICommonFile iCommonFile, ICommonRegistry iCommonRegistry)
        {
            string XMLFilename = string.Empty;
            string XMLContent = string.Empty;
            HWebApiConfig RetHWebApiConfig = null;

            // Both dependencies are needed before any work starts.
            if (iCommonFile == null || iCommonRegistry == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ArgumentsCommonFile));
            }
            XMLFilename = iCommonRegistry.GetXMLFilename();
            XMLContent = iCommonFile.ReadAllText(XMLFilename);
            RetHWebApiConfig = XMLManager.ReadXML<HWebApiConfig>(XMLContent);
            return RetHWebApiConfig;
        }

        /// <summary>
        /// Same lookup path as GetHWebAPIConfig, but the mapping file is optional.
        /// </summary>
        public static CRMVariablesMapping GetCRMVariablesMapping(ICommonFile iCommonFile, ICommonRegistry iCommonRegistry)
        {
            string XMLFilename = string.Empty;
            if (iCommonFile == null || iCommonRegistry == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ArgumentsCommonFile));
            }
            XMLFilename = iCommonRegistry.GetCRMVariablesMappingFilename();
            // The existence check goes straight to the file system, so a missing mapping file
            // yields an empty mapping instead of an exception.
            if (!System.IO.File.Exists(XMLFilename))
            {
                return new CRMVariablesMapping();
            }
            return XMLManager.ReadXML<CRMVariablesMapping>(iCommonFile.ReadAllText(XMLFilename));
        }
        public static string GetLetter()
        {
            var _random = new Random(); //  For returning a random letter between A - Y
            // Random.Next excludes its upper bound, so codes 65 to 89 are possible. Each call
            // creates a new Random, so calls close together in time can return the same letter.
            return ((char)(_random.Next(65, 90))).ToString();
        }
        /// <summary>
        /// Returns the lines after the last occurrence of startLine, or every line if startLine is
        /// empty or absent. For history [a, b, c, b, d] and startLine "b", the last index is 3 and
        /// only [d] is returned. startLine must not be null, because Equals is called on it.
        /// </summary>
        public static InterfaceLogResponse GetLogLine(Queue<string> logHistory, string startLine)
        {
            List<string> _LogHistory = new List<string>();
            int _idxStartLine;

            // The queue is copied into a list so it can be searched and indexed without dequeuing
            // the caller's history.
            foreach (string s in logHistory)
            {
                _LogHistory.Add(s);
            }
            _idxStartLine = -1;
            if (!startLine.Equals(string.Empty))
            {
                // LastIndexOf is used so that, when the same line text is repeated, reading
                // resumes after the newest copy.
                _idxStartLine = _LogHistory.LastIndexOf(startLine);
            }
            if (_idxStartLine < 0)
            {
                _idxStartLine = 0;
            }
            else
            {
                // Skips the start line itself, since the caller already has it.
                _idxStartLine++;
            }

            InterfaceLogResponse ret = new InterfaceLogResponse();
            for (int i = _idxStartLine; i < _LogHistory.Count; i++)
            {
                ret.Lines.Add(_LogHistory[i]);
            }
            return ret;
        }
        /// <summary>
        /// Self-test of GetLogLine on 1002 generated lines, timing the copy, sort and lookup.
        /// </summary>
        public static InterfaceLogResponse GetLogLineDebugger()
        {
            var LogHistory = GenerateLogLine();
            DateTime TimerInit = DateTime.Now;

            List<string> _tmpStringList = new List<string>();
            foreach (string s in LogHistory)
            {
                _tmpStringList.Add(s);
            }
            // Sorting only serves to pick a start line; GetLogLine still searches the unsorted
            // queue order.
            _tmpStringList.Sort();

            // Index 500 needs at least 501 lines, which GenerateLogLine always provides.
            string StartLine = _tmpStringList[500];
            InterfaceLogResponse ret = new InterfaceLogResponse();
            ret = GetLogLine(LogHistory, StartLine);

            // Both inserts go to position 0, so the result starts with the StartLine entry, then
            // the timing entry, then the log lines.
            ret.Lines.Insert(0, "Délais (GetLog) = " + (DateTime.Now - TimerInit).ToString());
            ret.Lines.Insert(0, "StartLine: " + StartLine);
            return ret;
        }
        public static int GetOrigin(Interface hotelInterface)
        {
            int RetVal = 0;
            try
            {
                // Any failure, including a null interface or a protocol that cannot be looked up
                // or converted, ends in the catch below and becomes InterfaceNotFound.
                RetVal = Convert.ToInt32(Constant.ProtocolToOrigin[hotelInterface.Protocol]);
            }
            catch (Exception)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfaceNotFound, hotelInterface != null ? hotelInterface.Protocol.ToString() : "<Empty>"));
            }
            return RetVal;
        }
        /// <summary>
        /// Steps run in a fixed order: later steps read the parsed request, and authentication must
        /// pass before any hotel or log data is loaded. The change flags are cleared last, so the
        /// state loaded during initialization does not count as a modification.
        /// </summary>
        public static void InitContract(ICommonDatabase database, string xmlHotelString, ref IHotelInfo hotelInfo, ref IInterfaceItem iinterfaceItem, ref ICommonLogManager logManager, ref ICommonFile myCommonFile, ref ICommonRegistry myCommonRegistry, ref InformationContractLog informationContractLog)
        {
            DateTime start = DateTime.Now;
            DataRequest dataRequest = null;

            // 1) Parser la requête 
            BuildDataRequest(xmlHotelString, out dataRequest);
            // 2) Valider la requête
            ValidateDataRequest(dataRequest);
            // 3) Valider l'authentification
            ValidateAuthentication(dataRequest, ref myCommonFile, ref myCommonRegistry);
            // 4) Initialiser les variables du log
            InitLogParameters(database, dataRequest, ref hotelInfo, ref iinterfaceItem, ref logManager, ref myCommonFile, ref myCommonRegistry, ref informationContractLog);
            // 5) Effacer les flags de modification  
            database.ClearObjectChange();
        } // InitContract

        /// <summary>
        /// Same parse-then-validate sequence as InitContract, for log requests.
        /// </summary>
        public static void InitLogRequest(string xmlLogRequest, out LogRequest logRequest)
        {
            // 1) Parser la requête 
            BuildLogRequest(xmlLogRequest, out logRequest);
            // 2) Valider la requête
            ValidateLogRequest(logRequest);
        } // InitLogRequest
        /// <summary>
        /// Gives an interface without a sub-hotel a SubHotel of number 0, so code such as
        /// UpdateSynchronizeTable can read SubHotel.HotelNo.
        /// </summary>
        public static void SetDefaultSubHotelNo(Interface _interface)
        {
            if (_interface != null)
            {
                if (_interface.SubHotel == null)
                {
                    _interface.SubHotel = new SubHotel(0);
                }
            }
        }
        /// <summary>
        /// Passes the request parameters and the request interface's sub-hotel number to
        /// UpdateRepSetup; the request must carry a hotel, an interface and a sub-hotel.
        /// </summary>
        public static void UpdateSynchronizeTable(HotelInfo hotelInfo, DataRequest dataRequest, Constant.TableAction tableAction, ICommonDatabase database)
        {
            database.UpdateRepSetup(hotelInfo.ConnectionString, dataRequest.Parameters, dataRequest.Hotel.Interface.SubHotel.HotelNo);
        }

        /// <summary>
        /// Runs the configuration's own Validate first, then requires both the password and the
        /// username to match exactly (case-sensitive string.Equals).
        /// </summary>
        public static void ValidateAuthentification(HWebApiConfig webAPIConfig, string password, string username)
        {
            webAPIConfig.Validate();
            if (!webAPIConfig.Password.Equals(password) || !webAPIConfig.Username.Equals(username))
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidAuthentication));
            }
        }

        /// <summary>
        /// Returns false when the request should not run: an unmodified SelectID, a Count or an
        /// SQLRequest. Any other value, including ones not listed, returns true.
        /// </summary>
        public static bool ValidateRequestDatabase(bool objectIsModified, Constant.RequestEnum request)
        {
            switch (request)
            {
                case Constant.RequestEnum.SelectID: // Si on fait un UPDATE mais que rien n'est modifié, alors ne rien faire.
                    {
                        if (!objectIsModified)
                        {
                            return false;
                        }
                        break;
                    }
                case Constant.RequestEnum.SelectBook:// Si on fait un INSERT, peu importe si l'objet est modifié
                    {
                        break;
                    }
                case Constant.RequestEnum.SelectNOtBook:// Si on fait un INSERT, peu importe si l'objet est modifié
                    {
                        break;
                    }
                case Constant.RequestEnum.Count:// Count request
                    {
                        return false;
                    }
                case Constant.RequestEnum.SQLRequest:// SQL request
                    {
                        return false;
                    }
            } // switch request

            return true;
        }// ValidateRequestDatabase
        /// <summary>
        /// Same decision as the overload above, but every request that will run is logged first: an
        /// Updating message for a modified SelectID, an Inserting message for SelectBook and
        /// SelectNOtBook. A null log manager, a blank message or a null log context throws before
        /// the switch.
        /// </summary>
        public static bool ValidateRequestDatabase(bool objectIsModified, Constant.RequestEnum request, string logMessage, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (!(contractLogManager != null && !string.IsNullOrWhiteSpace(logMessage)) || informationContractLog == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ContractLogManagerLogMessageCannotBeNull));
            }
            switch (request)
            {
                case Constant.RequestEnum.SelectID: // Si on fait un UPDATE mais que rien n'est modifié, alors ne rien faire.
                    {
                        if (objectIsModified)
                        {
                            contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Updating, logMessage), Constant.ErrorOrigin.Contract);
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    }
                case Constant.RequestEnum.SelectBook:// Si on fait un INSERT, peu importe si l'objet est modifié
                    {
                        contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Inserting, logMessage), Constant.ErrorOrigin.Contract);
                        break;
                    }
                case Constant.RequestEnum.SelectNOtBook:// Si on fait un INSERT, peu importe si l'objet est modifié
                    {
                        contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Inserting, logMessage), Constant.ErrorOrigin.Contract);
                        break;
                    }
                case Constant.RequestEnum.Count:// Count request
                    {
                        return false;
                    }
                case Constant.RequestEnum.SQLRequest:// SQL request
                    {
                        return false;
                    }
            } // switch request

            return true;
        }// ValidateRequestDatabase
        /// <summary>
        /// The out parameter is only assigned when parsing succeeds; otherwise the wrapped
        /// exception carries the parser error's full text.
        /// </summary>
        public static void BuildDataRequest(string xmlHotelString, out DataRequest dataRequest)
        {
            try
            {
                dataRequest = XMLManager.ReadXML<DataRequest>(xmlHotelString);
            }
            catch (Exception en)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorXMLDataRequest) + Environment.NewLine + en);
            }
        }
        private static void BuildLogRequest(string xmlLogRequest, out LogRequest logRequest)
        {
            try
            {
                logRequest = XMLManager.ReadXML<LogRequest>(xmlLogRequest);
            }
            catch (Exception en)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorXMLLogRequest) + Environment.NewLine + en);
            }
        }
        /// <summary>
        /// The fixed seed makes every call produce the same 1002 lines. Each line looks like
        /// "[yyyy-MM-dd HH:mm:ss Type] Test", with Type being ErrorType value 0 or 1.
        /// </summary>
        private static Queue<string> GenerateLogLine()
        {
            Random R = new Random(5948);
            Queue<string> ret = new Queue<string>();
            for (int i = 0; i < 1002; i++)
            {
                Constant.ErrorType type = (Constant.ErrorType)R.Next(0, 2);
                DateTime date = new DateTime(2013, 6, 17, R.Next(0, 23), R.Next(0, 59), R.Next(0, 59));
                string line = "[" + date.ToString("yyyy-MM-dd HH:mm:ss") + " " + type.ToString() + "] Test";
                ret.Enqueue(line);
            }
            return ret;
        }
        /// <summary>
        /// The configuration is read again here, after authentication has already read it once.
        /// </summary>
        private static void InitLogParameters(ICommonDatabase database, DataRequest dataRequest, ref IHotelInfo hotelInfo, ref IInterfaceItem iinterfaceItem, ref ICommonLogManager logManager, ref ICommonFile myCommonFile, ref ICommonRegistry myCommonRegistry, ref InformationContractLog informationContractLog)
        {
            try
            {
                HWebApiConfig webAPIConfig = GetHWebAPIConfig(myCommonFile, myCommonRegistry);

                if (hotelInfo == null)
                {
                    // A caller may pass null, and a fresh HotelInfo is created so the ref result
                    // is never null.
                    hotelInfo = new HotelInfo();
                }


                Hotel hotel = GetHotel(webAPIConfig, dataRequest.Hotel);


                // No break follows a match, so when several interfaces share the requested
                // protocol the last one is kept. With no match, hotel.Interface keeps its previous
                // value.
                for (int i = 0; i < hotel.Interfaces.Count; i++)
                {
                    if (hotel.Interfaces[i].Protocol == dataRequest.Hotel.Interface.Protocol)
                    {
                        hotel.Interface = hotel.Interfaces[i];
                    }
                }


                // Without a log manager, hotelInfo is not filled and informationContractLog is
                // left as the caller passed it.
                if (logManager != null)
                {
                    hotelInfo.Get(dataRequest.Hotel, hotel, logManager, database);
                    informationContractLog = new InformationContractLog(database, hotelInfo, dataRequest.Hotel);
                }

                SetDefaultSubHotelNo(dataRequest.Hotel != null ? dataRequest.Hotel.Interface : null);

                if (hotelInfo == null)
                {
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorHotelInfo));
                }
                if (hotel == null)
                {
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorHotel));
                }

                // Looks up the interface item by the configured interface's protocol, which needs
                // hotel.Interface to be set.
                iinterfaceItem.Get(hotel.Interface.Protocol);
            }
            catch (Exception en)
            {
                // Every failure in this step, including the ones thrown above, is wrapped once
                // more, so the final message contains the nested messages in turn.
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorBelsaTrag) + Environment.NewLine + en);
            }

        }
        private static void ValidateAuthentication(DataRequest dataRequest, ref ICommonFile myCommonFile, ref ICommonRegistry myCommonRegistry)
        {
            try
            {
                ValidateAuthentification(GetHWebAPIConfig(myCommonFile, myCommonRegistry), dataRequest.Password, dataRequest.Username);
            }
            catch (Exception enMsgValidateA)
            {
                // Both a configuration read failure and a credential mismatch surface as the same
                // authentication error, with the cause appended after a blank line.
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PMSErrorAuthentication) + Environment.NewLine + Environment.NewLine + enMsgValidateA);
            }
        }
        private static void ValidateDataRequest(DataRequest dataRequest)
        {
            try
            {
                dataRequest.Validate();
            }
            catch (Exception en)
            {
                throw new Exception("Invalid data request xml:" + Environment.NewLine + en);
            }
        }
        private static void ValidateLogRequest(LogRequest logRequest)
        {
            try
            {
                logRequest.Validate();
            }
            catch (Exception en)
            {
                throw new Exception("Invalid log request xml:" + Environment.NewLine + en);
            }

        }
    }
} // CommonDatabase
