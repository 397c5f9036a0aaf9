// Stands in for Xceed's IntegerUpDown here: the numeric up-down over an integer.
using System.Globalization;
using Xceed.Wpf.Toolkit.Primitives;

namespace Xceed.Wpf.Toolkit
{
    public class IntegerUpDown : NumericUpDown<int>
    {
        public IntegerUpDown()
            : base(1)
        {
        }

        protected override int Add(int value, int increment, int sign)
        {
            return value + sign * increment;
        }

        protected override bool TryParseNumber(string text, NumberStyles styles, out int value)
        {
            return int.TryParse(text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value);
        }

        protected override int Hundredths(int value)
        {
            return value / 100;
        }
    }
}
