/*
 * Wraps one TAX_CFG record, looked up by its CODE, and carries it between caller and database. The
 * record is assigned directly, loaded by GetTaxCfgRecord, or built by Insert, which marks the
 * pending request as Insert. Save then validates through CommonContract, writes through
 * ICommonDatabase and logs. Loading and saving need the three dependencies from the checking
 * constructor, and the parameterless constructor leaves them null.
 */
using System;
using System.Collections.Generic;
using Belsatra;
using Structure;
using static LormeRa.Constant;
namespace CommonDatabase
{
    public class TaxCfgItem
    {
        private readonly ICommonDatabase database;
        private readonly ICommonLogManager contractLogManager;
        private readonly InformationContractLog informationContractLog;

        public TAX_CFG DBTaxCfgRecord = new TAX_CFG();
        /// <summary>
        /// Update by default for assigned or loaded records; only Insert switches it, and nothing
        /// here switches it back.
        /// </summary>
        private RequestEnum request = RequestEnum.Update;

        public TaxCfgItem()
        {
        }

        /// <summary>
        /// Throws if any dependency is null, storing none of them.
        /// </summary>
        public TaxCfgItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database != null &&
                contractLogManager != null && 
                informationContractLog != null)
            {
                this.database = database;
                this.contractLogManager = contractLogManager;
                this.informationContractLog = informationContractLog;
            }
            else throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) +
                                    " database/LogManager/informationContractLog");
        }

        public void AddTaxCfgRecord(TAX_CFG tax_cfg)
        {
            this.DBTaxCfgRecord = tax_cfg;
        }

        public void GetTaxCfgRecord(string code)
        {
            database.ClearObjectChange();
            List<TAX_CFG> lpclTaxCfg = database.LoadAllObjects<TAX_CFG>(a => a.CODE == code);

            // CODE must match exactly one row; zero or duplicate matches throw, leaving
            // DBTaxCfgRecord as it was.
            if (lpclTaxCfg.Count == 1)
                this.DBTaxCfgRecord = lpclTaxCfg[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.TaxCfgCodeNotFound, code));
        }

        /// <summary>
        /// Replaces the held record with a new one carrying only these ten values; other TAX_CFG
        /// columns stay as a new object has them, and nothing is written until Save.
        /// </summary>
        public void Insert(int rankNo, string code, string description, string customerDescription1, string customerDescription2, string customerDescription3, string customerDescription4, int glAccountCode, int expenseGlAccountCode, int updateBy)
        {
            DBTaxCfgRecord = new TAX_CFG();
            DBTaxCfgRecord.RANK_NO = rankNo;
            DBTaxCfgRecord.CODE = code;
            DBTaxCfgRecord.DESCRIPTION = description;
            DBTaxCfgRecord.CUSTOMER_DESCRIPTION_1 = customerDescription1;
            DBTaxCfgRecord.CUSTOMER_DESCRIPTION_2 = customerDescription2;
            DBTaxCfgRecord.CUSTOMER_DESCRIPTION_3 = customerDescription3;
            DBTaxCfgRecord.CUSTOMER_DESCRIPTION_4 = customerDescription4;
            DBTaxCfgRecord.GL_ACCOUNT_CODE = glAccountCode;
            DBTaxCfgRecord.EXPENSE_GL_ACCOUNT_CODE = expenseGlAccountCode;
            DBTaxCfgRecord.UPDATE_BY = updateBy;

            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // CODE and DESCRIPTION label the validation and the success log; if
                // ValidateRequestDatabase returns false the record is neither saved nor logged
                // here.
                string messageSave = CommonContract.ComposeUpdatingMessage(DBTaxCfgRecord.CODE, DBTaxCfgRecord.DESCRIPTION, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxCfg));
                if (CommonContract.ValidateRequestDatabase(DBTaxCfgRecord.IsModified, request, messageSave, this.contractLogManager, this.informationContractLog))
                {
                    database.SaveObject<TAX_CFG>(DBTaxCfgRecord, isCommit);

                    contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, messageSave), ErrorOrigin.Database);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged as a warning and then as full exception text, and are
                // swallowed, so callers see no exception.
                contractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxCfg))), true);

                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Database);
            }
        }
    }
}
