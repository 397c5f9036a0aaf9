/*
 * Represents one log entry for a RoomRatesDetail row: log identity fields (LogRecordNo, LogDate,
 * LogTime, LogType), then a copy of every detail value column, then a NewLog reference to another
 * entry of the same type. Unlike RoomRatesDetail, every copied column is nullable, including the
 * record numbers, ThisDate and IsMaxRecordNo, so an entry can hold a partial row. It has no
 * RoomRatesDetailStatus reference. The class only stores values: nothing here builds entries from
 * detail rows, assigns log numbers or follows NewLog links.
 */
using System;

namespace Database
{
    /// <summary>
    /// Sealed and using reference equality, so two entries with the same LogRecordNo are still
    /// different objects to == and Equals.
    /// </summary>
    public sealed class RoomRatesDetailLog 
    {
        /// <summary>
        /// The only non-nullable field besides none of the copies. It reads 0 after the
        /// parameterless constructor, so an entry not yet numbered looks the same as one numbered
        /// 0.
        /// </summary>
        private int logRecordNo;
        /// <summary>
        /// LogDate and LogTime are two independent DateTime? values, kept apart from the copied
        /// UpdateDate and UpdateTime further down. Nothing here fills either pair or relates them
        /// to each other.
        /// </summary>
        private DateTime? logDate;
        private DateTime? logTime;
        /// <summary>
        /// A free-form string with no validation: any text, the empty string and null are all
        /// accepted.
        /// </summary>
        private string logType;
        /// <summary>
        /// These are nullable versions of RoomRatesDetail's int record numbers. Copying one back
        /// into a detail needs a choice for null: GetValueOrDefault() gives 0, while .Value throws
        /// InvalidOperationException.
        /// </summary>
        private int? recordNo;
        private int? rrRecordNo;
        private int? rgRecordNo;
        private int? ghRecordNo;
        private int? cnrRecordNo;
        private int? mrdRecordNo;
        /// <summary>
        /// DateTime? here but DateTime on RoomRatesDetail, so a log entry can record a row that has
        /// no date.
        /// </summary>
        private DateTime? thisDate;
        /// <summary>
        /// The same fourteen Base and Extra amounts as the detail row, with the same decimal? type.
        /// Values therefore copy across in either direction without conversion.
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
        private DateTime? updateDate;
        private DateTime? updateTime;
        private int? updateBy;
        /// <summary>
        /// char? here where the detail uses char. Assigning a detail's flag here converts
        /// implicitly, but going the other way needs a cast, which throws on null, or
        /// GetValueOrDefault(), which gives '\0'.
        /// </summary>
        private char? isMaxRecordNo;
        /// <summary>
        /// A reference to another RoomRatesDetailLog, so entries can form a linked chain ending at
        /// null. No member reads, walks or checks the chain, so any code that follows it decides
        /// where to stop.
        /// </summary>
        private RoomRatesDetailLog newLog;

        public int LogRecordNo
        {
            get
            {
                return this.logRecordNo;
            }
            set
            {
                this.logRecordNo = value;
            }
        }

        public DateTime? LogDate
        {
            get
            {
                return this.logDate;
            }
            set
            {
                this.logDate = value;
            }
        }

        public DateTime? LogTime
        {
            get
            {
                return this.logTime;
            }
            set
            {
                this.logTime = value;
            }
        }

        public string LogType
        {
            get
            {
                return this.logType;
            }
            set
            {
                this.logType = value;
            }
        }

        public int? RecordNo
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

        public int? GhRecordNo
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

        public int? CnrRecordNo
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

        public int? MrdRecordNo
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

        public char? IsMaxRecordNo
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

        /// <summary>
        /// The getter and setter hand out the referenced entry itself, not a copy. Changes made
        /// through NewLog alter that other entry directly.
        /// </summary>
        public RoomRatesDetailLog NewLog
        {
            get
            {
                return this.newLog;
            }
            set
            {
                this.newLog = value;
            }
        }

        /// <summary>
        /// Leaves LogRecordNo at 0 and every other field, including LogType, IsMaxRecordNo and
        /// NewLog, at null.
        /// </summary>
        public RoomRatesDetailLog()
        {
        }

        /// <summary>
        /// Stores all thirty parameters, unchanged and unchecked, into the fields of the same
        /// names. Several neighbouring parameters share a type: logDate and logTime, the six record
        /// numbers, the fourteen amounts, and updateDate and updateTime. Swapping any two of them,
        /// such as logDate and logTime, compiles without warning and stores the values in the wrong
        /// fields.
        /// </summary>
        public RoomRatesDetailLog(int logRecordNo, DateTime? logDate, DateTime? logTime, string logType, int? recordNo, int? rrRecordNo, int? rgRecordNo, int? ghRecordNo, int? cnrRecordNo, int? mrdRecordNo, DateTime? thisDate, decimal? adult1Base, decimal? adult2Base, decimal? adult3Base, decimal? adult4Base, decimal? adult1Extra, decimal? adult2Extra, decimal? adult3Extra, decimal? adult4Extra, decimal? extraAdultBase, decimal? extraAdultExtra, decimal? extraTeenBase, decimal? extraTeenExtra, decimal? extraChildBase, decimal? extraChildExtra, DateTime? updateDate, DateTime? updateTime, int? updateBy, char? isMaxRecordNo, RoomRatesDetailLog newLog)
        {
            this.logRecordNo = logRecordNo;
            this.logDate = logDate;
            this.logTime = logTime;
            this.logType = logType;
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
            this.isMaxRecordNo = isMaxRecordNo;
            this.newLog = newLog;
        }

    }
}
