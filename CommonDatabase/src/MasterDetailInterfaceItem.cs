/*
 * Wraps one MASTER_DETAIL_INTERFACE row, whose lookup key is MD_RECORD_NO and which carries an
 * origin and four free-text fields. Get loads a row and Insert starts a new one. Save validates
 * the pending request through CommonContract, writes the row through the shared database and logs
 * the outcome to the contract log. Unlike the sibling item classes, Get does not throw when the
 * lookup finds nothing, so the caller must check the record afterwards.
 */
using System;
using Structure;
using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class MasterDetailInterfaceItem
    {
        #region Private fields

        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// The row Save works on. Get may leave it unchanged, so after a failed lookup it can still
        /// hold a previous row or the initial blank one.
        /// </summary>
        public MASTER_DETAIL_INTERFACE DBMasterDetailInterfaceRecord = new MASTER_DETAIL_INTERFACE();

        #endregion Private fields
        
        #region Public fields

        /// <summary>
        /// Load until Insert; Save uses it to judge whether to write.
        /// </summary>
        private RequestEnum request = RequestEnum.Load;

        #endregion

        #region Constructor/Initialization

        /// <summary>
        /// Gives only the record field a value; Get and Save need the dependencies from the other
        /// constructor.
        /// </summary>
        public MasterDetailInterfaceItem()
        {
        }

        public MasterDetailInterfaceItem
            (ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // Throws if any of the three dependencies is null, before any field is assigned.
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        #endregion

        #region Business Methods

        public void Get(int mdRecordNo)
        {
            database.ClearObjectChange();
            var dbList = database.LoadAllObjects<MASTER_DETAIL_INTERFACE>(a => a.MD_RECORD_NO == mdRecordNo);

            // Takes the row only when exactly one matches. With zero or several matches nothing
            // happens: no exception, and the current record is kept.
            if (dbList.Count == 1)
                DBMasterDetailInterfaceRecord = dbList[0];
        }

        /// <summary>
        /// Inserts Master detail interface item
        /// </summary>
        /// <param name="MdRecordNo">MD record no</param>
        /// <param name="Origin">Origin</param>
        /// <param name="Field1">Field 1</param>
        /// <param name="Field2">Field 2</param>
        /// <param name="Field3">Field 3</param>
        /// <param name="Field4">Field 4</param>
        public void Insert
            (int MdRecordNo, int Origin, string Field1, string Field2,
            string Field3, string Field4)
        {
            //Give the requested new record instance
            DBMasterDetailInterfaceRecord = new MASTER_DETAIL_INTERFACE();

            //Assign given values
            DBMasterDetailInterfaceRecord.MD_RECORD_NO = MdRecordNo;
            DBMasterDetailInterfaceRecord.ORIGIN = Origin;
            DBMasterDetailInterfaceRecord.FIELD_1 = Field1;
            DBMasterDetailInterfaceRecord.FIELD_2 = Field2;
            DBMasterDetailInterfaceRecord.FIELD_3 = Field3;
            DBMasterDetailInterfaceRecord.FIELD_4 = Field4;
            
            // Marks the new row as pending insert; the database is not touched until Save.
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // Identifies the row by MD_RECORD_NO and FIELD_1 in the log message, for example
                // 120 and "ABC" for a row inserted with those values.
                string strAlerte = CommonContract.ComposeUpdatingMessage
                    (DBMasterDetailInterfaceRecord.MD_RECORD_NO, DBMasterDetailInterfaceRecord.FIELD_1, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_interface));

                //Validate request against database
                if (CommonContract.ValidateRequestDatabase(DBMasterDetailInterfaceRecord.IsModified, request, strAlerte, contractLogManager, informationContractLog) == false)
                    return;

                // Written only after validation returns true; the success message follows.
                database.SaveObject(DBMasterDetailInterfaceRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, strAlerte));
            }
            catch (Exception ex)
            {
                // Exceptions from anywhere in Save are logged as a warning plus the exception text
                // and are swallowed.
                contractLogManager.LogProblem
                    (informationContractLog, new Warning(String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_interface))), true);
                contractLogManager.LogProblem(informationContractLog, String.Empty, ex.ToString());
            }
        }

        #endregion
    }
}
