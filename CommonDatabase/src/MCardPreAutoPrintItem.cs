/*
 * Wraps one M_CARD_PRE_AUTO_PRINT row that a caller loads by record number, hands in ready-made,
 * or builds with Insert, and then writes with Save. The database, log manager and log context
 * given to the constructor are held for the object's life and used by both the lookup and Save.
 * Save asks CommonContract.ValidateRequestDatabase whether to write. It reports every failure
 * through the log manager instead of throwing. The lookup, by contrast, throws unless its number
 * matches exactly one row.
 */
using System;
using static LormeRa.Constant;
using Belsatra;
using Structure;

namespace CommonDatabase
{
    public class MCardPreAutoPrintItem
    {
        /// <summary>
        /// Replaced as a whole by each add, load or insert, so Save writes whichever object this
        /// field holds when it runs.
        /// </summary>
        public M_CARD_PRE_AUTO_PRINT DBMCardPreAutoPrintRecord = new M_CARD_PRE_AUTO_PRINT();
        private readonly ICommonLogManager contractLogManager;

        private readonly ICommonDatabase database;

        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Starts as NoChange and only Insert changes it. Save passes it, with the record's
        /// IsModified flag, to ValidateRequestDatabase.
        /// </summary>
        private RequestEnum request = RequestEnum.NoChange;

        /// <summary>
        /// Leaves database and both log fields null, so an instance built this way can hold a
        /// record but cannot load or save one.
        /// </summary>
        public MCardPreAutoPrintItem()
        {
        }

        public MCardPreAutoPrintItem(ICommonDatabase database, ICommonLogManager contractLogManager,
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

        public void AddMCardPreAutoRecord(M_CARD_PRE_AUTO_PRINT preautoPrint)
        {
            DBMCardPreAutoPrintRecord = preautoPrint;
        }

        public void GetMCardPreAutoRecord(int preautoPrintCode)
        {
            database.ClearObjectChange();
            var mCardPreAutoPrintList =
                database.LoadAllObjects<M_CARD_PRE_AUTO_PRINT>(a => a.MCPAP_RECORD_NO == preautoPrintCode);
            // Exactly one match is required. Zero rows and duplicate rows for the same number both
            // throw, with the requested number in the message.
            if (mCardPreAutoPrintList.Count == 1)
                DBMCardPreAutoPrintRecord = mCardPreAutoPrintList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MCardPreAutoPrintCodeNotFound,
                    preautoPrintCode));
        }

        public void Insert(int mcpa_record_no, short line_no, string line)
        {
            DBMCardPreAutoPrintRecord = new M_CARD_PRE_AUTO_PRINT
            {
                MCPA_RECORD_NO = mcpa_record_no,
                LINE_NO = line_no,
                LINE = line,
            };
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The message is built first because ValidateRequestDatabase takes it. It joins
                // the record number, the row's LINE text and the process name.
                var message =
                    CommonContract.ComposeUpdatingMessage(DBMCardPreAutoPrintRecord.MCPAP_RECORD_NO.ToString(),
                        DBMCardPreAutoPrintRecord.LINE,
                        DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MCardPreAuto));
                // A false result returns without touching the database.
                if (!CommonContract.ValidateRequestDatabase(DBMCardPreAutoPrintRecord.IsModified, request, message,
                        contractLogManager, informationContractLog))
                    return;
                database.SaveObject(DBMCardPreAutoPrintRecord,isCommit);
            }
            catch (Exception e)
            {
                // Anything thrown above is caught here, including failures while building the
                // message. A warning naming the process is logged first, then the full exception
                // text as a database error, and the caller sees no exception.
                contractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                            DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MCardPreAuto))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, e.ToString(),
                    ErrorOrigin.Dabatase);
            }
        }
    }
}
