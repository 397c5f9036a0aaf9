/*
 * Holds one row of per-date values as a plain mutable object: six integer record numbers, a date,
 * fourteen nullable decimal amounts in Base and Extra pairs, update stamps, a one-character flag
 * and a reference to a RoomRatesDetailStatus. No member computes, validates or performs I/O, and
 * every property only reads or writes its backing field. An instance is filled either property by
 * property after the parameterless constructor or all at once through the full constructor. The
 * two paths give the same state only when every property has been assigned. RoomRatesDetailLog
 * repeats the same value columns in nullable form alongside its own log fields.
 */
using System;

namespace Database
{
    /// <summary>
    /// Sealed and without Equals or GetHashCode overrides, so == and Equals use reference identity.
    /// Two instances holding identical values still compare unequal.
    /// </summary>
    public sealed class RoomRatesDetail 
    {
        /// <summary>
        /// The six record numbers are non-nullable ints, so they read 0 after the parameterless
        /// constructor. A reader cannot tell an unset number from a stored 0.
        /// </summary>
        private int recordNo;
        private int rrRecordNo;
        private int rgRecordNo;
        private int ghRecordNo;
        private int cnrRecordNo;
        private int mrdRecordNo;
        /// <summary>
        /// Non-nullable, so an object built with the parameterless constructor reports
        /// DateTime.MinValue here until ThisDate is assigned. RoomRatesDetailStatus and both log
        /// classes keep their date as DateTime? instead.
        /// </summary>
        private DateTime thisDate;
        /// <summary>
        /// Each of the fourteen amount fields is decimal?, so null stays distinct from 0m. Lifted
        /// arithmetic returns null when either side is null: Adult1Base of 100m plus a null
        /// Adult1Extra gives null, not 100m.
        /// </summary>
        private decimal? adult1Base;
        private decimal? adult2Base;
        private decimal? adult3Base;
        private decimal? adult4Base;
        private decimal? adult1Extra;
        private decimal? adult2Extra;
        private decimal? adult3Extra;
        private decimal? adult4Extra;
        private decimal? extraAdultBase;
        private decimal? extraAdultExtra;
        private decimal? extraTeenBase;
        private decimal? extraTeenExtra;
        private decimal? extraChildBase;
        private decimal? extraChildExtra;
        /// <summary>
        /// UpdateDate and UpdateTime are two separate full DateTime? values, and nothing in this
        /// class combines them or checks one against the other.
        /// </summary>
        private DateTime? updateDate;
        private DateTime? updateTime;
        private int? updateBy;
        /// <summary>
        /// A plain char, which defaults to '\0' when never set. RoomRatesDetailLog holds the same
        /// flag as char?, so copying a flag back from a log needs a value chosen for the null case.
        /// </summary>
        private char isMaxRecordNo;
        /// <summary>
        /// Holds a reference, not a copy. Several detail rows can share one status object, and a
        /// change made through any holder is seen by all of them. It is null after the
        /// parameterless constructor.
        /// </summary>
        private RoomRatesDetailStatus roomRatesDetailStatus;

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

        public int RRRecordNo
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

        public int RgRecordNo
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

        public DateTime ThisDate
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

        public decimal? Adult1Base
        {
            get
            {
                return this.adult1Base;
            }
            set
            {
                this.adult1Base = value;
            }
        }

        public decimal? Adult2Base
        {
            get
            {
                return this.adult2Base;
            }
            set
            {
                this.adult2Base = value;
            }
        }

        public decimal? Adult3Base
        {
            get
            {
                return this.adult3Base;
            }
            set
            {
                this.adult3Base = value;
            }
        }

        public decimal? Adult4Base
        {
            get
            {
                return this.adult4Base;
            }
            set
            {
                this.adult4Base = value;
            }
        }

        public decimal? Adult1Extra
        {
            get
            {
                return this.adult1Extra;
            }
            set
            {
                this.adult1Extra = value;
            }
        }

        public decimal? Adult2Extra
        {
            get
            {
                return this.adult2Extra;
            }
            set
            {
                this.adult2Extra = value;
            }
        }

        public decimal? Adult3Extra
        {
            get
            {
                return this.adult3Extra;
            }
            set
            {
                this.adult3Extra = value;
            }
        }

        public decimal? Adult4Extra
        {
            get
            {
                return this.adult4Extra;
            }
            set
            {
                this.adult4Extra = value;
            }
        }

