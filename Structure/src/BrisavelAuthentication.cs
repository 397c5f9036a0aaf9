/*
 * Serializes as the authentication element, with login and password written as attributes. A
 * message embeds it as its authentication child. XmlSerializer builds instances through the
 * private parameterless constructor and fills the two properties, while code uses the two-argument
 * constructor. Static factories return fixed credentials for tests, and Equals hands the
 * comparison to UnitTestHelper.AreObjectsEqual.
 */
using System;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    //*******************************************************
    //             STRUCTURE 
    //*******************************************************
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
    [Serializable]
    [XmlRoot("authentication")]
    public class BrisavelAuthentication
    {
        #region Constructors
        /// <summary>
        /// Never use this default constructor. Single use is XmlSerializer.
        /// </summary>
        private BrisavelAuthentication()
        {

        }

        public BrisavelAuthentication(string login, string password)
        {
            // Values are stored as given; a null string here means XmlSerializer writes no
            // attribute for it.
            Login = login;
            Password = password;
        }
        #endregion Constructors

        #region Properties
        [XmlAttribute("login")]
        public string Login { get; set; }

        [XmlAttribute("password")]
        public string Password { get; set; }
        #endregion

        #region Test
        public static BrisavelAuthentication GetBrisavelRequestPendingBookingsTestObject()
        {
            return new BrisavelAuthentication("mycompany", "azerty");
        }

        public static BrisavelAuthentication GetBrisavelInventoryRateRequestTestObject()
        {
            return new BrisavelAuthentication("MyLog", "MyPass");
        }
        #endregion

        /// <summary>
        /// Returns the identity hash from object, not one built from Login and Password.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelAuthentication, this);
        }
    }
}
