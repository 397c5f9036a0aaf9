/*
 * Holds one record linking a room rate, a room rate group and a date range. The values sit in
 * private fields behind plain get/set properties that have no validation or behavior of their own.
 * The constructor fills every field at once and turns the short flag it receives into the bool
 * IsActive.
 */
using System;
using System.Collections.Generic;

namespace Database
{
    /*******************************************************************************
     * 
     * Class representing a link between room rate, room rate group, nad rate ranges
     * 
     ******************************************************************************/
    public sealed class RoomRatesGroup
    {
        private int recordNo;
        private int rRRecordNo;
        private int rGRecordNo;
        private DateTime? updateDate;
        private DateTime? updateTime;
        private int? updateBy;
        private bool isActive;
        /// <summary>
        /// This field is public and is also the backing store of RateRange, so a write through
        /// either the field or the property is seen by the other. Each end of the pair is a
        /// nullable DateTime and may be null.
        /// </summary>
        public KeyValuePair<DateTime?, DateTime?> rateRange;

        public int RecordNo
        {
            get { return recordNo; }
            set { recordNo = value; }
        }

        public int RRRecordNo
        {
            get { return rRRecordNo; }
            set { rRRecordNo = value; }
        }

        public int RGRecordNo
        {
            get { return rGRecordNo; }
            set { rGRecordNo = value; }
        }

        public DateTime? UpdateDate
        {
            get { return updateDate; }
            set { updateDate = value; }
        }

        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        public int? UpdateBy
        {
            get { return updateBy; }
            set { updateBy = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public KeyValuePair<DateTime?, DateTime?> RateRange
        {
            get { return rateRange; }
            set { rateRange= value; }
        }

        public RoomRatesGroup(int recordNo, int rRRecordNo, int rGRecordNo, DateTime? updateDate, DateTime? updateTime, int? updateBy, short isActive, KeyValuePair<DateTime?, DateTime?> rateRange)
        {
            this.recordNo = recordNo;
            this.rRRecordNo = rRRecordNo;
            this.rGRecordNo = rGRecordNo;
            this.updateDate = updateDate;
            this.updateTime = updateTime;
            this.updateBy = updateBy;
            // Any positive value gives true, while 0 and negative values give false: for example,
            // 1 gives true, 0 gives false and -1 gives false.
            this.isActive = isActive > 0;
            this.rateRange = rateRange;
        }
    }
}