        public decimal? ExtraAdultBase
        {
            get
            {
                return this.extraAdultBase;
            }
            set
            {
                this.extraAdultBase = value;
            }
        }

        public decimal? ExtraAdultExtra
        {
            get
            {
                return this.extraAdultExtra;
            }
            set
            {
                this.extraAdultExtra = value;
            }
        }

        public decimal? ExtraTeenBase
        {
            get
            {
                return this.extraTeenBase;
            }
            set
            {
                this.extraTeenBase = value;
            }
        }

        public decimal? ExtraTeenExtra
        {
            get
            {
                return this.extraTeenExtra;
            }
            set
            {
                this.extraTeenExtra = value;
            }
        }

        public decimal? ExtraChildBase
        {
            get
            {
                return this.extraChildBase;
            }
            set
            {
                this.extraChildBase = value;
            }
        }

        public decimal? ExtraChildExtra
        {
            get
            {
                return this.extraChildExtra;
            }
            set
            {
                this.extraChildExtra = value;
            }
        }

        public DateTime? UpdateDate
        {
            get
            {
                return this.updateDate;
            }
            set
            {
                this.updateDate = value;
            }
        }

        public DateTime? UpdateTime
        {
            get
            {
                return this.updateTime;
            }
            set
            {
                this.updateTime = value;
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

        public char IsMaxRecordNo
        {
            get
            {
                return this.isMaxRecordNo;
            }
            set
            {
                this.isMaxRecordNo = value;
            }
        }

        public RoomRatesDetailStatus RoomRatesDetailStatus
        {
            get
            {
                return this.roomRatesDetailStatus;
            }
            set
            {
                this.roomRatesDetailStatus = value;
            }
        }

        /// <summary>
        /// Leaves every field at its type default: the six ints are 0, ThisDate is
        /// DateTime.MinValue, all nullable fields are null, IsMaxRecordNo is '\0' and the status
        /// reference is null. Object initializers and property-by-property loaders start from this
        /// state.
        /// </summary>
        public RoomRatesDetail()
        {
        }

        /// <summary>
        /// Copies all twenty-six parameters straight into the matching fields, in declaration
        /// order, with no checks or conversions. The fourteen adjacent decimal? parameters share
        /// one type, so a swapped pair still compiles. For example, passing adult1Extra in the
        /// adult1Base slot silently stores each amount in the wrong field; named arguments make
        /// such calls easy to verify.
        /// </summary>
        public RoomRatesDetail(int recordNo, int rrRecordNo, int rgRecordNo, int ghRecordNo, int cnrRecordNo, int mrdRecordNo, DateTime thisDate, decimal? adult1Base, decimal? adult2Base, decimal? adult3Base, decimal? adult4Base, decimal? adult1Extra, decimal? adult2Extra, decimal? adult3Extra, decimal? adult4Extra, decimal? extraAdultBase, decimal? extraAdultExtra, decimal? extraTeenBase, decimal? extraTeenExtra, decimal? extraChildBase, decimal? extraChildExtra, DateTime? updateDate, DateTime? updateTime, int? updateBy, char isMaxRecordNo, RoomRatesDetailStatus roomRatesDetailStatus)
        {
            this.recordNo = recordNo;
            this.rrRecordNo = rrRecordNo;
            this.rgRecordNo = rgRecordNo;
            this.ghRecordNo = ghRecordNo;
            this.cnrRecordNo = cnrRecordNo;
            this.mrdRecordNo = mrdRecordNo;
            this.thisDate = thisDate;
            this.adult1Base = adult1Base;
            this.adult2Base = adult2Base;
            this.adult3Base = adult3Base;
            this.adult4Base = adult4Base;
            this.adult1Extra = adult1Extra;
            this.adult2Extra = adult2Extra;
            this.adult3Extra = adult3Extra;
            this.adult4Extra = adult4Extra;
            this.extraAdultBase = extraAdultBase;
            this.extraAdultExtra = extraAdultExtra;
            this.extraTeenBase = extraTeenBase;
            this.extraTeenExtra = extraTeenExtra;
            this.extraChildBase = extraChildBase;
            this.extraChildExtra = extraChildExtra;
            this.updateDate = updateDate;
            this.updateTime = updateTime;
            this.updateBy = updateBy;
            // The status object is stored exactly as passed, including null. Code that reads
            // RoomRatesDetailStatus must therefore allow for a detail built without one.
            this.isMaxRecordNo = isMaxRecordNo;
            this.roomRatesDetailStatus = roomRatesDetailStatus;
        }

    }
}
