/*
 * Reports one room number and its status; status starts at NotAvailable, so an unset response
 * reports the room unavailable.
 */
namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "GetRoomAvailabilityResponse")]
    public class GetRoomAvailabilityResponse : ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomNumber = "";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Status RoomStatus = Status.NotAvailable;
    }
}
