namespace miraVo.DataStructure
{
    /// <summary> Une chambre (unité) par son numéro. </summary>
    public class RoomData
    {
        public string roomNumber = "";

        public RoomData(string roomNumber)
        {
            this.roomNumber = roomNumber;
        }
    }
}
