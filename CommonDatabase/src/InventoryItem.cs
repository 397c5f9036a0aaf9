/*
 * Holds one INVENTORY row in the public field DBInventoryRecord. The row can be set directly,
 * through AddInventoryRecord, by a lookup on inventory code, or built from scratch by Insert. Only
 * Insert changes the pending request, setting it to Create. Save builds a contract name from the
 * code and the first hotel description and asks CommonContract.ValidateRequestDatabase whether the
 * row's IsModified flag and the request allow a write. It then saves and logs the result. Any
 * exception inside Save is caught and logged as a warning plus the exception text, so callers get
 * no exception from a failed save.
 */
using System;
using Belsatra;
using CommonInterfaces;
using static LormeRa.Constant;
using Structure;

namespace CommonDatabase
{
    public class InventoryItem
    {
        #region attributes
        /// <summary>
        /// Stays Unknown unless Insert runs; AddInventoryRecord and GetInventoryRecord leave it as
        /// it is.
        /// </summary>
        private RequestEnum request = RequestEnum.Unknown;
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        #endregion

        #region properties

        /// <summary>
        /// The field initializer keeps the record non-null even after the parameterless
        /// constructor, whose other fields stay null.
        /// </summary>
        public INVENTORY DBInventoryRecord = new INVENTORY();

        #endregion
        #region constructors

        /// <summary>
        /// InventoryItem object without initializing the contract
        /// </summary>
        public InventoryItem()
        {
        }

        /// <summary>
        /// InventoryItem object with the contract initialized
        /// </summary>

        /// <param name="database">Database</param>
        /// ///<param name="contractLogManager">Log manager</param>
        /// <param name="informationContractLog">Information contract module.</param>
        /// <exception cref="System.Exception">A database needed must be entered - database</exception>
        public InventoryItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // All three dependencies are required, because Save uses the log manager and the
            // contract log in both its success and failure paths.
            if ((database == null || contractLogManager == null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }
        #endregion
        #region Services

        public void AddInventoryRecord(INVENTORY inventory)
        {
            // Stores the caller's object itself and leaves request unchanged, so how Save treats
            // the row depends on the earlier request and the row's IsModified flag.
            DBInventoryRecord = inventory;
        }

        /// <summary>
        /// Requires exactly one match: zero rows or two rows with the same code both throw, using
        /// the PaymentCodeNotFound message with the code filled in.
        /// </summary>
        public void GetInventoryRecord(string inventoryCode)
        {
            // Called before every lookup, so it runs even when the lookup then throws.
            database.ClearObjectChange();
            //Access the data base
            var myDBInventory = database.LoadAllObjects<INVENTORY>(a => a.INVENTORY_CODE == inventoryCode);

            //Validate the information
            if (myDBInventory.Count == 1)
                DBInventoryRecord = myDBInventory[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PaymentCodeNotFound, inventoryCode));

        }

        /// <summary>
        /// Replaces any held record with a new one built from the arguments; taxClassRecordNo
        /// defaults to 0 when omitted.
        /// </summary>
        public void Insert(short available, decimal costPrice, string couponCustomerDescription1, string couponCustomerDescription2, string couponCustomerDescription3, string couponCustomerDescription4, short couponType, string customerDescription1
            , string customerDescription2, string customerDescription3, string customerDescription4, int glAccountCode, string hotelDescription1, string hotelDescription2, string hotelDescription3, bool includeTaxes, string inventoryCode, short inventoryType
            , string location, decimal preparationTime, short printCoupon, int qty, int orderedQty, decimal removalTime, short securityLevel, decimal sellPrice, short unavailableReason, int updateBy, short voucherRequired,int taxClassRecordNo = 0)
        {

            // A fresh object is created rather than editing the current one, so a record passed in
            // earlier is left untouched.
            DBInventoryRecord = new INVENTORY();
            DBInventoryRecord.AVAILABLE = available;
            DBInventoryRecord.COST_PRICE = costPrice;
            DBInventoryRecord.COUPON_CUSTOMER_DESCRIPTION_1 = couponCustomerDescription1;
            DBInventoryRecord.COUPON_CUSTOMER_DESCRIPTION_2 = couponCustomerDescription2;
            DBInventoryRecord.COUPON_CUSTOMER_DESCRIPTION_3 = couponCustomerDescription3;
            DBInventoryRecord.COUPON_CUSTOMER_DESCRIPTION_4 = couponCustomerDescription4;
            DBInventoryRecord.COUPON_TYPE = couponType;
            DBInventoryRecord.CUSTOMER_DESCRIPTION_1 = customerDescription1;
            DBInventoryRecord.CUSTOMER_DESCRIPTION_2 = customerDescription2;
            DBInventoryRecord.CUSTOMER_DESCRIPTION_3 = customerDescription3;
            DBInventoryRecord.CUSTOMER_DESCRIPTION_4 = customerDescription4;
            DBInventoryRecord.GL_ACCOUNT_CODE = glAccountCode;
            DBInventoryRecord.HOTEL_DESCRIPTION_1 = hotelDescription1;
            DBInventoryRecord.HOTEL_DESCRIPTION_2 = hotelDescription2;
            DBInventoryRecord.HOTEL_DESCRIPTION_3 = hotelDescription3;
            // The bool is stored as a short flag: true becomes 1 and false becomes 0.
            DBInventoryRecord.INCLUDE_TAXES = (short)(includeTaxes ? 1 : 0);
            DBInventoryRecord.INVENTORY_CODE = inventoryCode;
            DBInventoryRecord.INVENTORY_TYPE = inventoryType;
            DBInventoryRecord.LOCATION = location;
            DBInventoryRecord.PREPARATION_TIME = preparationTime;
            DBInventoryRecord.PRINT_COUPON = printCoupon;
            DBInventoryRecord.QUANTITY = qty;
            DBInventoryRecord.QUANTITY_ORDERED = orderedQty;
            DBInventoryRecord.REMOVAL_TIME = removalTime;
            DBInventoryRecord.SECURITY_LEVEL = securityLevel;
            DBInventoryRecord.SELL_PRICE = sellPrice;
            DBInventoryRecord.UNAVAILABLE_REASON = unavailableReason;
            DBInventoryRecord.UPDATE_BY = updateBy;
            DBInventoryRecord.VOUCHER_REQUIRED = voucherRequired;
            DBInventoryRecord.TAX_CLASS_RECORD_NO = taxClassRecordNo;

            // Marks the row as new; IsModified is not set here and keeps whatever default
            // INVENTORY gives it.
            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true) //Compose the message to save
        {

            // The try covers composing the name, validating, saving and logging, so a failure in
            // any of them ends in the catch below.
            try
            {
                //Compose contract name for save
                var contractName = CommonContract.ComposeUpdatingMessage(DBInventoryRecord.INVENTORY_CODE, DBInventoryRecord.HOTEL_DESCRIPTION_1, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Inventory));

                //Validate the save
                if (!CommonContract.ValidateRequestDatabase(DBInventoryRecord.IsModified, request, contractName, contractLogManager, informationContractLog))
                    return;

                // isCommit is passed through unchanged to the database layer.
                database.SaveObject<INVENTORY>(DBInventoryRecord, isCommit);

                //Compose log for save
                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, contractName), ErrorOrigin.ServiceOrigin);
            }
            catch (Exception ex)
            {
                // The failure path writes two entries: an UnableSave warning naming Inventory,
                // then the full exception text as a service-origin entry.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Inventory))), true);
                contractLogManager.LogProblem(informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.ServiceOrigin);
            }
        }

        #endregion
    }
}
