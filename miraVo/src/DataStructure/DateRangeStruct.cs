using System;

namespace miraVo.DataStructure
{
    /// <summary> Une période [startDate, endDate[ ; endDate DateTime.MinValue : sans fin. </summary>
    public struct DateRangeStruct
    {
        public DateTime startDate;
        public DateTime endDate;
    }
}
