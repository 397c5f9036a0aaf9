// Stands in for the Paysafe SDK's client here: the credentials and account that 034 builds it with, and its card-payment
// service. Nothing is sent anywhere; Gateway decides each request.
using Paysafe.CardPayments;

namespace Paysafe
{
    public enum Environment
    {
        TEST,
        LIVE
    }

    public class PaysafeApiClient
    {
        public PaysafeApiClient(string apiKey, string apiSecret, Environment environment, string accountNumber)
        {
            ApiKey = apiKey;
            ApiSecret = apiSecret;
            Environment = environment;
            AccountNumber = accountNumber;
        }

        public string ApiKey { get; }
        public string ApiSecret { get; }
        public Environment Environment { get; }
        public string AccountNumber { get; }

        public CardPaymentService cardPaymentService()
        {
            return new CardPaymentService(this);
        }
    }

    /// <summary>
    /// The gateway's decision. It declines every request unless a test's own call sets Approves.
    /// </summary>
    public static class Gateway
    {
        public static bool Approves { get; set; }
    }
}
