/*
 * Turns a web order into property-management records. Save (for Order) and SaveV2 (for OrderV2)
 * allocate a new master folio row and fill it with web-site reservation defaults. Charges are then
 * posted against that folio as a purchase line plus an offsetting negative payment line, and a
 * gift certificate is created that points back to the purchase line.
 * SavePaiementAndGiftCertificate does all of this for one Order in a single call. The OrderV2
 * methods split the same steps into saveAchat, SaveGiftCertificateV2, savePaiment and the two
 * update methods, each taking the items made by the earlier steps. Every posting method reads
 * MASTER_CODE, ITEM_NUMBER, FOLIO_CODE and CONTACT_CODE from the folio that Save or SaveV2
 * returned.
 */
using CommonDatabase;
using Belsatra;
using hWooCommerceCommon;
using static LormeRa.Constant;
using System;
using System.Linq;
using System.Collections.Generic;

namespace hAPIWooCommerce
{
    /// <summary>
    /// Holds no state of its own. Calls share data only through the database rows they write and
    /// the item objects passed between them.
    /// </summary>
    public static class CreateFolio
    {
        /// <summary>
        /// Gets fresh master, item, folio and record numbers from AutoIncMasterDetail, loads the
        /// row those numbers identify, overwrites its fields with fixed defaults plus the order's
        /// creation time, and saves it. If no row matches the allocated keys, nothing is saved and
        /// null is returned, so callers must check the result before passing it to the posting
        /// methods.
        /// </summary>
        public static MASTER_DETAIL Save(Order order, ICommonDatabase database, IInterfaceItem interfaceItem) 
        {
            // 100 in PROPORTIONS_1 with the other three proportions set to 0 puts the whole folio
            // share on the first proportion.
            int POURCENTAGE_PROPORTIONS_1 = 100;
            int? new_masterCode;
            int? new_itemNumber;

            // These are only inputs to AutoIncMasterDetail. After the call, the method uses only
            // the values returned through the out parameters.
            int? master_code = 0;
            short item_number = 1;
            int? newRecordNo;
            int? newFolioCode;


            database.AutoIncMasterDetail(master_code,
                ReservationType.WEB_SITE_RESERVATION,
                item_number,
                out newRecordNo,
                out new_masterCode,
                out new_itemNumber,
                out newFolioCode);

            // The database server clock, not the local clock, stamps the reservation and update
            // fields.
            DateTime now = database.GetDBServerDateTime();

            // The lookup finds the row only if AutoIncMasterDetail has already created it under
            // the returned keys. FirstOrDefault yields null otherwise.
            MASTER_DETAIL myMasterDetail = database.LoadAllObjects<MASTER_DETAIL>(
                a => a.MASTER_CODE == new_masterCode && a.ITEM_NUMBER == new_itemNumber).FirstOrDefault();

            if (myMasterDetail != null)
            {
                // A null record number from the allocator is stored as 0.
                myMasterDetail.RECORD_NO = newRecordNo ?? 0;
                myMasterDetail.MASTER_CODE = new_masterCode;
                myMasterDetail.ITEM_NUMBER = new_itemNumber;
                myMasterDetail.FOLIO_CODE = newFolioCode;
                myMasterDetail.NEWTRADE_TRANSACTION = "";
                myMasterDetail.IS_MASTER_FOLIO = 1;
                // Sub-folio letter 'A' is the same letter later passed to OtherNameItem.Insert and
                // to both master-line inserts, so all of them attach to this sub-folio.
                myMasterDetail.MASTER_FOLIO = 'A';
                myMasterDetail.TRAVEL_AGENT = "";
                myMasterDetail.GROUP_CODE = "";
                myMasterDetail.CITY_LEDGER_CODE = 0;
                myMasterDetail.ACCEPT_INTERFACE_CHARGES = 0;
                myMasterDetail.RESERVATION_TYPE = (short)ReservationType.WEB_SITE_RESERVATION;
                myMasterDetail.RESERVATION_DATE = now;
                myMasterDetail.RESERVATION_TIME = now;
                // The interface record's desk folio code is used as reservation user, check-in
                // user and contact code.
                myMasterDetail.RESERVATION_BY =  interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                myMasterDetail.CANCEL_DATE =  null;
                myMasterDetail.CANCEL_TIME =  null;
                myMasterDetail.CANCEL_BY = null;
                myMasterDetail.CANCEL_NUMBER = "";
                // Check-in fields all take the order's creation moment. Check-out is the same
                // moment one year later; on 29 February, AddYears(1) lands on 28 February.
                myMasterDetail.CHECK_IN_DATE = order.CreatedAt;
                myMasterDetail.CHECK_IN_TIME = order.CreatedAt;
                myMasterDetail.CHECK_IN_BY = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                myMasterDetail.CHECK_IN_TIME_EXPECTED = order.CreatedAt;
                myMasterDetail.CHECK_IN_DATE_ORIGINAL = order.CreatedAt;
                myMasterDetail.CHECK_OUT_DATE = order.CreatedAt.AddYears(1);
                myMasterDetail.CHECK_OUT_TIME = order.CreatedAt.AddYears(1);
                myMasterDetail.CHECK_OUT_BY = 0;
                myMasterDetail.CHECK_OUT_DATE_EXPECTED = order.CreatedAt.AddYears(1);
                myMasterDetail.CHECK_OUT_TIME_EXPECTED = order.CreatedAt.AddYears(1);
                myMasterDetail.PROPORTIONS_1 = POURCENTAGE_PROPORTIONS_1;
                myMasterDetail.PROPORTIONS_2 = 0;
                myMasterDetail.PROPORTIONS_3 = 0;
                myMasterDetail.PROPORTIONS_4 = 0;
                myMasterDetail.NUMBER_KEYS = 0;
                myMasterDetail.LICENSE_NUMBER_1 = "";
                myMasterDetail.LICENSE_NUMBER_2 = "";
                myMasterDetail.LICENSE_NUMBER_3 = "";
                myMasterDetail.LICENSE_NUMBER_4 = "";
                myMasterDetail.LICENSE_PROVINCE_1 = "";
                myMasterDetail.LICENSE_PROVINCE_2 = "";
                myMasterDetail.LICENSE_PROVINCE_3 = "";
                myMasterDetail.LICENSE_PROVINCE_4 = "";
                myMasterDetail.TELEPHONE_RATE = 0;
                myMasterDetail.TELEPHONE_LEVEL = 36;
                myMasterDetail.TELEPHONE_MESSAGES = 0;
                myMasterDetail.USER_FIELD_1 = "";
                myMasterDetail.USER_FIELD_2 = "";
                myMasterDetail.USER_FIELD_3 = "";
                myMasterDetail.USER_FIELD_4 = "";
                myMasterDetail.LOCK_ROOM = 0;
                myMasterDetail.MOVE_DATE = null;
                myMasterDetail.MOVE_TIME = null;
                myMasterDetail.ROOM_TYPE = "";
                myMasterDetail.ROOM_TYPE_ORIGINAL = "";
                myMasterDetail.CANCEL_RAISON_NUMBER = null;
                myMasterDetail.RATE_TYPE = null;
                myMasterDetail.PACKAGE_CODE_1 = null;
                myMasterDetail.PACKAGE_CODE_2 = null;
                myMasterDetail.PACKAGE_1_ADULTS = 0;
                myMasterDetail.PACKAGE_2_ADULTS = 0;
                myMasterDetail.PACKAGE_1_CHILDREN = 0;
                myMasterDetail.PACKAGE_2_CHILDREN = 0;
                myMasterDetail.PACKAGE_1_TEENS = 0;
                myMasterDetail.PACKAGE_1_SUB_FOLIO = null;
                myMasterDetail.PACKAGE_2_SUB_FOLIO = null;
                // The posting methods later read this value back as the contact for the OtherName
                // row, so that row gets the desk folio code rather than the order's customer.
                myMasterDetail.CONTACT_CODE =  interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                myMasterDetail.MC_RECORD_NO = 0;
                myMasterDetail.HOLD_TYPE_CODE_A = "";
                myMasterDetail.HOLD_TYPE_CODE_B = "";
                myMasterDetail.HOLD_TYPE_CODE_C = "";
                myMasterDetail.HOLD_TYPE_CODE_D = "";
                myMasterDetail.DEPOSIT_CODE = null;
                myMasterDetail.DEPOSIT_AMOUNT = 0;
                myMasterDetail.DISCOUNT_CODE = null;
                myMasterDetail.DISCOUNT = null;
                myMasterDetail.NUMBER_ADULTS = 1;
                myMasterDetail.NUMBER_TEENS = 0;
                myMasterDetail.NUMBER_CHILDREN = 0;
                myMasterDetail.NOTES = null;
                myMasterDetail.IS_NOTE_POPUP = 0;
                myMasterDetail.HOUSEKEEPING_NOTE = null;
                myMasterDetail.UPDATE_DATE =  now;
                myMasterDetail.UPDATE_TIME = now;
                myMasterDetail.UPDATE_BY = null;                
                myMasterDetail.WORKSTATION = null;
                myMasterDetail.COMPUTE_TA_COMMISSION = 0;
                myMasterDetail.IS_DESK_FOLIO = 1;
                myMasterDetail.SUB_FOLIO_LABEL_A = "";
                myMasterDetail.IsModified = true;
                database.SaveObject(myMasterDetail, true);
            }
            return myMasterDetail;
        }

