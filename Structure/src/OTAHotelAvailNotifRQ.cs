/*
 * Models an availability-notification request and its parts as classes that XmlSerializer maps to
 * XML. The request carries header attributes, a POS block (Source with RequestorID and
 * BookingChannel) and a list of AvailStatusMessage entries, while Inventory pairs a
 * StatusApplicationControl with InvCount entries. Optional parts are governed by public bool
 * fields named after a property plus Specified; XmlSerializer reads these to decide whether to
 * write that property. Constructors clear the flags for parts they were not given, and Equals in
 * each class delegates to UnitTestHelper.AreObjectsEqual for comparison with the sample builders.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("AvailStatusMessage")]
    public class AvailStatusMessage
    {
        /// <summary>
        /// The five flags start true, so an instance from the parameterless constructor writes
        /// every property; each public constructor turns off the ones for values it does not
        /// receive. They are XmlIgnore, so they never appear in the XML themselves.
        /// </summary>
        [XmlIgnore]
        public bool BookingLimitMessageTypeSpecified = true;
        [XmlIgnore]
        public bool BookingLimitSpecified = true;
        [XmlIgnore]
        public bool LengthsOfStaySpecified = true;
        [XmlIgnore]
        public bool LocatorIdSpecified = true;
        [XmlIgnore]
        public bool RestrictionStatusSpecified = true;

        /// <summary>
        /// Used when no values are supplied; all flags remain true and LengthsOfStay starts empty
        /// rather than null.
        /// </summary>
        private AvailStatusMessage()
        {
            LengthsOfStay = new List<LengthOfStay>();
        }

        /// <summary>
        /// Only the StatusApplicationControl is meant to be written. The locator, both
        /// booking-limit attributes, the restriction status and the lengths of stay are all flagged
        /// off, and the list is left empty.
        /// </summary>
        public AvailStatusMessage(StatusApplicationControl statusApplicationControl)
        {
            LocatorIdSpecified = false;
            BookingLimitMessageTypeSpecified = false;
            BookingLimitSpecified = false;
            StatusApplicationControl = statusApplicationControl;
            RestrictionStatusSpecified = false;
            LengthsOfStay = new List<LengthOfStay>();
            LengthsOfStaySpecified = false;
        }

        /// <summary>
        /// Restriction form without a locator: the locator and booking-limit flags go false.
        /// RestrictionStatus and LengthsOfStay keep their true flags, so both are written even when
        /// the list is empty. A null list is replaced by an empty one, and a non-null list is
        /// copied, so later changes to the caller's list do not reach this message.
        /// </summary>
        public AvailStatusMessage(StatusApplicationControl statusApplicationControl, RestrictionStatus restrictionStatus, List<LengthOfStay> lengthsOfStay)
        {
            LocatorIdSpecified = false;
            BookingLimitMessageTypeSpecified = false;
            BookingLimitSpecified = false;
            StatusApplicationControl = statusApplicationControl;
            RestrictionStatus = restrictionStatus;
            if (lengthsOfStay != null)
                LengthsOfStay = new List<LengthOfStay>(lengthsOfStay);
            else
                LengthsOfStay = new List<LengthOfStay>();

        }

        /// <summary>
        /// Locator plus status control only: the booking-limit, restriction and length-of-stay
        /// flags are cleared, so the XML carries the LocatorID attribute and the
        /// StatusApplicationControl element.
        /// </summary>
        public AvailStatusMessage(int locatorId, StatusApplicationControl statusApplicationControl)
        {
            LocatorId = locatorId;
            BookingLimitMessageTypeSpecified = false;
            BookingLimitSpecified = false;
            StatusApplicationControl = statusApplicationControl;
            RestrictionStatusSpecified = false;
            LengthsOfStay = new List<LengthOfStay>();
            LengthsOfStaySpecified = false;
        }

        /// <summary>
        /// Same as the restriction form above but with LocatorID written; only the two
        /// booking-limit flags are cleared.
        /// </summary>
        public AvailStatusMessage(int locatorId, StatusApplicationControl statusApplicationControl, RestrictionStatus restrictionStatus, List<LengthOfStay> lengthsOfStay)
        {
            LocatorId = locatorId;
            BookingLimitMessageTypeSpecified = false;
            BookingLimitSpecified = false;
            StatusApplicationControl = statusApplicationControl;
            RestrictionStatus = restrictionStatus;
            if (lengthsOfStay != null)
                LengthsOfStay = new List<LengthOfStay>(lengthsOfStay);
            else
                LengthsOfStay = new List<LengthOfStay>();
        }

        /// <summary>
        /// Booking-limit form: LocatorID, BookingLimitMessageType and BookingLimit are written
        /// along with the status control, while restriction status and lengths of stay are flagged
        /// off. A BookingLimit of 0 is still written because its flag stays true.
        /// </summary>
        public AvailStatusMessage(int locatorId, string bookingLimitMessageType, int bookingLimit, StatusApplicationControl statusApplicationControl)
        {
            LocatorId = locatorId;
            BookingLimitMessageType = bookingLimitMessageType;
            BookingLimit = bookingLimit;
            StatusApplicationControl = statusApplicationControl;
            RestrictionStatusSpecified = false;
            LengthsOfStay = new List<LengthOfStay>();
            LengthsOfStaySpecified = false;
        }


        /// <summary>
        /// Full form: no flag is cleared, so every attribute and element is emitted. The list is
        /// copied or, when null, replaced by an empty one.
        /// </summary>
        public AvailStatusMessage(int locatorId, string bookingLimitMessageType, int bookingLimit, StatusApplicationControl statusApplicationControl, RestrictionStatus restrictionStatus, List<LengthOfStay> lengthsOfStay)
        {
            LocatorId = locatorId;
            BookingLimitMessageType = bookingLimitMessageType;
            BookingLimit = bookingLimit;
            StatusApplicationControl = statusApplicationControl;
            RestrictionStatus = restrictionStatus;
            if (lengthsOfStay != null)
                LengthsOfStay = new List<LengthOfStay>(lengthsOfStay);
            else
                LengthsOfStay = new List<LengthOfStay>();
        }

        [XmlAttribute("LocatorID")]
        public int LocatorId { get; set; }
        [XmlAttribute("BookingLimitMessageType")]
        public string BookingLimitMessageType { get; set; }
        [XmlAttribute("BookingLimit")]
        public int BookingLimit { get; set; }

        [XmlElement("StatusApplicationControl")]
        public StatusApplicationControl StatusApplicationControl { get; set; }

        [XmlElement("RestrictionStatus")]
        public RestrictionStatus RestrictionStatus { get; set; }

        /// <summary>
        /// Written as a LengthsOfStay wrapper element containing one child per entry.
        /// </summary>
        [XmlArray("LengthsOfStay")]
        public List<LengthOfStay> LengthsOfStay { get; set; }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        /// <summary>
        /// obj as AvailStatusMessage yields null when obj is of another type; the comparison itself
        /// is left to UnitTestHelper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as AvailStatusMessage, this);
        }
    }

    /// <summary>
    /// Root request object. It copies the message list on construction and keeps Interface and
    /// RequestId on the object without writing them to XML.
    /// </summary>
    [Serializable]
    [XmlRoot("OTA_HotelAvailNotifRQ")]
    public class OTAHotelAvailNotifRQ
    {
        private OTAHotelAvailNotifRQ()
        {
            AvailStatusMessages = new List<AvailStatusMessage>();
        }

        public OTAHotelAvailNotifRQ(Interface @interface, string requestId, string timeStamp, string hotelCode,
                                    string target, string version, string primaryLangID, Pos pos,
                                    List<AvailStatusMessage> availStatusMessages)
        {
            Interface = @interface;
            RequestId = requestId;
            TimeStamp = timeStamp;
            HotelCode = hotelCode;
            Target = target;
            Version = version;
            PrimaryLangId = primaryLangID;
            Pos = pos;
            if (availStatusMessages != null)
                AvailStatusMessages = new List<AvailStatusMessage>(availStatusMessages);
            else
                AvailStatusMessages = new List<AvailStatusMessage>();
        }

        /// <summary>
        /// Excluded from serialization, so it does not survive a round trip through XML and is null
        /// on a deserialized request.
        /// </summary>
        [XmlIgnore]
        public Interface Interface { get; set; }

        [XmlIgnore]
        public string RequestId { get; set; }

        /// <summary>
        /// Kept as a string, so the stored text is written unchanged; this class does no date
        /// parsing or formatting.
        /// </summary>
        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }

        [XmlAttribute("HotelCode")]
        public string HotelCode { get; set; }

        [XmlAttribute("Target")]
        public string Target { get; set; }

        [XmlAttribute("Version")]
        public string Version { get; set; }

        [XmlAttribute("PrimaryLangID")]
        public string PrimaryLangId { get; set; }

        [XmlElement("POS")]
        public Pos Pos { get; set; }

        [XmlArray("AvailStatusMessages")]
        public List<AvailStatusMessage> AvailStatusMessages { get; set; }

        /// <summary>
        /// Builds a sample request with eight messages. The first four use the booking-limit
        /// constructor with limits such as 0, 4 and 2. The last four use the restriction
        /// constructor, each with an Arrival restriction and two lengths of stay (MinGuaranteed and
        /// MinAdvanced). Interface and RequestId are null because they are not serialized.
        /// </summary>
        public static OTAHotelAvailNotifRQ GetTestObject() { return new OTAHotelAvailNotifRQ(null, null, "2012-10-23T13:57:52Z", "Excelsior_Palace", "Test", "1.003", "en-us", Pos.GetTestObject(), new List<AvailStatusMessage>() { new AvailStatusMessage(1, "SetLimit", 0, new StatusApplicationControl(true, new DateTime(2013, 7, 1), new DateTime(2013, 7, 31), "RatePlanCode", "BELSATRA", "InvCode", "Loft-Urbain", true)), new AvailStatusMessage(2, "SetLimit", 4, new StatusApplicationControl(true, new DateTime(2013, 7, 1), new DateTime(2013, 7, 31), "RatePlanCode", "BELSATRA", "InvCode", "Loft-Boutique", true)), new AvailStatusMessage(3, "SetLimit", 0, new StatusApplicationControl(true, new DateTime(2013, 7, 1), new DateTime(2013, 7, 31), "RatePlanCode", "BELSATRA", "InvCode", "Loft-Executif", true)), new AvailStatusMessage(4, "SetLimit", 2, new StatusApplicationControl(true, new DateTime(2013, 7, 1), new DateTime(2013, 7, 31), "RatePlanCode", "BAR", "InvCode", "Loft-Urbain", true)), new AvailStatusMessage(5, new StatusApplicationControl(true, new DateTime(2013, 7, 1), new DateTime(2013, 7, 31), "RatePlanCode", "BELSATRA", "InvCode", "Loft-Urbain", true), new RestrictionStatus(Constant.RestrictionType.Arrival,false), new List<LengthOfStay>() { new LengthOfStay(1,Constant.TimeUnit.Day,Constant.RestrictionType.MinGuaranteed), new LengthOfStay(23,Constant.TimeUnit.Day,Constant.RestrictionType.MinAdvanced)}), new AvailStatusMessage(6, new StatusApplicationControl(true, new DateTime(2013, 7, 21), new DateTime(2013, 7, 31), "RatePlanCode", "BELSATRA", "InvCode", "Loft-Boutique", true), new RestrictionStatus(Constant.RestrictionType.Arrival,false), new List<LengthOfStay>() { new LengthOfStay(1,Constant.TimeUnit.Day,Constant.RestrictionType.MinGuaranteed), new LengthOfStay(0,Constant.TimeUnit.Day,Constant.RestrictionType.MinAdvanced)}), new AvailStatusMessage(7, new StatusApplicationControl(true, new DateTime(2013, 7, 1), new DateTime(2013, 7, 31), "RatePlanCode", "BELSATRA", "InvCode", "Loft-Executif", true), new RestrictionStatus(Constant.RestrictionType.Arrival,false), new List<LengthOfStay>() { new LengthOfStay(0,Constant.TimeUnit.Day,Constant.RestrictionType.MinGuaranteed), new LengthOfStay(0,Constant.TimeUnit.Day,Constant.RestrictionType.MinAdvanced)}), new AvailStatusMessage(8, new StatusApplicationControl(true, new DateTime(2013, 7, 1), new DateTime(2013, 7, 31), "RatePlanCode", "BAR", "InvCode", "Loft-Urbain", true), new RestrictionStatus(Constant.RestrictionType.Arrival,false), new List<LengthOfStay>() { new LengthOfStay(5,Constant.TimeUnit.Day,Constant.RestrictionType.MinGuaranteed), new LengthOfStay(10,Constant.TimeUnit.Day,Constant.RestrictionType.MinAdvanced)}) }); }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as OTAHotelAvailNotifRQ, this);
        }
    }

    [Serializable]
    [XmlRoot("POS")]
    public class Pos
    {
        [XmlIgnore]
        public bool SourceSpecified = true;

        private Pos() { }

        /// <summary>
        /// A null source leaves Source null and turns SourceSpecified off, so no Source element is
        /// written; otherwise the flag stays true.
        /// </summary>
        public Pos(Source source)
        {
            if (source != null)
                Source = source;
            else
                SourceSpecified = false;
        }

        [XmlElement("Source")]
        public Source Source { get; set; }

        public static Pos GetTestObject() { return new Pos(new Source(new RequestorId("Belsatra"))); }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Pos, this);
        }
    }

    [Serializable]
    [XmlRoot("RequestorID")]
    public class RequestorId
    {
        [XmlIgnore]
        public bool IdSpecified = true;

        private RequestorId() { }

        /// <summary>
        /// A null id leaves Id null, and XmlSerializer writes no attribute for a null string, so
        /// the ID attribute is then absent.
        /// </summary>
        public RequestorId(string id)
        {
            if (id != null)
                Id = id;
            else Id = null;
        }

        [XmlAttribute("ID")]
        public string Id { get; set; }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as RequestorId, this);
        }
    }

    [Serializable]
    [XmlRoot("Source")]
    public class Source
    {
        [XmlIgnore]
        public bool BookingChannelSpecified = true;
        [XmlIgnore]
        public bool RequestorIdSpecified = true;

        private Source() { }

        /// <summary>
        /// A null requestor turns its flag off and leaves RequestorId null. BookingChannelSpecified
        /// stays true here, while BookingChannel remains null.
        /// </summary>
        public Source(RequestorId requestorId)
        {
            if (requestorId != null)
                RequestorId = requestorId;
            else
                RequestorIdSpecified = false;
        }

        /// <summary>
        /// Each argument is handled on its own: a null one leaves its property null and clears its
        /// flag, so either, both or neither part can be written.
        /// </summary>
        public Source(RequestorId requestorId, BookingChannel bookingChannel)
        {
            if (requestorId != null)
                RequestorId = requestorId;
            else
                RequestorIdSpecified = false;

            if (bookingChannel != null)
                BookingChannel = bookingChannel;
            else
                BookingChannelSpecified = false;
        }

        [XmlElement("RequestorID")]
        public RequestorId RequestorId { get; set; }

        [XmlElement("BookingChannel")]
        public BookingChannel BookingChannel { get; set; }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Source, this);
        }
    }

    [Serializable]
    [XmlRoot("InvCount")]
    public class InvCount
    {
        private InvCount() { }

        /// <summary>
        /// Both values are stored unchanged; GetBookingLimit looks only at entries whose CountType
        /// is 1.
        /// </summary>
        public InvCount(int countType, int count)
        {
            CountType = countType;
            Count = count;
        }

        [XmlAttribute("CountType")]
        public int CountType { get; set; }
        [XmlAttribute("Count")]
        public int Count { get; set; }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as InvCount, this);
        }

    }

    [Serializable]
    [XmlRoot("Inventory")]
    public class Inventory
    {
        /// <summary>
        /// Starts with an empty InvCounts, so GetBookingLimit returns null rather than failing on
        /// an instance built here.
        /// </summary>
        private Inventory()
        {
            InvCounts = new List<InvCount>();
        }

        /// <summary>
        /// Copies invCounts into a new list and substitutes an empty list for null, so
        /// GetBookingLimit can iterate InvCounts without a null check.
        /// </summary>
        public Inventory(StatusApplicationControl statusApplicationControl, List<InvCount> invCounts)
        {
            StatusApplicationControl = statusApplicationControl;
            if (invCounts != null)
                InvCounts = new List<InvCount>(invCounts);
            else
                InvCounts = new List<InvCount>();
        }

        [XmlElement("StatusApplicationControl")]
        public StatusApplicationControl StatusApplicationControl { get; set; }

        [XmlArray("InvCounts")]
        public List<InvCount> InvCounts { get; set; }

        /// <summary>
        /// Scans InvCounts in list order and returns the Count of the first entry whose CountType
        /// equals 1 (CompareTo returning 0); later entries of that type are ignored. For counts
        /// (2,5), (1,4), (1,9) the result is 4. An empty list, or one with no type-1 entry, gives
        /// null, which callers must tell apart from a limit of 0.
        /// </summary>
        public int? GetBookingLimit()
        {
            foreach (var invCount in InvCounts)
                if (invCount.CountType.CompareTo(1) == 0)
                    return invCount.Count;
            return null;
        }

        /// <summary>
        /// Builds four sample inventories with one type-1 count each, so GetBookingLimit returns 0,
        /// 4, 0 and 2 in order. They use the five-argument StatusApplicationControl constructor.
        /// </summary>
        public static List<Inventory> GetTestObjects() { return new List<Inventory> { new Inventory(new StatusApplicationControl(new DateTime(2013,7,1),  new DateTime(2013,7,31),"BELSATRA","Loft-Urbain",false), new List<InvCount>{new InvCount(1,0)}), new Inventory(new StatusApplicationControl(new DateTime(2013,7,1),  new DateTime(2013,7,31),"BELSATRA","Loft-Boutique",false), new List<InvCount>{new InvCount(1,4)}), new Inventory(new StatusApplicationControl(new DateTime(2013,7,31),  new DateTime(2013,7,31),"BELSATRA","Loft-Executif",false), new List<InvCount>{new InvCount(1,0)}), new Inventory(new StatusApplicationControl(new DateTime(2013,7,1),new DateTime(2013,7,31),"BAR","Loft-Urbain",false), new List<InvCount>{new InvCount(1,2)}) }; }

        /// <summary>
        /// Builds five sample inventories for one room type over back-to-back date ranges. Each has
        /// a single type-1 count of 1, so every GetBookingLimit call returns 1.
        /// </summary>
        public static List<Inventory> GetBrisaVelTestObject() { return new List<Inventory> { new Inventory(new StatusApplicationControl(new DateTime(2010, 12, 28), new DateTime(2010, 12, 28),"BELSATRA","B3T",false), new List<InvCount> { new InvCount(1, 1) }), new Inventory(new StatusApplicationControl(new DateTime(2010, 12, 29), new DateTime(2010, 12, 31),"BELSATRA","B3T",false), new List<InvCount> { new InvCount(1, 1) }), new Inventory(new StatusApplicationControl(new DateTime(2011, 01, 01), new DateTime(2011,01,01),"BELSATRA","B3T",false), new List<InvCount> { new InvCount(1, 1) }), new Inventory(new StatusApplicationControl(new DateTime(2011,01,02), new DateTime(2011,03,31),"BELSATRA","B3T",false), new List<InvCount>{new InvCount(1,1)}), new Inventory(new StatusApplicationControl(new DateTime(2011,04,01), new DateTime(2011,12,30),"BAR","B3T",false), new List<InvCount>{new InvCount(1,1)}) };}

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Inventory, this);
        }
    }
}
