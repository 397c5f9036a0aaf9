/*
 * Builds and saves one TAX_RULES_CUMULATIVE row tying a tax rule record number to a tax
 * configuration record number, with CREATED_BY set on insert. Insert replaces the current record
 * and marks the request as Create, while AddTaxRulesCumulativeRecord adopts a caller's object.
 * Save composes a message, lets CommonContract.ValidateRequestDatabase decide, writes through
 * SaveObject and logs. Any failure in Save is logged rather than thrown.
 */
using Belsatra;
using static LormeRa.Constant;
using Structure;
using System;
using System.Diagnostics.CodeAnalysis;

namespace CommonDatabase
{
    public class TaxRulesCumulativeItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        

        public TAX_RULES_CUMULATIVE DBTaxRulesCumulativeRecord = new TAX_RULES_CUMULATIVE();
        
        /// <summary>
        /// Shared by Insert and Save. Insert sets Create and nothing resets it, so a Save after a
        /// later AddTaxRulesCumulativeRecord still passes Create.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;

        /// <summary>
        /// Only the record field is set; the database and log dependencies stay null.
        /// </summary>
        public TaxRulesCumulativeItem() 
        { 

        }

        public TaxRulesCumulativeItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        public void AddTaxRulesCumulativeRecord(TAX_RULES_CUMULATIVE tax_rules_cumulative)
        {
            this.DBTaxRulesCumulativeRecord = tax_rules_cumulative;
        }

        public void Insert(int tax_rule_record_no, int tax_cfg_record_no, int createdBy)
        {
            DBTaxRulesCumulativeRecord = new TAX_RULES_CUMULATIVE();
            DBTaxRulesCumulativeRecord.TAX_RULE_RECORD_NO = tax_rule_record_no;
            DBTaxRulesCumulativeRecord.TAX_CFG_RECORD_NO = tax_cfg_record_no;
            // The user id goes into CREATED_BY here, where TaxRulesItem and TaxClassItem set
            // UPDATE_BY.
            DBTaxRulesCumulativeRecord.CREATED_BY = createdBy;

            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The detail joins the rule and configuration record numbers with "-"; for
                // example, 8 and 3 give "8-3".
                string message = CommonContract.ComposeUpdatingMessage(DBTaxRulesCumulativeRecord.RECORD_NO,
                                                                    DBTaxRulesCumulativeRecord.TAX_RULE_RECORD_NO.ToString() + "-" + DBTaxRulesCumulativeRecord.TAX_CFG_RECORD_NO.ToString(),
                                                                    (DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxRulesCumulative)));


                // The record's IsModified and request decide whether writing goes ahead; a false
                // result returns before SaveObject.
                if (!CommonContract.ValidateRequestDatabase(DBTaxRulesCumulativeRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject(DBTaxRulesCumulativeRecord, isCommit);

                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), LormeRa.Constant.ErrorOrigin.BD);
            }
            catch (Exception ex)
            {
                // The exception is swallowed after two log entries: an UnableSave warning and the
                // exception text.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxRulesCumulative))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.BD);
            }
        }
    }
}
