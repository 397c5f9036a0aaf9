/*
 * Carries one room rates detail log entry: the entry's number, date, time and type, several
 * record-number links, a date, and base and extra prices for each occupancy slot. It also holds
 * update stamps and a link to a further entry. All fields sit behind plain get/set properties. The
 * full constructor copies each value as given. It turns a linked RoomRatesDetailLog into a nested
 * RoomRatesDetailLogStructure by calling itself on each NewLog in turn, so the whole chain is
 * copied up to the first null link. The parameterless constructor leaves every field at its
 * default, so properties can be set one at a time.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Database;

namespace Traitement
{
    //
    // Describes a RoomRatesLog record for deserialization from database
    //
    public class RoomRatesDetailLogStructure
    {
        /// <summary>
        /// The only non-nullable field; it is 0 after the parameterless constructor.
        /// </summary>
        private int logRecordNo;
        /// <summary>
        /// Date and time are kept in two separate nullable fields, each copied as given; nothing
        /// here combines them.
        /// </summary>
        private DateTime? logDate;
        private DateTime? logTime;
        private string logType;
        /// <summary>
        /// Record-number links, each nullable and stored as passed.
        /// </summary>
        private int? recordNo;
        private int? rrRecordNo;
        private int? rgRecordNo;
        private int? ghRecordNo;
        private int? cnrRecordNo;
        private int? mrdRecordNo;
        /// <summary>
        /// Nullable date stored as passed.
        /// </summary>
        private DateTime? thisDate;
        /// <summary>
        /// Each occupancy slot has its own base and extra value. A null is kept as null here,
        /// whereas GetRoomRatesDetailMarginPrices turns null base prices into 0.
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
        /// Update stamps, copied unchanged like the log date and time.
        /// </summary>
        private DateTime? updateDate;
        private DateTime? updateTime;
        private int? updateBy;
        /// <summary>
        /// A single nullable character, stored as passed.
        /// </summary>
        private char? isMaxRecordNo;

        /// <summary>
        /// Nested copy of the next linked log entry; null ends the chain.
        /// </summary>
        private RoomRatesDetailLogStructure newLog;

        public int LogRecordNo { get { return logRecordNo; } set { logRecordNo = value; } }
        public DateTime? LogDate { get { return logDate; } set { logDate = value; } }
        public DateTime? LogTime { get { return logTime; } set { logTime = value; } }
        public string LogType { get { return logType; } set { logType = value; } }
        public int? RecordNo { get { return recordNo; } set { recordNo = value; } }
        public int? RRRecordNo { get { return rrRecordNo; } set { rrRecordNo = value; } }
        public int? RgRecordNo { get { return rgRecordNo; } set { rgRecordNo = value; } }
        public int? GhRecordNo { get { return ghRecordNo; } set { ghRecordNo = value; } }
        public int? CnrRecordNo { get { return cnrRecordNo; } set { cnrRecordNo = value; } }
        public int? MrdRecordNo { get { return mrdRecordNo; } set { mrdRecordNo = value; } }
        public DateTime? ThisDate { get { return thisDate; } set { thisDate = value; } }
        public Decimal? Adult1Base { get { return adult1Base; } set { adult1Base = value; } }
        public Decimal? Adult2Base { get { return adult2Base; } set { adult2Base = value; } }
        public Decimal? Adult3Base { get { return adult3Base; } set { adult3Base = value; } }
        public Decimal? Adult4Base { get { return adult4Base; } set { adult4Base = value; } }
        public Decimal? Adult1Extra { get { return adult1Extra; } set { adult1Extra = value; } }
        public Decimal? Adult2Extra { get { return adult2Extra; } set { adult2Extra = value; } }
        public Decimal? Adult3Extra { get { return adult3Extra; } set { adult3Extra = value; } }
        public Decimal? Adult4Extra { get { return adult4Extra; } set { adult4Extra = value; } }
        public Decimal? ExtraAdultBase { get { return extraAdultBase; } set { extraAdultBase = value; } }
        public Decimal? ExtraAdultExtra { get { return extraAdultExtra; } set { extraAdultExtra = value; } }
        public Decimal? ExtraTeenBase { get { return extraTeenBase; } set { extraTeenBase = value; } }
        public Decimal? ExtraTeenExtra { get { return extraTeenExtra; } set { extraTeenExtra = value; } }
        public Decimal? ExtraChildBase { get { return extraChildBase; } set { extraChildBase = value; } }
        public Decimal? ExtraChildExtra { get { return extraChildExtra; } set { extraChildExtra = value; } }
        public DateTime? UpdateDate { get { return updateDate; } set { updateDate = value; } }
        public DateTime? UpdateTime { get { return updateTime; } set { updateTime = value; } }
        public int? UpdateBy { get { return updateBy; } set { updateBy = value; } }
        public char? IsMaxRecordNo { get { return isMaxRecordNo; } set { isMaxRecordNo = value; } }
        /// <summary>
        /// Setting NewLog directly stores the reference given; only the full constructor makes a
        /// new nested copy.
        /// </summary>
        public RoomRatesDetailLogStructure NewLog { get { return newLog; } set { newLog = value; } }


        /// <summary>
        /// Leaves logRecordNo at 0 and every other field null.
        /// </summary>
        public RoomRatesDetailLogStructure()
        {

        }


        //
        // Constructor
        //
        public RoomRatesDetailLogStructure(int logRecordNo, DateTime? logDate, DateTime? logTime, string logType, int? recordNo, int? rrRecordNo, int? rgRecordNo, int? ghRecordNo, int? cnrRecordNo, int? mrdRecordNo, DateTime? thisDate, decimal? adult1Base, decimal? adult2Base, decimal? adult3Base, decimal? adult4Base, decimal? adult1Extra, decimal? adult2Extra, decimal? adult3Extra, decimal? adult4Extra, decimal? extraAdultBase, decimal? extraAdultExtra, decimal? extraTeenBase, decimal? extraTeenExtra, decimal? extraChildBase, decimal? extraChildExtra, DateTime? updateDate, DateTime? updateTime, int? updateBy, char? isMaxRecordNo, RoomRatesDetailLog newLog)
        {
            // Each parameter goes unchanged into its matching field, in declaration order.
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
            // Passing newLog.NewLog as the last argument converts the next link in the same way.
            // The constructor runs once per link, so an entry with two chained logs yields three
            // nested structures.
            if (newLog != null)
                this.newLog = new RoomRatesDetailLogStructure(newLog.LogRecordNo, newLog.LogDate, newLog.LogTime, newLog.LogType, newLog.RecordNo, newLog.RRRecordNo, newLog.RgRecordNo, newLog.GhRecordNo, newLog.CnrRecordNo, newLog.MrdRecordNo, newLog.ThisDate, newLog.Adult1Base, newLog.Adult2Base, newLog.Adult3Base, newLog.Adult4Base, newLog.Adult1Extra, newLog.Adult2Extra, newLog.Adult3Extra, newLog.Adult4Extra, newLog.ExtraAdultBase, newLog.ExtraAdultExtra, newLog.ExtraTeenBase, newLog.ExtraTeenExtra, newLog.ExtraChildBase, newLog.ExtraChildExtra, newLog.UpdateDate, newLog.UpdateTime, newLog.UpdateBy, newLog.IsMaxRecordNo, newLog.NewLog);
            else
                this.newLog = null;
        }
    }

}
