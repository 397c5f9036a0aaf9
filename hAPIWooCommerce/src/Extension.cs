/*
 * Parses strings into decimals the same way on every machine, regardless of the local culture
 * settings.
 */
using System.Linq;
using System.Globalization;

namespace hAPIWooCommerce {
    public static class Extension {
        public static decimal ConvertToDecimal(this string value) {
            // The invariant culture reads "1,234.50" as 1234.50; null, malformed or overflowing
            // input throws.
            return decimal.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture);
        }
    }
}
