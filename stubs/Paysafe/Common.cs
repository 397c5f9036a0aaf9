// Stands in for the Paysafe SDK's shared pieces here: the card, expiry and billing builders that 034's requests chain,
// and the exception a refused request throws.
using System;

namespace Paysafe.Common
{
    public class PaysafeException : Exception
    {
        public PaysafeException(string code, string message) : base(code + " " + message)
        {
            Code = code;
        }

        public string Code { get; }
    }

    public class CardBuilder<TParent>
    {
        private readonly TParent parent;
        internal string CardNum;
        internal string Cvv;
        internal CardExpiryBuilder<CardBuilder<TParent>> Expiry;

        internal CardBuilder(TParent parent)
        {
            this.parent = parent;
            Expiry = new CardExpiryBuilder<CardBuilder<TParent>>(this);
        }

        public CardBuilder<TParent> cardNum(string value) { CardNum = value; return this; }
        public CardBuilder<TParent> cvv(string value) { Cvv = value; return this; }
        public CardExpiryBuilder<CardBuilder<TParent>> cardExpiry() { return Expiry; }
        public TParent Done() { return parent; }
    }

    public class CardExpiryBuilder<TParent>
    {
        private readonly TParent parent;
        internal int Month;
        internal int Year;

        internal CardExpiryBuilder(TParent parent) { this.parent = parent; }

        public CardExpiryBuilder<TParent> month(int value) { Month = value; return this; }
        public CardExpiryBuilder<TParent> year(int value) { Year = value; return this; }
        public TParent Done() { return parent; }
    }

    public class BillingDetailsBuilder<TParent>
    {
        private readonly TParent parent;
        internal string Zip;

        internal BillingDetailsBuilder(TParent parent) { this.parent = parent; }

        public BillingDetailsBuilder<TParent> zip(string value) { Zip = value; return this; }
        public TParent Done() { return parent; }
    }
}
