/*
 * Builds and saves one TAX_CLASS_CFG row linking a tax class record number to a tax configuration
 * record number. A record is either supplied through AddTaxClassCfgRecord or created by Insert,
 * which also marks the pending request as Create. Save asks CommonContract.ValidateRequestDatabase
 * whether to write, calls SaveObject and logs the outcome through the contract log manager. Save
 * reports failures in the log instead of throwing.
 */
using Belsatra;
using static LormeRa.Constant;
using Structure;
using System;

namespace CommonDatabase
{
    public class TaxClassCfgItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;

        public TAX_CLASS_CFG DBTaxClassCfgRecord = new TAX_CLASS_CFG();

        /// <summary>
        /// Starts as Nothing and only Insert changes it, to Create; Save leaves it as it is.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;

        /// <summary>
        /// Leaves database, log manager and contract log unset, with only DBTaxClassCfgRecord
        /// initialized, so Save depends on the three-argument constructor.
        /// </summary>
        public TaxClassCfgItem() { }

        public TaxClassCfgItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        public void AddTaxClassCfgRecord(TAX_CLASS_CFG tax_class_cfg)
        {
            // Stores the caller's object as is and does not change request, so Save decides from
            // that record's IsModified and the current request.
            this.DBTaxClassCfgRecord = tax_class_cfg;
        }

        public void Insert(int taxtClassRecordNo, int taxCfgRecordNo, int updateBy)
        {
            DBTaxClassCfgRecord = new TAX_CLASS_CFG();
            DBTaxClassCfgRecord.TAX_CLASS_RECORD_NO = taxtClassRecordNo;
            DBTaxClassCfgRecord.TAX_CFG_RECORD_NO = taxCfgRecordNo;
            DBTaxClassCfgRecord.UPDATE_BY = updateBy;

            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The detail text joins both record numbers with " - "; for example,
                // TAX_CLASS_RECORD_NO 5 and TAX_CFG_RECORD_NO 12 give "5 - 12".
                string message = CommonContract.ComposeUpdatingMessage(DBTaxClassCfgRecord.RECORD_NO,
                                                                    DBTaxClassCfgRecord.TAX_CLASS_RECORD_NO.ToString() + " - " + DBTaxClassCfgRecord.TAX_CFG_RECORD_NO.ToString(),
                                                                    (DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxClassCfg)));


                if (!CommonContract.ValidateRequestDatabase(DBTaxClassCfgRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject(DBTaxClassCfgRecord, isCommit);

                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), LormeRa.Constant.ErrorOrigin.BD);
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while composing the message, is swallowed
                // after logging an UnableSave warning and then the full exception text, so the
                // caller gets no sign of failure.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxClassCfg))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.BD);
            }
        }
    }
}
