/*
 * Carries one card transaction's data: the transaction type, card details, amount, reference and
 * authorization identifiers, and billing address fields.
 */
namespace HPaysafe {
	public class PaymentCard {
		public TransactionType TrnType { get; set; }
		public string RefNumber { get; set; }
		public string CardNumber { get; set; }
		/// <summary>
		/// Month and year are stored as given, with no range check here.
		/// </summary>
		public int ExpireMonth { get; set; }
		public int ExpireYear { get; set; }
		public string Cvv { get; set; }
		public decimal Amount { get; set; }
		public string AuthorizationId { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Country { get; set; }
		public string ZipCode { get; set; }
		public string Phone { get; set; }
	}
}
