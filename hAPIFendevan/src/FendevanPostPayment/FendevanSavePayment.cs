/*
 * Records the results of card payments in the database and builds the receipt lines that go with
 * them. Two kinds of gateway reply are handled: a terminal reply parsed into ReceivedString, and a
 * JSON reply deserialized into JSONPaysafeResponse. SavePayment and SavePaysafePayment are the
 * main entry points, and each dispatches to helpers that insert transaction, pre-authorization,
 * print-line and master-line rows. A transaction row is saved first because the print lines, the
 * master line and the pre-authorization link all need its MCT_RECORD_NO. All methods share only
 * the three injected dependencies and keep no other state between calls.
 */
using CommonDatabase;
using priviLia;
using Belsatra;
using LormeRa;
using static LormeRa.Constant;
using Newtonsoft.Json;
using Structure;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

namespace hAPIFendevan.FendevanPostPayment
{
    /// <summary>
    /// Instances can only be built inside the assembly through the internal constructor. Every
    /// public and internal method works only through the database, log manager and contract log
    /// given there.
    /// </summary>
    public class FendevanSavePayment
    {
        /// <summary>
        /// Every helper item (MCardTrxItem, MasterLineItem and so on) is created with these three
        /// fields, so all writes go through the same database object and log context.
        /// </summary>
        private readonly ICommonDatabase _database;
        private readonly ICommonLogManager _logManager;
        private readonly InformationContractLog _informationContractLog;

        /// <summary>
        /// Stores the dependencies without checking them. A null argument is not caught here and
        /// only fails with a NullReferenceException at its first use.
        /// </summary>
        internal FendevanSavePayment(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
        }

        /// <summary>
        /// Each member has an explicit value, so adding or reordering members does not change the
        /// number of an existing one.
        /// </summary>
        public enum InterfaceUsed
        {
            None = 0,
            Datacap = 1,
            Moneris = 2,
            Desjardins = 3,
            Paysafe = 4,
        }

        /// <summary>
        /// Fills a Receipt.PaymentTrxInfo from the response and the gateway JSON, then builds a
        /// normal receipt for a COMPLETED or PENDING status and an error receipt for any other
        /// status. The lines are copied into postPaymentResponse.TransactionResult.Receipt only
        /// when the receipt was created, so callers read that list afterwards.
        /// postPaymentResponse.TransactionResult, its CreditCard and jsonPaysafeResponse must all
        /// be non-null, because they are dereferenced without checks.
        /// </summary>
        internal void GenerateReceipt(PostPaymentRequest postPaymentRequest, PostPaymentResponse postPaymentResponse, JSONPaysafeResponse jsonPaysafeResponse, string preferredLanguage, string paysafeResponseString, int cfgCCId)
        {
            // Stays empty, and this empty name is what both receipt generators receive.
            string GuestName = string.Empty;

            Receipt.PaymentTrxInfo request = new Receipt.PaymentTrxInfo();
            request.CfgCCId = cfgCCId;
            request.Company = postPaymentResponse.TransactionResult.CreditCard.Type;            
            request.Expiry = postPaymentResponse.TransactionResult.CreditCard.ExpireDate;
            request.Folio.FolioCode = postPaymentResponse.TransactionResult.Folio;
            // The sub-folio is fixed to 'A' whatever the folio code holds.
            request.Folio.SubFolio = 'A';
            request.Lang = preferredLanguage;
            request.MaskedNumber = postPaymentResponse.TransactionResult.CreditCard.CardNumber;

            // A reply string that begins with the JSON links prefix takes its message from the
            // JSON status. A failed status such as "FAILED" becomes the message, and COMPLETED or
            // PENDING leave it empty. Any other reply string uses the message already on
            // postPaymentResponse.
            if (paysafeResponseString.StartsWith("{\"links\":[{\"rel\":\"self\",\"href\":\""))
            {
                // Equals here is ordinal and case-sensitive, so a lowercase "completed" is handled
                // as a non-success status on this line and at the receipt choice below.
                if (!jsonPaysafeResponse.Status.Equals("COMPLETED") && !jsonPaysafeResponse.Status.Equals("PENDING"))
                {
                    request.Message = jsonPaysafeResponse.Status;
                }
                else
                {
                    request.Message = string.Empty;
                }
            }
            else
            {
                request.Message = postPaymentResponse.Message;
            }

            request.Payment.Amount = postPaymentResponse.TransactionResult.Amount;
            request.Payment.AuthCode = postPaymentResponse.TransactionResult.ApprovalCode;
            // The reference number and the status come from the JSON object even when the reply
            // string did not match the JSON prefix, so jsonPaysafeResponse must be populated in
            // both cases.
            request.Payment.RefNo = jsonPaysafeResponse.MerchantRefNum;
            request.Payment.TranDateTime = postPaymentResponse.TransactionResult.Time;
            request.Status = jsonPaysafeResponse.Status;
            // Translated through GetTransactionType. For example, SaleAfterPre arrives on the
            // receipt as HPaysafe.TransactionType.SettlementPre.
            request.TransactionType = GetTransactionType(postPaymentRequest.TransactionType);

            bool receiptCreated = false;
            Receipt receipt = new Receipt(_database, request, _informationContractLog, _logManager, paysafeResponseString);

            if (jsonPaysafeResponse.Status.Equals("COMPLETED") || jsonPaysafeResponse.Status.Equals("PENDING"))
            {
                receiptCreated = receipt.GenerateReceipt(GuestName);
            }
            else
            {
                receiptCreated = receipt.GenerateErrorReceipt(GuestName);
            }

            // When neither generator reports success, TransactionResult.Receipt is left as it was,
            // and callers go on to save whatever it already holds.
            if (receiptCreated)
            {
                postPaymentResponse.TransactionResult.Receipt = receipt.Lines;
            }
        }

