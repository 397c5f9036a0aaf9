/*
 * Holds one room-rate log entry: its log number, date, time and type, the record number it refers
 * to, two day-of-week values, a required night count, an active flag and the updater, plus an
 * optional NewLog of the same type. The constructor takes raw values, turns the Int16 active value
 * into a bool, and builds NewLog from a RoomRatesBrLog when one is given. The properties read and
 * write the fields directly, with no checks.
 */
using System;
using Database;
namespace Traitement
{
    public sealed class RoomRateLogStructure
    {
        public int LogRecordNo
        {
            set { logRecordNo = value; }
            get { return logRecordNo; }
        }

        public DateTime? LogDate
        {
            set { logDate = value; }
            get { return logDate; }
        }

        public DateTime? LogTime
        {
            set { logTime = value; }
            get { return logTime; }
        }

        public string LogType
        {
            set { logType = value; }
            get { return logType; }
        }

        public int RecordNo
        {
            set { recordNo = value; }
            get { return recordNo; }
        }

        public Int16 DaysOfWeekArrival
        {
            set { daysOfWeekArrival = value; }
            get { return daysOfWeekArrival; }
        }

        public Int16 DaysOfWeekRequire
        {
            set { daysOfWeekRequired = value; }
            get { return daysOfWeekRequired; }
        }

        public Int16 NumberNightsRequired
        {
            set { numberNightsRequired = value; }
            get { return numberNightsRequired; }
        }

        /// <summary>
        /// Stored as a bool, but the constructor takes it as Int16 and converts it at assignment.
        /// </summary>
        public bool IsActive
        {
            set { isActive = value; }
            get { return isActive; }
        }

        public int? UpdateBy
        {
            set { updateBy = value; }
            get { return updateBy; }
        }

        /// <summary>
        /// When set by the constructor, the nested entry always has a null NewLog of its own. The
        /// setter can attach any instance, including a deeper chain.
        /// </summary>
        public RoomRateLogStructure NewLog
        {
            set { newLog = value; }
            get { return newLog; }
        }

        private int logRecordNo;
        private DateTime? logDate;
        private DateTime? logTime;
        private string logType;
        private int recordNo;
        private Int16 daysOfWeekArrival;
        private Int16 daysOfWeekRequired;
        private Int16 numberNightsRequired;
        private bool isActive;
        private int? updateBy;
        private RoomRateLogStructure newLog;

        public RoomRateLogStructure(int logRecordNo, DateTime? logDate, DateTime? logTime, string logType,
            int recordNo,
            Int16 daysOfWeekArrival, Int16 daysOfWeekRequired, Int16 numberNightsRequired,
            Int16 isActive, int? updateBy, RoomRatesBrLog newLog)
        {
            this.logRecordNo = logRecordNo;
            this.logDate = logDate;
            this.logTime = logTime;
            this.logType = logType;
            this.recordNo = recordNo;
            this.daysOfWeekArrival = daysOfWeekArrival;
            this.daysOfWeekRequired = daysOfWeekRequired;
            this.numberNightsRequired = numberNightsRequired;
            // Any positive value counts as active. For example, 1 gives true, while 0 or -1 give
            // false.
            this.isActive = isActive > 0;
            this.updateBy = updateBy;
            // The source bool IsActive goes back in as 1 or 0, so the check above restores the
            // same flag: true becomes 1 and then true again. Passing null as the last argument
            // stops the recursion after one level.
            if (newLog != null)
                this.newLog = new RoomRateLogStructure(newLog.LogRecordNo, newLog.LogDate, newLog.LogTime,
                    newLog.LogType, newLog.RecordNo, newLog.DaysOfWeekArrival, newLog.DaysOfWeekRequire,
                    newLog.NumberNightsRequired, Convert.ToInt16(newLog.IsActive ? 1 : 0), newLog.UpdateBy, null);
            else
                this.newLog = null;
        }
    }
}
