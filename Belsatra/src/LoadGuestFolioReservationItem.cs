/*
 * Carries one guest folio reservation record as read-only values. The single constructor takes all
 * thirty-seven values by position and copies each into a property with a private setter, so
 * outside code cannot change the object once it is built. Every numeric and date value is
 * nullable, so a missing value arrives as null rather than as zero or a default date. Strings are
 * stored exactly as given, with no trimming or validation.
 */
using System;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Query.Impl;
using System.Data.SqlClient;

namespace Belsatra
{
    public class LoadGuestFolioReservationItem
    {
        /// <summary>
        /// Arguments must be given in parameter order, which differs from the property order in two
        /// places: street comes before city, and contactNotes comes before depositAmount. Several
        /// neighbouring parameters share a type, such as the five user fields and the two note
        /// strings. A swapped argument among them compiles without error and lands in the wrong
        /// property, so named arguments are the way to avoid that.
        /// </summary>
        public LoadGuestFolioReservationItem(System.Nullable<int> recordNo, System.Nullable<short> actionType, System.Nullable<int> fieldBitmap, System.Nullable<int> id, System.Nullable<int> mdRecordNo, string reservationNumber, System.Nullable<System.DateTime> checkinDate, System.Nullable<System.DateTime> checkOutDate, string rateCode, string roomCode, string roomNumber, System.Nullable<int> adults, System.Nullable<int> teens, System.Nullable<int> children, string source, string marketSegment, string title, string firstName, string lastName, string emailAddress, System.Nullable<short> receiveMarketingEmail, string street, string city, string state, string country, string preferredLanguage, System.Nullable<short> isMember, string package, string guestFolioUserField1, string guestFolioUserField2, string guestFolioUserField3, string guestFolioUserField4, string guestFolioUserField5, string mdNotes, string contactNotes, System.Nullable<decimal> depositAmount, System.Nullable<int> contactCode)
        {
            RecordNo = recordNo;
            ActionType = actionType;
            FieldBitmap = fieldBitmap;
            ID = id;
            MdRecordNo = mdRecordNo;
            ReservationNumber = reservationNumber;
            CheckinDate = checkinDate;
            CheckOutDate = checkOutDate;
            RateCode = rateCode;
            RoomCode = roomCode;
            RoomNumber = roomNumber;
            Adults = adults;
            Teens = teens;
            Children = children;
            Source = source;
            MarketSegment = marketSegment;
            Title = title;
            FirstName = firstName;
            LastName = lastName;
            EmailAddress = emailAddress;
            ReceiveMarketingEmail = receiveMarketingEmail;
            // City is assigned before Street although the parameters list street first; the order
            // of these assignments has no effect, since each one only copies its own argument.
            City = city;
            Street = street;
            State = state;
            Country = country;
            PreferredLanguage = preferredLanguage;
            IsMember = isMember;
            Package = package;
            GuestFolioUserField1 = guestFolioUserField1;
            GuestFolioUserField2 = guestFolioUserField2;
            GuestFolioUserField3 = guestFolioUserField3;
            GuestFolioUserField4 = guestFolioUserField4;
            GuestFolioUserField5 = guestFolioUserField5;
            MdNotes = mdNotes;
            ContactNotes = contactNotes;
            DepositAmount = depositAmount;
            ContactCode = contactCode;
        }

        public System.Nullable<int> RecordNo { get; private set; } 
        public System.Nullable<short> ActionType { get; private set; } 
        /// <summary>
        /// Kept as a plain nullable integer; this class does not read or interpret its bits.
        /// </summary>
        public System.Nullable<int> FieldBitmap { get; private set; } 
        public System.Nullable<int> ID { get; private set; } 
        public System.Nullable<int> MdRecordNo { get; private set; } 
        public string ReservationNumber { get; private set; } 
        public System.Nullable<System.DateTime> CheckinDate { get; private set; } 
        public System.Nullable<System.DateTime> CheckOutDate { get; private set; } 
        public string RateCode { get; private set; } 
        public string RoomCode { get; private set; } 
        public string RoomNumber { get; private set; } 
        public System.Nullable<int> Adults { get; private set; } 
        public System.Nullable<int> Teens { get; private set; } 
        public System.Nullable<int> Children { get; private set; } 
        public string Source { get; private set; } 
        public string MarketSegment { get; private set; } 
        public string Title { get; private set; } 
        public string FirstName { get; private set; } 
        public string LastName { get; private set; } 
        public string EmailAddress { get; private set; } 
        /// <summary>
        /// ReceiveMarketingEmail and IsMember are nullable shorts, not booleans, so any short value
        /// or null can be stored; no mapping to true or false is done here.
        /// </summary>
        public System.Nullable<short> ReceiveMarketingEmail { get; private set; } 
        public string City { get; private set; } 
        public string Street { get; private set; } 
        public string State { get; private set; } 
        public string Country { get; private set; } 
        public string PreferredLanguage { get; private set; } 
        public System.Nullable<short> IsMember { get; private set; } 
        public string Package { get; private set; } 
        public string GuestFolioUserField1 { get; private set; } 
        public string GuestFolioUserField2 { get; private set; } 
        public string GuestFolioUserField3 { get; private set; } 
        public string GuestFolioUserField4 { get; private set; } 
        public string GuestFolioUserField5 { get; private set; } 
        public string MdNotes { get; private set; } 
        /// <summary>
        /// Declared before ContactNotes here, but the constructor expects the deposit amount after
        /// the contact notes argument.
        /// </summary>
        public System.Nullable<decimal> DepositAmount { get; private set; } 
        public string ContactNotes { get; private set; } 
        public System.Nullable<int> ContactCode { get; private set; } 

    }
}
