/*
 * Turns room-rate detail status log rows for a date range into RoomRatesDetailStatusLogStructure
 * objects. LoadRoomRateDetailStatusLog fetches the database rows and passes each row's fields and
 * its NewLog to the constructor. The constructor copies the fields and rebuilds the NewLog chain
 * by calling itself on each linked database entry. As a result the whole chain is copied, not just
 * its first link.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Traitement
{
    /// <summary>
    /// Plain data holder: properties read and write fields with no checks, so values arrive exactly
    /// as the database layer gave them.
    /// </summary>
    public sealed class RoomRatesDetailStatusLogStructure
    {
        private int logRecordNo;
        private DateTime? logDate;
        private DateTime? logTime;
        private string logType;
        /// <summary>
        /// The record numbers are independent nullables; nothing here checks that any of them
        /// refers to an existing row.
        /// </summary>
        private int? recordNo;
        private int? rrRecordNo;
        private int? rgRecordNo;
        private int? ghRecordNo;
        private int? cnrRecordNo;
        private int? mrdRecordNo;
        private DateTime? thisDate;
        /// <summary>
        /// Stored as a raw number; no meaning is attached to its values here.
        /// </summary>
        private int? thisStatus;
        private short? maximumReservation;
        /// <summary>
        /// MinLos and MaxLos are not compared, so a minimum above the maximum is kept as given.
        /// </summary>
        private int? minLos;
        private int? maxLos;
        /// <summary>
        /// Both closed flags are short? and may be null, 0 or any other short.
        /// </summary>
        private short? closedToArrival;
        private short? closedToDeparture;
        private int? updateBy;
        /// <summary>
        /// Next entry in the copied NewLog chain; null ends the chain.
        /// </summary>
        private RoomRatesDetailStatusLogStructure newLog;
        public int LogRecordNo
        {
            get { return logRecordNo; }
            set { logRecordNo = value; }
        }

        public DateTime? LogDate
        {
            get { return logDate; }
            set { logDate = value; }
        }

        public DateTime? LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }

        /// <summary>
        /// LogType is a string and may be null.
        /// </summary>
        public string LogType
        {
            get { return logType; }
            set { logType = value; }
        }

        public int? RecordNo
        {
            get { return recordNo; }
            set { recordNo = value; }
        }

        public int? RRRecordNo
        {
            get { return rrRecordNo; }
            set { rrRecordNo = value; }
        }

        public int? RgRecordNo
        {
            get { return rgRecordNo; }
            set { rgRecordNo = value; }
        }

        public int? GhRecordNo
        {
            get { return ghRecordNo; }
            set { ghRecordNo = value; }
        }

        public int? CnrRecordNo
        {
            get { return cnrRecordNo; }
            set { cnrRecordNo = value; }
        }

        public int? MrdRecordNo
        {
            get { return mrdRecordNo; }
            set { mrdRecordNo = value; }
        }

        public DateTime? ThisDate
        {
            get { return thisDate; }
            set { thisDate = value; }
        }

        public int? ThisStatus
        {
            get { return thisStatus; }
            set { thisStatus = value; }
        }

        public short? MaximumReservation
        {
            get { return maximumReservation; }
            set { maximumReservation = value; }
        }

        public int? MinLos
        {
            get { return minLos; }
            set { minLos = value; }
        }

        public int? MaxLos
        {
            get { return maxLos; }
            set { maxLos = value; }
        }

        public short? ClosedToArrival
        {
            get { return closedToArrival; }
            set { closedToArrival = value; }
        }

        public short? ClosedToDeparture
        {
            get { return closedToDeparture; }
            set { closedToDeparture = value; }
        }

        public int? UpdateBy
        {
            get { return updateBy; }
            set { updateBy = value; }
        }

        /// <summary>
        /// Setting NewLog replaces the link directly; no copy is made here, unlike in the
        /// constructor.
        /// </summary>
        public RoomRatesDetailStatusLogStructure NewLog
        {
            get { return newLog; }
            set { newLog = value; }
        }

        /// <summary>
        /// The last parameter is the database-layer row, not this type, so the caller passes the
        /// raw NewLog and the conversion happens here.
        /// </summary>
        public RoomRatesDetailStatusLogStructure(int logRecordNo,
            DateTime? logDate,
            DateTime? logTime,
            string logType,
            int? recordNo,
            int? rrRecordNo,
            int? rgRecordNo,
            int? ghRecordNo,
            int? cnrRecordNo,
            int? mrdRecordNo,
            DateTime? thisDate,
            int? thisStatus,
            short? maximumReservation,
            int? minLos,
            int? maxLos,
            short? closedToArrival,
            short? closedToDeparture,
            int? updateBy,
            Database.RoomRatesDetailStatusLog newLog)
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

            // The recursive call passes newLog.NewLog on, so each link is converted in turn and
            // the copying stops at the first null. A database chain A to B to null becomes A' to
            // B' to null, with B' built from B and a null NewLog.
            if (newLog != null)
                this.newLog = new RoomRatesDetailStatusLogStructure(newLog.LogRecordNo, newLog.LogDate, newLog.LogTime, newLog.LogType, newLog.RecordNo, newLog.RRRecordNo, newLog.RgRecordNo, newLog.GhRecordNo, newLog.CnrRecordNo, newLog.MrdRecordNo, newLog.ThisDate, newLog.ThisStatus, newLog.MaximumReservation, newLog.MinLos, newLog.MaxLos, newLog.ClosedToArrival, newLog.ClosedToDeparture, newLog.UpdateBy, newLog.NewLog);
            else
                this.newLog = null;
        }       
    }

    public static class RoomRatesDetailStatusLog
    {
        /// <summary>
        /// Returns an empty list when no rows come back; otherwise one structure per row, each with
        /// its own copied chain.
        /// </summary>
        public static List<RoomRatesDetailStatusLogStructure> LoadRoomRateDetailStatusLog(DateTime startDate, DateTime endDate)
        {
            List<RoomRatesDetailStatusLogStructure> listRoomRateDetailStatusLog = new List<RoomRatesDetailStatusLogStructure>();
            List<Database.RoomRatesDetailStatusLog> roomRateDetailStatusLog = Database.Database.obj().LoadRoomRatesDetailStatusLog(startDate, endDate);
            foreach (Database.RoomRatesDetailStatusLog detailStatus in roomRateDetailStatusLog)
            {
                // Arguments follow the constructor's order. Several neighbours are int? record
                // numbers, so a swap compiles but mislabels the data.
                listRoomRateDetailStatusLog.Add(new RoomRatesDetailStatusLogStructure(detailStatus.LogRecordNo, detailStatus.LogDate, detailStatus.LogTime, detailStatus.LogType, detailStatus.RecordNo, detailStatus.RRRecordNo, detailStatus.RgRecordNo, detailStatus.GhRecordNo, detailStatus.CnrRecordNo, detailStatus.MrdRecordNo, detailStatus.ThisDate, detailStatus.ThisStatus, detailStatus.MaximumReservation, detailStatus.MinLos, detailStatus.MaxLos, detailStatus.ClosedToArrival, detailStatus.ClosedToDeparture, detailStatus.UpdateBy, detailStatus.NewLog));
            }
            return listRoomRateDetailStatusLog;    
        }
    }
}
