/*
 * Loads every LOOKUP row for the titles request and hands the list back unchanged; the caller
 * turns each row into per-language salutations.
 */
using System.Collections.Generic;
using CommonDatabase;
using Belsatra;
using Structure;

namespace hAPIFendevan.FendevanGetTitlesAvailable
{
    internal class FendevanGetTitlesAvailableLogic
    {
        private readonly ICommonDatabase _database;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        internal FendevanGetTitlesAvailableLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
        }

        internal List<LOOKUP> GetTitlesAvailable()
        {
            // Both filter arguments are null, and the list is returned without sorting or
            // filtering.
            List<LOOKUP> titles = _database.LoadAllObjects<LOOKUP>(null, null);
            return titles;
        }
    }
}
