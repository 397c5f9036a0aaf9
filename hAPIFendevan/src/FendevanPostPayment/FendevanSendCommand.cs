using System;
using System.Linq;
using CommonDatabase;
using HPaysafe;
using Belsatra;
using priroRel;
using LormeRa;
using static LormeRa.Constant;
using Structure;
using priviLia;
using PaymentTransactionType = priviLia.PaymentTransactionType;
using TransactionType = HPaysafe.TransactionType;
using PaymentCard = HPaysafe.PaymentCard;
using ICommonDatabase = CommonDatabase.ICommonDatabase;
using System.Globalization;
using Microsoft.Win32;

namespace hAPIFendevan.FendevanPostPayment
{
    /// <summary>
    /// This class is used to send command to TenderRetail
    /// </summary>
    public class FendevanSendCommand
    {
        readonly ICommonDatabase _database;
        readonly InformationContractLog _informationContractLog;
        readonly ICommonLogManager _logManager;
        private miriVioSimpleLog _simpleLog;

        #region Public Properties

        public INTERFACE FendevanInterface { get; private set; } = new INTERFACE();
        public bool IsPaysafeSettlementConvertToTenderRetailSale { get; set; } = false;
        public PINPAD PINPad { get; private set; } = new PINPAD();

        /// <summary>
        /// Retourne l'enregistrement du mcpa_record_no obtenue par l'appel du service externe. 
        /// </summary>
        public int MCPARecordNo { get; private set; }

        #endregion

        /// <summary>
        /// This is the initialization of the send command.
        /// </summary>
        /// <param name="database">Database</param>
        /// <param name="logManager">Log manager</param>
        /// <param name="informationContractLog">Information contract log</param>
        public FendevanSendCommand(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            MCPARecordNo = 0;
        }

        /// <summary>
        /// Compute PreAuth amount when get nights count and hold type code.
        /// </summary>
        /// <param name="balance">Money amount</param>
        /// <param name="interfaceNumber">Interface Number</param>
        /// <param name="numberNight">Night counts</param>
        /// <param name="holdType">Hold type</param>
        /// <returns>Pre-Auth amount</returns>
        public decimal ComputePreAuthAmount(decimal balance, int interfaceNumber, short numberNight, string holdType)
        {
            decimal amount = balance;
            PostPaymentRequest postPaymentRequest = new PostPaymentRequest();
            //Consider balance as an Amount that was obtained from Fendevan POS system
            postPaymentRequest.Amount = balance;
            //Load fendevan interface
            FendevanInterface = _database.LoadAllObjects<INTERFACE>(item => item.INTERFACE_NUMBER.Equals(_informationContractLog.Hotel.Interface.InterfaceNumber)).FirstOrDefault();

            // A missing interface is only logged. The private overload still reads
            // FendevanInterface.INTERFACE_NUMBER, so a null here fails there.
            if (FendevanInterface == null)
            {
                string loggerHeader = "FendevanSendCommand - ComputePreAuthAmount";
                _simpleLog = new miriVioSimpleLog(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Mingus Software\hAPI\" + _informationContractLog.Hotel.HotelNo.ToString() + @"\" + loggerHeader + @"\", loggerHeader);
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, "ComputePreAuthAmount: FendevanInterface object is null");
            }
            //Construct inputs for utility objects
            ComputeTotalStayAmount ctsa = new ComputeTotalStayAmount(_database, _logManager, _informationContractLog);
            ctsa.MasterDetail = new MASTER_DETAIL();
            ctsa.MasterDetail.HOLD_TYPE_CODE_A = holdType;
            ctsa.MasterDetail.NUMBER_NIGHTS = numberNight;
            // Deposit is fixed at zero, so percentage rules apply to the balance alone.
            ctsa.MasterDetail.DEPOSIT_AMOUNT = decimal.Zero;
            ctsa.Total.AllAmount = balance;
            //Call the utility method
            amount = ComputePreAuthAmount(postPaymentRequest, ctsa);

            return amount;
        }

