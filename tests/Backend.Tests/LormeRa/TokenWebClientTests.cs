/*
 * Drives TokenWebClient and PCICreditCardV31 against TokenPeer through a whole token cycle, and
 * checks how numbers too short for a brand are masked.
 */
using System.Collections.Generic;
using global::LormeRa;
using global::LormeRa.CreditCard;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public class TokenWebClientTests
    {
        [Fact]
        public void TokenServiceIsTestedABatchIsTokenisedAndACardGoesThereAndBack()
        {
            // Four requests: the connection test, the batch, the card's token and the lookup by
            // token.
            using (var peer = new TokenPeer(4))
            {
                var client = new TokenWebClient(peer.Url);
                Assert.Equal(TokenWebClient.SuccessKey, client.ConnectionTest());

                var batch = client.Create(new Dictionary<string, object> { { "hotel", "12" }, { "pans", new List<string> { "4111111111111111", "5555555555554444" } } }, 10000);
                // 017 checks the reply as Create, 018 as Created, PCICreditCardV31 as Token: one reply.
                Assert.Equal(WebResponseResult.ActionEnum.Created, batch.Action);
                Assert.Equal(new[] { "T1", "T2" }, batch.TextList);
                Assert.Contains("POST /pans {\"hotel\":\"12\",\"pans\":[\"4111111111111111\",\"5555555555554444\"]}", peer.Requests);

                // The card's POST is the peer's third PAN, so its token is T3. The expiry given as
                // month 3 of 2030 comes out as that month's last day.
                var card = new PCICreditCardV31(peer.Url, 12, "3782-822463-10005", 3, 2030, "Jane Doe");
                Assert.Equal(("T3", "3782 ****** *0005", "AE", "2030-03-31"), (card.TokenId, card.NumberMasked, card.CompanyNameShort, card.ExpiryYYYY_MM_DD));

                card.GetNumberFromToken(peer.Url, 12);
                // The number comes back without the dashes it was given with.
                Assert.Equal("378282246310005", card.Number);
            }
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("--", "")]
        [InlineData("123", "***")]
        public void ANumberTooShortForABrandIsMaskedWhole(string number, string masked)
        {
            // A number of only dashes masks to nothing and three digits mask to three stars, and
            // none of them gets a brand.
            var card = new PCICreditCardV31(number, 3, 2030, "Jane Doe");
            Assert.Equal((masked, "NA"), (card.NumberMasked, card.CompanyNameShort));
        }
    }
}
