/*
 * Returns room types grouped into six lists by room state, namely clean, dirty, inspected,
 * occupied, out of order and reserved, plus a language code; each entry pairs a RoomType with a
 * count and prices, and the constructor creates all six lists empty.
 */
using System.Collections.Generic;

namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "GetRoomTypesForDatesResponse")]
    public class GetRoomTypesForDatesResponse:ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<RoomTypeInfo> CleanRooms;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<RoomTypeInfo> DirtyRooms;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<RoomTypeInfo> InspectedRooms;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<RoomTypeInfo> OccupiedRooms;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<RoomTypeInfo> OutOfOrderRooms;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<RoomTypeInfo> ReservedRooms;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageCode="";

        public GetRoomTypesForDatesResponse()
        {
            OutOfOrderRooms = new List<RoomTypeInfo>();
            ReservedRooms = new List<RoomTypeInfo>();
            InspectedRooms = new List<RoomTypeInfo>();
            OccupiedRooms = new List<RoomTypeInfo>();
            DirtyRooms = new List<RoomTypeInfo>();
            CleanRooms = new List<RoomTypeInfo>();
        }
    }

    [System.Runtime.Serialization.DataContract(Name = "RoomTypeInfo")]
    public class RoomTypeInfo
    {
        /// <summary>
        /// Both prices are stored as supplied; nothing here derives the stay price from the
        /// first-night price, so three nights at 80 shows 240 only if the sender computes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EntireStayPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FirstNightPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RoomType RoomType;

        public RoomTypeInfo()
        {
            // Each entry builds its own RoomType, and with it a Bitmap and ColorPalette.
            RoomType = new RoomType();
        }
    }
}
