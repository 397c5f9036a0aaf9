/*
 * Holds one room type's record number, RgRecordNo, grouping code and room type code as settable
 * properties, all set together by the constructor.
 */
namespace Traitement
{
    public sealed class RoomTypeStructure
    {
        public int RecordNo { get; set; }
        public int RgRecordNo { get; set; }
        public string GroupingCode { get; set; }
        public string RoomType { get; set; }


        public RoomTypeStructure(int recordNo, int rgRecordNo, string groupingCode, string roomType)
        {
            RecordNo = recordNo;
            RgRecordNo = rgRecordNo;
            GroupingCode = groupingCode;
            RoomType = roomType;
        }
    }
}
