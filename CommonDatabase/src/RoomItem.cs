/*
 * Holds one ROOM row, lets the caller change its status, and writes it back with a log entry. Get
 * loads the first row with the given room number, or a fresh ROOM when there is none. Change sets
 * the status, marks the record modified and sets the request to update. Save writes only when that
 * state passes ValidateRequestDatabase, and logs after writing.
 */
#region Using

using System;
using Belsatra;
using static LormeRa.Constant;

#endregion

namespace CommonDatabase
{
    public class RoomItem
    {
        #region Fields

        private readonly ICommonDatabase database;
        private readonly ICommonLogManager logManager;
        private readonly InformationContractLog informationContractLog;

        /// <summary>
        /// Starts as notDefined; only Change moves it to update, and Get does not reset it.
        /// </summary>
        private RequestEnum request = RequestEnum.notDefined;

        #endregion

        #region Constructor

        public RoomItem(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            // All three collaborators are required; a null one throws at construction rather than
            // later in Save.
            if(database == null || logManager == null || informationContractLog == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/logManager/informationContractLog");
            this.database = database;
            this.logManager = logManager;
            this.informationContractLog = informationContractLog;

            this.DBRoomItemRecord = new ROOM();
        }

        #endregion

        #region Properties

        public ROOM DBRoomItemRecord { get; set; }

        #endregion

        #region Access to the Database

        private ROOM LoadRecord(string roomNumber)
        {
            // Uses an exact, case-sensitive string match; with several matching rows the first is
            // used.
            var allRecord = database.LoadAllObjects<ROOM>(item => item.ROOM_NUMBER.Equals(roomNumber));
            if(allRecord.Count > 0)
                return allRecord[0];
            return new ROOM();
        }

        #endregion

        #region Methods

        public void Change(short status)
        {
            this.DBRoomItemRecord.ROOM_STATUS = status;
            this.DBRoomItemRecord.IsModified = true;
            this.request = RequestEnum.update;
        }

        public void Get(string roomNumber)
        {
            this.DBRoomItemRecord = LoadRecord(roomNumber);
        }

        public void Save(bool isCommit = true)
        {
            // The message is built from RECORD_NO before validation, but it is logged only after
            // the record has been saved.
            string message = CommonContract.ComposeUpdatingMessage(this.DBRoomItemRecord.RECORD_NO, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TheRoom));
            if(!CommonErrorMessages.ValidateRequestDatabase(this.DBRoomItemRecord.IsModified, this.request)) return;

            database.SaveObject(this.DBRoomItemRecord, isCommit);
            
            logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message));
        }

        #endregion
    }
}
