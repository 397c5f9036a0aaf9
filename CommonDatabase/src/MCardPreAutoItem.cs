/*
 * Holds one M_CARD_PRE_AUTO row in the public field DBMCardPreAutoRecord. The row can be set
 * through AddMCardPreAutoRecord, looked up by MCPA record number (which sets the request to
 * Update), or built by Insert (which sets it to Create). Save composes a contract name from the
 * record number and the auth code. It writes only when CommonContract.ValidateRequestDatabase
 * accepts the row's IsModified flag and the request. Unlike the sibling item classes, a successful
 * save writes no log entry; only failures are logged, and exceptions never reach the caller.
 */
using System;
using Belsatra;
using CommonInterfaces;
using static LormeRa.Constant;
using Structure;

namespace CommonDatabase
{
    public class MCardPreAutoItem
    {
        #region attributes
        /// <summary>
        /// Unknown until a successful lookup (Update) or Insert (Create); AddMCardPreAutoRecord
        /// does not change it.
        /// </summary>
        private RequestEnum request = RequestEnum.Unknown;
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        #endregion

        #region properties
        /// <summary>
        /// Initialized inline, so the record exists even after the parameterless constructor.
        /// </summary>
        public M_CARD_PRE_AUTO DBMCardPreAutoRecord = new M_CARD_PRE_AUTO();

        #endregion

        #region constructors


        /// <summary>
        /// Mcard object without initializing the contract
        /// </summary>
        public MCardPreAutoItem()
        {
        }

        /// <summary>
        /// MCardPreAutoItem object with the contract initialized
        /// </summary>

        /// <param name="database">Database</param>
        /// ///<param name="contractLogManager">Log manager</param>
        /// <param name="informationContractLog">Information contract module.</param>
        /// <exception cref="System.Exception">A database needed must be entered - database</exception>
        public MCardPreAutoItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // All three dependencies are required; the message names them after the EmptyCode
            // text.
            if ((database == null || contractLogManager == null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }
        #endregion
        #region Services

        /// <summary>
        /// Adopts the caller's object as is, keeping the previous request value.
        /// </summary>
        public void AddMCardPreAutoRecord(M_CARD_PRE_AUTO dbMCardPreAutoRecord)
        {
            DBMCardPreAutoRecord = dbMCardPreAutoRecord;
        }

        /// <summary>
        /// Exactly one match is required; none or several throw MCardPreAutoCodeNotFound with the
        /// number in the message.
        /// </summary>
        public void GetMCardPreAutoRecord(int mcpaRecordNo)
        {
            database.ClearObjectChange();
            //Access the data base
            var myDBMCardPreAuto = database.LoadAllObjects<M_CARD_PRE_AUTO>(a => a.MCPA_RECORD_NO == mcpaRecordNo);

            //Validate the information
            if (myDBMCardPreAuto.Count == 1)
            {
                DBMCardPreAutoRecord = myDBMCardPreAuto[0];
                // Update is set only on success, so a failed lookup keeps both the old record and
                // the old request.
                request = RequestEnum.Update;
            }
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MCardPreAutoCodeNotFound, mcpaRecordNo.ToString()));
        }

        /// <summary>
        /// Arguments are copied one-to-one into a new row, for example amunt_authorize into
        /// AMOUNT_AUTHORIZE and trans_code into TRAN_CODE; MCPA_RECORD_NO is not set and keeps the
        /// row's default.
        /// </summary>
        public void Insert(int md_record_no, int mc_record_no, int mct_record_no, short interface_used, short trans_code, string auth_code, short is_swiped, string avs_result, string cvv_result, string ref_no, string invoice_no
           , decimal amount_purchase, decimal amount_tax, decimal amunt_authorize, decimal amount_gratuity, decimal amount_cashback, decimal amountBalance, string acq_ref_data, string language, string bank_resp_code, string iso_response_code
           , string capture_acq_ref_data, int cfgcc_record_no, string process_data, string capture_process_data, string desjardins_response)
        {
            // A new object replaces the held one, so a record added or loaded earlier is not
            // modified.
            DBMCardPreAutoRecord = new M_CARD_PRE_AUTO();
            DBMCardPreAutoRecord.MD_RECORD_NO = md_record_no;
            DBMCardPreAutoRecord.MC_RECORD_NO = mc_record_no;
            DBMCardPreAutoRecord.MCT_RECORD_NO = mct_record_no;
            DBMCardPreAutoRecord.INTERFACE_USED = interface_used;
            DBMCardPreAutoRecord.TRAN_CODE = trans_code;
            DBMCardPreAutoRecord.AUTH_CODE = auth_code;
            DBMCardPreAutoRecord.IS_SWIPED = is_swiped;
            DBMCardPreAutoRecord.AVS_RESULT = avs_result;
            DBMCardPreAutoRecord.CVV_RESULT = cvv_result;
            DBMCardPreAutoRecord.REF_NO = ref_no;
            DBMCardPreAutoRecord.INVOICE_NO = invoice_no;
            DBMCardPreAutoRecord.AMOUNT_BALANCE = amountBalance;
            DBMCardPreAutoRecord.AMOUNT_AUTHORIZE = amunt_authorize;
            DBMCardPreAutoRecord.AMOUNT_CASHBACK = amount_cashback;
            DBMCardPreAutoRecord.AMOUNT_GRATUITY = amount_gratuity;
            DBMCardPreAutoRecord.AMOUNT_PURCHASE = amount_purchase;
            DBMCardPreAutoRecord.AMOUNT_TAX = amount_tax;
            DBMCardPreAutoRecord.ACQ_REF_DATA = acq_ref_data;
            DBMCardPreAutoRecord.LANGUAGE = language;
            DBMCardPreAutoRecord.BANK_RESP_CODE = bank_resp_code;
            DBMCardPreAutoRecord.ISO_RESPONSE_CODE = iso_response_code;
            DBMCardPreAutoRecord.CAPTURE_ACQ_REF_DATA = capture_acq_ref_data;
            DBMCardPreAutoRecord.CFGCC_RECORD_NO = cfgcc_record_no;
            DBMCardPreAutoRecord.PROCESS_DATA = process_data;
            DBMCardPreAutoRecord.CAPTURE_PROCESS_DATA = capture_process_data;
            DBMCardPreAutoRecord.DESJARDINS_RESPONSE = desjardins_response;

            // Create tells the save validation that the row is new.
            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true) //Compose the message to save
        {
            try
            {
                //Compose contract name for save
                var contractName = CommonContract.ComposeUpdatingMessage(DBMCardPreAutoRecord.MCPA_RECORD_NO.ToString(), DBMCardPreAutoRecord.AUTH_CODE, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MCardPreAuto));

                //Validate the save
                if (!CommonContract.ValidateRequestDatabase(DBMCardPreAutoRecord.IsModified, request, contractName, contractLogManager, informationContractLog))
                    return;

                // After a successful write nothing is logged, unlike the other item classes.
                database.SaveObject<M_CARD_PRE_AUTO>(DBMCardPreAutoRecord, isCommit);
            }
            catch (Exception ex)
            {
                // Failures produce an UnableSave warning naming the pre-authorization record,
                // followed by the full exception text.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MCardPreAuto))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.ServiceOrigin);
            }
        }

        #endregion
    }
}
