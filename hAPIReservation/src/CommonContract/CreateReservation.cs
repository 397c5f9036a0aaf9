/*
 * Turns one hotel request XML and one OTA reservation notification XML into an XML response,
 * keeping the work state in fields shared by its steps. GetCreateReservationResponse runs the
 * steps in a fixed order. SetUpInterface parses the hotel request, authenticates, loads hotel info
 * and creates the protocol-specific validation, update and response objects. GetOTAHotelResNotifRQ
 * parses the notification, and SetUpXml, ValidateData and ProcessReservation then work through
 * those objects. Failures are logged, a response is still attempted, and at the end a masked copy
 * of the three XML texts is written as a log file.
 */
using CommonDatabase;
using Belsatra;
using LogManagement;
using Structure;
using System;
using hAPIReservation.Reservation;
using LormeRa;
using static LormeRa.Constant;
using System.Diagnostics;
using System.Threading;

namespace hAPIReservation.CommonContract
{
    public class CreateReservation
    {
        #region Variable
        /// <summary>
        /// Set by ValidateAuthentication and then passed to LoadHotelInfo.
        /// </summary>
        private HWebApiConfig webAPIConfig;
        private readonly CommonDatabase.ICommonLogManager logManager;
        private readonly CommonDatabase.ICommonDatabase database;
        private readonly CommonDatabase.IInterfaceItem iInterfaceItem;
        private OTAHotelResNotifRQ oTAHotelResNotifRQ;
        private DataRequest xmlHotelRequest;
        private CommonReservationManagement resaManagement;
        private IReservationResponse reservationResponse;
        private IUpdateReservation myUpdateReservation;
        private IReservationValidations reservationValidation;
        private readonly CommonDatabase.ICommonFile commonFile;
        private readonly CommonDatabase.ICommonRegistry commonRegistry;   
        /// <summary>
        /// Null until LoadHotelInfo sets it through its ref parameter. The catch in
        /// GetCreateReservationResponse checks it to choose between contract logging and plain log
        /// messages.
        /// </summary>
        private InformationContractLog informationContractLog;  


        #endregion Variable



        /// <summary>
        /// Only stores the dependencies. The interface item built here is later shared with
        /// CommonReservationManagement.
        /// </summary>
        public CreateReservation(CommonDatabase.ICommonDatabase databaseReservation
            , CommonDatabase.ICommonLogManager logManager
            , CommonDatabase.ICommonFile commonFile
            , CommonDatabase.ICommonRegistry commonRegistry
            )
        {
            //Interface 
            database = databaseReservation; 
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            iInterfaceItem = new CommonDatabase.InterfaceItem(logManager, database);
        }

 

        /// <summary>
        /// The three strings are the hotel request, the OTA notification and the CRS request; the
        /// CRS request is used only in the saved log copy. Returns the composed response, or an
        /// empty string when not even the error response can be built.
        /// </summary>
        public string GetCreateReservationResponse(string xmlHotelString, string xmlRequestString, string xmlCRSRequestString)
        {
            string result = string.Empty;
            Stopwatch stopWatch = new Stopwatch();
            try
            {        
                stopWatch.Restart();
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ThreadEntered));
                //Validation Autentification,  reservationManagement/GSCS/XMl Management 
                SetUpInterface(xmlHotelString);
                oTAHotelResNotifRQ = GetOTAHotelResNotifRQ(xmlHotelString, xmlRequestString);
                SetUpXml();

                //Execute functionalities 
                ValidateData();
                ProcessReservation();
                result = reservationResponse.ComposeXMLResponse(oTAHotelResNotifRQ);
            }
            catch (Exception ex)
            {
                // Three texts are logged: the exception message, a generic internal-error message
                // and the full exception text.
                string validationProblem = ex.Message;
                string executionProblem = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InternalError);
                string errorDetail = ex.ToString();

