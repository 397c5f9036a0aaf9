/*
 * Wraps one M_CARD_TRX record and carries it between caller and database. The record is supplied
 * by AddTransactionRecord, loaded by its MCT_RECORD_NO through GetTransactionRecord, or built by
 * Insert, which also switches the pending request from Update to Insert. Save then lets
 * CommonContract.ValidateRequestDatabase decide whether to write, saves through ICommonDatabase
 * and logs the result. Loading and saving need the three dependencies from the checking
 * constructor.
 */
using System;
using System.Collections.Generic;
using Belsatra;
using Structure;
using static LormeRa.Constant;
namespace CommonDatabase
{
    public class MCardTrxItem
    {
        private readonly ICommonDatabase database;
        private readonly ICommonLogManager contractLogManager;
        private readonly InformationContractLog informationContractLog;

        /// <summary>
        /// Public and replaced wholesale by the assign, load and Insert methods; Save writes
        /// whichever instance it holds at that moment.
        /// </summary>
        public M_CARD_TRX DBTransactionRecord = new M_CARD_TRX();
        /// <summary>
        /// Starts as Update so assigned or loaded records are saved as updates; Insert is the only
        /// method that changes it, and it stays Insert for the rest of the object's life.
        /// </summary>
        private RequestEnum request = RequestEnum.Update;

        /// <summary>
        /// Leaves all three dependencies null; GetTransactionRecord and Save dereference them, so
        /// they need the other constructor.
        /// </summary>
        public MCardTrxItem()
        {
        }

        /// <summary>
        /// All three dependencies are required: if any is null nothing is stored and the exception
        /// message names all three.
        /// </summary>
        public MCardTrxItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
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

        public void AddTransactionRecord(M_CARD_TRX transaction)
        {
            this.DBTransactionRecord = transaction;
        }

        public void GetTransactionRecord(int transactionCode)
        {
            database.ClearObjectChange();
            List<M_CARD_TRX> lpclTransaction = database.LoadAllObjects<M_CARD_TRX>(a => a.MCT_RECORD_NO == transactionCode);

            // Exactly one match is accepted; no rows or several rows with that number throw, and
            // the record held before the call stays in place.
            if (lpclTransaction.Count == 1)
                this.DBTransactionRecord = lpclTransaction[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.TransactionCodeNotFound, transactionCode));
        }

        /// <summary>
        /// Discards any held record and builds a new one from the arguments; MCT_RECORD_NO is not
        /// assigned here, and nothing is written until Save.
        /// </summary>
        public void Insert(int mc_record_no, short interface_used, string sequence_no, short selection, short is_swiped, short tran_code, int p_record_no,
                   string auth_code, int no_batch_closed, string avs_result, string cvv_result, string ref_no, string invoice_no,
                   decimal amount_purchase, decimal amount_tax, decimal amount_authorized, decimal amount_gratuity, decimal amount_cashback, decimal amount_balance,
                   string acq_ref_data, string language, string bank_resp_code, string iso_response_code, DateTime trans_date, DateTime trans_time, int created_by,
                   int cfgcc_record_no, string process_data)
        {
            DBTransactionRecord = new M_CARD_TRX();
            DBTransactionRecord.MC_RECORD_NO = mc_record_no;
            DBTransactionRecord.INTERFACE_USED = interface_used;
            DBTransactionRecord.SEQUENCE_NO = sequence_no;
            DBTransactionRecord.SELECTION = selection;
            DBTransactionRecord.IS_SWIPED = is_swiped;
            DBTransactionRecord.TRAN_CODE = tran_code;
            DBTransactionRecord.P_RECORD_NO = p_record_no;
            DBTransactionRecord.AUTH_CODE = auth_code;
            DBTransactionRecord.NO_BATCH_CLOSE = no_batch_closed;
            DBTransactionRecord.AVS_RESULT = avs_result;
            DBTransactionRecord.CVV_RESULT = cvv_result;
            DBTransactionRecord.REF_NO = ref_no;
            DBTransactionRecord.INVOICE_NO = invoice_no;
            DBTransactionRecord.AMOUNT_PURCHASE = amount_purchase;
            DBTransactionRecord.AMOUNT_TAX = amount_tax;
            DBTransactionRecord.AMOUNT_AUTHORIZE = amount_authorized;
            DBTransactionRecord.AMOUNT_GRATUITY = amount_gratuity;
            DBTransactionRecord.AMOUNT_CASHBACK = amount_cashback;
            DBTransactionRecord.AMOUNT_BALANCE = amount_balance;
            DBTransactionRecord.ACQ_REF_DATA = acq_ref_data;
            DBTransactionRecord.LANGUAGE = language;
            DBTransactionRecord.BANK_RESP_CODE = bank_resp_code;
            DBTransactionRecord.ISO_RESPONSE_CODE = iso_response_code;
            DBTransactionRecord.TRAN_DATE = trans_date;
            DBTransactionRecord.TRAN_TIME = trans_time;
            DBTransactionRecord.CREATED_BY = created_by;
            DBTransactionRecord.CFGCC_RECORD_NO = cfgcc_record_no;
            DBTransactionRecord.PROCESS_DATA = process_data;

            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The record number and AUTH_CODE label both the validation and the success log;
                // when ValidateRequestDatabase returns false nothing is saved or logged here, and
                // isCommit passes straight to SaveObject.
                string messageSave = CommonContract.ComposeUpdatingMessage(DBTransactionRecord.MCT_RECORD_NO.ToString(), DBTransactionRecord.AUTH_CODE, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Transaction));
                if (CommonContract.ValidateRequestDatabase(DBTransactionRecord.IsModified, request, messageSave, this.contractLogManager, this.informationContractLog))
                {
                    database.SaveObject<M_CARD_TRX>(DBTransactionRecord, isCommit);

                    contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, messageSave), ErrorOrigin.Database);
                }
            }
            catch (Exception ex)
            {
                // Any exception from composing, validating or saving is logged twice, first as a
                // warning and then with the full exception text, and is not rethrown, so Save
                // gives callers no failure signal.
                contractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Transaction))), true);

                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Database);
            }
        }
    }
}
