/*
 * Manages one MASTER_DETAIL_RATE row together with a child MasterDetailRateExtraItem built from
 * the same database, log manager and contract log. Get by record number or by a supplied row sets
 * the request to Update, and Insert builds a new row and sets it to Create. Save validates, writes
 * and logs the rate, and only then saves the child extra row through SaveChildRecord. Because of
 * that order, the extra row is saved only when the rate write returns normally. Delete removes the
 * held rate row through the database without touching the request or the child.
 */
using System;
using Belsatra;
using CommonInterfaces;
using static LormeRa.Constant;
using Structure;

namespace CommonDatabase
{
    public class MasterDetailRateItem
    {

        #region constructor

        /// <summary>
        /// MasterDetailRateItem without db initialized
        /// </summary>
        public MasterDetailRateItem()
        { }

        /// <summary>
        /// MasterDetailRateItem with db initialized
        /// </summary>
        /// <param name="database"></param>
        /// <param name="contractLogManager"></param>
        /// <param name="informationContractLog"></param>
        public MasterDetailRateItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if ((database == null || contractLogManager == null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
            DBMasterDetailRateRecord = new MASTER_DETAIL_RATE();
            // The child receives the same three dependencies, passed in the child's own
            // constructor order, with the log manager first.
            DBMasterDetailRateExtraItem = new MasterDetailRateExtraItem(contractLogManager, database, informationContractLog);
        }
        #endregion
        #region attributes
        private RequestEnum request = RequestEnum.Unknown;
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        #endregion

        #region properties
        public MASTER_DETAIL_RATE DBMasterDetailRateRecord { get; private set; }
        /// <summary>
        /// Get-only: the child item is fixed for this object's lifetime, and only its record
        /// changes.
        /// </summary>
        public MasterDetailRateExtraItem DBMasterDetailRateExtraItem { get; }
        #endregion

        #region Services

        /// <summary>
        /// Calls Insert for a new rate or a rate without an extra row; otherwise the existing
        /// extra row of the loaded rate is saved.
        /// </summary>
        private void SaveChildRecord()
        {
            if (request == RequestEnum.Create || DBMasterDetailRateRecord.MASTER_DETAIL_RATES_EXTRAs.Count == 0)
                DBMasterDetailRateExtraItem.Insert(DBMasterDetailRateRecord);
            else
                DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord = DBMasterDetailRateRecord.MASTER_DETAIL_RATES_EXTRAs[0];
            // The child is saved with its default isCommit of true, whatever isCommit the parent
            // Save received.
            DBMasterDetailRateExtraItem.Save();
        }


        /// <summary>
        /// Not wrapped in a try, so a failure here reaches the caller, unlike in Save.
        /// </summary>
        public void Delete(bool isCommit = true)
        {
            //Delete master rate detial
            database.DeleteObject(DBMasterDetailRateRecord, isCommit);
        }

        /// <summary>
        /// Only the rate row is loaded; the child's record is picked from
        /// MASTER_DETAIL_RATES_EXTRAs later, in SaveChildRecord.
        /// </summary>
        public void Get(int recordNo)
        {
            //Access the data base
            var myDBMasterDetailRate = database.LoadAllObjects<MASTER_DETAIL_RATE>(item => item.RECORD_NO.Equals(recordNo));

            //Validate the information
            if (myDBMasterDetailRate.Count > 0)
            {
                DBMasterDetailRateRecord = myDBMasterDetailRate[0];
                request = RequestEnum.Update;
            }
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MasterDetailRateNotFound, recordNo.ToString()));

        }

        /// <summary>
        /// Adopts a row the caller already holds; if it has no extra rows, the child keeps whatever
        /// record it had.
        /// </summary>
        public void Get(MASTER_DETAIL_RATE dbMasterDetailRateRecord)
        {
            DBMasterDetailRateRecord = dbMasterDetailRateRecord;
            if (dbMasterDetailRateRecord.MASTER_DETAIL_RATES_EXTRAs.Count > 0)
                DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord = dbMasterDetailRateRecord.MASTER_DETAIL_RATES_EXTRAs[0];
            request = RequestEnum.Update;
        }

        /// <summary>
        /// Builds a new rate row; the child is not touched until Save, when SaveChildRecord calls
        /// its Insert with this row.
        /// </summary>
        public void Insert(decimal charge, int chargeType, char entryType, int itemNumber, int masterCode, int rrdRecordNo, int updateBy, DateTime thisDate)
        {
            DBMasterDetailRateRecord = new MASTER_DETAIL_RATE();
            DBMasterDetailRateRecord.CHARGE = charge;
            DBMasterDetailRateRecord.CHARGE_TYPE = chargeType;
            DBMasterDetailRateRecord.ENTRY_TYPE = entryType;
            // IsModified is cleared explicitly, so the Create request passed to the validation in
            // Save is what marks the row as new.
            DBMasterDetailRateRecord.IsModified = false;
            DBMasterDetailRateRecord.ITEM_NUMBER = itemNumber;
            DBMasterDetailRateRecord.MASTER_CODE = masterCode;
            DBMasterDetailRateRecord.RRD_RECORD_NO = rrdRecordNo;
            DBMasterDetailRateRecord.UPDATE_BY = updateBy;
            DBMasterDetailRateRecord.THIS_DATE = thisDate;
            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true) //Compose the message to save
        {
            // Computed before the try so the catch can name the row; for MASTER_CODE 12 and
            // ITEM_NUMBER 3 the description is "12-3". An exception while building the name is not
            // caught.
            var contractName = CommonContract.ComposeUpdatingMessage(DBMasterDetailRateRecord.RECORD_NO, DBMasterDetailRateRecord.MASTER_CODE.ToString() + "-" + DBMasterDetailRateRecord.ITEM_NUMBER.ToString(), DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_rate));
            try
            {
                //Validate the save
                if (!CommonContract.ValidateRequestDatabase(DBMasterDetailRateRecord.IsModified, request, contractName, contractLogManager, informationContractLog))
                    return;

                database.SaveObject<MASTER_DETAIL_RATE>(DBMasterDetailRateRecord, isCommit);

                //Compose log for save
                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, contractName), ErrorOrigin.ServiceOrigin);

                // The child save comes after the parent write and its log entry, inside the same
                // try, so a child failure is logged here with the parent's contract name.
                SaveChildRecord();
            }
            catch (Exception ex)
            {
                // The warning names this rate row via contractName, and the exception text follows
                // as a second warning with the flag set to false.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, contractName)), true);
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, ex.ToString()), false);
            }
        }

        #endregion
    }
}
