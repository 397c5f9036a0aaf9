/*
 * Wraps the list of hotels returned for setup, serialized under a SetupResponse root with a Hotels
 * array. The WebService property is excluded from XML, so a WebService can be kept alongside the
 * hotels without changing the document. Validate throws when no hotel is present. GetTestObject
 * assembles a full sample hotel with three interfaces and their nested setups, for comparison
 * through Equals.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;
using static LormeRa.Constant;

namespace Structure
{
    [Serializable]
    [XmlRoot("SetupResponse")]
    public class SetupResponse
    {
        /// <summary>
        /// Starts with an empty list so Validate reports the missing hotel instead of failing on
        /// null.
        /// </summary>
        private SetupResponse()
        {
            Hotels = new List<Hotel>();
        }

        /// <summary>
        /// Copies the supplied list so later changes to the caller's list are not seen here. A null
        /// argument gives an empty list, which Validate rejects.
        /// </summary>
        public SetupResponse(List<Hotel> hotels)
        {
            if (hotels != null)
                Hotels = new List<Hotel>(hotels);
            else
                Hotels = new List<Hotel>();
        }

        /// <summary>
        /// XmlIgnore keeps this out of the serialized form, and it stays null unless a caller
        /// assigns it.
        /// </summary>
        [XmlIgnore]
        public WebService WebService { get; set; }

        [XmlArray("Hotels")]
        public List<Hotel> Hotels { get; set; }

        /// <summary>
        /// Checks only the count, not the hotels themselves, and throws a NullReferenceException if
        /// Hotels has been set to null.
        /// </summary>
        public void Validate()
        {
            if (Hotels.Count == 0)
            {
                throw new Exception("SetupResponse doesn't contain an hotel declaration.");
            }
        }

        /// <summary>
        /// Builds one hotel, number 1, through the constructor taking a setup and an interface
        /// list, so its XML carries HotelNo, HotelSetup and Interfaces.
        /// </summary>
        public static SetupResponse GetTestObject()
        {
            // The list is filled before the response is constructed because the constructor copies
            // it, so hotels added after that call would not appear in the result.
            List<Hotel> hotels = new List<Hotel>();
            // The three interfaces differ in shape. The first has two sub-hotels, two RepSetup
            // entries and null for the final list. The second has null sub-hotels, two RepSetup
            // entries and two RepBookingRulesSetup entries. The third comes from a factory on
            // Interface. In each RepSetup pair the second entry uses the shorter constructor
            // without the two dates, and the second booking rule also omits its dates.
            hotels.Add(new Hotel(
                    1,
                    new HotelSetup(
                        "HotelName1",
                        new DateTime(2013,10,1)
                ),
                new List<Interface>()
                {
                    new Interface(
                        1,
                        Protocol.ReservIt,
                        3,
                        "Reservit Premier Hotel",
                        "https://testpmsinterfaces.talmevan.net/xmlota.php",
                        "COM1",
                        "TEST-PMS-Sample-Inn",
                        "<username>",
                        "<password>",
                        60,
                        "Test",
                        new List<SubHotel>()
                        {
                            new SubHotel(
                                2,
                                "Reservit Deuxième Hôtel"
                            ),
                            new SubHotel(
                                3,
                                "Reservit troisième Hôtel"
                            )
                        },

                        new List<RepSetup>()
                        {

                            new RepSetup(
                                10,
                                1,
                                5,
                                4,
                                ActionType.RESERVATION_TOTAL,
                                3,
                                new DateTime(2013,10,21),
                                new DateTime(2013,10,21)
                            ),
                            new RepSetup(
                                11,
                                1,
                                5,
                                4,
                                ActionType.RESERVATION_UPDATE,
                                0
                            ),
                        },
                        null
                    ),
                    new Interface(
                        2,
                        Protocol.Talmevan2Way,
                        1,
                        "Talmevan 2 voies",
                        "https://testpmsinterfaces.talmevan.net/xmlota.php",
                        "COM1",
                        "TEST-PMS-Sample-Inn",
                        "<username>",
                        "<password>",
                        60,
                        "Test",
                        null,
                        new List<RepSetup>()
                        {
                            new RepSetup(
                                5,
                                1,
                                5,
                                4,
                                ActionType.RESERVATION_TOTAL,
                                3,
                                new DateTime(2013,10,21),
                                new DateTime(2013,12,21)
                            ),
                            new RepSetup(
                                6,
                                1,
                                5,
                                4,
                                ActionType.RESERVATION_UPDATE,
                                0
                            )
                        },
                        new List<RepBookingRulesSetup>()
                        {
                            new RepBookingRulesSetup(
                                5,
                                1,
                                3,
                                new DateTime(2013,10,21),
                                new DateTime(2014,12,21)
                            ),
                            new RepBookingRulesSetup(
                                40,
                                2,
                                2
                            )
                        }
                    ),
                    Interface.GetCyberImpactTestObject()
                }
            ));
            
            // Going through the public constructor means the response holds its own copy of the
            // list.
            return new SetupResponse(hotels);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            // An argument that is not a SetupResponse becomes null through the as cast before it
            // reaches the helper.
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as SetupResponse, this);
        }
    }
}
