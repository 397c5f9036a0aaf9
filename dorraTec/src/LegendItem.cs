/*
 * Holds one reservation rule for a legend: its display color, whether the rule is applied, and up
 * to two optional numbers. The static lookups scan a list and use the first applied item for a
 * rule, so list order decides which item wins when a rule appears more than once. GetMin and
 * GetMax read value1 and value2 of an applied MinMaxLos item as whole numbers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace dorraTec
{
    public sealed class LegendItem
    {

        public Color color { get; set; }

        public bool isRuleApplied;

        public Constant.ReservationRule rule { get; set; }

        private double? value1;

        private double? value2;

        /// <summary>
        /// The color always comes from the rule's entry in Constant.ReservationRuleColors, so each
        /// rule used here needs an entry there.
        /// </summary>
        public LegendItem(Constant.ReservationRule rule, bool isRuleApplied)
        {
            this.rule = rule;
            color = Constant.ReservationRuleColors[rule];
            this.isRuleApplied = isRuleApplied;
        }

        /// <summary>
        /// Supplying a value marks the rule as applied, and value2 stays null.
        /// </summary>
        public LegendItem(Constant.ReservationRule rule, double value1)
        {
            this.rule = rule;
            color = Constant.ReservationRuleColors[rule];
            isRuleApplied = true;
            this.value1 = value1;
        }

        public LegendItem(Constant.ReservationRule rule, double value1, double value2)
        {
            this.rule = rule;
            color = Constant.ReservationRuleColors[rule];
            isRuleApplied = true;
            this.value1 = value1;
            this.value2 = value2;
        }

        /// <summary>
        /// Returns the first item for this rule that is applied, or null; items for the rule that
        /// are not applied are skipped.
        /// </summary>
        public static LegendItem IsRuleApplied(List<LegendItem> legendItems, Constant.ReservationRule rule)
        {
            foreach (LegendItem l in legendItems)
                if (l.rule == rule && l.isRuleApplied)
                    return l;

            return null;
        }

        public double? GetValue1()
        {
            return value1;
        }

        public double? GetValue2()
        {
            return value2;
        }

        public void SetValue1(double? value)
        {
            value1 = value;
        }

        public void SetValue2(double? value)
        {
            value2 = value;
        }

        /// <summary>
        /// Only the first applied MinMaxLos item counts: if its value1 is null, the result is null
        /// even when a later such item has one. Convert.ToInt32 rounds to nearest with ties to
        /// even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public static int? GetMin(List<LegendItem> legendItems)
        {
            foreach (LegendItem l in legendItems)
            {
                if (l.rule == Constant.ReservationRule.MinMaxLos && l.isRuleApplied)
                {
                    if (l.value1 != null)
                        return Convert.ToInt32(l.value1.Value);
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Works like GetMin but reads value2, with the same first-match and rounding rules.
        /// </summary>
        public static int? GetMax(List<LegendItem> legendItems)
        {
            foreach (LegendItem l in legendItems)
            {
                if (l.rule == Constant.ReservationRule.MinMaxLos && l.isRuleApplied)
                {
                    if (l.value2 != null)
                        return Convert.ToInt32(l.value2.Value);
                    return null;
                }
            }
            return null;
        }
    }
}
