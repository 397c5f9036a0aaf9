/*
 * Wraps one INTERFACES_PAYMENT_TYPE row keyed by a short payment code. A caller either loads an
 * existing row by code or starts a fresh one with Insert, then calls Save. Save composes a message
 * from the record's origin and payment code and checks the pending request with CommonContract. It
 * then stores the row through the shared database and reports the result to the contract log.
 * Errors inside Save are logged, not thrown.
 */
using System;
using Structure;
using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class InterfacePaymentTypeItem
    {
        #region Private fields

        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Replaced by GetInterfacePaymentTypeRecord and Insert; a caller holding the old reference
        /// does not see the new row.
        /// </summary>
        public INTERFACES_PAYMENT_TYPE DBInterfacePaymentTypeRecord = new INTERFACES_PAYMENT_TYPE();

        #endregion Private fields
        
        #region Public fields

        /// <summary>
        /// Load until Insert is called, and read only by Save's validation step.
        /// </summary>
        private RequestEnum request = RequestEnum.Load;

        #endregion

        #region Constructor/Initialization

        /// <summary>
        /// Leaves database and logging unset; only the record field gets a value.
        /// </summary>
        public InterfacePaymentTypeItem()
        {
        }

        public InterfacePaymentTypeItem
            (ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // Rejects a missing database, log manager or log context at construction instead of on
            // first use.
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        #endregion

        #region Business Methods

        public void GetInterfacePaymentTypeRecord(short paymentCode)
        {
            database.ClearObjectChange();
            var dbList = database.LoadAllObjects<INTERFACES_PAYMENT_TYPE>(a => a.PAYMENT_CODE == paymentCode);

            // Only a single match is accepted: zero or duplicate rows for the code throw the
            // not-found message carrying the code, and the held record is left untouched.
            if (dbList.Count == 1)
                DBInterfacePaymentTypeRecord = dbList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PaymentCodeNotFound, paymentCode));
        }

        /// <summary>
        /// Inserts payment type item
        /// </summary>
        /// <param name="origin">Origin</param>
        /// <param name="paymentCode">Payment code</param>
        /// <param name="createdBy">Created by</param>
        public void Insert
            (int origin, short paymentCode, int createdBy)
        {
            //Give the requested new record instance
            DBInterfacePaymentTypeRecord = new INTERFACES_PAYMENT_TYPE();

            //Assign given values
            DBInterfacePaymentTypeRecord.ORIGIN = origin;
            DBInterfacePaymentTypeRecord.PAYMENT_CODE = paymentCode;
            DBInterfacePaymentTypeRecord.CREATED_BY = createdBy;
            
            // Switches the request to Insert so the next Save validates a new row rather than a
            // loaded one.
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // Unlike the record-number form used by the other items, the message is built from
                // ORIGIN's Value and the payment code as text. For origin 2 and code 15 it
                // receives 2 and "15".
                string strAlerte = CommonContract.ComposeUpdatingMessage
                    (DBInterfacePaymentTypeRecord.ORIGIN.Value, DBInterfacePaymentTypeRecord.PAYMENT_CODE.ToString(), DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InterfacePaymentType));

                //Validate request against database
                if (CommonContract.ValidateRequestDatabase(DBInterfacePaymentTypeRecord.IsModified, request, strAlerte, contractLogManager, informationContractLog) == false)
                    return;

                // Runs only after validation passes; the success entry follows the write.
                database.SaveObject(DBInterfacePaymentTypeRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, strAlerte));
            }
            catch (Exception ex)
            {
                // Any exception raised in Save ends here as a logged warning plus the exception
                // text; the caller is not told through an exception.
                contractLogManager.LogProblem
                   (informationContractLog, new Warning(String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InterfacePaymentType))), true);
                contractLogManager.LogProblem(informationContractLog, String.Empty, ex.ToString());
            }
        }

        #endregion
    }
}
