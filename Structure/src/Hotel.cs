/*
 * Models one hotel as exchanged in XML: its number, errors, setup, an active flag stored as an
 * integer, a Dsn string, a single interface, a list of interfaces, a refresh token and CRM data
 * requests. Each constructor fills a different subset and sets the matching public Specified flags
 * to false for the members it leaves out. XmlSerializer reads a public bool named after a member
 * plus Specified and writes that member only while the flag is true, so the choice of constructor
 * decides which elements the output contains. Username and Password are XmlIgnore and never reach
 * the XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot("Hotel")]
    public class Hotel
    {
        /// <summary>
        /// Backing field for Username. The parameterless constructor gives it a value and the
        /// constructor taking active and dsn sets it through the property; every other constructor
        /// leaves it null.
        /// </summary>
        private string _username;
        private string _password;

        /// <summary>
        /// Governs the Active element, because the serialized member is _OnlyForXmlActive. It stays
        /// true only with the parameterless constructor and the one that sets active and dsn.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlActiveSpecified = true;

        /// <summary>
        /// Every constructor clears this except the one taking a refresh token and CRM data
        /// requests, so only that shape writes the CRMDataRequests list.
        /// </summary>
        [XmlIgnore]
        public bool CRMDataRequestsSpecified = true;

        [XmlIgnore]
        public bool DsnSpecified = true;

        [XmlIgnore]
        public bool ErrorsSpecified = true;
        
        [XmlIgnore]
        public bool HotelSetupSpecified = true;

        [XmlIgnore]
        public bool InterfaceSpecified = true;

        [XmlIgnore]
        public bool InterfacesSpecified = true;

        /// <summary>
        /// RefreshToken has no XML attribute and is written under its property name while this is
        /// true. The refresh-token constructor and the parameterless one leave it set, and the
        /// others clear it.
        /// </summary>
        [XmlIgnore]
        public bool RefreshTokenSpecified = true;

        /// <summary>
        /// Leaves most Specified flags true but clears Errors and CRMDataRequests, and gives the
        /// credential fields their default values.
        /// </summary>
        private Hotel()
        {
            ErrorsSpecified = false;
            Errors = new List<Error>();
            Interfaces = new List<Interface>();
            CRMDataRequests = new List<CRMDataRequest>();
            CRMDataRequestsSpecified = false;
            _username = "BELSATRA";
            _password = "<password>";
        }

        /// <summary>
        /// Shape used for hotels that carry a refresh token and CRM data requests, as in
        /// WebService.GetTestObject. A null request list becomes an empty one.
        /// </summary>
        public Hotel(int hotelNo, string refreshToken, List<CRMDataRequest> crmDataRequests)
        {
            HotelNo = hotelNo;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            HotelSetupSpecified = false;
            _OnlyForXmlActiveSpecified = false;
            DsnSpecified = false;
            InterfaceSpecified = false;
            Interfaces = new List<Interface>();
            InterfacesSpecified = false;
            Interfaces = new List<Interface>();
            RefreshToken = refreshToken;
            if (crmDataRequests != null)
                CRMDataRequests = new List<CRMDataRequest>(crmDataRequests);
            else
                CRMDataRequests = new List<CRMDataRequest>();
        }

        /// <summary>
        /// Builds an error report. Only ErrorsSpecified is left true, so the output holds just
        /// HotelNo, which has no flag, and the copied error list.
        /// </summary>
        public Hotel(int hotelNo,List<Error> errors)
        {
            HotelNo = hotelNo;
            if (errors != null)
                Errors = new List<Error>(errors);
            else
                Errors = new List<Error>();
            HotelSetupSpecified = false;
            _OnlyForXmlActiveSpecified = false;
            DsnSpecified = false;
            InterfaceSpecified = false;
            InterfacesSpecified = false;
            Interfaces = new List<Interface>();
            RefreshTokenSpecified = false;
            CRMDataRequestsSpecified = false;
            CRMDataRequests = new List<CRMDataRequest>();
        }

        /// <summary>
        /// Keeps InterfaceSpecified true so the single Interface element is written, while the
        /// Interfaces list and the other optional elements are suppressed.
        /// </summary>
        public Hotel(int hotelNo, Interface interface_)
        {
            HotelNo = hotelNo;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            HotelSetupSpecified = false;
            _OnlyForXmlActiveSpecified = false;
            DsnSpecified = false;
            Interface = interface_;
            Interfaces = new List<Interface>();
            InterfacesSpecified = false;
            Interfaces = new List<Interface>();
            RefreshTokenSpecified = false;
            CRMDataRequestsSpecified = false;
            CRMDataRequests = new List<CRMDataRequest>();
        }

        /// <summary>
        /// Writes HotelNo plus the Interfaces list, with every other optional element suppressed. A
        /// null argument yields an empty list, which is still written as an empty Interfaces
        /// element.
        /// </summary>
        public Hotel(int hotelNo,List<Interface> interfaces)
        {
            HotelNo = hotelNo;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            HotelSetupSpecified = false;
            _OnlyForXmlActiveSpecified = false;
            DsnSpecified = false;
            InterfaceSpecified = false;
            if (interfaces != null)
                Interfaces = new List<Interface>(interfaces);
            else
                Interfaces = new List<Interface>();
            
            RefreshTokenSpecified = false;
            CRMDataRequestsSpecified = false;
            CRMDataRequests = new List<CRMDataRequest>();
        }

        /// <summary>
        /// Same shape as the previous constructor, but HotelSetupSpecified stays true, so the setup
        /// is written next to the Interfaces list. GetTestObject and SetupResponse.GetTestObject
        /// build hotels this way.
        /// </summary>
        public Hotel(int hotelNo,HotelSetup hotelSetup, List<Interface> interfaces)
        {
            HotelNo = hotelNo;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            HotelSetup = hotelSetup;
            _OnlyForXmlActiveSpecified = false;
            DsnSpecified = false;
            InterfaceSpecified = false;
            if (interfaces != null)
                Interfaces = new List<Interface>(interfaces);
            else
                Interfaces = new List<Interface>();
            
            RefreshTokenSpecified = false;
            CRMDataRequestsSpecified = false;
            CRMDataRequests = new List<CRMDataRequest>();
        }

        /// <summary>
        /// Leaves the Active and Dsn flags true, so both are written, with Active going out as 1 or
        /// 0. The credentials are set here but, being XmlIgnore, stay in memory only.
        /// </summary>
        public Hotel(int hotelNo,bool active, string dsn, List<Interface> interfaces)
        {
            HotelNo = hotelNo;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            HotelSetupSpecified = false;
            Active = active;
            Dsn = dsn;
            Username = "BELSATRA";
            Password = "<password>";

            InterfaceSpecified = false;
            if (interfaces != null)
                Interfaces = new List<Interface>(interfaces);
            else
                Interfaces = new List<Interface>();

            RefreshTokenSpecified = false;
            CRMDataRequestsSpecified = false;
            CRMDataRequests = new List<CRMDataRequest>();
        }

        [XmlElement("HotelNo")]
        public int HotelNo { get; set; }

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }

        [XmlElement("HotelSetup")]
        public HotelSetup HotelSetup { get; set; }

        /// <summary>
        /// Raw integer behind Active and the member that XmlSerializer reads and writes for the
        /// Active element.
        /// </summary>
        [XmlElement("Active")]
        public int _OnlyForXmlActive { get; set; }
        [XmlIgnore]
        public bool Active
        {
            get
            {

                // Only exactly 1 counts as active: a stored 2 or -1 reads as false, while the
                // setter only ever stores 1 or 0.
                return (_OnlyForXmlActive.CompareTo(1)==0);
            }
            set
            {
                _OnlyForXmlActive = value ? 1 : 0;
            }
        }

        [XmlElement("Dsn")]
        public string Dsn { get; set; }

        [XmlIgnore]
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        [XmlIgnore]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        [XmlElement("Interface")]
        public Interface Interface { get; set; }

        [XmlArray("Interfaces")]
        public List<Interface> Interfaces { get; set; }

        public string RefreshToken { get; set; }

        [XmlArray("CRMDataRequests")]
        [XmlArrayItem("CRMDataRequest")]
        public List<CRMDataRequest> CRMDataRequests { get; set; }
        
        /// <summary>
        /// Hotel number 1 with a named setup and an empty Interfaces list.
        /// </summary>
        public static Hotel GetTestObject()
        {
            return new Hotel(
                    1,
                    new HotelSetup(
                        "HotelName1",
                        new DateTime(2013,10,1)
                ),
                new List<Interface>());
        }
        
        /// <summary>
        /// Same shape as GetTestObject, with hotel number 123000.
        /// </summary>
        public static Hotel GetBrisavelTestObject()
        {
            return new Hotel(
                123000,
                new HotelSetup(
                    "HotelName123000",
                    new DateTime(2013, 10, 1)
                ),
            new List<Interface>());
        }


        /// <summary>
        /// Every constructor assigns both lists, so these checks throw only if a caller has set a
        /// list to null.
        /// </summary>
        public bool ContainsError()
        {
            return Errors.Count != 0;
        }

        public bool ContainsInterface()
        {
            return Interfaces.Count != 0;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Hotel, this);
        }
    }
}