        /// <summary>
        /// Runs only when the reply contains the JSON "links" key; any other reply is ignored
        /// without a log entry. On a COMPLETED or PENDING status it stamps the reservation's
        /// pre-authorization with the JSON Id. It then rebuilds a response from the stored record,
        /// generates a receipt and stores it as pre-authorization print lines. Every exception
        /// inside, including deserialization errors and null values, is caught and turned into two
        /// log entries.
        /// </summary>
        internal void SavePaysafeVoidPreAuthAfterATenderRetailSale(string paysafeResponse, PostPaymentRequest postPaymentRequest, ReservationItem reservation, int updatedBy)
        {
            if (paysafeResponse.Contains("{\"links\":"))
            {
                try
                {
                    JSONPaysafeResponse jsonPaysafeResponse = JsonConvert.DeserializeObject<JSONPaysafeResponse>(paysafeResponse);

                    // ToUpper makes this check case-insensitive, unlike the checks inside
                    // GenerateReceipt. A "pending" reply therefore passes here but still gets an
                    // error receipt there.
                    if (jsonPaysafeResponse.Status.ToUpper().Equals("COMPLETED") || jsonPaysafeResponse.Status.ToUpper().Equals("PENDING"))
                    {
                        MCardPreAutoItem preAuto = new MCardPreAutoItem(_database, _logManager, _informationContractLog);
                        // reservation.DbMCardPreAutoPaysafeRecord must be loaded, because only its
                        // record number is used to reload a fresh copy through MCardPreAutoItem.
                        preAuto.GetMCardPreAutoRecord(reservation.DbMCardPreAutoPaysafeRecord.MCPA_RECORD_NO);
                        if (preAuto.DBMCardPreAutoRecord == null)
                        {
                            _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanCreditCardError, "Erreur lors de la sauvegarde dans la table m_card_pre_auto, preAuto.DBMCardPreAutoRecord est null")), true);
                            _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde dans la table m_card_pre_auto, preAuto.DBMCardPreAutoRecord est null", ErrorOrigin.Fendevan);
                        }
                        else 
                        {
                        // The database server clock supplies both UPDATED_DATE and UPDATED_TIME,
                        // so the two fields hold one identical instant.
                        DateTime timeNow = _database.GetDBServerDateTime(null);

                        // A non-empty value here also makes SaveMCardPreAutoPrint below number its
                        // lines from 10001 instead of 1.
                        preAuto.DBMCardPreAutoRecord.CAPTURE_ACQ_REF_DATA = jsonPaysafeResponse.Id;
                        preAuto.DBMCardPreAutoRecord.CAPTURE_PROCESS_DATA = string.Empty;
                        preAuto.DBMCardPreAutoRecord.UPDATED_BY = updatedBy;
                        preAuto.DBMCardPreAutoRecord.UPDATED_DATE = timeNow;
                        preAuto.DBMCardPreAutoRecord.UPDATED_TIME = timeNow;
                        preAuto.DBMCardPreAutoRecord.IsModified = true;
                        // The record is saved before the receipt is built. A failure later in this
                        // method leaves the capture data stored with no print lines.
                        preAuto.Save(true);

                        // The response is rebuilt from the stored pre-authorization, not from the
                        // JSON. The amount and approval code are the originally authorized ones.
                        PostPaymentResponse pPR = new PostPaymentResponse();
                        pPR.Message = jsonPaysafeResponse.Status;

                        // .Value throws when AMOUNT_AUTHORIZE is null, and the outer catch then
                        // logs it as a save error.
                        pPR.TransactionResult.Amount = preAuto.DBMCardPreAutoRecord.AMOUNT_AUTHORIZE.Value;
                        pPR.TransactionResult.ApprovalCode = preAuto.DBMCardPreAutoRecord.AUTH_CODE;
                        pPR.TransactionResult.Folio = postPaymentRequest.FolioId;
                        // TryParseExact needs the exact pattern with a literal 'T' and 'Z'. On a
                        // mismatch it returns false, which is ignored, and the out field is set to
                        // default(DateTime).
                        DateTime.TryParseExact(jsonPaysafeResponse.TxnTime, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out pPR.TransactionResult.Time);

                        _database.ClearObjectChange();
                        // Takes the first M_CARD row whose MC_RECORD_NO matches. When none
                        // matches, the card number, expiry and type keep the defaults of a new
                        // PostPaymentResponse.
                        M_CARD mCard = _database.LoadAllObjects<M_CARD>(a => a.MC_RECORD_NO == preAuto.DBMCardPreAutoRecord.MC_RECORD_NO.Value, null).FirstOrDefault();
                        if (mCard != null)
                        {
                            pPR.TransactionResult.CreditCard.CardNumber = mCard.NUMBER;
                            // Keeps the first seven characters of EXPIRY. A shorter value makes
                            // Substring throw, and the outer catch logs it.
                            pPR.TransactionResult.CreditCard.ExpireDate = mCard.EXPIRY.Substring(0, 7);
                            // Maps the stored company code to a display name. A code not listed
                            // here leaves Type unset.
                            switch (mCard.COMPANY_NO)
                            {
                                case Constant.CreditCardCompanyCode.AMEX:
                                    pPR.TransactionResult.CreditCard.Type = "AMEX";
                                    break;
                                case Constant.CreditCardCompanyCode.CB:
                                    pPR.TransactionResult.CreditCard.Type = "Carte Blanche";
                                    break;
                                case Constant.CreditCardCompanyCode.DC:
                                    pPR.TransactionResult.CreditCard.Type = "Diner's Club";
                                    break;
                                case Constant.CreditCardCompanyCode.DI:
                                    pPR.TransactionResult.CreditCard.Type = "Discover";
                                    break;
                                case Constant.CreditCardCompanyCode.ER:
                                    pPR.TransactionResult.CreditCard.Type = "En Route";
                                    break;
                                case Constant.CreditCardCompanyCode.JC:
                                    pPR.TransactionResult.CreditCard.Type = "JCB";
                                    break;
                                case Constant.CreditCardCompanyCode.MS:
                                    pPR.TransactionResult.CreditCard.Type = "MasterCard";
                                    break;
                                case Constant.CreditCardCompanyCode.VI:
                                    pPR.TransactionResult.CreditCard.Type = "Visa";
                                    break;
                            }
                        }
                        
                        // Language and the CFGCC record number come from the pre-authorization
                        // record, not from the reservation contact.
                        GenerateReceipt(postPaymentRequest, pPR, jsonPaysafeResponse, preAuto.DBMCardPreAutoRecord.LANGUAGE, paysafeResponse, preAuto.DBMCardPreAutoRecord.CFGCC_RECORD_NO);
                        // "[ESC]m" is appended after the receipt lines and saved as their last
                        // line. Because CAPTURE_ACQ_REF_DATA was just set, a non-empty Id with 40
                        // lines yields line numbers 10001 to 10041.
                        pPR.TransactionResult.Receipt.Add("[ESC]m");
                        SaveMCardPreAutoPrint(preAuto.DBMCardPreAutoRecord, pPR.TransactionResult.Receipt);
                    }
                    }
                }
                catch
                {
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanCreditCardError, "Erreur lors de la sauvegarde dans la table m_card_pre_auto")), true);
                    _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde dans la table m_card_pre_auto", ErrorOrigin.Fendevan);
                }
            }
        }

        /// <summary>
        /// Marks a pre-authorization as cancelled from a terminal reply and stores the terminal's
        /// formatted receipt as its print lines. A missing record only produces log entries. Any
        /// exception is caught and logged, never rethrown.
        /// </summary>
        internal void SaveTenderRetailVoidPreAuth(priroRel.ReceivedString hTenderRetailWindowsServiceResponse, string tenderRetailResponsePreAuthFormat, priviLia.PostPaymentRequest postPaymentRequest, int mcpaRecordNo, int updatedBy)
        {
            try
            {
                MCardPreAutoItem preAuto = new MCardPreAutoItem(_database, _logManager, _informationContractLog);
                preAuto.GetMCardPreAutoRecord(mcpaRecordNo);
                if (preAuto.DBMCardPreAutoRecord == null)
                {
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanCreditCardError, "Erreur lors de la sauvegarde dans la table m_card_pre_auto, preAuto.DBMCardPreAutoRecord est null")), true);
                    _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde dans la table m_card_pre_auto, preAuto.DBMCardPreAutoRecord est null", ErrorOrigin.Fendevan);
                }
                else
                {
                    DateTime timeNow = _database.GetDBServerDateTime(null);

                    // Builds "CANCELLED " plus the terminal's AUT code, or plus the stored
                    // AUTH_CODE when AUT is blank. For example, a blank AUT with a stored code of
                    // "123456" gives "CANCELLED 123456".
                    preAuto.DBMCardPreAutoRecord.CAPTURE_ACQ_REF_DATA = "CANCELLED " + (!string.IsNullOrWhiteSpace(hTenderRetailWindowsServiceResponse.ReceiptString.AUT) ? hTenderRetailWindowsServiceResponse.ReceiptString.AUT : preAuto.DBMCardPreAutoRecord.AUTH_CODE);
                    // CAPTURE_PROCESS_DATA gets the same text. This differs from the JSON void
                    // path, which clears it.
                    preAuto.DBMCardPreAutoRecord.CAPTURE_PROCESS_DATA = preAuto.DBMCardPreAutoRecord.CAPTURE_ACQ_REF_DATA;
                    preAuto.DBMCardPreAutoRecord.UPDATED_BY = updatedBy;
                    preAuto.DBMCardPreAutoRecord.UPDATED_DATE = timeNow;
                    preAuto.DBMCardPreAutoRecord.UPDATED_TIME = timeNow;
                    preAuto.DBMCardPreAutoRecord.IsModified = true;
                    preAuto.Save(true);

                    // CAPTURE_ACQ_REF_DATA is never blank at this point, so these print lines
                    // always start at 10001.
                    SaveMCardPreAutoPrint(preAuto.DBMCardPreAutoRecord, ConcatReceipt(hTenderRetailWindowsServiceResponse.FormattedReceipt, postPaymentRequest.KioskId));
                }
            }
            catch
            {
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanCreditCardError, "Erreur lors de la sauvegarde dans la table m_card_pre_auto")), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde dans la table m_card_pre_auto", ErrorOrigin.Fendevan);
            }
        }

        /// <summary>
        /// Entry point for terminal replies. It first updates the stored card for the reservation
        /// and looks up the room type, then branches on the request's transaction type. Pay creates
        /// a pre-authorization, Cancel voids one, and SettlementFinal, Credit and SaleAfterPre
        /// create a card transaction with a master line. Any other transaction type stops after the
        /// card update and room lookup.
        /// </summary>
        internal void SavePayment(priroRel.ReceivedString receivedString, ComputeTotalStayAmount ctsa, FendevanSendCommand fendevanSendCommand, PostPaymentRequest postPaymentRequest, string hTRWSResponseBelsatraFormat)
        {
            UpdateCreditCardInformationRequest request = new UpdateCreditCardInformationRequest
            {
                CreditCard = new CreditCardInfo
                {
                    CardNumber = receivedString.ReceiptString.CRN,
                    ExpireDate = receivedString.ReceiptString.EXP,
                    Type = receivedString.ReceiptString.CRT.Split('[')[0].Trim()
                },
                HotelID = postPaymentRequest.HotelID,
                ReservationNumber = postPaymentRequest.ReservationNumber
            };
            // The request is serialized because UpdatedMCardContact takes a JSON string rather
            // than the object.
            string requestString = JsonConvert.SerializeObject(request);

            hAPIFendevan.FendevanUpdateCreditCardInformation.FendevanUpdateCreditCardInformationLogic creditCardInformationLogic = new hAPIFendevan.FendevanUpdateCreditCardInformation.FendevanUpdateCreditCardInformationLogic(_database, _logManager, _informationContractLog, _informationContractLog.HotelInfo);
            M_CARD_CONTACT mCardContact = creditCardInformationLogic.UpdatedMCardContact(requestString);

            // A null contact is replaced by an empty M_CARD_CONTACT so processing can go on. Later
            // steps then use that object's default MC_RECORD_NO and CONTACT_CODE.
            if (mCardContact == null)
            {
                mCardContact = new M_CARD_CONTACT();
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanSavePaymentReturnsNull, "Erreur dans FendevanUpdateCreditCardInformationLogic, M_CARD_CONTACT a retourné null.")), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur dans FendevanUpdateCreditCardInformationLogic, M_CARD_CONTACT a retourné null.", ErrorOrigin.Fendevan);
            }

            // The room type is matched on ctsa.MasterDetail.ROOM_TYPE. Its CFG_CREDIT_CARD
            // supplies the interface number and CFGCC_RECORD_NO for the rows saved below.
            ROOM_TYPE roomType = _database.LoadAllObjects<ROOM_TYPE>(item => item.ROOM_TYPE_CODE.Equals(ctsa.MasterDetail.ROOM_TYPE), null).FirstOrDefault();
            if (roomType == null)
            {
                roomType = new ROOM_TYPE();
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanRoomTypeReturnsNull, "Aucun resultat pour room_type avec " + ctsa.MasterDetail.ROOM_TYPE)), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Aucun resultat pour room_type avec " + ctsa.MasterDetail.ROOM_TYPE, ErrorOrigin.Fendevan);
            }

            string tenderRetailResponsePreAuthFormat = string.Empty;
            priroRel.FormatResponse fTRString = new priroRel.FormatResponse();

            switch (postPaymentRequest.TransactionType)
            {
                case PaymentTransactionType.Cancel:
                    // The terminal reply is reformatted with a masked card number and the
                    // contact's MC record number. The interface's DESK_FOLIO_CODE is passed as the
                    // updatedBy argument of SaveTenderRetailVoidPreAuth.
                    tenderRetailResponsePreAuthFormat = fTRString.ConvertTenderRetailResponseToDesjardinsResponseFormat(hTRWSResponseBelsatraFormat, fTRString.MaskCreditCardNumber(receivedString.ReceiptString.CRN), mCardContact.MC_RECORD_NO.ToString());
                    SaveTenderRetailVoidPreAuth(receivedString, tenderRetailResponsePreAuthFormat, postPaymentRequest, fendevanSendCommand.MCPARecordNo, fendevanSendCommand.FendevanInterface.DESK_FOLIO_CODE);
                    break;
                case PaymentTransactionType.Pay:
                    if (postPaymentRequest.TransactionType == PaymentTransactionType.Pay)
                    {
                        tenderRetailResponsePreAuthFormat = fTRString.ConvertTenderRetailResponseToDesjardinsResponseFormat(hTRWSResponseBelsatraFormat, fTRString.MaskCreditCardNumber(receivedString.ReceiptString.CRN), mCardContact.MC_RECORD_NO.ToString());
                    }

                    // A new pre-authorization row is inserted. When it comes back null, an empty
                    // record is used, so the print lines below go under its default
                    // MCPA_RECORD_NO.
                    M_CARD_PRE_AUTO preAuto = SavePreAuto(ctsa, roomType, receivedString, postPaymentRequest.TransactionType, tenderRetailResponsePreAuthFormat);
                    if (preAuto == null)
                    {
                        preAuto = new M_CARD_PRE_AUTO();
                        _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanCreditCardError, "Erreur lors de la sauvegarde de la PreAuto, M_CARD_PRE_AUTO est null")), true);
                        _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde de la PreAuto", ErrorOrigin.Fendevan);
                    }

                    SaveMCardPreAutoPrint(preAuto, ConcatReceipt(receivedString.FormattedReceipt, postPaymentRequest.KioskId));
                    break;
                case PaymentTransactionType.SettlementFinal:
                case PaymentTransactionType.Credit:
                    // These two types are saved with no pre-authorization link, so mcpaRecordNo
                    // stays 0 and no pre-authorization is updated.
                    SavePaymentInTable(mCardContact, ctsa, roomType, receivedString, fendevanSendCommand, postPaymentRequest);
                    break;
                case PaymentTransactionType.SaleAfterPre:
                    // Passing MCPARecordNo makes SetTranType return 128 when it is above 0, and it
                    // also makes SavePaymentInTable link the new transaction back to that
                    // pre-authorization.
                    SavePaymentInTable(mCardContact, ctsa, roomType, receivedString, fendevanSendCommand, postPaymentRequest, fendevanSendCommand.MCPARecordNo);
                    break;
            }
        }

        /// <summary>
        /// Saves a JSON-gateway payment. The order matters: the card transaction comes first,
        /// because its MCT_RECORD_NO, LANGUAGE, CFGCC_RECORD_NO and CREATED_BY feed every later
        /// step. GenerateReceipt must run before SaveMCardPrint, because it is what fills
        /// TransactionResult.Receipt. The pre-authorization is linked only when the reservation's
        /// MCPA_RECORD_NO is above 0.
        /// </summary>
        internal void SavePaysafePayment(ReservationItem reservation, PostPaymentRequest postPaymentRequest, string paysafeResponseString, JSONPaysafeResponse jsonPaysafeResponse, PostPaymentResponse postPaymentResponse)
        {
            M_CARD_TRX mCardTrx = SavePaysafeMCardTrx(jsonPaysafeResponse, postPaymentResponse, reservation);

            SavePaysafeMasterLine(mCardTrx, jsonPaysafeResponse, postPaymentResponse, reservation);
            GenerateReceipt(postPaymentRequest, postPaymentResponse, jsonPaysafeResponse, mCardTrx.LANGUAGE, paysafeResponseString, mCardTrx.CFGCC_RECORD_NO);
            SaveMCardPrint(mCardTrx, postPaymentResponse.TransactionResult.Receipt);

            if (reservation.DbMCardPreAutoPaysafeRecord.MCPA_RECORD_NO > 0)
                UpdateMCardPreAuto(reservation.DbMCardPreAutoPaysafeRecord.MCPA_RECORD_NO, mCardTrx.MCT_RECORD_NO, mCardTrx.CREATED_BY.Value, null, jsonPaysafeResponse, GatewayProcessor.Paysafe);
        }

        /// <summary>
        /// Maps the request type to the receipt's transaction type. SaleAfterPre becomes
        /// SettlementPre, and any type not listed returns None.
        /// </summary>
        private HPaysafe.TransactionType GetTransactionType(PaymentTransactionType trxType)
        {
            HPaysafe.TransactionType result = HPaysafe.TransactionType.None;
            switch (trxType)
            {
                case PaymentTransactionType.Cancel:
                    result = HPaysafe.TransactionType.Cancel;
                    break;
                case PaymentTransactionType.Pay:
                    result = HPaysafe.TransactionType.Pay;
                    break;
                case PaymentTransactionType.Credit:
                    result = HPaysafe.TransactionType.Credit;
                    break;
                case PaymentTransactionType.SettlementFinal:
                    result = HPaysafe.TransactionType.SettlementFinal;
                    break;
                case PaymentTransactionType.SaleAfterPre:
                    result = HPaysafe.TransactionType.SettlementPre;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Posts the payment as a master line under the reservation's folio, item, master code and
        /// room. The amount is always negated, so an AMOUNT_PURCHASE of 150.00 is posted as
        /// -150.00. The folio letter is fixed to 'A', and the audit date from the hotel
        /// configuration fills both date arguments. The payment type comes from the JSON card code
        /// and is looked up among CATEGORY 7 rows.
        /// </summary>
        private MasterLineItem SavePaysafeMasterLine(M_CARD_TRX mCardTrx, JSONPaysafeResponse jsonPaysafeResponse, PostPaymentResponse postPaymentResponse, ReservationItem reservation)
        {
            MasterLineItem masterLine = new MasterLineItem(_database, _logManager, _informationContractLog);
            PAYMENT_TYPE paymentType = GetPaymentType(jsonPaysafeResponse);
            decimal total = mCardTrx.AMOUNT_PURCHASE.Value;
            masterLine.Insert(-total, mCardTrx.AUTH_CODE, _informationContractLog.HotelInfo.DBConfigurationRecord.AUDIT_DATE.Value, 0, reservation.DBContactRecord.CONTACT_CODE, mCardTrx.CREATED_BY.Value, (short)0, ' ', reservation.DBMasterDetailRecord.FOLIO_CODE.Value, paymentType.GL_ACCOUNT_CODE.Value, string.Empty, false, reservation.DBMasterDetailRecord.ITEM_NUMBER.Value, reservation.DBMasterDetailRecord.MASTER_CODE.Value, paymentType.PAYMENT_CODE.ToString(), (short)6, 0, _informationContractLog.HotelInfo.DBConfigurationRecord.AUDIT_DATE.Value, 0m, reservation.DBMasterDetailRecord.ROOM_NUMBER, (short)0, 'A', mCardTrx.MCT_RECORD_NO, mCardTrx.CREATED_BY.Value, 0);
            masterLine.Save(true);

            return masterLine;
        }

        /// <summary>
        /// Builds the printable receipt: the merchant copy, then a cut marker, then the customer
        /// copy and a second marker only when the customer copy has lines. For example, 30 merchant
        /// lines and 28 customer lines give 60 entries, and an empty customer copy gives 31.
        /// </summary>
        private List<string> ConcatReceipt(priroRel.FormattedReceiptString formattedReceiptString, string computerName)
        {
            List<string> concatedReceipt = new List<string>();
            // The marker is "|Z$Z|" followed by the cut-paper escape sequence the database returns
            // for this computer name.
            string cutPaperExchange = "|Z$Z|" + _database.GetEscapeCutPaperPrinter(computerName);
            concatedReceipt.InsertRange(0, (formattedReceiptString.MerchantCopyReceipt));
            concatedReceipt.Add(cutPaperExchange);
            if (formattedReceiptString.CustomerCopyReceipt.Count > 0)
            {
                concatedReceipt.InsertRange(concatedReceipt.Count, (formattedReceiptString.CustomerCopyReceipt));
                concatedReceipt.Add(cutPaperExchange);
            }

            return concatedReceipt;
        }

        /// <summary>
        /// Parses with an exact pattern and the invariant culture. On any failure it logs the
        /// exception and returns the current local time, so a bad value is stored as now rather
        /// than stopping the save.
        /// </summary>
        private DateTime ConvertStringToDate(string value, string dateFormat, string exceptionText)
        {
            DateTime convertedValue = DateTime.Now;
            try
            {
                convertedValue = DateTime.ParseExact(value, dateFormat, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidObject, exceptionText)), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Fendevan);
            }
            return convertedValue;
        }

        /// <summary>
        /// Convert.ToDateTime parses with the current culture and accepts any recognizable date or
        /// time text. On failure it logs and falls back to DateTime.Now.
        /// </summary>
        private DateTime ConvertStringToTime(string value, string exceptionText)
        {
            DateTime convertedValue = DateTime.Now;
            try
            {
                convertedValue = Convert.ToDateTime(value);
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidObject, exceptionText)), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Fendevan);
            }
            return convertedValue;
        }

        /// <summary>
        /// The invariant culture makes '.' the decimal separator, so "12.50" becomes 12.50m. On a
        /// parse failure it logs the offending value and returns 0.00m.
        /// </summary>
        private decimal ConvertStringToDecimal(string value, string exceptionText)
        {
            decimal decimalValue = 0.00m;
            try
            {
                decimalValue = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidObject, value + " " + exceptionText)), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Fendevan);
            }
            return decimalValue;
        }

        /// <summary>
        /// Finds the first PAYMENT_TYPE whose COMPANY_NAME matches exactly. When isOnlinePayment is
        /// true only CATEGORY 7 rows qualify, otherwise only rows with another category do. When
        /// nothing matches, an empty PAYMENT_TYPE is returned after logging.
        /// </summary>
        private PAYMENT_TYPE GetPaymentType(string cCType, bool isOnlinePayment = false)
        {
            PAYMENT_TYPE paymentType = _database.LoadAllObjects<PAYMENT_TYPE>(item => item.COMPANY_NAME.Equals(cCType) && (isOnlinePayment ? item.CATEGORY.Value == 7 : item.CATEGORY.Value != 7), null).FirstOrDefault();
            if (paymentType == null)
            {
                paymentType = new PAYMENT_TYPE();
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MCardSaveReturnsNull, "Aucun type de piement trouvé avec company_name = " + cCType + " PAYMENT_TYPE est null")), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Aucun type de piement trouvé avec company_name = " + cCType + " PAYMENT_TYPE est null", ErrorOrigin.Fendevan);
            }
            return paymentType;
        }

        /// <summary>
        /// Turns the JSON two-letter card code into a company name and looks it up among CATEGORY 7
        /// rows. MC gives "Mastercard", and DC and JC both give "Discover". Any other code becomes
        /// a single space, which goes through the same lookup.
        /// </summary>
        private PAYMENT_TYPE GetPaymentType(JSONPaysafeResponse jsonPaysafeResponse)
        {
            string cCType = string.Empty;

            switch (jsonPaysafeResponse.Card.Type)
            {
                case "MC":
                    cCType = "Mastercard";
                    break;
                case "VI":
                    cCType = "VISA";
                    break;
                case "AM":
                    cCType = "American Express";
                    break;
                case "DC":
                    cCType = "Discover";
                    break;
                case "JC":
                    cCType = "Discover";
                    break;
                default:
                    cCType = " ";
                    break;
            }

            return GetPaymentType(cCType, true);
        }

        /// <summary>
        /// Matches the terminal's full card text, bracketed number included, so "VISA [50]" matches
        /// but "VISA" does not. Several brands are grouped under "Discover", an unmatched text
        /// becomes a single space, and the lookup uses non-7 categories.
        /// </summary>
        private PAYMENT_TYPE GetPaymentType(priroRel.ReceivedString receivedString)
        {
            string cCType = string.Empty;

            switch (receivedString.ReceiptString.CRT)
            {
                case "MASTER CARD [49]":
                    cCType = "Mastercard";
                    break;
                case "VISA [50]":
                    cCType = "VISA";
                    break;
                case "AMERICAN EXPRESS [51]":
                    cCType = "American Express";
                    break;
                case "DISCOVER [52]":
                    cCType = "Discover";
                    break;
                case "ENROUTE/DINERS [54]":
                    cCType = "Discover";
                    break;
                case "JCB [55]":
                    cCType = "Discover";
                    break;
                case "DESJARDINS PL VISA [57]":
                    cCType = "Discover";
                    break;
                default:
                    cCType = " ";
                    break;
            }

            return GetPaymentType(cCType);
        }

        /// <summary>
        /// Posts a terminal payment as a master line. SettlementFinal and SaleAfterPre amounts are
        /// negated, while other types such as Credit keep their sign. For example, 80.00 becomes
        /// -80.00 for a settlement and stays 80.00 for a credit.
        /// </summary>
        private MasterLineItem SaveMasterLine(M_CARD_TRX mCardTrx, M_CARD_CONTACT mCardContact, priroRel.ReceivedString receivedString, ComputeTotalStayAmount ctsa, PostPaymentRequest postPaymentRequest)
        {
            MasterLineItem masterLine = new MasterLineItem(_database, _logManager, _informationContractLog);
            PAYMENT_TYPE paymentType = GetPaymentType(receivedString);

            decimal total = mCardTrx.AMOUNT_PURCHASE.Value;
            if (postPaymentRequest.TransactionType == PaymentTransactionType.SettlementFinal || postPaymentRequest.TransactionType == PaymentTransactionType.SaleAfterPre)
                total = total * -1.0m;

            char invoiceFolio = 'A';
            try
            {
                // Uses the last character of INVOICE_NO when it is A, B, C or D. For example,
                // "12345B" gives 'B' and "12345" gives 'A'. A null or empty invoice makes Last()
                // throw, the empty catch swallows it, and the folio stays 'A'.
                invoiceFolio = "ABCD".Contains((mCardTrx.INVOICE_NO.Last()).ToString()) ? mCardTrx.INVOICE_NO.Last() : 'A';
            }
            catch (Exception)
            {
            }

            masterLine.Insert(total, mCardTrx.AUTH_CODE, _informationContractLog.HotelInfo.DBConfigurationRecord.AUDIT_DATE.Value, 0, mCardContact.CONTACT_CODE, mCardTrx.CREATED_BY.Value, (short)0, ' ', ctsa.MasterDetail.FOLIO_CODE.Value, paymentType.GL_ACCOUNT_CODE.Value, string.Empty, false, ctsa.MasterDetail.ITEM_NUMBER.Value, ctsa.MasterDetail.MASTER_CODE.Value, paymentType.PAYMENT_CODE.ToString(), (short)6, 0, _informationContractLog.HotelInfo.DBConfigurationRecord.AUDIT_DATE.Value, 0m, ctsa.MasterDetail.ROOM_NUMBER, (short)0, invoiceFolio, mCardTrx.MCT_RECORD_NO, 0, 0);
            masterLine.Save(true);

            return masterLine;
        }

        /// <summary>
        /// Saves each receipt line as its own pre-authorization print row through one reused item,
        /// saving after every insert. Numbering starts at 1 while CAPTURE_ACQ_REF_DATA is blank and
        /// at 10001 once it holds a value. This keeps capture or void lines in a separate range
        /// from the lines written at authorization. Line numbers are shorts, so they stay valid
        /// only up to 32767.
        /// </summary>
        private void SaveMCardPreAutoPrint(M_CARD_PRE_AUTO mCardPreAuto, List<string> receiptString)
        {
            MCardPreAutoPrintItem mCardPreAutoPrintItem = new MCardPreAutoPrintItem(_database, _logManager, _informationContractLog);
            
            short lineNo = (short)(string.IsNullOrWhiteSpace(mCardPreAuto.CAPTURE_ACQ_REF_DATA) ? 1 : 10001);
            foreach (var item in receiptString)
            {
                mCardPreAutoPrintItem.Insert(mCardPreAuto.MCPA_RECORD_NO, lineNo, item);
                mCardPreAutoPrintItem.Save(true);
                lineNo++;
            }
        }
        
        private void SaveMCardPrint(M_CARD_TRX mCardTrx, List<string> receiptString)
        {
            MCardPrintItem mCardPrintItem = new MCardPrintItem(_database, _logManager, _informationContractLog);
            short lineNo = 1;
            foreach (var item in receiptString)
            {
                mCardPrintItem.Insert(mCardTrx.MCT_RECORD_NO, lineNo, item);
                mCardPrintItem.DBMCardPrintRecord.CREATED_BY = mCardTrx.CREATED_BY;
                mCardPrintItem.Save(true);
                lineNo++;
            }

            mCardPrintItem.Insert(mCardTrx.MCT_RECORD_NO, lineNo, "[ESC]m");
            mCardPrintItem.DBMCardPrintRecord.CREATED_BY = mCardTrx.CREATED_BY;
            mCardPrintItem.Save(true);
        }

        /// <summary>
        /// Inserts a card transaction from the terminal reply. AMT and TAT are parsed as decimals,
        /// DAT with the "yy/MM/dd" pattern and TIM as a free-form time. A SWP of "MANUAL [48]"
        /// stores 0, anything else stores 1, and LNG is lowercased, so a null LNG throws.
        /// </summary>
        private M_CARD_TRX SaveMCardTrx(int mcRecordNo, ROOM_TYPE rt, priroRel.ReceivedString receivedString, PaymentTransactionType paymentTypeTransaction, FendevanSendCommand fendevanSendCommand, int mcpaRecordNo = 0)
        {
            MCardTrxItem mCardTrxItem = new MCardTrxItem(_database, _logManager, _informationContractLog);

            decimal amtAccepted = ConvertStringToDecimal(receivedString.ReceiptString.AMT, "purchase amount for m_card_trx table.");
            decimal tatAccepted = ConvertStringToDecimal(receivedString.ReceiptString.TAT, "authorize amount for m_card_trx table.");
            DateTime dateConvertStringToDate = ConvertStringToDate(receivedString.ReceiptString.DAT, "yy/MM/dd", "transaction date for m_card_trx_table.");
            DateTime timeConvertStringToDate = ConvertStringToTime(receivedString.ReceiptString.TIM, "transaction time for m_card_trx_table");

            short tranType = 0;
            // When the command is flagged as a settlement converted to a sale, the type is
            // computed as SettlementFinal. The stored code is then 1 even when a pre-authorization
            // number is given.
            if (fendevanSendCommand.IsPaysafeSettlementConvertToTenderRetailSale)
            {
                tranType = SetTranType(PaymentTransactionType.SettlementFinal, mcpaRecordNo);
            }
            else
            {
                tranType = SetTranType(paymentTypeTransaction, mcpaRecordNo);
            }

            mCardTrxItem.Insert(mcRecordNo, (short)rt.CFG_CREDIT_CARD.INTERFACE_USED, string.Empty, 0, receivedString.ReceiptString.SWP == "MANUAL [48]" ? (short)0 : (short)1, tranType, fendevanSendCommand.PINPad.RECORD_NO, receivedString.ReceiptString.AUT, 0, receivedString.ReceiptString.AVS, string.Empty, receivedString.ReceiptString.REF, receivedString.ReceiptString.INV, amtAccepted, 0.0m, tatAccepted, 0.0m, 0.0m, 0.0m, string.Empty, receivedString.ReceiptString.LNG.ToLower(), string.Empty, string.Empty, dateConvertStringToDate, timeConvertStringToDate, fendevanSendCommand.FendevanInterface.DESK_FOLIO_CODE, rt.CFGCC_RECORD_NO, string.Empty);
            mCardTrxItem.Save(true);

            return mCardTrxItem.DBTransactionRecord;
        }

        /// <summary>
        /// Inserts a card transaction for a JSON-gateway payment, using the reservation's
        /// pre-authorization for the card record, auth code and CFGCC record. The date and time are
        /// both parsed from TxnTime. The invoice is the folio with "A" appended, and the response
        /// amount fills both the purchase and the authorize amount.
        /// </summary>
        private M_CARD_TRX SavePaysafeMCardTrx(JSONPaysafeResponse jsonPaysafeResponse, PostPaymentResponse postPaymentResponse, ReservationItem reservation)
        {
            MCardTrxItem mCardTrxItem = new MCardTrxItem(_database, _logManager, _informationContractLog);
            DateTime dateConvertStringToDate = ConvertStringToDate(jsonPaysafeResponse.TxnTime, "yyyy-MM-ddTHH:mm:ssZ", "transaction date for m_card_trx_table.");
            DateTime timeConvertStringToDate = ConvertStringToTime(jsonPaysafeResponse.TxnTime, "transaction time for m_card_trx_table");

            // Starts at 1 and changes only for SaleAfterPre, which stores 128. Every other
            // response type keeps 1.
            short trxType = 1;
            switch (postPaymentResponse.TransactionResult.Type)
            {
                case PaymentTransactionType.SaleAfterPre:
                    trxType = 128;
                    break;
                case PaymentTransactionType.SettlementFinal:
                    trxType = 1;
                    break;
            }

            mCardTrxItem.Insert(reservation.DbMCardPreAutoPaysafeRecord.MC_RECORD_NO.Value, (short)4, string.Empty, 0, 0, trxType, 0, reservation.DbMCardPreAutoPaysafeRecord.AUTH_CODE, 0, string.Empty, string.Empty, jsonPaysafeResponse.MerchantRefNum, postPaymentResponse.TransactionResult.Folio + "A", postPaymentResponse.TransactionResult.Amount, 0.0m, postPaymentResponse.TransactionResult.Amount, 0.0m, 0.0m, 0.0m, jsonPaysafeResponse.Id, reservation.DBContactRecord.PREFERRED_LANGUAGE, string.Empty, string.Empty, dateConvertStringToDate, timeConvertStringToDate, reservation.Interface.DBInterfaceRecord.DESK_FOLIO_CODE, reservation.DbMCardPreAutoPaysafeRecord.CFGCC_RECORD_NO, string.Empty);
            mCardTrxItem.Save(true);

            return mCardTrxItem.DBTransactionRecord;
        }

        /// <summary>
        /// Saves a terminal payment in order: the transaction first, then its print lines and
        /// master line, which both need MCT_RECORD_NO. The pre-authorization is updated last and
        /// only when mcpaRecordNo is above 0. A null result at any step is logged and replaced so
        /// the following steps still run.
        /// </summary>
        private void SavePaymentInTable(M_CARD_CONTACT mCardContact, ComputeTotalStayAmount ctsa, ROOM_TYPE roomType, priroRel.ReceivedString receivedString, FendevanSendCommand fendevanSendCommand, PostPaymentRequest postPaymentRequest, int mcpaRecordNo = 0)
        {
            M_CARD_TRX mcTrx = SaveMCardTrx(mCardContact.MC_RECORD_NO, roomType, receivedString, postPaymentRequest.TransactionType, fendevanSendCommand, mcpaRecordNo);
            if (mcTrx == null)
            {
                mcTrx = new M_CARD_TRX();
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanMCardTrxReturnsNull, "Erreur lors de la sauvegarde de la transaction, M_CARD_TRX est null")), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde de la PreAuto", ErrorOrigin.Fendevan);
            }

            SaveMCardPrint(mcTrx, ConcatReceipt(receivedString.FormattedReceipt, postPaymentRequest.KioskId));
            MasterLineItem ml = SaveMasterLine(mcTrx, mCardContact, receivedString, ctsa, postPaymentRequest);
            if (ml == null)
            {
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanMasterLineReturnsNull, "Erreur lors de la sauvegarde dans la table master_lines, MasterLineItem est null")), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde dans la table master_lines, MasterLineItem est null", ErrorOrigin.Fendevan);
            }

            if (mcpaRecordNo > 0)
                UpdateMCardPreAuto(mcpaRecordNo, mcTrx.MCT_RECORD_NO, mcTrx.CREATED_BY.Value, receivedString, null, GatewayProcessor.TenderRetail);
        }

        /// <summary>
        /// Inserts a pre-authorization for the stay's master detail record and card. The
        /// transaction code comes from SetTranType with no pre-authorization number, so Pay stores
        /// 32. The reformatted terminal reply is stored as the last argument.
        /// </summary>
        private M_CARD_PRE_AUTO SavePreAuto(ComputeTotalStayAmount ctsa, ROOM_TYPE rt, priroRel.ReceivedString receivedString, PaymentTransactionType paymentTransactionType, string tenderRetailResponsePreAuthFormat)
        {
            MCardPreAutoItem preAuto = new MCardPreAutoItem(_database, _logManager, _informationContractLog);
            preAuto.Insert(ctsa.MasterDetail.RECORD_NO, ctsa.MasterDetail.MC_RECORD_NO, 0, (short)rt.CFG_CREDIT_CARD.INTERFACE_USED, SetTranType(paymentTransactionType), receivedString.ReceiptString.AUT, receivedString.ReceiptString.SWP == "MANUAL [48]" ? (short)0 : (short)1, receivedString.ReceiptString.AVS, string.Empty, receivedString.ReceiptString.REF, receivedString.ReceiptString.INV, ConvertStringToDecimal(receivedString.ReceiptString.AMT, "purchase amount for m_card_pre_auto table."), 0.0m, ConvertStringToDecimal(receivedString.ReceiptString.TAT, "authorize amount for m_card_pre_auto table."), 0.0m, 0.0m, 0.0m, string.Empty, receivedString.ReceiptString.LNG.ToLower(), string.Empty, string.Empty, string.Empty, rt.CFGCC_RECORD_NO, string.Empty, string.Empty, tenderRetailResponsePreAuthFormat);
            preAuto.Save(true);

            return preAuto.DBMCardPreAutoRecord;
        }

        /// <summary>
        /// Converts a transaction type into the stored numeric code: Cancel 4096, Pay 32, Credit 2,
        /// SettlementFinal 1. SaleAfterPre gives 128 when linked to a pre-authorization
        /// (mcpaRecordNo above 0) and 1 otherwise. Any other type gives 0.
        /// </summary>
        private short SetTranType(PaymentTransactionType tranType, int mcpaRecordNo = 0)
        {
            short transactionType = 0;
            switch (tranType)
            {
                case PaymentTransactionType.Cancel:
                    transactionType = 4096;
                    break;
                case PaymentTransactionType.Pay:
                    transactionType = 32;
                    break;
                case PaymentTransactionType.Credit:
                    transactionType = 2;
                    break;
                case PaymentTransactionType.SettlementFinal:
                    transactionType = 1;
                    break;
                case PaymentTransactionType.SaleAfterPre:
                    if (mcpaRecordNo > 0)
                        transactionType = 128;
                    else
                        transactionType = 1;
                    break;
            }
            return transactionType;
        }

        /// <summary>
        /// Splits a receipt on the environment newline, inserts a cut marker near the middle and
        /// appends another at the end. The marker goes at position count / 2 + 4. For example, 20
        /// lines put it at index 14, so 22 entries come back. The list needs at least 7 lines,
        /// otherwise Insert throws.
        /// </summary>
        private string[] SplitReceipt(string receipt, string computerName)
        {
            var splitReceipt = receipt.Split(new[] { Environment.NewLine }, StringSplitOptions.None).ToList();
            string cutPaperExchange = "|Z$Z|" + _database.GetEscapeCutPaperPrinter(computerName);
            int index = (splitReceipt.Count / 2) - 1;
            splitReceipt.Insert(index + 5, cutPaperExchange);
            splitReceipt.Add(cutPaperExchange);

            return splitReceipt.ToArray();
        }

        /// <summary>
        /// Links an existing pre-authorization to the card transaction that settled it, recording
        /// the capture reference and update stamp. For TenderRetail the reference is the terminal's
        /// AUT code, and for any other gateway it is the JSON Id. Only the argument for the chosen
        /// gateway is read, so the other may be null. A missing record is only logged.
        /// </summary>
        private void UpdateMCardPreAuto(int mcpaRecordNo, int mctRecordNo, int userId, priroRel.ReceivedString receivedString, JSONPaysafeResponse jsonPaysafeResponse, GatewayProcessor gateway)
        {
            MCardPreAutoItem preAuto = new MCardPreAutoItem(_database, _logManager, _informationContractLog);
            preAuto.GetMCardPreAutoRecord(mcpaRecordNo);

            if (preAuto.DBMCardPreAutoRecord == null)
            {
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanCreditCardError, "Erreur lors de la sauvegarde dans la table m_card_pre_auto, preAuto.DBMCardPreAutoRecord est null")), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur lors de la sauvegarde dans la table m_card_pre_auto, preAuto.DBMCardPreAutoRecord est null", ErrorOrigin.Fendevan);
            }
            else
            {
                DateTime timeNow = _database.GetDBServerDateTime(null);

                preAuto.DBMCardPreAutoRecord.MCT_RECORD_NO = mctRecordNo;
                preAuto.DBMCardPreAutoRecord.CAPTURE_ACQ_REF_DATA = gateway == GatewayProcessor.TenderRetail ? receivedString.ReceiptString.AUT : jsonPaysafeResponse.Id;
                preAuto.DBMCardPreAutoRecord.CAPTURE_PROCESS_DATA = string.Empty;
                preAuto.DBMCardPreAutoRecord.UPDATED_BY = userId;
                preAuto.DBMCardPreAutoRecord.UPDATED_DATE = timeNow;
                preAuto.DBMCardPreAutoRecord.UPDATED_TIME = timeNow;
                preAuto.DBMCardPreAutoRecord.IsModified = true;
                preAuto.Save(true);
            }
        }
    }
}
