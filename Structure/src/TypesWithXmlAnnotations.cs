/*
 * Defines two XML-serializable shapes: a room stay, and a hotel reservation that holds a list of
 * room stays. System.Xml.Serialization attributes map their members to elements and attributes.
 * Each public constructor stores the given values and replaces each null list with an empty one.
 * For each null argument it clears the matching public bool ...Specified field, which
 * XmlSerializer reads to decide whether to write that member. ResStatus and SourceOfBusinessId are
 * typed views over string-backed attribute properties and convert on every get and set. Equality
 * for both types goes through UnitTestHelper.AreObjectsEqual.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("RoomStay")]
    public class RoomStay
    {
        /// <summary>
        /// Parameterless path: every list starts non-null and empty, and every ...Specified flag
        /// keeps its true default.
        /// </summary>
        private RoomStay()
        {
            ResGuestRphs = new List<ResGuestRph>();
            TpaExtensions = new List<TpaExtension>();
            SpecialRequests = new List<SpecialRequest>();
            RoomTypes = new List<RoomType>();
            RatePlans = new List<RatePlan>();
            RoomRates = new List<RoomRate>();
        }

        /// <summary>
        /// XmlSerializer pairs a public bool named XSpecified with member X and writes X only while
        /// the flag is true. Each flag here starts true and is cleared by the constructors when the
        /// value is absent. This one pairs with the string property _OnlyForXmlResStatus, because
        /// ResStatus itself is excluded by XmlIgnore.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlResStatusSpecified = true;

        [XmlIgnore]
        public bool _OnlyForXmlSourceOfBusinessIdSpecified = true;

        [XmlIgnore]
        public bool BasicPropertyInfoSpecified = true;

        [XmlIgnore]
        public bool GuestCountsSpecified = true;

        /// <summary>
        /// IndexNumber is a string attribute, so a null value is left out of the output even while
        /// this flag stays true.
        /// </summary>
        [XmlIgnore]
        public bool IndexNumberSpecified = true;

        [XmlIgnore]
        public bool RatePlansSpecified = true;

        [XmlIgnore]
        public bool ResGuestRphsSpecified = true;

        [XmlIgnore]
        public bool RoomRatesSpecified = true;

        [XmlIgnore]
        public bool RoomTypesSpecified = true;

        [XmlIgnore]
        public bool ServiceRphSpecified = true;

        [XmlIgnore]
        public bool SourceOfBusinessSpecified = true;

        [XmlIgnore]
        public bool SpecialRequestsSpecified = true;

        [XmlIgnore]
        public bool TimeSpanSpecified = true;

        [XmlIgnore]
        public bool TotalSpecified = true;

        [XmlIgnore]
        public bool TpaExtensionsSpecified = true;

        /// <summary>
        /// Builds a stay without ResStatus, SourceOfBusiness, SourceOfBusinessId, IndexNumber or
        /// ServiceRph. Null arguments leave the property at its default and switch its flag off.
        /// </summary>
        public RoomStay(
            BasicPropertyInfo basicPropertyInfo,
            List<ResGuestRph> resGuestRphs,
            List<TpaExtension> tpaExtensions,
            List<SpecialRequest> specialRequests,
            List<RoomType> roomTypes,
            List<RatePlan> ratePlans,
            List<RoomRate> roomRates,
            GuestCounts guestCounts,
            TimeSpan timeSpan,
            Total total)
        {
            // Same pattern for every reference argument below: store it when present, otherwise
            // clear its ...Specified flag so the member is not serialized.
            if (basicPropertyInfo != null)
                BasicPropertyInfo = basicPropertyInfo;
            else
                BasicPropertyInfoSpecified = false;

            if (resGuestRphs != null)
            {
                // Copying into a new list means later Add or Remove calls on the caller's list do
                // not change this stay. The items themselves are shared, not copied.
                ResGuestRphs = new List<ResGuestRph>(resGuestRphs);
            }
            else
            {
                // A null list still becomes an empty list, so code that enumerates the property
                // never meets null. The cleared flag keeps the empty wrapper element out of the
                // XML.
                ResGuestRphs = new List<ResGuestRph>();

                ResGuestRphsSpecified = false;
            }

            if (tpaExtensions != null)
            {
                TpaExtensions = new List<TpaExtension>(tpaExtensions);
            }
            else
            {
                TpaExtensions = new List<TpaExtension>();

                TpaExtensionsSpecified = false;
            }

            if (specialRequests != null)
            {
                SpecialRequests = new List<SpecialRequest>(specialRequests);
            }
            else
            {
                SpecialRequests = new List<SpecialRequest>();

                SpecialRequestsSpecified = false;
            }

            if (roomTypes != null)
            {
                RoomTypes = new List<RoomType>(roomTypes);
            }
            else
            {
                RoomTypes = new List<RoomType>();

                RoomTypesSpecified = false;
            }

            if (ratePlans != null)
            {
                RatePlans = new List<RatePlan>(ratePlans);
            }
            else
            {
                RatePlans = new List<RatePlan>();

                RatePlansSpecified = false;
            }

            if (roomRates != null)
            {
                RoomRates = new List<RoomRate>(roomRates);
            }
            else
            {
                RoomRates = new List<RoomRate>();

                RoomRatesSpecified = false;
            }

            if (guestCounts != null)
                GuestCounts = guestCounts;
            else
                GuestCountsSpecified = false;

            if (timeSpan != null)
                TimeSpan = timeSpan;
            else
                TimeSpanSpecified = false;

            if (total != null)
                Total = total;
            else
                TotalSpecified = false;

            // These members have no parameter in this constructor. Their flags default to true, so
            // they are switched off here to keep them out of the output.
            _OnlyForXmlResStatusSpecified = false;
            SourceOfBusinessSpecified = false;
            _OnlyForXmlSourceOfBusinessIdSpecified = false;
            ServiceRphSpecified = false;
        }

        /// <summary>
        /// Full constructor: covers every serialized member, including the three attributes and
        /// ServiceRph that the shorter overload omits.
        /// </summary>
        public RoomStay(
            ConstantOTAv1.ResStatus? resStatus,
            string sourceOfBusiness,
            int? sourceOfBusinessId,
            string indexNumber,
            BasicPropertyInfo basicPropertyInfo,
            List<ResGuestRph> resGuestRphs,
            List<TpaExtension> tpaExtensions,
            List<SpecialRequest> specialRequests,
            List<RoomType> roomTypes,
            List<RatePlan> ratePlans,
            List<RoomRate> roomRates,
            GuestCounts guestCounts,
            TimeSpan timeSpan,
            Total total,
            ServiceRPH serviceRph)
        {
            // The nullable enum is unwrapped and assigned through the ResStatus setter, which
            // stores its string form. If the value has no entry in
            // ConstantOTAv1.ResStatusToString, the setter clears the flag instead.
            if (resStatus != null)
                ResStatus = (ConstantOTAv1.ResStatus) resStatus;
            else
                _OnlyForXmlResStatusSpecified = false;

            if (sourceOfBusiness != null)
                SourceOfBusiness = sourceOfBusiness;
            else
                SourceOfBusinessSpecified = false;

            // Goes through the SourceOfBusinessId setter, which stores the invariant-culture text;
            // for example, 7 is stored as "7".
            if (sourceOfBusinessId != null)
                SourceOfBusinessId = (int) sourceOfBusinessId;
            else
                _OnlyForXmlSourceOfBusinessIdSpecified = false;

            if (indexNumber != null)
                IndexNumber = indexNumber;
            else
                IndexNumberSpecified = false;

            if (basicPropertyInfo != null)
                BasicPropertyInfo = basicPropertyInfo;
            else
                BasicPropertyInfoSpecified = false;

            if (resGuestRphs != null)
            {
                ResGuestRphs = new List<ResGuestRph>(resGuestRphs);
            }
            else
            {
                ResGuestRphs = new List<ResGuestRph>();

                ResGuestRphsSpecified = false;
            }

            if (tpaExtensions != null)
            {
                TpaExtensions = new List<TpaExtension>(tpaExtensions);
            }
            else
            {
                TpaExtensions = new List<TpaExtension>();

                TpaExtensionsSpecified = false;
            }

            if (specialRequests != null)
            {
                SpecialRequests = new List<SpecialRequest>(specialRequests);
            }
            else
            {
                SpecialRequests = new List<SpecialRequest>();

                SpecialRequestsSpecified = false;
            }

            if (roomTypes != null)
            {
                RoomTypes = new List<RoomType>(roomTypes);
            }
            else
            {
                RoomTypes = new List<RoomType>();

                RoomTypesSpecified = false;
            }

            if (ratePlans != null)
            {
                RatePlans = new List<RatePlan>(ratePlans);
            }
            else
            {
                RatePlans = new List<RatePlan>();

                RatePlansSpecified = false;
            }

            if (roomRates != null)
            {
                RoomRates = new List<RoomRate>(roomRates);
            }
            else
            {
                RoomRates = new List<RoomRate>();

                RoomRatesSpecified = false;
            }

            if (guestCounts != null)
                GuestCounts = guestCounts;
            else
                GuestCountsSpecified = false;

            if (timeSpan != null)
                TimeSpan = timeSpan;
            else
                TimeSpanSpecified = false;

            if (total != null)
                Total = total;
            else
                TotalSpecified = false;

            if (serviceRph != null)
                ServiceRph = serviceRph;
            else
                ServiceRphSpecified = false;
        }

        /// <summary>
        /// Raw text of the ResStatus attribute. This string is what XmlSerializer reads and writes,
        /// and the typed ResStatus property converts to and from it.
        /// </summary>
        [XmlAttribute("ResStatus")]
        public string _OnlyForXmlResStatus { get; set; }

        /// <summary>
        /// Typed view of _OnlyForXmlResStatus. Conversion in both directions uses the two lookup
        /// tables in ConstantOTAv1.
        /// </summary>
        [XmlIgnore]
        public ConstantOTAv1.ResStatus ResStatus
        {
            get
            {
                try
                {
                    // Text that is null, empty or only whitespace is treated as absent rather than
                    // looked up.
                    if (!String.IsNullOrWhiteSpace(_OnlyForXmlResStatus))
                        return ConstantOTAv1.StringToResStatus[_OnlyForXmlResStatus];

                    else
                    {
                        // Reading the property has a side effect: blank text clears the
                        // serialization flag, so the attribute is then omitted when the object is
                        // written. The enum default is returned.
                        _OnlyForXmlResStatusSpecified = false;
                        return default(ConstantOTAv1.ResStatus);
                    }
                }
                catch (Exception)
                {
                    // Any exception from the lookup, such as text with no entry in
                    // StringToResStatus, is swallowed. The flag is cleared and the enum default is
                    // returned in place of the error.
                    _OnlyForXmlResStatusSpecified = false;
                    return default(ConstantOTAv1.ResStatus);
                }
            }
            set
            {
                // Setting a value never sets the flag back to true, so a stay whose flag was
                // cleared earlier keeps the attribute out of the output.
                try
                {
                    _OnlyForXmlResStatus = ConstantOTAv1.ResStatusToString[value];
                }
                catch (Exception)
                {
                    // On a failed lookup the previous string is kept unchanged and only the flag
                    // is cleared.
                    _OnlyForXmlResStatusSpecified = false;
                }
            }
        }

        [XmlAttribute("SourceOfBusiness")]
        public string SourceOfBusiness { get; set; }

        /// <summary>
        /// Raw text of the SourceOfBusinessID attribute; the SourceOfBusinessId property converts
        /// it to and from int.
        /// </summary>
        [XmlAttribute("SourceOfBusinessID")]
        public string _OnlyForXmlSourceOfBusinessId { get; set; }

        [XmlIgnore]
        public int SourceOfBusinessId
        {
            get
            {
                // Null text reads as 0. Otherwise the text is parsed with the invariant culture,
                // so "42" gives 42, and text that is not a valid int makes Convert.ToInt32 throw
                // rather than return a default.
                return (_OnlyForXmlSourceOfBusinessId != null)
                    ? Convert.ToInt32(_OnlyForXmlSourceOfBusinessId,
                        System.Globalization.CultureInfo.InvariantCulture)
                    : 0;
            }
            set
            {
                // Writes the number with the invariant culture, for example -5 as "-5", so the
                // attribute text does not depend on the current culture.
                _OnlyForXmlSourceOfBusinessId = Convert.ToString(value,
                    System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("IndexNumber")]
        public string IndexNumber { get; set; }

        [XmlElement("BasicPropertyInfo")]
        public BasicPropertyInfo BasicPropertyInfo { get; set; }

        /// <summary>
        /// XmlArray names the wrapper element and XmlArrayItem names each child element inside it.
        /// </summary>
        [XmlArray("ResGuestRPHs")]
        [XmlArrayItem("ResGuestRPH")]
        public List<ResGuestRph> ResGuestRphs { get; set; }

        [XmlArray("TPA_Extensions")]
        [XmlArrayItem("TPA_Extension")]
        public List<TpaExtension> TpaExtensions { get; set; }

        /// <summary>
        /// No XmlArrayItem is given here or on the next three lists, so each item element takes the
        /// default name XmlSerializer derives from the item type.
        /// </summary>
        [XmlArray("SpecialRequests")]
        public List<SpecialRequest> SpecialRequests { get; set; }

        [XmlArray("RoomTypes")]
        public List<RoomType> RoomTypes { get; set; }

        [XmlArray("RatePlans")]
        public List<RatePlan> RatePlans { get; set; }

        [XmlArray("RoomRates")]
        public List<RoomRate> RoomRates { get; set; }

        [XmlElement("GuestCounts")]
        public GuestCounts GuestCounts { get; set; }

        [XmlElement("TimeSpan")]
        public TimeSpan TimeSpan { get; set; }

        [XmlElement("Total")]
        public Total Total { get; set; }

        [XmlElement("ServiceRPH")]
        public ServiceRPH ServiceRph { get; set; }

        /// <summary>
        /// Returns the object's default hash code; unlike Equals, it does not look at member
        /// values.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// A non-RoomStay argument becomes null through the as cast before it is passed to the
        /// helper, with this instance as the second argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as RoomStay, this);
        }
    }
}

namespace Structure
{
    /// <summary>
    /// Hotel reservation root element. Its RoomStays list holds RoomStay objects, which serialize
    /// with the attributes and flags defined above.
    /// </summary>
    [Serializable]
    [XmlRoot("HotelReservation")]
    public class HotelReservation
    {
        /// <summary>
        /// Parameterless path: all lists start empty. Services is the only member whose flag starts
        /// off here, so it is omitted unless the flag is set to true again.
        /// </summary>
        private HotelReservation()
        {
            RoomStays = new List<RoomStay>();
            Services = new List<Service>();
            ResGuests = new List<ResGuest>();

            ServicesSpecified = false;
        }

        [XmlIgnore]
        public bool CreateDateTimeSpecified = true;

        [XmlIgnore]
        public bool CreatorIdSpecified = true;

        [XmlIgnore]
        public bool ResGlobalInfoSpecified = true;

        [XmlIgnore]
        public bool ResGuestsSpecified = true;

        [XmlIgnore]
        public bool RoomStayReservationSpecified = true;

        [XmlIgnore]
        public bool RoomStaysSpecified = true;

        [XmlIgnore]
        public bool ServicesSpecified = true;

        [XmlIgnore]
        public bool UniqueIdSpecified = true;

        /// <summary>
        /// Overload without services: Services ends up as an empty list with its flag off. Every
        /// other null argument clears its own flag.
        /// </summary>
        public HotelReservation(
            string roomStayReservation,
            string createDateTime,
            string creatorId,
            UniqueId uniqueId,
            List<RoomStay> roomStays,
            List<ResGuest> resGuests,
            ResGlobalInfo resGlobalInfo)
        {
            // The three string attributes are stored exactly as given, with no parsing or format
            // check. Only null clears the flag.
            if (roomStayReservation != null)
                RoomStayReservation = roomStayReservation;
            else
                RoomStayReservationSpecified = false;

            if (createDateTime != null)
                CreateDateTime = createDateTime;
            else
                CreateDateTimeSpecified = false;

            if (creatorId != null)
                CreatorId = creatorId;
            else
                CreatorIdSpecified = false;

            if (uniqueId != null)
                UniqueId = uniqueId;
            else
                UniqueIdSpecified = false;

            if (roomStays != null)
            {
                // Copies the caller's list so later changes to it do not affect this reservation.
                // The RoomStay objects inside are shared.
                RoomStays = new List<RoomStay>(roomStays);
            }
            else
            {
                RoomStays = new List<RoomStay>();

                RoomStaysSpecified = false;
            }

            if (resGuests != null)
            {
                ResGuests = new List<ResGuest>(resGuests);
            }
            else
            {
                ResGuests = new List<ResGuest>();

                ResGuestsSpecified = false;
            }

            if (resGlobalInfo != null)
                ResGlobalInfo = resGlobalInfo;
            else
                ResGlobalInfoSpecified = false;

            // This overload takes no services, so the list is set to empty and kept out of the
            // output.
            ServicesSpecified = false;
            Services = new List<Service>();
        }

        /// <summary>
        /// Overload with services: a non-null list is copied and written, and null gives an empty
        /// list with its flag off.
        /// </summary>
        public HotelReservation(
            string roomStayReservation,
            string createDateTime,
            string creatorId,
            UniqueId uniqueId,
            List<RoomStay> roomStays,
            List<Service> services,
            List<ResGuest> resGuests,
            ResGlobalInfo resGlobalInfo)
        {
            if (roomStayReservation != null)
                RoomStayReservation = roomStayReservation;
            else
                RoomStayReservationSpecified = false;

            if (createDateTime != null)
                CreateDateTime = createDateTime;
            else
                CreateDateTimeSpecified = false;

            if (creatorId != null)
                CreatorId = creatorId;
            else
                CreatorIdSpecified = false;

            if (uniqueId != null)
                UniqueId = uniqueId;
            else
                UniqueIdSpecified = false;

            if (roomStays != null)
            {
                RoomStays = new List<RoomStay>(roomStays);
            }
            else
            {
                RoomStays = new List<RoomStay>();

                RoomStaysSpecified = false;
            }

            if (services != null)
            {
                Services = new List<Service>(services);
            }
            else
            {
                Services = new List<Service>();

                ServicesSpecified = false;
            }

            if (resGuests != null)
            {
                ResGuests = new List<ResGuest>(resGuests);
            }
            else
            {
                ResGuests = new List<ResGuest>();

                ResGuestsSpecified = false;
            }

            if (resGlobalInfo != null)
                ResGlobalInfo = resGlobalInfo;
            else
                ResGlobalInfoSpecified = false;
        }

        /// <summary>
        /// Attribute members are plain strings, so CreateDateTime carries whatever text the caller
        /// supplied, without date conversion.
        /// </summary>
        [XmlAttribute("RoomStayReservation")]
        public string RoomStayReservation { get; set; }

        [XmlAttribute("CreateDateTime")]
        public string CreateDateTime { get; set; }

        [XmlAttribute("CreatorID")]
        public string CreatorId { get; set; }

        [XmlElement("UniqueID")]
        public UniqueId UniqueId { get; set; }

        [XmlArray("RoomStays")]
        public List<RoomStay> RoomStays { get; set; }

        [XmlArray("Services")]
        public List<Service> Services { get; set; }

        [XmlArray("ResGuests")]
        public List<ResGuest> ResGuests { get; set; }

        [XmlElement("ResGlobalInfo")]
        public ResGlobalInfo ResGlobalInfo { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// A non-HotelReservation argument becomes null through the as cast, and the comparison is
        /// left to the helper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as HotelReservation, this);
        }
    }
}
