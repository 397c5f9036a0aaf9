/*
 * Finds or prepares the M_CARD_CONTACT row that links a contact code to a card record number, then
 * saves it. Get loads the rows matching both numbers. With none, it fills DBMCardContactRecord
 * with the two numbers and createdBy and sets request to Add; otherwise the first match becomes
 * the record with request Update. Save writes the record only when ValidateRequestDatabase accepts
 * IsModified and request, so Get runs first.
 */
using CommonDatabase;
using Belsatra;
using LormeRa;
using Structure;
using System;
using System.Collections.Generic;
using static CommonDatabase.DictionaryMessages;

namespace hAPIReservation.CommonContract
{
    public class MCardContactItem
    {

        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        private Constant.RequestEnum request = Constant.RequestEnum.None;

        /// <summary>
        /// Takes the log manager before the database, the reverse of the other item constructors
        /// here. Any null argument throws.
        /// </summary>
        public MCardContactItem(ICommonLogManager contractLogManager, ICommonDatabase database, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(GetMessage(ErrorMessageId.ObjectIsNotSet) + " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;

            DBMCardContactRecord = new M_CARD_CONTACT();
        }

        public M_CARD_CONTACT DBMCardContactRecord { get; private set; }

        private void ValidateMCardContactInformation(int contactCode, int mcRecordNo, int createdBy, List<M_CARD_CONTACT> dbMCardContactRecordList)
        {
            // With no match, the current record instance is filled in place; only the three key
            // fields are set.
            if (dbMCardContactRecordList.Count == 0)
            {
                DBMCardContactRecord.CONTACT_CODE = contactCode;
                DBMCardContactRecord.MC_RECORD_NO = mcRecordNo;
                DBMCardContactRecord.CREATED_BY = createdBy;
                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.MCardContactNotFound, DBMCardContactRecord.CONTACT_CODE, DBMCardContactRecord.MC_RECORD_NO));
                request = Constant.RequestEnum.Add;
            }
            else
            {
                // An existing row is taken as it is, and createdBy is not applied to it.
                DBMCardContactRecord = dbMCardContactRecordList[0];
                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.LoadMCardContactEnd, DBMCardContactRecord.CONTACT_CODE, DBMCardContactRecord.MC_RECORD_NO));
                request = Constant.RequestEnum.Update;
            }
        }

        public void Get(int contactCode, int mcRecordNo, int createdBy)
        {
            var dbMCardContactRecordList = database.LoadAllObjects<M_CARD_CONTACT>(item => item.CONTACT_CODE.Equals(contactCode)
                                                                                           && item.MC_RECORD_NO.Equals(mcRecordNo));
            ValidateMCardContactInformation(contactCode, mcRecordNo, createdBy, dbMCardContactRecordList);

        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The progress message uses CONTACT_CODE as its number and has no description.
                var process = CommonDatabase.CommonContract.ComposeUpdatingMessage(DBMCardContactRecord.CONTACT_CODE, string.Empty, GetMessage(ProcessMessageId.MCardContact));
                if (!CommonDatabase.CommonContract.ValidateRequestDatabase(DBMCardContactRecord.IsModified, request, process, contractLogManager, informationContractLog)) return;
                database.SaveObject(DBMCardContactRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.SavingEnd, process));
            }
            catch (Exception ex)
            {
                // Failures are logged as a generic warning plus the exception text and are not
                // rethrown.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, GetMessage(WarningMessageId.ProblemDuringSaving, GetMessage(ProcessMessageId.MCardContact))));
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, ex.ToString()), false);
            }
        }
    }
}
