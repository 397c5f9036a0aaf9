/*
 * Wraps one MASTER_LINE row, a posted line carrying amount, quantity, dates, folio, room, shift
 * and parent link. Insert builds a new row from more than twenty values and marks the request as
 * an insert. Save composes a message from the record number and parent type and link, validates
 * the request through CommonContract, writes through the shared database and logs the outcome to
 * the contract log. The class has no loader, so Save only sees a row created by Insert or a public
 * field set by the caller.
 */
using System;
using Structure;
using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class MasterLineItem
    {
        #region Private fields

        /// <summary>
        /// Used only in Save, to record success, the failure warning and exception details.
        /// </summary>
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// The line Save writes. It is public, so callers may set it directly instead of going
        /// through Insert.
        /// </summary>
        public MASTER_LINE DBMasterLineRecord = new MASTER_LINE();

        #endregion Private fields
        
        #region Public fields

        /// <summary>
        /// Starts as Load and becomes Insert only through Insert, since this class has no loader.
        /// </summary>
        private RequestEnum request = RequestEnum.Load;

        #endregion

        #region Constructor/Initialization

        /// <summary>
        /// Initialises the record field only; Save requires the dependencies from the other
        /// constructor.
        /// </summary>
        public MasterLineItem()
        {
        }

        public MasterLineItem
            (ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // Any null dependency stops construction with an exception naming the three.
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");
            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// Insert master line item
        /// </summary>
        /// <param name="amount">Amount</param>
        /// <param name="approvalInformation">Approval information</param>
        /// <param name="chargedDate">Charged date</param>
        /// <param name="chargeType">Charge type</param>
        /// <param name="contactCode">Contact code</param>
        /// <param name="createdBy">Created by</param>
        /// <param name="drawer">Drawer</param>
        /// <param name="entryType">Entry type</param>
        /// <param name="folioCode">Folio code</param>
        /// <param name="glAccountCode">GL account code</param>
        /// <param name="inventoryCode">Inventory code</param>
        /// <param name="isVoided">Is voided</param>
        /// <param name="itemNumber">Item number</param>
        /// <param name="masterCode">Master code</param>
        /// <param name="parentLink">Parent link</param>
        /// <param name="parentType">Parent type</param>
        /// <param name="parentVoided">Parent void</param>
        /// <param name="postedDate">Posted date</param>
        /// <param name="qty">Quantity</param>
        /// <param name="roomNumber">Room number</param>
        /// <param name="shift">Shift</param>
        /// <param name="subFolio">SubFolio</param>
        /// <param name="transactionCode">Transaction code</param>
        /// <param name="updateBy">Update by</param>
        /// <param name="taxClassRecordNo">Tax class record no</param>
        public void Insert
            (decimal amount, string approvalInformation, DateTime chargedDate, int chargeType,
            int contactCode, int createdBy, short drawer, char entryType, int folioCode,
            int glAccountCode, string inventoryCode, bool isVoided, int itemNumber, int masterCode,
            string parentLink, short parentType, int parentVoided, DateTime postedDate,
            decimal qty, string roomNumber, short shift, char subFolio, int transactionCode, 
             int updateBy, int taxClassRecordNo = 0)
        {
            //Give the requested new record instance
            DBMasterLineRecord = new MASTER_LINE();

            //Assign given values
            DBMasterLineRecord.AMOUNT = amount;
            // Strings such as approval information, inventory code, parent link and room number
            // are stored as given, null included.
            DBMasterLineRecord.APPROVAL_INFORMATION = approvalInformation;
            DBMasterLineRecord.CHARGED_DATE = chargedDate;
            DBMasterLineRecord.CHARGE_TYPE = chargeType;
            DBMasterLineRecord.CONTACT_CODE = contactCode;
            DBMasterLineRecord.CREATED_BY = createdBy;
            DBMasterLineRecord.DRAWER = drawer;
            DBMasterLineRecord.ENTRY_TYPE = entryType;
            DBMasterLineRecord.FOLIO_CODE = folioCode;
            DBMasterLineRecord.GL_ACCOUNT_CODE = glAccountCode;
            DBMasterLineRecord.INVENTORY_CODE = inventoryCode;
            // The bool is stored as a short through Convert.ToInt16: true becomes 1 and false
            // becomes 0.
            DBMasterLineRecord.IS_VOIDED = Convert.ToInt16(isVoided);
            DBMasterLineRecord.ITEM_NUMBER = itemNumber;
            DBMasterLineRecord.MASTER_CODE = masterCode;
            DBMasterLineRecord.PARENT_LINK = parentLink;
            DBMasterLineRecord.PARENT_TYPE = parentType;
            DBMasterLineRecord.PARENT_VOIDED = parentVoided;
            DBMasterLineRecord.POSTED_DATE = postedDate;
            // The quantity goes into the QTE column.
            DBMasterLineRecord.QTE = qty;
            DBMasterLineRecord.ROOM_NUMBER = roomNumber;
            DBMasterLineRecord.SHIFT = shift;
            // Sub-folio is stored as a single character, as in the package header item.
            DBMasterLineRecord.SUB_FOLIO = subFolio;
            DBMasterLineRecord.TRANSACTION_CODE = transactionCode;
            DBMasterLineRecord.UPDATE_BY = updateBy;
            
            // Marks the line as a pending insert; nothing is written until Save.
            request = RequestEnum.Insert;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The description is parent type and parent link joined by " - ". With parent type
                // 3 and link "A12" the text is "3 - A12"; a null link leaves the text ending in "3
                // - ".
                string strAlerte = CommonContract.ComposeUpdatingMessage
                    (DBMasterLineRecord.RECORD_NO, DBMasterLineRecord.PARENT_TYPE.ToString() + " - " + DBMasterLineRecord.PARENT_LINK, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_Line));

                //Validate request against database
                if (CommonContract.ValidateRequestDatabase(DBMasterLineRecord.IsModified, request, strAlerte, contractLogManager, informationContractLog) == false)
                    return;

                // Writes only after validation passes; the success entry follows the write.
                database.SaveObject(DBMasterLineRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, strAlerte));
            }
            catch (Exception ex)
            {
                // All exceptions in Save end here: a warning plus the full exception text are
                // logged, and the caller gets no exception.
                contractLogManager.LogProblem
                    (informationContractLog, new Warning(String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_Line))), true);
                contractLogManager.LogProblem(informationContractLog, String.Empty, ex.ToString());
            }
        }

        /// <summary>
        /// cancel a master line
        /// </summary>
        /// <param name="itemToCancel">master Line</param>
        /// <param name="curentDate">date</param>
        /// <param name="auditDate">audit date</param>
        public void Cancel(MASTER_LINE itemToCancel, DateTime curentDate, DateTime auditDate)
        {

        }

        #endregion

    }
}
