/*
 * Holds the reservation rules in one lazily created instance that loads them on first access.
 * LoadRules reads the rules from the database and copies each into a ReservationRuleStructure.
 * Calling it again rebuilds the list from the current database contents.
 */
using System.Collections.Generic;
using Database;

namespace Traitement
{
    public sealed class ReservationRule
    {
        /// <summary>
        /// Shared instance; null until obj() first runs, which also triggers the first load.
        /// </summary>
        public static ReservationRule reservationRule;
        /// <summary>
        /// Replaced, not appended to, on each LoadRules call.
        /// </summary>
        public List<ReservationRuleStructure> rules;

        private ReservationRule()
        {
            LoadRules();
        }

        /// <summary>
        /// Later calls return the same instance without reloading, so the rules stay as they were
        /// at the first call until LoadRules is run again.
        /// </summary>
        public static ReservationRule obj()
        {
            if (reservationRule == null)
                reservationRule = new ReservationRule();
            return reservationRule;
        }

        public void LoadRules()
        {
            // A new list is assigned before filling, so code still holding the previous list keeps
            // its old contents.
            rules = new List<ReservationRuleStructure>();
        
            // An empty result leaves rules as an empty list.
            List<Database.ReservationRule> reservationRules = Database.Database.obj().LoadReservationRules();
            foreach (Database.ReservationRule reservationRule in reservationRules)
            {
                // Arguments follow the ReservationRuleStructure constructor's parameter order.
                // Many neighbours are shorts, so a swapped pair still compiles but lands in the
                // wrong property.
                rules.Add(new ReservationRuleStructure(
                    reservationRule.SeqNo,
                    reservationRule.StartDate,
                    reservationRule.EndDate,
                    reservationRule.EffectiveNightsBitmap,
                    reservationRule.HotelDescriptions,
                    reservationRule.MinimumStayNights,
                    reservationRule.MinimumDepositAmount,
                    reservationRule.MinimumDepositPercentage,
                    reservationRule.MinimumDepositNights,
                    reservationRule.GuaranteeRequired,
                    reservationRule.OverbookingAmount,
                    reservationRule.RoomRequired,
                    reservationRule.ConfirmationLetters,
                    reservationRule.UpdateDate,
                    reservationRule.UpdateTime,
                    reservationRule.UpdateBy,
                    reservationRule.CheckInTimeRequired,
                    reservationRule.CheckCutTimeRequired,
                    reservationRule.Telephone1Required,
                    reservationRule.TravelAgentRequired,
                    reservationRule.CityIdRequired,
                    reservationRule.ConfirmationLetterRequired,
                    reservationRule.GroupingCode,
                    reservationRule.ApplyClosedBanquetRooms,
                    reservationRule.GroupRequired,
                    reservationRule.DiscountRequired,
                    reservationRule.PackageRequired,
                    reservationRule.LanguageRequired,
                    reservationRule.SalutationRequired,
                    reservationRule.SexeRequired,
                    reservationRule.CompanyRequired,
                    reservationRule.AddressRequired,
                    reservationRule.Telephone2Required,
                    reservationRule.FaxRequired,
                    reservationRule.EmailRequired,
                    reservationRule.CityLedgerRequired,
                    reservationRule.PostalCodeRequired,
                    reservationRule.CountryRequired,
                    reservationRule.ProvinceRequired));
            }
        }
    }
}
