/*
 * Turns relation amounts into final values and formats percentage differences for display.
 */
using System;
using System.Globalization;

namespace dorraTec
{
    public static class RelativeValue
    {
        public static string GetRelativePicture(Constant.RelationAmountTypes relationAmountType)
        {
            // Every type other than Percentage, including Overwrite and Unknown, shows the current
            // culture's currency symbol.
            string rel = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

            if (relationAmountType == Constant.RelationAmountTypes.Percentage)
                rel = "%";
            return rel;
        }

        public static double? ComputeRelativeValue(Constant.RelationAmountTypes relationAmountType, double? value, double? baseValue)
        {
            // Overwrite and Unknown return value unchanged; a null value or baseValue yields null
            // in the other two cases. Example: Percentage with value 10 and base 100 gives 100 *
            // 1.1 = 110.
            double? result = value;


            if (relationAmountType == Constant.RelationAmountTypes.FlatAmount)
            {
               result = value + baseValue;
            }
            else if (relationAmountType == Constant.RelationAmountTypes.Percentage)
            {
                result = baseValue * (1 + (value / 100));
            }

            return result;
        }

        public static string ComputeDifferenceValue(double? value, double? baseValue)
        {
            string res = "";

            // Example: value 110 and base 100 give (1.1 - 1) * 100 = 10, shown as +10.00%. A null
            // value, a zero base or equal values show +0.00%.
            if (value.HasValue && baseValue != 0 && value != baseValue)
            {
                double? val = ((value / baseValue) - 1) * 100;
                if (val > 0)
                    res += "+";

                res += String.Format( "{0:0.00}", val) + "%";
            }
            else
            {
                res = "+" + String.Format("{0:0.00}", 0) + "%";
            }


            return res;
        }
    }
}
