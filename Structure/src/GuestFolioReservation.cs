/*
 * Models one reservation record for XML exchange through XmlSerializer, with element and attribute
 * names fixed by attributes. Most data sits in auto-properties. Dates, times, the action type, the
 * rate-suppression flag and the sign-in count are instead kept as string or int backing properties
 * that the serializer writes, each wrapped by a typed property it ignores. A public bool named
 * after each serialized member decides whether that member is written; all start true, and the
 * long constructor clears the flag for every null argument so absent values are left out of the
 * XML. Static factories build sample records for tests.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
using LormeRa;

namespace Structure
{
    /// <summary>
    /// When this is the top-level object it is written under the root element Reservation; inside
    /// GuestFolioReservations the same element name comes from XmlArrayItem instead. Every
    /// Specified field is marked XmlIgnore, so the flag itself never reaches the XML, only its
    /// effect on its partner member.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("Reservation")]
    public class GuestFolioReservation
    {
        //without this lib generate date as : <CheckIn>2013-01-02T06:00:00.0000000Z</CheckIn>
        //with this we get properly the format : <CheckIn>2013-01-02</CheckIn>
        [XmlIgnore]
        public bool _OnlyForXmlActionTypeSpecified = true;

        //We use _OnlyForXmlCheckIn in the serialization and _OnlyForXmlCheckInSpecified is used to check if this field needs to be written
        [XmlIgnore]
        public bool _OnlyForXmlCheckInSpecified = true;

        /// <summary>
        /// Each XxxSpecified flag follows the XmlSerializer convention: when false, the member
        /// named Xxx is skipped on write, and when that element is present on read the serializer
        /// sets the flag to true. The _OnlyForXml prefix on these flags matches the string backing
        /// properties, not the typed CheckOut or CreatedDate.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlCheckOutSpecified = true;

        [XmlIgnore]
        public bool _OnlyForXmlCreatedDateSpecified = true;

        [XmlIgnore]
        public bool _OnlyForXmlCreatedTimeSpecified = true;

        [XmlIgnore]
        public bool _OnlyForXmlSignInCountSpecified = true;

        [XmlIgnore]
        public bool _OnlyForXmlSuppressRateSpecified = true;

        [XmlIgnore]
        public bool _OnlyForXmlUpdatedDateSpecified = true;

        [XmlIgnore]
        public bool _OnlyForXmlUpdatedTimeSpecified = true;

        /// <summary>
        /// Flags default to true, so an object made without the long constructor writes every
        /// member, including ints never assigned (as 0); null strings are still left out because
        /// XmlSerializer omits null reference elements.
        /// </summary>
        [XmlIgnore]
        public bool AdultsSpecified = true;

        [XmlIgnore]
        public bool TeensSpecified = true;

        [XmlIgnore]
        public bool ChildrenSpecified = true;

        [XmlIgnore]
        public bool CitySpecified = true;

        [XmlIgnore]
        public bool CountrySpecified = true;

        [XmlIgnore]
        public bool EmailSpecified = true;

        [XmlIgnore]
        public bool ReceiveMarketingEmailSpecified = true;

        [XmlIgnore]
        public bool FieldBitmapSpecified = true;

        [XmlIgnore]
        public bool FirstNameSpecified = true;

        [XmlIgnore]
        public bool GuestFolioUserField1Specified = true;

        [XmlIgnore]
        public bool GuestFolioUserField2Specified = true;

        [XmlIgnore]
        public bool GuestFolioUserField3Specified = true;

        [XmlIgnore]
        public bool GuestFolioUserField4Specified = true;

        [XmlIgnore]
        public bool GuestFolioUserField5Specified = true;

        [XmlIgnore]
        public bool IdSpecified = true;

        [XmlIgnore]
        public bool IsMemberSpecified = true;

        [XmlIgnore]
        public bool LanguageSpecified = true;

        [XmlIgnore]
        public bool LastNameSpecified = true;

        [XmlIgnore]
        public bool LinksSpecified = true;

        [XmlIgnore]
        public bool MarketSegmentSpecified = true;

        [XmlIgnore]
        public bool MdRecordNoSpecified = true;

        [XmlIgnore]
        public bool PackageSpecified = true;

        [XmlIgnore]
        public bool RateCodeSpecified = true;

        /// <summary>
        /// The constructor never clears RatesSpecified and always gives Rates a list, so a Rates
        /// element is written even when it holds no Rate items.
        /// </summary>
        [XmlIgnore]
        public bool RatesSpecified = true;

        [XmlIgnore]
        public bool RecordNoSpecified = true;

        [XmlIgnore]
        public bool RefreshTokenSpecified = true;

        [XmlIgnore]
        public bool ReservationNumberSpecified = true;

        [XmlIgnore]
        public bool RoomCodeSpecified = true;

        [XmlIgnore]
        public bool RoomNumberSpecified = true;

        [XmlIgnore]
        public bool RoomRevenueSpecified = true;

        [XmlIgnore]
        public bool RoomRevenueTaxSpecified = true;

        [XmlIgnore]
        public bool SourceSpecified = true;

        [XmlIgnore]
        public bool StateSpecified = true;

        [XmlIgnore]
        public bool StatusSpecified = true;

        [XmlIgnore]
        public bool StreetSpecified = true;

        [XmlIgnore]
        public bool TitleSpecified = true;

        [XmlIgnore]
        public bool MdNotesSpecified = true;

        [XmlIgnore]
        public bool ContactNotesSpecified = true;

        [XmlIgnore]
        public bool DepositAmountSpecified = true;

        [XmlIgnore]
        public bool ContactCodeSpecified = true;

        [XmlIgnore]
        public bool UnsubscriptionSpecified = true;

        /// <summary>
        /// Gives Rates an empty list so an object built without arguments never starts with a null
        /// collection; every Specified flag keeps its true default.
        /// </summary>
        private GuestFolioReservation()
        {
            Rates = new List<GuestFolioRate>();
        }

        /// <summary>
        /// Each non-null argument is stored through its typed property, which also fills any string
        /// or int backing form, and each null clears the matching Specified flag so that element is
        /// omitted instead of written as a default. Nothing is validated. Arguments passed as 0 or
        /// false rather than null are still written: the DELETE sample passes receiveMarketingEmail
        /// 0, so pms_consent appears in its XML.
        /// </summary>
        public GuestFolioReservation(int? recordNo, string refreshToken, ConstantGuestFolio.ActionType? actionType,
            int? fieldBitmap, int? id, int? mdRecordNo, string reservationNumber, DateTime? checkIn, DateTime? checkOut,
            string title, string firstName, string lastName, string email, short? receiveMarketingEmail,
            string street, string city, string state, string country, string rateCode, bool? suppressRate, decimal? roomRevenue,
            decimal? roomRevenueTax, List<GuestFolioRate> rates, string roomCode, string roomNumber, int? adults, int? teens, int? children,
            string source, string marketSegment, DateTime? createdAt, DateTime? updatedAt, string status,
            string preferredLanguage, string package, int? isMember, string guestFolioUserField1, string guestFolioUserField2, string guestFolioUserField3,
            string guestFolioUserField4, string guestFolioUserField5, string mdNotes, string contactNotes, decimal? depositAmount, string contactCode, int? signInCount,
            GuestFolioLinks links, GuestFolioUnsubscription unsubscription)
        {
            if (recordNo != null) RecordNo = recordNo.Value;
            else RecordNoSpecified = false;

            if (refreshToken != null) RefreshToken = refreshToken;
            else RefreshTokenSpecified = false;

            if (actionType != null) ActionType = actionType.Value;
            else _OnlyForXmlActionTypeSpecified = false;

            if (fieldBitmap != null) FieldBitmap = fieldBitmap.Value;
            else FieldBitmapSpecified = false;

            if (id != null) Id = id.Value;
            else IdSpecified = false;

            if (mdRecordNo != null) MdRecordNo = mdRecordNo.Value;
            else MdRecordNoSpecified = false;

            if (reservationNumber != null) ReservationNumber = reservationNumber;
            else ReservationNumberSpecified = false;

            // checkIn passes through the yyyy-MM-dd backing string, so any time of day is dropped:
            // 2013-01-01 14:30 is kept as 2013-01-01.
            if (checkIn != null) CheckIn = checkIn.Value;
            else _OnlyForXmlCheckInSpecified = false;

            if (checkIn != null) CheckIn = checkIn.Value;
            else _OnlyForXmlCheckInSpecified = false;

            if (checkOut != null) CheckOut = checkOut.Value;
            else _OnlyForXmlCheckOutSpecified = false;

            if (title != null) Title = title;
            else TitleSpecified = false;

            if (firstName != null) FirstName = firstName;
            else FirstNameSpecified = false;

            if (lastName != null) LastName = lastName;
            else LastNameSpecified = false;

            if (email != null) Email = email;
            else EmailSpecified = false;

            // This value is serialized under the element name pms_consent, not
            // ReceiveMarketingEmail.
            if (receiveMarketingEmail != null) ReceiveMarketingEmail = receiveMarketingEmail.Value;
            else ReceiveMarketingEmailSpecified = false;

            if (street != null) Street = street;
            else StreetSpecified = false;

            if (city != null) City = city;
            else CitySpecified = false;

            if (state != null) State = state;
            else StateSpecified = false;

            if (country != null) Country = country;
            else CountrySpecified = false;

            if (rateCode != null) RateCode = rateCode;
            else RateCodeSpecified = false;

            if (suppressRate != null) SuppressRate = suppressRate.Value;
            else _OnlyForXmlSuppressRateSpecified = false;

            if (roomRevenue != null) RoomRevenue = roomRevenue.Value;
            else RoomRevenueSpecified = false;

            if (roomRevenueTax != null) RoomRevenueTax = roomRevenueTax.Value;
            else RoomRevenueTaxSpecified = false;

            // Rates is copied into a new list, so later adds or removes on the caller's list do
            // not reach this record. A null list becomes an empty one rather than an omitted
            // element.
            if (rates != null) Rates = new List<GuestFolioRate>(rates);
            else Rates = new List<GuestFolioRate>();

            if (roomCode != null) RoomCode = roomCode;
            else RoomCodeSpecified = false;

            if (roomNumber != null) RoomNumber = roomNumber;
            else RoomNumberSpecified = false;

            if (adults != null) Adults = adults.Value;
            else AdultsSpecified = false;

            if (teens != null) Teens = teens.Value;
            else TeensSpecified = false;

            if (children != null) Children = children.Value;
            else ChildrenSpecified = false;

            if (source != null) Source = source;
            else SourceSpecified = false;

            if (marketSegment != null) MarketSegment = marketSegment;
            else MarketSegmentSpecified = false;

            // One timestamp feeds two elements: createdAt 2014-03-27 11:57:16 writes CreatedDate
            // 2014-03-27 and CreatedTime 11:57:16. Null clears both flags together, so neither
            // half is ever written alone.
            if (createdAt != null)
            {
                CreatedDate = createdAt.Value;
                CreatedTime = createdAt.Value;
            }
            else
            {
                _OnlyForXmlCreatedDateSpecified = false;
                _OnlyForXmlCreatedTimeSpecified = false;
            }

            // Same split as createdAt: updatedAt 2014-03-27 16:23:44 gives UpdatedDate 2014-03-27
            // and UpdatedTime 16:23:44.
            if (updatedAt != null)
            {
                UpdatedDate = updatedAt.Value;
                UpdatedTime = updatedAt.Value;
            }
            else
            {
                _OnlyForXmlUpdatedDateSpecified = false;
                _OnlyForXmlUpdatedTimeSpecified = false;
            }

            if (status != null) Status = status;
            else StatusSpecified = false;

            // The preferredLanguage argument is stored in Language and written as the Language
            // element.
            if (preferredLanguage != null) Language = preferredLanguage;
            else LanguageSpecified = false;

            if (package != null) Package = package;
            else PackageSpecified = false;

            if (isMember != null) IsMember = isMember.Value;
            else IsMemberSpecified = false;

            if (guestFolioUserField1 != null) GuestFolioUserField1 = guestFolioUserField1;
            else GuestFolioUserField1Specified = false;

            if (guestFolioUserField2 != null) GuestFolioUserField2 = guestFolioUserField2;
            else GuestFolioUserField2Specified = false;

            if (guestFolioUserField3 != null) GuestFolioUserField3 = guestFolioUserField3;
            else GuestFolioUserField3Specified = false;

            if (guestFolioUserField4 != null) GuestFolioUserField4 = guestFolioUserField4;
            else GuestFolioUserField4Specified = false;

            if (guestFolioUserField5 != null) GuestFolioUserField5 = guestFolioUserField5;
            else GuestFolioUserField5Specified = false;

            // signInCount goes through the string backing _OnlyForXmlSignInCount, so 0 is stored
            // as the text "0" and still written.
            if (signInCount != null) SignInCount = signInCount.Value;
            else _OnlyForXmlSignInCountSpecified = false;

            if (links != null) Links = links;
            else LinksSpecified = false;

            if (unsubscription != null) Unsubscription = unsubscription;
            else UnsubscriptionSpecified = false;

            if (mdNotes != null) MdNotes = mdNotes;
            else MdNotesSpecified = false;

            if (contactNotes != null) ContactNotes = contactNotes;
            else ContactNotesSpecified = false;

            // DepositAmount is itself nullable, so the value is stored as given; only the flag
            // decides whether the element appears.
            if (depositAmount != null) DepositAmount = depositAmount;
            else DepositAmountSpecified = false;

            if (contactCode != null) ContactCode = contactCode;
            else ContactCodeSpecified = false;
        }

        [XmlElement("RecordNo")]
        public Int32 RecordNo { get; set; }

        /// <summary>
        /// RefreshToken is written as an attribute on the Reservation element, not as a child
        /// element.
        /// </summary>
        [XmlAttribute("RefreshToken")]
        public String RefreshToken { get; set; }

        /// <summary>
        /// The serializer sees the action type only through this int, so the enum's numeric value
        /// is what appears in the XML.
        /// </summary>
        [XmlElement("ActionType")]
        public int _OnlyForXmlActionType { get; set; }

        /// <summary>
        /// Typed view over _OnlyForXmlActionType. It casts both ways without range checks, so an
        /// int read from XML that matches no ActionType member comes back as that number cast to
        /// the enum.
        /// </summary>
        [XmlIgnore]
        public ConstantGuestFolio.ActionType ActionType
        {
            get
            {
                return (ConstantGuestFolio.ActionType)_OnlyForXmlActionType;
            }
            set
            {
                _OnlyForXmlActionType = (int)value;
            }
        }

        [XmlElement("FieldBitmap")]
        public Int32 FieldBitmap { get; set; }

        [XmlElement("Id")]
        public Int32 Id { get; set; }

        [XmlElement("MdRecordNo")]
        public Int32 MdRecordNo { get; set; }

        [XmlElement("ReservationNumber")]
        public String ReservationNumber { get; set; }

        /// <summary>
        /// Holds the date text that is actually serialized; CheckIn below is the typed view over
        /// it.
        /// </summary>
        [XmlElement("CheckIn")]
        public String _OnlyForXmlCheckIn { get; set; }

        /// <summary>
        /// Reads by parsing the backing string exactly as yyyy-MM-dd with the invariant culture; a
        /// null backing gives DateTime.MinValue and any other layout throws FormatException. Only
        /// the date round-trips: setting 2013-01-03 18:00 reads back as 2013-01-03 00:00.
        /// </summary>
        [XmlIgnore]
        public DateTime CheckIn
        {
            get
            {
                return _OnlyForXmlCheckIn != null ? DateTime.ParseExact(_OnlyForXmlCheckIn, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MinValue;
            }

            set
            {
                _OnlyForXmlCheckIn = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlElement("CheckOut")]
        public String _OnlyForXmlCheckOut { get; set; }

        /// <summary>
        /// Same date-only conversion as CheckIn, over the CheckOut element.
        /// </summary>
        [XmlIgnore]
        public DateTime CheckOut
        {
            get
            {
                return _OnlyForXmlCheckOut != null ?  DateTime.ParseExact(_OnlyForXmlCheckOut, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MinValue;
            }

            set
            {
                _OnlyForXmlCheckOut = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlElement("Title")]
        public String Title { get; set; }

        [XmlElement("FirstName")]
        public String FirstName { get; set; }

        [XmlElement("LastName")]
        public String LastName { get; set; }

        [XmlElement("Email")]
        public String Email { get; set; }

        [XmlElement("Street")]
        public String Street { get; set; }

        /// <summary>
        /// Nullable short written under the element pms_consent; the sample records pass 1 or 0.
        /// </summary>
        [XmlElement("pms_consent")]
        public Nullable<Int16> ReceiveMarketingEmail { get; set; }

        [XmlElement("City")]
        public String City { get; set; }

        [XmlElement("State")]
        public String State { get; set; }

        [XmlElement("Country")]
        public String Country { get; set; }

        [XmlElement("RateCode")]
        public String RateCode { get; set; }

        [XmlElement("SuppressRate")]
        public int _OnlyForXmlSuppressRate { get; set; }
         
        /// <summary>
        /// Maps to the 0 or 1 int the serializer writes. Only exactly 1 reads as true, so a value
        /// of 2 coming from XML reads as false.
        /// </summary>
        [XmlIgnore]
        public bool SuppressRate {
            get
            {
                return _OnlyForXmlSuppressRate.CompareTo(1) == 0;
            }

            set
            {
                _OnlyForXmlSuppressRate = value ? 1 : 0;
            }
        }

        [XmlElement("RoomRevenue")]
        public Decimal RoomRevenue { get; set; }

        [XmlElement("RoomRevenueTax")]
        public Decimal RoomRevenueTax { get; set; }

        /// <summary>
        /// Serialized as a Rates wrapper element holding one Rate element per list item.
        /// </summary>
        [XmlArray("Rates")]
        [XmlArrayItem("Rate")]
        public List<GuestFolioRate> Rates { get; set; }

        [XmlElement("RoomCode")]
        public String RoomCode { get; set; }

        [XmlElement("RoomNumber")]
        public String RoomNumber { get; set; }

        [XmlElement("Adults")]
        public Int32 Adults { get; set; }

        [XmlElement("Teens")]
        public Int32 Teens { get; set; }

        [XmlElement("Children")]
        public Int32 Children { get; set; }

        [XmlElement("Source")]
        public String Source { get; set; }

        [XmlElement("MarketSegment")]
        public String MarketSegment { get; set; }

        /// <summary>
        /// String form of the creation date; CreatedDate below converts it with the same yyyy-MM-dd
        /// rules as CheckIn.
        /// </summary>
        [XmlElement("CreatedDate")]
        public String _OnlyForXmlCreatedDate { get; set; }

        [XmlIgnore]
        public DateTime CreatedDate
        {
            get
            {
                return _OnlyForXmlCreatedDate != null ?  DateTime.ParseExact(_OnlyForXmlCreatedDate, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MinValue;
            }

            set
            {
                _OnlyForXmlCreatedDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlElement("CreatedTime")]
        public String _OnlyForXmlCreatedTime { get; set; }

        /// <summary>
        /// Backed by an HH:mm:ss string on the 24-hour clock, so 16:23:44 stays 16:23:44. Only the
        /// time of day is stored; on read, ParseExact fills the missing date part with the current
        /// date, so CreatedDate and CreatedTime must be combined to rebuild the original timestamp.
        /// </summary>
        [XmlIgnore]
        public DateTime CreatedTime
        {
            get
            {
                return _OnlyForXmlCreatedTime != null ?  DateTime.ParseExact(_OnlyForXmlCreatedTime, "HH:mm:ss", CultureInfo.InvariantCulture): DateTime.MinValue;
            }

            set
            {
                _OnlyForXmlCreatedTime = value.ToString("HH:mm:ss");
            }
        }
        [XmlElement("UpdatedDate")]
        public String _OnlyForXmlUpdatedDate { get; set; }

        /// <summary>
        /// Same yyyy-MM-dd conversion as CreatedDate, over the UpdatedDate element; null backing
        /// reads as DateTime.MinValue.
        /// </summary>
        [XmlIgnore]
        public DateTime UpdatedDate
        {
            get
            {
                return _OnlyForXmlUpdatedDate != null ? DateTime.ParseExact(_OnlyForXmlUpdatedDate, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MinValue;
            }

            set
            {
                _OnlyForXmlUpdatedDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlElement("UpdatedTime")]
        public String _OnlyForXmlUpdatedTime { get; set; }

        /// <summary>
        /// Same HH:mm:ss handling as CreatedTime: the read value carries the current date, not the
        /// update date, so pair it with UpdatedDate.
        /// </summary>
        [XmlIgnore]
        public DateTime UpdatedTime
        {
            get
            {
                return _OnlyForXmlUpdatedTime != null ? DateTime.ParseExact(_OnlyForXmlUpdatedTime, "HH:mm:ss", CultureInfo.InvariantCulture) : DateTime.MinValue;

            }
            set
            {
                _OnlyForXmlUpdatedTime = value.ToString("HH:mm:ss");
            }
        }
        [XmlElement("Status")]
        public String Status { get; set; }

        [XmlElement("Language")]
        public String Language { get; set; }

        [XmlElement("Package")]
        public String Package { get; set; }

        [XmlElement("IsMember")]
        public Int32 IsMember { get; set; }

        [XmlElement("GuestFolioUserField1")]
        public String GuestFolioUserField1 { get; set; }

        [XmlElement("GuestFolioUserField2")]
        public String GuestFolioUserField2 { get; set; }

        [XmlElement("GuestFolioUserField3")]
        public String GuestFolioUserField3 { get; set; }

        [XmlElement("GuestFolioUserField4")]
        public String GuestFolioUserField4 { get; set; }

        [XmlElement("GuestFolioUserField5")]
        public String GuestFolioUserField5 { get; set; }

        /// <summary>
        /// Element names differ from property names here: MdNotes is written as ReservationNotes,
        /// ContactNotes as CustomerNotes, and ContactCode as ProfilePmsKey.
        /// </summary>
        [XmlElement("ReservationNotes")]
        public String MdNotes { get; set; }

        [XmlElement("CustomerNotes")]
        public String ContactNotes { get; set; }

        [XmlElement("DepositAmount")]
        public Nullable<Decimal> DepositAmount { get; set; }

        [XmlElement("ProfilePmsKey")]
        public String ContactCode { get; set; }

        /// <summary>
        /// The sign-in count is serialized as text; SignInCount below converts it.
        /// </summary>
        [XmlElement("SignInCount")]
        public String _OnlyForXmlSignInCount { get; set; }

        /// <summary>
        /// Null backing reads as 0, and text that is not an integer makes Convert.ToInt32 throw.
        /// Setting 3 stores "3" using the invariant culture.
        /// </summary>
        [XmlIgnore]
        public Int32 SignInCount
        {
            get
            {
                return _OnlyForXmlSignInCount != null ? Convert.ToInt32(_OnlyForXmlSignInCount, CultureInfo.InvariantCulture) : 0;
            }

            set
            {
                _OnlyForXmlSignInCount = Convert.ToString(value, CultureInfo.InvariantCulture);

            }
        }

        /// <summary>
        /// Links and Unsubscription are nested objects written as GuestFolioLinks and
        /// GuestFolioUnsubscription elements when their flags are set.
        /// </summary>
        [XmlElement("GuestFolioLinks")]
        public GuestFolioLinks Links { get; set; }

        [XmlElement("GuestFolioUnsubscription")]
        public GuestFolioUnsubscription Unsubscription { get; set; }

        /// <summary>
        /// Sample NEW record: a two-night stay from 2013-01-01 to 2013-01-03 with one Rate per
        /// night. Field bitmap, id, created and updated times, sign-in count, links and
        /// unsubscription are null, so their elements are omitted.
        /// </summary>
        public static GuestFolioReservation GetNewReservationTestObject()
        {
            return new GuestFolioReservation(
                0, //record_no
                null, //refreshToken
                ConstantGuestFolio.ActionType.NEW, //action_type
                null, //field_bitmap
                null, //id
                2555, //mr_record_no
                "17898-1", //reservation_number
                new DateTime(2013,1,1), //checkin
                new DateTime(2013,1,3), //checkout
                "Mr", //title
                "John", //first_name
                "Doe", //last_name
                "guest@hotel.example", //email
                1, //receive_marketing_email
                "Street address", //street
                "Vancouver", //city
                "BC", //state
                "Canada", //country
                "AAA", //rate_code
                false, //suppress_rate
                119.00m, //room_revenue
                11.90m, //room_revenue_tax
                new List<GuestFolioRate>(){new GuestFolioRate(new DateTime(2013,1,1), 79.50m, 7.95m, "DBL", "300"), new GuestFolioRate(new DateTime(2013,1,2), 79.50m, 7.95m, "DBL", "300")}, //rates
                "DBL", //room_code
                "300", //room_number
                2, //adults
                0, //teens
                0, //children
                "ABC", //source
                "web", //market_segment
                null, //created_at
                null, //updated_at
                "reserved", //status
                "en", //preferred_language
                "Ski", //package
                0, //is_member
                "2", //guestfolio_user_field_1
                "Ski", //guestfolio_user_field_2
                "50.00", //guestfolio_user_field_3
                "TV", //guestfolio_user_field_4
                "ABCD", //guestfolio_user_field_5
                "Reservation notes", //MdNotes
                "Customer notes", //ContactNotes
                10.00m, //DepositAmount
                "1", //ContactCode
                null, //signInCount
                null, // GuestFolioLinks
                null //unsubscription
            );
        }

        /// <summary>
        /// Sample MODIFY record with id 1 and field bitmap 127. Reservation number, suppress-rate,
        /// revenues, rates, language, package, membership and the five user fields are null, so
        /// they are left out, though Rates still appears as an empty element.
        /// </summary>
        public static GuestFolioReservation GetModifyReservationTestObject()
        {
            return new GuestFolioReservation(
                0, //record_no
                null, //refreshToken
                ConstantGuestFolio.ActionType.MODIFY, //action_type
                127, //field_bitmap
                1, //id
                200, //mr_record_no
                null, //reservation_number
                new DateTime(2013,1,1), //checkin
                new DateTime(2013,1,3), //checkout
                "Mr", //title
                "John", //first_name
                "Doe", //last_name
                "guest@hotel.example", //email
                1, //receive_marketing_email
                "Street address", //street
                "Vancouver", //city
                "BC", //state
                "Canada", //country
                "AAA", //rate_code
                null, //suppress_rate
                null, //room_revenue
                null, //room_revenue_tax
                null, //rates
                "DBL", //room_code
                "300", //room_number
                2, //adults
                0, //teens
                0, //children
                "ABC", //source
                "web", //market_segment
                null, //created_at
                null, //updated_at
                "reserved", //status
                null, //preferred_language
                null, //package
                null, //is_member
                null, //guestfolio_user_field_1
                null, //guestfolio_user_field_2
                null, //guestfolio_user_field_3
                null, //guestfolio_user_field_4
                null, //guestfolio_user_field_5
                "Reservation notes", //MdNotes
                "Customer notes", //ContactNotes
                10.00m, //DepositAmount
                "1", //ContactCode
                null, //signInCount
                null, // GuestFolioLinks
                null //unsubscription
            );
        }

        /// <summary>
        /// Sample DELETE record: apart from RecordNo 0, ActionType, Id 1, MdRecordNo 6 and
        /// pms_consent 0, every argument is null, so the written Reservation holds only those
        /// elements plus an empty Rates element.
        /// </summary>
        public static GuestFolioReservation GetDeleteReservationTestObject()
        {
            return new GuestFolioReservation(
                0, //record_no
                null, //refreshToken
                ConstantGuestFolio.ActionType.DELETE, //action_type
                null, //field_bitmap
                1, //id
                6, //mr_record_no
                null, //reservation_number
                null, //checkin
                null, //checkout
                null, //title
                null, //first_name
                null, //last_name
                null, //email
                0, //receive_marketing_email
                null, //street
                null, //city
                null, //state
                null, //country
                null, //rate_code
                null, //suppress_rate
                null, //room_revenue
                null, //room_revenue_tax
                null, //rates
                null, //room_code
                null, //room_number
                null, //adults
                null, //teens
                null, //children
                null, //source
                null, //market_segment
                null, //created_at
                null, //updated_at
                null, //status
                null, //preferred_language
                null, //package
                null, //is_member
                null, //guestfolio_user_field_1
                null, //guestfolio_user_field_2
                null, //guestfolio_user_field_3
                null, //guestfolio_user_field_4
                null, //guestfolio_user_field_5
                null, //MdNotes
                null, //ContactNotes
                null, //DepositAmount
                null, //ContactCode
                null, //signInCount
                null, // GuestFolioLinks
                null //unsubscription
            );
        }

        /// <summary>
        /// Sample record shaped like a successful reply to a NEW request. It carries a refresh
        /// token attribute, an assigned id, created and updated timestamps, a sign-in count of 0
        /// and a GuestFolioLinks value, while title, revenues, source and market segment are
        /// omitted.
        /// </summary>
        public static GuestFolioReservation GetNewReservationResponseSuccessTestObject()
        {
            return new GuestFolioReservation(
                0, //record_no
                "REFRESH_TOKEN_PLACEHOLDER", //refreshToken
                ConstantGuestFolio.ActionType.NEW, //action_type
                null, //field_bitmap
                210187, //id
                37618, //mr_record_no
                "24062-1", //reservation_number
                new DateTime(2008, 12, 25), //checkin
                new DateTime(2008, 12, 26), //checkout
                null, //title
                "Alex", //first_name
                "Sample", //last_name
                "alex.sample@hotel.example", //email
                1, //receive_marketing_email
                "100 Sample Street", //street
                "Sampleton", //city
                "QC", //state
                "Canada", //country
                "BIENVENUE", //rate_code
                false, //suppress_rate
                null, //room_revenue
                null, //room_revenue_tax
                new List<GuestFolioRate> () , //rates
                "RQNF", //room_code
                "255", //room_number
                2, //adults
                0, //teens
                3, //children
                null, //source
                null, //market_segment
                new DateTime(2014, 3, 27, 11, 57, 16), //created_at
                new DateTime(2014, 3, 27, 16, 23, 44), //updated_at
                "reserved", //status
                "en", //preferred_language
                "Ski", //package
                0, //is_member
                "2", //guestfolio_user_field_1
                "Ski", //guestfolio_user_field_2
                "50.00", //guestfolio_user_field_3
                "TV", //guestfolio_user_field_4
                "ABCD", //guestfolio_user_field_5
                "Reservation notes", //MdNotes
                "Customer notes", //ContactNotes
                10.00m, //DepositAmount
                "1", //ContactCode
                0, //signInCount
                new GuestFolioLinks("http://stage.guestfolio.net/api/hotels/211/reservations/210187", "http://stage.guestfolio.net/api/hotels/211/guests/201841"), // GuestFolioLinks
                null //unsubscription
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares through UnitTestHelper.AreObjectsEqual, passing null when obj is not a
        /// GuestFolioReservation and an empty string array as the last argument.
        /// </summary>
        public override bool Equals(Object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as GuestFolioReservation, this, new string[0]);
        }
    }
}
