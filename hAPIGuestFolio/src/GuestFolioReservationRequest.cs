/*
 * Produces the guest folio reservation list as a JSON string. The constructor stores its
 * dependencies and builds a fresh InterfaceItem when no hotel information is supplied.
 * GetReservation first initialises the contract through CommonContract.InitContract, which can
 * replace the hotel info, interface item, log manager, file, registry and contract log through ref
 * parameters. It then loads the rows from the database, converts them with
 * GuestFolioReservationLogic, and serialises them together with the current time. Any failure is
 * logged and turned into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommonDatabase;
using Belsatra;
using LormeRa;
using Newtonsoft.Json;
using Structure;
using Error = Structure.Error;

namespace hAPIGuestFolio
{
    public class GuestFolioReservationRequest
    {
        #region Constructor

        /// <summary>
        /// Only logManager is checked for null. When hotelInfo is null, the iinterfaceItem argument
        /// is ignored and hotelInfo stays null until InitContract sets it.
        /// </summary>
        public GuestFolioReservationRequest(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ContractAttributesNotInitialize));
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            if (hotelInfo == null)
            {
                _InterfaceItem = new InterfaceItem(this.logManager, database);
            }
            else
            {
                this.hotelInfo = hotelInfo;
                _InterfaceItem = iinterfaceItem;
            }
        }


        #endregion
        #region Methods

        #region Public Methods

        /// <summary>
        /// Never throws to the caller: any failure returns an empty string. The elapsed-time entry
        /// is written on both the success and the failure path.
        /// </summary>
        public string GetReservation(string xmlHotelString)
        {
            var startExecute = DateTime.Now;
            try
            {
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LoadReservationInformation));
                // Must run before GetJsonReservation, which reads the hotelInfo, _InterfaceItem
                // and informationContractLog fields that this call may replace.
                CommonContract.InitContract(database, xmlHotelString, ref hotelInfo, ref _InterfaceItem, ref logManager,
                    ref commonFile, ref commonRegistry, ref informationContractLog);                
                return GetJsonReservation();
            }
            catch (Exception ex)
            {
                var stringError = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PmsNotStarted) + Environment.NewLine + ex;
                // informationContractLog is still null if InitContract failed before setting it,
                // so the error falls back to a plain log message.
                if (informationContractLog != null)
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, stringError), true);
                else
                    logManager.AddLogMessage(stringError);
                return string.Empty;
            }
            finally
            {
                logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - startExecute));
            }
        }

        #endregion

        #region Private Methods

        #region GetReservation
        private string GetJsonReservation()
        {
           // Wraps the converted list with the timestamp from UTCConversionTimeZone.GetNow; an
           // empty list is still serialised.
           return JsonConvert.SerializeObject(new GuestFolioReservations(UTCConversionTimeZone.GetNow(),
                                                               GuestFolioReservationLogic.ConvertReservationItems(
                                                               GetReservations(), 
                                                               hotelInfo, 
                                                               _InterfaceItem, logManager, informationContractLog,
                                                               database)));
        }

        private List<LoadGuestFolioReservationItem> GetReservations()
        {
           return database.GetReservations();
        }
        #endregion
        #endregion
        #endregion

        #region Variables
        /// <summary>
        /// These fields are not readonly because CommonContract.InitContract receives them by ref
        /// and may reassign them.
        /// </summary>
        private IInterfaceItem _InterfaceItem;
        private ICommonFile commonFile;
        private ICommonRegistry commonRegistry;
        private readonly ICommonDatabase database;
        private IHotelInfo hotelInfo;
        private InformationContractLog informationContractLog;
        private ICommonLogManager logManager;
        #endregion
    }
}
