/*
 * Wraps one INVENTORY_CHARGE_TYPES_PRICE row, which pairs an inventory code with a charge type and
 * carries sell and cost prices. A row is either loaded by record number or created by Insert. Save
 * then checks the pending request through CommonContract, writes the row through the shared
 * database and logs success or failure to the contract log. The request field moves from Load to
 * Insert only through Insert, and Save reads it to decide whether to proceed.
 */
using System;
using Structure;
using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class InventoryChargesTypesPriceItem
    {
        #region Private fields

        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Public working record, replaced by the load and Insert methods rather than updated in
        /// place.
        /// </summary>
        public INVENTORY_CHARGE_TYPES_PRICE DBInventoryCTPRecord = new INVENTORY_CHARGE_TYPES_PRICE();

        #endregion Private fields
        
        #region Public fields

        /// <summary>
        /// Load by default; Insert is the only place that changes it.
        /// </summary>
        private RequestEnum request = RequestEnum.Load;

        #endregion

        #region Constructor/Initialization

        /// <summary>
        /// Initialises only the record field; database and logging stay unassigned.
        /// </summary>
        public InventoryChargesTypesPriceItem()
        {
        }

        public InventoryChargesTypesPriceItem
            (ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // Each of the three dependencies must be non-null, otherwise the constructor throws
            // with an empty-code message.
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        #endregion

        #region Business Methods

        public void GetInventoryCTPRecord(int recordNo)
        {
            database.ClearObjectChange();
            var dbList = database.LoadAllObjects<INVENTORY_CHARGE_TYPES_PRICE>(a => a.RECORD_NO == recordNo);

            // The lookup is by primary record number and requires exactly one hit; otherwise it
            // throws with the number in the message, and the current record stays as it was.
            if (dbList.Count == 1)
                DBInventoryCTPRecord = dbList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PaymentCodeNotFound, recordNo));
        }

        /// <summary>
        /// Inserts Inventory charge type price item
        /// </summary>
        /// <param name="inventoryInventoryCode">Inventory code</param>
        /// <param name="chargeTypesRecordNo">Charge type record no</param>
        /// <param name="sellPrice">Sell price</param>
        /// <param name="costPrice">Cost price</param>
        public void Insert
            (string inventoryInventoryCode, int chargeTypesRecordNo, decimal sellPrice, decimal costPrice)
        {
            //Give the requested new record instance
            DBInventoryCTPRecord = new INVENTORY_CHARGE_TYPES_PRICE();

            //Assign given values
            DBInventoryCTPRecord.INVENTORY_INVENTORY_CODE = inventoryInventoryCode;
            // Both prices are stored as given, with no check that either is non-negative or that
            // sell is at least cost.
            DBInventoryCTPRecord.CHARGE_TYPES_RECORD_NO = chargeTypesRecordNo;
            DBInventoryCTPRecord.SELL_PRICE = sellPrice;
            DBInventoryCTPRecord.COST_PRICE = costPrice;

            // Flags the row as new for the next Save.
            request = RequestEnum.Insert;
        }
        public void Save(bool isCommit = true)
        {
            try
            {
                // For a row built by Insert, RECORD_NO still holds whatever the new instance
                // started with, so the message shows that value beside the inventory code.
                string strAlerte = CommonContract.ComposeUpdatingMessage
                    (DBInventoryCTPRecord.RECORD_NO, DBInventoryCTPRecord.INVENTORY_INVENTORY_CODE, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Inventory));

                //Validate request against database
                if (CommonContract.ValidateRequestDatabase(DBInventoryCTPRecord.IsModified, request, strAlerte, contractLogManager, informationContractLog) == false)
                    return;

                // The explicit type argument names the entity type; isCommit passes straight
                // through.
                database.SaveObject<INVENTORY_CHARGE_TYPES_PRICE>(DBInventoryCTPRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, strAlerte));
            }
            catch (Exception ex)
            {
                // Logs a warning and the exception text and then returns; exceptions from
                // validation or saving do not reach the caller.
                contractLogManager.LogProblem
                   (informationContractLog, new Warning(String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Inventory))), true);
                contractLogManager.LogProblem(informationContractLog, String.Empty, ex.ToString());
            }
        }

        #endregion
    }
}
