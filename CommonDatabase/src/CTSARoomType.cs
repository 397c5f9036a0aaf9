/*
 * Describes a room type as a settable property bag whose constructor gives every property a
 * neutral start: empty strings, zeros, false flags and empty lists.
 */
using System.Collections.Generic;

namespace CommonDatabase
{
    public class CTSARoomType
    {
        public CTSARoomType()
        {
            RTCode = string.Empty;
            RTRGRecordNo = 0;
            RTGroupingCode = string.Empty;
            RTRoomCount = 0;
            RTPetsAllowed = false;
            RTChildrenAllowed = false;
            RTSmokingAllowed = false;
            RTMaximumPersons = 0;
            RTAllowOverbooking = false;
            RTRoomTypeSortOrder = 0;
            RTAllowWaitingList = false;
            // Hotel-side and customer-side texts are kept in separate lists of language and
            // description pairs, and both start empty rather than null, so callers can add entries
            // at once.
            RTHotelDescription = new List<CTSARoomTypeDescription>();
            RTCustomerDescription = new List<CTSARoomTypeDescription>();
        }

        public string RTCode { get; set; }

        public int RTRGRecordNo { get; set; }

        public string RTGroupingCode { get; set; }

        public int RTRoomCount { get; set; }

        public bool RTPetsAllowed { get; set; }

        public bool RTChildrenAllowed { get; set; }

        public bool RTSmokingAllowed { get; set; }

        public int RTMaximumPersons { get; set; }

        public bool RTAllowOverbooking { get; set; }

        public int RTRoomTypeSortOrder { get; set; }

        public bool RTAllowWaitingList { get; set; }

        public List<CTSARoomTypeDescription> RTHotelDescription { get; set; }

        public List<CTSARoomTypeDescription> RTCustomerDescription { get; set; }
    }
}
