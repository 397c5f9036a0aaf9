/*
 * Loads a PAYMENT_TYPE row by payment code, or builds one from Insert's sixteen arguments, and
 * writes it with Save. Both paths leave the row in the public field that Save reads. Save composes
 * a message, lets CommonContract.ValidateRequestDatabase veto the write, then saves and logs a
 * success entry. On any exception it logs a warning plus the full error instead of throwing.
 */
using System;
using System.Collections.Generic;
using static LormeRa.Constant;
using Belsatra;
using Structure;

namespace CommonDatabase
{
    public class PaymentTypeItem
    {
        /// <summary>
        /// Public and replaced by the lookup or by Insert. Save always reads this field, never a
        /// copy.
        /// </summary>
        public PAYMENT_TYPE DBPaymentTypeRecord = new PAYMENT_TYPE();
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Only Insert sets this to Insert. A record that was only loaded keeps NoChange when
        /// validated.
        /// </summary>
        private RequestEnum request = RequestEnum.NoChange;

        public PaymentTypeItem()
        {
        }

        public PaymentTypeItem(ICommonDatabase database, ICommonLogManager contractLogManager,
            InformationContractLog informationContractLog)
        {
            if (
                (
                    database == null ||
                    contractLogManager == null
                ) ||
                informationContractLog == null
            )
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) +
                                    " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        /// <summary>
        /// Throws when the code matches no row or more than one, with the requested code in the
        /// message. Otherwise the single match becomes the current record.
        /// </summary>
        public void GetPaymentTypeRecord(int paymentCode)
        {
            database.ClearObjectChange();
            List<PAYMENT_TYPE> paymentTypeList = database.LoadAllObjects<PAYMENT_TYPE>(a => a.PAYMENT_CODE == paymentCode);
            if (paymentTypeList.Count == 1)
                DBPaymentTypeRecord = paymentTypeList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PaymentCodeNotFound,
                    paymentCode));
        }

        /// <summary>
        /// Builds a full row from scratch, so every column, including all description fields, must
        /// be supplied even if unused.
        /// </summary>
        public void Insert(
            short category,
            string companyName,
            string customerDescription1,
            string customerDescription2,
            string customerDescription3,
            string customerDescription4,
            int glAccountCode,
            string hotelDescription1,
            string hotelDescription2,
            string hotelDescription3,
            bool isActive,
            short openCashDrawer,
            short paymentCode,
            short taCHNumberLines,
            int taCHReportLLRef,
            bool useWithInterface)
        {
            // The two bool arguments become short flags: isActive true gives IS_ACTIVE 1 and false
            // gives 0, and useWithInterface is converted the same way.
            DBPaymentTypeRecord = new PAYMENT_TYPE
            {
                CATEGORY = category,
                COMPANY_NAME = companyName,
                CUSTOMER_DESCRIPTION_1 = customerDescription1,
                CUSTOMER_DESCRIPTION_2 = customerDescription2,
                CUSTOMER_DESCRIPTION_3 = customerDescription3,
                CUSTOMER_DESCRIPTION_4 = customerDescription4,
                GL_ACCOUNT_CODE = glAccountCode,
                HOTEL_DESCRIPTION_1 = hotelDescription1,
                HOTEL_DESCRIPTION_2 = hotelDescription2,
                HOTEL_DESCRIPTION_3 = hotelDescription3,
                IS_ACTIVE = (short)(isActive ? 1 : 0),
                OPEN_CASH_DRAWER = openCashDrawer,
                PAYMENT_CODE = paymentCode,
                TA_CH_NUMBER_LINES = taCHNumberLines,
                TA_CH_REPORT_LL_REF = taCHReportLLRef,
                USE_WITH_INTERFACE = (short)(useWithInterface ? 1 : 0)
            };
            // Marks the pending work as an insert for the validation in Save.
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // PAYMENT_CODE and HOTEL_DESCRIPTION_1 identify the row in the log text, next to
                // the process name.
                var message = CommonContract.ComposeUpdatingMessage(DBPaymentTypeRecord.PAYMENT_CODE,
                    DBPaymentTypeRecord.HOTEL_DESCRIPTION_1,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Payment_Type));
                // If validation refuses the request, Save stops here with no database call and no
                // success entry.
                if (!CommonContract.ValidateRequestDatabase(DBPaymentTypeRecord.IsModified, request, message,
                        contractLogManager, informationContractLog))
                    return;
                // isCommit is passed straight through, so a caller can pass false to leave
                // committing to a later step.
                database.SaveObject(DBPaymentTypeRecord,isCommit);
                // The success entry is written only after SaveObject returns without throwing.
                contractLogManager.LogProblem(informationContractLog, string.Empty,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message),
                    ErrorOrigin.Dabatase);
            }
            catch (Exception e)
            {
                // Failures are logged in two steps: first a warning naming the process, then the
                // exception text as a database error. The caller gets no exception.
                contractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                            DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Payment_Type))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, e.ToString(),
                    ErrorOrigin.Dabatase);
            }
        }
    }
}
