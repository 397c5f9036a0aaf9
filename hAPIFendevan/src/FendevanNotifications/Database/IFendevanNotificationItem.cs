/*
 * Declares the same guest and stay fields as the concrete notification item, each readable and
 * writable, so callers can work with items through this contract instead of the class.
 */
using System;

namespace hAPIFendevan.FendevanNotifications.Database
{
    public interface IFendevanNotificationItem
    {
        string ReservationNumber { get; set; }
        string ConfirmationNumber { get; set; }
        DateTime ArrivalDate { get; set; }
        DateTime DepartureDate { get; set; }
        int ArrivalHour { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string CompanyName { get; set; }
        string Gender { get; set; }
        string MobilePhone { get; set; }
        string Salutation { get; set; }
        string Email { get; set; }
        string PreferredLanguage { get; set; }
        string LoyaltyCardNumber { get; set; }
        string LoyaltyCardType { get; set; }
        string RoomNumber { get; set; }
        int ConfLegNo { get; set; }
        string NativeFirstName { get; set; }
        string NativeLastName { get; set; }
        string GuestEmailPrivacy { get; set; }
        string ReservationStatus { get; set; }
        /// <summary>
        /// Set after mapping, from whether the reservation's insert log entry is at or after the
        /// last run time.
        /// </summary>
        bool IsNew { get; set; }
    }
}
