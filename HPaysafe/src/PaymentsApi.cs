/*
 * Runs one Paysafe card transaction for a payment card and reports the outcome as text.
 * ProcessPayment logs the request, builds a gateway client from the stored credentials, and
 * switches on the card's transaction type to one private method. Each of those methods builds a
 * request from _paymentCard, sends it through the card payments service, logs the reply and
 * returns the reply's text, or the exception text if any step throws. The enum gives the numeric
 * transaction codes, with extra names that share those numbers. Logging is optional: a null logger
 * skips every log call.
 */
using csLog;
using csLog.Data;
using Paysafe;
using Paysafe.CardPayments;
using Paysafe.Common;
using System;
using Environment = System.Environment;

namespace HPaysafe {
	/// <summary>
	/// Members without an explicit value are numbered from zero, so Authorization is 0,
	/// Verification is 9 and None is 10. Each later alias reuses one of those numbers and adds no
	/// new value.
	/// </summary>
	public enum TransactionType {
		Authorization,
		AuthorizationReversal, // void
		AuthorizationSettlement, // capture
		Deposit,
		DepositReversal, // void
		Purchase,
		PurchaseReversal, // void
		Refund,
		RefundReversal, // void
		Verification,
		None,

		// The names 009 (hAPIFendevan) uses for the same members: it sends, saves and prints its
		// receipts with these. Clarion passes the numbers above, so these only join them.
		Preauth = Authorization,
		Auth = Authorization,
		Pay = Authorization, // a pre-authorization taken
		Sale = AuthorizationReversal, // 009 sends a pre-authorization void as Sale
		AuthReversal = AuthorizationReversal,
		Cancel = AuthorizationReversal, // a pre-authorization voided
		Settlement = AuthorizationSettlement,
		Complete = AuthorizationSettlement,
		SettlementPre = AuthorizationSettlement, // a sale after a pre-authorization
		/// <summary>
		/// CreditCard and SettlementFinal both equal Purchase, so ProcessPayment sends them to
		/// Purchase, which settles in the same call.
		/// </summary>
		CreditCard = Purchase,
		SettlementFinal = Purchase,
		DebitCardReversal = PurchaseReversal,
		VoidReturn = Refund, // printed as a return
		Credit = Refund,
		DebitCardAuthorization = RefundReversal, // printed as a void return
		NoTransValid = None
	}

	/// <summary>
	/// Each instance runs one transaction for the card and credentials it was built with.
	/// </summary>
	public class PaymentsApi {
		/// <summary>
		/// Converts currency units to the integer base units the gateway expects, e.g. 12.345 * 100
		/// = 1234.5, cast to 1234.
		/// </summary>
		private const int CurrencyBaseUnitsMultiplier = 100;

		/// <summary>
		/// Holds the gateway credentials and the IsDemo flag, which picks the environment and adds
		/// the DEMO banner to the first log.
		/// </summary>
		private readonly ApiClient _apiClient;
		/// <summary>
		/// Supplies every request field. AuthorizationId is sent as an authorization id, a
		/// settlement id or a refund id, depending on the operation.
		/// </summary>
		private readonly PaymentCard _paymentCard;
		/// <summary>
		/// Null when the two-argument constructor is used, or when a null logger is passed in.
		/// </summary>
		private readonly LoggerObject _logger;

		/// <summary>
		/// No logger is created here, so every _logger?.Log call is skipped for instances built
		/// this way.
		/// </summary>
		public PaymentsApi(ApiClient apiClient, PaymentCard paymentCard) {
			this._apiClient = apiClient;
			this._paymentCard = paymentCard;
		}

		/// <summary>
		/// Paysafe constructor
		/// </summary>
		/// <param name="apiClient">API client info</param>
		/// <param name="paymentCard">payment info</param>
		/// <param name="hotelNo">hotel number for logging</param>
		public PaymentsApi(ApiClient apiClient, PaymentCard paymentCard,
			int hotelNo, string serviceName, int servicePort) {
			this._apiClient = apiClient;
			this._paymentCard = paymentCard;

			// Only this constructor creates its own logger, and it calls Init with the hotel
			// number, service name and port before this class logs anything.
			_logger = new LoggerObject();
			_logger.Init(hotelNo, serviceName, servicePort);
		}

		public PaymentsApi(ApiClient apiClient, PaymentCard paymentCard, LoggerObject logger) {
			_apiClient = apiClient;
			_paymentCard = paymentCard;
			// The caller's logger is used as given. A null one turns logging off, as with the
			// two-argument constructor.
			_logger = logger;
		}

