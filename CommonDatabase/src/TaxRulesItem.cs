/*
 * Builds and saves one TAX_RULE row for a tax configuration, holding description, start date,
 * day-of-week bitmap, type, method, period type, rate and updater. Insert creates the record and
 * marks the request as Create, and AddTaxClassRecord adopts a caller's TAX_RULE. Save checks
 * CommonContract.ValidateRequestDatabase, writes through SaveObject and logs, logging failures
 * instead of throwing.
 */
using Belsatra;
using static LormeRa.Constant;
using Structure;
using System;
using System.Diagnostics.CodeAnalysis;

namespace CommonDatabase
{
    public class TaxRulesItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;


        public TAX_RULE DBTaxRulesRecord = new TAX_RULE();
        
        /// <summary>
        /// Set to Create only by Insert and never reset, so it reflects whether Insert has ever
        /// been called on this instance.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;

        /// <summary>
        /// Leaves the dependencies null; only DBTaxRulesRecord is initialized.
        /// </summary>
        public TaxRulesItem() 
        { 

        }

        public TaxRulesItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        /// <summary>
        /// Affecte la tax rule à DBTaxRulesRecord.
        /// </summary>
        public void AddTaxClassRecord(TAX_RULE tax_rules)
        {
            // Takes the caller's TAX_RULE by reference and leaves request unchanged.
            this.DBTaxRulesRecord = tax_rules;
        }

        public void Insert(int taxCfgRecordNo,
                           string description,
                            DateTime startDate,
                           short daysOfWeekBitmap,
                           short type,
                           short methode,
                           short periodeType,
                           decimal rate,
                           int updateBy)
        {

            DBTaxRulesRecord = new TAX_RULE();
            DBTaxRulesRecord.TAX_CFG_RECORD_NO = taxCfgRecordNo;
            DBTaxRulesRecord.DESCRIPTION = description;
            DBTaxRulesRecord.START_DATE = startDate;
            // The bitmap, type, method and period type are short values stored as given, with no
            // range check here.
            DBTaxRulesRecord.DAYS_OF_WEEK_BITMAP = daysOfWeekBitmap;
            DBTaxRulesRecord.TYPE = type;
            DBTaxRulesRecord.METHOD = methode;
            DBTaxRulesRecord.PERIOD_TYPE = periodeType;
            // RATE is stored as passed, with no conversion or rounding.
            DBTaxRulesRecord.RATE = rate;
            DBTaxRulesRecord.UPDATE_BY = updateBy;
            

            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The message is keyed by RECORD_NO, with DESCRIPTION as the detail.
                string message = CommonContract.ComposeUpdatingMessage(DBTaxRulesRecord.RECORD_NO,
                                                                    DBTaxRulesRecord.DESCRIPTION,
                                                                    (DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxRules)));


                // A false result ends Save before SaveObject and before any log line.
                if (!CommonContract.ValidateRequestDatabase(DBTaxRulesRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject(DBTaxRulesRecord, isCommit);

                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), LormeRa.Constant.ErrorOrigin.BD);
            }
            catch (Exception ex)
            {
                // Any exception in the try block, from message composition to logging, is reported
                // as an UnableSave warning plus the exception text and then dropped.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxRules))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.BD);
            }
        }
    }
}
