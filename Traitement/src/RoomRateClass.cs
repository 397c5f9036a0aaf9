/*
 * Loads room rate classes from the database into a list of RoomRateClassStructure items, each a
 * description and record number. RoomRateClasses stays null until GetRoomRateClasses has run.
 */
using System.Collections.Generic;

namespace Traitement
{
    public sealed class RoomRateClass
    {
        List<RoomRateClassStructure> roomRateClasses;

        public List<RoomRateClassStructure> RoomRateClasses { get { return roomRateClasses; } }

        /// <summary>
        /// Default constructor
        /// </summary>
        public RoomRateClass()
        {
            roomRateClasses = null;
        }

        public void GetRoomRateClasses()
        {
            // Each call builds a new list, so repeated calls don't pile up duplicates, and a list
            // read earlier keeps its old contents.
            roomRateClasses = new List<RoomRateClassStructure>();
            List<Database.ROOM_RATES_CLAss> rateClasses = Database.Database.obj().LoadRoomRatesClasses();
            foreach (Database.ROOM_RATES_CLAss roomRateClass in rateClasses)
                roomRateClasses.Add(new RoomRateClassStructure(roomRateClass.DESCRIPTION, roomRateClass.RECORD_NO));
        }
    }
}
