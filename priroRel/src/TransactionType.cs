/*
 * Holds the two-character transaction codes that select an administrative, batch, credit, debit or
 * gift-card operation, each exposed as a static read-only string. Every getter returns a fixed
 * value; nothing is computed or changed at run time.
 */
namespace priroRel
{
	public class TransactionType
	{
		/// <summary>
		/// Getter-only auto-properties with initializers are set once, when the type is
		/// initialized, and cannot be reassigned afterwards.
		/// </summary>
		public static string AdminAreYouThere { get; } = "AT";
		public static string AdminMultiDeviceStatus { get; } = "XO";
		public static string AdminPINPadInitialization { get; } = "TI";
		public static string AdminSwipeCard { get; } = "SW";

		public static string BatchTransactionDetail { get; } = "TD";
		public static string BatchTransactionSettle { get; } = "TS";
		public static string BatchTransactionTotal { get; } = "TT";

		/// <summary>
		/// In the card codes, the second digit follows the card kind: purchase is "00", "01" and
		/// "03", and refund is "40", "41" and "43", for credit, debit and gift card.
		/// </summary>
		public static string CreditCardPurchase { get; } = "00";
		public static string CreditCardPurchaseCorrection { get; } = "30";
		public static string CreditCardRefund { get; } = "40";
		public static string CreditCardRefundCorrection { get; } = "50";
		public static string CreditCardPreAuth { get; } = "10";
		public static string CreditCardPreAuthCompletion { get; } = "60";
		/// <summary>
		/// "P0" is the only card code that starts with a letter.
		/// </summary>
		public static string CreditCardPreAuthVoid { get; } = "P0";

		public static string DebitCardPurchase { get; } = "01";
		public static string DebitCardPurchaseCorrection { get; } = "31";
		public static string DebitCardRefund { get; } = "41";
		public static string DebitCardRefundCorrection { get; } = "51";

		/// <summary>
		/// These gift-card codes are kept in private readonly fields behind explicit getters, which
		/// gives callers the same fixed values as the auto-properties above.
		/// </summary>
		private static readonly string desjardinsGiftCardActivation = "23";
		public static string DesjardinsGiftCardActivation
		{
			get { return desjardinsGiftCardActivation; }
		}

		private static readonly string desjardinsGiftCardBalanceInquiry = "D3";
		public static string DesjardinsGiftCardBalanceInquiry
		{
			get { return desjardinsGiftCardBalanceInquiry; }
		}
		private static readonly string desjardinsGiftCardCancel = "B3";
		public static string DesjardinsGiftCardCancel
		{
			get { return desjardinsGiftCardCancel; }
		}
		private static readonly string desjardinsGiftCardPurchase = "03";
		public static string DesjardinsGiftCardPurchase
		{
			get { return desjardinsGiftCardPurchase; }
		}
		private static readonly string desjardinsGiftCardRefund = "43";
		public static string DesjardinsGiftCardRefund
		{
			get { return desjardinsGiftCardRefund; }
		}
	}
}
