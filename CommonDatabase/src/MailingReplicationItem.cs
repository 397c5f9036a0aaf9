/*
 * Manages one MAILING_REPLICATION row through the shared database: load it by record number,
 * change its status, delete it, or save it. Loading never throws; a missing row comes back as a
 * new blank instance. Change marks the held record modified and sets the request to None before
 * Save validates it. Unlike the other item classes here, Save and Delete have no try/catch and no
 * log manager, so database errors reach the caller.
 */
using System;
using System.Collections.Generic;
using Structure;
using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class MailingReplicationItem
    {
        #region Private fields

        /// <summary>
        /// Sole dependency; this class has no contract log.
        /// </summary>
        private readonly ICommonDatabase database;

        #endregion Private fields

        #region Public fields

        /// <summary>
        /// Load until Change sets it to None; Save passes it to the validation call.
        /// </summary>
        private RequestEnum request = RequestEnum.Load;

        #endregion

        #region Constructor/Initialization

        public MailingReplicationItem
            (ICommonDatabase database)
        {
            if (database == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database");
            this.database = database;
            // The record and list start as empty instances, so Change and Save have an object to
            // work on before any Get.
            DBMailingReplicationRecord = new MAILING_REPLICATION();
            DBMailingReplicationList = new List<MAILING_REPLICATION>();
        }

        #endregion

        #region Private methods

        ///<summary>
        ///Load a given mailing replication
        ///</summary>
        private MAILING_REPLICATION LoadRecord(int recordNo)
        {
            // Returns the first row with a matching record number, or a new blank
            // MAILING_REPLICATION when none matches, so callers never receive null.
            var dbList = database.LoadAllObjects<MAILING_REPLICATION>(item => item.RECORD_NO == recordNo);

            if (dbList.Count > 0)
                return dbList[0];

            return new MAILING_REPLICATION();
        }

        #endregion Private methods
        #region Properties

        ///<summary>
        ///Mailing replication to process
        ///</summary>

        public MAILING_REPLICATION DBMailingReplicationRecord { get; set; }

        ///<summary>
        ///Mailing replication list to process
        ///</summary>
        public List<MAILING_REPLICATION> DBMailingReplicationList { get; set; }

        #endregion Properties

        #region Public methods
        /// <summary>
        /// change rep state
        /// </summary>
        public void Change(short repStatus)
        {
            // Only the status is changed, on whatever record is currently held, whether it was
            // loaded or is still blank.
            DBMailingReplicationRecord.REP_STATUS = repStatus;
            // Set by hand so Save's validation sees a pending change.
            DBMailingReplicationRecord.IsModified = true;
            request = RequestEnum.None;
        }

        public bool Delete(int recordNo)
        {
            // Replaces the held record with the loaded one before deciding, so after a call the
            // property holds either the deleted row or a blank instance.
            DBMailingReplicationRecord = LoadRecord(recordNo);
            // Deletes only when the loaded record has a positive RECORD_NO and returns false
            // otherwise, without calling the database's delete.
            if (DBMailingReplicationRecord.RECORD_NO > 0)
            {
                // No commit flag is passed here, unlike Save.
                database.DeleteObject<MAILING_REPLICATION>(DBMailingReplicationRecord);
                return true;
            }
            else
                return false;
        }

        ///<summary>
        ///Load mailing replication for the given Primary Key
        ///</summary>
        public void Get(int recordNo)
        {
            // Never fails on a missing row; it leaves a blank record instead.
            DBMailingReplicationRecord = LoadRecord(recordNo);
        }

        ///<summary>
        ///Save mailing replication 
        ///</summary>
        public void Save(bool isCommit = true)
        {
            //Validate request against database
            if (CommonContract.ValidateRequestDatabase(DBMailingReplicationRecord.IsModified, request) == false)
                return;

            // Reached only when validation allows it; an exception from the write propagates to
            // the caller.
            database.SaveObject(DBMailingReplicationRecord, isCommit);
        }

        #endregion Public methods
    }
}
