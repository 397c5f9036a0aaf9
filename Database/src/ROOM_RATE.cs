using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Database;

namespace Database
{
	/// <summary>
	/// OpenAccess ORM persistent class ROOM_RATE
	/// Associated Database Table: ROOM_RATES
	/// </summary>
	[Table("ROOM_RATES")]
	[CacheStrategy(CacheStrategy.No)]
	public class ROOM_RATE
	{
		#region Global Fields
		/// <summary>
		/// Every field name here is repeated as a string in a Storage attribute below, and
		/// OpenAccess maps each column through that string. Renaming a field without changing its
		/// Storage attribute breaks the mapping. The properties stay virtual because the attributes
		/// mark each one as a virtual field.
		/// </summary>
		private int _rECORDNO;
		/// <summary>
		/// RATE_CODE is a VARCHAR(10) column and is not nullable, and INVENTORY_CODE is a
		/// VARCHAR(10) column too. Firebird rejects a longer string when the object is written, not
		/// when the property is set, so the error shows up at commit.
		/// </summary>
		private string _rATECODE;
		/// <summary>
		/// RELATION_TYPE and RELATION_AMOUNT_TYPE are each a CHAR(1) column, so a single char is
		/// all that can be stored. Null leaves the column empty.
		/// </summary>
		private char? _rELATIONTYPE;
		/// <summary>
		/// RELATION_RR_RECORD_NO and RELATION_RG_RECORD_NO are plain nullable integers. No
		/// association is declared for them, so nothing here checks that the records they name
		/// exist.
		/// </summary>
		private int? _rELATIONRRRECORDNO;
		private int? _rELATIONRGRECORDNO;
		private char? _rELATIONAMOUNTTYPE;
		private string _iNVENTORYCODE;
		/// <summary>
		/// The hotel and customer descriptions are each a VARCHAR(30) column and are nullable. A
		/// value over 30 characters fails at commit, not in this setter.
		/// </summary>
		private string _hOTELDESCRIPTION1;
		private string _cUSTOMERDESCRIPTION1;
		private string _cUSTOMERDESCRIPTION2;
		private string _cUSTOMERDESCRIPTION3;
		private string _cUSTOMERDESCRIPTION4;
		/// <summary>
		/// Both weekday bitmaps are SMALLINT columns held in a short, so at most 16 bits are stored
		/// and the value may be negative. Neither column is nullable, so a new object that never
		/// sets them writes 0.
		/// </summary>
		private short _dAYSOFWEEKARRIVALBITMAP;
		private short _dAYSOFWEEKREQUIREDBITMAP;
		/// <summary>
		/// This column is not nullable, so an unset value writes 0. The same holds for CHARGE_TYPE,
		/// CHARGE_TOTAL_STAY_AT_CHECK_IN, IS_ACTIVE and RATE_TYPE.
		/// </summary>
		private short _nUMBEROFNIGHTSREQUIRED;
		private int _cHARGETYPE;
		private short _cHARGETOTALSTAYATCHECKIN;
		/// <summary>
		/// UPDATE_DATE is a DATE column and UPDATE_TIME is a TIME column, so each DateTime keeps
		/// only one half on a round trip. Read back, the date field has no time of day and the time
		/// field has no meaningful date. To rebuild one moment, combine the date of the first with
		/// the time of the second.
		/// </summary>
		private DateTime? _uPDATEDATE;
		private DateTime? _uPDATETIME;
		private int? _uPDATEBY;
		/// <summary>
		/// IS_ACTIVE and CHARGE_TOTAL_STAY_AT_CHECK_IN are flags kept as SMALLINT, not bool, so any
		/// short value can be stored. Code that reads them should not assume only 0 and 1.
		/// </summary>
		private short _iSACTIVE;
		private short _rATETYPE;
		/// <summary>
		/// REP_UPDATE_DATE and REP_UPDATE_TIME follow the same split as UPDATE_DATE and
		/// UPDATE_TIME: a DATE column plus a TIME column, each keeping only its own half.
		/// </summary>
		private DateTime? _rEPUPDATEDATE;
		private DateTime? _rEPUPDATETIME;
		/// <summary>
		/// A null value here means the rate has no class, because the column is nullable.
		/// </summary>
		private int? _cLASSRECORDNO;
		/// <summary>
		/// The reference and CLASS_RECORD_NO on line 45 both map the one CLASS_RECORD_NO column,
		/// which points at RECORD_NO in ROOM_RATES_CLASS. The setters here do not sync one with the
		/// other, so when code sets both, they should name the same class record.
		/// </summary>
		private ROOM_RATES_CLAss _rOOMRATESCLAss;
		#endregion


		#region Primitive Properties

