/*
 * Defines the XML shape of hotel booking confirmations. A bookingConfirmations root carries an
 * optional hotelId attribute and a list of bookingConfirmation elements, each with id, uniqueId,
 * status and providerId attributes. The typed Status is stored only as its string form in
 * _OnlyForXmlStatus, converted through the ConstantOTAv2 mappings, so the serializer sees a plain
 * attribute. The wrapper decides whether hotelId is written through the HotelIdSpecified flag,
 * which its constructor sets. Static factories build fixed objects for tests, and Equals hands the
 * comparison to UnitTestHelper so tests can compare whole instances.
 */
#region

using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;

#endregion

namespace Structure{
    [XmlRootAttribute("bookingConfirmation")]
    [System.Serializable]
    public class BrisavelBookingConfirmation{
        /// <summary>
        /// Leaves all four values unset; it is private, so code outside the class builds instances
        /// through the four-argument constructor.
        /// </summary>
        private BrisavelBookingConfirmation(){
        }

        /// <summary>
        /// Stores the values as given, with no null checks; status goes through the Status setter,
        /// which keeps only its string form.
        /// </summary>
        public BrisavelBookingConfirmation(string id, string uniqueId, ConstantOTAv2.Status status, string providerId){
            this.Id = id;
            this.UniqueId = uniqueId;
            this.Status = status;
            this.ProviderId = providerId;
        }

        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlAttribute("uniqueId")]
        public string UniqueId { get; set; }

        /// <summary>
        /// XmlSerializer writes only public members, so this backing string for the status
        /// attribute has to be public; other code should use Status instead.
        /// </summary>
        [XmlAttribute("status")]
        public string _OnlyForXmlStatus { get; set; }

        /// <summary>
        /// Excluded from XML with no storage of its own: every get and set converts between the
        /// enum and _OnlyForXmlStatus through the two ConstantOTAv2 mappings.
        /// </summary>
        [XmlIgnoreAttribute]
        public ConstantOTAv2.Status Status{
            get
            {
                return ConstantOTAv2.StringToStatus[this._OnlyForXmlStatus];
            }

            set
            {
                this._OnlyForXmlStatus = ConstantOTAv2.StatusToString[value];
            }
        }

        [XmlAttribute("providerId")]
        public string ProviderId { get; set; }

