using System.Collections.Generic;
using Database;

namespace Traitement
{
    /// <summary>
    /// Class is a static class that produces RoomyTypeclass objects. Serves a methods from which the calling object can query a list of ROOM_TYPE
    /// structures
    /// </summary>
    public static class RoomType
    {
        /// <summary>
        /// Method responsible for getting a list of all ROOM_TYPE rows
        /// in the DB that have  the specified room group record number
        /// </summary>
        static public List<RoomTypeStructure> GetRoomTypes(int? rgRecordNo)
        {
            // Copies each ROOM_TYPE row into a RoomTypeStructure, keeping the order the database
            // call returns them in.
            List<RoomTypeStructure> roomTypeStructs;
            // rgRecordNo is passed through as given, including null; how null is filtered depends
            // on LoadRoomTypes.
            List<ROOM_TYPE> roomTypes = Database.Database.obj().LoadRoomTypes(rgRecordNo);

            // Never returns null: if no rows match, the list is empty.
            roomTypeStructs = new List<RoomTypeStructure>();

            foreach (ROOM_TYPE roomType in roomTypes)
                roomTypeStructs.Add(new RoomTypeStructure(roomType.RECORD_NO, roomType.RG_RECORD_NO, roomType.GROUPING_CODE, roomType.ROOM_TYPE_CODE));

            return roomTypeStructs;
        }
        /// <summary>
        /// Method responsible for getting a list of all ROOM_TYPE rows
        /// in the DB that match the specified record number
        /// </summary>
        static public List<RoomTypeStructure> GetRoomTypesByRecordNo(int rrRecordNo)
        {
            List<RoomTypeStructure> roomTypeStructs;
            // Filters by record number, so normally zero or one room type comes back, but a list
            // is still returned.
            List<ROOM_TYPE> roomTypes = Database.Database.obj().LoadRoomTypesByRecordNo(rrRecordNo);

            roomTypeStructs = new List<RoomTypeStructure>();

            foreach (ROOM_TYPE roomType in roomTypes)
                roomTypeStructs.Add(new RoomTypeStructure(roomType.RECORD_NO, roomType.RG_RECORD_NO, roomType.GROUPING_CODE, roomType.ROOM_TYPE_CODE));

            return roomTypeStructs;
        }
        /// <summary>
        /// Method responsible for getting a list of all room groups which exist
        /// </summary>
        static public List<string> GetRoomGroupingCodes()
        {
            // Returns the database layer's list as is, with no copy.
            return Database.Database.obj().GetRoomGroupingCodes();
        }
    }//END CLASS DEFINITION RoomType
}//END NAMESPACE DEFINITION Traitement
