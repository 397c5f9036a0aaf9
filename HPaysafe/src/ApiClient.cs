/*
 * Holds API key, secret and account number; demo mode defaults on.
 */
namespace HPaysafe {
	public class ApiClient {
		public bool IsDemo { get; set; } = true;
		public string ApiKey { get; set; }
		public string ApiSecret { get; set; }
		public string AccountNumber { get; set; }
	}
}
