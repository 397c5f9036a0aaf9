/*
 * Groups a record number with a RoomRateStructure value, an optional related record number, a
 * group string and two more record numbers, all set together by the constructor.
 */
namespace dorraTec
{
    public sealed class RefRateStruct
    {
        public int RRRecordNo { get; set; }
        public Traitement.RoomRateStructure RelativeRate { get; set; }
        /// <summary>
        /// Nullable, unlike the other record numbers, so callers must check HasValue before reading
        /// it.
        /// </summary>
        public int? RelationRRRecordNo { get; set; }
        public string Group { get; set; }
        public int RRGRecordNo { get; set; }
        public int RGRecordNo { get; set; }

        public RefRateStruct(int rrRecordNo, Traitement.RoomRateStructure relativeRate, int? relationRRRecordNo, string group, int rrgRecordNo, int rgRecordNo)
        {
            RRRecordNo = rrRecordNo;
            RelativeRate = relativeRate;
            RelationRRRecordNo = relationRRRecordNo;
            Group = group;
            RRGRecordNo = rrgRecordNo;
            RGRecordNo = rgRecordNo;
        }
    }
}