        /// <summary>
        /// Same as Save, except that OrderV2.DateCreated is nullable. When it is null, the check-in
        /// fields receive null and check-out falls back to the local clock plus one year. Returns
        /// null, without saving, when no row matches the allocated keys.
        /// </summary>
        public static MASTER_DETAIL SaveV2(OrderV2 order, ICommonDatabase database, IInterfaceItem interfaceItem) 
        { 
            int POURCENTAGE_PROPORTIONS_1 = 100;
            int? new_masterCode;
            int? new_itemNumber;

            int? master_code = 0;
            short item_number = 1;
            int? newRecordNo;
            int? newFolioCode;

            database.AutoIncMasterDetail(master_code,
                ReservationType.WEB_SITE_RESERVATION,
                item_number,
                out newRecordNo,
                out new_masterCode,
                out new_itemNumber,
                out newFolioCode);

            DateTime now = database.GetDBServerDateTime();

            MASTER_DETAIL myMasterDetail = database.LoadAllObjects<MASTER_DETAIL>(
                a => a.MASTER_CODE == new_masterCode && a.ITEM_NUMBER == new_itemNumber).FirstOrDefault();

            if (myMasterDetail != null)
            {
                myMasterDetail.RECORD_NO = newRecordNo ?? 0;
                myMasterDetail.MASTER_CODE = new_masterCode;
                myMasterDetail.ITEM_NUMBER = new_itemNumber;
                myMasterDetail.FOLIO_CODE = newFolioCode;
                myMasterDetail.NEWTRADE_TRANSACTION = "";
                myMasterDetail.IS_MASTER_FOLIO = 1;
                myMasterDetail.MASTER_FOLIO = 'A';
                myMasterDetail.TRAVEL_AGENT = "";
                myMasterDetail.GROUP_CODE = "";
                myMasterDetail.CITY_LEDGER_CODE = 0;
                myMasterDetail.ACCEPT_INTERFACE_CHARGES = 0;
                myMasterDetail.RESERVATION_TYPE = (short)ReservationType.WEB_SITE_RESERVATION;
                myMasterDetail.RESERVATION_DATE = now;
                myMasterDetail.RESERVATION_TIME = now;
                myMasterDetail.RESERVATION_BY = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                myMasterDetail.CANCEL_DATE = null;
                myMasterDetail.CANCEL_TIME = null;
                myMasterDetail.CANCEL_BY = null;
                myMasterDetail.CANCEL_NUMBER = "";
                myMasterDetail.CHECK_IN_DATE = order.DateCreated;
                myMasterDetail.CHECK_IN_TIME = order.DateCreated;
                myMasterDetail.CHECK_IN_BY = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                myMasterDetail.CHECK_IN_TIME_EXPECTED = order.DateCreated;
                myMasterDetail.CHECK_IN_DATE_ORIGINAL = order.DateCreated;
                // Computed once, then copied into the other three check-out fields. For example,
                // an order created at 14:30 gives 14:30 one year later in all four fields; with no
                // creation date, all four share the same local-clock value.
                myMasterDetail.CHECK_OUT_DATE = order.DateCreated?.AddYears(1) ?? DateTime.Now.AddYears(1);
                myMasterDetail.CHECK_OUT_TIME = myMasterDetail.CHECK_OUT_DATE;
                myMasterDetail.CHECK_OUT_BY = 0;
                myMasterDetail.CHECK_OUT_DATE_EXPECTED = myMasterDetail.CHECK_OUT_DATE;
                myMasterDetail.CHECK_OUT_TIME_EXPECTED = myMasterDetail.CHECK_OUT_DATE;
                myMasterDetail.PROPORTIONS_1 = POURCENTAGE_PROPORTIONS_1;
                myMasterDetail.PROPORTIONS_2 = 0;
                myMasterDetail.PROPORTIONS_3 = 0;
                myMasterDetail.PROPORTIONS_4 = 0;
                myMasterDetail.NUMBER_KEYS = 0;
                myMasterDetail.LICENSE_NUMBER_1 = "";
                myMasterDetail.LICENSE_NUMBER_2 = "";
                myMasterDetail.LICENSE_NUMBER_3 = "";
                myMasterDetail.LICENSE_NUMBER_4 = "";
                myMasterDetail.LICENSE_PROVINCE_1 = "";
                myMasterDetail.LICENSE_PROVINCE_2 = "";
                myMasterDetail.LICENSE_PROVINCE_3 = "";
                myMasterDetail.LICENSE_PROVINCE_4 = "";
                myMasterDetail.TELEPHONE_RATE = 0;
                myMasterDetail.TELEPHONE_LEVEL = 36;
                myMasterDetail.TELEPHONE_MESSAGES = 0;
                myMasterDetail.USER_FIELD_1 = "";
                myMasterDetail.USER_FIELD_2 = "";
                myMasterDetail.USER_FIELD_3 = "";
                myMasterDetail.USER_FIELD_4 = "";
                myMasterDetail.LOCK_ROOM = 0;
                myMasterDetail.MOVE_DATE = null;
                myMasterDetail.MOVE_TIME = null;
                myMasterDetail.ROOM_TYPE = "";
                myMasterDetail.ROOM_TYPE_ORIGINAL = "";
                myMasterDetail.CANCEL_RAISON_NUMBER = null;
                myMasterDetail.RATE_TYPE = null;
                myMasterDetail.PACKAGE_CODE_1 = null;
                myMasterDetail.PACKAGE_CODE_2 = null;
                myMasterDetail.PACKAGE_1_ADULTS = 0;
                myMasterDetail.PACKAGE_2_ADULTS = 0;
                myMasterDetail.PACKAGE_1_CHILDREN = 0;
                myMasterDetail.PACKAGE_2_CHILDREN = 0;
                myMasterDetail.PACKAGE_1_TEENS = 0;
                myMasterDetail.PACKAGE_1_SUB_FOLIO = null;
                myMasterDetail.PACKAGE_2_SUB_FOLIO = null;
                myMasterDetail.CONTACT_CODE = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                myMasterDetail.MC_RECORD_NO = 0;
                myMasterDetail.HOLD_TYPE_CODE_A = "";
                myMasterDetail.HOLD_TYPE_CODE_B = "";
                myMasterDetail.HOLD_TYPE_CODE_C = "";
                myMasterDetail.HOLD_TYPE_CODE_D = "";
                myMasterDetail.DEPOSIT_CODE = null;
                myMasterDetail.DEPOSIT_AMOUNT = 0;
                myMasterDetail.DISCOUNT_CODE = null;
                myMasterDetail.DISCOUNT = null;
                myMasterDetail.NUMBER_ADULTS = 1;
                myMasterDetail.NUMBER_TEENS = 0;
                myMasterDetail.NUMBER_CHILDREN = 0;
                myMasterDetail.NOTES = null;
                myMasterDetail.IS_NOTE_POPUP = 0;
                myMasterDetail.HOUSEKEEPING_NOTE = null;
                myMasterDetail.UPDATE_DATE = now;
                myMasterDetail.UPDATE_TIME = now;
                myMasterDetail.UPDATE_BY = null;
                myMasterDetail.WORKSTATION = null;
                myMasterDetail.COMPUTE_TA_COMMISSION = 0;
                myMasterDetail.IS_DESK_FOLIO = 1;
                myMasterDetail.SUB_FOLIO_LABEL_A = "";
                myMasterDetail.IsModified = true;
                database.SaveObject(myMasterDetail, true);
            }
            return myMasterDetail;
        }

