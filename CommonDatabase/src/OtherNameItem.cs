/*
 * Builds a new OTHER_NAME row from a master code, item number, sub-folio, contact code and MC
 * record number, then writes it with Save. There is no load method here, so the saved record is
 * either the constructor's empty default or the one from Insert. After a successful write, Save
 * logs a database-origin entry carrying the composed message. Any exception is logged rather than
 * thrown.
 */
using System;
using static LormeRa.Constant;
using Belsatra;
using Structure;

namespace CommonDatabase
{
    public class OtherNameItem
    {
        /// <summary>
        /// Starts as an empty OTHER_NAME. Calling Save without Insert works on this empty row.
        /// </summary>
        public OTHER_NAME DBOtherNameRecord = new OTHER_NAME();
        private readonly ICommonLogManager contractLogManager;

        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Insert is the only place that moves this away from NoChange.
        /// </summary>
        private RequestEnum request = RequestEnum.NoChange;

        public OtherNameItem()
        {
        }

        public OtherNameItem(ICommonDatabase database, ICommonLogManager contractLogManager,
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
        /// Every key field is set at once. The caller chooses all codes, including subFolio, which
        /// is a single char.
        /// </summary>
        public void Insert(int masterCode, int itemNumber, char subFolio, int contactCode, int mcRecordNo)
        {
            DBOtherNameRecord = new OTHER_NAME
            {
                CONTACT_CODE = contactCode,
                ITEM_NUMBER = itemNumber,
                MASTER_CODE = masterCode,
                MC_RECORD_NO = mcRecordNo,
                SUB_FOLIO = subFolio
            };
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // CONTACT_CODE is read with .Value, so a row without a contact code throws here,
                // and the catch below logs it. For the key text, master code 120 and item 3 give
                // "120-3".
                var message = CommonContract.ComposeUpdatingMessage(DBOtherNameRecord.CONTACT_CODE.Value,
                    DBOtherNameRecord.MASTER_CODE + "-" + DBOtherNameRecord.ITEM_NUMBER,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Other_Name));
                if (!CommonContract.ValidateRequestDatabase(DBOtherNameRecord.IsModified, request, message,
                        contractLogManager, informationContractLog))
                    return;
                database.SaveObject(DBOtherNameRecord,isCommit);
                // Reached only after SaveObject returns. It records the same message in the
                // database-origin log as a confirmation, even though it goes through LogProblem.
                contractLogManager.LogProblem(informationContractLog, string.Empty,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message),
                    ErrorOrigin.Dabatase);
            }
            catch (Exception e)
            {
                // A warning names the process, then the full exception text follows, and Save
                // returns normally.
                contractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                            DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Other_Name))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, e.ToString(),
                    ErrorOrigin.Dabatase);
            }
        }
    }
}
