/*
 * Builds and saves one TAX_TRAVEL_AGENT_COMMISSION row, a tax amount for a commission id under a
 * tax configuration record number. Insert builds a fresh record and marks the request as Create,
 * and AddTaxTravelAgentCommissionRecord takes over a caller's object. Save composes a message,
 * lets CommonContract.ValidateRequestDatabase decide, writes with SaveObject and logs the result.
 * Failures in Save are logged, not thrown.
 */
using Belsatra;
using static LormeRa.Constant;
using Structure;
using System;
using System.Diagnostics.CodeAnalysis;

namespace CommonDatabase
{
    public class TaxTravelAgentCommissionItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        

        public TAX_TRAVEL_AGENT_COMMISSION DBTaxTravelAgentCommissionRecord = new TAX_TRAVEL_AGENT_COMMISSION();
        
        /// <summary>
        /// Stays Nothing unless Insert runs; after that it stays Create for every later Save on
        /// this instance.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;

        /// <summary>
        /// Only the record field is initialized; the database, log manager and contract log remain
        /// null.
        /// </summary>
        public TaxTravelAgentCommissionItem() 
        { 

        }

        public TaxTravelAgentCommissionItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        public void AddTaxTravelAgentCommissionRecord(TAX_TRAVEL_AGENT_COMMISSION tax_travel_agent_commission)
        {
            // Keeps the caller's reference, so any edits the caller makes afterwards are what Save
            // writes.
            this.DBTaxTravelAgentCommissionRecord = tax_travel_agent_commission;
        }

        public void Insert(int commissionId, int taxCfgRecordNo, decimal amount)
        {
            // A new record replaces the old one, so fields not set here keep the defaults of a new
            // TAX_TRAVEL_AGENT_COMMISSION.
            DBTaxTravelAgentCommissionRecord = new TAX_TRAVEL_AGENT_COMMISSION();
            DBTaxTravelAgentCommissionRecord.COMMISSION_ID = commissionId;
            DBTaxTravelAgentCommissionRecord.TAX_CFG_RECORD_NO = taxCfgRecordNo;
            DBTaxTravelAgentCommissionRecord.AMOUNT = amount;

            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The detail joins commission id and configuration record number with "-"; for
                // example, 21 and 4 give "21-4".
                string message = CommonContract.ComposeUpdatingMessage(DBTaxTravelAgentCommissionRecord.RECORD_NO,
                                                                    DBTaxTravelAgentCommissionRecord.COMMISSION_ID.ToString() + "-"  + DBTaxTravelAgentCommissionRecord.TAX_CFG_RECORD_NO.ToString(),
                                                                    (DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxTravelAgentCommission)));


                if (!CommonContract.ValidateRequestDatabase(DBTaxTravelAgentCommissionRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject(DBTaxTravelAgentCommissionRecord, isCommit);

                // Reached only after SaveObject returns, so this line records a completed save.
                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), LormeRa.Constant.ErrorOrigin.BD);
            }
            catch (Exception ex)
            {
                // Errors become an UnableSave warning plus the exception text, and the caller is
                // not told.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxTravelAgentCommission))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.BD);
            }
        }
    }
}