        /// <summary>
        /// Runs the whole posting for a single Order in a fixed order. It adds an OtherName row,
        /// posts a purchase line for order.Total, and posts a payment line for the negated amount.
        /// It then creates a gift certificate linked to the purchase line's record number and
        /// writes the certificate references back into both lines. The lines are saved a second
        /// time because the certificate's RECORD_NO and INTERNAL_CODE exist only after the
        /// certificate is saved.
        /// </summary>
        public static void SavePaiementAndGiftCertificate(hWooCommerceCommon.Order order, ICommonDatabase database, IInterfaceItem interfaceItem, MASTER_DETAIL masterDetail, CONTACT contact, ICommonLogManager logManager, InformationContractLog informationContractLog) 
        { 
            OtherNameItem otherName = new OtherNameItem(database,logManager, informationContractLog);
            // Links the folio's contact (the desk folio code set by Save) to sub-folio 'A' of this
            // master and item.
            otherName.Insert(masterDetail.MASTER_CODE.GetValueOrDefault(), masterDetail.ITEM_NUMBER.GetValueOrDefault(), 'A', masterDetail.CONTACT_CODE.GetValueOrDefault(), 0);
            
            DateTime dateAudit = database.GetDBServerDateTime() ;
            otherName.DBOtherNameRecord.UPDATE_DATE = dateAudit;
            otherName.DBOtherNameRecord.UPDATE_TIME = dateAudit;
            otherName.DBOtherNameRecord.UPDATE_BY = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
            otherName.DBOtherNameRecord.IsModified = true;
            otherName.Save(true);

            ConfigurationItem configItem = new ConfigurationItem(database);
            configItem.GetConfiguration();

           
            // The configured audit date drives the purchase posting date. The local clock is used
            // when no audit date is set.
            DateTime date_audit = configItem.Configuration.AUDIT_DATE ?? DateTime.Now;
            
            PaymentTypeItem ptItem = new PaymentTypeItem(database, logManager, informationContractLog);
            // The interface's TAX1 value serves as the payment type code here, and as text it is
            // passed as the payment line's code, tying both to the same payment type.
            ptItem.GetPaymentTypeRecord((int)interfaceItem.DBInterfaceRecord.TAX1.GetValueOrDefault());

            InventoryItem myInventoryItem = new InventoryItem(database, logManager, informationContractLog);
            myInventoryItem.GetInventoryRecord(interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1);
            
            MasterLineItem myMasterLineAchat = new MasterLineItem(database, logManager, informationContractLog);
            // The purchase is posted on the audit date, while order.CreatedAt goes into a separate
            // argument. The GL account comes from the inventory record named by INVENTORY_CODE_1,
            // and the approval information starts empty until the certificate exists.
            myMasterLineAchat.Insert(Convert.ToDecimal(order.Total), "", date_audit, 0, contact.CONTACT_CODE, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, (short)1, ' ', masterDetail.FOLIO_CODE.GetValueOrDefault(),
            myInventoryItem.DBInventoryRecord.GL_ACCOUNT_CODE.GetValueOrDefault(), interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1, false, masterDetail.ITEM_NUMBER.GetValueOrDefault(), masterDetail.MASTER_CODE.GetValueOrDefault(),
            interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1,
            3, 0, order.CreatedAt, 1, masterDetail.ROOM_NUMBER, 0,
            'A', 0, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, 0);
            myMasterLineAchat.Save(true);



            MasterLineItem myMasterLinePaiement = new MasterLineItem(database, logManager, informationContractLog);
            // The payment date is the later of the order's creation and the audit date. With the
            // audit date on day 10, an order created on day 8 posts on day 10, and one created on
            // day 12 posts on day 12.
            DateTime date_paiement = ((order.CreatedAt >= date_audit) ? order.CreatedAt : date_audit);
            // The amount is read back from the saved purchase record and negated, so the two lines
            // cancel on the folio; a null AMOUNT posts 0. UPDATE_BY is copied from the purchase
            // line, and the GL account comes from the payment type record.
            myMasterLinePaiement.Insert(myMasterLineAchat.DBMasterLineRecord.AMOUNT.GetValueOrDefault() * -1, myMasterLineAchat.DBMasterLineRecord.APPROVAL_INFORMATION, date_paiement, 0, contact.CONTACT_CODE, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, (short)1, ' ', masterDetail.FOLIO_CODE.GetValueOrDefault(),
            ptItem.DBPaymentTypeRecord.GL_ACCOUNT_CODE.GetValueOrDefault(), string.Empty, false, masterDetail.ITEM_NUMBER.GetValueOrDefault(), masterDetail.MASTER_CODE.GetValueOrDefault(),
            interfaceItem.DBInterfaceRecord.TAX1.ToString(), 6,
            0, order.CreatedAt, 0, masterDetail.ROOM_NUMBER, 0,
            'A', 0, myMasterLineAchat.DBMasterLineRecord.UPDATE_BY.GetValueOrDefault(), 0);
            myMasterLinePaiement.Save(true);
          

            GiftCertificateItem myGiftCertificate = new GiftCertificateItem(database, logManager, informationContractLog);
            // Issue date is the purchase's posted date, or the local clock if that is null. Expiry
            // is one year after order creation. The name comes from the first line item, so an
            // order with no line items throws here, after both lines are already saved. The order
            // id serves as the code and order.Total as the amount.
            myGiftCertificate.Insert(0, contact.CONTACT_CODE, contact.CONTACT_CODE, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE,
            myMasterLineAchat.DBMasterLineRecord.POSTED_DATE ?? DateTime.Now, order.CreatedAt.AddYears(1), false,
            order.LineItems[0].Name, order.Id.ToString(), myMasterLineAchat.DBMasterLineRecord.INVENTORY_CODE,
            myMasterLineAchat.DBMasterLineRecord.RECORD_NO, 0, order.Note,
             interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, database.GetDBServerDateTime(), order.Total);
            myGiftCertificate.DBGiftCertificateRecord.IsModified = true;
            myGiftCertificate.Save(true);
           

            // Cross-links the records: the purchase stores the certificate's record number, and
            // the payment stores the certificate's internal code joined to the order id, as in
            // "<internal code>-1234" for order 1234.
            myMasterLineAchat.DBMasterLineRecord.APPROVAL_INFORMATION = myGiftCertificate.DBGiftCertificateRecord.RECORD_NO.ToString();
            myMasterLinePaiement.DBMasterLineRecord.APPROVAL_INFORMATION = myGiftCertificate.DBGiftCertificateRecord.INTERNAL_CODE + "-" + order.Id.ToString();            
            myMasterLineAchat.DBMasterLineRecord.IsModified = true;
            myMasterLineAchat.Save(true);

            myMasterLinePaiement.DBMasterLineRecord.IsModified = true;
            myMasterLinePaiement.Save(true);
        }