        /// <summary>
        /// Load Fendevan POS interface to try different thing and access information on it.
        /// </summary>
        public void LoadFendevanIntreface()
        {
            // Same lookup as in GetAllSettings, keyed on the interface number of the current
            // contract.
            FendevanInterface = _database.LoadAllObjects<INTERFACE>(item => item.INTERFACE_NUMBER.Equals(_informationContractLog.Hotel.Interface.InterfaceNumber)).FirstOrDefault();

            if (FendevanInterface == null)
            {
                string loggerHeader = "FendevanSendCommand - LoadFendevanIntreface";
                _simpleLog = new miriVioSimpleLog(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Mingus Software\hAPI\" + _informationContractLog.Hotel.HotelNo.ToString() + @"\" + loggerHeader + @"\", loggerHeader);
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, "LoadFendevanIntreface: FendevanInterface object is null");
            }
        }

        /// <summary>
        /// The method that send command to tender retail using data from credit card
        /// </summary>
        /// <param name="postPaymentRequest"></param>
        /// <param name="ctsa"></param>
        /// <returns></returns>
        public string SendCommandToTenderRetail(PostPaymentRequest postPaymentRequest, ComputeTotalStayAmount ctsa)
        {
            string response = string.Empty;
            string loggerHeader = "TenderRetail - FendevanPostPayment";
            _simpleLog = new miriVioSimpleLog(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Mingus Software\hAPI\" + postPaymentRequest.HotelID + @"\" + loggerHeader + @"\", loggerHeader);

            // Nothing is sent and an empty string is returned when the PIN pad or interface cannot
            // be loaded.
            if (GetAllSettings(postPaymentRequest.KioskId, postPaymentRequest.CreditCard))
            {
                string request = ConstructTenderRetailRequest(postPaymentRequest, ctsa);
                hTRWSCommunication wsCommunication = new hTRWSCommunication(_simpleLog, PINPad.SERVER_LIST, PINPad.PORT);
                // PROMPT_TIMEOUT from the selected PIN pad bounds the wait for the terminal
                // response.
                response = wsCommunication.GetResponseTask(request,PINPad.PROMPT_TIMEOUT);
            }

            return response;
        }

        /// <summary>
        /// The method that send command to paysafe.
        /// </summary>
        /// <param name="postPaymentRequest"></param>
        /// <param name="ctsa"></param>
        /// <param name="reservation"></param>
        /// <returns></returns>
        public string SendCommandToPaysafe(PostPaymentRequest postPaymentRequest, ComputeTotalStayAmount ctsa, ReservationItem reservation)
        {
            string loggerHeader = "FendevanPostPayment - Paysafe";
            _simpleLog = new miriVioSimpleLog(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Mingus Software\hAPI\" + postPaymentRequest.HotelID + @"\" + loggerHeader + @"\", loggerHeader);
            ApiClient apiClient = new ApiClient();
            SetPaysafeCredential(apiClient);
            
            PaymentCard paymentCard = new PaymentCard()
            {
                TrnType = GetTransactionType(postPaymentRequest.TransactionType),
                RefNumber = DateTime.Now.ToString("yyyyMMdd-hhmmss"),
                CardNumber = string.Empty,
                ExpireYear = 0,
                ExpireMonth = 0,
                Cvv = string.Empty,
                Amount = IsPaysafeSettlementConvertToTenderRetailSale ? reservation.DbMCardPreAutoPaysafeRecord.AMOUNT_AUTHORIZE.Value : postPaymentRequest.Amount,
                AuthorizationId = reservation.DbMCardPreAutoPaysafeRecord.ACQ_REF_DATA,
                Address1 = string.Empty,
                Address2 = string.Empty,
                City = string.Empty,
                Country = string.Empty,
                ZipCode = string.Empty,
                State = string.Empty,
                Phone = string.Empty
            };

            PaymentsApi paymentsApi = new PaymentsApi(apiClient, paymentCard, _informationContractLog.Hotel.HotelNo, "hAPI", -1);
            
            return paymentsApi.ProcessPayment();
        }

        /// <summary>
        /// Set Paysafe Credentials.
        /// </summary>
        /// <param name="apiClient"></param>
        private void SetPaysafeCredential(ApiClient apiClient)
        {
            // Credentials come from the credit-card configuration whose INTERFACE_USED is 4. When
            // that row is missing, the client keeps its defaults, and only the demo flag is set.
            CFG_CREDIT_CARD creditCardSetting = _database.LoadAllObjects<CFG_CREDIT_CARD>(item => item.INTERFACE_USED.Equals(4)).FirstOrDefault();
       
            if (creditCardSetting == null)
            {
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, "SetPaysafeCredential: cfg_credit_card object is null");
            }
            else
            {
                apiClient.ApiKey = creditCardSetting.CREDIT_CARD_MERCHANT_ID;
                apiClient.ApiSecret = creditCardSetting.SERVER_LIST;
                apiClient.AccountNumber = creditCardSetting.CREDIT_CARD_TERMINAL_ID;
            }
            // Demo mode is set even when no credentials were found.
            apiClient.IsDemo = IsDemoMode();
        }

        /// <summary>
        /// Check if paysafe is in demo mode or not.
        /// </summary>
        /// <returns></returns>
        private bool IsDemoMode()
        {
            bool isDemo = false;
            //Get key
            RegistryKey pkey = Registry.CurrentUser.OpenSubKey(@"Software\Allerel Software\Belsatra\hPaysafe");
            //Get value
            object oIsDemo = pkey?.GetValue("isDemo");
            if (oIsDemo != null)
                isDemo = Convert.ToBoolean(oIsDemo);

            return isDemo;
        }

        /// <summary>
        /// Get transaction type.
        /// </summary>
        /// <param name="trxType"></param>
        /// <returns></returns>
        private TransactionType GetTransactionType(PaymentTransactionType trxType)
        {
            // A converted settlement is always sent as a Sale, whatever type was requested.
            if (IsPaysafeSettlementConvertToTenderRetailSale)
            {
                return TransactionType.Sale;
            }
            switch (trxType)
            {
                case PaymentTransactionType.PreAuthorization:
                    return TransactionType.Preauth;
                case PaymentTransactionType.PreAuthCompletion:
                    return TransactionType.Settlement;
                case PaymentTransactionType.PreAuthCancellation:
                    return TransactionType.Sale;
                case PaymentTransactionType.CreditCardPurchase:
                    return TransactionType.Purchase;
                case PaymentTransactionType.CreditCardRefund:
                    return TransactionType.Refund;
            }

            // Types not listed in the switch map to NoTransValid.
            return TransactionType.NoTransValid;
        }

        /// <summary>
        /// Compute pay authorisation amout before post to tender.
        /// </summary>
        /// <param name="paymentRequest"></param>
        /// <param name="ctsa"></param>
        /// <returns></returns>
        private decimal ComputePreAuthAmount(PostPaymentRequest paymentRequest, ComputeTotalStayAmount ctsa)	
        {
            InterfacePreAutoRuleItem interfacePreAutoRuleItem = new InterfacePreAutoRuleItem(_logManager, _database);
            interfacePreAutoRuleItem.Get(FendevanInterface.INTERFACE_NUMBER, ctsa.MasterDetail.HOLD_TYPE_CODE_A);

            decimal amount = paymentRequest.Amount;
   
            // PRE_AUTO_RULE_NO picks the formula. Rule 0, or any number not listed here, leaves
            // the amount equal to the requested amount.
            switch (interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.PRE_AUTO_RULE_NO)
            {
                case 0:
                    break;
                case 1: //ComputeAmountType1
                    // Rule 1 takes a percentage of stay total plus deposit, capped at MAX_AMOUNT.
                    // Example: total 500, deposit 0, AMOUNT 20 gives 100. If MAX_AMOUNT is 80, the
                    // result is 80.
                    amount = (ctsa.Total.AllAmount + ctsa.MasterDetail.DEPOSIT_AMOUNT.Value) * (interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.AMOUNT / 100);
                    amount = SetPreAuthAmountToMaxAmount(interfacePreAutoRuleItem, amount);
                    break;
                case 2: //ComputeAmountType2
                    // Rule 2 uses MAX_AMOUNT as a per-night add-on, not a cap. Example: total 500,
                    // AMOUNT 20, MAX_AMOUNT 50, 3 nights gives 100 + 150 = 250.
                    amount = (ctsa.Total.AllAmount + ctsa.MasterDetail.DEPOSIT_AMOUNT.Value) * (interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.AMOUNT / 100) + interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT * ctsa.MasterDetail.NUMBER_NIGHTS.Value;
                    break;
                case 3: //ComputeAmountType3
                    // Rule 3 adds MAX_AMOUNT once. With the numbers above, that gives 100 + 50 =
                    // 150.
                    amount = (ctsa.Total.AllAmount + ctsa.MasterDetail.DEPOSIT_AMOUNT.Value) * (interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.AMOUNT / 100) + interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT;
                    break;
                case 4: //ComputeAmountType4
                    // Rule 4 uses AMOUNT as a fixed sum rather than a percentage, still capped by
                    // MAX_AMOUNT.
                    amount = interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.AMOUNT;
                    amount = SetPreAuthAmountToMaxAmount(interfacePreAutoRuleItem, amount);
                    break;
            }

            return amount;
        }

        /// <summary>
        /// Construct a tender retail request based on the response from fendevan
        /// </summary>
        /// <param name="postPaymentRequest"></param>
        /// <param name="ctsa"></param>
        /// <returns></returns>
        private string ConstructTenderRetailRequest(PostPaymentRequest postPaymentRequest, ComputeTotalStayAmount ctsa)
        {
            #region Variable initializathion
            string terminalId = string.Empty;
            string creditCardNumber = string.Empty;
            string creditCardExpiry = string.Empty;
            string operId = string.Empty;
            string amount = string.Empty;
            string originalAmount = string.Empty;
            string cashBack = "0.00";
            string authorizationNumber = string.Empty;
            string refNum = string.Empty;
            // The millisecond timestamp gives each terminal request its own UniqueID.
            string uniqueId = "FENDEVAN-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");
            string type = string.Empty;
            string receiptString = string.Empty;
            #endregion

            #region Switch in order to fill all needed data for tender retail
            if (postPaymentRequest.TransactionType.Equals(PaymentTransactionType.PreAuthorization))
            {
                type = priroRel.TransactionType.CreditCardPreAuth;
                terminalId = PINPad.TERMINAL_ID;
                creditCardNumber = postPaymentRequest.CreditCard.CardNumber;
                creditCardExpiry = postPaymentRequest.CreditCard.ExpireDate.Replace("/", "");
                operId = postPaymentRequest.HotelID;
                // The pre-authorization amount is computed from the configured rule, not taken
                // directly from the request.
                amount = ComputePreAuthAmount(postPaymentRequest, ctsa).ToString("0.00", CultureInfo.InvariantCulture);
                refNum = ctsa.MasterDetail.FOLIO_CODE.Value.ToString() + "A";
            }
            else if (postPaymentRequest.TransactionType.Equals(PaymentTransactionType.CreditCardRefund))
            {
                type = priroRel.TransactionType.CreditCardRefund;
                terminalId = PINPad.TERMINAL_ID;
                creditCardNumber = postPaymentRequest.CreditCard.CardNumber;
                creditCardExpiry = postPaymentRequest.CreditCard.ExpireDate.Replace("/", "");
                operId = postPaymentRequest.HotelID;
                // A refund carries the approval code from the request as its AuthorizationNumber.
                authorizationNumber = postPaymentRequest.ApprovalCode;
                amount = postPaymentRequest.Amount.ToString("0.00", CultureInfo.InvariantCulture);
                refNum = ctsa.MasterDetail.FOLIO_CODE.Value.ToString() + "A";
            }
            else if (postPaymentRequest.TransactionType.Equals(PaymentTransactionType.CreditCardPurchase))
            {
                type = priroRel.TransactionType.CreditCardPurchase;
                terminalId = PINPad.TERMINAL_ID;
                creditCardNumber = postPaymentRequest.CreditCard.CardNumber;
                creditCardExpiry = postPaymentRequest.CreditCard.ExpireDate.Replace("/", "");
                operId = postPaymentRequest.HotelID;
                if (IsPaysafeSettlementConvertToTenderRetailSale)
                {
                    amount = postPaymentRequest.Amount.ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    // Unless this is a converted settlement, a purchase charges the full stay
                    // total plus deposit rather than the requested amount.
                    amount = (ctsa.Total.AllAmount + ctsa.MasterDetail.DEPOSIT_AMOUNT.Value).ToString("0.00", CultureInfo.InvariantCulture); 
                }
                refNum = ctsa.MasterDetail.FOLIO_CODE.Value.ToString() + "A";
            }
            else if (postPaymentRequest.TransactionType.Equals(PaymentTransactionType.PreAuthCompletion) || postPaymentRequest.TransactionType.Equals(PaymentTransactionType.PreAuthCancellation))
            {
                bool mCardPreAutoWasNotFound = false;
                //Load and verify that information with the of token it corresponds.
                M_CARD_PRE_AUTO mCardPreAuto = _database.LoadAllObjects<M_CARD_PRE_AUTO>(item => item.INVOICE_NO.Equals(ctsa.MasterDetail.FOLIO_CODE.Value.ToString() + "A") && item.MCT_RECORD_NO.Value.Equals(0) && item.INTERFACE_USED.Equals((short)3) && item.CAPTURE_ACQ_REF_DATA.Equals("") && item.CAPTURE_PROCESS_DATA.Equals("")).FirstOrDefault();
                //Verify whether we have recieved credit card information or not.
                if (mCardPreAuto == null)
                    mCardPreAutoWasNotFound = true;
                else
                {
                    if (GetCreditCardNumberAndExpiryFromToken(mCardPreAuto, ref creditCardNumber, ref creditCardExpiry))
                    {
                        // Manually keyed cards are routed through the virtual PIN pad recorded in
                        // the original response, which replaces the PINPad loaded by
                        // GetAllSettings.
                        if (mCardPreAuto.IS_SWIPED == 0) //Timing restriction of 2 min on Tender Retail side ONLY when card is entered manually.
                            GetVirtualPINPad(mCardPreAuto.DESJARDINS_RESPONSE);

                        type = postPaymentRequest.TransactionType == priviLia.PaymentTransactionType.PreAuthCompletion ? priroRel.TransactionType.CreditCardPreAuthCompletion : priroRel.TransactionType.CreditCardPreAuthVoid;
                        terminalId = PINPad.TERMINAL_ID;
                        operId = postPaymentRequest.HotelID;
                        decimal amountAuthorized = 0.0M;
                        if (mCardPreAuto.AMOUNT_AUTHORIZE.HasValue) amountAuthorized = mCardPreAuto.AMOUNT_AUTHORIZE.Value;
                        originalAmount = amountAuthorized.ToString("0.00", CultureInfo.InvariantCulture);
                        // A completion sends the requested amount. A void sends back the full
                        // originally authorized amount, so Amount and OriginalAmount match.
                        amount = postPaymentRequest.TransactionType == priviLia.PaymentTransactionType.PreAuthCompletion ? postPaymentRequest.Amount.ToString("0.00", CultureInfo.InvariantCulture) : originalAmount;
                        refNum = ctsa.MasterDetail.FOLIO_CODE.Value.ToString() + "A";
                        authorizationNumber = mCardPreAuto.AUTH_CODE;
                        receiptString = UnmaskCCNumberInDesjardinsResponse(mCardPreAuto.DESJARDINS_RESPONSE, creditCardNumber);
                        // The matched record number is exposed so the caller can tie the terminal
                        // response to this pre-authorization.
                        MCPARecordNo = mCardPreAuto.MCPA_RECORD_NO;
                    }
                    else
                    {
                        mCardPreAutoWasNotFound = true;
                    }
                }

                // When no open pre-authorization or card token is found, the completion or
                // cancellation falls back to a plain purchase with the card from the request.
                if (mCardPreAutoWasNotFound)
                {
                    type = priroRel.TransactionType.CreditCardPurchase;
                    terminalId = PINPad.TERMINAL_ID;
                    creditCardNumber = postPaymentRequest.CreditCard.CardNumber;
                    creditCardExpiry = postPaymentRequest.CreditCard.ExpireDate.Replace("/", "");
                    operId = postPaymentRequest.HotelID;
                    amount = postPaymentRequest.Amount.ToString("0.00", CultureInfo.InvariantCulture);
                    refNum = ctsa.MasterDetail.FOLIO_CODE.Value.ToString() + "A"; ;
                }
            }

            // OperatorID is cut to its first 16 characters before it goes into the request.
            if (operId.Length > 16) operId = operId.Substring(0, 16);
            #endregion

            //AlleRel$CCSALE$TerminalID=7004001$OperatorID=HOTEL05$Amount=170.00$RefNum=244331A$
            string output = "AlleRel$" + type + "$" +
            (string.IsNullOrEmpty(terminalId) == true ? string.Empty : "TerminalID=" + terminalId + "$") +
            (string.IsNullOrEmpty(uniqueId) == true ? string.Empty : "UniqueID=" + uniqueId + "$") +
            (string.IsNullOrEmpty(operId) == true ? string.Empty : "OperatorID=" + operId + "$") +
            (string.IsNullOrEmpty(amount) == true ? string.Empty : "Amount=" + amount + "$") +
            (string.IsNullOrEmpty(originalAmount) == true ? string.Empty : "OriginalAmount=" + originalAmount + "$") +
            (string.IsNullOrEmpty(cashBack) == true ? string.Empty : "Cashback=" + cashBack + "$") +
            (string.IsNullOrEmpty(authorizationNumber) == true ? string.Empty : "AuthorizationNumber=" + authorizationNumber + "$") +
            (string.IsNullOrEmpty(creditCardNumber) == true ? string.Empty : "CreditCardNumber=" + creditCardNumber + "$") +
            (string.IsNullOrEmpty(creditCardExpiry) == true ? string.Empty : "CreditCardExpiry=" + creditCardExpiry + "$") +
            (string.IsNullOrEmpty(refNum) == true ? string.Empty : "RefNum=" + refNum + "$") +
            (string.IsNullOrEmpty(receiptString) == true ? string.Empty : "ReceiptString=" + receiptString + "#");

            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "ConstructTenderRetailRequest: terminalId = " + terminalId);
            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "ConstructTenderRetailRequest: uniqueID = " + uniqueId);
            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "ConstructTenderRetailRequest: operatorId = " + operId);
            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "ConstructTenderRetailRequest: amount = " + amount);
            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "ConstructTenderRetailRequest: originalAmount = " + originalAmount);
            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "ConstructTenderRetailRequest: authorizationNumber = " + authorizationNumber);
            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "ConstructTenderRetailRequest: refNum = " + refNum);

            return output;
        }

        /// <summary>
        /// This method is used to load all the credit card information from the hardware table.
        /// </summary>
        /// <param name="computerName">The user name of the computer which is used to find the PinPad information.</param>
        /// <param name="creditCard">The credit card</param>
        /// <returns>true if we have found all the required credit card information, false otherwise.</returns>
        private bool GetAllSettings(string computerName, CreditCardInfo creditCard)
        {
            bool allSettingsAreLoaded = false;
            int workstationNumber = 0;
            //If credit card number is empty we want to get the 1 from settings.
            if (string.IsNullOrEmpty(creditCard.CardNumber))
            {
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "GetAllSettings: computerName = " + computerName);

                WORKSTATION workstationItem = _database.LoadAllObjects<WORKSTATION>(item => item.COMPUTER_NAME.Equals(computerName)).FirstOrDefault();

                if (workstationItem == null)
                {
                    _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, "GetAllSettings: workstation object is null");
                }
                else
                {
                    workstationNumber = workstationItem.RECORD_NO;
                    _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "GetAllSettings: myWorkstation.RECORD_NO = " + workstationItem.RECORD_NO);
                }
            }

            // Only an active PIN pad is accepted. The interface is loaded only after a PIN pad is
            // found, and both must exist for the request to be sent.
            PINPad = _database.LoadAllObjects<PINPAD>(item => item.WORKSTATION.Value.Equals(workstationNumber) && item.IS_ACTIVE.Equals(true)).FirstOrDefault();

            if (PINPad == null)
            {
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, "GetAllSettings: PINPad object is null");
            }
            else
            {
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "GetAllSettings: PINPad.TERMINAL_ID = " + PINPad.TERMINAL_ID);

                FendevanInterface = _database.LoadAllObjects<INTERFACE>(item => item.INTERFACE_NUMBER.Equals(_informationContractLog.Hotel.Interface.InterfaceNumber)).FirstOrDefault();

                if (FendevanInterface == null)
                {
                    _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, "GetAllSettings: _fendevanInterface object is null");
                }
                else
                {
                    allSettingsAreLoaded = true;
                    _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Info, "GetAllSettings: FendevanInterface.INTERFACE_NUMBER = " + FendevanInterface.INTERFACE_NUMBER);
                }
            }

            return allSettingsAreLoaded;
        }

        /// <summary>
        /// Get the credit card number and expiry date using its token from hToken using pci_token_common.
        /// </summary>
        /// <param name="mCardPreAuto">This parameter if of type M_CARD. We get all the required parameter here.</param>
        /// <param name="creditCardNumber">Credit Card Number</param>
        /// <param name="creditCardExpiry">Credit Card Expire Date</param>
        /// <returns>True if we successfuly found the card, false otherwise.</returns>
        private bool GetCreditCardNumberAndExpiryFromToken(M_CARD_PRE_AUTO mCardPreAuto, ref string creditCardNumber, ref string creditCardExpiry)
        {
            bool creditCardWasFound = false;
            //Find record
            M_CARD mCard = _database.LoadAllObjects<M_CARD>(item => item.MC_RECORD_NO.Equals(mCardPreAuto.MC_RECORD_NO)).FirstOrDefault();
            //Verification of null on the mini card.
            if (mCard == null)
            {
                _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Verify, "Erreur dans FendevanSendCommand.cs méthode GetCreditCardNumberAndExpiryFromToken, M_CARD a retourné null.")), true);
                _logManager.LogProblem(_informationContractLog, String.Empty, "Erreur dans FendevanSendCommand.cs méthode GetCreditCardNumberAndExpiryFromToken, M_CARD a retourné null.", ErrorOrigin.Belsatra);
            }
            else
            {
                //Find interface using the transaction type
                InterfaceItem interfaceItem = new InterfaceItem(_logManager, _database);
                // A null interface record is logged, but the next lines still dereference it.
                interfaceItem.Get(Protocol.hToken);

                //Verification of null on Interface.
                if (interfaceItem.DBInterfaceRecord == null)
                {
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ConnectionToTokenRefused, "Erreur dans FendevanSendCommand.cs méthode GetCreditCardNumberAndExpiryFromToken, interface hToken a retourné null.")), true);
                    _logManager.LogProblem(_informationContractLog, String.Empty, "Erreur dans FendevanSendCommand.cs méthode GetCreditCardNumberAndExpiryFromToken, interface hToken a retourné null.", ErrorOrigin.Belsatra);
                }

                //pci_token_common.dll, method GetNumberFromToken
                PCICreditCardV31  pciCreditCardV31 = new PCICreditCardV31(mCard.MC_RECORD_NO, mCard.TOKEN_ID, mCard.CRYPTED_NUMBER, mCard.NUMBER, mCard.EXPIRY, mCard.HOLDER, mCard.COMPANY_NO);
                pciCreditCardV31.GetNumberFromToken(interfaceItem.DBInterfaceRecord.READ_FILENAME, _informationContractLog.Hotel.HotelNo);

                //Verification of null on the credit card number.
                if (string.IsNullOrEmpty(pciCreditCardV31.Number))
                {
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.FailToProcessTransaction,"Erreur dans FendevanSendCommand.cs méthode GetCreditCardNumberAndExpiryFromToken, numéro de carte de crédit non trouvé.")), true);
                    _logManager.LogProblem(_informationContractLog, string.Empty, "Erreur dans FendevanSendCommand.cs méthode GetCreditCardNumberAndExpiryFromToken, numéro de carte de crédit non trouvé.", ErrorOrigin.Belsatra);
                }
                else
                {
                    //Output
                    creditCardNumber = pciCreditCardV31.Number;
                    creditCardExpiry = mCard.EXPIRY.Substring(5, 2) + mCard.EXPIRY.Substring(2, 2);
                    creditCardWasFound = true;
                }
            }
            return creditCardWasFound;
        }

        /// <summary>
        /// This method is used to get the Virtual Pinpad in TenderRetail. This TerminalId will override the one in the hardware table.
        /// If the Virtual PinPad is not found in pinpad table, preauth completion will fail.
        /// </summary>
        /// <param name="desjardinsResponse">This field is used to determine the TerminalId and the merchant.</param>
        private void GetVirtualPINPad(string desjardinsResponse)
        {
            //The terminal ID to find in response.
            string terminalIdResponse = "ECR=";
            //Search the key terminalIdResponse in the desjardins response.
            int firstPartOfId = desjardinsResponse.IndexOf(terminalIdResponse) + terminalIdResponse.Length;
            //Once we have found the beginning of the pin pad, we need to get to the end of it.
            int lastPartOfId = desjardinsResponse.IndexOf("\x001Cc");
            //We start from the first character and stop just before the separator character.
            string virtualPINPadTerminalId = desjardinsResponse.Substring(firstPartOfId, lastPartOfId - firstPartOfId);
            //Search for that Virtual PinPad. Please note that we are removing the WORKSTATION, is active to just test IP. It has no impact as this PinPad will be used only for this transaction.
            PINPad = _database.LoadAllObjects<PINPAD>(item => item.TERMINAL_ID.Equals(virtualPINPadTerminalId)).FirstOrDefault();
        }

        /// <summary>
        /// Verify the amount to set and compare with maxAmount to set the max rule.
        /// </summary>
        /// <param name="interfacePreAutoRuleItem"></param>
        /// <param name="actualAmount"></param>
        /// <returns></returns>
        private decimal SetPreAuthAmountToMaxAmount(InterfacePreAutoRuleItem interfacePreAutoRuleItem, decimal actualAmount)
        {
            decimal amount = actualAmount;
            //Define that when max amount is greted than 0.
            if (interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT > 0.00m && amount > interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT)
                amount = interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT;
            return amount;
        }

        /// <summary>
        /// Unmask the credit card number in the receipt related to Desjardins.
        /// </summary>
        /// <param name="desjardinsResponseMasked"></param>
        /// <param name="creditCardNumber"></param>
        /// <returns></returns>
        string UnmaskCCNumberInDesjardinsResponse(string desjardinsResponseMasked, string creditCardNumber)
        {
            string receiptString = desjardinsResponseMasked;
            //Find initial position
            int beginPoint = desjardinsResponseMasked.IndexOf("CRN:");

            // A marker at position 0 or absent (-1) leaves the receipt unchanged.
            if (beginPoint > 0)
            {
                //Add lenght because we don't want to consider the 4 letter found "CRN:"
                beginPoint += 4;
                //Find final position
                int endPoint = desjardinsResponseMasked.IndexOf((char)28, beginPoint);
                //Store value to optimize being
                int mcRecordNo = desjardinsResponseMasked.IndexOf("\x1cm_card.mc_record_no=");

                try
                {
                    //We get the first part before the card number without it + the good card number + the rest of the message 
                    receiptString = desjardinsResponseMasked.Substring(0, beginPoint) + creditCardNumber +
                                    receiptString.Substring(endPoint, mcRecordNo - endPoint);
                }
                catch
                {
                    _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, "UnmaskCCNumberInDesjardinsResponse: Unable to unmask credit card number.");
                }
            }

            return receiptString;
        }
    }
}
