/*
 * Records a guest's expected arrival time on a reservation for the Fendevan interface. The
 * constructor stores the shared services. SetEstimatedArrival loads the hotel context from the XML
 * hotel string through CommonContract.InitContract, then hands the reservation number and time to
 * FendevanSetEstimatedArrivalLogic. Any exception is logged and turned into false, and each call
 * ends with a log line giving the thread id and elapsed time.
 */
using System;
using System.Threading;
using CommonDatabase;
using hAPIFendevan.Common;
using LormeRa;
using Structure;

namespace hAPIFendevan.FendevanSetEstimatedArrival
{
    public class FendevanSetEstimatedArrival
    {
        private readonly ICommonDatabase _database;

        private ICommonFile _commonFile;

        private ICommonRegistry _commonRegistry;

        private IHotelInfo _hotelInfo;

        /// <summary>
        /// Passed by ref to InitContract; if it is still null when an exception is caught, the
        /// error is written as a plain log message instead of through LogProblem.
        /// </summary>
        private InformationContractLog _informationContractLog;

        private IInterfaceItem _interfaceItem;

        private ICommonLogManager _logManager;

        public FendevanSetEstimatedArrival(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // Every path of SetEstimatedArrival writes to the log manager, so construction fails
            // with the MissingLogManager message when none is given.
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MissingLogManager));
            else
                _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without injected hotel info a new InterfaceItem is built from the database and
            // _hotelInfo stays null, and InitContract receives both by ref. When hotel info is
            // supplied, the given interface item is used as is, even if it is null.
            if (hotelInfo == null)
            {
                _interfaceItem = new InterfaceItem(_logManager, database);
            }
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public bool SetEstimatedArrival(string xmlHotelString, string reservationNumber, DateTime timeOfArrival)
        {
            DateTime DateTimeStart = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Client_SetEstimatedArrivalRequest));
                // Must run before the logic object is built, because the logic receives
                // _informationContractLog and _hotelInfo as they stand after this call.
                CommonDatabase.CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                return new FendevanSetEstimatedArrivalLogic(_database, _logManager, _informationContractLog, _hotelInfo).SetEstimatedArrival(reservationNumber, timeOfArrival);
             }
            catch (Exception ex)
            {
                string errorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.SetEstimatedArrivalFailed) + Environment.NewLine + ex.ToString();
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, errorMessage), true);
                else
                    _logManager.AddLogMessage(errorMessage);
                // False covers both a thrown exception and a reservation the logic refused, so the
                // result alone does not tell them apart.
                return false;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Elapsed Time:" + ( DateTime.Now - DateTimeStart ).ToString());
            }
        }
    }
}