        /// <summary>
        /// Creates one certificate for a single line item, worth one unit's share of total plus
        /// tax, plus fees rounded to cents. The certificate references the given purchase line by
        /// its record number and inventory code. The expiry defaults to a configurable number of
        /// years after order creation and is replaced by the line's own limit date when one is
        /// given.
        /// </summary>
        public static GiftCertificateItem SaveGiftCertificateV2(OrderV2 order, MasterLineItem myMasterLineAchat, string myVoucherCode, LineItemV2 lineItem, ICommonDatabase database, IInterfaceItem interfaceItem, MASTER_DETAIL masterDetail, CONTACT contact, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            // Example: Total 100.00, tax 15.00, Quantity 2 and fees 2.345 give 115 / 2 = 57.50
            // plus 2.35 = 59.85. Only the fees are rounded here, so 10 / 3 keeps
            // 3.3333333333333333333333333333. A Quantity of 0 throws DivideByZeroException.
            decimal montantHT = lineItem.Total.ConvertToDecimal() + lineItem.Total_tax.ConvertToDecimal();
            montantHT = montantHT / lineItem.Quantity;
            montantHT += Math.Round((decimal)lineItem.paLineFees, 2, MidpointRounding.AwayFromZero);

            string code = "";
            // A non-empty voucher code becomes the certificate code. Otherwise the order id is
            // used, so order 1234 with no voucher gets code "1234".
            if (myVoucherCode != null && myVoucherCode != "")
                code = myVoucherCode;
            else
                code = order.Id.ToString();

            // The suite and availability are always recorded. The customer note is prepended when
            // it differs from "", and a null note still passes this test and concatenates as
            // empty, leaving the result starting with a line break.
            string note = "Suite:  "+lineItem.PaSuite+"\r\nDispo : " + lineItem.PaDisponibilite;
            if (order.CustomerNote != "")
                note = order.CustomerNote + "\r\n" + note;

            // The number of years until expiry defaults to 1. A non-empty INDEX_END must be
            // integer text, or Convert.ToInt32 throws FormatException before anything is saved.
            int indexEnd = 1;
            if (interfaceItem.DBInterfaceRecord.INDEX_END != "" && interfaceItem.DBInterfaceRecord.INDEX_END!=null)
                indexEnd = Convert.ToInt32(interfaceItem.DBInterfaceRecord.INDEX_END);
            
            GiftCertificateItem myGiftCertificate = new GiftCertificateItem(database, logManager, informationContractLog);
            // The expiry argument is DateCreated plus indexEnd years, or the local clock plus
            // indexEnd years when the order has no creation date.
            myGiftCertificate.Insert(0, contact.CONTACT_CODE, contact.CONTACT_CODE, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE,
            myMasterLineAchat.DBMasterLineRecord.POSTED_DATE ?? DateTime.Now, order.DateCreated?.AddYears(indexEnd) ?? DateTime.Now.AddYears(indexEnd), false,
            lineItem.Name, code, myMasterLineAchat.DBMasterLineRecord.INVENTORY_CODE,
            myMasterLineAchat.DBMasterLineRecord.RECORD_NO, 0, note,
             interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, database.GetDBServerDateTime(), montantHT);
            myGiftCertificate.DBGiftCertificateRecord.IsModified = true;
            // Set after Insert so that it replaces the computed expiry. DateTime.Parse uses the
            // current culture, and text it cannot read throws before Save.
            myGiftCertificate.DBGiftCertificateRecord.EXPIRY_DATE = (lineItem.DateLimitValid != "" && lineItem.DateLimitValid != null) ? DateTime.Parse(lineItem.DateLimitValid): myGiftCertificate.DBGiftCertificateRecord.EXPIRY_DATE;
            myGiftCertificate.Save(true);
            return myGiftCertificate;
        }

