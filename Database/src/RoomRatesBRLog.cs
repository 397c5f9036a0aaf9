using System;

namespace Database {
    /// <summary>
    /// One log entry for a change to a rate's booking rules. The rule fields carry the same names
    /// and types as the matching RoomRate fields, so a change to one side's types needs the same
    /// change on the other.
    /// </summary>
    public sealed class RoomRatesBrLog {		
        // preliminary work - nested types only. classes, enumerations and so on.
        
        // end of preliminary work - nested types only.
            
        // preliminary work - fields only.
        private int logRecordNo;                        // the log's record no.
        /// <summary>
        /// Date and time are kept in separate nullable fields, and either one may be null without
        /// the other.
        /// </summary>
        private DateTime? logDate;				        // the log date.
        private DateTime? logTime;				        // the log time.
        private string logType;				            // the log type.
        private int recordNo;                           // the record no.
        private short daysOfWeekArrival;                // days of week arrival
        private short daysOfWeekRequired;               // days of week criteria
        private short numberNightsRequired;             // number of nights required        
        private bool isActive;                          // whether the row is active.
        private int? updateBy;                          // updated by.
        /// <summary>
        /// Refers to another entry of the same type, so entries can form a chain. The reference may
        /// be null, and a loop between entries is not prevented here.
        /// </summary>
        private RoomRatesBrLog newLog;                          // the new log.        
        // end of preliminary work - fields only.

        // preliminary work - properties only. constants, events, readonly fields.
        public int LogRecordNo { get { return logRecordNo; } set { logRecordNo = value; } }
        public DateTime? LogDate { get { return logDate; } set { logDate = value; } }
        public DateTime? LogTime { get { return logTime; } set { logTime = value; } }
        public string LogType { get { return logType; } set { logType = value; } }
        public int RecordNo { get { return recordNo; } set { recordNo = value; } }
        public short DaysOfWeekArrival { get { return daysOfWeekArrival; } set { daysOfWeekArrival = value; } }
        public short DaysOfWeekRequire { get { return daysOfWeekRequired; } set { daysOfWeekRequired = value; } }
        public short NumberNightsRequired { get { return numberNightsRequired; } set { numberNightsRequired = value; } }        
        public bool IsActive { get { return isActive; } set { isActive = value; } }
        public int? UpdateBy { get { return updateBy; } set { updateBy = value; } }
        public RoomRatesBrLog NewLog { get { return newLog; } set { newLog = value; } }        
        // end of preliminary work - properties only. constants, events, readonly fields.

        // constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)
        public RoomRatesBrLog(int logRecordNo, DateTime? logDate, DateTime? logTime, string logType, int recordNo, short daysOfWeekArrival, short daysOfWeekRequired, short numberNightsRequired, short isActive, int? updateBy, RoomRatesBrLog newLog) {
            this.logRecordNo = logRecordNo;
            this.logDate = logDate;
            this.logTime = logTime;
            this.logType = logType;
            this.recordNo = recordNo;
            this.daysOfWeekArrival = daysOfWeekArrival;
            this.daysOfWeekRequired = daysOfWeekRequired;
            this.numberNightsRequired = numberNightsRequired;
            // Any positive stored value means active, and zero or a negative value means inactive.
            this.isActive = isActive > 0;
            this.updateBy = updateBy;
            // Stores the reference itself, so later changes to that entry are visible through
            // NewLog.
            this.newLog = newLog;
        }
        // end of constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)

        // every other remaining methods
        // end of every other remaining methods

    }
}
