/*
 * Maps rows of the CONFIGURATION_BR_LOG table to objects through Telerik OpenAccess attributes.
 * Each public property reads and writes a private backing field, and its Storage attribute names
 * that field so the mapper can reach it directly. LOG_RECORD_NO is the primary key, and the other
 * columns are nullable.
 */
namespace Database
{
    using Telerik.OpenAccess;
    using System;


    /// <summary>
    /// Caching is switched off for this type, so OpenAccess keeps none of its objects in its cache.
    /// </summary>
    [CacheStrategy(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
    [Table("CONFIGURATION_BR_LOG")]
    public class CONFIGURATION_BR_LOG
    {
        
        #region Simple properties

        private int? _uPDATEBY;
        /// <summary>
        /// The Storage string must match the field name exactly, so renaming a field means updating
        /// this string too.
        /// </summary>
        [Column("UPDATE_BY", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Storage("_uPDATEBY")]
        public virtual int? UPDATE_BY
        {
            get { return this._uPDATEBY; }
            set { this._uPDATEBY = value; }
        }

        private int? _rEFERENCERRRECORDNO;
        [Column("REFERENCE_RR_RECORD_NO", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Storage("_rEFERENCERRRECORDNO")]
        public virtual int? REFERENCE_RR_RECORD_NO
        {
            get { return this._rEFERENCERRRECORDNO; }
            set { this._rEFERENCERRRECORDNO = value; }
        }

        private DateTime? _lOGTIME;
        /// <summary>
        /// Only the time of day maps to the TIME column, while the date goes to LOG_DATE.
        /// </summary>
        [Column("LOG_TIME", OpenAccessType = OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
        [Storage("_lOGTIME")]
        public virtual DateTime? LOG_TIME
        {
            get { return this._lOGTIME; }
            set { this._lOGTIME = value; }
        }

        private int _lOGRECORDNO;
        /// <summary>
        /// The key is a non-nullable int, so a new object holds 0 until it is assigned.
        /// </summary>
        [Column("LOG_RECORD_NO", OpenAccessType = OpenAccessType.Int32, IsPrimaryKey = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Storage("_lOGRECORDNO")]
        public virtual int LOG_RECORD_NO
        {
            get { return this._lOGRECORDNO; }
            set { this._lOGRECORDNO = value; }
        }

        private DateTime? _lOGDATE;
        [Column("LOG_DATE", OpenAccessType = OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        [Storage("_lOGDATE")]
        public virtual DateTime? LOG_DATE
        {
            get { return this._lOGDATE; }
            set { this._lOGDATE = value; }
        }
        
        #endregion
        

    }
}
