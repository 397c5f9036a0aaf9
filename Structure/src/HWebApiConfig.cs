/*
 * Holds the configuration read from the hWebApiConfig XML element through XmlSerializer mappings:
 * a username, a password and a list of hotels. After loading, Validate is meant to run and throws
 * on the first missing piece. Equals compares instances through UnitTestHelper, so a loaded object
 * can be checked against the sample from GetTestObject.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("hWebApiConfig")]
    public class HWebApiConfig
    {
        /// <summary>
        /// Starts with an empty hotel list, so an instance built here has a non-null Hotels even
        /// before any elements are read.
        /// </summary>
        private HWebApiConfig()
        {
            Hotels = new List<Hotel>();
        }

        /// <summary>
        /// Copies the incoming list into a new List, so later adds or removes on the caller's list
        /// leave this config unchanged; the Hotel objects themselves are shared. A null list
        /// becomes an empty one, which Validate then rejects.
        /// </summary>
        public HWebApiConfig(string username, string password, List<Hotel> hotels)
        {
            Username = username;
            Password = password;
            if (hotels != null)
                Hotels = new List<Hotel>(hotels);
            else
                Hotels = new List<Hotel>();
        }

        [XmlElement("UserName")]
        public string Username { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        [XmlArray("Hotels")]
        public List<Hotel> Hotels { get; set; }

        /// <summary>
        /// Checks in a fixed order and throws a plain Exception for the first failure only. It
        /// rejects a null, empty or whitespace-only username, then the same for the password, then
        /// an empty hotel list. Hotels is read without a null check, so it must be non-null here.
        /// </summary>
        public void Validate()
        {
            if (string.IsNullOrWhiteSpace(Username))
                throw new Exception("hWebAPIConfig.xml doesn't contain a username.");

            if (string.IsNullOrWhiteSpace(Password))
                throw new Exception("hWebAPIConfig.xml doesn't contain a password.");

            if (Hotels.Count == 0)
                throw new Exception("hWebAPIConfig.xml configuration file doesn't contain an hotel declaration.");
        }

        /// <summary>
        /// Builds a sample config with three hotels, each holding a ReservIt and a TalmevanTwoWay
        /// interface. The second hotel's ReservIt interface also carries two sub-hotels, giving
        /// nested data for comparisons through Equals.
        /// </summary>
        public static HWebApiConfig GetTestObject() { return new HWebApiConfig("belsatra1", "1111", new List<Hotel>()
            {
                new Hotel(1, true, "Dsn1", new List<Interface>
                    {
                        new Interface(0, Constant.Protocol.ReservIt, "ReservIt", false, null),
                        new Interface(16, Constant.Protocol.TalmevanTwoWay, "Talmevan 2 Way", true, null)
                    }),
                new Hotel(2, true, "Dsn2",
                    new List<Interface>
                        {
                            new Interface(0, Constant.Protocol.ReservIt, "ReservIt", false,
                                          new List<SubHotel>
                                              {
                                                  new SubHotel(2, "Reservit Deuxième Hôtel", true),
                                                  new SubHotel(3, "Reservit troisième Hôtel", false)
                                              }),
                            new Interface(0, Constant.Protocol.TalmevanTwoWay, "Talmevan 2 Way", false, null)
                        }),
                new Hotel(3, false, "Dsn3",
                    new List<Interface>
                        {
                            new Interface(0, Constant.Protocol.ReservIt, "ReservIt", true, null),
                            new Interface(0, Constant.Protocol.TalmevanTwoWay, "Talmevan 2 Way", true, null)
                        })
            }); }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as HWebApiConfig, this);
        }
    }
}
