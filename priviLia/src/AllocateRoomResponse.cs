namespace priviLia
{
    /// <summary>
    /// Message de réponse pour la mise à disposition d’une chambre sur la réservation.
    /// Cette chambre est la propriété du client tout au long de son séjour.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "AllocateRoomResponse")]
    public class AllocateRoomResponse:ResponseCommonProperties
    {
        /// <summary>
        /// Number of the key compartment for the allocated room.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompartmentNumber;

        /// <summary>
        /// Details of the room allocated to the reservation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RoomInfo Room;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationNumber = "";

        /// <summary>
        /// Room is created so its nested members can be read without null checks.
        /// </summary>
        public AllocateRoomResponse()
        {
            Room = new RoomInfo();
        }
    }
}
