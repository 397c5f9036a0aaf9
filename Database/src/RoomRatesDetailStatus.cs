/*
 * Holds per-row status values (ThisStatus, MaximumReservation, MinLos, MaxLos, ClosedToArrival and
 * ClosedToDeparture) together with the record numbers and date also found on RoomRatesDetail,
 * which keeps a reference to one of these objects. There is no parameterless constructor, so every
 * instance comes from one of the two constructors. The full constructor sets all fourteen fields,
 * while the short one sets only RecordNo, the six status values and UpdateBy. After construction
 * the properties read and write fields with no validation.
 */
using System;

namespace Database
{
    public sealed class RoomRatesDetailStatus 
    {
        private int recordNo;
        /// <summary>
        /// Nullability differs among the record numbers. RRRecordNo and RgRecordNo are int?, while
        /// GhRecordNo, CnrRecordNo and MrdRecordNo are int and can only default to 0.
        /// </summary>
        private int? rrRecordNo;
        private int? rgRecordNo;
        private int ghRecordNo;
        private int cnrRecordNo;
        private int mrdRecordNo;
        private DateTime? thisDate;
        private int? thisStatus;
        private short? maximumReservation;
        /// <summary>
        /// MinLos and MaxLos are non-nullable, and nothing compares them, so a MinLos greater than
        /// MaxLos is stored as given.
        /// </summary>
        private int minLos;
        private int maxLos;
        private short? closedToArrival;
        private short? closedToDeparture;
        private int? updateBy;


        public int RecordNo
        {
            get
            {
                return this.recordNo;
            }
            set
            {
                this.recordNo = value;
            }
        }

        public int? RRRecordNo
        {
            get
            {
                return this.rrRecordNo;
            }
            set
            {
                this.rrRecordNo = value;
            }
        }

        public int? RgRecordNo
        {
            get
            {
                return this.rgRecordNo;
            }
            set
            {
                this.rgRecordNo = value;
            }
        }

        public int GhRecordNo
        {
            get
            {
                return this.ghRecordNo;
            }
            set
            {
                this.ghRecordNo = value;
            }
        }

        public int CnrRecordNo
        {
            get
            {
                return this.cnrRecordNo;
            }
            set
            {
                this.cnrRecordNo = value;
            }
        }

        public int MrdRecordNo
        {
            get
            {
                return this.mrdRecordNo;
            }
            set
            {
                this.mrdRecordNo = value;
            }
        }

        public DateTime? ThisDate
        {
            get
            {
                return this.thisDate;
            }
            set
            {
                this.thisDate = value;
            }
        }

        public int? ThisStatus
        {
            get
            {
                return this.thisStatus;
            }
            set
            {
                this.thisStatus = value;
            }
        }

        public short? MaximumReservation
        {
            get
            {
                return this.maximumReservation;
            }
            set
            {
                this.maximumReservation = value;
            }
        }

        public int MinLos
        {
            get
            {
                return this.minLos;
            }
            set
            {
                this.minLos = value;
            }
        }

        public int MaxLos
        {
            get
            {
                return this.maxLos;
            }
            set
            {
                this.maxLos = value;
            }
        }

        public short? ClosedToArrival
        {
            get
            {
                return this.closedToArrival;
            }
            set
            {
                this.closedToArrival = value;
            }
        }

        public short? ClosedToDeparture
        {
            get
            {
                return this.closedToDeparture;
            }
            set
            {
                this.closedToDeparture = value;
            }
        }

        public int? UpdateBy
        {
            get
            {
                return this.updateBy;
            }
            set
            {
                this.updateBy = value;
            }
        }

        /// <summary>
        /// Copies all fourteen parameters into their fields in declaration order, without checks.
        /// The overloads take fourteen and eight parameters, so calls never resolve ambiguously
        /// between them.
        /// </summary>
        public RoomRatesDetailStatus(int recordNo, int? rrRecordNo, int? rgRecordNo, int ghRecordNo, int cnrRecordNo, int mrdRecordNo, DateTime? thisDate, int? thisStatus, short? maximumReservation, int minLos, int maxLos, short? closedToArrival, short? closedToDeparture, int? updateBy)
        {
            this.recordNo = recordNo;
            this.rrRecordNo = rrRecordNo;
            this.rgRecordNo = rgRecordNo;
            this.ghRecordNo = ghRecordNo;
            this.cnrRecordNo = cnrRecordNo;
            this.mrdRecordNo = mrdRecordNo;
            this.thisDate = thisDate;
            this.thisStatus = thisStatus;
            this.maximumReservation = maximumReservation;
            this.minLos = minLos;
            this.maxLos = maxLos;
            this.closedToArrival = closedToArrival;
            this.closedToDeparture = closedToDeparture;
            this.updateBy = updateBy;

        }

        /// <summary>
        /// Sets eight fields only. RRRecordNo, RgRecordNo and ThisDate stay null, and GhRecordNo,
        /// CnrRecordNo and MrdRecordNo stay 0. An instance built this way has no record numbers or
        /// date until those properties are set.
        /// </summary>
        public RoomRatesDetailStatus(int recordNo, int? thisStatus, short? maximumReservation, int minLos, int maxLos, short? closedToArrival, short closedToDeparture, int? updateBy)
        {
            this.recordNo = recordNo;
            this.thisStatus = thisStatus;
            this.maximumReservation = maximumReservation;
            this.minLos = minLos;
            this.maxLos = maxLos;
            this.closedToArrival = closedToArrival;
            // closedToDeparture arrives as a plain short and is widened to short?, so this
            // overload always stores a value and ClosedToDeparture never comes out null.
            // closedToArrival, by contrast, keeps whatever nullable value is passed, including
            // null.
            this.closedToDeparture = closedToDeparture;
            this.updateBy = updateBy;
        }

    }
}
