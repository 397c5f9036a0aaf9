using csLog.Data;

namespace LormeRa.CreditCard
{
    public static class Helpers
    {
        /// <summary>
        /// Masks every card number in a text (13 to 19 digits, whole or in groups) before it is written to a log;
        /// the same rule csLog applies to what it publishes.
        /// </summary>
        public static string HideCreditCardNumber(string text)
        {
            return RegexHelper.ReplaceCreditCard(text, "xxxx xxxx xxxx xxxx");
        }
    }
}
