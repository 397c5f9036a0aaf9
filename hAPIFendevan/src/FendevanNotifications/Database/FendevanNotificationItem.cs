/*
 * Holds one reservation notification as a flat record of guest and stay fields, filled by the
 * notifications logic and serialized back to the caller.
 */
using System;

namespace hAPIFendevan.FendevanNotifications.Database
{
    public class FendevanNotificationItem : IFendevanNotificationItem 
    {
        /// <summary>
        /// Master code and item number with leading zeros trimmed, joined by a dash; the logic sets
        /// ConfirmationNumber to the same value.
        /// </summary>
        public string ReservationNumber { get; set; }
        public string ConfirmationNumber { get; set; }
        public DateTime ArrivalDate { get; set; }
        public DateTime DepartureDate { get; set; }
        /// <summary>
        /// Hour 0 to 23 of the check-in time; 0 when no time is stored.
        /// </summary>
        public int ArrivalHour { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string Gender { get; set; }
        public string MobilePhone { get; set; }
        public string Salutation { get; set; }
        public string Email { get; set; }
        public string PreferredLanguage { get; set; }
        public string LoyaltyCardNumber { get; set; }
        public string LoyaltyCardType { get; set; }
        public string RoomNumber { get; set; }
        public int ConfLegNo { get; set; }
        public string NativeFirstName { get; set; }
        public string NativeLastName { get; set; }
        public string GuestEmailPrivacy { get; set; }
        public string ReservationStatus { get; set; }
        public bool IsNew { get; set; }
    }
}
