using System;

namespace miraVo.DataStructure
{
    /// <summary> Une unité d'une répartition dont la chambre n'a plus de propriétaire. </summary>
    public class RoomOwnerCheck
    {
        public string roomNumber = "";
        public string repartition = "";
        public DateTime startDate;
    }
}
