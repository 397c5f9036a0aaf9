namespace miraVo.DataStructure
{
    /// <summary>
    /// Une chambre et son propriétaire (ROOMS.OWNER = CONTACTS.CONTACT_CODE). The texts start empty, so a room
    /// without owner shows blank names.
    /// </summary>
    public class RoomOwnerData
    {
        public string roomNumber = "";
        public int contactCode;
        public string firstName = "";
        public string lastName = "";
    }
}
