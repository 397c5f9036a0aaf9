/*
 * Service entry point that turns three XML strings (hotel, guest-folio reservation and log
 * request) into an update of one guest-folio replication record. GetGuestFolioReservationResponse
 * initialises the contract and log request through CommonContract and parses the reservation. It
 * then reads the target record number from the first table of the log request and passes
 * everything to GFReservationResponseLogic. It returns "OK" on success; any exception is caught
 * and logged, and the method then returns an empty string instead of throwing. The fields hold
 * per-call state that the steps fill in by ref or out and later read.
 */
using System;
using System.Globalization;
using System.Threading;
using CommonDatabase;
using LormeRa;
using Structure;
using ErrorMessageId = CommonDatabase.DictionaryMessages.ErrorMessageId;
using ProcessMessageId = CommonDatabase.DictionaryMessages.ProcessMessageId;

namespace hAPIGuestFolio
{
    public class GuestFolioReservationResponse
    {
        private IInterfaceItem _InterfaceItem;
        private ICommonFile commonFile;
        private ICommonRegistry commonRegistry;
        private readonly ICommonDatabase database;
        private int guestFolioReplicationRecordNo;
        private GuestFolioReservation guestFolioReservation;
        private IHotelInfo hotelInfo;
        private InformationContractLog informationContractLog;
        private ICommonLogManager logManager;
        private LogRequest logRequest;
        private GFReservationResponseLogic reservationResponseLogic;

        /// <summary>
        /// With no replication item, a new InterfaceItem is built and hotelInfo stays null.
        /// Otherwise the hotel info and interface item are taken from the arguments as given.
        /// Either way, InitContract later receives both by ref.
        /// </summary>
        public GuestFolioReservationResponse(ICommonDatabase database, ICommonLogManager logManager, 
            ICommonFile commonFile, ICommonRegistry commonRegistry,
            IGuestFolioReplicationItem guestFolioReplicationItem = null, IHotelInfo hotelInfo = null,
            IInterfaceItem iinterfaceItem = null) // Mock 
        {
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;

            if (guestFolioReplicationItem == null)
            {
                _InterfaceItem = new InterfaceItem(this.logManager, database);
            }
            else
            {
                this.hotelInfo = hotelInfo;
                _InterfaceItem = iinterfaceItem;
            }
        }

        public string GetGuestFolioReservationResponse(string xmlHotelString, string xmlGuestFolioReservation,
            string xmlLogRequest)
        {
            // Taken before any work, so the finally block can log the elapsed time of the whole
            // call, failures included.
            var initExecutionTime = DateTime.Now;

            try
            {
                logManager.AddLogMessage(DictionaryMessages.GetMessage(ProcessMessageId.MESSAGE_0055));

                // Must run first: it receives hotelInfo, the interface item,
                // informationContractLog and the service references by ref, and the later steps
                // use them.
                CommonContract.InitContract(database, xmlHotelString, ref hotelInfo, ref _InterfaceItem, ref logManager,
                    ref commonFile, ref commonRegistry, ref informationContractLog);

                CommonContract.InitLogRequest(xmlLogRequest, out logRequest);

                // Built only after InitContract, so the replication item gets the initialised
                // informationContractLog; a new item is created on each call.
                reservationResponseLogic =
                    new GFReservationResponseLogic(
                        logManager,
                        new GuestFolioReplicationItem(
                            logManager,
                            database,
                            informationContractLog));

                BuildGuestFolioReservation(xmlGuestFolioReservation);

                // Errors already recorded in the log request abort the call, and only the first
                // error's description goes into the message.
                if (logRequest.Log.ContainsError())
                    throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0155) + logRequest.Log.Errors[0].Description);

                // The record number also comes from logRequest and is read only after the error
                // check has passed.
                ConvertGuestFolioReplicationRecordNo();
                reservationResponseLogic.UpdateGuestFolioReplication(guestFolioReplicationRecordNo, guestFolioReservation, _InterfaceItem, informationContractLog);

                return "OK";
            }
            catch (Exception exception)
            {
                var hotelOrLogRequestFile = string.Empty;
                var exceptionMessage = exception.ToString();
                var invalidEmailAddress = "does not appear to be a valid e-mail address";

                // When the exception text reports an invalid e-mail and the reservation was
                // parsed, the guest's name and email are added to the logged message.
                if (exceptionMessage.Contains(invalidEmailAddress) && guestFolioReservation != null)
                {
                    hotelOrLogRequestFile += Environment.NewLine + Environment.NewLine;
                    hotelOrLogRequestFile += "First name = " + guestFolioReservation.FirstName + Environment.NewLine;
                    hotelOrLogRequestFile += "Last name = " + guestFolioReservation.LastName + Environment.NewLine;
                    hotelOrLogRequestFile += "Email = " + guestFolioReservation.Email + Environment.NewLine;
                    hotelOrLogRequestFile += Environment.NewLine;
                }

                var m = DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0065 /*Exception in*/, hotelOrLogRequestFile)
                    + Environment.NewLine + Environment.NewLine + exception + Environment.NewLine;

                // Without a contract log, for example when InitContract threw before setting it,
                // the message goes to the plain log instead.
                if (informationContractLog != null)
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, m), true);
                else
                    logManager.AddLogMessage(m);
            }
            finally
            {
                logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId +
                    " Elapsed Time:" + (DateTime.Now - initExecutionTime).ToString());
            }
            // Reached only after an exception, since the try block returns "OK".
            return string.Empty;
        }

        private void BuildGuestFolioReservation(string xmlGuestFolioReservation)
        {
            try
            {
                // A parse failure is rethrown with MESSAGE_0119 and the original exception text,
                // and the caller's catch then handles it.
                guestFolioReservation = XMLManager.ReadXML<GuestFolioReservation>(xmlGuestFolioReservation);
            }
            catch (Exception e)
            {
                throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0119) + Environment.NewLine + e);
            }
        }

        private void ConvertGuestFolioReplicationRecordNo()
        {
            try
            {
                // The record number is carried in the Action of the first UpdateDb table. A
                // missing table or a non-numeric value such as "abc" is wrapped as MESSAGE_0015.
                guestFolioReplicationRecordNo = Convert.ToInt32(logRequest.UpdateDb.Tables[0].Action, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0015) + Environment.NewLine + e);
            }
            // Convert.ToInt32 turns a null string into 0, so a null Action is caught here rather
            // than above; a negative number or a missing table name is also rejected. Zero passes
            // and is left to the record lookup.
            if (guestFolioReplicationRecordNo < 0 || logRequest.UpdateDb.Tables[0].Action == null ||
                logRequest.UpdateDb.Tables[0]._OnlyForXmlName == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0015));
            }
        }
    }
}
