/*
 * Represents one log entry for a RoomRatesDetailStatus: log identity fields (LogRecordNo, LogDate,
 * LogTime, LogType), a copy of every status column, and a NewLog reference to another entry of the
 * same type. All copied columns are nullable here, including MinLos, MaxLos and the record numbers
 * that are plain int on RoomRatesDetailStatus, so an entry can record missing values. The single
 * constructor takes all nineteen values. With no parameterless constructor, an instance cannot be
 * created without supplying each field, though null is accepted for every nullable one.
 */
using System;

namespace Database
{
    /// <summary>
    /// Sealed and using reference equality, so entries with matching values are still distinct
    /// objects to == and Equals.
    /// </summary>
    public sealed class RoomRatesDetailStatusLog 
    {
        /// <summary>
        /// The only non-nullable field, so every entry carries a log number, even if that number is
        /// 0.
        /// </summary>
        private int logRecordNo;
        private DateTime? logDate;
        private DateTime? logTime;
        /// <summary>
        /// Accepts any string, including null; nothing checks it against a fixed set of values.
        /// </summary>
        private string logType;
        private int? recordNo;
        private int? rrRecordNo;
        private int? rgRecordNo;
        private int? ghRecordNo;
        private int? cnrRecordNo;
        private int? mrdRecordNo;
        private DateTime? thisDate;
        private int? thisStatus;
        private short? maximumReservation;
        /// <summary>
        /// int? here versus int on RoomRatesDetailStatus. A status value copies in implicitly, but
        /// copying back needs GetValueOrDefault(), which gives 0 for null, or .Value, which throws
        /// InvalidOperationException when null.
        /// </summary>
        private int? minLos;
        private int? maxLos;
        private short? closedToArrival;
        private short? closedToDeparture;
        /// <summary>
        /// There is no IsMaxRecordNo flag here, unlike RoomRatesDetailLog. These fields follow
        /// RoomRatesDetailStatus, which has no such flag either.
        /// </summary>
        private int? updateBy;
        /// <summary>
        /// Links to another status log entry, and null ends the chain. Nothing in this class
        /// follows or checks the links.
        /// </summary>
        private RoomRatesDetailStatusLog newLog;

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

        public int? MinLos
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

        public int? MaxLos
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

        public RoomRatesDetailStatusLog NewLog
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
        /// Stores every parameter, unchanged, in the field of the same name. Because this is the
        /// only constructor, the first entry ever created must pass null for newLog and can be
        /// linked later through NewLog. The adjacent pairs minLos/maxLos and
        /// closedToArrival/closedToDeparture share types, so swapping either pair compiles without
        /// warning.
        /// </summary>
        public RoomRatesDetailStatusLog(int logRecordNo, DateTime? logDate, DateTime? logTime, string logType, int? recordNo, int? rrRecordNo, int? rgRecordNo, int? ghRecordNo, int? cnrRecordNo, int? mrdRecordNo, DateTime? thisDate, int? thisStatus, short? maximumReservation, int? minLos, int? maxLos, short? closedToArrival, short? closedToDeparture, int? updateBy, RoomRatesDetailStatusLog newLog)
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
            this.thisStatus = thisStatus;
            this.maximumReservation = maximumReservation;
            this.minLos = minLos;
            this.maxLos = maxLos;
            this.closedToArrival = closedToArrival;
            this.closedToDeparture = closedToDeparture;
            this.updateBy = updateBy;
            this.newLog = newLog;
        }

    }
}
