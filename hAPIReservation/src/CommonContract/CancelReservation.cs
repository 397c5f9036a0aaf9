/*
 * Handles an OTA cancel request from start to finish and returns the OTA cancel response XML.
 * GetCancelReservationResponse parses the hotel wrapper and the cancel request, authenticates and
 * loads hotel info, validates the CRS reference, runs the cancellation through
 * ReservationCancelManagement and then builds the reply. The steps share state through fields: the
 * parsed request, the wrapper, the web API configuration and the contract log that LoadHotelInfo
 * fills through a ref argument. Any exception is logged and a reply is still attempted from the
 * errors logged so far. Afterwards the request XML is always saved to the log.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Diagnostics;

using LormeRa;
using static LormeRa.Constant;
using static LormeRa.ConstantOTAv1;
using Structure;
using CommonDatabase;
using LogManagement;
using OTAReservation;
using hAPIReservation.Reservation;

namespace hAPIReservation.CommonContract
{
    public class CancelReservation
    {
        /// <summary>
        /// Holds the last response built by GetResponse.
        /// </summary>
        private OTACancelRS otaCancelRS;
        /// <summary>
        /// Set by ValidateAuthentication and then passed to LoadHotelInfo, so authentication must
        /// run first.
        /// </summary>
        private HWebApiConfig webAPIConfig;

        private readonly ICommonLogManager logManager;
        private readonly ICommonDatabase myDatabase;

        /// <summary>
        /// Holds the parsed cancel request, despite its name. It stays null if parsing fails, and
        /// the response and log steps handle that.
        /// </summary>
        private OTACancelRQ oTAHotelResNotifRQ;
        private DataRequest xmlHotelRequest;
        private readonly ReservationCancelManagement resaManagement;
        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;
        /// <summary>
        /// Null until LoadHotelInfo sets it through the ref argument. The catch block checks for
        /// this before logging to it.
        /// </summary>
        private InformationContractLog informationContractLog;
        private string xmlCancelReservationRequestException = String.Empty;
        public CancelReservation(ICommonDatabase databaseReservation, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry)
        {
            myDatabase = databaseReservation;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            resaManagement = new ReservationCancelManagement(logManager , myDatabase);
        }

        /// <summary>
        /// The order matters: the hotel info and contract log must exist before validation can log
        /// to them, and the CRS check must pass before processing. A thrown exception skips every
        /// later step and jumps to the catch.
        /// </summary>
        public string GetCancelReservationResponse(string xmlHotelString, string xmlTranformedRequestString, String xmlCrsRequestString)
        {
            string xmlResponseString = String.Empty;
            Stopwatch stopWatch = new Stopwatch();
            try
            {
                stopWatch.Restart();
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ENTER_GET_CANCEL_RESERVATION_RESPONSE));

                oTAHotelResNotifRQ = GetOTACancelRQ(xmlHotelString, xmlTranformedRequestString);

                SetUpHotelInfo();

                ValidateData(oTAHotelResNotifRQ);

                ProcessReservation();
                xmlResponseString = GetResponse(informationContractLog);
            }
            catch (Exception e)
            {
                String strErrorSyntaxe = e.Message;
                String strErrorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UNKNOWN_GARRALIX_ERROR);
                String strErrorStackTrace = e.ToString();

                // Once a contract log exists, the exception message, the generic unknown-error
                // text and the stack trace are recorded against it, so the retried GetResponse can
                // report them.
                if (informationContractLog != null)
                {
                    logManager.LogProblem(informationContractLog, new Structure.Error(string.Empty, strErrorSyntaxe), true);
                    logManager.LogProblem(informationContractLog, new Structure.Error(string.Empty, strErrorMessage), true);
                    logManager.LogProblem(informationContractLog, string.Empty, strErrorStackTrace, LormeRa.Constant.ErrorOrigin.UNDEFINED);
                }
                else
                {
                    logManager.AddLogMessage(strErrorSyntaxe);
                    logManager.AddLogMessage(strErrorMessage);
                    logManager.AddLogMessage(strErrorStackTrace);
                }
                // Building the reply can fail too, for example before hotel info is loaded. That
                // failure is only logged, and the method then returns an empty string.
                try
                {
                    xmlResponseString = GetResponse(informationContractLog);
                }
                catch (Exception ex2)
                {
                    logManager.AddLogMessage(ex2.ToString());
                }
            }
            finally
            {
                // Runs on success and on failure. Its own exceptions are only logged, so they
                // never replace the response.
                try
                {
                    logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Elapsed Time:" + stopWatch.Elapsed.ToString());
                    SaveXMLStructure(xmlHotelString, xmlCrsRequestString);
                }
                catch (Exception ex)
                {
                    logManager.AddLogMessage(ex.ToString());
                }
            }
            return xmlResponseString;
        }

        /// <summary>
        /// The reference must have a non-blank Id and a Type parsed with NumberStyles.None that
        /// equals 14. For example, "14" passes, while "+14", " 14" and "15" all fail. A failure
        /// logs error code "315" and throws, which ends processing in the caller's catch.
        /// </summary>
        public void ValidateCRSNumber(OTACancelRQ myOTAHotelResNotifRQ)
        {
            int type;
            if (!(myOTAHotelResNotifRQ.UniqueIdSpecified && myOTAHotelResNotifRQ.UniqueId != null && myOTAHotelResNotifRQ.UniqueId.IdSpecified && myOTAHotelResNotifRQ.UniqueId.Id != null && !string.IsNullOrWhiteSpace(myOTAHotelResNotifRQ.UniqueId.Id)
                && myOTAHotelResNotifRQ.UniqueId.TypeSpecified && myOTAHotelResNotifRQ.UniqueId.Type != null && int.TryParse(myOTAHotelResNotifRQ.UniqueId.Type, NumberStyles.None, CultureInfo.InvariantCulture, out type)) ||
                type != 14)
            {
                resaManagement.ContractLogManager.LogProblem(informationContractLog, new Structure.Error("315", DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MISSING_CRS_REFERENCE_ID)), true);
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MISSING_CRS_REFERENCE_ID));
            }
        }

        /// <summary>
        /// Validate runs on the wrapper before the cancel request is read. When the wrapper has a
        /// hotel, its interface sets the default sub-hotel number.
        /// </summary>
        public Structure.OTACancelRQ GetOTACancelRQ(string xmlHotelString, string xmlRequestString)
        {
            xmlHotelRequest = XMLManager.ReadXML<DataRequest>(xmlHotelString);
            xmlHotelRequest.Validate();
            if(xmlHotelRequest != null && xmlHotelRequest.Hotel != null)
                CommonDatabase.CommonContract.SetDefaultSubHotelNo(xmlHotelRequest.Hotel.Interface);
            OTACancelRQ otaCancelRQ = XMLManager.ReadXML<OTACancelRQ>(xmlRequestString);
            // When no echo token was sent, the unique id, if present with its IdContext specified
            // and a non-blank Id, becomes the echo token. This lets the reply and the saved log
            // still be named.
            if (otaCancelRQ != null && (otaCancelRQ.EchoToken == null || !otaCancelRQ.EchoTokenSpecified) && otaCancelRQ.UniqueId != null && otaCancelRQ.UniqueIdSpecified && otaCancelRQ.UniqueId.IdContextSpecified && !string.IsNullOrWhiteSpace(otaCancelRQ.UniqueId.Id))
                otaCancelRQ.EchoToken = otaCancelRQ.UniqueId.Id;
            return otaCancelRQ;
        }

        public string GetResponse(InformationContractLog informationContractLog)
        {
            String xmlHotelResponse = String.Empty;
            this.informationContractLog = informationContractLog != null ? informationContractLog : informationContractLog;
            // The local time is set first as a fallback. It is replaced by the database server
            // time when that query succeeds.
            String resaDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The echo token is returned only when it is flagged as specified and not blank.
            // Otherwise it is an empty string.
            String echoToken = oTAHotelResNotifRQ != null && oTAHotelResNotifRQ.EchoTokenSpecified && !string.IsNullOrWhiteSpace(oTAHotelResNotifRQ.EchoToken) ? oTAHotelResNotifRQ.EchoToken : string.Empty;

            try
            {
                resaDateTime = myDatabase.GetDBServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch (Exception exc)
            {
                resaManagement.ContractLogManager.LogProblem(informationContractLog, "", exc.ToString(), ErrorOrigin.UNDEFINED);
                resaDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // The target comes from the interface record loaded with the hotel info.
            String target = resaManagement.InterfaceItem.DBInterfaceRecord.INVENTORY_CODE_2;
            String version = "1.000";

            // Errors win over warnings. Warnings appear only when there are no errors, and a reply
            // with neither is a plain success.
            if (informationContractLog.ErrorList.Count > 0)
            {
                otaCancelRS = new OTACancelRS(echoToken, resaDateTime, target, version,
                    new Pos(new Source(new RequestorId("Talmevan"))), informationContractLog.ErrorList);
            }
            else
            {
                if (informationContractLog.WarningList.Count > 0)
                    otaCancelRS = new OTACancelRS(echoToken, resaDateTime, target, version,
                        new Pos(new Source(new RequestorId("Talmevan"))), informationContractLog.WarningList);
                else
                    otaCancelRS = new OTACancelRS(echoToken, resaDateTime, target, version,
                        new Pos(new Source(new RequestorId("Talmevan"))));
            }

            xmlHotelResponse = XMLManager.WriteXML(otaCancelRS);
            return xmlHotelResponse;
        }

        /// <summary>
        /// Authentication runs before anything is logged or loaded, so bad credentials throw before
        /// hotel data is touched.
        /// </summary>
        private void SetUpHotelInfo()
        {
            DateTime dt = DateTime.Now;
            ValidateAuthentication();
            logManager.AddLogMessage("HotelNo:" + xmlHotelRequest.Hotel.HotelNo.ToString() + " Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Time:" + dt.ToString());

            resaManagement.SetXMLRequest(oTAHotelResNotifRQ);

            // LoadHotelInfo can replace informationContractLog through the ref argument. Every
            // later contract-log call depends on it.
            resaManagement.LoadHotelInfo(webAPIConfig, xmlHotelRequest.Hotel, ref informationContractLog);

            LogCancelReservation();
        }

        void ValidateData(OTACancelRQ oTAHotelResNotifRQ)
        {
            ValidateCRSNumber(oTAHotelResNotifRQ);
        }

        void ProcessReservation()
        {
            // The CRS id is stored as the confirmation number before cancellation runs. It is an
            // empty string when the request has no id.
            informationContractLog.ConfirmationNumber = getCrsNumber();
            resaManagement.ProcessReservations();
        }

        void ValidateAuthentication()
        {
            webAPIConfig = CommonDatabase.CommonContract.GetHWebAPIConfig(commonFile, commonRegistry);
            CommonDatabase.CommonContract.ValidateAuthentification(webAPIConfig, xmlHotelRequest.Password, xmlHotelRequest.Username);
        }

        void SaveXMLStructure(String xmlHotelString, String xmlCrsRequestString)
        {
            // The hotel wrapper XML is kept inside an XML comment placed ahead of the CRS request,
            // so one saved file holds both.
            string xmlRequest = "<!--" + xmlHotelString + "-->" + Environment.NewLine + xmlCrsRequestString;
            string echoToken = string.Empty;
            // The echo token names the log entry and is empty when none was sent.
            if (oTAHotelResNotifRQ != null && oTAHotelResNotifRQ.EchoToken != null) echoToken = oTAHotelResNotifRQ.EchoToken;
            XmlLog xmlLog = new XmlLog(xmlRequest, XmlLogType.CANCEL, echoToken);
            logManager.AddLogFile(resaManagement.HotelInfo, xmlHotelRequest.Hotel, xmlLog);
        }

        /// <summary>
        /// Writes four trace entries to the contract log: the start marker with the echo token and
        /// a "_CANCEL" suffix, the echo token, the CRS id and the CRS reference type. Each falls
        /// back to an empty string when its field is absent.
        /// </summary>
        private void LogCancelReservation()
        {
            this.resaManagement.ContractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.START_CANCEL_RESERVATION, (oTAHotelResNotifRQ.EchoTokenSpecified ? oTAHotelResNotifRQ.EchoToken ?? string.Empty : string.Empty) + "_" + XmlLogType.CANCEL.ToString()), ErrorOrigin.UNDEFINED);
            this.resaManagement.ContractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TRACELOG20, (oTAHotelResNotifRQ.EchoTokenSpecified ? oTAHotelResNotifRQ.EchoToken ?? string.Empty : string.Empty)), ErrorOrigin.UNDEFINED);
            this.resaManagement.ContractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LOCATOR_GARRALIX, (oTAHotelResNotifRQ.UniqueIdSpecified && oTAHotelResNotifRQ.UniqueId != null && oTAHotelResNotifRQ.UniqueId.IdSpecified && oTAHotelResNotifRQ.UniqueId.Id != null ? oTAHotelResNotifRQ.UniqueId.Id : string.Empty)), ErrorOrigin.UNDEFINED);
            this.resaManagement.ContractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MIDDLEWARE_CRS_REFERENCE, (oTAHotelResNotifRQ.UniqueIdSpecified && oTAHotelResNotifRQ.UniqueId != null && oTAHotelResNotifRQ.UniqueId.TypeSpecified && oTAHotelResNotifRQ.UniqueId.Type != null ? oTAHotelResNotifRQ.UniqueId.Type : string.Empty)), ErrorOrigin.UNDEFINED);
        }

        private string getCrsNumber()
        {
            return (oTAHotelResNotifRQ != null && oTAHotelResNotifRQ.UniqueIdSpecified && oTAHotelResNotifRQ.UniqueId != null && oTAHotelResNotifRQ.UniqueId.IdSpecified && oTAHotelResNotifRQ.UniqueId.Id != null) ? oTAHotelResNotifRQ.UniqueId.Id : string.Empty;
        }
    }
}
