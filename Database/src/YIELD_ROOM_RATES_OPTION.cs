/*
 * Maps one row of the YIELD_ROOM_RATES_OPTIONS table to an object for Telerik OpenAccess. Each
 * column is held in a private field named by its Storage attribute. Second-level caching is turned
 * off for this type.
 */
using System;
using Telerik.OpenAccess;

namespace Database
{
	[Table("YIELD_ROOM_RATES_OPTIONS")]
	[CacheStrategy(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
	public partial class YIELD_ROOM_RATES_OPTION
	{
		private int _yIELDOPTIONSRECORDNO;
		
		private int _rRRECORDNO;
		
		private int _rECORDNO;
		
		private DateTime? _cREATEDTIME;
		
		private DateTime? _cREATEDDATE;
		
		private int? _cREATEDBY;
		
		private YIELD_OPTION _yIELDOPTION;
		
		[Column("YIELD_OPTIONS_RECORD_NO", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
		[Storage("_yIELDOPTIONSRECORDNO")]
		public virtual int YIELD_OPTIONS_RECORD_NO
		{
			get
			{
				return this._yIELDOPTIONSRECORDNO;
			}
			set
			{
				this._yIELDOPTIONSRECORDNO = value;
			}
		}
		
		/// <summary>
		/// RR_RECORD_NO is a plain integer column with no association declared in this class.
		/// </summary>
		[Column("RR_RECORD_NO", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
		[Storage("_rRRECORDNO")]
		public virtual int RR_RECORD_NO
		{
			get
			{
				return this._rRRECORDNO;
			}
			set
			{
				this._rRRECORDNO = value;
			}
		}
		
		/// <summary>
		/// RECORD_NO is the primary key and a non-nullable int, so a new object holds 0 until it is
		/// assigned.
		/// </summary>
		[Column("RECORD_NO", OpenAccessType = OpenAccessType.Int32, IsPrimaryKey = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		[Storage("_rECORDNO")]
		public virtual int RECORD_NO
		{
			get
			{
				return this._rECORDNO;
			}
			set
			{
				this._rECORDNO = value;
			}
		}
		
		/// <summary>
		/// Creation time and creation date are kept in separate nullable TIME and DATE columns,
		/// where null means the value is unset.
		/// </summary>
		[Column("CREATED_TIME", OpenAccessType = OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
		[Storage("_cREATEDTIME")]
		public virtual DateTime? CREATED_TIME
		{
			get
			{
				return this._cREATEDTIME;
			}
			set
			{
				this._cREATEDTIME = value;
			}
		}
		
		[Column("CREATED_DATE", OpenAccessType = OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
		[Storage("_cREATEDDATE")]
		public virtual DateTime? CREATED_DATE
		{
			get
			{
				return this._cREATEDDATE;
			}
			set
			{
				this._cREATEDDATE = value;
			}
		}
		
		[Column("CREATED_BY", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		[Storage("_cREATEDBY")]
		public virtual int? CREATED_BY
		{
			get
			{
				return this._cREATEDBY;
			}
			set
			{
				this._cREATEDBY = value;
			}
		}
		
		/// <summary>
		/// The foreign key ties YIELD_OPTIONS_RECORD_NO to the target's RECORD_NO, so this
		/// reference and that integer describe one link. These setters do not update each other.
		/// </summary>
		[ForeignKeyAssociation(ConstraintName = "INTEG_1361", ForeignKeyColumns = "YIELD_OPTIONS_RECORD_NO", TargetFields = "RECORD_NO")]
		[Storage("_yIELDOPTION")]
		public virtual YIELD_OPTION YIELD_OPTION
		{
			get
			{
				return this._yIELDOPTION;
			}
			set
			{
				this._yIELDOPTION = value;
			}
		}
		
		/// <summary>
		/// All fields keep their defaults: ints are 0, and the nullable and reference fields are
		/// null.
		/// </summary>
		public YIELD_ROOM_RATES_OPTION()
		{
		}
	}
}
