/*
 * Models the root message element, which holds one kind of payload: authentication with bookings,
 * booking confirmations or an inventory update, or else a success, failure or warning reply. Each
 * public constructor fills what it receives and turns off Specified flags, so XmlSerializer leaves
 * out the parts that shape of message does not use. Every constructor sets both lists, either
 * copied from the caller or empty. ContainsFailure and ContainsWarning check the flag and the
 * value together. The static test factories assemble fixed messages from the other types'
 * factories.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// Brisavel Structure
    /// </summary>
    [Serializable]
    [XmlRoot("message")]
    public class BrisavelMessage
    {
        #region Conditionals
        /// <summary>
        /// Each flag gates the member named without the Specified suffix; XmlSerializer writes that
        /// member only while the flag is true. All of them default to true, so constructors must
        /// turn off whatever a message should not carry.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlSuccessSpecified = true;

        [XmlIgnore]
        public bool AuthenticationSpecified = true;

        [XmlIgnore]
        public bool BookingConfirmationsSpecified = true;

        [XmlIgnore]
        public bool BookingsSpecified = true;

        [XmlIgnore]
        public bool FailureSpecified = true;

        [XmlIgnore]
        public bool InventoryUpdateSpecified = true;

        [XmlIgnore]
        public bool SchemaInstanceSpecified = true;

        [XmlIgnore]
        public bool SchemaLocationSpecified = true;

        [XmlIgnore]
        public bool WarningSpecified = true;

        /// <summary>
        /// Excluded from serialization; nothing here assigns it beyond this empty default.
        /// </summary>
        [XmlIgnore]
        public string XmlFile = string.Empty;

        #endregion Conditionals
        #region Constructors
        /// <summary>
        /// Never use this default constructor. Single use is XmlSerializer.
        /// </summary>
        private BrisavelMessage()
        {
            // The serializer builds the object through this constructor, so both lists exist
            // before any element is read and are empty, not null, when the XML has none.
            Bookings = new List<BrisavelBookings>();
            BookingConfirmations = new List<BrisavelBookingConfirmations>();

            _OnlyForXmlSuccess = string.Empty;
            // Only the two list flags start off; the other flags keep their true default.
            BookingConfirmationsSpecified = false;
            BookingsSpecified = false;
        }

        //Deserialization Response to booking request
        public BrisavelMessage(List<BrisavelBookings> bookings)
        {
            // A non-null list is copied into a new list, so later changes to the caller's list do
            // not reach this message. A null list gives an empty list and clears the flag, so no
            // bookings element is written.
            if (bookings != null)
            {
                Bookings = new List<BrisavelBookings>(bookings);
            }
            else
            {
                Bookings = new List<BrisavelBookings>();
                BookingsSpecified = false;
            }

            // Neither schema attribute is set or written for this shape, and authentication and
            // failure are switched off. The success element stays specified with an empty value.
            SchemaInstanceSpecified = false;
            SchemaLocationSpecified = false;

            _OnlyForXmlSuccess = string.Empty;
            FailureSpecified = false;
            AuthenticationSpecified = false;

            BookingConfirmations = new List<BrisavelBookingConfirmations>();
            BookingConfirmationsSpecified = false;
        }

        public BrisavelMessage(BrisavelAuthentication authentication, List<BrisavelBookingConfirmations> bookingConfirmations)
        {
            // Fills both schema attributes with the XML Schema instance and XML Schema namespace
            // URIs; their flags keep the default true, so both are written.
            SchemaInstanceLocation = "http://www.w3.org/2001/XMLSchema-instance";
            SchemaLocation = "http://www.w3.org/2001/XMLSchema";

            if (authentication != null)
                Authentication = authentication;
            else
                AuthenticationSpecified = false;

            // Copied the same way as in the bookings-only constructor; null leaves an empty list
            // and no element.
            if (bookingConfirmations != null)
            {
                BookingConfirmations = new List<BrisavelBookingConfirmations>(bookingConfirmations);
            }
            else
            {
                BookingConfirmations = new List<BrisavelBookingConfirmations>();   
                BookingConfirmationsSpecified = false;
            }

            // Success, failure, inventory update, warning and bookings are turned off whether or
            // not authentication was given. Besides the schema attributes, the message therefore
            // carries only authentication and confirmations.
            _OnlyForXmlSuccessSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
            FailureSpecified = false;
            InventoryUpdateSpecified = false;
            WarningSpecified = false;
            BookingsSpecified = false;

            Bookings = new List<BrisavelBookings>();
        }

        public BrisavelMessage(BrisavelFailure failure)
        {
            // A failure takes the place of the success element, whose flag is turned off only when
            // a failure is present. With null, as GetBrisavelSuccessTestObject passes,
            // FailureSpecified is cleared and an empty success element is written instead.
            if (failure != null)
            {
                Failure = failure;
                _OnlyForXmlSuccessSpecified = false;
            }
            else
            {
                FailureSpecified = false;
            }

            // The remaining payloads are switched off or left null and both lists are empty, so
            // the reply holds only success or failure.
            _OnlyForXmlSuccess = string.Empty;
            SchemaInstanceSpecified = false;
            SchemaLocationSpecified = false;
            AuthenticationSpecified = false;
            BookingsSpecified = false;
            BookingConfirmationsSpecified = false;
            BookingConfirmations = new List<BrisavelBookingConfirmations>();
            Bookings = new List<BrisavelBookings>();
        }

        public BrisavelMessage(BrisavelWarning warning)
        {
            // A warning suppresses the success element just as a failure does. When the warning is
            // null, only FailureSpecified is cleared, which leaves the success element written.
            if (warning != null)
            {
                Warning = warning;
                _OnlyForXmlSuccessSpecified = false;
            }
            else
            {
                FailureSpecified = false;
            }

            _OnlyForXmlSuccess = string.Empty;
            SchemaInstanceSpecified = false;
            SchemaLocationSpecified = false;
            AuthenticationSpecified = false;
            BookingsSpecified = false;
            BookingConfirmationsSpecified = false;
            BookingConfirmations = new List<BrisavelBookingConfirmations>();
            Bookings = new List<BrisavelBookings>();
        }

        public BrisavelMessage(BrisavelAuthentication authentication, BrisavelInventoryUpdate inventoryUpdate)
        {
            // The same schema attributes as the confirmations constructor, written under their
            // property names.
            SchemaInstanceLocation = "http://www.w3.org/2001/XMLSchema-instance";
            SchemaLocation = "http://www.w3.org/2001/XMLSchema";
            if (authentication != null)
                Authentication = authentication;
            else
                AuthenticationSpecified = false;

            // An inventory update turns off the success element. With null, FailureSpecified is
            // cleared and success stays specified.
            if (inventoryUpdate != null)
            {
                InventoryUpdate = inventoryUpdate;
                _OnlyForXmlSuccessSpecified = false;
            }
            else
            {
                FailureSpecified = false;
            }

            // Bookings and confirmations are switched off with empty lists. Warning keeps its flag
            // but holds no value, and XmlSerializer writes no element for a null reference.
            _OnlyForXmlSuccess = string.Empty;
            BookingsSpecified = false;
            BookingConfirmationsSpecified = false;
            BookingConfirmations = new List<BrisavelBookingConfirmations>();
            Bookings = new List<BrisavelBookings>();
        }

        public BrisavelMessage(BrisavelAuthentication authentication, List<BrisavelBookings> bookings)
        {
            // Authentication, when given, takes the place of the success element; without it, the
            // success element stays specified.
            if (authentication != null)
            {
                Authentication = authentication;
                _OnlyForXmlSuccessSpecified = false;
            }
            else
            {
                AuthenticationSpecified = false;
            }

            // Copied into a new list; null leaves an empty list with its flag off.
            if (bookings != null)
            {
                Bookings = new List<BrisavelBookings>(bookings);
            }
            else
            {
                Bookings = new List<BrisavelBookings>();
                BookingsSpecified = false;
            }

            // Schema attributes, failure and confirmations are off, so this request holds
            // authentication and bookings. It also holds an empty success element when
            // authentication was null.
            SchemaInstanceSpecified = false;
            SchemaLocationSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
            FailureSpecified = false;
            BookingConfirmations = new List<BrisavelBookingConfirmations>();
            BookingConfirmationsSpecified = false;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// These three properties exist in memory only: XmlIgnore keeps them out of the XML, and no
        /// constructor here sets them.
        /// </summary>
        [XmlIgnore]
        public string PmsErrorMessage { get; set; }

        [XmlIgnore]
        public string TimeStamp { get; set; }

        [XmlIgnore]
        public string RequestId { get; set; }

        /// <summary>
        /// With no name argument, XmlAttribute writes these two under their property names.
        /// </summary>
        [XmlAttribute]
        public string SchemaInstanceLocation { get; set; }

        [XmlAttribute]
        public string SchemaLocation { get; set; }

        /// <summary>
        /// Serialized as the success element. Constructors set it to an empty string, so that while
        /// its flag is on an empty success element is written.
        /// </summary>
        [XmlElement("success")]
        public string _OnlyForXmlSuccess { get; set; }

        [XmlElement("failure")]
        public BrisavelFailure Failure { get; set; }

        [XmlElement("warning")]
        public BrisavelWarning Warning { get; set; }

        [XmlElement("authentication")]
        public BrisavelAuthentication Authentication { get; set; }

        /// <summary>
        /// XmlElement on a list writes each entry as its own bookings element directly under
        /// message, with no wrapping element.
        /// </summary>
        [XmlElement("bookings")]
        public List<BrisavelBookings> Bookings { get; set; }

        /// <summary>
        /// Flattened the same way as Bookings, one bookingConfirmations element per entry.
        /// </summary>
        [XmlElement("bookingConfirmations")]
        public List<BrisavelBookingConfirmations> BookingConfirmations { get; set; }

        [XmlElement("inventoryUpdate")]
        public BrisavelInventoryUpdate InventoryUpdate { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// True only when the flag is on and a failure object exists. The private constructor
        /// leaves FailureSpecified true, so a failure element read by the serializer counts.
        /// </summary>
        public bool ContainsFailure()
        {
            return FailureSpecified && (Failure != null);
        }

        /// <summary>
        /// The same two-part test as ContainsFailure, applied to the warning.
        /// </summary>
        public bool ContainsWarning()
        {
            return WarningSpecified && (Warning != null);
        }
        #endregion Methods

        #region Test

        //*******************************************************
        //               SENDING OF BOOKINGS REQUEST
        //******************************************************
        // BrisavelMessage
        //	Authentication
        //	Bookings
        //		Booking
        //			Hotel
        //			Agency
        //			Rooms
        //			Status
        //			_AgencyBookingId
        //			_MessageType
        //*******************************************************

        //*******************************************************
        // testObject to send rooms to create
        //*******************************************************
        public static BrisavelMessage GetBrisavelCreationTestObject()
        {
            // Uses the bookings-only constructor, so the message has no authentication or schema
            // attributes and keeps an empty success element; the next two factories build the same
            // shape.
            return new BrisavelMessage(BrisavelBookings.GetBrisavelCreationTestObject());
        }

        //*******************************************************
        // testObject to update an entire booking
        //*******************************************************
        public static BrisavelMessage GetBrisavelModificationTestObject()
        {
            return new BrisavelMessage(BrisavelBookings.GetBrisavelModificationTestObject());
        }

        //*******************************************************
        // testObject to cancel an entire booking
        //*******************************************************
        public static BrisavelMessage GetBrisavelCancellationTestObject()
        {
            return new BrisavelMessage(BrisavelBookings.GetBrisavelCancellationTestObject());
        }

        //*******************************************************
        // testObject of the response in case of success
        //*******************************************************
        public static BrisavelMessage GetBrisavelSuccessTestObject()
        {
            // The typed local selects the failure overload; a bare null would match the three
            // one-argument constructors equally. The result is a reply with only an empty success
            // element.
            BrisavelFailure failure = null;
            return new BrisavelMessage(failure);
        }

        //*******************************************************
        // testObject of the response in case of failure
        // with only his type
        //*******************************************************
        public static BrisavelMessage GetBrisavelFailureTypeTestObject()
        {
            // A failure of type 512 with no message; because it is present, the success element is
            // switched off.
            return new BrisavelMessage(BrisavelFailure.GetBrisavelFailureTypeTestObject());
        }

        //*******************************************************
        // testObject of the response in case of failure
        // with type and message
        //*******************************************************
        public static BrisavelMessage GetBrisavelFailureMessageTestObject()
        {
            // The same shape, with the message attribute filled as well.
            return new BrisavelMessage(BrisavelFailure.GetBrisavelFailureMessageTestObject());
        }

        //*******************************************************
        // testObject of the response in case of success
        // but with a warning
        //*******************************************************
        public static BrisavelMessage GetBrisavelWarningMessageTestObject()
        {
            // The warning constructor turns off success. FailureSpecified stays true but Failure
            // is null, so ContainsFailure returns false on this object.
            return new BrisavelMessage(BrisavelWarning.GetBrisavelWarningMessageTestObject());
        }

        //*******************************************************
        //             RECEIPT OF CONFIRMATION
        //******************************************************
        // BrisavelMessage
        //	Authentication
        //  BookingConfirmations
        //      BookingConfirmation
        //          Rooms
        //          _AgencyBookingId
        //          _MessageType
        //*******************************************************

        //*******************************************************
        // ask confirmation overlay rooms status
        //*******************************************************

        public static BrisavelMessage GetBrisavelBookingConfirmationsObject()
        {
            // Combines test credentials with the confirmations list. This constructor writes the
            // schema attributes and never the success element.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelRequestPendingBookingsTestObject(), BrisavelBookingConfirmations.GetBrisavelBookingConfirmationsObject());
        }

        //*******************************************************
        //             REQUEST PENDING BOOKINGS
        //*******************************************************
        // Message
        //  Authentication
        //  Bookings
        //      Booking
        //********************************************************

        //******************************
        // test object of the request
        // without filters
        //******************************
        public static BrisavelMessage GetBrisavelRequestPendingBookingsTestObject()
        {
            // Authentication is non-null here, so the success element is off, and this constructor
            // also leaves out the schema attributes.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelRequestPendingBookingsTestObject(), BrisavelBookings.GetBrisavelRequestPendingBookingsTestObject());
        }

        //******************************
        // test object with date filters
        //******************************
        public static BrisavelMessage GetBrisavelRequestPendingBookingsByRangeTestObject()
        {
            // The same request, with bookings carrying date filters.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelRequestPendingBookingsTestObject(), BrisavelBookings.GetBrisavelRequestPendingBookingsByRangeTestObject());
        }

        //*******************************************************
        //             SENDING OF UPDATING INVENTORY RATE
        //*******************************************************
        // BrisavelMessage
        //  Authentication
        //  InventoryUpdate
        //      Hotel
        //      Rooms
        //*******************************************************

        //**********************************
        // rate only (without inventory)
        //**********************************
        public static BrisavelMessage GetBrisavelInventoryRateRequestTestObject()
        {
            // Goes through the inventory-update constructor, so the schema attributes are written
            // and success is off whenever the update is non-null.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelInventoryRateRequestTestObject(), BrisavelInventoryUpdate.GetBrisavelInventoryRateRequestTestObject());
        }

        //**********************************
        // rate only per detailed occupancy
        //**********************************
        public static BrisavelMessage GetBrisavelInventoryRateRequestPerDetailedOccupancyTestObject()
        {
            // The same shape, with rates given per detailed occupancy.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelInventoryRateRequestTestObject(), BrisavelInventoryUpdate.GetBrisavelInventoryRateRequestPerDetailedOccupancyTestObject());
        }

        //********************************
        // inventory only (without rates)
        //********************************
        public static BrisavelMessage GetBrisavelInventoryRequestTestObject()
        {
            // The same shape, with inventory but no rates.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelInventoryRateRequestTestObject(), BrisavelInventoryUpdate.GetBrisavelInventoryRequestTestObject());
        }

        //**********************************
        // rate only without occupancy specified
        //**********************************
        public static BrisavelMessage GetBrisavelRateRequestTestObject()
        {
            // The same shape, with rates and no occupancy.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelInventoryRateRequestTestObject(), BrisavelInventoryUpdate.GetBrisavelRateRequestTestObject());
        }

        //**********************************
        // rate per detailed occupancy only without occupancy specified
        //**********************************
        public static BrisavelMessage GetBrisavelRatePerDetailedOccupancyRequestTestObject()
        {
            // The same shape, with per-occupancy rates and no occupancy.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelInventoryRateRequestTestObject(), BrisavelInventoryUpdate.GetBrisavelRatePerDetailedOccupancyRequestTestObject());
        }

        //*******************************************************
        //             SENDING OF UPDATING INVENTORY
        //*******************************************************
        // BrisavelMessage
        //  Authentication
        //  InventoryUpdate
        //      Hotel
        //      Rooms
        //*******************************************************

        //**********************************
        // retrieval of avalaible inventory
        //**********************************
        public static BrisavelMessage GetRetrievalRequestPlanningSynchronizationsTestObject()
        {
            // This factory and the next three reuse the pending-bookings credentials with the
            // inventory-update constructor.
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelRequestPendingBookingsTestObject(), BrisavelInventoryUpdate.GetRetrievalRequestPlanningSynchronizationsTestObject());
        }

        public static BrisavelMessage GetResponsePlanningSynchronizationsSpecificPeriodTestObject()
        {
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelRequestPendingBookingsTestObject(), BrisavelInventoryUpdate.GetResponsePlanningSynchronizationsSpecificPeriodTestObject());
        }

        public static BrisavelMessage GetResponsePlanningSynchronizationsWholePeriodTestObject()
        {
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelRequestPendingBookingsTestObject(), BrisavelInventoryUpdate.GetResponsePlanningSynchronizationsWholePeriodTestObject());
        }

        public static BrisavelMessage GetResponseNoPlanningSynchronizationsTestObject()
        {
            return new BrisavelMessage(BrisavelAuthentication.GetBrisavelRequestPendingBookingsTestObject(), BrisavelInventoryUpdate.GetResponseNoPlanningSynchronizationsTestObject());
        }
        #endregion Test

        /// <summary>
        /// Returns the identity hash from object, not one built from the message contents.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The as-cast passes null when obj is another type; the comparison itself is left to
        /// UnitTestHelper.AreObjectsEqual.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelMessage, this);
        }
    }
}
