// Stands in for Xceed's DecimalUpDown here: the numeric up-down over a decimal.
using System.Globalization;
using Xceed.Wpf.Toolkit.Primitives;

namespace Xceed.Wpf.Toolkit
{
    public class DecimalUpDown : NumericUpDown<decimal>
    {
        public DecimalUpDown()
            : base(1m)
        {
        }

        protected override decimal Add(decimal value, decimal increment, int sign)
        {
            return value + sign * increment;
        }

        protected override bool TryParseNumber(string text, NumberStyles styles, out decimal value)
        {
            return decimal.TryParse(text, styles, CultureInfo.CurrentCulture, out value);
        }

        protected override decimal Hundredths(decimal value)
        {
            return value / 100m;
        }
    }
}
