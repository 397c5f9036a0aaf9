/*
 * Carries credentials and the list of protocols the sender supports. Both constructors leave
 * SupportedProtocols non-null, and the public one copies the caller's list. There is no Specified
 * flag, so an empty list still produces a SupportedProtocols element.
 */
namespace Structure
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using LormeRa;

    /// <summary>
    /// http://www.shopping-experience.com/doc/semotheque/R.O.TECH_-_APPELNET.pdf
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "SetupRequest")]
    public class SetupRequest
    {
        /// <summary>
        /// Starts with an empty protocol list, so SupportedProtocols is never null on an object
        /// built this way.
        /// </summary>
        private SetupRequest()
        {
            SupportedProtocols = new List<SupportedProtocol>();
        }

        public SetupRequest(string username, string password, List<SupportedProtocol> supportedProtocols)
        {
            Username = username;
            Password = password;
            // Copies a non-null list so the request owns its own list. A null argument gives an
            // empty list.
            if (supportedProtocols != null) SupportedProtocols = new List<SupportedProtocol>(supportedProtocols);
            else SupportedProtocols = new List<SupportedProtocol>();
        }

        [XmlElement("UserName")]
        public string Username { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        [XmlArray("SupportedProtocols")]
        public List<SupportedProtocol> SupportedProtocols { get; set; }

        #region Helper Methods
        #endregion

        #region Unit Tests
        public static SetupRequest GetTestObject()
        {
            // Lists four protocols, each paired with a readable description.
            return new SetupRequest("belsatra1", "1111", 
                new List<SupportedProtocol>
                {
                    new SupportedProtocol(Constant.Protocol.ReservIt, "ReservIt"),
                    new SupportedProtocol(Constant.Protocol.Talmevan_2_Way, "Talmevan 2 Way"),
                    new SupportedProtocol(Constant.Protocol.Mailing, "Mailing"),
                    new SupportedProtocol(Constant.Protocol.GuestFolio, "Guest Folio")
                });
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The as cast makes any non-SetupRequest argument null before
            // UnitTestHelper.AreObjectsEqual compares it.
            return UnitTestHelper.AreObjectsEqual(obj as SetupRequest, this);
        }
        #endregion
    }
}
