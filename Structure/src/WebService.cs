/*
 * Describes one remote web service entry: its URL, description, credentials and the hotels tied to
 * it, mapped to XML elements under a WebService root. The public constructor clears
 * HotelsSpecified, so services built with it serialize without a Hotels list, while the test
 * factory that adds a hotel keeps the flag set. Validate checks the fields in a fixed order and
 * throws on the first one that is blank or malformed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot("WebService")]
    public class WebService
    {
        /// <summary>
        /// XmlSerializer writes Hotels only while this is true. Nothing in this class clears the
        /// Username and Password flags, so those elements are written whenever the values are
        /// non-null.
        /// </summary>
        [XmlIgnore]
        public bool HotelsSpecified = true;

        [XmlIgnore]
        public bool PasswordSpecified = true;

        [XmlIgnore]
        public bool UsernameSpecified = true;

        /// <summary>
        /// Used by the hotel-adding GetTestObject. Unlike the public constructor, it leaves
        /// HotelsSpecified true.
        /// </summary>
        private WebService()
        {
            Hotels = new List<Hotel>();
        }

        public WebService(string url,string description, string username, string password)
        {
            Url = url;
            Description = description;
            Username = username;
            Password = password;
            HotelsSpecified = false;
            Hotels = new List<Hotel>();
        }

        [XmlElement("URL")]
        public string Url { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("Username")]
        public string Username { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        [XmlArray("Hotels")]
        [XmlArrayItem("Hotel")]
        public List<Hotel> Hotels { get; set; }

        public static WebService GetTestObject(int hotelNo,string url, string description, string username, string password,string refreshToken)
        {
            WebService webService = new WebService();
            webService.Url = url;
            webService.Description = description;
            webService.Username = username;
            webService.Password = password;

            // The hotel comes from the refresh-token constructor with an empty request list, so
            // its own flags keep RefreshToken and CRMDataRequests in the output.
            webService.Hotels.Add(new Hotel(hotelNo,refreshToken,new List<CRMDataRequest>()));
            return webService;
        }

        public static WebService GetTestObject()
        {
            return new WebService(
                "http://localhost:50726/HWebAPI/Service.svc"
                ,"Description Web Service 1"
                , "belsatra1"
                , "1111"

            );
        }

        /// <summary>
        /// The description is checked first because the later messages embed it. The URL must parse
        /// as absolute: a relative path such as Service.svc fails, while a value with a scheme and
        /// host passes.
        /// </summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(Description))
            {
                throw new Exception("A WebService in hDistributionConfig.xml doesn't contain a description.");
            }
            if (String.IsNullOrWhiteSpace(Url))
            {
                throw new Exception("WebService "+Description+" in hDistributionConfig.xml doesn't contain a url.");
            }
            Uri wsUri;
            if (!Uri.TryCreate(Url,UriKind.Absolute, out wsUri))
            {
                throw new Exception("Malformed web service url: " + Environment.NewLine + Url);
            }

            if (String.IsNullOrWhiteSpace(Username))
            {
                throw new Exception("WebService " + Description + " in hDistributionConfig.xml doesn't contain a username.");
            }
            if (String.IsNullOrWhiteSpace(Password))
            {
                throw new Exception("WebService " + Description + " in hDistributionConfig.xml doesn't contain a password.");
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as WebService, this);
        }
    }
}
