/*
 * Returns a hotel's business date, taken as the audit date from its hotel setup. The constructor
 * stores the injected services. Each call to GetBusinessDate first runs the shared contract
 * initialisation on the hotel XML, which can fill or replace those services through ref
 * parameters. It then reads the setup through the connection string and contract log that
 * initialisation produced. Failures are logged and turned into a default DateTime, and every call
 * ends with a timing log entry.
 */
using System;

// ReSharper disable CheckNamespace
namespace hAPIFendevan.FendevanGetBusinessDate
// ReSharper restore CheckNamespace
{
    public class FendevanGetBusinessDate
    {
        private readonly CommonDatabase.ICommonDatabase _database;
        /// <summary>
        /// These fields are not readonly because GetBusinessDate passes them by ref to
        /// InitContract, and C# does not allow a readonly field to be passed by ref outside a
        /// constructor.
        /// </summary>
        private CommonDatabase.ICommonFile _commonFile;
        private CommonDatabase.ICommonRegistry _commonRegistry;
        private CommonDatabase.IHotelInfo _hotelInfo;
        private CommonDatabase.InformationContractLog _informationContractLog;
        private CommonDatabase.IInterfaceItem _interfaceItem;
        private CommonDatabase.ICommonLogManager _logManager;
        /// <summary>
        /// Start
        /// </summary>
        /// <param name="database"></param>
        /// <param name="logManager"></param>
        /// <param name="commonFile"></param>
        /// <param name="commonRegistry"></param>
        /// <param name="hotelInfo"></param>
        /// <param name="iinterfaceItem"></param>
        public FendevanGetBusinessDate(CommonDatabase.ICommonDatabase database, CommonDatabase.ICommonLogManager logManager, CommonDatabase.ICommonFile commonFile, CommonDatabase.ICommonRegistry commonRegistry, CommonDatabase.IHotelInfo hotelInfo = null, CommonDatabase.IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null)
                throw new Exception(CommonDatabase.DictionaryMessages.GetMessage(CommonDatabase.DictionaryMessages.ErrorMessageId.LogManagerIsNull));

            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;

            // Without hotelInfo, a fresh InterfaceItem is built and any iinterfaceItem argument is
            // ignored, so _hotelInfo stays null until InitContract fills it.
            if (hotelInfo == null)
            {
                //Create interface item
                _interfaceItem = new CommonDatabase.InterfaceItem(_logManager, database);
            }
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public DateTime GetBusinessDate(string xmlHotelString)
        {
            //Save init time
            var initTimeStamp = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(CommonDatabase.DictionaryMessages.GetMessage(CommonDatabase.DictionaryMessages.ProcessMessageId.Info));
                // This call must come before the next line, because _informationContractLog is
                // assigned nowhere else and _hotelInfo can still be null at this point.
                CommonDatabase.CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                return _database.GetHotelSetup(_hotelInfo.ConnectionString, _informationContractLog.Hotel).AuditDate;
            }
            catch (Exception ex)
            {
                string errorMessage = CommonDatabase.DictionaryMessages.GetMessage(CommonDatabase.DictionaryMessages.ErrorMessageId.ProblemEOD) + Environment.NewLine + ex;
                // The contract log exists only if InitContract got far enough to set it, so
                // earlier failures fall back to a plain log message.
                if(_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Structure.Error(string.Empty, errorMessage), true);
                else
                    _logManager.AddLogMessage(errorMessage);
                // The default DateTime is DateTime.MinValue, and callers must treat it as the
                // failure signal because no exception leaves this method.
                return new DateTime();//If problem return a new datetime to show error
            }
            finally
            {
                // This runs on both the return path and the error path, so every call logs its
                // thread id and elapsed time.
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - initTimeStamp));
            }
        }
    }
}
