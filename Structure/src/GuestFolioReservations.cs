/*
 * Wraps a list of reservations with a TimeStamp attribute under the root element
 * hGuestFolioReservation for XML exchange. Each item is written as a Reservation element inside a
 * Reservations wrapper and follows GuestFolioReservation's own rules for omitted fields. A static
 * factory bundles the NEW, MODIFY and DELETE samples for tests.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRootAttribute("hGuestFolioReservation")]
    public class GuestFolioReservations
    {
        /// <summary>
        /// Starts with an empty list so an object built without arguments never has a null
        /// Reservations.
        /// </summary>
        private GuestFolioReservations ()
        {
            Reservations = new List<GuestFolioReservation>();
        }

        public GuestFolioReservations(string timeStamp, List<GuestFolioReservation> reservations)
        {
            TimeStamp = timeStamp;

            // Copies the given list, so later changes to the caller's list are not seen; null
            // becomes an empty list.
            if (reservations != null) Reservations = new List<GuestFolioReservation>(reservations);
            else Reservations = new List<GuestFolioReservation>();
        }

        [XmlAttribute("TimeStamp")]
        public String TimeStamp { get; set; }

        [XmlArray("Reservations")]
        [XmlArrayItem("Reservation")]
        public List<GuestFolioReservation> Reservations { get; set; }

        public static GuestFolioReservations GetTestObject()
        {
            return new GuestFolioReservations(
                "2013-01-08T10:57:52Z", //timestamp
                new List<GuestFolioReservation>(){GuestFolioReservation.GetNewReservationTestObject(), GuestFolioReservation.GetModifyReservationTestObject(), GuestFolioReservation.GetDeleteReservationTestObject()} //Reservation
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            // Compares through UnitTestHelper.AreObjectsEqual, passing null when obj has another
            // type.
            return UnitTestHelper.AreObjectsEqual(obj as GuestFolioReservations, this, new string[0]);
        }
    }
}
