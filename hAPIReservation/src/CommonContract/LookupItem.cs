/*
 * Finds or prepares a LOOKUP row with code SALUTATION for a text value and saves it. Get searches
 * for rows with that code where any of the three hotel descriptions equals the text.
 * LoadLookupRecord keeps the first match as DBLookupRecord with request Update, or fills a new
 * record with the text in all three descriptions and request Add. Save writes DBLookupRecord only
 * when ValidateRequestDatabase accepts IsModified and request, so Get runs before Save.
 */
using CommonDatabase;
using Belsatra;
using LormeRa;
using System;
using System.Collections.Generic;
using System.Linq;
using static CommonDatabase.DictionaryMessages;

namespace hAPIReservation.CommonContract
{
    public class LookupItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Set to Add or Update by LoadLookupRecord and passed to ValidateRequestDatabase in Save.
        /// </summary>
        private Constant.RequestEnum request = Constant.RequestEnum.None;

        public LookupItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(GetMessage(ErrorMessageId.ObjectIsNotSet) + " database/LogManager/informationContractLog");


            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
            DBLookupRecord = new LOOKUP();
        }

        public LOOKUP DBLookupRecord { get; private set; }

        public void LoadLookupRecordUnitTest(string crsLookup, LOOKUP lookupRecord, List<LOOKUP> dbLookupRecordList)
        {
            LoadLookupRecord(crsLookup, lookupRecord, dbLookupRecordList);
        }

        private void LoadLookupRecord(string crsLookup, LOOKUP lookupRecord, List<LOOKUP> dbLookupRecordList)
        {
            // A null list and an empty list both mean not found. The current DBLookupRecord
            // instance is filled in place, and its descriptions take crsLookup as passed, not the
            // LimitString-processed value used in the search.
            if (dbLookupRecordList == null || dbLookupRecordList.Count == 0)
            {
                DBLookupRecord.LOOKUP_CODE = lookupRecord.LOOKUP_CODE;
                DBLookupRecord.HOTEL_DESCRIPTION_1 = crsLookup;
                DBLookupRecord.HOTEL_DESCRIPTION_2 = crsLookup;
                DBLookupRecord.HOTEL_DESCRIPTION_3 = crsLookup;
                request = Constant.RequestEnum.Add;

                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.LookupNotFound, crsLookup));
            }
            else
            {
                // Only the first match is used, and its stored descriptions are left as they are.
                DBLookupRecord = dbLookupRecordList[0];
                request = Constant.RequestEnum.Update;
                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.LoadLookupEnd, DBLookupRecord.HOTEL_DESCRIPTION_1, DBLookupRecord.RECORD_NO));
            }
        }
        public void Get(string crsLookup)
        {
            // A blank text returns early, leaving DBLookupRecord and request as they were.
            if (string.IsNullOrWhiteSpace(crsLookup)) return;

            var myLookupRecord = new LOOKUP();
            myLookupRecord.LOOKUP_CODE = "SALUTATION";
            myLookupRecord.HOTEL_DESCRIPTION_1 = crsLookup;
            // LimitString runs before the description is used as the filter value.
            database.LimitString<LOOKUP>(myLookupRecord);

            var dbLookupRecordList = database.LoadAllObjects<LOOKUP>(item => item.LOOKUP_CODE.Equals(myLookupRecord.LOOKUP_CODE)
                                                                             && (item.HOTEL_DESCRIPTION_1.Equals(myLookupRecord.HOTEL_DESCRIPTION_1)
                                                                                 || item.HOTEL_DESCRIPTION_2.Equals(myLookupRecord.HOTEL_DESCRIPTION_1)
                                                                                 || item.HOTEL_DESCRIPTION_3.Equals(myLookupRecord.HOTEL_DESCRIPTION_1)));
            LoadLookupRecord(crsLookup, myLookupRecord, dbLookupRecordList);

        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The progress message names the record by RECORD_NO and its first description.
                var process = CommonDatabase.CommonContract.ComposeUpdatingMessage(DBLookupRecord.RECORD_NO, DBLookupRecord.HOTEL_DESCRIPTION_1, GetMessage(ProcessMessageId.Lookup));
                if (!CommonDatabase.CommonContract.ValidateRequestDatabase(DBLookupRecord.IsModified, request, process, contractLogManager, informationContractLog)) return;

                database.SaveObject(DBLookupRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.SavingEnd, process));
            }
            catch (Exception ex)
            {
                // Exceptions are logged as a single warning holding the exception text and are not
                // rethrown.
                contractLogManager.LogProblem(informationContractLog, new Structure.Warning(string.Empty, ex.ToString()), false);
            }
        }
    }
}
