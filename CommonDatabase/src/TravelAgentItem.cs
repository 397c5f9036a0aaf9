/*
 * Builds and saves one TRAVEL_AGENT row: account code, description, GL account, status, contacts,
 * revenue and commission figures, preferred currency, note and tax class record number.
 * AddTravelAgentRecord adopts an existing record, while Insert creates one from its eighteen
 * arguments and marks the request as Create. Save composes a message keyed by TRAVEL_AGENT_ID,
 * lets CommonContract.ValidateRequestDatabase decide whether to write, calls SaveObject and logs.
 * Failures inside Save are logged instead of thrown.
 */
using Belsatra;
using static LormeRa.Constant;
using Structure;
using System;
using System.Diagnostics.CodeAnalysis;

namespace CommonDatabase
{
    public class TravelAgentItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;

        public TRAVEL_AGENT DBTravelAgentRecord = new TRAVEL_AGENT();

        /// <summary>
        /// Stays Nothing until Insert sets Create; no method here resets it.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;

        /// <summary>
        /// Leaves the database and both log dependencies null; only DBTravelAgentRecord is created.
        /// </summary>
        public TravelAgentItem() { }

        public TravelAgentItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        public void AddTravelAgentRecord(TRAVEL_AGENT travelAgent)
        {
            // Stores the caller's reference and leaves request as it is.
            this.DBTravelAgentRecord = travelAgent;
        }

        public void Insert(int travelAgentId,
                           string accountCode,
                           string description,
                           int glAccountCode,
                           short status,
                           int agentContact,
                           int billingContact,
                           decimal revenue,
                           decimal commissonToPay,
                           decimal commissonPaid,
                           short computeType,
                           decimal commissonAmount,
                           decimal commisonRate,
                           short commisonType,
                           int updateBy,
            string preferredCurrency,
                           string note,
                           int taxClassRecordNo)
        {

            // Each argument maps to one column in the order given. Contacts and the tax class
            // record number are stored as plain ints, with no lookup or validation here.
            DBTravelAgentRecord = new TRAVEL_AGENT();
            DBTravelAgentRecord.TRAVEL_AGENT_ID = travelAgentId;
            DBTravelAgentRecord.ACCOUNT_CODE = accountCode;
            DBTravelAgentRecord.DESCRIPTION = description;
            DBTravelAgentRecord.GL_ACCOUNT_CODE = glAccountCode;
            DBTravelAgentRecord.STATUS = status;
            DBTravelAgentRecord.AGENT_CONTACT = agentContact;
            DBTravelAgentRecord.BILLING_CONTACT = billingContact;
            DBTravelAgentRecord.REVENUE = revenue;
            // The commission to pay, paid, amount and rate are stored independently; nothing here
            // derives one from another.
            DBTravelAgentRecord.COMMISSION_TO_PAY = commissonToPay;
            DBTravelAgentRecord.COMMISSION_PAID = commissonPaid;
            DBTravelAgentRecord.COMPUTE_TYPE = computeType;
            DBTravelAgentRecord.COMMISSION_AMOUNT = commissonAmount;
            DBTravelAgentRecord.COMMISSION_RATE = commisonRate;
            DBTravelAgentRecord.COMMISSION_TYPE = commisonType;
            DBTravelAgentRecord.UPDATE_BY = updateBy;
            DBTravelAgentRecord.PREFERRED_CURRENCY = preferredCurrency;
            DBTravelAgentRecord.NOTE = note;
            DBTravelAgentRecord.TAX_CLASS_RECORD_NO = taxClassRecordNo;

            request = RequestEnum.Create;
        }

        public void Save(bool isCommit=true)
        {
            try
            {
                // The message key is TRAVEL_AGENT_ID rather than RECORD_NO, with DESCRIPTION as
                // the detail.
                string message = CommonContract.ComposeUpdatingMessage(DBTravelAgentRecord.TRAVEL_AGENT_ID,
                                                                    DBTravelAgentRecord.DESCRIPTION,
                                                                    (DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TravelAgent)));

                // A false result returns before SaveObject, so nothing is written or logged.
                if (!CommonContract.ValidateRequestDatabase(DBTravelAgentRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject(DBTravelAgentRecord, isCommit);

                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), ErrorOrigin.BD);
            }
            catch (Exception ex)
            {
                // An UnableSave warning and the exception text are logged, and the exception goes
                // no further.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TravelAgent))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.BD);
            }
        }
    }
}
