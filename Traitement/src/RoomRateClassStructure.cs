/*
 * Pairs a room rate class description with its record number; RoomRateClass builds one per
 * database row.
 */
namespace Traitement
{
    public sealed class RoomRateClassStructure
    {
        public string RoomRateClass { get; set; }
        public int RRCRecordNo { get; set; }

        public RoomRateClassStructure(string classe, int rrcRecordNo)
        {
            RoomRateClass = classe;
            RRCRecordNo = rrcRecordNo;
        }
    }
}
