/*
 * Holds a single M_CARD_PRINT row that can be set directly, loaded by its MCP_RECORD_NO, or
 * created with Insert. Save then writes it through the shared database object. Whether Save writes
 * at all depends on CommonContract.ValidateRequestDatabase, given the row's IsModified flag and
 * the pending request. Save turns every exception into two log entries rather than passing it on.
 */
using System;
using static LormeRa.Constant;
using Belsatra;
using Structure;

namespace CommonDatabase
{
    public class MCardPrintItem
    {
        /// <summary>
        /// Public, so callers can read or swap the row between calls. Save uses the current value.
        /// </summary>
        public M_CARD_PRINT DBMCardPrintRecord = new M_CARD_PRINT();
        private readonly ICommonLogManager contractLogManager;

        private readonly ICommonDatabase database;

        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// NoChange until Insert runs. It is the only request value handed to the validation in
        /// Save.
        /// </summary>
        private RequestEnum request = RequestEnum.NoChange;

        /// <summary>
        /// Builds an instance with no database or logger. Get and Save need the three-argument
        /// constructor.
        /// </summary>
        public MCardPrintItem()
        {
        }

        public MCardPrintItem(ICommonDatabase database, ICommonLogManager contractLogManager,
            InformationContractLog informationContractLog)
        {
            if (
                (
                    database == null ||
                    contractLogManager == null
                )
                ||
                informationContractLog == null
            )
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) +
                                    " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        public void AddMCardPrintRecord(M_CARD_PRINT receipt)
        {
            DBMCardPrintRecord = receipt;
        }

        public void GetMCardPrintRecord(int receiptCode)
        {
            database.ClearObjectChange();
            var mCardPrintList = database.LoadAllObjects<M_CARD_PRINT>(a => a.MCP_RECORD_NO == receiptCode);
            // Only a single hit is accepted. For example, two rows sharing code 7 throw just as no
            // rows would.
            if (mCardPrintList.Count == 1)
                DBMCardPrintRecord = mCardPrintList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MCardPrintCodeNotFound,
                    receiptCode));
        }

        /// <summary>
        /// Replaces any loaded or added row with a fresh one and marks the request as an insert.
        /// </summary>
        public void Insert(int mct_record, short line_no, string line)
        {
            DBMCardPrintRecord = new M_CARD_PRINT
            {
                MCT_RECORD_NO = mct_record,
                LINE_NO = line_no,
                LINE = line,
            };
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The log text combines the record number, the LINE field and the process name. It
                // is passed on to the validation step.
                var message = CommonContract.ComposeUpdatingMessage(DBMCardPrintRecord.MCP_RECORD_NO.ToString(),
                    DBMCardPrintRecord.LINE,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Transaction));
                // When validation fails, Save returns quietly and nothing is written.
                if (!CommonContract.ValidateRequestDatabase(DBMCardPrintRecord.IsModified, request, message,
                        contractLogManager, informationContractLog))
                    return;
                database.SaveObject(DBMCardPrintRecord,isCommit);
            }
            catch (Exception e)
            {
                // The first entry is a warning that the save failed. The second carries the whole
                // exception, stack trace included, tagged as a database error.
                contractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                            DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MCardPrint))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, e.ToString(),
                    ErrorOrigin.Dabatase);
            }
        }
    }
}
