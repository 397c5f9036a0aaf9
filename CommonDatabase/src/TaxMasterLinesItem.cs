/*
 * Builds and saves one TAX_MASTER_LINE row holding an amount for a given ML_RECORD_NO and tax
 * configuration record number. Records arrive through AddTaxMasterLinesRecord or are created by
 * Insert, which marks the request as Create. Save checks CommonContract.ValidateRequestDatabase,
 * writes with SaveObject and logs, catching and logging any error instead of throwing.
 */
using Belsatra;
using static LormeRa.Constant;
using Structure;
using System;

namespace CommonDatabase
{
    public class TaxMasterLinesItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        

        public TAX_MASTER_LINE DBTaxMasterLinesRecord = new TAX_MASTER_LINE();
        
        /// <summary>
        /// Stays Nothing until Insert sets Create; Save does not reset it.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;

        /// <summary>
        /// Leaves all three dependencies null; only the record field is initialized.
        /// </summary>
        public TaxMasterLinesItem() 
        { 

        }

        public TaxMasterLinesItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        public void AddTaxMasterLinesRecord(TAX_MASTER_LINE tax_master_lignes)
        {
            // Replaces the current record by reference without touching request.
            this.DBTaxMasterLinesRecord = tax_master_lignes;
        }

        /// <summary>
        /// The amount is stored exactly as passed, with no sign or range check here.
        /// </summary>
        public void Insert(int mlRecordNo, int taxCfgRecordNo, decimal amount)
        {
            DBTaxMasterLinesRecord = new TAX_MASTER_LINE();
            DBTaxMasterLinesRecord.ML_RECORD_NO = mlRecordNo;
            DBTaxMasterLinesRecord.TAX_CFG_RECORD_NO = taxCfgRecordNo;
            DBTaxMasterLinesRecord.AMOUNT = amount;

            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The detail joins the two record numbers with "-" and no spaces; for example, 40
                // and 12 give "40-12".
                string message = CommonContract.ComposeUpdatingMessage(DBTaxMasterLinesRecord.RECORD_NO,
                                                                    DBTaxMasterLinesRecord.ML_RECORD_NO.ToString() + "-" + DBTaxMasterLinesRecord.TAX_CFG_RECORD_NO.ToString(),
                                                                    (DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxMasterLines)));


                // When validation returns false, Save ends quietly: nothing is written and no
                // success line is logged.
                if (!CommonContract.ValidateRequestDatabase(DBTaxMasterLinesRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject(DBTaxMasterLinesRecord, isCommit);

                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), LormeRa.Constant.ErrorOrigin.BD);
            }
            catch (Exception ex)
            {
                // Logs an UnableSave warning, then the full exception text with origin BD; the
                // exception is not rethrown.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxMasterLines))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.BD);
            }
        }
    }
}
