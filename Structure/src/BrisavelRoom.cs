/*
 * Models one room element, which takes two shapes. Inside bookings it has stays, extras, guests, a
 * unique id and a status; inside inventory updates it has an inventory and rates. The public
 * constructors build the inventory-update shape: each takes an id plus inventory, rates or both,
 * copies any given list, and clears the Specified flag of everything null or unused so
 * XmlSerializer omits it. The booking shape is built only by GetReservationRoomTestObject, which
 * starts from the private constructor and sets or clears each part. Status is an enum view over
 * the string attribute, converted through ConstantOTAv2 lookup tables.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using LormeRa;

namespace Structure
{
    //*******************************************************
    //             STRUCTURE CENTER
    //*******************************************************
    // BrisavelMessage
    //  Authentication
    //  Bookings
    //		Booking
    //			Hotel
    //			Agency
    //			Rooms
    //			Status
    //			_AgencyBookingId
    //			_MessageType
    //*******************************************************
    [Serializable]
    [XmlRoot("room")]
    public class BrisavelRoom
    {
        #region Conditionals
        /// <summary>
        /// Each flag gates the member named without the suffix; XmlSerializer writes that member
        /// only while the flag is true. All start true, so every path that leaves a member unset
        /// must turn its flag off.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlStatusSpecified = true;

        [XmlIgnore]
        public bool ExtrasSpecified = true;

        [XmlIgnore]
        public bool GuestsSpecified = true;

        [XmlIgnore]
        public bool IdSpecified = true;

        [XmlIgnore]
        public bool InventorySpecified = true;

        [XmlIgnore]
        public bool RatesSpecified = true;

        [XmlIgnore]
        public bool StaysSpecified = true;

        [XmlIgnore]
        public bool UniqueIdSpecified = true;
        #endregion Conditionals

        #region Constructors
        /// <summary>
        /// Never use this default constructor. Single use is XmlSerializer.
        /// </summary>
        private BrisavelRoom()
        {
            // Collections exist as empty lists before the serializer reads any element; all flags
            // keep their true default.
            Stays = new List<BrisavelStay>();
            Guests = new List<BrisavelGuest>();
            Extras = new List<BrisavelExtra>();
            Guests = new List<BrisavelGuest>();
            Rates = new List<BrisavelRate>();
        }

        public BrisavelRoom(string id, BrisavelInventory brisavelInventory, List<BrisavelRate> rates)
        {
            // A null id or inventory turns off that part instead of writing it.
            if (id != null)
                Id = id;
            else
                IdSpecified = false;

            if (brisavelInventory != null)
                Inventory = brisavelInventory;
            else
                InventorySpecified = false;

            if (rates != null)
            {
                // Copied into a new list, so later changes to the caller's list do not reach this
                // room; null gives an empty list with its flag off.
                Rates = new List<BrisavelRate>(rates);
            }
            else
            {
                Rates = new List<BrisavelRate>();
                RatesSpecified = false;
            }

            // The booking-only parts are turned off and their lists left empty, so this room
            // writes only id, inventory and rate elements.
            UniqueIdSpecified = false;
            _OnlyForXmlStatusSpecified = false;
            Stays = new List<BrisavelStay>();
            StaysSpecified = false;
            Extras = new List<BrisavelExtra>();
            ExtrasSpecified = false;
            Guests = new List<BrisavelGuest>();
            GuestsSpecified = false;
            _OnlyForXmlStatusSpecified = false;
        }

        public BrisavelRoom(string id, BrisavelInventory brisavelInventory)
        {
            if (id != null)
                Id = id;
            else
                IdSpecified = false;

            if (brisavelInventory != null)
                Inventory = brisavelInventory;
            else
                InventorySpecified = false;

            // This overload has no rates: the list is empty and its flag is off, so only id and
            // inventory are written.
            Rates = new List<BrisavelRate>();
            RatesSpecified = false;

            UniqueIdSpecified = false;
            _OnlyForXmlStatusSpecified = false;
            Stays = new List<BrisavelStay>();
            StaysSpecified = false;
            Extras = new List<BrisavelExtra>();
            ExtrasSpecified = false;
            Guests = new List<BrisavelGuest>();
            GuestsSpecified = false;
            _OnlyForXmlStatusSpecified = false;
        }

        public BrisavelRoom(string id, List<BrisavelRate> rates)
        {
            if (id != null)
                Id = id;
            else
                IdSpecified = false;

            // Inventory is never assigned in this overload, so clearing its flag is enough to omit
            // it.
            InventorySpecified = false;

            if (rates != null)
            {
                Rates = new List<BrisavelRate>(rates);
            }
            else
            {
                Rates = new List<BrisavelRate>();
                RatesSpecified = false;
            }

            UniqueIdSpecified = false;
            _OnlyForXmlStatusSpecified = false;
            Stays = new List<BrisavelStay>();
            StaysSpecified = false;
            Extras = new List<BrisavelExtra>();
            ExtrasSpecified = false;
            Guests = new List<BrisavelGuest>();
            GuestsSpecified = false;
            _OnlyForXmlStatusSpecified = false;
        }

        #endregion Constructors

        #region Properties
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlAttribute("uniqueId")]
        public string UniqueId { get; set; }

        /// <summary>
        /// Holds the status exactly as its XML string; Status below converts to and from the enum.
        /// </summary>
        [XmlAttribute("status")]
        public string _OnlyForXmlStatus { get; set; }

        [XmlIgnore]
        public ConstantOTAv2.Status Status
        {
            // A null string reads back as 0 cast to the enum, not as an error; any other string is
            // looked up in StringToStatus.
            get { return _OnlyForXmlStatus != null ? ConstantOTAv2.StringToStatus[_OnlyForXmlStatus] : 0; }
            // Stores the mapped string, so the next serialization writes it; the Specified flag is
            // left unchanged.
            set { _OnlyForXmlStatus = ConstantOTAv2.StatusToString[value]; }
        }

        /// <summary>
        /// XmlArray wraps the entries: one stays element containing a stay element per entry.
        /// Extras and Guests follow the same pattern.
        /// </summary>
        [XmlArray("stays")]
        [XmlArrayItem("stay")]
        public List<BrisavelStay> Stays { get; set; }

        [XmlArray("extras")]
        [XmlArrayItem("extra")]
        public List<BrisavelExtra> Extras { get; set; }

        [XmlArray("guests")]
        [XmlArrayItem("guest")]
        public List<BrisavelGuest> Guests { get; set; }

        [XmlElement("inventory")]
        public BrisavelInventory Inventory { get; set; }

        /// <summary>
        /// Unlike the wrapped lists above, XmlElement writes each rate directly as a rate element,
        /// with no container.
        /// </summary>
        [XmlElement("rate")]
        public List<BrisavelRate> Rates { get; set; }
        #endregion Properties

        #region Test
        /// <summary>
        /// Starts from the private constructor, whose flags are all true, so every null argument
        /// must clear its own flag; given lists are copied. Inventory and rates are always turned
        /// off, which gives the booking shape of a room.
        /// </summary>
        public static BrisavelRoom GetReservationRoomTestObject(string id, string uniqueId, ConstantOTAv2.Status? status, List<BrisavelStay> stays, List<BrisavelExtra> extras, List<BrisavelGuest> guests)
        {
            BrisavelRoom brisavelRoom = new BrisavelRoom();

            if (id != null)
                brisavelRoom.Id = id;
            else
                brisavelRoom.IdSpecified = false;

            if (uniqueId != null)
                brisavelRoom.UniqueId = uniqueId;
            else
                brisavelRoom.UniqueIdSpecified = false;

            // Status is nullable because the enum itself has no empty value. With a value, the
            // setter stores its string; without one, the status attribute is omitted.
            if (status.HasValue)
                brisavelRoom.Status = status.Value;
            else
                brisavelRoom._OnlyForXmlStatusSpecified = false;

            if (stays != null)
            {
                brisavelRoom.Stays = new List<BrisavelStay>(stays);
            }
            else
            {
                brisavelRoom.Stays = new List<BrisavelStay>();
                brisavelRoom.StaysSpecified = false;
            }

            if (extras != null)
            {
                brisavelRoom.Extras = new List<BrisavelExtra>(extras);
            }
            else
            {
                brisavelRoom.Extras = new List<BrisavelExtra>();
                brisavelRoom.ExtrasSpecified = false;
            }

            if (guests != null)
            {
                brisavelRoom.Guests = new List<BrisavelGuest>(guests);
            }
            else
            {
                brisavelRoom.Guests = new List<BrisavelGuest>();
                brisavelRoom.GuestsSpecified = false;
            }

            // A booking room never carries inventory or rates here, so both are cleared whatever
            // the arguments were.
            brisavelRoom.InventorySpecified = false;
            brisavelRoom.RatesSpecified = false;
            brisavelRoom.Rates = new List<BrisavelRate>();

            return brisavelRoom;
        }

        /// <summary>
        /// Four Reserved rooms with unique ids 01 to 04. The first holds two stays and the others
        /// one each. The two TR rooms pass null extras, so no extras element is written for them.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelCreationTestObject()
        {
            return new List<BrisavelRoom> {
            
            GetReservationRoomTestObject("SG","01",ConstantOTAv2.Status.Reserved,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,60,"BAR"),new BrisavelStay(new DateTime(2012, 10, 6), new DateTime(2012, 10, 8),1,50,"BAR")},BrisavelExtra.GetBrisavelAddExtraToStayTestObject() , new List<BrisavelGuest>(){new BrisavelGuest("Alain","Dupont","MR",ConstantOTAv2.AgeRange.Adult)}),
            GetReservationRoomTestObject("SG","02",ConstantOTAv2.Status.Reserved,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,60,"RACK")},BrisavelExtra.GetBrisavelCreationTestObject() , new List<BrisavelGuest>(){new BrisavelGuest("Jean","Dupont","MR",ConstantOTAv2.AgeRange.Adult)}),
            GetReservationRoomTestObject("TR","03",ConstantOTAv2.Status.Reserved,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,70.5M,"BAR")},null, BrisavelGuest.GetBrisavelCreationTestObject()),
			GetReservationRoomTestObject("TR","04",ConstantOTAv2.Status.Reserved,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,70.5M,"BAR")},null, BrisavelGuest.GetBrisavelCreationTestObject())
            
            };
        }

        /// <summary>
        /// Five rooms. Room 02 passes only a unique id and the Modified status, so all its other
        /// parts are omitted. Room 05 is Reserved, and the rest are Confirmed.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelModificationTestObject()
        {
            return new List<BrisavelRoom> {
            GetReservationRoomTestObject("SG","01",ConstantOTAv2.Status.Confirmed,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,62.5M,"BAR")},BrisavelExtra.GetBrisavelModificationTestObject() , new List<BrisavelGuest>(){new BrisavelGuest("Alain","Dupont","MR",ConstantOTAv2.AgeRange.Adult)}),
			GetReservationRoomTestObject(null,"02",ConstantOTAv2.Status.Modified,null,null, null),
			GetReservationRoomTestObject("TR","03",ConstantOTAv2.Status.Confirmed,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,70.5M,"BAR")},null, BrisavelGuest.GetBrisavelModificationTestObject()),
            GetReservationRoomTestObject("TR","04",ConstantOTAv2.Status.Confirmed,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,70.5M,"BAR")},null, BrisavelGuest.GetBrisavelModificationTestObject()),
			GetReservationRoomTestObject("QR","05",ConstantOTAv2.Status.Reserved,new List<BrisavelStay>(){new BrisavelStay(new DateTime(2012, 10, 4),new DateTime(2012,10,6),1,180M,"BAR")},null,new List<BrisavelGuest>(){new BrisavelGuest("François","Hollande","MR",ConstantOTAv2.AgeRange.Adult)})
            
            };
        }

        /// <summary>
        /// Each room has only a unique id and the Modified status, so just those two attributes are
        /// written per room; 02 is not included.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelCancellationTestObject()
        {
            return new List<BrisavelRoom> {
           
            GetReservationRoomTestObject(null,"01",ConstantOTAv2.Status.Modified,null,null, null),
			GetReservationRoomTestObject(null,"03",ConstantOTAv2.Status.Modified,null,null, null),
            GetReservationRoomTestObject(null,"04",ConstantOTAv2.Status.Modified,null,null, null),
			GetReservationRoomTestObject(null,"05",ConstantOTAv2.Status.Modified,null,null, null)
            
            };
        }

        /// <summary>
        /// A single DB room with both inventory and rates, built through the three-argument
        /// constructor.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelInventoryRateRequestTestObject()
        {
            return new List<BrisavelRoom>{
                new BrisavelRoom("DB",BrisavelInventory.GetBrisavelInventoryRateRequestTestObject(),BrisavelRate.GetBrisavelInventoryRateRequestTestObject())};
        }

        /// <summary>
        /// The same room and inventory, with rates given per detailed occupancy.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelInventoryRateRequestPerDetailedOccupancyTestObject()
        {
            return new List<BrisavelRoom>{
                new BrisavelRoom("DB",BrisavelInventory.GetBrisavelInventoryRateRequestTestObject(),BrisavelRate.GetBrisavelInventoryRateRequestPerDetailedOccupancyTestObject())};
        }

        /// <summary>
        /// Null rates leave an empty list with its flag off, which gives an inventory-only room.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelInventoryRequestTestObject()
        {
            return new List<BrisavelRoom> {
                new BrisavelRoom("B3T",BrisavelInventory.GetBrisavelInventoryRateRequestTestObject(),null)};
        }

        /// <summary>
        /// The null inventory binds to the three-argument constructor, which then turns
        /// InventorySpecified off, giving a rates-only room.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelRateRequestTestObject()
        {
            return new List<BrisavelRoom> {
                new BrisavelRoom("B3T", null, BrisavelRate.GetBrisavelInventoryRateRequestTestObject())};
        }

        /// <summary>
        /// The same rates-only shape for room TRP, with per-occupancy rates.
        /// </summary>
        public static List<BrisavelRoom> GetBrisavelRatePerDetailedOccupancyRequestTestObject()
        {
            return new List<BrisavelRoom> {
                new BrisavelRoom("TRP", null, BrisavelRate.GetBrisavelRatePerDetailedOccupancyRequestTestObject())};
        }
        #endregion

        /// <summary>
        /// Returns the identity hash from object, not one built from the room's fields.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The as-cast passes null for other types; the comparison itself is left to
        /// UnitTestHelper.AreObjectsEqual.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelRoom, this);
        }
    }
}