        /// <summary>
        /// Stores the certificate's record number in the purchase line's approval information,
        /// which links the charge to its certificate, and saves the line again.
        /// </summary>
        public static void updateAchat(MasterLineItem myMasterLineAchat, GiftCertificateItem myGiftCertificate, string voucherCode)
        {
            myMasterLineAchat.DBMasterLineRecord.APPROVAL_INFORMATION = myGiftCertificate.DBGiftCertificateRecord.RECORD_NO.ToString();
            myMasterLineAchat.DBMasterLineRecord.IsModified = true;
            myMasterLineAchat.Save(true);
        }

        /// <summary>
        /// Sets the payment's approval information to the order id alone, whereas
        /// SavePaiementAndGiftCertificate prefixes it with the certificate's internal code, and
        /// saves the line again.
        /// </summary>
        public static void updatePaiment(MasterLineItem myMasterLinePaiement, GiftCertificateItem myGiftCertificate, OrderV2 order)
        {
            myMasterLinePaiement.DBMasterLineRecord.APPROVAL_INFORMATION = order.Id.ToString();
            myMasterLinePaiement.DBMasterLineRecord.IsModified = true;
            myMasterLinePaiement.Save(true);
        }


        /// <summary>
        /// Posts and saves one purchase line for a single line item: the unit amount, including tax
        /// and fees, charged to the GL account of inventory INVENTORY_CODE_1 on the folio. It
        /// returns the line so that the certificate and payment steps can reference its record. The
        /// configuration is read again on every call.
        /// </summary>
        public static MasterLineItem saveAchat(OrderV2 order, LineItemV2 myLineItem, ICommonDatabase database, IInterfaceItem interfaceItem, MASTER_DETAIL masterDetail, CONTACT contact, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            MasterLineItem myMasterLineAchat = new MasterLineItem(database, logManager, informationContractLog);

           
            ConfigurationItem configItem = new ConfigurationItem(database);
            configItem.GetConfiguration();
            DateTime date_audit = configItem.Configuration.AUDIT_DATE ?? DateTime.Now;

            // When DateCreated is null, the lifted comparison is false and the audit date is
            // chosen, so .Value is read only when a creation date exists.
            DateTime datePosted = (order.DateCreated >= date_audit) ? order.DateCreated.Value : date_audit;

            InventoryItem myInventoryItem = new InventoryItem(database, logManager, informationContractLog);
            myInventoryItem.GetInventoryRecord(interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1);
            
            // Unlike SaveGiftCertificateV2, the whole sum is rounded at the end. Total 100.00, tax
            // 15.00, Quantity 2 and fees 2.345 give 57.50 + 2.345 = 59.845, which rounds away from
            // zero to 59.85; banker's rounding would give 59.84.
            decimal montantHT = myLineItem.Total.ConvertToDecimal()+ myLineItem.Total_tax.ConvertToDecimal();
            montantHT = montantHT / myLineItem.Quantity;
            montantHT += (decimal)myLineItem.paLineFees;
            montantHT = Math.Round(montantHT, 2, MidpointRounding.AwayFromZero);

            // Posted on the chosen date, with the order's creation time (or that same date when
            // missing) passed separately. The approval information stays empty until updateAchat
            // fills it.
            myMasterLineAchat.Insert(montantHT, "", datePosted, 0, contact.CONTACT_CODE, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, (short)1, ' ', masterDetail.FOLIO_CODE.GetValueOrDefault(),
            myInventoryItem.DBInventoryRecord.GL_ACCOUNT_CODE.GetValueOrDefault(), interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1, false, masterDetail.ITEM_NUMBER.GetValueOrDefault(), masterDetail.MASTER_CODE.GetValueOrDefault(),
            interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1,
            3, 0, order.DateCreated ?? datePosted, 1, masterDetail.ROOM_NUMBER, 0,
            'A', 0, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, 0);
            myMasterLineAchat.Save(true);

            return myMasterLineAchat;
        }

