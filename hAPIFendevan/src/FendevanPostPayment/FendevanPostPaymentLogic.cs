/*
 * Takes a JSON payment request for a reservation and charges it through one of two gateways, then
 * fills a PostPaymentResponse that starts with ErrorId 1 and is set to 0 only on approval.
 * PostPayment loads the reservation, computes the stay totals into the shared ctsa field, and
 * picks Paysafe when a debit can capture an existing pre-authorization, otherwise TenderRetail.
 * The TenderRetail path sends the command, parses the ACK/NAK reply into a receipt and saves
 * approved payments. The Paysafe path parses the JSON reply, fills in card details from the stored
 * card record and saves or receipts the result. When a debit exceeds the pre-authorized amount,
 * the Paysafe capture becomes a TenderRetail sale followed by a void of the pre-authorization.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using Belsatra;
using LormeRa;
using hAPIFendevan.Common;
using priviLia;
using Newtonsoft.Json;
using Structure;
using Error = Structure.Error;

namespace hAPIFendevan.FendevanPostPayment
{
    /// <summary>
    /// Created on 28-11-2017
    /// hAPIFendevan : FendevanPostPaymentLogic.cs 
    /// Fendevan Post Payment logic.
    /// This class processes post redirective request(s).
    /// </summary>
    public class FendevanPostPaymentLogic
    {
        #region Variables

        /// <summary>
        /// Database, log manager, log context and hotel info are injected once, checked for null in
        /// the constructor and shared by every helper this class creates.
        /// </summary>
        private readonly ICommonDatabase _database;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;
        private readonly IHotelInfo _hotelInfo;
        /// <summary>
        /// Stay totals computed by PostPayment; DoTenderRetailOperation and both Paysafe sends read
        /// this field, so PostPayment must set it before any of them runs.
        /// </summary>
        private ComputeTotalStayAmount ctsa;

        /// <summary>
        /// When true, TempLog writes its messages. Only DoTenderRetailOperation sets it, when the
        /// interface protocol version is "1", and nothing here sets it back to false, so it stays
        /// on for later calls on the same instance.
        /// </summary>
        private bool _debugPostPayment = false;

        #endregion

        #region Constructor

        /// <summary>
        /// The instance cannot be built without all four dependencies.
        /// </summary>
        internal FendevanPostPaymentLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            // Any null argument throws. The message appends the names of the checked arguments to
            // the shared null-object text.
            if (database == null ||
                logManager == null ||
                informationContractLog == null || hotelInfo == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NullObject) +
                                    " database/LogManager/informationContractLog");

            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

    #endregion

    #region Public Methods

        /// <summary>
        /// Returns a response whose ErrorId stays 1 unless a gateway branch approves the payment.
        /// Exceptions from request deserialization, from the totals check or from the gateway
        /// helpers are not caught here and reach the caller.
        /// </summary>
        internal PostPaymentResponse PostPayment(string postPaymentJsonRequest)
        {
            var response = new PostPaymentResponse();
            // Default failure code. A missing reservation, a type outside the five accepted ones,
            // or a declined or NAK reply leaves it at 1 unless a branch overwrites it.
            response.ErrorId = 1;

            // Deserialize request
            var postPaymentRequest = JsonConvert.DeserializeObject<PostPaymentRequest>(postPaymentJsonRequest);

            // Operation only permitted for a reservation
            var reservation = Common.Helpers.GetReservation(postPaymentRequest.ReservationNumber, _database,
                _informationContractLog, _logManager, _hotelInfo);
            // Only reservation, guest, day-use, multi-hotel and accounts-receivable master records
            // may be charged. For any other type, or no reservation at all, the gateway code is
            // skipped and the response is returned almost untouched.
            if (reservation != null &&
                (reservation.DBMasterDetailRecord.RESERVATION_TYPE == (int) Constant.MasterType.Reservation ||
                 reservation.DBMasterDetailRecord.RESERVATION_TYPE == (int) Constant.MasterType.Guest ||
                 reservation.DBMasterDetailRecord.RESERVATION_TYPE == (int) Constant.MasterType.DayUse ||
                 reservation.DBMasterDetailRecord.RESERVATION_TYPE == (int)Constant.MasterType.MultiHotel ||
                 reservation.DBMasterDetailRecord.RESERVATION_TYPE == (int)Constant.MasterType.AccountsReceivable))
            {
                // GetPaymentFromPaysafe later writes the Paysafe interface record into
                // reservation.Interface, so it must exist before that happens.
                if (reservation.Interface == null)
                    reservation.Interface = new InterfaceItem(_logManager, _database);

                //Calcul TTL (Total)
                lock (Belsatra.Model.Database.databaseLock)
                {
                    // The totals are computed under the shared database lock. The result is stored
                    // in ctsa, which both gateway sends read afterwards.
                    ctsa = _database.CallComputeTotalStay(_hotelInfo, _database, _logManager, _informationContractLog, reservation.DBMasterDetailRecord);
                }

                // Without totals neither gateway can be sent a command, so processing stops here
                // with an exception.
                if (ctsa == null) throw new Exception("Unable to compute the folio totals.");

                //Post Payment
                FendevanSendCommand fendevanSendCommand = new FendevanSendCommand(_database, _logManager, _informationContractLog);

                // The gateway is decided once here and drives the rest of the branch.
                GatewayProcessor creditCardProcessMerchant;

                // Paysafe is used only for a debit whose reservation holds a pre-authorization
                // record with a positive record number. Refunds, and debits without such a record,
                // go to TenderRetail.
                if (postPaymentRequest.TransactionType == PaymentTransactionType.Debit &&
                    reservation.DbMCardPreAutoPaysafeRecord != null
                    && reservation.DbMCardPreAutoPaysafeRecord.MCPA_RECORD_NO > 0 /*Pre-auth exists*/)
                {
                    // With a pre-authorization in place, the debit becomes a capture against it.
                    creditCardProcessMerchant = GatewayProcessor.Paysafe;

                    // Pre-auth capture with amount greater than the reserved amount
                    // Need to :
                    // 1. Make a Tender & Retail Sale for the desired amount
                    // 2. Then make a Pre Auth Void
                    if (reservation.DbMCardPreAutoPaysafeRecord.AMOUNT_AUTHORIZE.Value < postPaymentRequest.Amount)
                    {
                        // The flag is kept on the send-command object so that later Paysafe sends
                        // and saves made through it can see that the capture was converted.
                        fendevanSendCommand.IsPaysafeSettlementConvertToTenderRetailSale = true;
                    }
                }
                else
                {
                    // Every non-capture case uses TenderRetail.
                    creditCardProcessMerchant = GatewayProcessor.TenderRetail;
                }

                // Records the chosen gateway in the log whatever the outcome.
                _logManager.LogProblem(_informationContractLog, string.Empty,
                    $"Credit card merchant used = {creditCardProcessMerchant}", Constant.ErrorOrigin.BML);

                // Inside the Paysafe branch there are two paths: a converted sale plus void, or a
                // direct capture.
                if (creditCardProcessMerchant == GatewayProcessor.Paysafe)
                {
                    // Converted path: charge the full amount through TenderRetail first, and
                    // release the pre-authorization only if that succeeds.
                    if (fendevanSendCommand.IsPaysafeSettlementConvertToTenderRetailSale)
                    {
                        // DoTenderRetailOperation writes into the same response object, so its
                        // ErrorId decides whether the void runs.
                        DoTenderRetailOperation(postPaymentRequest, fendevanSendCommand, response);
                        // The pre-authorization is voided only after an approved sale, so a failed
                        // sale keeps the original authorization in place.
                        if (response.ErrorId == 0) // 0= OK otherwise 203
                        {
                            // Since we convert the settlement to a tender and retail sale, we must void this pre-auth to release the authorization amount.

                            var postPaymentRequestVoidPaysafePreAuth = new PostPaymentRequest
                            {
                                Amount = postPaymentRequest.Amount,
                                ApprovalCode = postPaymentRequest.ApprovalCode,
                                CreditCard = postPaymentRequest.CreditCard,
                                FolioId = postPaymentRequest.FolioId,
                                LoyaltyCard = postPaymentRequest.LoyaltyCard,
                                TransactionType = PaymentTransactionType.Refund, // Void pre-auth
                                PaymentHandledBy = postPaymentRequest.PaymentHandledBy,
                                ReservationName = postPaymentRequest.ReservationName,
                                ReservationNumber = postPaymentRequest.ReservationNumber,
                                Shift4Data = postPaymentRequest.Shift4Data,
                                TransactionID = postPaymentRequest.TransactionID,
                                HotelID = postPaymentRequest.HotelID,
                                KioskId = postPaymentRequest.KioskId,
                                KioskType = postPaymentRequest.KioskType,
                                SequenceId = postPaymentRequest.SequenceId
                            };

                            // The void request copies every field of the original request but is
                            // typed Refund. Its outcome does not change the response, because
                            // VoidPaysafePreAuth swallows errors.
                            VoidPaysafePreAuth(postPaymentRequestVoidPaysafePreAuth, fendevanSendCommand, reservation);
                        }
                    }
                    else
                    {
                        // Direct capture of the pre-authorization for the requested amount. The
                        // raw reply is logged before it is parsed.
                        var paysafeResponseString = fendevanSendCommand.SendCommandToPaysafe(postPaymentRequest, ctsa, reservation);

                        _logManager.LogProblem(_informationContractLog, string.Empty, "Pre-auth capture paysafeResponseString = " + paysafeResponseString, Constant.ErrorOrigin.BML);

                        // Parses the reply, completes the response and saves the payment. A reply
                        // without the expected JSON marker throws out of PostPayment.
                        GetPaymentFromPaysafe(postPaymentRequest, response, paysafeResponseString, reservation);
                    }
                }
                else
                {
                    // The non-Paysafe case is a plain TenderRetail sale or refund.
                    DoTenderRetailOperation(postPaymentRequest, fendevanSendCommand, response);
                }
            }

            // Runs only when TransactionResult and Receipt both exist and the receipt is empty. A
            // null TransactionResult or Receipt makes the comparison false, so nothing is added.
            if (response.TransactionResult?.Receipt?.Count == 0)
            {
                // Empty receipt
                //Debug: dump a sample of receipt to help in the design phase...
                CreateDumpReceipt(response);
            }

            // Returned on every path that does not throw, including unsupported reservations with
            // ErrorId still 1.
            return response;
        }

    #endregion

    #region Private Methods

        /// <summary>
        /// Copies kiosk identity, folio and transaction type from the request, then copies card and
        /// receipt fields from a parsed TenderRetail reply when there is one. With a null reply
        /// only the request-derived fields are set, which is how the NAK path uses it.
        /// TransactionResult and its CreditCard are used without null checks, so they must already
        /// exist.
        /// </summary>
        private void ComposeBasicResponse(PostPaymentResponse postPaymentResponse, priroRel.ReceivedString receivedString, PostPaymentRequest paymentRequest)
        {
            postPaymentResponse.KioskId = paymentRequest.KioskId;
            postPaymentResponse.KioskType = paymentRequest.KioskType;
            postPaymentResponse.SequenceId = paymentRequest.SequenceId;

            postPaymentResponse.TransactionResult.Folio = paymentRequest.FolioId;
            postPaymentResponse.TransactionResult.Type = paymentRequest.TransactionType;

            if (receivedString != null)
            {
                // Approval code, card number, track 2 and sequence come straight from the parsed
                // receipt fields, with no checks on their values.
                postPaymentResponse.TransactionResult.ApprovalCode = receivedString.ReceiptString.AUT;

                postPaymentResponse.TransactionResult.CreditCard.CardNumber = receivedString.ReceiptString.CRN;

                // The expiry is split after its first two characters, so "1225" becomes "12/25".
                // Empty values leave ExpireDate unchanged.
                if (!string.IsNullOrEmpty(receivedString.ReceiptString.EXP))
                {
                    postPaymentResponse.TransactionResult.CreditCard.ExpireDate =
                        receivedString.ReceiptString.EXP.Substring(0, 2) + "/" + receivedString.ReceiptString.EXP.Substring(2);
                }

                postPaymentResponse.TransactionResult.CreditCard.Track2 = receivedString.ReceiptString.TR2;

                if (!string.IsNullOrEmpty(receivedString.ReceiptString.CRT))
                {
                    // Only the text before the first '[' is kept and trimmed, so "VISA [x]"
                    // becomes "VISA".
                    postPaymentResponse.TransactionResult.CreditCard.Type = receivedString.ReceiptString.CRT.Split('[')[0].Trim();
                }

                postPaymentResponse.TransactionResult.TransactionID = receivedString.ReceiptString.SEQ;

                try
                {
                    // Parsed with the invariant culture, so "12.50" reads as 12.50. A malformed
                    // amount is ignored and the previous Amount is kept.
                    postPaymentResponse.TransactionResult.Amount = Convert.ToDecimal(receivedString.ReceiptString.AMT, CultureInfo.InvariantCulture);
                }
                catch (Exception) { }

                try
                {
                    // DAT in "yy/MM/dd" is preferred, with DTE in "yyMMdd" as the fallback.
                    // Because Date and Time share one try block, a failed date parse also skips
                    // the time.
                    if (string.IsNullOrEmpty(receivedString.ReceiptString.DAT))
                        postPaymentResponse.TransactionResult.Date = DateTime.ParseExact(receivedString.ReceiptString.DTE, "yyMMdd", CultureInfo.InvariantCulture);
                    else
                        postPaymentResponse.TransactionResult.Date = DateTime.ParseExact(receivedString.ReceiptString.DAT, "yy/MM/dd", CultureInfo.InvariantCulture);

                    // Only the time of day matters here. ParseExact with "HH:mm:ss" puts that time
                    // on today's date.
                    postPaymentResponse.TransactionResult.Time = DateTime.ParseExact(receivedString.ReceiptString.TIM, "HH:mm:ss", CultureInfo.InvariantCulture);
                }
                catch (Exception) { }

                try
                {
                    // The customer copy is inserted at index 0, ahead of any lines already in the
                    // receipt. A failure leaves the receipt as it was.
                    postPaymentResponse.TransactionResult.Receipt.InsertRange(0, receivedString.FormattedReceipt.CustomerCopyReceipt);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Fills an empty receipt with 16 lines: blank lines with "Hello world" as the eighth. This
        /// keeps the receipt from coming back empty.
        /// </summary>
        private void CreateDumpReceipt(PostPaymentResponse postPaymentResponse)
        {
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");

            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("Hello world");

            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");

            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
            postPaymentResponse.TransactionResult.Receipt.Add("");
        }

        /// <summary>
        /// Sends the request to the TenderRetail service, then sorts the reply into approved,
        /// print-only, error or NAK, filling postPaymentResponse in each case. Only the approved
        /// case sets ErrorId to 0 and saves the payment. A reply that is ACK but fails financial
        /// parsing throws.
        /// </summary>
        private void DoTenderRetailOperation(PostPaymentRequest postPaymentRequest,
                                             FendevanSendCommand fendevanSendCommand, PostPaymentResponse postPaymentResponse)
        {
            _logManager.LogProblem(_informationContractLog, "", "Call fendevanSendCommand.SendCommandToTenderRetail(...)", Constant.ErrorOrigin.BML);

            // load from the windows service side
            fendevanSendCommand.LoadFendevanIntreface();
            // Protocol version "1" turns on the TempLog tracing for this and later calls. Any
            // other value leaves the flag as it was.
            if (!string.IsNullOrEmpty(fendevanSendCommand.FendevanInterface.PROTOCOL_VERSION) && fendevanSendCommand.FendevanInterface.PROTOCOL_VERSION.Equals("1"))
            {
                _debugPostPayment = true;
            }

            _logManager.LogProblem(_informationContractLog, "", $"_debugPostPayment is {_debugPostPayment}", Constant.ErrorOrigin.BML);
            _logManager.LogProblem(_informationContractLog, "", "_informationContractLog.Hotel.Interface.ProtocolVersion ==" + _informationContractLog.Hotel.Interface.ProtocolVersion + "==", Constant.ErrorOrigin.BML);

            TempLog("Call fendevanSendCommand.SendCommandToTenderRetail(...)");
            TempLog("postPaymentRequest is " + (postPaymentRequest == null ? string.Empty : "not") + " null");
            // The TempLog lines record whether the request and the totals exist before the send,
            // because the send uses both.
            TempLog("ctsa is " + (ctsa == null ? string.Empty : "not") + " null");
            
            // Send on TCP to the windows service point of view
            var hTenderRetailWindowsServiceResponse = fendevanSendCommand.SendCommandToTenderRetail(postPaymentRequest, ctsa);

            TempLog("hTenderRetailWindowsServiceResponse = " + hTenderRetailWindowsServiceResponse);

            priroRel.FormatResponse response = new priroRel.FormatResponse();
            // FormatString returns the normalized reply text and also sets IsACK, UniqueID and
            // both receipt copies on the formatter object, which the following lines read.
            string tenderRetailResponse = response.FormatString(hTenderRetailWindowsServiceResponse);

            TempLog("tenderRetailResponse = " + tenderRetailResponse);

            // A NAK at this level skips all parsing and saving.
            if (response.IsACK)
            {
                TempLog("Instantiate the receipt from TenderRetail");

                // Receipt object provided by the priroRel project
                priroRel.ReceivedString receivedString = new priroRel.ReceivedString(new priroRel.miriVioSimpleLog(false), response.UniqueID);

                TempLog("hTenderRetailWindowsServiceFormattedResponse.CustomerReceiptCopy = " + response.CustomerReceiptCopy);
                TempLog("hTenderRetailWindowsServiceFormattedResponse.MerchantReceiptCopy = " + response.MerchantReceiptCopy);

                receivedString.FormattedReceipt.SetCustomerReceiptCopy(response.CustomerReceiptCopy);
                receivedString.FormattedReceipt.SetMerchantReceiptCopy(response.MerchantReceiptCopy);

                TempLog("receivedString.FormattedReceipt.CustomerCopyReceipt = " + string.Join(Environment.NewLine, receivedString.FormattedReceipt.CustomerCopyReceipt));
                TempLog("receivedString.FormattedReceipt.MerchantCopyReceipt = " + string.Join(Environment.NewLine, receivedString.FormattedReceipt.MerchantCopyReceipt));
                TempLog("receivedString.FormattedReceipt.Receipts = " + string.Join(Environment.NewLine, receivedString.FormattedReceipt.Receipts));

                // On false, the NAK path below records the parser's NAK text and throws.
                if (receivedString.ParseFinancialTransaction(tenderRetailResponse))
                {
                    // Response codes that map to none of the three handled states leave the
                    // response unchanged, apart from the receipt copies already loaded.
                    switch (priroRel.ResponseCode.Validate(receivedString.ResponseString.ResponseCode))
                    {
                        case priroRel.ResponseCode.State.IsApproved:
                            TempLog("case ResponseCode.State.IsApproved:");

                            // The payment is saved before the response is composed, so a save
                            // failure throws and the response never reaches ErrorId 0.
                            var saveCardPayment = new FendevanSavePayment(_database, _logManager, _informationContractLog);

                            saveCardPayment.SavePayment(receivedString, ctsa, fendevanSendCommand, postPaymentRequest,
                                hTenderRetailWindowsServiceResponse);

                            ComposeBasicResponse(postPaymentResponse, receivedString, postPaymentRequest);

                            TempLog("1- postPaymentResponse.TransactionResult.Receipt = " + string.Join(Environment.NewLine, postPaymentResponse?.TransactionResult?.Receipt));

                            // The only point in this method where the response is marked
                            // successful.
                            postPaymentResponse.ErrorId = 0;
                            break;

                        // The reply carries a receipt to print but not an approval. The receipt is
                        // still composed so that the kiosk can print it.
                        case priroRel.ResponseCode.State.PrintReceiptOnly:
                            TempLog("case ResponseCode.State.PrintReceiptOnly:");

                            ComposeBasicResponse(postPaymentResponse, receivedString, postPaymentRequest);

                            TempLog("2- postPaymentResponse.TransactionResult.Receipt = " + string.Join(Environment.NewLine, postPaymentResponse?.TransactionResult?.Receipt));

                            // The message is the log's error code, then the receipt's RCP and DSP
                            // fields separated by ';', then each logged error text followed by
                            // ';'.
                            postPaymentResponse.Message = _informationContractLog.ErrorCode +
                                                          _informationContractLog.ErrorList.Aggregate(receivedString.ReceiptString.RCP + ";" + receivedString.ReceiptString.DSP, (current, error) => current + (error.ErrorText + ";"));
                            // Marks a merchant-side refusal, as distinct from the generic 1 set by
                            // PostPayment.
                            postPaymentResponse.ErrorId = (int)FendevanErrors.BankingMerchand;
                            break;

                        case priroRel.ResponseCode.State.Error:
                            TempLog("case ResponseCode.State.Error:");

                            TempLog("3- postPaymentResponse.TransactionResult.Receipt = " + string.Join(Environment.NewLine, postPaymentResponse?.TransactionResult?.Receipt));

                            // The error state returns no message and no receipt, and ErrorId keeps
                            // its earlier value.
                            postPaymentResponse.Message = string.Empty;
                            break;
                    }
                }
                else
                {
                    // The message is set before the throw. The exception carries the same NAK
                    // text, and it leaves PostPayment uncaught.
                    postPaymentResponse.Message = receivedString.NAKResponse;

                    TempLog("Receive NAK response (1)");
                    TempLog("4- postPaymentResponse.TransactionResult.Receipt = " + string.Join(Environment.NewLine, postPaymentResponse?.TransactionResult?.Receipt));

                    throw new Exception(receivedString.NAKResponse);
                }
            }
            else
            {
                // This branch does not throw. The caller receives a response with ErrorId
                // unchanged.
                TempLog("Receive NAK response (2)");
                TempLog("5- postPaymentResponse.TransactionResult.Receipt = " + string.Join(Environment.NewLine, postPaymentResponse?.TransactionResult?.Receipt));

                //response is NAK
                ComposeBasicResponse(postPaymentResponse, null, postPaymentRequest);
                // The formatted reply text is returned as the message, so the caller can see why
                // the reply was refused.
                postPaymentResponse.Message = tenderRetailResponse;
            }

            TempLog("6- postPaymentResponse.TransactionResult.Receipt = " + string.Join(Environment.NewLine, postPaymentResponse?.TransactionResult?.Receipt));
        }

        /// <summary>
        /// Sends the refund-typed request to Paysafe to release a pre-authorization after a
        /// TenderRetail sale, then records the void against the interface's desk folio code. Any
        /// exception from the send or the save is swallowed, so the sale result already in the
        /// response stands either way.
        /// </summary>
        private void VoidPaysafePreAuth(PostPaymentRequest postPaymentRequest,
                                             FendevanSendCommand fendevanSendCommand, ReservationItem reservation)
        {
            try
            {
                var paysafeResponseString = fendevanSendCommand.SendCommandToPaysafe(postPaymentRequest, ctsa, reservation);

                _logManager.LogProblem(_informationContractLog, string.Empty, "Paysafe void pre-auth ResponseString = " + paysafeResponseString, Constant.ErrorOrigin.BML);

                var saveCardPayment = new FendevanSavePayment(_database, _logManager, _informationContractLog);

                saveCardPayment.SavePaysafeVoidPreAuthAfterATenderRetailSale(paysafeResponseString, postPaymentRequest, reservation, fendevanSendCommand.FendevanInterface.DESK_FOLIO_CODE);
            }
            catch // Just ignore errors
            { }
        }

        /// <summary>
        /// Fills the ref card fields from the stored card record with the given record number. If
        /// no record is found, it logs twice and leaves all three values untouched.
        /// </summary>
        private void GetMaskedNumberAndExpiryFromToken(int mcRecordNo, ref string creditCardMaskedNumber, ref string creditCardExpiry, ref string creditCardCompany)
        {
            var mCard = _database.LoadAllObjects<M_CARD>(item => item.MC_RECORD_NO.Equals(mcRecordNo)).FirstOrDefault();
            if (mCard == null)
            {
                // Not exist in the card table This means this case is concern only to contract
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NullObjectDetail, "Erreur dans FendevanSendCommand.cs méthode GetMaskedNumberAndExpiryFromToken, M_CARD a retourné null.")), true);
                _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur dans FendevanSendCommand.cs méthode GetMaskedNumberAndExpiryFromToken, M_CARD a retourné null.", Constant.ErrorOrigin.BML);
            }
            else
            {
                // The stored NUMBER replaces whatever card number the caller passed in.
                creditCardMaskedNumber = mCard.NUMBER;

                // EXPIRY must be at least 7 characters. Characters 5–6 become the month and 0–3
                // the year, so a value shaped "yyyy-MM…" becomes "MM/yyyy"; shorter values leave
                // the expiry unchanged.
                if (mCard.EXPIRY.Length >= 7)
                    creditCardExpiry = mCard.EXPIRY.Substring(5, 2) + "/" + mCard.EXPIRY.Substring(0, 4);

                // The company name is mapped only when the caller's value is already non-empty. An
                // empty incoming type stays empty.
                if (!string.IsNullOrEmpty(creditCardCompany))
                {
                    // get card type from number
                    switch (mCard.COMPANY_NO)
                    {
                        case Constant.CreditCardCompanyCode.AMEX:
                            creditCardCompany = "AMEX";
                            break;
                        case Constant.CreditCardCompanyCode.CB:
                            creditCardCompany = "Carte Blanche";
                            break;
                        case Constant.CreditCardCompanyCode.DC:
                            creditCardCompany = "Diner's Club";
                            break;
                        case Constant.CreditCardCompanyCode.DI:
                            creditCardCompany = "Discover";
                            break;
                        case Constant.CreditCardCompanyCode.ER:
                            creditCardCompany = "EnRoute";
                            break;
                        case Constant.CreditCardCompanyCode.JC:
                            creditCardCompany = "JCB";
                            break;
                        case Constant.CreditCardCompanyCode.MS:
                            creditCardCompany = "Master Card";
                            break;
                        case Constant.CreditCardCompanyCode.VI:
                            creditCardCompany = "Visa";
                            break;
                        // An unknown company code clears the caller's type to an empty string.
                        default:
                            creditCardCompany = string.Empty;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Completes the response for a direct Paysafe capture. It parses the reply, backfills
        /// missing folio, amount and card details from the request and the stored card record, then
        /// saves the payment for a completed or pending status, or otherwise generates a receipt.
        /// </summary>
        private void GetPaymentFromPaysafe(PostPaymentRequest postPaymentRequest,
                                           PostPaymentResponse postPaymentResponse, string paysafeResponseString, ReservationItem reservation)
        {
            // The Paysafe interface record is placed on the reservation, replacing any earlier
            // one, before the save and receipt helpers receive the reservation.
            reservation.Interface.DBInterfaceRecord = _database.LoadAllObjects<INTERFACE>(item => item.PROTOCOL.Equals(Constant.Protocol.Paysafe)).FirstOrDefault();

            var jsonPaysafeResponse = new JSONPaysafeResponse();

            // May throw when the reply lacks the expected marker. That exception is not caught
            // here and ends processing.
            ParsePaysafeResponse(paysafeResponseString, postPaymentResponse, postPaymentRequest, reservation, ref jsonPaysafeResponse);

            postPaymentResponse.KioskId = postPaymentRequest.KioskId;
            postPaymentResponse.KioskType = postPaymentRequest.KioskType;
            postPaymentResponse.SequenceId = postPaymentRequest.SequenceId;

            postPaymentResponse.TransactionResult.Type = postPaymentRequest.TransactionType;

            // Folio and amount are taken from the request only if parsing left them empty or zero.
            if (string.IsNullOrEmpty(postPaymentResponse.TransactionResult.Folio))
            {
                postPaymentResponse.TransactionResult.Folio = postPaymentRequest.FolioId;
            }

            if (postPaymentResponse.TransactionResult.Amount == Decimal.Zero)
            {
                postPaymentResponse.TransactionResult.Amount = postPaymentRequest.Amount;
            }

            // When the reply gave no card type, the stored card behind the pre-authorization
            // supplies the number, expiry and type. Any exception, for example from a missing Card
            // object, is logged and processing continues.
            if (string.IsNullOrEmpty(jsonPaysafeResponse.Card?.Type))
            {
                try
                {
                    var mCard = _database.LoadAllObjects<M_CARD>(item => item.MC_RECORD_NO.Equals(reservation.DbMCardPreAutoPaysafeRecord.MC_RECORD_NO.Value)).FirstOrDefault();
                    if (mCard == null)
                    {
                        // Not exist in the card table This means this case is concern only to contract
                        _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NullObjectDetail, "Erreur dans FendevanPostPaymentLogic.cs méthode PostPayment, M_CARD a retourné null.")), true);
                        _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur dans FendevanPostPaymentLogic.cs méthode PostPayment, M_CARD a retourné null.", Constant.ErrorOrigin.BML);
                    }
                    else
                    {
                        // AJOUT recupe info pour corriger le CardNumber et l expiry sinon encable nul
                        if (string.IsNullOrEmpty(postPaymentResponse.TransactionResult.CreditCard.CardNumber))
                        {
                            // Card number and expiry are filled only when still empty, so values
                            // set during parsing take priority.
                            postPaymentResponse.TransactionResult.CreditCard.CardNumber = mCard.NUMBER;
                        }
                        if (string.IsNullOrEmpty(postPaymentResponse.TransactionResult.CreditCard.ExpireDate))
                        {
                            postPaymentResponse.TransactionResult.CreditCard.ExpireDate = mCard.EXPIRY;
                        }

                        // Sets two values: a short gateway code on the parsed reply and a display
                        // name on the response. Several companies get an empty short code, and JCB
                        // shares "DI" with Discover.
                        switch (mCard.COMPANY_NO)
                        {
                            case Constant.CreditCardCompanyCode.AMEX:
                                jsonPaysafeResponse.Card.Type = "AM";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "AMEX";
                                break;
                            case Constant.CreditCardCompanyCode.CB:
                                jsonPaysafeResponse.Card.Type = "";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "Carte Blanche";
                                break;
                            case Constant.CreditCardCompanyCode.DC:
                                jsonPaysafeResponse.Card.Type = "";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "Diner's Club";
                                break;
                            case Constant.CreditCardCompanyCode.DI:
                                jsonPaysafeResponse.Card.Type = "DI";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "Discover";
                                break;
                            case Constant.CreditCardCompanyCode.ER:
                                jsonPaysafeResponse.Card.Type = "";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "En Route";
                                break;
                            case Constant.CreditCardCompanyCode.JC:
                                jsonPaysafeResponse.Card.Type = "DI";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "JCB";
                                break;
                            case Constant.CreditCardCompanyCode.MS:
                                jsonPaysafeResponse.Card.Type = "MC";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "Master Card";
                                break;
                            case Constant.CreditCardCompanyCode.VI:
                                jsonPaysafeResponse.Card.Type = "VI";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "Visa";
                                break;
                            default:
                                jsonPaysafeResponse.Card.Type = "";
                                postPaymentResponse.TransactionResult.CreditCard.Type = "";
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, ex.ToString()), true);
                    _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), Constant.ErrorOrigin.BML);
                }
            }

            var savePayment = new FendevanSavePayment(_database, _logManager, _informationContractLog);

            // The status must match "COMPLETED" or "PENDING" exactly. Any other status goes to
            // receipt generation without a save and without ErrorId 0.
            if (jsonPaysafeResponse.Status.Equals("COMPLETED") || jsonPaysafeResponse.Status.Equals("PENDING"))
            {
                savePayment.SavePaysafePayment(reservation, postPaymentRequest, paysafeResponseString,
                    jsonPaysafeResponse, postPaymentResponse);

                // Marks success only after the Paysafe payment has been saved.
                postPaymentResponse.ErrorId = 0;
                postPaymentResponse.KioskId = postPaymentRequest.KioskId;
                postPaymentResponse.KioskType = postPaymentRequest.KioskType;
                postPaymentResponse.SequenceId = postPaymentRequest.SequenceId;
            }
            else
            {
                // The receipt uses the language and card configuration stored on the
                // pre-authorization record.
                savePayment.GenerateReceipt(postPaymentRequest, postPaymentResponse, jsonPaysafeResponse,
                    reservation.DbMCardPreAutoPaysafeRecord.LANGUAGE, paysafeResponseString,
                    reservation.DbMCardPreAutoPaysafeRecord.CFGCC_RECORD_NO);
            }
        }

        /// <summary>
        /// Treats any reply containing the {"links": prefix as a gateway result and deserializes it
        /// into the caller's object. It fills the response only for completed or pending statuses.
        /// A reply without the marker sets a merchant error and message on the response and throws.
        /// </summary>
        private void ParsePaysafeResponse(string paysafeResponse, PostPaymentResponse postPaymentResponse,
            PostPaymentRequest postPaymentRequest, ReservationItem reservation,
            ref JSONPaysafeResponse jsonPaysafeResponse)
        {
            if (paysafeResponse.Contains("{\"links\":"))
            {
                // Correct result
                try
                {
                    // A deserialization failure is written to the console and swallowed.
                    // jsonPaysafeResponse then keeps the object the caller passed in.
                    jsonPaysafeResponse = JsonConvert.DeserializeObject<JSONPaysafeResponse>(paysafeResponse);

                    // The status is compared in upper case, so "completed" also counts here.
                    if (jsonPaysafeResponse.Status.ToUpper().Equals("COMPLETED") || jsonPaysafeResponse.Status.ToUpper().Equals("PENDING"))
                    {
                        // A debit captures the earlier pre-authorization, so its approval code
                        // comes from the stored pre-authorization record. A refund uses the code
                        // in the reply.
                        if (postPaymentRequest.TransactionType == PaymentTransactionType.Debit)
                            postPaymentResponse.TransactionResult.ApprovalCode = reservation.DbMCardPreAutoPaysafeRecord.AUTH_CODE;
                        else
                            postPaymentResponse.TransactionResult.ApprovalCode = jsonPaysafeResponse.AuthCode;

                        // The response's own card fields are passed by ref, so the card-record
                        // lookup overwrites them in place.
                        GetMaskedNumberAndExpiryFromToken(reservation.DbMCardPreAutoPaysafeRecord.MC_RECORD_NO.Value,
                            ref postPaymentResponse.TransactionResult.CreditCard.CardNumber,
                            ref postPaymentResponse.TransactionResult.CreditCard.ExpireDate, ref postPaymentResponse.TransactionResult.CreditCard.Type);

                        // The request amount is only a fallback, replaced just below when the
                        // reply amount converts.
                        postPaymentResponse.TransactionResult.Amount = postPaymentRequest.Amount;
                        postPaymentResponse.TransactionResult.Folio =
                            reservation.DBMasterDetailRecord.FOLIO_CODE.ToString();
                        postPaymentResponse.TransactionResult.TransactionID = jsonPaysafeResponse.Id;
                        postPaymentResponse.TransactionResult.Type = postPaymentRequest.TransactionType;

                        try
                        {
                            // Paysafe amounts are in minor units, so "12550" becomes 125.50. A
                            // failed conversion keeps the request amount.
                            postPaymentResponse.TransactionResult.Amount =
                                Convert.ToDecimal(jsonPaysafeResponse.Amount, CultureInfo.InvariantCulture) / 100;
                        }
                        catch
                        {
                        }

                        try
                        {
                            // TxnTime is parsed with the current culture. The same DateTime is
                            // used for both Date and Time, and a failure leaves both as they were.
                            postPaymentResponse.TransactionResult.Date = DateTime.Parse(jsonPaysafeResponse.TxnTime);
                            postPaymentResponse.TransactionResult.Time = postPaymentResponse.TransactionResult.Date;
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
            else
            {
                // Error
                postPaymentResponse.ErrorId = (int)FendevanErrors.BankingMerchand;
                postPaymentResponse.Message = paysafeResponse;
                throw new Exception(paysafeResponse);
            }
        }

        /// <summary>
        /// Writes debug trace lines tagged "TempLog" only while _debugPostPayment is on. A null
        /// message is logged as an empty string.
        /// </summary>
        private void TempLog(string message)
        {
            if(_debugPostPayment)
            {
                _logManager.LogProblem(_informationContractLog, "TempLog", message ?? "", Constant.ErrorOrigin.BML);
            }
        }

    #endregion
    }
}
