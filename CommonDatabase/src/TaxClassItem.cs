/*
 * Creates, loads and saves one TAX_CLAss row identified by its CODE. GetTaxClassRecord clears
 * pending object changes and loads the row by code, and AddTaxClassRecord takes a caller's object.
 * Insert builds a new record from the code, the descriptions and the updater, and marks the
 * request as Create. Save composes a message from code and description, lets
 * CommonContract.ValidateRequestDatabase decide whether to write, then saves and logs; errors are
 * logged, not thrown.
 */
using Belsatra;
using static LormeRa.Constant;
using Structure;
using System;

namespace CommonDatabase
{
    public class TaxClassItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;

        public TAX_CLAss DBTaxClassRecord = new TAX_CLAss();
        
        /// <summary>
        /// request only moves from Nothing to Create, through Insert; loading or adding a record
        /// leaves it untouched.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;

        /// <summary>
        /// The dependencies stay null with this constructor; only DBTaxClassRecord starts out as an
        /// empty record.
        /// </summary>
        public TaxClassItem() 
        { 

        }

        public TaxClassItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        /// <summary>
        /// Affecte la class tax à DBTaxClassRecord.
        /// </summary>
        public void AddTaxClassRecord(TAX_CLAss tax_class)
        {
            // The reference is kept as given, so changes the caller makes later show up in the
            // record Save writes.
            this.DBTaxClassRecord = tax_class;
        }

        public void GetTaxClassRecord(string code)
        {
            database.ClearObjectChange();
            var TaxClassDB = database.LoadAllObjects<TAX_CLAss>(a => a.CODE == code);
            // Exactly one match is required: zero rows and a duplicate code both throw
            // TaxClassNotFound with the code, and DBTaxClassRecord keeps its previous value.
            if (TaxClassDB.Count == 1)
                DBTaxClassRecord = TaxClassDB[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.TaxClassNotFound, code));
        }

        public void Insert(string code,
                           string description,
                           string customerDescription1,
                           string customerDescription2,
                           string customerDescription3,
                           string customerDescription4,
                           int updateBy)
        {

            // Each call starts from a fresh record, so no value from an earlier Insert or load
            // carries over. The four customer descriptions are stored in the order given.
            DBTaxClassRecord = new TAX_CLAss();
            DBTaxClassRecord.CODE = code;
            DBTaxClassRecord.DESCRIPTION = description;
            DBTaxClassRecord.CUSTOMER_DESCRIPTION_1 = customerDescription1;
            DBTaxClassRecord.CUSTOMER_DESCRIPTION_2 = customerDescription2;
            DBTaxClassRecord.CUSTOMER_DESCRIPTION_3 = customerDescription3;
            DBTaxClassRecord.CUSTOMER_DESCRIPTION_4 = customerDescription4;
            DBTaxClassRecord.UPDATE_BY = updateBy;
            
            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The message is keyed by the CODE string rather than by a record number, with
                // DESCRIPTION as the detail.
                string message = CommonContract.ComposeUpdatingMessage(DBTaxClassRecord.CODE,
                                                                    DBTaxClassRecord.DESCRIPTION,
                                                                    (DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxClass)));


                if (!CommonContract.ValidateRequestDatabase(DBTaxClassRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject(DBTaxClassRecord, isCommit);

                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), LormeRa.Constant.ErrorOrigin.BD);
            }
            catch (Exception ex)
            {
                // A failure anywhere in the try block is logged as an UnableSave warning followed
                // by the exception text, and is not rethrown.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TaxClass))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.BD);
            }
        }
    }
}