		/// <summary>
		/// The first log lists RefNumber, type, amount, expiry and zip only; card number and CVV
		/// are left out.
		/// </summary>
		public string ProcessPayment() {
			// Alias names share numbers with the main members, so the printed TrnType may show
			// either name for the same value. Enum.ToString does not fix which name is used.
			_logger?.Log(
				(_apiClient.IsDemo ? "***   Paysafe DEMO is ON   ***" + Environment.NewLine : string.Empty) +
				"Ref: " + _paymentCard.RefNumber + Environment.NewLine +
				$"Transaction: {_paymentCard.TrnType}{Environment.NewLine}" +
				$"Amount: {_paymentCard.Amount}{Environment.NewLine}" +
				$"Month: {_paymentCard.ExpireMonth}{Environment.NewLine}" +
				$"Year: {_paymentCard.ExpireYear}{Environment.NewLine}" +
				"ZipCode: " + _paymentCard.ZipCode + string.Empty, LogSeverity.Debug);

			// Stays empty when TrnType holds a number outside 0 to 10, because the default case
			// does nothing.
			string resultMessage = string.Empty;
			// A new gateway client is built for every call, from the credentials in _apiClient.
			var client = PaysafeApiClient(_apiClient);

			// The switch matches on numbers, so an alias reaches the case of the member it equals.
			// For example, Sale (1) runs VoidAuthorization and Credit (7) runs Refund.
			switch (_paymentCard.TrnType) {
				case TransactionType.Authorization:
					resultMessage = Authorization(client);
					break;
				case TransactionType.AuthorizationReversal: // void
					resultMessage = VoidAuthorization(client);
					break;
				case TransactionType.AuthorizationSettlement: // capture
					resultMessage = Settlement(client);
					break;
				// A Deposit goes through the same path as Purchase, so both authorize and settle
				// in one step.
				case TransactionType.Deposit: // = Purchase
					resultMessage = Purchase(client);
					break;
				case TransactionType.DepositReversal: // void
					resultMessage = VoidPurchase(client);
					break;
				case TransactionType.Purchase:
					resultMessage = Purchase(client);
					break;
				case TransactionType.PurchaseReversal: // void
					resultMessage = VoidPurchase(client);
					break;
				case TransactionType.Refund:
					resultMessage = Refund(client);
					break;
				case TransactionType.RefundReversal: // void
					resultMessage = VoidRefund(client);
					break;
				case TransactionType.Verification:
					resultMessage = Verification(client);
					break;
				// None returns a plain message; any enum value not listed leaves the result as an
				// empty string.
				case TransactionType.None:
					resultMessage = "Not valid transaction type";
					break;
				default:
					break;
			}
			// The result can be gateway reply text, exception text, the None message or an empty
			// string. Callers must read the string to tell success from failure.
			return resultMessage;
		}

