/*
 * Holds one MASTER_DETAIL_EXTRA row, which only this class can replace, because the property
 * setter is private. Get loads rows whose MD_RECORD_NO matches and passes them to
 * ValidateInformation. ValidateInformation keeps the first row and sets the request to Update, or
 * throws MasterDetailExtraNotFound. Insert builds a new row and sets the request to Create. Save
 * composes a contract name, writes only if CommonContract.ValidateRequestDatabase accepts
 * IsModified and the request, and logs success. On failure it catches the exception and logs a
 * warning plus the exception text.
 */
using System;
using System.Collections.Generic;
using Belsatra;
using CommonInterfaces;
using static LormeRa.Constant;
using Structure;

namespace CommonDatabase
{
    public class MasterDetailExtraItem
    {
        #region attributes
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        private RequestEnum request = RequestEnum.Unknown;
        #endregion

        #region properties
        /// <summary>
        /// Private setter: only the constructor, ValidateInformation and Insert replace the record.
        /// </summary>
        public MASTER_DETAIL_EXTRA DBMasterDetailExtraRecord { get; private set; }
        #endregion

        #region constructor

        /// <summary>
        /// MasterDetailExtraItem without db initialized
        /// </summary>
        public MasterDetailExtraItem()
        { }

        /// <summary>
        /// MasterDetailExtraItem with db initialized
        /// </summary>
        /// <param name="database"></param>
        /// <param name="contractLogManager"></param>
        /// <param name="informationContractLog"></param>
        public MasterDetailExtraItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {

            // All three dependencies are required before the record is created.
            if ((database == null || contractLogManager == null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
            // The record is non-null only with this constructor; the parameterless one leaves it
            // null, and Save would then fail inside its try.
            DBMasterDetailExtraRecord = new MASTER_DETAIL_EXTRA();
        }
        #endregion

        #region services

        public void Get(int mdRecordNo)
        {
            //Access the data base
            var myDBMasterDetailRateExtra = database.LoadAllObjects<MASTER_DETAIL_EXTRA>(item => item.MD_RECORD_NO.Equals(mdRecordNo));

            //Validate the information
            ValidateInformation(mdRecordNo, myDBMasterDetailRateExtra);
        }

         /// <summary>
        /// Method added in order to call the unit test
        /// </summary>
        /// <param name="mdRecordNo"></param>
        /// <param name="myDBMasterDetailRateExtra"></param>
        public void ValidateInformationUnitTest(int mdRecordNo, List<MASTER_DETAIL_EXTRA> myDBMasterDetailRateExtra)
        {
            // Exposes the private validation so a test can pass its own list without a database.
            ValidateInformation(mdRecordNo, myDBMasterDetailRateExtra);
        }

        private void ValidateInformation(int mdRecordNo, List<MASTER_DETAIL_EXTRA> myDBMasterDetailRateExtra)
        {
            // A null or empty list throws; when several rows share the MD record number, only the
            // first is kept.
            if (myDBMasterDetailRateExtra != null && myDBMasterDetailRateExtra.Count > 0)
            {
                DBMasterDetailExtraRecord = myDBMasterDetailRateExtra[0];
                request = RequestEnum.Update;
            }
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MasterDetailExtraNotFound, mdRecordNo.ToString()));
        }

        /// <summary>
        /// Builds a new row from the arguments, replacing any loaded one; RoomStayRph goes into
        /// ROOM_STAY_RPH.
        /// </summary>
        public void Insert(int numberOtherNames, short hideRate, int mdRecordNo, int origin, short forceAcceptRoomRateBitmap, short commentGuestViewable, short RoomStayRph, string source)
        {
            DBMasterDetailExtraRecord = new MASTER_DETAIL_EXTRA();
            DBMasterDetailExtraRecord.NUMBER_OTHER_NAMES = numberOtherNames;
            DBMasterDetailExtraRecord.HIDE_RATE = hideRate;
            DBMasterDetailExtraRecord.MD_RECORD_NO = mdRecordNo;
            DBMasterDetailExtraRecord.ORIGIN = origin;
            DBMasterDetailExtraRecord.FORCE_ACCEPT_ROOM_RATE_BITMAP = forceAcceptRoomRateBitmap;
            DBMasterDetailExtraRecord.COMMENT_GUEST_VIEWABLE = commentGuestViewable;
            DBMasterDetailExtraRecord.ROOM_STAY_RPH = RoomStayRph;
            DBMasterDetailExtraRecord.SOURCE = source;
            // Create marks the row as new; IsModified keeps the default of a new
            // MASTER_DETAIL_EXTRA.
            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true) //Compose the message to save
        {
            try
            {
                // The integer MD_RECORD_NO is passed directly as the identifier in the contract
                // name, with an empty description.
                var contractName = CommonContract.ComposeUpdatingMessage(DBMasterDetailExtraRecord.MD_RECORD_NO, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_extra));
                //Validate the save
                if (!CommonContract.ValidateRequestDatabase(DBMasterDetailExtraRecord.IsModified, request, contractName, contractLogManager, informationContractLog))
                    return;

                // isCommit is forwarded; the success log runs only if the write returns normally.
                database.SaveObject<MASTER_DETAIL_EXTRA>(DBMasterDetailExtraRecord, isCommit);

                //Compose log for save
                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, contractName), ErrorOrigin.ServiceOrigin);
            }
            catch (Exception ex)
            {
                // The warning names the record type rather than the specific row, and the
                // exception text is logged separately after it.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_extra))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.ServiceOrigin);
            }
        }

        #endregion
    }
}
