/*
 * Wraps one MASTER_DETAIL_PACKAGE_HEADER row: a package's dates, charged dates, guest counts,
 * sub-folio and type. The row comes from one of three sources: a caller-supplied instance, a
 * lookup by record number, or Insert from individual values. Save composes a message from the
 * record number and date range, validates the pending request with CommonContract, stores the row
 * through the shared database and logs the result. Only Insert moves the request from Load to
 * Insert, so a supplied or loaded record is validated as a load. Errors raised inside Save are
 * logged and not rethrown.
 */
using System;
using Structure;
using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class MasterDetailPackageHeaderItem
    {
        #region Private fields

        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Public and replaced wholesale by each of the three ways of obtaining a row.
        /// </summary>
        public MASTER_DETAIL_PACKAGE_HEADER DBMasterDetailPackageHeaderRecord = new MASTER_DETAIL_PACKAGE_HEADER();

        #endregion Private fields
        
        #region Public fields

        /// <summary>
        /// Load until Insert; neither loading nor adopting a supplied record changes it.
        /// </summary>
        private RequestEnum request = RequestEnum.Load;

        #endregion

        #region Constructor/Initialization

        /// <summary>
        /// Leaves database and logging unset; only the record field is initialised.
        /// </summary>
        public MasterDetailPackageHeaderItem()
        {
        }

        public MasterDetailPackageHeaderItem
            (ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // Throws on any null dependency, so the methods below can use the fields directly.
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        #endregion

        #region Business Methods

        public void AddMasterDetailPackageHeaderRecord(MASTER_DETAIL_PACKAGE_HEADER masterDetailPackageHeader)
        {
            // Adopts the caller's instance itself, so later edits by either side are seen by both.
            // The request state is not changed.
            DBMasterDetailPackageHeaderRecord = masterDetailPackageHeader;
        }

        public void GetMasterDetailPackageHeaderRecord(int recordNo)
        {
            // Runs ahead of every lookup, before the query is issued.
            database.ClearObjectChange();
            var dbList = database.LoadAllObjects<MASTER_DETAIL_PACKAGE_HEADER>(a => a.RECORD_NO == recordNo);

            // Exactly one row must match; zero or several throw the record-number-not-found
            // message with the number, and the held record is left as it was.
            if (dbList.Count == 1)
                DBMasterDetailPackageHeaderRecord = dbList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MasterDetailPackageHeaderRecordNoNotFound, recordNo));
        }

        /// <summary>
        /// Inserts master detail package header item
        /// </summary>
        /// <param name="mdRecordNo">MD record no</param>
        /// <param name="phRecordNo">PH record no</param>
        /// <param name="packageNumber">Package number</param>
        /// <param name="startdate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="chargedStartDate">Charged start date</param>
        /// <param name="chargedEndDate">Charged end date</param>
        /// <param name="subFolio">Sub folio</param>
        /// <param name="numberAdults">Number of adults</param>
        /// <param name="numberTeens">Number of teens</param>
        /// <param name="numberChildren">Number of children</param>
        /// <param name="editMode">Edit mode</param>
        /// <param name="packageType">Package type</param>
        /// <param name="startTime">Start time</param>
        public void Insert
            (int mdRecordNo, int phRecordNo, short packageNumber, DateTime startdate,
            DateTime endDate, DateTime chargedStartDate, DateTime chargedEndDate,
            char subFolio, short numberAdults, short numberTeens, short numberChildren,
            short editMode, short packageType, DateTime startTime)
        {
            //Give the requested new record instance
            DBMasterDetailPackageHeaderRecord = new MASTER_DETAIL_PACKAGE_HEADER();

            //Assign given values
            DBMasterDetailPackageHeaderRecord.MD_RECORD_NO = mdRecordNo;
            DBMasterDetailPackageHeaderRecord.PH_RECORD_NO = phRecordNo;
            DBMasterDetailPackageHeaderRecord.PACKAGE_NUMBER = packageNumber;
            // START_DATE, END_DATE and the charged pair are stored as passed, with no check that
            // start precedes end.
            DBMasterDetailPackageHeaderRecord.START_DATE = startdate;
            DBMasterDetailPackageHeaderRecord.END_DATE = endDate;
            DBMasterDetailPackageHeaderRecord.CHARGED_START_DATE = chargedStartDate;
            DBMasterDetailPackageHeaderRecord.CHARGED_END_DATE = chargedEndDate;
            // A single character identifies the sub-folio.
            DBMasterDetailPackageHeaderRecord.SUB_FOLIO = subFolio;
            DBMasterDetailPackageHeaderRecord.NUMBER_ADULTS = numberAdults;
            DBMasterDetailPackageHeaderRecord.NUMBER_TEENS = numberTeens;
            DBMasterDetailPackageHeaderRecord.NUMBER_CHILDREN = numberChildren;
            DBMasterDetailPackageHeaderRecord.EDIT_MODE = editMode;
            DBMasterDetailPackageHeaderRecord.PACKAGE_TYPE = packageType;
            // START_TIME is a separate DateTime from START_DATE; both are kept as given.
            DBMasterDetailPackageHeaderRecord.START_TIME = startTime;
            
            // Sets the pending request to an insert; Save performs the write.
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The description is the start and end dates joined by " - ", each formatted by
                // DateTime.ToString with the current culture, so the text differs between machines
                // with different culture settings.
                string strAlerte = CommonContract.ComposeUpdatingMessage
                    (DBMasterDetailPackageHeaderRecord.RECORD_NO,
                    DBMasterDetailPackageHeaderRecord.START_DATE.ToString() + " - " + DBMasterDetailPackageHeaderRecord.END_DATE.ToString(),
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_package_header));

                //Validate request against database
                if (CommonContract.ValidateRequestDatabase(DBMasterDetailPackageHeaderRecord.IsModified, request, strAlerte, contractLogManager, informationContractLog) == false)
                    return;

                // Runs only when validation allows it, with isCommit passed through.
                database.SaveObject(DBMasterDetailPackageHeaderRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, strAlerte));
            }
            catch (Exception ex)
            {
                // Catches any failure in composing, validating or saving, logs a warning and then
                // the exception text, and returns normally.
                contractLogManager.LogProblem
                    (informationContractLog, new Warning(String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_package_header))), true);
                contractLogManager.LogProblem(informationContractLog, String.Empty, ex.ToString());
            }

        }

        #endregion
    }
}
