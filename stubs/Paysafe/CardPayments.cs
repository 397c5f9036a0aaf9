// Stands in for the Paysafe SDK's card payments here: the requests 034 builds (authorization, settlement, refund,
// authorization reversal, verification) with their fluent builders, and the service that answers them. A request
// missing what it needs is refused; a complete one is declined unless Gateway.Approves, else answered with the
// gateway's JSON (ToString), built from the request.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Paysafe.Common;

namespace Paysafe.CardPayments
{
    public abstract class CardTransaction
    {
        internal string MerchantRefNum;
        internal int Amount;
        internal string Id;
        internal string AuthorizationId;
        internal string SettlementId;
        internal bool SettleWithAuth;
        internal string CardNum;
        internal string Cvv;
        internal int ExpiryMonth;
        internal int ExpiryYear;
        internal string Zip;

        internal string Link;
        internal string TxnTime;
        internal string Status;
        internal string AuthCode;
        internal int? AvailableToSettle;

        public override string ToString()
        {
            var json = new JObject
            {
                ["links"] = new JArray(new JObject { ["rel"] = "self", ["href"] = Link }),
                ["id"] = Id,
                ["merchantRefNum"] = MerchantRefNum,
                ["txnTime"] = TxnTime,
                ["status"] = Status,
                ["amount"] = Amount
            };
            if (AvailableToSettle.HasValue) json["availableToSettle"] = AvailableToSettle.Value;
            if (AuthCode != null) json["authCode"] = AuthCode;
            if (AuthorizationId != null) json["authorizationId"] = AuthorizationId;
            if (SettlementId != null) json["settlementId"] = SettlementId;
            if (!string.IsNullOrEmpty(CardNum))
                json["card"] = new JObject { ["type"] = CardType(CardNum), ["lastDigits"] = CardNum.Substring(CardNum.Length - 4), ["cardExpiry"] = new JObject { ["month"] = ExpiryMonth, ["year"] = ExpiryYear } };
            return json.ToString(Newtonsoft.Json.Formatting.None);
        }

        private static string CardType(string number)
        {
            if (number.StartsWith("4")) return "VI";
            if (number.StartsWith("34") || number.StartsWith("37")) return "AM";
            if (number.StartsWith("6011") || number.StartsWith("65")) return "DI";
            int two = int.Parse(number.Substring(0, 2)), four = int.Parse(number.Substring(0, 4));
            if ((two >= 51 && two <= 55) || (four >= 2221 && four <= 2720)) return "MC";
            return string.Empty;
        }
    }

    public class Authorization : CardTransaction
    {
        public class AuthorizationBuilder
        {
            private readonly Authorization request = new Authorization();
            private readonly CardBuilder<AuthorizationBuilder> cardBuilder;
            private readonly BillingDetailsBuilder<AuthorizationBuilder> billing;

            public AuthorizationBuilder()
            {
                cardBuilder = new CardBuilder<AuthorizationBuilder>(this);
                billing = new BillingDetailsBuilder<AuthorizationBuilder>(this);
            }

            public AuthorizationBuilder merchantRefNum(string value) { request.MerchantRefNum = value; return this; }
            public AuthorizationBuilder amount(int value) { request.Amount = value; return this; }
            public AuthorizationBuilder settleWithAuth(bool value) { request.SettleWithAuth = value; return this; }
            public CardBuilder<AuthorizationBuilder> card() { return cardBuilder; }
            public BillingDetailsBuilder<AuthorizationBuilder> billingDetails() { return billing; }

            public Authorization Build()
            {
                request.CardNum = cardBuilder.CardNum;
                request.Cvv = cardBuilder.Cvv;
                request.ExpiryMonth = cardBuilder.Expiry.Month;
                request.ExpiryYear = cardBuilder.Expiry.Year;
                request.Zip = billing.Zip;
                return request;
            }
        }
    }

    public class Verification : CardTransaction
    {
        public class VerificationBuilder
        {
            private readonly Verification request = new Verification();
            private readonly CardBuilder<VerificationBuilder> cardBuilder;
            private readonly BillingDetailsBuilder<VerificationBuilder> billing;

            public VerificationBuilder()
            {
                cardBuilder = new CardBuilder<VerificationBuilder>(this);
                billing = new BillingDetailsBuilder<VerificationBuilder>(this);
            }

            public VerificationBuilder merchantRefNum(string value) { request.MerchantRefNum = value; return this; }
            public CardBuilder<VerificationBuilder> card() { return cardBuilder; }
            public BillingDetailsBuilder<VerificationBuilder> billingDetails() { return billing; }

            public Verification Build()
            {
                request.CardNum = cardBuilder.CardNum;
                request.Cvv = cardBuilder.Cvv;
                request.ExpiryMonth = cardBuilder.Expiry.Month;
                request.ExpiryYear = cardBuilder.Expiry.Year;
                request.Zip = billing.Zip;
                return request;
            }
        }
    }

    public class Settlement : CardTransaction
    {
        public class SettlementBuilder
        {
            private readonly Settlement request = new Settlement();

