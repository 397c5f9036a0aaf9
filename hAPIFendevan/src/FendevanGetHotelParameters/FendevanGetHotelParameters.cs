/*
 * Serves two JSON requests, hotel parameters and kiosk plannings, and both take the same path.
 * Each logs the request, lets CommonContract.InitContract set up the hotel context from the XML
 * string, runs FendevanGetHotelParametersLogic, then sanitizes the result and serializes it with
 * Json.NET. The fields hold that context between calls, and InitContract receives most of them by
 * ref, so each request may overwrite what the constructor or an earlier request stored. Failures
 * are logged against the contract log when one exists, otherwise as a plain message, and every
 * call logs its thread and elapsed time on exit.
 */
using System;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using priviLia;
using LormeRa;
using Newtonsoft.Json;

namespace hAPIFendevan.FendevanGetHotelParameters
{
    public class FendevanGetHotelParameters
    {
        private readonly ICommonDatabase _database;
        /// <summary>
        /// These fields are not readonly because InitContract takes them by ref and may replace
        /// them on every request.
        /// </summary>
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        /// <summary>
        /// Only logManager is checked, and a null one throws before any field is set. Without
        /// hotelInfo, a fresh InterfaceItem is built and _hotelInfo stays null for InitContract to
        /// fill. With hotelInfo, the given iinterfaceItem is kept as passed, even if it is null.
        /// </summary>
        public FendevanGetHotelParameters(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERR_CLASS_INITIALIZING));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            if (hotelInfo == null)
                _interfaceItem = new InterfaceItem(_logManager, database);
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public string GetHotelParameters(string xmlHotelString)
        {
            var start = DateTime.Now;
            string info;
            
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GETHOTELPARAMETERS_REQ));
               
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem,
                    ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                // _hotelInfo.ConnectionString is read only after InitContract, which sets
                // _hotelInfo when the constructor did not. If _hotelInfo is still null here, the
                // exception lands in the catch below.
                var ariaResortInfo =
                    new FendevanGetHotelParametersLogic(_database, _logManager, _informationContractLog).
                    GetHotelParameters(_hotelInfo.ConnectionString);

                object obj = ariaResortInfo;
                XMLManager.SanitizeObject(ref obj, "?");
                // The original variable is serialized, not obj. Only changes the sanitizer makes
                // inside the referenced object reach the JSON; a replacement assigned to obj does
                // not.
                return JsonConvert.SerializeObject(ariaResortInfo);
            }
            catch (Exception e)
            {
                info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.HOTELPARAMRES) +
                           Environment.NewLine + e;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog,
                        new Structure.Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);

                // On failure the caller gets the error text, including the full exception, instead
                // of JSON.
                return info;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - start));
            }
        }

        public string GetKioskPlannings(string xmlHotelString)
        {
            var start = DateTime.Now;
            
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GETKIOSKPLANNING_REQ));

                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem,
                    ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                var result = new FendevanGetHotelParametersLogic(_database, _logManager, _informationContractLog).KioskPlannings();
                object obj = result;
                XMLManager.SanitizeObject(ref obj, "?");
                return JsonConvert.SerializeObject(result);
            }
            catch (Exception e)
            {
                var info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.HOTELPARAMRES) +
                           Environment.NewLine + e;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog,
                        new Structure.Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);

                // Unlike GetHotelParameters, a failure here returns null rather than the error
                // text, even though both log under the same HOTELPARAMRES message.
                return null;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - start));
            }
        }

    }
}
