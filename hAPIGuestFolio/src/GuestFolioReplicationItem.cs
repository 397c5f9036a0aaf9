/*
 * Wraps one GUEST_FOLIO_REPLICATION row for read, change, save and delete through ICommonDatabase.
 * Get and Delete load the row by RECORD_NO into DBGuestFolioReplicationRecord. The Change
 * overloads edit that in-memory record, flag it modified and switch the pending request to UPDATE.
 * Save then asks CommonContract whether the request is valid and, if so, writes the record and
 * logs it. Change and Save always act on whatever record the last load left in place.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using Belsatra;
using static LormeRa.Constant;
using Structure;
using GF = Belsatra.GUEST_FOLIO_REPLICATION;
using ErrorMessageId = CommonDatabase.DictionaryMessages.ErrorMessageId;
using ProcessMessageId = CommonDatabase.DictionaryMessages.ProcessMessageId;

namespace hAPIGuestFolio
{
    public class GuestFolioReplicationItem : IGuestFolioReplicationItem
    {
        private readonly ICommonLogManager logManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Starts as UPDATE_ISMODIFIED and becomes UPDATE after either Change overload. Save passes
        /// it, together with IsModified, to ValidateRequestDatabase.
        /// </summary>
        private RequestEnum request = RequestEnum.UPDATE_ISMODIFIED;

        public GuestFolioReplicationItem(ICommonLogManager logManager, ICommonDatabase database,
            InformationContractLog informationContractLog)
        {
            // logManager is not checked here; a null database or contract log throws MESSAGE_0108
            // naming both.
            if (database == null || informationContractLog == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0108) +
                                    " database/informationContractLog ");
            }
            this.database = database;
            this.logManager = logManager;

            // DB Record
            DBGuestFolioReplicationRecord = new GF();
            // Starts with an empty record and list, so callers can read them before any load.
            DBGuestFolioReplicationList = new List<GF>();

            // Custom / Other
            this.informationContractLog = informationContractLog;
        }

        private GF LoadRecord(int recordNo)
        {
            // Returns the first match or a new blank record, so callers see a missing row as
            // RECORD_NO 0 rather than null.
            List<GF> l = database.LoadAllObjects<GF>(item => item.RECORD_NO == recordNo);

            return l.Count > 0 ? l[0] : new GF();
        }

        public GF DBGuestFolioReplicationRecord { get; set; }
        public List<GF> DBGuestFolioReplicationList { get; set; }

        public void Change(
            DateTime? gfCreatedDate, DateTime? gfCreatedTime,
            DateTime? gfUpdatedDate, DateTime? gfUpdatedTime,
            int? gfId,
            string linkGuest, string linkReservation,
            short repStatus,
            int? signInCount)
        {
            // An optional argument overwrites its column only when it carries a value: dates and
            // times must be non-null and not DateTime.MinValue, links must be non-blank, and the
            // id and count must be non-null. For example, a null gfUpdatedTime keeps the stored
            // GF_UPDATED_TIME.
            if (gfCreatedDate != null && (gfCreatedDate != null && gfCreatedDate.GetValueOrDefault() != DateTime.MinValue))
                DBGuestFolioReplicationRecord.GF_CREATED_DATE = gfCreatedDate;

            if (gfCreatedTime != null && (gfCreatedTime != null && gfCreatedTime.GetValueOrDefault() != DateTime.MinValue))
                DBGuestFolioReplicationRecord.GF_CREATED_TIME = gfCreatedTime;

            if (gfUpdatedDate != null && (gfUpdatedDate != null && gfUpdatedDate.GetValueOrDefault() != DateTime.MinValue))
                DBGuestFolioReplicationRecord.GF_UPDATED_DATE = gfUpdatedDate;

            if (gfUpdatedTime != null && (gfUpdatedTime != null && gfUpdatedTime.GetValueOrDefault() != DateTime.MinValue))
                DBGuestFolioReplicationRecord.GF_UPDATED_TIME = gfUpdatedTime;

            if (gfId != null)
                DBGuestFolioReplicationRecord.GF_ID = Convert.ToInt32(gfId);

            if (!string.IsNullOrWhiteSpace(linkReservation))
                DBGuestFolioReplicationRecord.LINK_RESERVATION = linkReservation;

            if (!string.IsNullOrWhiteSpace(linkGuest))
                DBGuestFolioReplicationRecord.LINK_GUEST = linkGuest;

            if (signInCount != null)
                DBGuestFolioReplicationRecord.SIGN_IN_COUNT = Convert.ToInt32(signInCount);

            // These three lines run every time, so any call to Change makes the record pass Save's
            // check.
            DBGuestFolioReplicationRecord.REP_STATUS = repStatus;
            DBGuestFolioReplicationRecord.IsModified = true;
            request = RequestEnum.UPDATE;
        }

        /// <summary>
        /// Status-only change, used for DELETE; it leaves all GF and link columns untouched.
        /// </summary>
        public void Change(short repStatus)
        {
            DBGuestFolioReplicationRecord.REP_STATUS = repStatus;
            DBGuestFolioReplicationRecord.IsModified = true;
            request = RequestEnum.UPDATE;
        }

        /// <summary>
        /// Replaces the current record with the loaded one even when nothing is found. Returns true
        /// only after a row with a positive RECORD_NO was passed to DeleteObject.
        /// </summary>
        public bool Delete(int recordNo)
        {
            DBGuestFolioReplicationRecord = LoadRecord(recordNo);

            if (DBGuestFolioReplicationRecord.RECORD_NO > 0)
            {
                database.DeleteObject(DBGuestFolioReplicationRecord, true);
                return true;
            }
            return false;
        }

        public void Get(int recordNo)
        {
            DBGuestFolioReplicationRecord = LoadRecord(recordNo);
        }

        public void Save(bool isCommit = true)
        {
            // The message is built from MD_RECORD_NO before validation, so it is composed even
            // when nothing is saved.
            var extraMessage = CommonContract.ComposeUpdatingMessage(DBGuestFolioReplicationRecord.MD_RECORD_NO, String.Empty,
                DictionaryMessages.GetMessage(ProcessMessageId.MESSAGE_0158) /*Guest Folio Replication*/);

            // Validar se a requisição de banco procede
            if (!CommonContract.ValidateRequestDatabase(DBGuestFolioReplicationRecord.IsModified, request)) return;

            // isCommit is passed straight to SaveObject, and the Saved message is logged only
            // after that call returns.
            database.SaveObject(DBGuestFolioReplicationRecord, isCommit);
            logManager.LogProblem(informationContractLog, String.Empty,
                DictionaryMessages.GetMessage(ProcessMessageId.MESSAGE_0181, extraMessage) /*Saved*/);
        }
    }
}
