using System.Text.RegularExpressions;
#pragma warning disable 1591


namespace csLog.Data
{
    public static class RegexHelper
    {
        /// <summary>
        /// A card number is a run of 13 to 19 digits, written whole or in groups split by single
        /// spaces or dashes ("4111 1111 1111 1111", "4111-1111-1111-1111").
        /// </summary>
        private static readonly Regex CreditCardRegex = new Regex(@"(?<!\d)\d(?:[ -]?\d){12,18}(?!\d)", RegexOptions.Compiled);

        public static string ReplaceCreditCard(string text, string replacement)
        {
            if (text == null) return null;
            return CreditCardRegex.Replace(text, replacement);
        }
    }
}
