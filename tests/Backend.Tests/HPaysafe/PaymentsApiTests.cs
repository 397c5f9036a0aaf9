/*
 * Sends one card transaction through PaymentsApi.ProcessPayment and checks the text it returns.
 * The gateway declines unless the static Paysafe.Gateway.Approves is set, so the approving test
 * resets it in finally and later tests see declines again.
 */
using HPaysafe;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.HPaysafe
{
    /// <summary>One card transaction through PaymentsApi, on the gateway stand-in (declines unless the test approves).</summary>
    [Collection("Belsatra")]
    public class PaymentsApiTests
    {
        static string Process(TransactionType type, string card = "4111111111111111", string authorizationId = null)
        {
            var client = new ApiClient { ApiKey = "key", ApiSecret = "secret", AccountNumber = "1001" };
            // Every call uses the same card request and varies only the type, the card number and
            // the authorization id. The amount 80.005 reaches the gateway as 8000 cents, as the
            // approved test checks.
            return new PaymentsApi(client, new PaymentCard { TrnType = type, RefNumber = "REF1", CardNumber = card, ExpireMonth = 12, ExpireYear = 2030, Cvv = "123", Amount = 80.005m, AuthorizationId = authorizationId, ZipCode = "H0H0H0" }).ProcessPayment();
        }

        [Fact]
        public void PurchaseIsDeclinedByDefault()
        {
            Assert.Contains("DECLINED", Process(TransactionType.Purchase));
        }

        [Fact]
        public void ApprovedPurchaseAnswersTheGatewaysJsonInCents()
        {
            Paysafe.Gateway.Approves = true;
            try
            {
                string response = Process(TransactionType.Purchase);
                Assert.StartsWith("{\"links\":[{\"rel\":\"self\",\"href\":\"", response);
                var json = JObject.Parse(response);
                Assert.Equal("COMPLETED", (string)json["status"]);
                Assert.Equal(8000, (int)json["amount"]);
                Assert.Equal("REF1", (string)json["merchantRefNum"]);
                // The card type and the last four digits in the answer are derived from the card
                // number sent.
                Assert.Equal("VI", (string)json["card"]["type"]);
                Assert.Equal("1111", (string)json["card"]["lastDigits"]);
                // The kiosk's names for the same members: a capture of a pre-authorization is a settlement.
                Assert.Equal("PENDING", (string)JObject.Parse(Process(TransactionType.Settlement, authorizationId: "A1"))["status"]);
            }
            finally { Paysafe.Gateway.Approves = false; }
        }

        [Fact]
        public void NoneIsRefusedAndAnEmptyCardIsAnInvalidRequest()
        {
            // The NoTransValid type gets a plain sentence back instead of gateway JSON, while an
            // empty card number still reaches the gateway and is rejected there.
            Assert.Equal("Not valid transaction type", Process(TransactionType.NoTransValid));
            Assert.Contains("INVALID_REQUEST", Process(TransactionType.Authorization, card: string.Empty));
        }
    }
}