		/// <summary>
		/// OpenAccess SPI field: Int32 _rECORDNO
		/// Associated Database Column: RECORD_NO
		/// Is Primary Key: True
		/// Is Business Key: False
		/// Database column type: INTEGER
		/// Field is virtual: True
		/// </summary>
		[Column("RECORD_NO", IsPrimaryKey = true, SqlType = "INTEGER")]
		[Storage("_rECORDNO")]
		public virtual int RECORD_NO
		{
			// RECORD_NO is the primary key and maps an INTEGER column that is not nullable. Two
			// new objects left at the default 0 collide on the same key.
			get
			{
				return _rECORDNO;
			}
			set
			{
				_rECORDNO = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: String _rATECODE
		/// Associated Database Column: RATE_CODE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: VARCHAR
		/// Field is virtual: True
		/// </summary>
		[Column("RATE_CODE", SqlType = "VARCHAR", Length = 10)]
		[Storage("_rATECODE")]
		public virtual string RATE_CODE
		{
			get
			{
				return _rATECODE;
			}
			set
			{
				_rATECODE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Primitive _rELATIONTYPE
		/// Associated Database Column: RELATION_TYPE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: CHAR
		/// Field is virtual: True
		/// </summary>
		[Column("RELATION_TYPE", SqlType = "CHAR", Length = 1, IsNullable = true)]
		[Storage("_rELATIONTYPE")]
		public virtual char? RELATION_TYPE
		{
			get
			{
				return _rELATIONTYPE;
			}
			set
			{
				_rELATIONTYPE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _rELATIONRRRECORDNO
		/// Associated Database Column: RELATION_RR_RECORD_NO
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: INTEGER
		/// Field is virtual: True
		/// </summary>
		[Column("RELATION_RR_RECORD_NO", SqlType = "INTEGER", IsNullable = true)]
		[Storage("_rELATIONRRRECORDNO")]
		public virtual int? RELATION_RR_RECORD_NO
		{
			get
			{
				return _rELATIONRRRECORDNO;
			}
			set
			{
				_rELATIONRRRECORDNO = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _rELATIONRGRECORDNO
		/// Associated Database Column: RELATION_RG_RECORD_NO
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: INTEGER
		/// Field is virtual: True
		/// </summary>
		[Column("RELATION_RG_RECORD_NO", SqlType = "INTEGER", IsNullable = true)]
		[Storage("_rELATIONRGRECORDNO")]
		public virtual int? RELATION_RG_RECORD_NO
		{
			get
			{
				return _rELATIONRGRECORDNO;
			}
			set
			{
				_rELATIONRGRECORDNO = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Primitive _rELATIONAMOUNTTYPE
		/// Associated Database Column: RELATION_AMOUNT_TYPE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: CHAR
		/// Field is virtual: True
		/// </summary>
		[Column("RELATION_AMOUNT_TYPE", SqlType = "CHAR", Length = 1, IsNullable = true)]
		[Storage("_rELATIONAMOUNTTYPE")]
		public virtual char? RELATION_AMOUNT_TYPE
		{
			get
			{
				return _rELATIONAMOUNTTYPE;
			}
			set
			{
				_rELATIONAMOUNTTYPE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: String _iNVENTORYCODE
		/// Associated Database Column: INVENTORY_CODE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: VARCHAR
		/// Field is virtual: True
		/// </summary>
		[Column("INVENTORY_CODE", SqlType = "VARCHAR", Length = 10, IsNullable = true)]
		[Storage("_iNVENTORYCODE")]
		public virtual string INVENTORY_CODE
		{
			get
			{
				return _iNVENTORYCODE;
			}
			set
			{
				_iNVENTORYCODE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: String _hOTELDESCRIPTION1
		/// Associated Database Column: HOTEL_DESCRIPTION_1
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: VARCHAR
		/// Field is virtual: True
		/// </summary>
		[Column("HOTEL_DESCRIPTION_1", SqlType = "VARCHAR", Length = 30, IsNullable = true)]
		[Storage("_hOTELDESCRIPTION1")]
		public virtual string HOTEL_DESCRIPTION_1
		{
			get
			{
				return _hOTELDESCRIPTION1;
			}
			set
			{
				_hOTELDESCRIPTION1 = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: String _cUSTOMERDESCRIPTION1
		/// Associated Database Column: CUSTOMER_DESCRIPTION_1
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: VARCHAR
		/// Field is virtual: True
		/// </summary>
		[Column("CUSTOMER_DESCRIPTION_1", SqlType = "VARCHAR", Length = 30, IsNullable = true)]
		[Storage("_cUSTOMERDESCRIPTION1")]
		public virtual string CUSTOMER_DESCRIPTION_1
		{
			get
			{
				return _cUSTOMERDESCRIPTION1;
			}
			set
			{
				_cUSTOMERDESCRIPTION1 = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: String _cUSTOMERDESCRIPTION2
		/// Associated Database Column: CUSTOMER_DESCRIPTION_2
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: VARCHAR
		/// Field is virtual: True
		/// </summary>
		[Column("CUSTOMER_DESCRIPTION_2", SqlType = "VARCHAR", Length = 30, IsNullable = true)]
		[Storage("_cUSTOMERDESCRIPTION2")]
		public virtual string CUSTOMER_DESCRIPTION_2
		{
			get
			{
				return _cUSTOMERDESCRIPTION2;
			}
			set
			{
				_cUSTOMERDESCRIPTION2 = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: String _cUSTOMERDESCRIPTION3
		/// Associated Database Column: CUSTOMER_DESCRIPTION_3
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: VARCHAR
		/// Field is virtual: True
		/// </summary>
		[Column("CUSTOMER_DESCRIPTION_3", SqlType = "VARCHAR", Length = 30, IsNullable = true)]
		[Storage("_cUSTOMERDESCRIPTION3")]
		public virtual string CUSTOMER_DESCRIPTION_3
		{
			get
			{
				return _cUSTOMERDESCRIPTION3;
			}
			set
			{
				_cUSTOMERDESCRIPTION3 = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: String _cUSTOMERDESCRIPTION4
		/// Associated Database Column: CUSTOMER_DESCRIPTION_4
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: VARCHAR
		/// Field is virtual: True
		/// </summary>
		[Column("CUSTOMER_DESCRIPTION_4", SqlType = "VARCHAR", Length = 30, IsNullable = true)]
		[Storage("_cUSTOMERDESCRIPTION4")]
		public virtual string CUSTOMER_DESCRIPTION_4
		{
			get
			{
				return _cUSTOMERDESCRIPTION4;
			}
			set
			{
				_cUSTOMERDESCRIPTION4 = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Int16 _dAYSOFWEEKARRIVALBITMAP
		/// Associated Database Column: DAYS_OF_WEEK_ARRIVAL_BITMAP
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: SMALLINT
		/// Field is virtual: True
		/// </summary>
		[Column("DAYS_OF_WEEK_ARRIVAL_BITMAP", SqlType = "SMALLINT")]
		[Storage("_dAYSOFWEEKARRIVALBITMAP")]
		public virtual short DAYS_OF_WEEK_ARRIVAL_BITMAP
		{
			get
			{
				return _dAYSOFWEEKARRIVALBITMAP;
			}
			set
			{
				_dAYSOFWEEKARRIVALBITMAP = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Int16 _dAYSOFWEEKREQUIREDBITMAP
		/// Associated Database Column: DAYS_OF_WEEK_REQUIRED_BITMAP
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: SMALLINT
		/// Field is virtual: True
		/// </summary>
		[Column("DAYS_OF_WEEK_REQUIRED_BITMAP", SqlType = "SMALLINT")]
		[Storage("_dAYSOFWEEKREQUIREDBITMAP")]
		public virtual short DAYS_OF_WEEK_REQUIRED_BITMAP
		{
			get
			{
				return _dAYSOFWEEKREQUIREDBITMAP;
			}
			set
			{
				_dAYSOFWEEKREQUIREDBITMAP = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Int16 _nUMBEROFNIGHTSREQUIRED
		/// Associated Database Column: NUMBER_OF_NIGHTS_REQUIRED
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: SMALLINT
		/// Field is virtual: True
		/// </summary>
		[Column("NUMBER_OF_NIGHTS_REQUIRED", SqlType = "SMALLINT")]
		[Storage("_nUMBEROFNIGHTSREQUIRED")]
		public virtual short NUMBER_OF_NIGHTS_REQUIRED
		{
			get
			{
				return _nUMBEROFNIGHTSREQUIRED;
			}
			set
			{
				_nUMBEROFNIGHTSREQUIRED = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Int32 _cHARGETYPE
		/// Associated Database Column: CHARGE_TYPE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: INTEGER
		/// Field is virtual: True
		/// </summary>
		[Column("CHARGE_TYPE", SqlType = "INTEGER")]
		[Storage("_cHARGETYPE")]
		public virtual int CHARGE_TYPE
		{
			get
			{
				return _cHARGETYPE;
			}
			set
			{
				_cHARGETYPE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Int16 _cHARGETOTALSTAYATCHECKIN
		/// Associated Database Column: CHARGE_TOTAL_STAY_AT_CHECK_IN
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: SMALLINT
		/// Field is virtual: True
		/// </summary>
		[Column("CHARGE_TOTAL_STAY_AT_CHECK_IN", SqlType = "SMALLINT")]
		[Storage("_cHARGETOTALSTAYATCHECKIN")]
		public virtual short CHARGE_TOTAL_STAY_AT_CHECK_IN
		{
			get
			{
				return _cHARGETOTALSTAYATCHECKIN;
			}
			set
			{
				_cHARGETOTALSTAYATCHECKIN = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _uPDATEDATE
		/// Associated Database Column: UPDATE_DATE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: DATE
		/// Field is virtual: True
		/// </summary>
		[Column("UPDATE_DATE", SqlType = "DATE", IsNullable = true)]
		[Storage("_uPDATEDATE")]
		public virtual DateTime? UPDATE_DATE
		{
			get
			{
				return _uPDATEDATE;
			}
			set
			{
				_uPDATEDATE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _uPDATETIME
		/// Associated Database Column: UPDATE_TIME
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: TIME
		/// Field is virtual: True
		/// </summary>
		[Column("UPDATE_TIME", SqlType = "TIME", IsNullable = true)]
		[Storage("_uPDATETIME")]
		public virtual DateTime? UPDATE_TIME
		{
			get
			{
				return _uPDATETIME;
			}
			set
			{
				_uPDATETIME = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _uPDATEBY
		/// Associated Database Column: UPDATE_BY
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: INTEGER
		/// Field is virtual: True
		/// </summary>
		[Column("UPDATE_BY", SqlType = "INTEGER", IsNullable = true)]
		[Storage("_uPDATEBY")]
		public virtual int? UPDATE_BY
		{
			get
			{
				return _uPDATEBY;
			}
			set
			{
				_uPDATEBY = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Int16 _iSACTIVE
		/// Associated Database Column: IS_ACTIVE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: SMALLINT
		/// Field is virtual: True
		/// </summary>
		[Column("IS_ACTIVE", SqlType = "SMALLINT")]
		[Storage("_iSACTIVE")]
		public virtual short IS_ACTIVE
		{
			get
			{
				return _iSACTIVE;
			}
			set
			{
				_iSACTIVE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Int16 _rATETYPE
		/// Associated Database Column: RATE_TYPE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: SMALLINT
		/// Field is virtual: True
		/// </summary>
		[Column("RATE_TYPE", SqlType = "SMALLINT")]
		[Storage("_rATETYPE")]
		public virtual short RATE_TYPE
		{
			get
			{
				return _rATETYPE;
			}
			set
			{
				_rATETYPE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _rEPUPDATEDATE
		/// Associated Database Column: REP_UPDATE_DATE
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: DATE
		/// Field is virtual: True
		/// </summary>
		[Column("REP_UPDATE_DATE", SqlType = "DATE", IsNullable = true)]
		[Storage("_rEPUPDATEDATE")]
		public virtual DateTime? REP_UPDATE_DATE
		{
			get
			{
				return _rEPUPDATEDATE;
			}
			set
			{
				_rEPUPDATEDATE = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _rEPUPDATETIME
		/// Associated Database Column: REP_UPDATE_TIME
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: TIME
		/// Field is virtual: True
		/// </summary>
		[Column("REP_UPDATE_TIME", SqlType = "TIME", IsNullable = true)]
		[Storage("_rEPUPDATETIME")]
		public virtual DateTime? REP_UPDATE_TIME
		{
			get
			{
				return _rEPUPDATETIME;
			}
			set
			{
				_rEPUPDATETIME = value;
			}
		}

		/// <summary>
		/// OpenAccess SPI field: Nullable _cLASSRECORDNO
		/// Associated Database Column: CLASS_RECORD_NO
		/// Is Primary Key: False
		/// Is Business Key: False
		/// Database column type: INTEGER
		/// Field is virtual: True
		/// </summary>
		[Column("CLASS_RECORD_NO", SqlType = "INTEGER", IsNullable = true)]
		[Storage("_cLASSRECORDNO")]
		public virtual int? CLASS_RECORD_NO
		{
			get
			{
				return _cLASSRECORDNO;
			}
			set
			{
				_cLASSRECORDNO = value;
			}
		}
		#endregion

		#region Navigation Properties

		/// <summary>
		/// OpenAccess SPI field: ROOM_RATES_CLAss _rOOMRATESCLAss
		/// Associated Database Column - Foreign Keys: CLASS_RECORD_NO
		/// Is foreign key: True
		/// Related Type: From the same model
		/// Related Table: ROOM_RATES_CLASS
		/// </summary>
		[ForeignKeyAssociation(ConstraintName = "INTEG_1012", ForeignKeyColumns = "CLASS_RECORD_NO", TargetFields = "RECORD_NO")]
		[Storage("_rOOMRATESCLAss")]
		public virtual ROOM_RATES_CLAss ROOM_RATES_CLAss
		{
			get
			{
				return _rOOMRATESCLAss;
			}
			set
			{
				_rOOMRATESCLAss = value;
			}
		}

		#endregion
	}
}
