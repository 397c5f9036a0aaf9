/*
 * Holds the connection, timing and booking-rule settings of one interface and controls which of
 * them XmlSerializer writes. Values whose XML form differs from their in-memory type (Protocol,
 * NumberHotels, TimePositionStart, TimeSeconds, Active) live in public _OnlyForXml backing
 * members, and typed XmlIgnore wrappers convert them on every get and set. Most serialized members
 * have a public Specified flag; each public constructor chains to the private one, assigns its own
 * values, then clears the flags of the elements its form does not use. Static factories build
 * fixed instances, Equals compares them structurally, and no constructor creates StopWatch, which
 * StartStopWatch creates on demand.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;
using static LormeRa.Constant;
using System.Globalization;
using System.Diagnostics;

namespace Structure
{
    /// <summary>
    /// Connection, timing and booking-rule settings for one partner link; each constructor switches
    /// off the optional elements its partner does not use.
    /// </summary>
    [XmlRoot("Interface")]
    [Serializable()]
    public class Interface
    {
        /// <summary>
        /// Runtime-only values, kept out of both XML and binary serialization.
        /// </summary>
        [XmlIgnore]
        public int MessageMaxLength;

        /// <summary>
        /// NonSerialized keeps the stopwatch out of binary serialization, so it is null after
        /// binary deserialization as well as after construction; StartStopWatch recreates it in
        /// both cases.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public Stopwatch StopWatch;

        #region Constructor

        /// <summary>
        /// Every public constructor chains here first, so the lists are never null, even after
        /// XmlSerializer builds an instance.
        /// </summary>
        private Interface()
        {
            // Each list starts empty, so code can call Add on SubHotels, RepSetups or
            // RepBookingRulesSetups without a null check, whichever constructor ran.
            SubHotels = new List<SubHotel>();
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
            // Deserialized instances start with both flags off; XmlSerializer turns a flag on when
            // it reads the matching element, so a RepSetups list read from XML is written again on
            // the next save.
            RepSetupsSpecified = false;
            RepBookingRulesSetupsSpecified = false;
        }

        #region TTInterface

        /// <summary>
        /// Protocol-only form: every optional element is switched off, so only Protocol and the
        /// always-written values such as InterfaceNumber and Active are serialized.
        /// </summary>
        public Interface(Protocol protocol) 
            : this()
        {
            // The first three flags affect only the SOAP header values; clearing them keeps
            // PartnerID, PartnerType and ComponentInfo out even if they are set later.
            PartnerIdSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumberSpecified = false;
            // Protocol is the one flagged value left on. VersionSpecified also stays true, but
            // Version is null and XmlSerializer omits a null attribute.
            Protocol = protocol;
            _OnlyForXmlNumberHotelsSpecified = false;
            DescriptionSpecified = false;
            ReadFilenameSpecified = false;
            WriteFilenameSpecified = false;
            ComPortSpecified = false;
            ServerSpecified = false;
            UserSpecified = false;
            PasswordSpecified = false;
            _OnlyForXmlTimePositionStartSpecified = false;
            _OnlyForXmlTimeSecondsSpecified = false;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            SubHotelsSpecified = false;
            SubHotels = new List<SubHotel>();
            RepSetupsSpecified = false;
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }

        /// <summary>
        /// Same output as the protocol-only form plus one SubHotel element; SubHotelSpecified keeps
        /// its default of true, so the element is written whenever subHotel is not null.
        /// </summary>
        public Interface(Protocol protocol, SubHotel subHotel)
            : this()
        {
            PartnerIdSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumberSpecified = false;
            Protocol = protocol;
            _OnlyForXmlNumberHotelsSpecified = false;
            DescriptionSpecified = false;
            ReadFilenameSpecified = false;
            WriteFilenameSpecified = false;
            ComPortSpecified = false;
            ServerSpecified = false;
            UserSpecified = false;
            PasswordSpecified = false;
            _OnlyForXmlTimePositionStartSpecified = false;
            _OnlyForXmlTimeSecondsSpecified = false;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            // The instance keeps the caller's SubHotel object rather than a copy, so later changes
            // to it show up here.
            SubHotel = subHotel;
            SubHotelsSpecified = false;
            SubHotels = new List<SubHotel>();
            RepSetups = new List<RepSetup>();
            RepSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
            RepBookingRulesSetupsSpecified = false;
        }
        #endregion

        #region SoapHeader

        /// <summary>
        /// SOAP header form: PartnerID, Version and PartnerType are written as attributes, and
        /// Protocol is suppressed, so its value 0 is never sent.
        /// </summary>
        public Interface(string partnerId, string version, string partnerType, ComponentInfo componentInfo)
            : this()
        {
            // PartnerIdSpecified and PartnerTypeSpecified keep their default of true, so both
            // attributes are written whenever the strings are not null.
            PartnerId = partnerId;
            Version = version;
            PartnerType = partnerType;
            // ComponentInfoSpecified is left on only in this form, so this is the one constructor
            // whose output carries a ComponentInfo element.
            ComponentInfo = componentInfo;
            InterfaceNumberSpecified = false;
            // _OnlyForXmlProtocol stays 0 because Protocol is never assigned; clearing the flag is
            // what keeps that 0 out of the header.
            _OnlyForXmlProtocolSpecified = false;
            _OnlyForXmlNumberHotelsSpecified = false;
            DescriptionSpecified = false;
            ReadFilenameSpecified = false;
            WriteFilenameSpecified = false;
            ComPortSpecified = false;
            ServerSpecified = false;
            UserSpecified = false;
            PasswordSpecified = false;
            _OnlyForXmlTimePositionStartSpecified = false;
            _OnlyForXmlTimeSecondsSpecified = false;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            SubHotelsSpecified = false;
            SubHotels = new List<SubHotel>();
            RepSetupsSpecified = false;
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }

        /// <summary>
        /// The list is copied, so later changes to the caller's list do not reach this object; null
        /// gives an empty list.
        /// </summary>
        public Interface(int interfaceNumber, Protocol protocol, string description, bool active, List<SubHotel> subHotels)
            : this()
        {
            // InterfaceNumber, Protocol, Description and Active are written here; the timing
            // values and NumberHotels are switched off and have no value.
            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            _OnlyForXmlNumberHotelsSpecified = false;
            Description = description;
            ReadFilenameSpecified = false;
            WriteFilenameSpecified = false;
            ComPortSpecified = false;
            ServerSpecified = false;
            UserSpecified = false;
            PasswordSpecified = false;
            _OnlyForXmlTimePositionStartSpecified = false;
            _OnlyForXmlTimeSecondsSpecified = false;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            // This is the only public constructor that leaves _OnlyForXmlActiveSpecified on, so
            // Active is written as 1 or 0 only for this form.
            Active = active;

            // SubHotelsSpecified stays true here, so the SubHotels element is written even when
            // the list is empty.
            if (subHotels != null)
                SubHotels = new List<SubHotel>(subHotels);
            else
                SubHotels = new List<SubHotel>();
            // SubHotelSpecified is not cleared here, but SubHotel stays null and the serializer
            // leaves a null element out.
            RepSetups = new List<RepSetup>();
            RepSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
            RepBookingRulesSetupsSpecified = false;
        }
        
        /// <summary>
        /// NumberHotels is never set here, so its text stays null and the NumberHotels element is
        /// left out; the getter then returns 0.
        /// </summary>
        public Interface(int interfaceNumber, Protocol protocol, string description, string readFilename, string server,
                     string user, string password, int timeSeconds, string inventoryCode1,
                     string inventoryCode2, string inventoryCode3, string inventoryCode4,
                     string inventoryCode5)
            : this()
        {
            // The SOAP header values and NumberHotels are switched off; the file, network, timing
            // and all five inventory code values are written.
            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            _OnlyForXmlNumberHotelsSpecified = false;
            Description = description;
            ReadFilename = readFilename;
            WriteFilenameSpecified = false;
            // ComPortSpecified is left on, but ComPort stays null, so no ComPort element appears.
            Server = server;
            User = user;
            Password = password;
            // The value is kept as invariant-culture text, for example 60 becomes "60", and
            // _OnlyForXmlTimeSecondsSpecified keeps its default of true.
            TimeSeconds = timeSeconds;
            _OnlyForXmlTimePositionStartSpecified = false;
            InventoryCode1 = inventoryCode1;
            InventoryCode2 = inventoryCode2;
            InventoryCode3 = inventoryCode3;
            InventoryCode4 = inventoryCode4;
            InventoryCode5 = inventoryCode5;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            // SubHotelsSpecified stays true, so the empty list is written as an empty SubHotels
            // element.
            SubHotels = new List<SubHotel>();
            RepSetupsSpecified = false;
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }

        /// <summary>
        /// TimePositionStart is set here and its Specified flag keeps its default of true.
        /// </summary>
        public Interface(int interfaceNumber, Protocol protocol, int numberHotels, string description, string readFilename, 
                     string user, string password, int timeSeconds, int timePositionStart)
            : this()
        {
            // This form writes NumberHotels and TimePositionStart as well as the file and
            // credential values; Server and ComPort are switched off.
            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            // NumberHotels is stored as text, for example 1 becomes "1", and its flag keeps the
            // default of true, so the element is written.
            NumberHotels = numberHotels;
            Description = description;
            ReadFilename = readFilename;
            WriteFilenameSpecified = false;
            ComPortSpecified = false;
            ServerSpecified = false;
            User = user;
            Password = password;
            TimeSeconds = timeSeconds;
            TimePositionStart = timePositionStart;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            // SubHotelsSpecified is not cleared, so an empty SubHotels element is written with
            // this form.
            SubHotels = new List<SubHotel>();
            RepSetupsSpecified = false;
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }
     
        public Interface(int interfaceNumber, Protocol protocol, int numberHotels, string description, string readFilename,
                     string writeFilename, string server, string user, string password, int timeSeconds, int timePositionStart,
                     string inventoryCode2, List<RepSetup> repSetups)
            : this()
        {
            // This is the only constructor that leaves WriteFilenameSpecified on, so it alone
            // writes a WriteFilename element.
            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            NumberHotels = numberHotels;
            Description = description;
            ReadFilename = readFilename;
            WriteFilename = writeFilename;
            ComPortSpecified = false;
            Server = server;
            User = user;
            Password = password;
            TimeSeconds = timeSeconds;
            TimePositionStart = timePositionStart;
            InventoryCode1Specified = false;
            InventoryCode2 = inventoryCode2;
            // Only InventoryCode2 among the five codes is written for this form.
            InventoryCode2Specified = true;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            SubHotels = new List<SubHotel>();
            // Copying the list keeps later Add or Remove calls on the caller's list from reaching
            // this configuration.
            if (repSetups != null)
                RepSetups = new List<RepSetup>(repSetups);
            else
                RepSetups = new List<RepSetup>();
            // this() clears the flags for the serializer's own instances; a list given here is written.
            RepSetupsSpecified = repSetups != null;
            // Booking rules are never taken by this form, so that element is always switched off
            // here.
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }

        /// <summary>
        /// SubHotelsSpecified is cleared only when no sub-hotel list is given; a supplied list,
        /// even an empty one, is written.
        /// </summary>
        public Interface(int interfaceNumber, Protocol protocol, int numberHotels, string description, string readFilename, string comPort, string server,
                     string user, string password, int timeSeconds, string inventoryCode2, List<SubHotel> subHotels, List<RepSetup> repSetups, List<RepBookingRulesSetup> repBookingRulesSetups)
            : this()
        {
            // This form carries both serial-port and network values together with all three lists;
            // TimePositionStart and WriteFilename are the values it leaves out.
            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            NumberHotels = numberHotels;
            Description = description;
            ReadFilename = readFilename;
            WriteFilenameSpecified = false;
            ComPort = comPort;
            Server = server;
            User = user;
            Password = password;
            _OnlyForXmlTimePositionStartSpecified = false;
            // TimeSeconds is assigned after its neighbours, but it has its own flag and backing
            // text, so the order of these assignments does not matter.
            TimeSeconds = timeSeconds;
            InventoryCode1Specified = false;
            InventoryCode2 = inventoryCode2;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            // Copy the caller's list so later changes to it do not alter this configuration.
            if (subHotels != null) {
                SubHotels = new List<SubHotel>(subHotels);
            }
            else
            {
                SubHotelsSpecified = false;
                SubHotels = new List<SubHotel>();
            }
            // RepSetups and RepBookingRulesSetups follow one rule: null gives an empty unwritten
            // list, and a given list, even an empty one, is copied and written.
            if (repSetups != null)
                RepSetups = new List<RepSetup>(repSetups);
            else
                RepSetups = new List<RepSetup>();
            RepSetupsSpecified = repSetups != null;
            if (repBookingRulesSetups != null)
                RepBookingRulesSetups = new List<RepBookingRulesSetup>(repBookingRulesSetups);
            else
                RepBookingRulesSetups = new List<RepBookingRulesSetup>();
            // The flag depends on the argument, not on the copied list, so an empty list that was
            // passed still yields an empty RepBookingRulesSetups element.
            RepBookingRulesSetupsSpecified = repBookingRulesSetups != null;
        }
         
        /// <summary>
        /// Serial-port form: InterfaceNumber, Protocol, NumberHotels, Description, ComPort and
        /// TimeSeconds are written, and the file, network and credential values are switched off.
        /// </summary>
        public Interface(int interfaceNumber, Protocol protocol, int numberHotels, string description, string comPort, int timeSeconds)
            : this()
        {
            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            NumberHotels = numberHotels;
            Description = description;
            ReadFilenameSpecified = false;
            WriteFilenameSpecified = false;
            // ComPortSpecified keeps its default of true, so the port is written whenever it is
            // not null.
            ComPort = comPort;
            ServerSpecified = false;
            UserSpecified = false;
            PasswordSpecified = false;
            _OnlyForXmlTimePositionStartSpecified = false;
            TimeSeconds = timeSeconds;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            // SubHotelsSpecified is not cleared, so this form also writes an empty SubHotels
            // element.
            SubHotels = new List<SubHotel>();
            RepSetupsSpecified = false;
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }

        /// <summary>
        /// The only form that sets every connection flag (Server, User, Password,
        /// TimePositionStart) to true explicitly.
        /// </summary>
        public Interface(int interfaceNumber, Protocol protocol, int numberHotels, string description, string server, int timerSecond,
                int timePositionStart, string comPort, string username, string password)
            : this()
        {
            // The parameter order differs from the other constructors: server comes before the
            // timing values, and comPort and the credentials come last.
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            NumberHotels = numberHotels;
            Description = description;
            Server = server;
            TimeSeconds = timerSecond;
            TimePositionStart = timePositionStart;
            ComPort = comPort;
            User = username;
            Password = password;
            // The four assignments repeat the field defaults, so they change nothing unless those
            // defaults change.
            _OnlyForXmlTimePositionStartSpecified = true;
            ServerSpecified = true;
            UserSpecified = true;
            PasswordSpecified = true;
            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            ReadFilenameSpecified = false;
            WriteFilenameSpecified = false;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            // SubHotelsSpecified is not cleared, so an empty SubHotels element is written
            // alongside the connection values.
            SubHotels = new List<SubHotel>();
            RepSetupsSpecified = false;
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }

        /// <summary>
        /// DateSynchro, HourSynchro and ProtocolVersion have flags that default to false; this is
        /// the only constructor that turns them on.
        /// </summary>
        public Interface(int interfaceNumber, Protocol protocol, int numberHotels, string description, int timerSecond,
                    string username, string password, DateTime dateSynchro, DateTime hourSynchro,
                    string secretKey, string customerKey, short paiementType, string productCode, string url,
                    int userContact, string protocolVersion)
            : this()
        {
            // The synchronization form writes InterfaceNumber, Protocol, NumberHotels, Description
            // and TimeSeconds plus the values below; User and Password are set but their flags are
            // cleared.
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            NumberHotels = numberHotels;
            Description = description;
            
            TimeSeconds = timerSecond;
            User = username;
            Password = password;
            // PaiementType and UserContact are XmlIgnore, so they live only in memory and are lost
            // on an XML round trip.
            PaiementType = paiementType;
            // DateSynchro and HourSynchro are both full DateTime values; each is written as its
            // own element once its flag is on.
            DateSynchro = dateSynchro;
            HourSynchro = hourSynchro;
            SecretKey = secretKey;
            CustomerKey = customerKey;
            ProductCode = productCode;
            Url = url;
            UserContact = userContact;
            ProtocolVersion = protocolVersion;

            // Without these three assignments the values would be set in memory but the serializer
            // would drop them, since the three flags default to false.
            DateSynchroSpecified = true;
            HourSynchroSpecified = true;
            ProtocolVersionSpecified = true;

            PartnerIdSpecified = false;
            VersionSpecified = false;
            PartnerTypeSpecified = false;
            ComponentInfoSpecified = false;
            ReadFilenameSpecified = false;
            WriteFilenameSpecified = false;
            ServerSpecified = false;
            UserSpecified = false;
            PasswordSpecified = false;
            // TimePositionStart is never assigned here, so its text stays null; with the flag on,
            // the serializer omits a null string element.
            _OnlyForXmlTimePositionStartSpecified = true;
            InventoryCode1Specified = false;
            InventoryCode2Specified = false;
            InventoryCode3Specified = false;
            InventoryCode4Specified = false;
            InventoryCode5Specified = false;
            _OnlyForXmlActiveSpecified = false;
            SubHotelSpecified = false;
            SubHotels = new List<SubHotel>();
            RepSetupsSpecified = false;
            RepSetups = new List<RepSetup>();
            RepBookingRulesSetupsSpecified = false;
            RepBookingRulesSetups = new List<RepBookingRulesSetup>();
        }
        #endregion

        #endregion

        /// <summary>
        /// Written only when ProtocolVersionSpecified is true, which only the synchronization
        /// constructor sets.
        /// </summary>
        [XmlElement("ProtocolVersion")]
        public string ProtocolVersion { get; set; }

        /// <summary>
        /// SecretKey, CustomerKey, ProductCode and Url have no Specified flag, so each is written
        /// whenever it is not null, whichever constructor ran.
        /// </summary>
        [XmlElement("SecretKey")]
        public string SecretKey { get; set; }

        [XmlElement("CustomerKey")]
        public string CustomerKey { get; set; }

        /// <summary>
        /// As a DateTime this value is never null; only HourSynchroSpecified decides whether it is
        /// written, and the default of DateTime is what other forms would carry.
        /// </summary>
        [XmlElement("HourSynchro")]
        public DateTime HourSynchro { get; set; }

        [XmlElement("DateSynchro")]
        public DateTime DateSynchro { get; set; }

        /// <summary>
        /// PaiementType and UserContact are XmlIgnore, so a deserialized instance always holds 0
        /// for both.
        /// </summary>
        [XmlIgnore]
        public short PaiementType { get; set; }

        [XmlElement("ProductCode")]
        public string ProductCode { get; set; }

        [XmlElement("Url")]
        public string Url { get; set; }

        [XmlIgnore]
        public int UserContact { get; set; }
        
        #region Element
        /// <summary>
        /// PartnerID, Version and PartnerType are written as XML attributes of the root element,
        /// not as child elements, and each has its own Specified flag.
        /// </summary>
        [XmlAttribute("PartnerID")]
        public String PartnerId { get; set; }

        [XmlAttribute("Version")]
        public String Version { get; set; }

        [XmlAttribute("PartnerType")]
        public String PartnerType { get; set; }

        /// <summary>
        /// ComponentInfo is serialized as a nested element whose content comes from the
        /// ComponentInfo type itself.
        /// </summary>
        [XmlElement("ComponentInfo")]
        public ComponentInfo ComponentInfo { get; set; }

        /// <summary>
        /// As an int, InterfaceNumber is written as 0 when it was never set but its flag is still
        /// on.
        /// </summary>
        [XmlElement("InterfaceNumber")]
        public int InterfaceNumber { get; set; }

        /// <summary>
        /// Protocol is stored as its integer value so the XML holds a number; an unknown number
        /// read back still casts to Protocol without error.
        /// </summary>
        [XmlElement("Protocol")]
        public int _OnlyForXmlProtocol { get; set; }

        [XmlIgnore]
        public Protocol Protocol
        {
            // The cast does no range check, so _OnlyForXmlProtocol and Protocol always hold the
            // same number, named or not.
            get { return (Protocol)_OnlyForXmlProtocol; }
            // The setter stores the enum's underlying integer, which is the number that appears in
            // the Protocol element.
            set { _OnlyForXmlProtocol = (int) value; }
        }
        
        /// <summary>
        /// Kept as text so a missing element stays null and reads as 0.
        /// </summary>
        [XmlElement("NumberHotels")]
        public String _OnlyForXmlNumberHotels { get; set; }

        [XmlIgnore]
        public int NumberHotels
        {
            // A non-numeric text in the XML makes Convert.ToInt32 throw when this is read.
            get { return _OnlyForXmlNumberHotels != null ? Convert.ToInt32(_OnlyForXmlNumberHotels, CultureInfo.InvariantCulture) : 0; }
            // The invariant culture keeps the text free of local number formatting, so 1500 is
            // written as "1500".
            set { _OnlyForXmlNumberHotels = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("ReadFilename")]
        public string ReadFilename { get; set; }

        [XmlElement("WriteFilename")]
        public string WriteFilename { get; set; }

        [XmlElement("ComPort")]
        public string ComPort { get; set; }

        [XmlElement("Server")]
        public string Server { get; set; }

        [XmlElement("User")]
        public string User { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        /// <summary>
        /// Same null-as-0 text storage as NumberHotels; a null text is also left out of the XML.
        /// </summary>
        [XmlElement("TimePositionStart")]
        public String _OnlyForXmlTimePositionStart { get; set; }

        [XmlIgnore]
        public int TimePositionStart
        {
            get { return _OnlyForXmlTimePositionStart != null ? Convert.ToInt32(_OnlyForXmlTimePositionStart, CultureInfo.InvariantCulture) : 0; }
            set { _OnlyForXmlTimePositionStart = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Same null-as-0 text storage as NumberHotels; a missing TimeSeconds element leaves the
        /// text null and the getter returns 0.
        /// </summary>
        [XmlElement("TimeSeconds")]
        public String _OnlyForXmlTimeSeconds { get; set; }

        [XmlIgnore]
        public int TimeSeconds
        {
            // An empty or non-numeric TimeSeconds text makes Convert.ToInt32 throw when this
            // getter runs.
            get { return _OnlyForXmlTimeSeconds != null ? Convert.ToInt32(_OnlyForXmlTimeSeconds, CultureInfo.InvariantCulture) : 0; }
            // The invariant culture writes the number without local grouping, for example 3600
            // becomes "3600".
            set { _OnlyForXmlTimeSeconds = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        [XmlElement("InventoryCode1")]
        public string InventoryCode1 { get; set; }

        [XmlElement("InventoryCode2")]
        public string InventoryCode2 { get; set; }

        [XmlElement("InventoryCode3")]
        public string InventoryCode3 { get; set; }

        [XmlElement("InventoryCode4")]
        public string InventoryCode4 { get; set; }

        [XmlElement("InventoryCode5")]
        public string InventoryCode5 { get; set; }

        [XmlElement("Active")]
        public int _OnlyForXmlActive { get; set; }

        [XmlIgnore]
        public Boolean Active
        {
            // Only the exact value 1 counts as active.
            get { return _OnlyForXmlActive.CompareTo(1) == 0; }
            // Round trip example: an XML value of 2 reads as false, and assigning that false back
            // stores 0, so any value other than 0 and 1 is lost on the next write.
            set { _OnlyForXmlActive = value ? 1 : 0; }
        }

        /// <summary>
        /// Written as a single SubHotel element, apart from the SubHotels array.
        /// </summary>
        [XmlElement("SubHotel")]
        public SubHotel SubHotel { get; set; }

        /// <summary>
        /// XmlArray writes one wrapper element with one child per item, each child named after the
        /// item type; SubHotelsSpecified decides whether the wrapper appears at all.
        /// </summary>
        [XmlArray("SubHotels")]
        public List<SubHotel> SubHotels { get; set; }

        /// <summary>
        /// Each RepSetup is written in list order, so the XML keeps the order in which items were
        /// added.
        /// </summary>
        [XmlArray("RepSetups")]
        public List<RepSetup> RepSetups { get; set; }

        [XmlArray("RepBookingRulesSetups")]
        public List<RepBookingRulesSetup> RepBookingRulesSetups { get; set; }

        /// <summary>
        /// Creates the stopwatch on first use, then resets it to zero and starts timing.
        /// </summary>
        public void StartStopWatch()
        {
            // The null check lets the method be called any number of times; later calls reuse the
            // same Stopwatch.
            if(StopWatch == null)
                StopWatch = new Stopwatch();
            // Restart clears any earlier elapsed time before starting, so each call times from
            // zero.
            StopWatch.Restart();
        }
        #endregion

        #region Boolean Specified
        /// <summary>
        /// XmlSerializer pairs each public bool field named &lt;Member&gt;Specified with that
        /// member and writes the element only when the flag is true. Defaults are true, so a new
        /// flag added here is written unless a constructor clears it.
        /// </summary>
        [XmlIgnore]
        public Boolean _OnlyForXmlActiveSpecified = true;
        /// <summary>
        /// Left on exactly by the constructors that take numberHotels; the others clear it, and
        /// with no value the getter returns 0.
        /// </summary>
        [XmlIgnore]
        public Boolean _OnlyForXmlNumberHotelsSpecified = true;
        /// <summary>
        /// Cleared only by the SOAP header constructor; every other form writes Protocol.
        /// </summary>
        [XmlIgnore]
        public Boolean _OnlyForXmlProtocolSpecified = true;
        /// <summary>
        /// Left on by the two forms that take timePositionStart and by the two that set the flag
        /// explicitly; the others clear it.
        /// </summary>
        [XmlIgnore]
        public Boolean _OnlyForXmlTimePositionStartSpecified = true;
        /// <summary>
        /// Cleared only by the protocol-only, SubHotel, SOAP header and Active forms; every form
        /// that takes a timing value writes TimeSeconds.
        /// </summary>
        [XmlIgnore]
        public Boolean _OnlyForXmlTimeSecondsSpecified = true;
        #endregion

        #region XmlElement

        #region ComponentInfo
        /// <summary>
        /// ComponentInfoSpecified, PartnerIdSpecified and PartnerTypeSpecified are left on only by
        /// the SOAP header constructor.
        /// </summary>
        [XmlIgnore]
        public Boolean ComponentInfoSpecified = true; 
        #endregion

        #region ComPort
        /// <summary>
        /// Cleared by several constructors, but left on by some that never set ComPort; there the
        /// null ComPort is simply not written.
        /// </summary>
        [XmlIgnore]
        public Boolean ComPortSpecified = true; 
        #endregion

        #region Description
        /// <summary>
        /// Cleared only by the protocol-only, SubHotel and SOAP header forms; every form that takes
        /// description writes it.
        /// </summary>
        [XmlIgnore]
        public Boolean DescriptionSpecified = true; 
        #endregion

        #region InterfaceNumber
        /// <summary>
        /// Cleared only by the protocol-only, SubHotel and SOAP header forms, which do not take an
        /// interface number.
        /// </summary>
        [XmlIgnore]
        public Boolean InterfaceNumberSpecified = true; 
        #endregion

        #region InventoryCode1
        /// <summary>
        /// InventoryCode1, 3, 4 and 5 are left on only by the constructor that takes all five
        /// codes.
        /// </summary>
        [XmlIgnore]
        public Boolean InventoryCode1Specified = true; 
        #endregion

        #region InventoryCode2
        /// <summary>
        /// Left on by the three forms that take inventoryCode2; the rest clear it.
        /// </summary>
        [XmlIgnore]
        public Boolean InventoryCode2Specified = true; 
        #endregion
        
        #region InventoryCode3
        [XmlIgnore]
        public Boolean InventoryCode3Specified = true; 
        #endregion

        #region InventoryCode4
        [XmlIgnore]
        public Boolean InventoryCode4Specified = true; 
        #endregion

        #region InventoryCode5
        [XmlIgnore]
        public Boolean InventoryCode5Specified = true; 
        #endregion

        #region PartnerId
        /// <summary>
        /// This flag gates an XML attribute, not an element; the Specified pattern applies to
        /// attributes in the same way.
        /// </summary>
        [XmlIgnore]
        public Boolean PartnerIdSpecified = true; 
        #endregion

        #region PartnerType
        [XmlIgnore]
        public Boolean PartnerTypeSpecified = true; 
        #endregion

        #region Password
        [XmlIgnore]
        public Boolean PasswordSpecified = true; 
        #endregion

        #region ReadFilename
        /// <summary>
        /// Left on only by the four forms that take readFilename.
        /// </summary>
        [XmlIgnore]
        public Boolean ReadFilenameSpecified = true; 
        #endregion

        #region RepBookingRulesSetups
        [XmlIgnore]
        public Boolean RepBookingRulesSetupsSpecified = true; 
        #endregion

        #region RepSetups
        [XmlIgnore]
        public Boolean RepSetupsSpecified = true; 
        #endregion

        #region Server
        /// <summary>
        /// Left on by the forms that take a server argument, and by the SubHotel and
        /// synchronization forms as well, where Server is null and therefore omitted.
        /// </summary>
        [XmlIgnore]
        public Boolean ServerSpecified = true; 
        #endregion

        #region SubHotel
        /// <summary>
        /// Left on only by the SubHotel form and the Active form; in the latter SubHotel is null
        /// and nothing is written.
        /// </summary>
        [XmlIgnore]
        public Boolean SubHotelSpecified = true; 
        #endregion

        #region SubHotels
        /// <summary>
        /// Cleared by the protocol-only, SubHotel and SOAP header forms, and by the sub-hotel list
        /// form when its list is null; elsewhere an empty list is written as an empty element.
        /// </summary>
        [XmlIgnore]
        public Boolean SubHotelsSpecified = true; 
        #endregion

        #region User
        [XmlIgnore]
        public Boolean UserSpecified = true; 
        #endregion

        #region Version
        /// <summary>
        /// VersionSpecified is cleared by every constructor that takes an interface number, so only
        /// the SOAP header form writes Version in practice.
        /// </summary>
        [XmlIgnore]
        public Boolean VersionSpecified = true; 
        #endregion

        #region WriteFilename
        /// <summary>
        /// Left on only by the constructor that takes writeFilename.
        /// </summary>
        [XmlIgnore]
        public Boolean WriteFilenameSpecified = true; 
        #endregion

        #region DateSynchro
        /// <summary>
        /// These three default to false, so the synchronization values and ProtocolVersion are
        /// written only by the constructor that sets them.
        /// </summary>
        [XmlIgnore]
        public Boolean DateSynchroSpecified = false; 
        #endregion

        #region HourSynchro
        /// <summary>
        /// Turned on only in the synchronization constructor, together with DateSynchroSpecified.
        /// </summary>
        [XmlIgnore]
        public Boolean HourSynchroSpecified = false; 
        #endregion

        #region ProtocolVersion
        /// <summary>
        /// Turned on only in the synchronization constructor; ProtocolVersion is otherwise never
        /// written even when set.
        /// </summary>
        [XmlIgnore]
        public Boolean ProtocolVersionSpecified = false; 
        #endregion
        #endregion

        #region Method
        /// <summary>
        /// Test fixtures; each builds a full instance for equality and serialization tests.
        /// </summary>
        public static Interface GetCyberImpactTestObject()
        {
            // Nine arguments bind to the numberHotels and timePositionStart form, so the second
            // string is stored as ReadFilename, 60 as TimeSeconds and 120 as TimePositionStart.
            return new Interface(18, Protocol.CyberImpact, 1, "CyberImpact",
                                "https://api.cyberimpact.com", "sample_user_test",
                                "<password>", 60, 120);
        }

        public static Interface GetGuestFolioTestObject()
        {
            // Thirteen arguments bind to the five-inventory-code form, so the URL goes to
            // ReadFilename, the next three strings to Server, User and Password, and 60 to
            // TimeSeconds.
            return new Interface(19, Protocol.GuestFolio, "Guest Folio", "https://stage.guestfolio.net", "211", "<api-key>",
                                                    "<api-secret>",
                                                    60, "test_test1", "test_test2", "test_test3", "test_test4",
                                                    "test_test5");
        }


        /// <summary>
        /// Fourteen arguments bind to the sub-hotel list form: the URL is ReadFilename, the
        /// following strings fill ComPort, Server, User and Password, and "Test" becomes
        /// InventoryCode2.
        /// </summary>
        public static Interface GetTalmevan2WayTestObject()
        {
            // The null sub-hotel list clears SubHotelsSpecified; the setup lists are copied into
            // the instance.
            return new Interface(2, Protocol.TCE_2Way, 1, "Talmevan 2 voies",
                                "https://testpmsinterfaces.talmevan.net/xmlota.php", "COM1",
                                "TEST-PMS-Sample-Hotel", "sample_user", "<password>", 60, "Test", null,
                                new List<RepSetup>
                                {
                                    new RepSetup(5,1,5,4,ActionType.NotifyWhenConfirmED,3,new DateTime(2013, 10, 21),new DateTime(2013, 10, 21)),
                                    new RepSetup(6,1,5,4,ActionType.NotifyWhenReceived,0)
                                },
                                new List<RepBookingRulesSetup>
                                {
                                    new RepBookingRulesSetup(5,1,2,new DateTime(2013, 10, 21),new DateTime(2013, 12, 21)),
                                    new RepBookingRulesSetup(10,2,2)
                                });
        }


        /// <summary>
        /// Returns the only fixture that fills WriteFilename; both file names hold the same URL.
        /// </summary>
        public static Interface GetBrisavelTestObject()
        {
            // Binds to the repSetups form: "4" is Server, 120 is TimePositionStart, "CHLD" is
            // InventoryCode2, and the null list leaves RepSetupsSpecified false.
            return new Interface(21, Protocol.Brisavel, 1, "Brisavel",
                                "https://api.cyberimpact.com", "https://api.cyberimpact.com", "4",
                                "mycompany",
                                "azerty", 60, 120, "CHLD", null);

        }

        /// <summary>
        /// Returns a SOAP header instance whose ComponentInfo comes from that type's own test
        /// factory.
        /// </summary>
        public static Interface GetSoapHeaderTestObject()
        {
            // The fully qualified Structure.ComponentInfo refers to the type, not to the
            // ComponentInfo property of this class.
            return new Interface("Belsatra", "1.0", "free text", Structure.ComponentInfo.GetTestObject());
        }

        #endregion

        #region Override
        /// <summary>
        /// Delegates to object.GetHashCode, so two instances get different hashes unless they are
        /// the same object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Uses structural comparison through UnitTestHelper, but GetHashCode stays
        /// reference-based, so hash-based lookups do not match equal copies.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A non-Interface argument becomes null here and is compared as null.
            var interfaceSettings = obj as Interface;

            // The argument is passed first and this second; the result rests entirely on the
            // helper's structural comparison.
            return UnitTestHelper.AreObjectsEqual(interfaceSettings, this);
        }
        #endregion

    }
}
