/*
 * Maps each row of the ROOM_RATES_GROUPS table to an object for the Telerik OpenAccess ORM. Each
 * property is tied by its Storage attribute to a private field that holds that column's value. The
 * RATE_GROUP reference is resolved through the RG_RECORD_NO foreign key.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Database
{
    /// <summary>
    /// CacheStrategy.No keeps instances of this class out of the ORM's second-level cache.
    /// </summary>
    [Telerik.OpenAccess.Table("ROOM_RATES_GROUPS")]
    [Telerik.OpenAccess.CacheStrategyAttribute(CacheStrategy.No)]    
    public class ROOM_RATES_GROUP
    {
        /// <summary>
        /// Each field name must match the string in its Storage attribute below, so renaming one
        /// without the other breaks the mapping.
        /// </summary>
        private int _rECORDNO;
        private int _rRRECORDNO;
        private int _rGRECORDNO;
        /// <summary>
        /// The date and time of the last update are stored in separate DATE and TIME columns, and
        /// each is null when unset.
        /// </summary>
        private DateTime? _uPDATEDATE;
        private DateTime? _uPDATETIME;
        private Nullable<int> _uPDATEBY;
        /// <summary>
        /// Non-nullable SMALLINT flag; nothing here limits which values it may hold.
        /// </summary>
        private short _iSACTIVE;
        private RATE_GROUP _rATEGROUP;

        /// <summary>
        /// RECORD_NO alone forms the primary key.
        /// </summary>
        [Telerik.OpenAccess.Storage(@"_rECORDNO")]
        [Telerik.OpenAccess.Column("RECORD_NO", SqlType = "INTEGER", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0, IsPrimaryKey = true)]
        public virtual int RECORD_NO
        {
            get { return this._rECORDNO; }
            set { this._rECORDNO = value; }
        }
        [Telerik.OpenAccess.Storage(@"_rRRECORDNO")]
        [Telerik.OpenAccess.Column("RR_RECORD_NO", SqlType = "INTEGER", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0)]
        public virtual int RR_RECORD_NO
        {
            get { return this._rRRECORDNO; }
            set { this._rRRECORDNO = value; }
        }
        [Telerik.OpenAccess.Storage(@"_rGRECORDNO")]
        [Telerik.OpenAccess.Column("RG_RECORD_NO", SqlType = "INTEGER", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0)]
        public virtual int RG_RECORD_NO
        {
            get { return this._rGRECORDNO; }
            set { this._rGRECORDNO = value; }
        }
        [Telerik.OpenAccess.Storage(@"_uPDATEDATE")]
        [Telerik.OpenAccess.Column("UPDATE_DATE", SqlType = "DATE", OpenAccessType = OpenAccessType.Date, Length = 0, Scale = 0, IsNullable = true)]
        public virtual DateTime? UPDATE_DATE
        {
            get { return this._uPDATEDATE; }
            set { this._uPDATEDATE = value; }
        }
        [Telerik.OpenAccess.Storage(@"_uPDATETIME")]
        [Telerik.OpenAccess.Column("UPDATE_TIME", SqlType = "TIME", OpenAccessType = OpenAccessType.Time, Length = 0, Scale = 0, IsNullable = true)]
        public virtual DateTime? UPDATE_TIME
        {
            get { return this._uPDATETIME; }
            set { this._uPDATETIME = value; }
        }
        /// <summary>
        /// Nullable, so a row may have no recorded updater.
        /// </summary>
        [Telerik.OpenAccess.Storage(@"_uPDATEBY")]
        [Telerik.OpenAccess.Column("UPDATE_BY", SqlType = "INTEGER", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0, IsNullable = true)]
        public virtual Nullable<int> UPDATE_BY
        {
            get { return this._uPDATEBY; }
            set { this._uPDATEBY = value; }
        }
        [Telerik.OpenAccess.Storage(@"_iSACTIVE")]
        [Telerik.OpenAccess.Column("IS_ACTIVE", SqlType = "SMALLINT", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0)]
        public virtual short IS_ACTIVE
        {
            get { return this._iSACTIVE; }
            set { this._iSACTIVE = value; }
        }
        /// <summary>
        /// This reference and the RG_RECORD_NO property both map to the RG_RECORD_NO column, which
        /// points at RECORD_NO in RATE_GROUP, so a change to one should agree with the other.
        /// </summary>
        [Telerik.OpenAccess.Storage(@"_rATEGROUP")]
        [Telerik.OpenAccess.ForeignKeyAssociation(ConstraintName = "RRG_FOREIGN_RG_RECORD_NO", ForeignKeyColumns = "RG_RECORD_NO", TargetFields = "RECORD_NO")]
        public virtual RATE_GROUP RATE_GROUP
        {
            get { return this._rATEGROUP; }
            set { this._rATEGROUP = value; }
        }
    }
}
