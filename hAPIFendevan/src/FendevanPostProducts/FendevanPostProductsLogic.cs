/*
 * Applies a JSON list of product changes to a reservation's folio and returns the reservation
 * reloaded afterwards. PostProducts reads the request, finds the reservation and the Fendevan desk
 * interface, then walks each product night by night. For each night it either posts new master
 * lines with their tax lines, or voids a matching existing line, posts its reversal and reposts
 * the new quantity. GetInventoryCode turns a PMS code into the inventory code used to find
 * existing lines. All postings go through MasterLineItem and TaxMasterLinesItem using the
 * database, log manager and contract log given to the constructor.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using CommonDatabase;
using priviLia;
using hAPIFendevan.Common;

namespace hAPIFendevan.FendevanPostProducts
{
    internal class FendevanPostProductsLogic
    {
        private readonly ICommonDatabase _database;
        /// <summary>
        /// Source of the audit date that decides the posting date of each line.
        /// </summary>
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;
        
        internal FendevanPostProductsLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        /// Takes the raw JSON body, posts the requested changes and returns the reservation
        /// reloaded after posting. If the reservation number resolves to nothing, no product is
        /// touched, but the reload is still returned.
        /// </summary>
        internal Reservation PostProducts(string postProductsRequestString)
        {
            ReservationItem reservation = null;
            PostProductsRequest postProductsRequest = JsonConvert.DeserializeObject<PostProductsRequest>(postProductsRequestString);
            reservation = Helpers.GetReservation(postProductsRequest.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);
            // The first interface row with the Fendevan protocol supplies the desk folio code on
            // every posted line. Reading it with .Value throws InvalidOperationException if there
            // is no such row and a line has to be posted.
            var deskInterface = _database.LoadAllObjects<Belsatra.INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            if (reservation != null)
            {
                var resCo = reservation.DBMasterDetailRecord.CHECK_OUT_DATE.Value;
                var resCi = reservation.DBMasterDetailRecord.CHECK_IN_DATE.Value;
                var auditDate = _hotelInfo.DBConfigurationRecord.AUDIT_DATE.Value;
                
                // Each product is handled on its own. One that fails the checks below is skipped
                // without any message, and the rest still go through.
                for (var i = 0; i < postProductsRequest.ProductsToUpdate.Count; i++)
                {
                    var curentDate = postProductsRequest.ProductsToUpdate[i].StartDate;
                    // The end date is the last night, not the departure day: a start on the 10th
                    // with 3 nights gives the 12th.
                    var endDate = curentDate.AddDays(postProductsRequest.ProductsToUpdate[i].NumberOfNights - 1);
                    // Upper-casing, with null turned into an empty string, lets GetInventoryCode
                    // match its prefix and lets the blank-code check below reject missing codes.
                    // The upper-cased code is written back into the request.
                    postProductsRequest.ProductsToUpdate[i].PMSCode = (postProductsRequest.ProductsToUpdate[i].PMSCode ?? string.Empty).ToUpperInvariant();
                    var inventoryCode = GetInventoryCode(postProductsRequest.ProductsToUpdate[i].PMSCode);
                    // A product is posted only if it has a code, at least one night, and all its
                    // nights fall between check-in and check-out. With check-in on the 10th and
                    // check-out on the 13th, a start on the 11th with 3 nights ends on the 13th
                    // and passes.
                    if (!string.IsNullOrWhiteSpace(postProductsRequest.ProductsToUpdate[i].PMSCode) &&
                        postProductsRequest.ProductsToUpdate[i].NumberOfNights > 0 &&
                        !string.IsNullOrWhiteSpace(postProductsRequest.ProductsToUpdate[i].ToString()) &&
                        curentDate >= resCi && endDate <= resCo)
                    {
                        // The price lookup gives the net unit amount, charge type, tax class,
                        // general-ledger code and per-unit taxes used for every night of this
                        // product.
                        var prodInfoPrice = Helpers.GetInventoryPrice(reservation, postProductsRequest.ProductsToUpdate[i].PMSCode, _database, _informationContractLog, _logManager, _hotelInfo);
                        // The request quantity is a total for the stay and is turned into a
                        // per-night quantity in place. For example, 6 over 3 nights posts 2 each
                        // night. The nights check above keeps the divisor above zero.
                        postProductsRequest.ProductsToUpdate[i].Quantity = postProductsRequest.ProductsToUpdate[i].Quantity / postProductsRequest.ProductsToUpdate[i].NumberOfNights;
                        
                        // curentDate moves forward one day on each pass, so each night gets its
                        // own lines.
                        for (var j = 0; j < postProductsRequest.ProductsToUpdate[i].NumberOfNights; j++)
                        {
                            // Looks for the live line (not voided, parent not voided) matching
                            // this reservation item, inventory code (case-insensitive), night,
                            // parent type 10 and charge type. The first match is used.
                            var itemMasterLines = _database.LoadAllObjects<Belsatra.MASTER_LINE>(ml => ml.MASTER_CODE == reservation.DBMasterDetailRecord.MASTER_CODE &&
                                                                                                      ml.ITEM_NUMBER == reservation.DBMasterDetailRecord.ITEM_NUMBER &&
                                                                                                      ml.INVENTORY_CODE.ToLower() == inventoryCode.ToLower() &&
                                                                                                      ml.POSTED_DATE == curentDate &&
                                                                                                      ml.PARENT_TYPE == 10 &&
                                                                                                      ml.CHARGE_TYPE == prodInfoPrice.chargeTypeRecordNo &&
                                                                                                      ml.IS_VOIDED == 0 && 
                                                                                                      ml.PARENT_VOIDED == 0).FirstOrDefault();
                            
                            // Both helpers are reused for the reversal and the repost within this
                            // night.
                            var postedLine = new MasterLineItem(_database, _logManager, _informationContractLog);
                            var postedTax = new TaxMasterLinesItem(_database, _logManager, _informationContractLog);
                            if (itemMasterLines != null)
                            {
                                // The refreshed tax class reaches the database only through the
                                // save below, which runs only when the quantity differs.
                                itemMasterLines.TAX_CLASS_RECORD_NO = prodInfoPrice.ProductTCRecordNo;
                                // If the quantity is unchanged, the night is left as it is.
                                if (itemMasterLines.QTE != postProductsRequest.ProductsToUpdate[i].Quantity)
                                {
                                    // Tax lines of the old line are read before it is voided, so
                                    // each can be reversed with its own amount.
                                    var postedTaxLines = _database.LoadAllObjects<Belsatra.TAX_MASTER_LINE>(tml => tml.ML_RECORD_NO == itemMasterLines.RECORD_NO).ToList();
                                    // A negative request quantity is a decrease from what is
                                    // already posted, while a positive one replaces it. With 5
                                    // posted, -2 gives 3 and 4 gives 4.
                                    var postedQuantity = postProductsRequest.ProductsToUpdate[i].Quantity < decimal.Zero ? itemMasterLines.QTE.Value + postProductsRequest.ProductsToUpdate[i].Quantity : postProductsRequest.ProductsToUpdate[i].Quantity;
                                    itemMasterLines.POSTED_TIME = DateTime.Now;
                                    // The old line is voided rather than deleted. A reversing line
                                    // with negated amount and quantity is then posted against it,
                                    // so the folio nets to zero before the new quantity is added.
                                    itemMasterLines.IS_VOIDED = 1;
                                    itemMasterLines.IsModified = true;
                                    _database.SaveObject<Belsatra.MASTER_LINE>(itemMasterLines);
                                    // The posting date is the later of the night and the hotel
                                    // audit date, so a night earlier than the audit date is posted
                                    // on the audit date. The night itself is still passed along.
                                    postedLine.Insert((-itemMasterLines.AMOUNT).Value, "Fendevan",
                                        (curentDate > _hotelInfo.DBConfigurationRecord.AUDIT_DATE ? curentDate : _hotelInfo.DBConfigurationRecord.AUDIT_DATE).Value,
                                        itemMasterLines.CHARGE_TYPE, reservation.DBMasterDetailRecord.CONTACT_CODE.Value, (deskInterface?.DESK_FOLIO_CODE).Value, 1, (char)32, reservation.DBMasterDetailRecord.FOLIO_CODE.Value,
                                        itemMasterLines.GL_ACCOUNT_CODE.Value, itemMasterLines.INVENTORY_CODE, false, reservation.DBMasterDetailRecord.ITEM_NUMBER.Value,
                                        reservation.DBMasterDetailRecord.MASTER_CODE.Value, itemMasterLines.PARENT_LINK, 10, itemMasterLines.RECORD_NO, curentDate, (-itemMasterLines.QTE).Value,
                                        reservation.DBMasterDetailRecord.ROOM_NUMBER, 0, (char)65, itemMasterLines.TRANSACTION_CODE.Value,
                                        (deskInterface?.DESK_FOLIO_CODE).Value, prodInfoPrice.ProductTCRecordNo);
                                    // The tax class is set again after Insert and before Save, so
                                    // the saved record carries the price's tax class.
                                    postedLine.DBMasterLineRecord.TAX_CLASS_RECORD_NO = prodInfoPrice.ProductTCRecordNo;
                                    postedLine.Save();
                                    if (postedTaxLines != null)
                                    {
                                        // Each old tax line gets a negated twin attached to the
                                        // reversing line.
                                        foreach (var tax in postedTaxLines)
                                        {
                                            postedTax.Insert(postedLine.DBMasterLineRecord.RECORD_NO, tax.TAX_CFG_RECORD_NO.Value, (-tax.AMOUNT).Value);
                                            postedTax.Save();
                                        }
                                    }

                                    // Zero or below means the decrease removed the whole night, so
                                    // nothing is reposted. For 5 posted and -5 requested, only the
                                    // reversal remains.
                                    if (postedQuantity > decimal.Zero)
                                    {
                                        postedLine.DBMasterLineRecord.POSTED_TIME = DateTime.Now;
                                        // The new line is priced at the current net unit amount
                                        // times the new quantity, so any price change since the
                                        // old posting is picked up.
                                        postedLine.Insert(prodInfoPrice.NetAmount * postedQuantity, "Fendevan",
                                            (curentDate > _hotelInfo.DBConfigurationRecord.AUDIT_DATE ? curentDate : _hotelInfo.DBConfigurationRecord.AUDIT_DATE).Value,
                                            postedLine.DBMasterLineRecord.CHARGE_TYPE, reservation.DBMasterDetailRecord.CONTACT_CODE.Value,
                                            (deskInterface?.DESK_FOLIO_CODE).Value, 1, (char)32, reservation.DBMasterDetailRecord.FOLIO_CODE.Value,
                                            int.Parse(prodInfoPrice.GlAccountCode), inventoryCode, false, reservation.DBMasterDetailRecord.ITEM_NUMBER.Value, reservation.DBMasterDetailRecord.MASTER_CODE.Value,
                                            inventoryCode, 10, 0, curentDate, postedQuantity, reservation.DBMasterDetailRecord.ROOM_NUMBER, 0,
                                            (char)65, (deskInterface?.DESK_FOLIO_CODE).Value, (deskInterface?.DESK_FOLIO_CODE).Value, prodInfoPrice.ProductTCRecordNo);
                                        postedLine.DBMasterLineRecord.TAX_CLASS_RECORD_NO = prodInfoPrice.ProductTCRecordNo;
                                        postedLine.Save();
                                        // Taxes are the per-unit tax amounts from the price lookup
                                        // multiplied by the posted quantity.
                                        foreach (var tax in prodInfoPrice.TaxesItems)
                                        {
                                            postedTax.Insert(postedLine.DBMasterLineRecord.RECORD_NO, tax.TCRecordNo, postedQuantity * tax.TaxAmount);
                                            postedTax.Save();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With no line yet for this night, only a positive quantity is
                                // posted. A zero or negative one has nothing to reduce and is
                                // ignored.
                                if (postProductsRequest.ProductsToUpdate[i].Quantity > decimal.Zero)
                                {
                                    // Same posting as the repost above, but using the request's
                                    // per-night quantity and the price's charge type.
                                    postedLine.Insert(prodInfoPrice.NetAmount * postProductsRequest.ProductsToUpdate[i].Quantity, "Fendevan",
                                        (curentDate > _hotelInfo.DBConfigurationRecord.AUDIT_DATE ? curentDate : _hotelInfo.DBConfigurationRecord.AUDIT_DATE).Value,
                                        prodInfoPrice.chargeTypeRecordNo, reservation.DBMasterDetailRecord.CONTACT_CODE.Value,
                                        (deskInterface?.DESK_FOLIO_CODE).Value, 1, (char)32, reservation.DBMasterDetailRecord.FOLIO_CODE.Value,
                                        int.Parse(prodInfoPrice.GlAccountCode), inventoryCode, false, reservation.DBMasterDetailRecord.ITEM_NUMBER.Value,
                                        reservation.DBMasterDetailRecord.MASTER_CODE.Value, inventoryCode, 10, 0,
                                        curentDate, postProductsRequest.ProductsToUpdate[i].Quantity, reservation.DBMasterDetailRecord.ROOM_NUMBER, 0, (char)65,
                                        (deskInterface?.DESK_FOLIO_CODE).Value, (deskInterface?.DESK_FOLIO_CODE).Value, prodInfoPrice.ProductTCRecordNo);
                                    postedLine.DBMasterLineRecord.TAX_CLASS_RECORD_NO = prodInfoPrice.ProductTCRecordNo;
                                    postedLine.DBMasterLineRecord.POSTED_TIME = DateTime.Now;
                                    postedLine.Save();
                                    foreach (var tax in prodInfoPrice.TaxesItems)
                                    {
                                        postedTax.Insert(postedLine.DBMasterLineRecord.RECORD_NO, tax.TCRecordNo, postProductsRequest.ProductsToUpdate[i].Quantity * tax.TaxAmount);
                                        postedTax.Save();
                                    }
                                }
                            }

                            curentDate = curentDate.AddDays(1);
                        }
                    }
                }
            }

            // The reservation is reloaded after all postings so the answer reflects the new lines.
            var updatedReservation = Helpers.GetFendevanReservation(postProductsRequest.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);
            return updatedReservation;
        }

        /// <summary>
        /// Maps a PMS code to an inventory code. A code of the form ICTP-&lt;number&gt; names an
        /// inventory charge-type price record, and that record's inventory code is returned; for
        /// example, ICTP-42 reads record 42. Any other code, including an empty one, is returned
        /// unchanged.
        /// </summary>
        private string GetInventoryCode(string pmsCode)
        {
            var result = pmsCode;
            // The prefix is compared in upper case because PostProducts has already upper-cased
            // the code.
            if (pmsCode.StartsWith("ictp-".ToUpperInvariant()))
            {
                try
                {
                    var ictpRecordNoString = pmsCode.Substring("ictp-".Length);
                    // A suffix that is not a number makes Convert.ToInt32 throw, which is handled
                    // by the catch below.
                    var ictpRecordNo = Convert.ToInt32(ictpRecordNoString);
                    var ictpItem = new InventoryChargesTypesPriceItem(_database, _logManager, _informationContractLog);
                    ictpItem.GetInventoryCTPRecord(ictpRecordNo);
                    // A missing record gives an empty inventory code.
                    result = ictpItem.DBInventoryCTPRecord?.INVENTORY_INVENTORY_CODE ?? string.Empty;
                }
                catch (Exception e)
                {
                    // On failure the problem is logged and the original PMS code is returned as
                    // the inventory code, so posting continues with it.
                    _logManager.LogProblem(_informationContractLog, string.Empty, $"Can't get the inventory code from PMSCode ({pmsCode}): " + e, LormeRa.Constant.ErrorOrigin.ConnectionProductLeft);
                }
            }

            return result;
        }
    }
}
