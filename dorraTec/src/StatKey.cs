using System;

namespace dorraTec
{
    /// <summary>
    /// Key of the sold grid's statistics: a room type, a rate record number (0 for all rates) and
    /// the day as its offset from the first day shown. Two keys with the same three values are
    /// equal, so a key built again finds its statistics.
    /// </summary>
    public struct StatKey : IEquatable<StatKey>
    {
        public string roomType;
        public int rrRecordNo;
        public int indexDate;

        public StatKey(string roomType, int rrRecordNo, int indexDate)
        {
            this.roomType = roomType;
            this.rrRecordNo = rrRecordNo;
            this.indexDate = indexDate;
        }

        public bool Equals(StatKey other)
        {
            return roomType == other.roomType && rrRecordNo == other.rrRecordNo && indexDate == other.indexDate;
        }

        public override bool Equals(object obj)
        {
            return obj is StatKey && Equals((StatKey)obj);
        }

        public override int GetHashCode()
        {
            return ((roomType == null ? 0 : roomType.GetHashCode()) * 397 ^ rrRecordNo) * 397 ^ indexDate;
        }
    }
}