        #region External Methods

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static List<BrisavelRoom> GetBrisavelCreationTestObject(){
            // Four rooms, all Status.New, each with one stay from 2012-10-04 to 2012-10-06: SG 01
            // at 62.5 BAR with extras, SG 02 at 60 RACK, and TR 03 and TR 04 at 70.5 BAR. The
            // modification and cancellation lists below refer back to these room numbers.
            var returnValue = new List<BrisavelRoom>{
                BrisavelRoom.GetReservationRoomTestObject("SG", "01", ConstantOTAv2.Status.New,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, (decimal?)62.5, "BAR")
                    }, BrisavelExtra.GetBrisavelCreationTestObject(),
                    new List<BrisavelGuest>{new BrisavelGuest("Alain", "Dupont", "MR", ConstantOTAv2.AgeRange.Adult)}),
                BrisavelRoom.GetReservationRoomTestObject("SG", "02", ConstantOTAv2.Status.New,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, 60,
                            "RACK")
                    }, null,
                    new List<BrisavelGuest>{new BrisavelGuest("Jean", "Dupont", "MR", ConstantOTAv2.AgeRange.Adult)}),
                BrisavelRoom.GetReservationRoomTestObject("TR", "03", ConstantOTAv2.Status.New,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, (decimal?)70.5, "BAR")
                    }, null, BrisavelGuest.GetBrisavelCreationBookingConfirmationTestObject()),
                BrisavelRoom.GetReservationRoomTestObject("TR", "04", ConstantOTAv2.Status.New,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, (decimal?)70.5, "BAR")
                    }, null, BrisavelGuest.GetBrisavelCreationBookingConfirmationTestObject())
            };

            return returnValue;
        }

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static List<BrisavelRoom> GetBrisavelModificationTestObject(){
            // Measured against the creation list, 01, 03 and 04 become Modified with the same
            // stays. 02 is Deleted and gets only its number, with every other argument null. 05 is
            // a new QR room at 180 BAR.
            var returnValue = new List<BrisavelRoom>{
                BrisavelRoom.GetReservationRoomTestObject("SG", "01", ConstantOTAv2.Status.Modified,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, (decimal?)62.5, "BAR")
                    }, BrisavelExtra.GetBrisavelModificationTestObject(),
                    new List<BrisavelGuest>{new BrisavelGuest("Alain", "Dupont", "MR", ConstantOTAv2.AgeRange.Adult)}),
                BrisavelRoom.GetReservationRoomTestObject(null, "02", ConstantOTAv2.Status.Deleted, null, null, null),
                BrisavelRoom.GetReservationRoomTestObject("TR", "03", ConstantOTAv2.Status.Modified,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, (decimal?)70.5, "BAR")
                    }, null, BrisavelGuest.GetBrisavelModificationTestObject()),
                BrisavelRoom.GetReservationRoomTestObject("TR", "04", ConstantOTAv2.Status.Modified,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, (decimal?)70.5, "BAR")
                    }, null, BrisavelGuest.GetBrisavelModificationTestObject()),
                BrisavelRoom.GetReservationRoomTestObject("QR", "05", ConstantOTAv2.Status.New,
                    new List<BrisavelStay>{
                        new BrisavelStay(new System.DateTime(2012, 10, 04), new System.DateTime(2012, 10, 06), 1, (decimal?)180, "BAR")
                    }, null,
                    new List<BrisavelGuest>{
                        new BrisavelGuest("François", "Hollande", "MR", ConstantOTAv2.AgeRange.Adult)
                    })
            };

            return returnValue;
        }

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static List<BrisavelRoom> GetBrisavelCancellationTestObject() {
            // Deletes each room still live after the modification list (01, 03, 04 and 05); 02 is
            // absent because that list already deleted it.
            var returnValue = new List<BrisavelRoom>{
                BrisavelRoom.GetReservationRoomTestObject(null, "01", ConstantOTAv2.Status.Deleted, null, null, null),
                BrisavelRoom.GetReservationRoomTestObject(null, "03", ConstantOTAv2.Status.Deleted, null, null, null),
                BrisavelRoom.GetReservationRoomTestObject(null, "04", ConstantOTAv2.Status.Deleted, null, null, null),
                BrisavelRoom.GetReservationRoomTestObject(null, "05", ConstantOTAv2.Status.Deleted, null, null, null)
            };

            return returnValue;
        }
        /// <summary>
        /// Get HashCode
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode() {
            // Returns object's hash and takes nothing from the values that Equals compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if an object is equal to the current object
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>true if obj is equal to the current object; otherwise; false</returns>
        public override bool Equals(object obj) {
            // The as cast turns an obj of any other type into null before
            // UnitTestHelper.AreObjectsEqual does the comparison.
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelBookingConfirmation, this);
        }

        #endregion
    }

    [XmlRootAttribute("bookingConfirmations")]
    [System.Serializable]
    public class BrisavelBookingConfirmations {
        /// <summary>
        /// XmlSerializer pairs this flag with HotelId by name and leaves the hotelId attribute out
        /// when it is false. It starts true, and only the public constructor clears it, when
        /// hotelId is null.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool HotelIdSpecified = true;

        /// <summary>
        /// Starts Booking as an empty list, so an instance created this way has an empty list
        /// rather than null.
        /// </summary>
        private BrisavelBookingConfirmations() {
            this.Booking = new List<BrisavelBookingConfirmation>();
        }

        /// <summary>
        /// The list is copied, so later changes to the caller's list do not reach this object. A
        /// null bookings still yields an empty list, and unlike hotelId it clears no flag.
        /// </summary>
        public BrisavelBookingConfirmations(string hotelId, List<BrisavelBookingConfirmation> bookings){
            if (hotelId != null) this.HotelId = hotelId;
            else this.HotelIdSpecified = false;

            if(bookings!=null)
                this.Booking = new List<BrisavelBookingConfirmation>(bookings);
            else
                this.Booking = new List<BrisavelBookingConfirmation>();
        }

        [XmlAttribute("hotelId")]
        public string HotelId { get; set; }

        [XmlElement("bookingConfirmation")]
        public List<BrisavelBookingConfirmation> Booking { get; set; }

        #region External Methods

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static List<BrisavelBookingConfirmations> GetBrisavelBookingConfirmationsObject() {
            // One wrapper for hotel 123000 holding two confirmations that share id JRXLLL and
            // differ in uniqueId (01 and 02) and in providerId.
            var returnValue = new List<BrisavelBookingConfirmations>{
                new BrisavelBookingConfirmations("123000", new List<BrisavelBookingConfirmation>{
                    new BrisavelBookingConfirmation("JRXLLL", "01", ConstantOTAv2.Status.New, "1776854-1"),
                    new BrisavelBookingConfirmation("JRXLLL", "02", ConstantOTAv2.Status.New, "1776854-2")
                })
            };

            return returnValue;
        }

        /// <summary>
        /// Get HashCode
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if an object is equal to the current object
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>true if obj is equal to the current object; otherwise; false</returns>
        public override bool Equals(object obj) {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelBookingConfirmations, this);
        }

        #endregion
    }
}
