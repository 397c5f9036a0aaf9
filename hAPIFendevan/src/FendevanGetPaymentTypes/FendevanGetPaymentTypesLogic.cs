/*
 * Collects the PAYMENT_TYPE linked to each INTERFACES_PAYMENT_TYPE row, one per row. Two rows
 * pointing at the same type yield it twice, and a null link is added as null.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using Belsatra;

namespace hAPIFendevan.FendevanGetPaymentTypes
{
    internal class FendevanGetPaymentTypesLogic
    {
        readonly ICommonDatabase _database;
        readonly InformationContractLog _informationContractLog;
        readonly ICommonLogManager _logManager;

        internal FendevanGetPaymentTypesLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
        }

        internal List<PAYMENT_TYPE> GetPaymentTypes()
        {
            var hotelPaymentTypes = new List<PAYMENT_TYPE>();

            try
            {
                // Any exception from the load or the loop is written to the console and turned
                // into a null result rather than rethrown, leaving the caller to handle the null.
                var interfacePaymentTypes = _database.LoadAllObjects<INTERFACES_PAYMENT_TYPE>();
                foreach (var paymentType in interfacePaymentTypes)
                    hotelPaymentTypes.Add(paymentType.PAYMENT_TYPE);

                return hotelPaymentTypes;

            }
            catch (Exception e)
            {
               Console.WriteLine(e);
                return null;
            }
        }
    }
}