                if (informationContractLog != null)
                {
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, validationProblem), true);

                    logManager.LogProblem(informationContractLog, new Error(string.Empty, executionProblem), true);
                    logManager.LogProblem(informationContractLog, string.Empty, errorDetail, LormeRa.Constant.ErrorOrigin.Gateway); 
                }
                else
                {
                    logManager.AddLogMessage(validationProblem);
                    logManager.AddLogMessage(executionProblem);
                    logManager.AddLogMessage(errorDetail); 
                }

                try
                {
                    // A response is composed even after a failure. If the failure came before
                    // SetUpInterface set reservationResponse, this call throws, the inner catch
                    // logs it, and result stays empty.
                    result = reservationResponse.ComposeXMLResponse(oTAHotelResNotifRQ);  
                }
                catch (Exception ex_2)
                { 
                    logManager.AddLogMessage(ex_2.ToString()); 
                }
            }
            finally
            {
                try
                {                    
                    // Runs on success and on failure. Its own try keeps a logging or file error
                    // from replacing the result already computed.
                    logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId.ToString()  + " Elapsed Time:" + stopWatch.Elapsed.ToString());
                    SaveXMLStructure(xmlHotelString, xmlRequestString, xmlCRSRequestString);
                }
                catch (Exception ex)
                { 
                    logManager.AddLogMessage(ex.ToString()); 
                }
            } 
            
            return result;
        }

        /// <summary>
        /// Public. It reads the hotel XML into xmlHotelRequest again and validates it again before
        /// parsing the notification.
        /// </summary>
        public OTAHotelResNotifRQ GetOTAHotelResNotifRQ (string xmlHotelString, string xmlRequestString)
        {
            //Extract xml to object reservation class 
            xmlHotelRequest = LormeRa.XMLManager.ReadXML<DataRequest>(xmlHotelString);         

            //Validations HotelInfo; except Belsatra Related Information
            xmlHotelRequest.Validate();
            if (xmlHotelRequest != null && xmlHotelRequest.Hotel != null)
                CommonDatabase.CommonContract.SetDefaultSubHotelNo(xmlHotelRequest.Hotel.Interface);

            OTAHotelResNotifRQ _OTAHotelResNotifRQ = LormeRa.XMLManager.ReadXML<OTAHotelResNotifRQ>(xmlRequestString);

            // When the echo token is missing or not flagged as specified, the first reservation's
            // UniqueId.Id is used instead, provided the list and that id exist and are flagged.
            // Example: no EchoToken and a UniqueId of 'R123' with IdContextSpecified give
            // EchoToken 'R123', which later names the saved log file.
            if (_OTAHotelResNotifRQ != null && (_OTAHotelResNotifRQ.EchoToken == null || !_OTAHotelResNotifRQ.EchoTokenSpecified))
                if (_OTAHotelResNotifRQ.HotelReservations != null && _OTAHotelResNotifRQ.HotelReservationsSpecified && _OTAHotelResNotifRQ.HotelReservations.Count > 0 &&
                    _OTAHotelResNotifRQ.HotelReservations[0].UniqueId != null && _OTAHotelResNotifRQ.HotelReservations[0].UniqueIdSpecified
                    && _OTAHotelResNotifRQ.HotelReservations[0].UniqueId.IdContextSpecified && !string.IsNullOrWhiteSpace(_OTAHotelResNotifRQ.HotelReservations[0].UniqueId.Id))
                    _OTAHotelResNotifRQ.EchoToken = _OTAHotelResNotifRQ.HotelReservations[0].UniqueId.Id;


            return _OTAHotelResNotifRQ;
        }


        /// <summary>
        /// Settup interface and reservation management 
        /// </summary>
        /// <param name="xmlHotelString"></param>
        private void SetUpInterface(string xmlHotelString)
        {

            // Captured for the log line below.
            DateTime startTime = DateTime.Now;

            //Convert request to xml structure 
            xmlHotelRequest = LormeRa.XMLManager.ReadXML<DataRequest>(xmlHotelString);
            //Validations HotelInfo; except Belsatra Related Information
            xmlHotelRequest.Validate();
            if (xmlHotelRequest != null && xmlHotelRequest.Hotel != null)
                CommonDatabase.CommonContract.SetDefaultSubHotelNo(xmlHotelRequest.Hotel.Interface);

            logManager.AddLogMessage("HotelNo:" + xmlHotelRequest.Hotel.HotelNo.ToString() 
                + " Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Time:" + startTime.ToString());

            // Authentication has to come before LoadHotelInfo, which receives the webAPIConfig
            // loaded here.
            this.ValidateAuthentication();

            resaManagement = new CommonReservationManagement(logManager, iInterfaceItem, database);
            // Also fills informationContractLog, which every protocol object below receives.
            resaManagement.LoadHotelInfo(webAPIConfig, xmlHotelRequest.Hotel, ref informationContractLog);


            // Each supported protocol gets its own validation, update and response objects. Any
            // other protocol throws with the interface number, and the caller's catch handles it.
            switch (xmlHotelRequest.Hotel.Interface.Protocol)
            {
                case Protocol.TalmeVan:
                    reservationValidation = new TalmevanReservationValidations(logManager, database, resaManagement, informationContractLog);
                    myUpdateReservation = new TalmevanUpdateReservation(logManager, database, resaManagement, informationContractLog);
                    reservationResponse = new TalmevanReservationResponse(logManager, database, resaManagement, informationContractLog);
                    break;

                case Protocol.BrisaVel:
                    reservationValidation = new BrisavelReservationValidations(logManager, database, resaManagement, informationContractLog);
                    // Unlike the other protocols, the BrisaVel update object also takes the
                    // validation object's common validations, so the validation object has to be
                    // built first.
                    myUpdateReservation = new BrisavelUpdateReservation(database, resaManagement, reservationValidation.CommonReservationValidations, logManager, informationContractLog);
                    reservationResponse = new BrisavelReservationResponse(logManager, database, resaManagement, informationContractLog);
                    break;
                default: throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfaceNotConfiguredForReservations, resaManagement.InterfaceItem.DBInterfaceRecord.INTERFACE_NUMBER.ToString()));
            }
        }

        /// <summary>
        /// Process reservation
        /// </summary>
        private void ProcessReservation()
        {
            HotelReservationId _HotelReservationId = null;
            // Only the first reservation's first hotel reservation id is passed on; with an empty
            // list, Process receives null.
            if (oTAHotelResNotifRQ.HotelReservations[0].ResGlobalInfo.HotelReservationIds.HotelReservationId.Count > 0)
                _HotelReservationId = oTAHotelResNotifRQ.HotelReservations[0].ResGlobalInfo.HotelReservationIds.HotelReservationId[0];
            // Reservations are loaded before Process works on them.
            reservationValidation.LoadReservations();            
            myUpdateReservation.Process(_HotelReservationId); 
        }

        /// <summary>
        /// Validate all necesary information in order to perfom reservation workflow 
        /// </summary>
        private void ValidateData()
        {
            // Runs after SetUpXml, so resaManagement already holds the notification when the
            // reservation is logged and the CRS numbers are checked.
            resaManagement.LogReservation();
            reservationValidation.ValidateAllCRSNumber(oTAHotelResNotifRQ);
        }

        private void SetUpXml()
        {            
            resaManagement.SetXMLRequest(oTAHotelResNotifRQ);
        }

        private void SaveXMLStructure(string xmlHotelString, string xmlRequestString, string xmlCRSRequestString)
        {            
            // The hotel XML with credentials replaced and the notification with card data masked
            // go inside an XML comment, followed by the CRS request masked with the other flag
            // value. If reservationValidation was never set this throws, and the caller's finally
            // catches it.
            string xmlDetailMask = "<!--" + MaskHotelCredentials(xmlHotelString) + Environment.NewLine +
                this.reservationValidation.MaskCreditCardInformation(xmlRequestString, false) + "-->" + Environment.NewLine +
                this.reservationValidation.MaskCreditCardInformation(xmlCRSRequestString, true); 

                string targetFileName = string.Empty;
                // The echo token, possibly copied from UniqueId, names the file; otherwise the
                // name is empty.
                if (oTAHotelResNotifRQ != null && oTAHotelResNotifRQ.EchoToken != null)
                    targetFileName = oTAHotelResNotifRQ.EchoToken;
                logManager.AddLogFile(resaManagement.HotelInfo, xmlHotelRequest.Hotel, new XmlLog(xmlDetailMask, XmlLogType.HWAPIOTAHotelResNotif, targetFileName));                         
        }

        /// <summary>
        /// Replaces the username and password values of the hotel request in the hotel XML text.
        /// </summary>
        private string MaskHotelCredentials(string xmlHotelString)
        {
            // Every occurrence of the password text, and then of the username text, becomes
            // '****'. The password goes first: with username 'hotel' and password 'hotel99', the
            // reverse order would turn the password into '****99'. A null input, or a hotel
            // request that was never parsed, gives the text back unchanged.
            string masked = xmlHotelString;
            if (masked != null && xmlHotelRequest != null)
            {
                if (!string.IsNullOrEmpty(xmlHotelRequest.Password))
                    masked = masked.Replace(xmlHotelRequest.Password, "****");
                if (!string.IsNullOrEmpty(xmlHotelRequest.Username))
                    masked = masked.Replace(xmlHotelRequest.Username, "****");
            }
            return masked;
        }

        /// <summary>
        /// Valida la autentificación de host to host
        /// </summary>
        private void ValidateAuthentication()
        {
            // Reads the API configuration from file and registry, then checks the request's
            // password and username against it.
            webAPIConfig = CommonDatabase.CommonContract.GetHWebAPIConfig(this.commonFile, this.commonRegistry);
            CommonDatabase.CommonContract.ValidateAuthentification(this.webAPIConfig, this.xmlHotelRequest.Password, this.xmlHotelRequest.Username);
        }
    }
}