        /// <summary>
        /// Adds the OtherName row for the folio's contact, then posts and saves one payment line.
        /// Its amount comes from order.Total rather than from the purchase line; only the purchase
        /// line's approval information and UPDATE_BY are copied. It uses the payment type named by
        /// TAX1 for the GL account, and returns the saved line for updatePaiment.
        /// </summary>
        public static MasterLineItem savePaiment(OrderV2 order, MasterLineItem myMasterLineAchat, ICommonDatabase database, IInterfaceItem interfaceItem, MASTER_DETAIL masterDetail, CONTACT contact, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            OtherNameItem otherName = new OtherNameItem(database, logManager, informationContractLog);
            otherName.Insert(masterDetail.MASTER_CODE.GetValueOrDefault(), masterDetail.ITEM_NUMBER.GetValueOrDefault(), 'A', masterDetail.CONTACT_CODE.GetValueOrDefault(), 0);

            DateTime dateAudit = database.GetDBServerDateTime();
            otherName.DBOtherNameRecord.UPDATE_DATE = dateAudit;
            otherName.DBOtherNameRecord.UPDATE_TIME = dateAudit;
            otherName.DBOtherNameRecord.UPDATE_BY = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
            otherName.DBOtherNameRecord.IsModified = true;
            otherName.Save(true);

            ConfigurationItem configItem = new ConfigurationItem(database);
            configItem.GetConfiguration();

            DateTime date_audit = configItem.Configuration.AUDIT_DATE ?? DateTime.Now;

            PaymentTypeItem ptItem = new PaymentTypeItem(database, logManager, informationContractLog);
            ptItem.GetPaymentTypeRecord((int)interfaceItem.DBInterfaceRecord.TAX1.GetValueOrDefault());

            InventoryItem myInventoryItem = new InventoryItem(database, logManager, informationContractLog);
            myInventoryItem.GetInventoryRecord(interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1);

            MasterLineItem myMasterLinePaiement = new MasterLineItem(database, logManager, informationContractLog);

            // Same rule as saveAchat: the later of creation and audit date, with the audit date
            // used when DateCreated is null.
            DateTime date_paiement = ((order.DateCreated >= date_audit) ? order.DateCreated.Value : date_audit);
            // The rounded total is written back onto the caller's order, so later reads see it.
            // Example: 45.675 becomes 45.68.
            order.Total = Math.Round(order.Total, 2, MidpointRounding.AwayFromZero); 
            // A zero total posts 0 directly; otherwise the amount is negated, so 45.68 posts
            // -45.68.
            myMasterLinePaiement.Insert((order.Total == 0)? 0 : order.Total*-1, myMasterLineAchat.DBMasterLineRecord.APPROVAL_INFORMATION, date_paiement, 0, contact.CONTACT_CODE, interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, (short)1, ' ', masterDetail.FOLIO_CODE.GetValueOrDefault(),
            ptItem.DBPaymentTypeRecord.GL_ACCOUNT_CODE.GetValueOrDefault(), string.Empty, false, masterDetail.ITEM_NUMBER.GetValueOrDefault(), masterDetail.MASTER_CODE.GetValueOrDefault(),
            interfaceItem.DBInterfaceRecord.TAX1.ToString(), 6,
            0, order.DateCreated ?? date_paiement, 0, masterDetail.ROOM_NUMBER, 0,
            'A', 0, myMasterLineAchat.DBMasterLineRecord.UPDATE_BY.GetValueOrDefault(), 0);
            myMasterLinePaiement.Save(true);
            return myMasterLinePaiement;
        }


    }
}
