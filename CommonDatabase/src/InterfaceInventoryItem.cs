/*
 * Wraps one INTERFACES_INVENTORY row. Callers fill the public record either by loading it by
 * inventory code or by building a new one with Insert, then call Save. Save builds a message
 * naming the row and asks CommonContract whether the pending request may proceed. It then writes
 * through the shared database and logs the outcome to the contract log. The request state starts
 * as a load and becomes an insert only after Insert, so what Save validates depends on which of
 * the two methods ran last.
 */
using System;
using Structure;
using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class InterfaceInventoryItem
    {
        #region Private fields

        /// <summary>
        /// Log manager and log context are used only by Save, to report success or failure.
        /// </summary>
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Public and swapped out wholesale by the load and Insert methods, so a reference taken
        /// before either call keeps pointing at the earlier instance.
        /// </summary>
        public INTERFACES_INVENTORY DBInterfaceInventoryRecord = new INTERFACES_INVENTORY();

        #endregion Private fields
        
        #region Public fields

        /// <summary>
        /// Stays Load until Insert runs. Save hands it to ValidateRequestDatabase together with the
        /// record's IsModified flag.
        /// </summary>
        private RequestEnum request = RequestEnum.Load;

        #endregion

        #region Constructor/Initialization

        /// <summary>
        /// Sets only the record field; the load and save methods rely on dependencies that only the
        /// three-argument constructor assigns.
        /// </summary>
        public InterfaceInventoryItem()
        {
        }

        public InterfaceInventoryItem
            (ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // All three dependencies are required, and any null throws before a field is assigned.
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        #endregion

        #region Business Methods

        public void GetInterfaceInventoryRecord(string interfaceInventoryCode)
        {
            database.ClearObjectChange();
            var dbList = database.LoadAllObjects<INTERFACES_INVENTORY>(a => a.INVENTORY_CODE == interfaceInventoryCode);

            // Exactly one row must match the code. No match or several matches throw, and the
            // current record is left untouched.
            if (dbList.Count == 1)
                DBInterfaceInventoryRecord = dbList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PaymentCodeNotFound, interfaceInventoryCode));
        }

        /// <summary>
        /// Inserts Interface/Inventory item
        /// </summary>
        /// <param name="Origin">Origin</param>
        /// <param name="InventoryCode">Inventory code</param>
        /// <param name="AppType">Application Type</param>
        /// <param name="CreatedBy">Created by</param>
        public void Insert
            (int Origin, string InventoryCode, short AppType, int CreatedBy)
        {
            //Give the requested new record instance
            DBInterfaceInventoryRecord = new INTERFACES_INVENTORY();

            //Assign given values
            DBInterfaceInventoryRecord.ORIGIN = Origin;
            DBInterfaceInventoryRecord.INVENTORY_CODE = InventoryCode;
            DBInterfaceInventoryRecord.APPLICATION_TYPE_BITMAP = AppType;
            DBInterfaceInventoryRecord.CREATED_BY = CreatedBy;
            
            // Marks the pending work as an insert; nothing reaches the database until Save.
            request = RequestEnum.Insert;
        }
        public void Save(bool isCommit = true)
        {
            try
            {
                // Reads the linked INVENTORY description; a record whose INVENTORY link is null
                // (a new one) has none in the message.
                string strAlerte = CommonContract.ComposeUpdatingMessage
                    (DBInterfaceInventoryRecord.RECORD_NO, DBInterfaceInventoryRecord.INVENTORY?.HOTEL_DESCRIPTION_1, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InterfaceInventory));

                //Validate request against database
                if (CommonContract.ValidateRequestDatabase(DBInterfaceInventoryRecord.IsModified, request, strAlerte, contractLogManager, informationContractLog) == false)
                    return;

                // isCommit is passed to SaveObject unchanged, and the success message is logged
                // only after SaveObject returns.
                database.SaveObject(DBInterfaceInventoryRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, strAlerte));
            }
            catch (Exception ex)
            {
                // Failures in composing the message, validating or saving all land here: a warning
                // and then the full exception text are logged, and Save returns normally without
                // rethrowing.
                contractLogManager.LogProblem
                   (informationContractLog, new Warning(String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InterfaceInventory))), true);
                contractLogManager.LogProblem(informationContractLog, String.Empty, ex.ToString());
            }
        }

        #endregion
    }
}
