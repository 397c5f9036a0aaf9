/*
 * Models the OTA hotel reservation notification request as an XmlSerializer root and provides two
 * fully built sample messages for tests. Attributes and the POS element map to plain properties.
 * The version is stored as a string for the XML and exposed as an enum through a converting
 * property. The public constructor takes every top-level value, and each null argument clears the
 * matching Specified flag so that part is left out of the output. The sample builders assemble
 * nested reservation objects from the innermost level outward, finish with that constructor, and
 * Equals hands comparison to UnitTestHelper so a round-tripped message can be checked against a
 * sample.
 */
using LormeRa;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using static LormeRa.Constant;
using static LormeRa.ConstantOTAv2;

namespace Structure
{
    /// <summary>
    /// Serializable and XmlRoot make this type the OTA_HotelResNotifRQ document root; every member
    /// marked XmlIgnore is bookkeeping that never appears in the XML.
    /// </summary>
    [Serializable]
    [XmlRoot("OTA_HotelResNotifRQ")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class OTAHotelResNotifRQ
    {
        /// <summary>
        /// This follows XmlSerializer's convention of a public bool named after a member plus
        /// Specified: while false, _OnlyForXmlVersion is not written. Every flag named this way in
        /// the class starts true, and only the public constructor turns one off, when its argument
        /// is null.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlVersionSpecified = true;
        /// <summary>
        /// Cleared when the constructor receives a null echo token, so no EchoToken attribute is
        /// emitted.
        /// </summary>
        [XmlIgnore]
        public bool EchoTokenSpecified = true;
        /// <summary>
        /// Cleared only for a null list; an empty but non-null list keeps this true.
        /// </summary>
        [XmlIgnore]
        public bool HotelReservationsSpecified = true;
        /// <summary>
        /// This is not paired with any serialized member by name, and XmlIgnore keeps it out of the
        /// XML. No member of this class reads or changes it after initialization, so its meaning is
        /// set by callers.
        /// </summary>
        [XmlIgnore]
        public bool isModify = false;
        /// <summary>
        /// Cleared when no Pos is given, so the POS element is omitted rather than written empty.
        /// </summary>
        [XmlIgnore]
        public bool PosSpecified = true;
        /// <summary>
        /// Cleared for a null language id; the second sample passes null here, so its output has no
        /// PrimaryLangID attribute.
        /// </summary>
        [XmlIgnore]
        public bool PrimaryLangIdSpecified = true;
        /// <summary>
        /// Cleared for a null status; the first sample passes null, so only the second sample
        /// writes ResStatus.
        /// </summary>
        [XmlIgnore]
        public bool ResStatusSpecified = true;
        /// <summary>
        /// Cleared for a null target; the second sample passes null, so Target appears only in the
        /// first.
        /// </summary>
        [XmlIgnore]
        public bool TargetSpecified = true;
        /// <summary>
        /// Cleared for a null timestamp; both samples supply one.
        /// </summary>
        [XmlIgnore]
        public bool TimeStampSpecified = true;

        // The parameter-less constructor must be private for the object to not be created without parameters. It is still used internally to instanciate the object once full.
        private OTAHotelResNotifRQ()
        {
            // Starts with an empty list so HotelReservations is not null even when the XML has no
            // HotelReservations element to fill it.
            HotelReservations = new List<HotelReservation>();
        }

        /// <summary>
        /// Each argument is checked on its own. A value is stored, while null leaves the property
        /// at its default and turns off the paired Specified flag. The output therefore contains
        /// exactly the parts the caller supplied, in any combination.
        /// </summary>
        public OTAHotelResNotifRQ(string timeStamp, string target, string echoToken, string primaryLangId, VersionOTA? version, string resStatus, Pos pos, List<HotelReservation> hotelReservations)
        {
            // The timestamp is stored as the exact text given, so any zone offset it carries is
            // written back unchanged.
            if (timeStamp != null) TimeStamp = timeStamp; else TimeStampSpecified = false;
            if (target != null) Target = target; else TargetSpecified = false;
            if (echoToken != null) EchoToken = echoToken; else EchoTokenSpecified = false;
            if (primaryLangId != null) PrimaryLangId = primaryLangId; else PrimaryLangIdSpecified = false;
            // The nullable version is cast only after the null check. Assignment goes through the
            // Version setter, which stores the string form in _OnlyForXmlVersion, the member that
            // is actually serialized.
            if (version != null) Version = (VersionOTA) version; else _OnlyForXmlVersionSpecified = false;
            if (resStatus != null) ResStatus = resStatus; else ResStatusSpecified = false;
            if (pos != null) Pos = pos; else PosSpecified = false;
            // The caller's list is copied into a new List, so adding to or removing from the
            // original afterwards does not change this message. The entries themselves are the
            // same objects. A null list becomes an empty list with the flag off, so
            // HotelReservations is never null after this constructor.
            if (hotelReservations != null) HotelReservations = new List<HotelReservation>(hotelReservations); else { HotelReservations = new List<HotelReservation>(); HotelReservationsSpecified = false; }
        }

        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }

        [XmlAttribute("Target")]
        public string Target { get; set; }

        [XmlAttribute("EchoToken")]
        public string EchoToken { get; set; }

        [XmlAttribute("PrimaryLangID")]
        public string PrimaryLangId { get; set; }

        /// <summary>
        /// Version is serialized from this string, not from the enum property. Setting it through
        /// Version ensures the text comes from the version lookup table.
        /// </summary>
        [XmlAttribute("Version")]
        public string _OnlyForXmlVersion { get; set; }

        [XmlIgnore]
        public VersionOTA Version
        {
            // A null, empty or whitespace-only string maps to 0, the enum's zero value, without a
            // lookup. Any other text is used as a key into Constant.StringToVersionOTA, so it must
            // be one of that map's keys.
            get { return string.IsNullOrWhiteSpace(_OnlyForXmlVersion) ? 0 : Constant.StringToVersionOTA[_OnlyForXmlVersion]; }
            // Converts the enum to its XML text through Constant.VersionOTAToString, so reading
            // Version back goes through the reverse map in the getter.
            set { _OnlyForXmlVersion = Constant.VersionOTAToString[value]; }
        }

        /// <summary>
        /// Stored as free text; the second sample uses "Book".
        /// </summary>
        [XmlAttribute("ResStatus")]
        public string ResStatus { get; set; }
        
        /// <summary>
        /// Written as a POS child element rather than an attribute.
        /// </summary>
        [XmlElement("POS")]
        public Pos Pos { get; set; }

        /// <summary>
        /// XmlArray writes a HotelReservations wrapper element holding one child per list entry.
        /// </summary>
        [XmlArray("HotelReservations")]
        public List<HotelReservation> HotelReservations { get; set; }

        /// <summary>
        /// Builds a sample notification in the shape used by the Talmevan channel: OTA version
        /// 1.0, no ResStatus, and two room stays in one reservation. Tests compare against it
        /// through Equals.
        /// </summary>
        public static OTAHotelResNotifRQ GetTalmevanTestObject()
        {
            // 1st level
            string timeStamp = "2013-06-17T12:27:15+00:00";
            // Target is set only in this sample; the second sample passes null for it.
            string target = "Production";
            // The echo token is carried as an opaque string and is never parsed.
            string echoToken = "xmlota-4c1a14eebcb4a";
            // The primary language is set here; the second sample leaves it out by passing null.
            string primaryLangId = "en-us";
            // Declared nullable to match the constructor, where a null version would suppress the
            // Version attribute. Here v1_0 makes the setter store its string form.
            VersionOTA? version = VersionOTA.v1_0;
            // A null status turns off ResStatusSpecified, so the ResStatus attribute is omitted
            // from this sample's XML.
            string resStatus = null;
            // The POS here has only a requestor id; the second sample also adds a booking channel
            // to its Source.
            Pos pos = new Pos(new Source(new RequestorId("Talmevan")));

            // 2nd level
            List<HotelReservation> hotelReservations = new List<HotelReservation>();

            // 3rd level
            // These two values are passed to the HotelReservation constructor in this order, so
            // the order must stay matched to its parameters.
            string roomStayReservation = "true";
            // The creation time matches the top-level timestamp, including its zone offset.
            string createDateTime = "2013-06-17T12:27:15+00:00";
            // The creator id matches the requestor id in the POS.
            string creatorId = "Talmevan";
            // The third argument is null, so UniqueId clears IdContextSpecified and no ID_Context
            // attribute is written for this reservation.
            UniqueId uniqueId = new UniqueId("14", "Pou793536oHCDEMO", null);
            // Each Add below contributes one room, so this reservation ends up with two room
            // stays.
            List<RoomStay> roomStays = new List<RoomStay>();

            // 4th level
            roomStays.Add(new RoomStay(new BasicPropertyInfo("Excelsior_Palace", null, "xyz"),
                                       new List<ResGuestRph>() { new ResGuestRph("1") },
                                       new List<TpaExtension>() { new TpaExtension("Talmevan", new List<Extension>() { new Extension("BedType", "Queen"), new Extension("ChannelName", "Booking") }) },
                                       null,
                                       new List<RoomType>() { new RoomType("1", "Standard", null, "true") },
                                       new List<RatePlan>() { new RatePlan("RACK", null, null) },
                                       new List<RoomRate>()
                                       {
                                           new RoomRate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 7), "Standard", "1", "RACK", new List<Rate>()
                                                                                                                                      {
                                                                                                                                          new Rate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 1), TimeUnit.Day, 1, new Base("195.00", "2", "CAD", "false"), new Total("195.00", null, "2", "CAD", "false")),
                                                                                                                                          new Rate(new DateTime(2013, 8, 2), new DateTime(2013, 8, 6), TimeUnit.Day, 1, new Base("200.00", "2", "CAD", "false"), new Total("1000.00", null, "2", "CAD", "false"))
                                                                                                                                      })
                                       },
                                       new GuestCounts("true", new List<GuestCount>() { new GuestCount(Convert.ToString(10, CultureInfo.InvariantCulture), "2") }),
                                       new TimeSpan(new DateTime(2013, 8, 1), new DateTime(2013, 8, 7)),
                                       new Total(null, "1300.00", "2", "CAD", null)));

            // The second room passes null for guest references and extensions, so only the first
            // room is linked to a guest and carries extension data. Its rates follow the per-day
            // pattern: 150.00 over two days gives 300.00, and 180.00 over four days gives 720.00.
            roomStays.Add(new RoomStay(new BasicPropertyInfo("Excelsior_Palace", null, "xyz"),
                                       null,
                                       null,
                                       null,
                                       new List<RoomType>() { new RoomType("1", "Superior", null, "true") },
                                       new List<RatePlan>() { new RatePlan("RACK", null, null) },
                                       new List<RoomRate>()
                                       {
                                           new RoomRate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 7), "Deluxe", "1", "RACK", new List<Rate>()
                                                                                                                                   {
                                                                                                                                        new Rate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 2), TimeUnit.Day, 1, new Base("150.00", "2", "CAD", "false"), new Total("300.00", null, "2", "CAD", "false")),
                                                                                                                                        new Rate(new DateTime(2013, 8, 3), new DateTime(2013, 8, 6), TimeUnit.Day, 1, new Base("180.00", "2", "CAD", "false"), new Total("720.00", null, "2", "CAD", "false"))
                                                                                                                                   })
                                       },
                                       new GuestCounts("true", new List<GuestCount>() { new GuestCount(Convert.ToString(10, CultureInfo.InvariantCulture), "3"), new GuestCount(Convert.ToString(8, CultureInfo.InvariantCulture), "1") }),
                                       new TimeSpan(new DateTime(2013, 8, 1), new DateTime(2013, 8, 7)),
                                       new Total(null, "1100.00", "2", "CAD", null)));


            // This uses the HotelReservation overload without a services list. The ResGuest key
            // "1" is the same value the first room stay lists in its ResGuestRph, which ties that
            // room to this guest. The HotelReservationId repeats the type and id given to uniqueId
            // above.
            hotelReservations.Add(new HotelReservation(roomStayReservation,
                                                           createDateTime,
                                                           creatorId,
                                                           uniqueId,
                                                           roomStays,
                                                           new List<ResGuest>()
                                                           {
                                                               new ResGuest("1", 
                                                                            Convert.ToString(10, CultureInfo.InvariantCulture),
                                                                            new List<ProfileInfo>()
                                                                            {
                                                                                new ProfileInfo(null, new Profile("1", new Customer(null,
                                                                                                                                    new PersonName(null, null, "John", "Sample", "Mr."), 
                                                                                                                                    new List<Telephone>()
                                                                                                                                    {
                                                                                                                                        new Telephone(null, null, null, "12345678", null, "1", null),
                                                                                                                                        new Telephone(null, null, null, "87654321", null, "3", null)
                                                                                                                                    },
                                                                                                                                    new Address(new List<string>() { "1 rue exemple", "NO 4720" }, "Paris", "75008", new CountryName("FR", "France"), "Talmevan"),
                                                                                                                                    new Email("1", "jsample@mail.example")), 
                                                                                                                 null))
                                                                            })
                                                           }, 
                                                           new ResGlobalInfo(new List<Comment>() { new Comment(null, new Text(null, "Test multi room booking with various prices per day.")) }, 
                                                                             null, 
                                                                             null, 
                                                                             new List<RequiredPayment>() 
                                                                             { 
                                                                                 new RequiredPayment(new List<AcceptedPayment>() 
                                                                                                     { 
                                                                                                         new AcceptedPayment("1", new PaymentCard(null, "VI", "2013-01-01", "4111111111111111", "123", "John Sample"))
                                                                                                     }) 
                                                                             }, 
                                                                             new HotelReservationIds(null, new List<HotelReservationId>() { new HotelReservationId("14", "Pou793536oHCDEMO", "Talmevan", "2013-06-17T12:27:15+00:00") }))));

            // The constructor copies hotelReservations into its own list, so the local list is not
            // shared with the returned object.
            return new OTAHotelResNotifRQ(timeStamp, target, echoToken, primaryLangId, version, resStatus, pos, hotelReservations);
        }

        /// <summary>
        /// Builds a richer sample tagged VersionOTA.v2_003. It sets ResStatus and a booking
        /// channel, and adds services, a guarantee, totals and company profiles. Target and
        /// PrimaryLangID are omitted because null is passed for them in the final constructor call.
        /// </summary>
        public static OTAHotelResNotifRQ GetOTAv2TestObject()
        {
            // 1st level
            string timeStamp = "2013-06-17T12:27:15";
            // This echo token has a different value from the first sample's, so the two samples
            // are not equal.
            string echoToken = "1234";
            // Causes the Version attribute to be written with the string that VersionOTAToString
            // holds for v2_003.
            VersionOTA? version = VersionOTA.v2_003;
            // A non-null status keeps ResStatusSpecified true, so ResStatus is written.
            string resStatus = "Book";
            // The Source overload used here takes a booking channel in addition to the requestor
            // id.
            Pos pos = new Pos(new Source(new RequestorId("Talmevan"), new BookingChannel("5", "GDS")));
            
            // 2nd level
            List<HotelReservation> hotelReservations = new List<HotelReservation>();

            // 3rd level
            // The same creation time as the top-level timestamp, without a zone offset, like the
            // rest of this sample.
            string createDateTime = "2013-06-17T12:27:15";
            string creatorId = "Talmevan";
            // All three values are non-null, so Type, ID and ID_Context are all written, unlike
            // the first sample's UniqueId.
            UniqueId uniqueId = new UniqueId("14","Pou793536oHCDEMO","CrsConfirmNumber");
            // The first room's rates add up to the first amount of its Total. One day at 195.00
            // plus five days at 200.00 (1000.00) gives 195.00 + 1000.00 = 1195.00.
            List<RoomStay> roomStays = new List<RoomStay>();

            // 4th level
            roomStays.Add(new RoomStay(ConstantOTAv1.ResStatus.Reserved,
                                       "www.booking.com",
                                       35425,
                                       "1",
                                       new BasicPropertyInfo("4566", "Excelsior_Palace", "xyz"),
                                       new List<ResGuestRph>() { new ResGuestRph("1") },
                                       null,
                                       new List<SpecialRequest>()
                                       {
                                           new SpecialRequest("5", new Text(null, "Are You a Returning Guest?:Yes, I am a Repeat Guest:Yes, I am a Repeat Guest")),
                                           new SpecialRequest("", new Text(null, "Smoking Preference:Smoking Room Preferred:Smoking Room Preferred"))
                                       },
                                       new List<RoomType>()
                                       {
                                           new RoomType(null, "Standard", new List<Text>()
                                                                          { new Text(Language.fr_CA, "Chambre régulière, 2 lits Queen, non-fumeur"),
                                                                            new Text(Language.en_US, "Regular room, 2 Queen beds, non-smoking") }, null)
                                       },
                                       new List<RatePlan>()
                                       {
                                           new RatePlan("RACK", "Unknown", new List<Text>()
                                                                           {
                                                                               new Text(Language.fr_CA, "Tarif Régulier"),
                                                                               new Text(Language.en_US, "Rack rate")
                                                                           }, new RatePlanInclusions(false))
                                       },
                                       new List<RoomRate>()
                                       {
                                           new RoomRate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 6), "Standard", "1", "RACK", new List<Rate>()
                                                                                                                                      {
                                                                                                                                          new Rate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 1), null, null, new Base("195.00", "2", "CAD", "false"), new Total("195.00", null, "2", "CAD", "false")),
                                                                                                                                          new Rate(new DateTime(2013, 8, 2), new DateTime(2013, 8, 6), null, null, new Base("200.00", "2", "CAD", "false"), new Total("1000.00", null, "2", "CAD", "false"))
                                                                                                                                      })
                                       },
                                       new GuestCounts(null, new List<GuestCount>() { new GuestCount(Convert.ToString(10, CultureInfo.InvariantCulture), "2"),
                                                                                     new GuestCount(Convert.ToString(8, CultureInfo.InvariantCulture), "1") }),
                                       new TimeSpan(new DateTime(2013, 8, 1), new DateTime(2013, 8, 7)),
                                       new Total("1195.00", "1300.00", "2", "CAD", null),
                                       new ServiceRPH(1)));

            // The second room follows the same arithmetic. One day at 150.00 plus five days at
            // 180.00 (900.00) gives 1050.00, which is the first amount of its Total. It also
            // differs from the first room in its room type, rate plan type and ServiceRPH value.
            roomStays.Add(new RoomStay(ConstantOTAv1.ResStatus.Reserved,
                                       "www.booking.com",
                                       35425,
                                       "2",
                                       new BasicPropertyInfo("4566", "Excelsior_Palace", "xyz"),
                                       new List<ResGuestRph>() { new ResGuestRph("1") },
                                       null,
                                       new List<SpecialRequest>()
                                       {
                                           new SpecialRequest("5", new Text(null, "Are You a Returning Guest?:Yes, I am a Repeat Guest:Yes, I am a Repeat Guest")),
                                           new SpecialRequest("", new Text(null, "Smoking Preference:Smoking Room Preferred:Smoking Room Preferred"))
                                       },
                                       new List<RoomType>()
                                       {
                                           new RoomType(null, "Deluxe", new List<Text>()
                                                                        { new Text(Language.fr_CA, "Suite Exécutive"),
                                                                          new Text(Language.en_US, "Executive Suite") }, null)
                                       },
                                       new List<RatePlan>()
                                       {
                                           new RatePlan("RACK", "Promotional", new List<Text>()
                                                                               {
                                                                                   new Text(Language.fr_CA, "Tarif Régulier"),
                                                                                   new Text(Language.en_US, "Rack rate")
                                                                               }, new RatePlanInclusions(false))
                                       },
                                       new List<RoomRate>()
                                       {
                                           new RoomRate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 6), "Deluxe", "1", "RACK", new List<Rate>()
                                                                                                                                   {
                                                                                                                                       new Rate(new DateTime(2013, 8, 1), new DateTime(2013, 8, 1), null, null, new Base("150.00", "2", "CAD", "false"), new Total("150.00", null, "2", "CAD", "false")),
                                                                                                                                       new Rate(new DateTime(2013, 8, 2), new DateTime(2013, 8, 6), null, null, new Base("180.00", "2", "CAD", "false"), new Total("900.00", null, "2", "CAD", "false"))
                                                                                                                                   })
                                       },
                                       new GuestCounts(null, new List<GuestCount>() { new GuestCount(Convert.ToString(10, CultureInfo.InvariantCulture), "2"),
                                                                                     new GuestCount(Convert.ToString(8, CultureInfo.InvariantCulture), "0") }),
                                       new TimeSpan(new DateTime(2013, 8, 1), new DateTime(2013, 8, 7)),
                                       new Total("1050.00", "1100.00", "2", "CAD", null),
                                       new ServiceRPH(2)));

            // Services are only accepted by the HotelReservation overload used at the end of this
            // method; the first sample has none.
            List<Service> services = new List<Service>();
            // This service's price passes a decimal count and a currency to Base, in the same
            // shape as the room rates.
            services.Add(new Service("Fruit Bowl",
                                     1,
                                     ServicePricingType.PerStayPerGuest,
                                     new Price(new Base("20.00", "2", "CAD", null)),
                                     new ServiceDetails(new TimeSpan(new DateTime(2013, 8, 1), new DateTime(2013, 8, 6)),
                                                        new List<Comment>() { new Comment("", new Text("Fruit Bowl:Have a Variety of Fresh Fruit Delivered to your room before you arrive")) }),
                                     1));

            // This service passes null for every Base value except the amount, unlike the first
            // service. Its detail span starts and ends on the same day.
            services.Add(new Service("Chgn",
                                     1,
                                     ServicePricingType.PerStayPerGuest,
                                     new Price(new Base("25.00", null, null, null)),
                                     new ServiceDetails(new TimeSpan(new DateTime(2013, 8, 1), new DateTime(2013, 8, 1)),
                                                        new List<Comment>() { new Comment("", new Text("Champagne:Bottle of Chilled Champagne awating your arrival.  Please notate arrival time")) }),
                                     2));

            // A single guest, keyed "1", which both room stays reference through their ResGuestRph
            // entries.
            List<ResGuest> resGuests = new List<ResGuest>();
            // Unlike the first sample, this profile carries its own UniqueId with an ID_Context.
            // The two telephones fill in every argument that the first sample leaves null.
            resGuests.Add(new ResGuest("1",
                                       Convert.ToString(10, CultureInfo.InvariantCulture),
                                       new List<ProfileInfo>()
                                       {
                                           new ProfileInfo(new UniqueId("1", "31055668", "Guest Profile ID"), 
                                                           new Profile("1", new Customer("0001-01-01",
                                                                                         new PersonName("Mr.", "", "John", "Sample", null),
                                                                                         new List<Telephone>()
                                                                                         {
                                                                                             new Telephone("false", "33", "1", "12345678", "225", "1", "3"),
                                                                                             new Telephone("false", "33", "1", "87654321", "", "3", "2")
                                                                                         },
                                                                                         new Address(new List<string>() { "1 rue exemple", "NO 4720" }, "Paris", "75008", new CountryName("FR", "France"), "Talmevan"),
                                                                                         new Email("1", "jsample@mail.example")),
                                                                        null))
                                       }));

            // The comment list goes into ResGlobalInfo; the first sample's comment text has a
            // different value.
            List<Comment> comments = new List<Comment>();
            comments.Add(new Comment(null, new Text(null, "GDS-SI=PAYMENT DIRECT")));

            // The guarantee uses a card whose first argument is set, while the first sample's card
            // passes null there.
            Guarantee guarantee = new Guarantee(new List<GuaranteeAccepted>()
                                                {
                                                    new GuaranteeAccepted("charge", 
                                                                          new PaymentCard("1", 
                                                                                          "VI", 
                                                                                          "2013-01-01", 
                                                                                          "4000000000000000", 
                                                                                          "123", 
                                                                                          "DOE"))
                                                });

            // This uses the seven-value Total overload; the room stays use the five-value one.
            Total total = new Total("438.00", "0.00", "0.00", "503.70", "2", "CAD", null);

            // The three profiles range from a fully described company to one with no customer or
            // company data at all.
            List<ProfileInfo> profiles = new List<ProfileInfo>();
            // This company profile includes a telephone and a business locale with a two-line
            // street list and a state/province.
            profiles.Add(new ProfileInfo(new UniqueId("5", "57562094", "IATA"),
                                         new Profile("4", null, new CompanyInfo(new CompanyName("IATA", "SAMPLE TRAVEL LTDA.", "3", "57562094", "SAMPLE TRAVEL LTDA."),
                                                                                new List<Telephone>()
                                                                                {
                                                                                    new Telephone("true", null, null, "55-19-0000-0000", null, "1", "3")
                                                                                },
                                                                                new BusinessLocale("2",
                                                                                                   "false",
                                                                                                   "false",
                                                                                                   new List<string>() { "AV. EXEMPLO", "NO.1" },
                                                                                                   "CAMPINAS/SAO PAULO",
                                                                                                   "13092-108",
                                                                                                   new StateProv("BR", "BR"),
                                                                                                   new CountryName(null, "BRAZIL")
                                                                                                   )
                                                                                )
                                                       )
                                              )
                              );

            // This company profile passes null for its telephones and locale.
            profiles.Add(new ProfileInfo(new UniqueId("4", "57562094", "CORPORATION"),
                                         new Profile("3", null, new CompanyInfo(new CompanyName("CORPORATION", "Allerel Software Inc", null, "123457", "Allerel Software Inc."), null, null))
                                        )
                            );

            // This profile passes null for both its customer and its company info, so it carries
            // only its UniqueId and profile type.
            profiles.Add(new ProfileInfo(new UniqueId("9", "45879", "GROUP"),
                                         new Profile("6", null, null)
                                        )
                            );

            // RoomStayReservation is null here, so that attribute is left out, while the first
            // sample sets it.
            hotelReservations.Add(new HotelReservation(null,
                                                           createDateTime,
                                                           creatorId,
                                                           uniqueId,
                                                           roomStays,
                                                           services,
                                                           resGuests,
                                                           new ResGlobalInfo(comments,
                                                                             guarantee,
                                                                             total,
                                                                             null,
                                                                             profiles,
                                                                             new HotelReservationIds(null, new List<HotelReservationId>() { new HotelReservationId("14", "Pou793536oHCDEMO", "Talmevan", "2013-06-17T12:27:15") }))));
            // Target and primaryLangId are passed as null, so their Specified flags are turned off
            // and neither attribute appears in this sample's XML.
            return new OTAHotelResNotifRQ(timeStamp, null, echoToken, null, version, resStatus, pos, hotelReservations);
        }

        /// <summary>
        /// Returns the hash from the base Object implementation; it does not read any of the
        /// message values.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // obj is cast with as, so an argument of another type arrives as null. The comparison
            // itself is done by UnitTestHelper.AreObjectsEqual.
            return UnitTestHelper.AreObjectsEqual(obj as OTAHotelResNotifRQ, this);
        }
    }
}