		/// <summary>
		/// Transaction #2
		/// </summary>
		private string Authorization(PaysafeApiClient client) {
			// Places a hold without settling it. Settlement or VoidAuthorization later sends
			// _paymentCard.AuthorizationId to act on that hold.
			try {
				// Only the last four card digits are logged. A card number shorter than four
				// characters makes Substring throw, and a null one throws too. Both cases land in
				// the catch below and are returned as text before any request is sent.
				_logger?.Log(
					"hPaysafe: Authorization (pre-auth)" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					$"Amount = {_paymentCard.Amount}{Environment.NewLine}" +
					"CardNumber (last 4 digits) = " + _paymentCard.CardNumber.Substring(_paymentCard.CardNumber.Length - 4) + Environment.NewLine + string.Empty, LogSeverity.Info);

				// The amount is scaled to base units, so 50.00 is sent as 5000.
				Authorization response = client.cardPaymentService().authorize(new Authorization
							.AuthorizationBuilder()
						.merchantRefNum(_paymentCard.RefNumber)
						.amount((int)(_paymentCard.Amount * CurrencyBaseUnitsMultiplier))
						.settleWithAuth(false)
						.card()
							.cardNum(_paymentCard.CardNumber)
							.cvv(_paymentCard.Cvv)
							.cardExpiry()
								.month(_paymentCard.ExpireMonth)
								.year(_paymentCard.ExpireYear)
							.Done()
						.Done()
						.billingDetails()
							.zip(_paymentCard.ZipCode)
						.Done()
					.Build());

				_logger?.Log(
					"hPaysafe: Authorization (pre-auth)" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				// The reply object's ToString text is what ProcessPayment returns to the caller.
				return response.ToString();
			} catch (Exception ex) {
				// Failures from logging, building the request or the gateway call are logged and
				// returned as the exception's text, not thrown to the caller.
				_logger?.Log(ex);
				return ex.ToString();
			}
		}

		/// <summary>
		/// IsDemo picks the test or live environment; the account number is passed to the client
		/// here, not per request.
		/// </summary>
		private PaysafeApiClient PaysafeApiClient(ApiClient apiClient) {
			// Called once per ProcessPayment, so a change to the credentials takes effect on the
			// next call. The account number is fixed for the client, not set per request.
			return new PaysafeApiClient(apiClient.ApiKey, apiClient.ApiSecret, apiClient.IsDemo ? Paysafe.Environment.TEST : Paysafe.Environment.LIVE, apiClient.AccountNumber);
		}

		/// <summary>
		/// Transaction #3
		/// </summary>
		private string Purchase(PaysafeApiClient client) {
			// Same request as Authorization except settleWithAuth(true), so the gateway captures
			// the funds in the same call.
			try {
				_logger?.Log(
					"hPaysafe: Purchase" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					$"Amount = {_paymentCard.Amount}{Environment.NewLine}" +
					"CardNumber (last 4 digits) = " + _paymentCard.CardNumber.Substring(_paymentCard.CardNumber.Length - 4) + Environment.NewLine + string.Empty, LogSeverity.Info);

				Authorization response = client.cardPaymentService().authorize(new Authorization
							.AuthorizationBuilder()
						.merchantRefNum(_paymentCard.RefNumber)
						.amount((int)(_paymentCard.Amount * CurrencyBaseUnitsMultiplier))
						.settleWithAuth(true)
						.card()
							.cardNum(_paymentCard.CardNumber)
							.cvv(_paymentCard.Cvv)
							.cardExpiry()
								.month(_paymentCard.ExpireMonth)
								.year(_paymentCard.ExpireYear)
							.Done()
						.Done()
						.billingDetails()
							.zip(_paymentCard.ZipCode)
						.Done()
					.Build());

				_logger?.Log(
					"hPaysafe: Purchase" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				return response.ToString();
			} catch (Exception ex) {
				_logger?.Log(ex);
				return ex.ToString();
			}
		}

		/// <summary>
		/// Transaction #11
		/// </summary>
		private string Refund(PaysafeApiClient client) {
			try {
				// The card number, CVV and expiry are not needed here. Only the reference,
				// AuthorizationId and amount are used.
				_logger?.Log(
					"hPaysafe: Refund" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					"AuthorizationId = " + _paymentCard.AuthorizationId + Environment.NewLine +
					$"Amount = {_paymentCard.Amount}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				// Amount may be below the original total to refund only part of it.
				var refund = new Refund.RefundBuilder()
					.merchantRefNum(_paymentCard.RefNumber)
					.settlementId(_paymentCard.AuthorizationId)
					.amount((int)(_paymentCard.Amount * CurrencyBaseUnitsMultiplier))
					.Build();

				// The refund is sent to the same card payments service that made the settlement.
				Refund response = client.cardPaymentService().refund(refund);

				_logger?.Log(
					"hPaysafe: Refund" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				return response.ToString();
			} catch (Exception ex) {
				_logger?.Log(ex);
				return ex.ToString();
			}
		}

		/// <summary>
		/// Transactions #8, #12
		/// </summary>
		private string Settlement(PaysafeApiClient client) {
			try {
				_logger?.Log(
					"hPaysafe: Settlement (pre-auth capture)" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					"AuthorizationId = " + _paymentCard.AuthorizationId + Environment.NewLine +
					$"Amount = {_paymentCard.Amount}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				// Captures up to the amount given against the hold named by AuthorizationId. For
				// example, 80.00 becomes 8000 base units.
				var settlement = new Settlement.SettlementBuilder()
					.merchantRefNum(_paymentCard.RefNumber)
					.authorizationId(_paymentCard.AuthorizationId)
					.amount((int)(_paymentCard.Amount * CurrencyBaseUnitsMultiplier))
					.Build();

				// The reply is a Settlement object, and its text is returned the same way as the
				// other operations.
				Settlement response = client.cardPaymentService().settlement(settlement);

				_logger?.Log(
					"hPaysafe: Settlement (pre-auth capture)" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				return response.ToString();
			} catch (Exception ex) {
				_logger?.Log(ex);
				return ex.ToString();
			}
		}

		/// <summary>
		/// Transaction #18
		/// </summary>
		private string VoidAuthorization(PaysafeApiClient client) {
			try {
				_logger?.Log(
					"hPaysafe: VoidAuthorization (pre-auth cancelled)" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					"AuthorizationId = " + _paymentCard.AuthorizationId + Environment.NewLine +
					$"Amount = {_paymentCard.Amount}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				// Unlike VoidPurchase and VoidRefund, this reversal sends an amount as well as the
				// authorization id.
				var authReversal = new AuthorizationReversal.AuthorizationReversalBuilder()
					.merchantRefNum(_paymentCard.RefNumber)
					.amount((int)(_paymentCard.Amount * CurrencyBaseUnitsMultiplier))
					.authorizationId(_paymentCard.AuthorizationId)
					.Build();

				// reverseAuth acts on the hold made by Authorization, not on a settlement.
				AuthorizationReversal response = client.cardPaymentService().reverseAuth(authReversal);

				_logger?.Log(
					"hPaysafe: VoidAuthorization (pre-auth cancelled)" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				return response.ToString();
			} catch (Exception ex) {
				_logger?.Log(ex);
				return ex.ToString();
			}
		}

		/// <summary>
		/// Transaction #5
		/// </summary>
		private string VoidPurchase(PaysafeApiClient client) {
			try {
				// No amount is logged here because none is sent.
				_logger?.Log(
					"hPaysafe: VoidPurchase (purchase cancelled)" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					"AuthorizationId = " + _paymentCard.AuthorizationId + Environment.NewLine + string.Empty, LogSeverity.Info);

				// Only the reference and AuthorizationId, used as the settlement id, go into the
				// request, and no amount is set. Both Deposit and Purchase reversals arrive here.
				var settlement = new Settlement.SettlementBuilder()
					.merchantRefNum(_paymentCard.RefNumber)
					.id(_paymentCard.AuthorizationId)
					.Build();

				// cancelSettlement takes the same Settlement type that Settlement sends, built
				// here with an id instead of an authorizationId.
				Settlement response = client.cardPaymentService().cancelSettlement(settlement);

				_logger?.Log(
					"hPaysafe: VoidPurchase (purchase cancelled)" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				return response.ToString();
			} catch (Exception ex) {
				_logger?.Log(ex);
				return ex.ToString();
			}
		}

		/// <summary>
		/// Transaction #19
		/// </summary>
		private string VoidRefund(PaysafeApiClient client) {
			try {
				_logger?.Log(
					"hPaysafe: VoidRefund (refund cancelled)" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					"AuthorizationId = " + _paymentCard.AuthorizationId + Environment.NewLine + string.Empty, LogSeverity.Info);

				// AuthorizationId is used as the refund's own id. The caller must pass the id of
				// the refund to cancel, not of the original payment.
				var refund = new Refund.RefundBuilder()
					.merchantRefNum(_paymentCard.RefNumber)
					.id(_paymentCard.AuthorizationId)
					.Build();

				// cancelRefund returns a Refund object, and its text is returned like the other
				// replies.
				Refund response = client.cardPaymentService().cancelRefund(refund);

				_logger?.Log(
					"hPaysafe: VoidRefund (refund cancelled)" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				return response.ToString();
			} catch (Exception ex) {
				_logger?.Log(ex);
				return ex.ToString();
			}
		}

		/// <summary>
		/// Transaction #1
		/// </summary>
		private string Verification(PaysafeApiClient client) {
			// Verification is the only card-bearing request with no amount. It sends the card,
			// CVV, expiry and zip code only.
			try {
				_logger?.Log(
					"hPaysafe: Verification" + Environment.NewLine +
					"RefNumber = " + _paymentCard.RefNumber + Environment.NewLine +
					"CardNumber (last 4 digits) = " + _paymentCard.CardNumber.Substring(_paymentCard.CardNumber.Length - 4) + Environment.NewLine + string.Empty, LogSeverity.Info);

				// The request is built in the same nested card, expiry and billing structure as
				// Authorization and Purchase.
				Verification response = client.cardPaymentService().verify(new Verification
							.VerificationBuilder()
						.merchantRefNum(_paymentCard.RefNumber)
						.card()
							.cardNum(_paymentCard.CardNumber)
							.cvv(_paymentCard.Cvv)
							.cardExpiry()
								.month(_paymentCard.ExpireMonth)
								.year(_paymentCard.ExpireYear)
							.Done()
						.Done()
						.billingDetails()
							.zip(_paymentCard.ZipCode)
						.Done()
						.Build());

				_logger?.Log(
					"hPaysafe: Verification" + Environment.NewLine +
					$"Paysafe response = {response}{Environment.NewLine}" + string.Empty, LogSeverity.Info);

				// The reply text is returned unchanged, so the caller judges whether the card
				// passed.
				return response.ToString();
			} catch (Exception ex) {
				_logger?.Log(ex);
				return ex.ToString();
			}
		}
	}
}
