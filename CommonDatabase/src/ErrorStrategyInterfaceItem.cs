/*
 * Holds one ERROR_STRATEGY_INTERFACE record and stages it for saving through an ICommonDatabase.
 * Get loads an existing row by record number and marks the pending request as Update. Insert fills
 * the protocol and creation fields on the current record and marks the request as Insert. Save
 * passes the record's IsModified flag and that request to
 * CommonErrorMessages.ValidateRequestDatabase, and writes only when it allows.
 */
using System;
using System.Collections.Generic;

using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class ErrorStrategyInterfaceItem
    {
        private readonly ICommonDatabase database;
        /// <summary>
        /// Starts as None. Only a successful LoadRecord or a call to Insert changes it.
        /// </summary>
        private RequestEnum request = RequestEnum.None;

        public ErrorStrategyInterfaceItem(ICommonDatabase database)
        {
            if (database == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database");
            this.database = database;
            DBErrorStrategyInterfaceItemList = new List<ERROR_STRATEGY_INTERFACE>();
            DBErrorStrategyInterfaceItemRecord = new ERROR_STRATEGY_INTERFACE();
        }
        public ERROR_STRATEGY_INTERFACE DBErrorStrategyInterfaceItemRecord { get; set; }

        public List<ERROR_STRATEGY_INTERFACE> DBErrorStrategyInterfaceItemList { get; private set; }

        public void Get(int record_noERROR_STRATEGY_INTERFACE)
        {
            DBErrorStrategyInterfaceItemRecord = LoadRecord(record_noERROR_STRATEGY_INTERFACE);
        }

        #region Functions


        ERROR_STRATEGY_INTERFACE LoadRecord(int record_noERROR_STRATEGY_INTERFACE)
        {
            var itemRecord = database.LoadAllObjects<ERROR_STRATEGY_INTERFACE>(item => item.RECORD_NO == record_noERROR_STRATEGY_INTERFACE, null);
            if (itemRecord.Count > 0)
            {
                // Update is set only when a row is found. Whether Save then writes still depends
                // on IsModified and the shared validation.
                request = RequestEnum.Update;
                return itemRecord[0];
            }
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.WebCustomerDescriptionNotFoundForRecordNo, record_noERROR_STRATEGY_INTERFACE));
        }

        public void Insert(int protocolInterface, int userCode)
        {
            // The creation date and time both come from one server timestamp, so they always
            // agree.
            DateTime serverDateTime = database.GetDBServerDateTime(null);
            DBErrorStrategyInterfaceItemRecord.PROTOCOL = protocolInterface;
            DBErrorStrategyInterfaceItemRecord.CREATED_BY = userCode;
            DBErrorStrategyInterfaceItemRecord.CREATED_TIME = serverDateTime;
            DBErrorStrategyInterfaceItemRecord.CREATED_DATE = serverDateTime;
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            if (! CommonErrorMessages.ValidateRequestDatabase(DBErrorStrategyInterfaceItemRecord.IsModified, request))
                return;
            database.SaveObject(DBErrorStrategyInterfaceItemRecord, isCommit);
        }
        #endregion


    }
}
