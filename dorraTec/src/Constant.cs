/*
 * Holds shared constants: localized period names, enums for rate sorting, relations, periods, rate
 * kinds, charts, statistics and reservation rules, a color per reservation rule, and the two
 * language codes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace dorraTec
{
    public static class Constant
    {
        /// <summary>
        /// Index 0 is empty and indices 1 to 4 run from daily to annually, matched position by
        /// position with the English array below.
        /// </summary>
        public static string[] SpecialEventsPeriodFr = { String.Empty, "Quotidien", "Hebdomadaire", "Mensuel", "Annuel" };
        public static string[] SpecialEventsPeriodEn = { String.Empty, "Daily", "Weekly", "Monthly", "Annually" };

        public enum SortType
        {
            RateGroup,
            RateCode
        }

        public enum RelationTypes
        {
            Unknown = 0,
            Absolute = 1,
            Relative = 2
        };

        public enum PeriodType
        {
            OneWeek,
            TenDays,
            TwoWeek,
            FourWeek
        };

        public enum RateType
        {
            Adult1,
            Adult2,
            Adult3,
            Adult4,
            AdultExtra,
            Teen,
            Children
        }

        public enum CrudCommand
        {
            Create,
            Update
        }

        public enum StatType
        {
            Adr,
            RevPar,
            Sold,
            Occupancy,
            RateOneYearAgo
        }

        public enum Chart
        {
            Sold,
            Occupancy,
            ADR,
            RevPar
        }

        public enum RelationAmountTypes
        {
            /// <summary>
            /// Unknown is the first member and so 0, and None shares that value; a
            /// RelationAmountTypes left at its default compares equal to both.
            /// </summary>
            Unknown,
            Overwrite,
            FlatAmount,
            Percentage,
            /// <summary>
            /// No relation: the name some callers give Unknown.
            /// </summary>
            None = Unknown
        }

        public enum AmountType
        {
            Numeric,
            Percentage,
            /// <summary>
            /// An amount in money: the name some callers give Numeric.
            /// </summary>
            Amount = Numeric
        }

        public enum ReservationRule
        {
            CloseRate,
            MinMaxLos,
            CloseArrival,
            CloseDeparture,
            RequiredNights,
            CloseArrivalWeb,
            CloseDepartureWeb,
            MinLosRate,
            /// <summary>
            /// A closed rate (a status other than 0): the name the grid gives CloseRate when it
            /// loads the day's rules, so that its cells show in the rule panes and legends as closed.
            /// </summary>
            StopSell = CloseRate
        }

        /// <summary>
        /// Keyed by ReservationRule, so a lookup with StopSell finds the CloseRate entry, Red.
        /// Colors repeat, so CloseDeparture, RequiredNights and CloseDepartureWeb all draw in
        /// DarkCyan, and a color alone does not tell those rules apart.
        /// </summary>
        public static Dictionary<ReservationRule, Color> ReservationRuleColors = new Dictionary<ReservationRule, Color>()
        {
            { ReservationRule.CloseRate, Colors.Red },
            { ReservationRule.MinMaxLos, Colors.Green },
            { ReservationRule.CloseArrival, Colors.Purple },
            { ReservationRule.CloseDeparture, Colors.DarkCyan },
            { ReservationRule.RequiredNights, Colors.DarkCyan },
            { ReservationRule.CloseArrivalWeb, Colors.Purple },
            { ReservationRule.CloseDepartureWeb, Colors.DarkCyan },
            { ReservationRule.MinLosRate, Colors.Green }
        };

        /// <summary>
        /// Short language codes in the two-letter ISO 639-1 form.
        /// </summary>
        public const string english = "en";
        public const string french = "fr";
    }
}
