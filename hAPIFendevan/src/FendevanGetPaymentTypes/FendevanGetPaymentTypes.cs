/*
 * Returns the hotel's payment types as JSON. It logs the request, sets up the hotel context
 * through CommonContract.InitContract, and takes the PAYMENT_TYPE rows from
 * FendevanGetPaymentTypesLogic. Each row is mapped to a PaymentTypeInfo with its code as text and
 * its first hotel description. On failure it logs and returns the error text, and it always logs
 * thread id and elapsed time on exit.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using priviLia;
using Structure;
using LormeRa;
using Newtonsoft.Json;


namespace hAPIFendevan.FendevanGetPaymentTypes
{
    public class FendevanGetPaymentTypes
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        /// <summary>
        /// A null logManager throws. Without hotelInfo, a new InterfaceItem is built and the
        /// context waits for InitContract; otherwise the given objects are kept.
        /// </summary>
        public FendevanGetPaymentTypes(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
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

        public string GetPaymentTypes(string xmlHotelString)
        {
            var start = DateTime.Now;
            var result = new List<PaymentTypeInfo>();

            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GETPAYMENTTYPES_REQ));
               
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem,
                    ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                // The logic returns null after a failure it catches itself. The foreach then
                // throws, so the catch below still turns that case into the error text.
                var hotelPaymentTypes = new FendevanGetPaymentTypesLogic(_database, _logManager, _informationContractLog).GetPaymentTypes();

                // Order and duplicates follow the list from the logic, with one entry per row.
                foreach (var paymentType in hotelPaymentTypes)
                    result.Add(new PaymentTypeInfo
                    {
                        PaymentTypeCode = paymentType.PAYMENT_CODE.ToString(),
                        PaymentTypeDescription = paymentType.HOTEL_DESCRIPTION_1

                    });

                object obj = result;
                XMLManager.SanitizeObject(ref obj, "?");
                // result is a List, so obj refers to the same list, and changes the sanitizer
                // makes in place show up in the serialized JSON.
                return JsonConvert.SerializeObject(result);
            }
            catch (Exception e)
            {
                var info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ARIANEMANAGESCHEDULESRES) +
                           Environment.NewLine + e;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog,
                        new Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);

                return info;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - start));
            }
        }
    }
}