            public SettlementBuilder merchantRefNum(string value) { request.MerchantRefNum = value; return this; }
            public SettlementBuilder authorizationId(string value) { request.AuthorizationId = value; return this; }
            public SettlementBuilder amount(int value) { request.Amount = value; return this; }
            public SettlementBuilder id(string value) { request.Id = value; return this; }
            public Settlement Build() { return request; }
        }
    }

    public class Refund : CardTransaction
    {
        public class RefundBuilder
        {
            private readonly Refund request = new Refund();

            public RefundBuilder merchantRefNum(string value) { request.MerchantRefNum = value; return this; }
            public RefundBuilder settlementId(string value) { request.SettlementId = value; return this; }
            public RefundBuilder amount(int value) { request.Amount = value; return this; }
            public RefundBuilder id(string value) { request.Id = value; return this; }
            public Refund Build() { return request; }
        }
    }

    public class AuthorizationReversal : CardTransaction
    {
        public class AuthorizationReversalBuilder
        {
            private readonly AuthorizationReversal request = new AuthorizationReversal();

            public AuthorizationReversalBuilder merchantRefNum(string value) { request.MerchantRefNum = value; return this; }
            public AuthorizationReversalBuilder amount(int value) { request.Amount = value; return this; }
            public AuthorizationReversalBuilder authorizationId(string value) { request.AuthorizationId = value; return this; }
            public AuthorizationReversal Build() { return request; }
        }
    }

    public class CardPaymentService
    {
        private readonly PaysafeApiClient client;
        private static readonly Random random = new Random();

        internal CardPaymentService(PaysafeApiClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// No request leaves the process in this stub: the checks here and in Answer decide the
        /// outcome, and the request object itself is filled in and returned, whereas the SDK sends
        /// the request to the Paysafe API and returns a new object read from its reply.
        /// </summary>
        public Authorization authorize(Authorization request)
        {
            RequireCard(request);
            Require(request.Amount > 0, "amount");
            Answer(request, "auths", "COMPLETED");
            // A random six-digit number stands in for the auth code that the gateway's reply would
            // carry.
            request.AuthCode = random.Next(100000, 1000000).ToString();
            request.AvailableToSettle = request.SettleWithAuth ? 0 : request.Amount;
            return request;
        }

        public Verification verify(Verification request)
        {
            RequireCard(request);
            Answer(request, "verifications", "COMPLETED");
            request.AuthCode = random.Next(100000, 1000000).ToString();
            return request;
        }

        public Settlement settlement(Settlement request)
        {
            Require(!string.IsNullOrEmpty(request.AuthorizationId), "authorizationId");
            Require(request.Amount > 0, "amount");
            return Answer(request, "auths/" + request.AuthorizationId + "/settlements", "PENDING");
        }

        public Refund refund(Refund request)
        {
            Require(!string.IsNullOrEmpty(request.SettlementId), "settlementId");
            Require(request.Amount > 0, "amount");
            return Answer(request, "settlements/" + request.SettlementId + "/refunds", "PENDING");
        }

        public AuthorizationReversal reverseAuth(AuthorizationReversal request)
        {
            Require(!string.IsNullOrEmpty(request.AuthorizationId), "authorizationId");
            return Answer(request, "auths/" + request.AuthorizationId + "/voidauths", "COMPLETED");
        }

        public Settlement cancelSettlement(Settlement request)
        {
            Require(!string.IsNullOrEmpty(request.Id), "id");
            return Answer(request, "settlements", "CANCELLED", request.Id);
        }

        public Refund cancelRefund(Refund request)
        {
            Require(!string.IsNullOrEmpty(request.Id), "id");
            return Answer(request, "refunds", "CANCELLED", request.Id);
        }

        private static void Require(bool present, string field)
        {
            if (!present)
                throw new PaysafeException("INVALID_REQUEST", "The field " + field + " is missing or invalid.");
        }

        private static void RequireCard(CardTransaction request)
        {
            // Checks only for twelve or more digits, a month from 1 to 12 and a positive year, so
            // an expired date passes here, though the Paysafe gateway refuses expired cards.
            Require(!string.IsNullOrEmpty(request.CardNum) && request.CardNum.Length >= 12 && request.CardNum.All(char.IsDigit), "card.cardNum");
            Require(request.ExpiryMonth >= 1 && request.ExpiryMonth <= 12, "card.cardExpiry.month");
            Require(request.ExpiryYear > 0, "card.cardExpiry.year");
        }

        /// <summary>
        /// Declines unless Gateway.Approves; otherwise gives the request its id, time, status and link.
        /// </summary>
        private T Answer<T>(T request, string path, string status, string id = null) where T : CardTransaction
        {
            Require(!string.IsNullOrEmpty(request.MerchantRefNum), "merchantRefNum");
            if (!Gateway.Approves)
                throw new PaysafeException("DECLINED", "The request was declined.");
            // The id, time and link are made up locally rather than read from the gateway's reply:
            // a new GUID, or the id that the cancel calls pass in, and the current UTC time.
            request.Id = id ?? Guid.NewGuid().ToString();
            request.TxnTime = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            request.Status = status;
            request.Link = "/cardpayments/v1/accounts/" + client.AccountNumber + "/" + path + (id == null ? "/" + request.Id : string.Empty);
            return request;
        }
    }
}
