/*
 * Holds two link strings, one for a reservation and one for a guest. The public constructor marks
 * a link as unspecified when it is null, so the serializer leaves that element out.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Mingus.Logger;
using Mingus.XMLSchema;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("Links")]
    public class GuestFolioLinks
    {
        [XmlIgnore]
        public bool GuestSpecified = true;
        [XmlIgnore]
        public bool ReservationSpecified = true;
        private GuestFolioLinks() {}

        public GuestFolioLinks(string reservation, string guest)
        {
            // A null input leaves its property null and clears its flag; a non-null input is
            // stored and its flag stays true.
            if (reservation != null)
                Reservation = reservation;
            else
                ReservationSpecified = false;
            if (guest != null)
                Guest = guest;
            else
                GuestSpecified = false;
        }

        [XmlElement("Reservation")]
        public string Reservation { get; set; }

        [XmlElement("Guest")]
        public string Guest { get; set; }

        /// <summary>
        /// Returns a new instance with both links set, so both flags stay true and both elements
        /// are written.
        /// </summary>
        public static GuestFolioLinks GetTestObject()
        {
            return new GuestFolioLinks("https://my.guestfolio.net/api/hotels/1/reservations/3",
                                       "https://my.guestfolio.net/api/hotels/1/guests/1");
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as GuestFolioLinks, this, new string[0]);
        }
    }
}
