/*
 * Maps one row of the ROOM_RATES_DETAIL table to an object whose column values sit in private
 * fields. The row is identified by six key columns: five integers and a date. Each public property
 * forwards to a static getter or setter. That accessor either touches the field directly or, once
 * a state manager is attached and the flags allow it, routes the access by slot number through the
 * manager so it can supply or track the column. The static constructor registers all 27 fields in
 * one fixed slot order, and the replace/provide switches, the key copy methods and every accessor
 * reuse that numbering. A manager is attached through OpenAccessEnhancedReplaceStateManager, and
 * only then can OpenAccessEnhancedReplaceFlags read flags from it.
 */
using System;


using Telerik.OpenAccess;

namespace Database
{
	/// <summary>
	/// Binds the class to the ROOM_RATES_DETAIL table. The column attributes on the properties
	/// below carry the column names, types and key markings the persistence runtime works from, so
	/// a column change belongs in those attribute strings.
	/// </summary>
	[Telerik.OpenAccess.TableAttribute("ROOM_RATES_DETAIL")]
	[Telerik.OpenAccess.CacheStrategyAttribute((Telerik.OpenAccess.Metadata.CacheStrategy)1)]
	public class ROOM_RATES_DETAIL : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing store for RECORD_NO. Unlike the five integer fields after it, this column
		/// carries no key marking, so its accessors use the same flag and load checks as any
		/// ordinary column (slot 18).
		/// </summary>
		private int _rECORDNO;
		/// <summary>
		/// Integer key part. In the object id it sits at position 4 and in the registry at slot 22,
		/// because key positions follow the alphabetical field-name order, not this declaration
		/// order.
		/// </summary>
		private int _rRRECORDNO;
		/// <summary>
		/// Integer key part at object id position 3 and registry slot 21.
		/// </summary>
		private int _rGRECORDNO;
		/// <summary>
		/// Integer key part at object id position 1 and registry slot 15.
		/// </summary>
		private int _gHRECORDNO;
		/// <summary>
		/// Integer key part at object id position 0 and registry slot 8. It is the first value
		/// unpacked from an ObjectId.
		/// </summary>
		private int _cNRRECORDNO;
		/// <summary>
		/// Integer key part at object id position 2 and registry slot 17.
		/// </summary>
		private int _mRDRECORDNO;
		/// <summary>
		/// Date part of the composite key, last in the object id (position 5) and at slot 23. As a
		/// non-nullable DateTime it holds DateTime.MinValue until something assigns it.
		/// </summary>
		private DateTime _tHISDATE;
		/// <summary>
		/// The fourteen nullable decimals from here on map to DECIMAL columns declared with length
		/// 15 and scale 2. A null here stands for a NULL column value, not zero.
		/// </summary>
		private decimal? _aDULTS1BASE;
		private decimal? _aDULTS2BASE;
		private decimal? _aDULTS3BASE;
		private decimal? _aDULTS4BASE;
		/// <summary>
		/// Each EXTRA rate is a separate column from the matching BASE rate with its own slot:
		/// ADULTS_1_BASE is slot 0, ADULTS_1_EXTRA slot 1, ADULTS_2_BASE slot 2, and so on up to
		/// ADULTS_4_EXTRA at slot 7.
		/// </summary>
		private decimal? _aDULTS1EXTRA;
		private decimal? _aDULTS2EXTRA;
		private decimal? _aDULTS3EXTRA;
		private decimal? _aDULTS4EXTRA;
		/// <summary>
		/// The EXTRA_ADULT, EXTRA_CHILD and EXTRA_TEEN pairs take slots 9 to 14 in that order,
		/// adult then child then teen, because slots follow field names alphabetically rather than
		/// the order declared here.
		/// </summary>
		private decimal? _eXTRAADULTBASE;
		private decimal? _eXTRAADULTEXTRA;
		private decimal? _eXTRATEENBASE;
		private decimal? _eXTRATEENEXTRA;
		private decimal? _eXTRACHILDBASE;
		private decimal? _eXTRACHILDEXTRA;
		/// <summary>
		/// UPDATE_DATE maps to a DATE column and UPDATE_TIME to a TIME column. Both are nullable
		/// DateTime, so the date and the time of day are stored and loaded as two independent
		/// values (slots 25 and 26).
		/// </summary>
		private DateTime? _uPDATEDATE;
		private DateTime? _uPDATETIME;
		/// <summary>
		/// Nullable integer for UPDATE_BY, slot 24. A null means the column holds NULL.
		/// </summary>
		private int? _uPDATEBY;
		/// <summary>
		/// Single-character CHAR column declared with length 1 and not nullable. As a char it holds
		/// '\0' until assigned; it takes slot 16.
		/// </summary>
		private char _iSMAXRECORDNO;
		/// <summary>
		/// REP_UPDATE_DATE and REP_UPDATE_TIME form a second DATE/TIME pair next to
		/// UPDATE_DATE/UPDATE_TIME, at slots 19 and 20.
		/// </summary>
		private DateTime? _rEPUPDATEDATE;
		private DateTime? _rEPUPDATETIME;

		/// <summary>
		/// Gets or sets the value of the RECORD_NO field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_rECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)4, Length = 0, Scale = 0, SqlType = "INTEGER")]
		public virtual int RECORD_NO
		{
			// Goes through the slot-18 reader. When the object is managed and the column is not
			// marked loaded, that reader obtains the value from the state manager instead of the
			// field.
			get
			{
				return OpenAccessEnhancedGet_rECORDNO(this);
			}
			// Goes through the slot-18 writer, so an attached manager with nonzero flags receives
			// both the old and the new value.
			set
			{
				OpenAccessEnhancedSet_rECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the RR_RECORD_NO field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_rRRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("RR_RECORD_NO", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)4, Length = 0, Scale = 0, SqlType = "INTEGER", IsPrimaryKey = true)]
		public virtual int RR_RECORD_NO
		{
			// Key column: the static getter returns the field with no flag or load check, so this
			// value is whatever a setter or an object-id copy last stored.
			get
			{
				return OpenAccessEnhancedGet_rRRECORDNO(this);
			}
			// Key setters ignore the flags. Whenever a manager is attached, the change goes to
			// SetField<int> on slot 22.
			set
			{
				OpenAccessEnhancedSet_rRRECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the RG_RECORD_NO field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_rGRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("RG_RECORD_NO", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)4, Length = 0, Scale = 0, SqlType = "INTEGER", IsPrimaryKey = true)]
		public virtual int RG_RECORD_NO
		{
			// Returns the stored RG_RECORD_NO key part without consulting any state manager.
			get
			{
				return OpenAccessEnhancedGet_rGRECORDNO(this);
			}
			// Reaches the manager through slot 21 whenever one is attached.
			set
			{
				OpenAccessEnhancedSet_rGRECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the GH_RECORD_NO field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_gHRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("GH_RECORD_NO", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)4, Length = 0, Scale = 0, SqlType = "INTEGER", IsPrimaryKey = true)]
		public virtual int GH_RECORD_NO
		{
			// GH_RECORD_NO is read straight from its field, like the other key parts.
			get
			{
				return OpenAccessEnhancedGet_gHRECORDNO(this);
			}
			// Reported to the manager as slot 15 when one is attached; otherwise written directly.
			set
			{
				OpenAccessEnhancedSet_gHRECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the CNR_RECORD_NO field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_cNRRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("CNR_RECORD_NO", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)4, Length = 0, Scale = 0, SqlType = "INTEGER", IsPrimaryKey = true)]
		public virtual int CNR_RECORD_NO
		{
			// CNR_RECORD_NO is position 0 of the object id, read straight from its field.
			get
			{
				return OpenAccessEnhancedGet_cNRRECORDNO(this);
			}
			// Goes through slot 8. With no manager, the field is assigned in place.
			set
			{
				OpenAccessEnhancedSet_cNRRECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the MRD_RECORD_NO field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_mRDRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("MRD_RECORD_NO", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)4, Length = 0, Scale = 0, SqlType = "INTEGER", IsPrimaryKey = true)]
		public virtual int MRD_RECORD_NO
		{
			// MRD_RECORD_NO, object id position 2, is read without load checks.
			get
			{
				return OpenAccessEnhancedGet_mRDRECORDNO(this);
			}
			// Managed writes use slot 17.
			set
			{
				OpenAccessEnhancedSet_mRDRECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the THIS_DATE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_tHISDATE")]
		[Telerik.OpenAccess.ColumnAttribute("THIS_DATE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)91, Length = 0, Scale = 0, SqlType = "DATE", IsPrimaryKey = true)]
		public virtual DateTime THIS_DATE
		{
			// The date key is returned as stored, with no load check.
			get
			{
				return OpenAccessEnhancedGet_tHISDATE(this);
			}
			// Changing the date key on a managed object goes to SetField<DateTime> on slot 23, the
			// same as the integer key parts.
			set
			{
				OpenAccessEnhancedSet_tHISDATE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_1_BASE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS1BASE")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_1_BASE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_1_BASE
		{
			// Slot 0 read. A null result can mean a NULL column or, for a detached object, a value
			// never set.
			get
			{
				return OpenAccessEnhancedGet_aDULTS1BASE(this);
			}
			// Slot 0 write. Assigning null is allowed because the column is nullable.
			set
			{
				OpenAccessEnhancedSet_aDULTS1BASE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_2_BASE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS2BASE")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_2_BASE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_2_BASE
		{
			// Slot 2 read, through the same flag, manager and load checks as every non-key column.
			get
			{
				return OpenAccessEnhancedGet_aDULTS2BASE(this);
			}
			// Slot 2 write.
			set
			{
				OpenAccessEnhancedSet_aDULTS2BASE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_3_BASE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS3BASE")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_3_BASE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_3_BASE
		{
			// Slot 4 read.
			get
			{
				return OpenAccessEnhancedGet_aDULTS3BASE(this);
			}
			// Slot 4 write.
			set
			{
				OpenAccessEnhancedSet_aDULTS3BASE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_4_BASE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS4BASE")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_4_BASE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_4_BASE
		{
			// Slot 6 read.
			get
			{
				return OpenAccessEnhancedGet_aDULTS4BASE(this);
			}
			// Slot 6 write.
			set
			{
				OpenAccessEnhancedSet_aDULTS4BASE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_1_EXTRA field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS1EXTRA")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_1_EXTRA", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_1_EXTRA
		{
			// Slot 1 read. Although declared fifth among the rates, this column comes right after
			// ADULTS_1_BASE in slot order.
			get
			{
				return OpenAccessEnhancedGet_aDULTS1EXTRA(this);
			}
			// Slot 1 write.
			set
			{
				OpenAccessEnhancedSet_aDULTS1EXTRA(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_2_EXTRA field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS2EXTRA")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_2_EXTRA", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_2_EXTRA
		{
			// Slot 3 read.
			get
			{
				return OpenAccessEnhancedGet_aDULTS2EXTRA(this);
			}
			// Slot 3 write.
			set
			{
				OpenAccessEnhancedSet_aDULTS2EXTRA(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_3_EXTRA field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS3EXTRA")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_3_EXTRA", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_3_EXTRA
		{
			// Slot 5 read.
			get
			{
				return OpenAccessEnhancedGet_aDULTS3EXTRA(this);
			}
			// Slot 5 write.
			set
			{
				OpenAccessEnhancedSet_aDULTS3EXTRA(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ADULTS_4_EXTRA field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_aDULTS4EXTRA")]
		[Telerik.OpenAccess.ColumnAttribute("ADULTS_4_EXTRA", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? ADULTS_4_EXTRA
		{
			// Slot 7 read, the last of the four adult pairs.
			get
			{
				return OpenAccessEnhancedGet_aDULTS4EXTRA(this);
			}
			// Slot 7 write.
			set
			{
				OpenAccessEnhancedSet_aDULTS4EXTRA(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the EXTRA_ADULT_BASE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_eXTRAADULTBASE")]
		[Telerik.OpenAccess.ColumnAttribute("EXTRA_ADULT_BASE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? EXTRA_ADULT_BASE
		{
			// Slot 9 read; the adult extra pair starts the block from 9 to 14.
			get
			{
				return OpenAccessEnhancedGet_eXTRAADULTBASE(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTRAADULTBASE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the EXTRA_ADULT_EXTRA field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_eXTRAADULTEXTRA")]
		[Telerik.OpenAccess.ColumnAttribute("EXTRA_ADULT_EXTRA", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? EXTRA_ADULT_EXTRA
		{
			// Slot 10 read.
			get
			{
				return OpenAccessEnhancedGet_eXTRAADULTEXTRA(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTRAADULTEXTRA(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the EXTRA_TEEN_BASE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_eXTRATEENBASE")]
		[Telerik.OpenAccess.ColumnAttribute("EXTRA_TEEN_BASE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? EXTRA_TEEN_BASE
		{
			// Slot 13 read. The teen pair comes after the child pair in slot order.
			get
			{
				return OpenAccessEnhancedGet_eXTRATEENBASE(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTRATEENBASE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the EXTRA_TEEN_EXTRA field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_eXTRATEENEXTRA")]
		[Telerik.OpenAccess.ColumnAttribute("EXTRA_TEEN_EXTRA", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? EXTRA_TEEN_EXTRA
		{
			// Slot 14 read.
			get
			{
				return OpenAccessEnhancedGet_eXTRATEENEXTRA(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTRATEENEXTRA(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the EXTRA_CHILD_BASE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_eXTRACHILDBASE")]
		[Telerik.OpenAccess.ColumnAttribute("EXTRA_CHILD_BASE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? EXTRA_CHILD_BASE
		{
			// Slot 11 read.
			get
			{
				return OpenAccessEnhancedGet_eXTRACHILDBASE(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTRACHILDBASE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the EXTRA_CHILD_EXTRA field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_eXTRACHILDEXTRA")]
		[Telerik.OpenAccess.ColumnAttribute("EXTRA_CHILD_EXTRA", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)3, Length = 15, Scale = 2, SqlType = "DECIMAL", IsNullable = true)]
		public virtual decimal? EXTRA_CHILD_EXTRA
		{
			// Slot 12 read.
			get
			{
				return OpenAccessEnhancedGet_eXTRACHILDEXTRA(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTRACHILDEXTRA(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the UPDATE_DATE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uPDATEDATE")]
		[Telerik.OpenAccess.ColumnAttribute("UPDATE_DATE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)91, Length = 0, Scale = 0, SqlType = "DATE", IsNullable = true)]
		public virtual DateTime? UPDATE_DATE
		{
			// Slot 25 read of the DATE column.
			get
			{
				return OpenAccessEnhancedGet_uPDATEDATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATEDATE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the UPDATE_TIME field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uPDATETIME")]
		[Telerik.OpenAccess.ColumnAttribute("UPDATE_TIME", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)92, Length = 0, Scale = 0, SqlType = "TIME", IsNullable = true)]
		public virtual DateTime? UPDATE_TIME
		{
			// Slot 26 read of the TIME column, returned as a DateTime.
			get
			{
				return OpenAccessEnhancedGet_uPDATETIME(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATETIME(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the UPDATE_BY field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uPDATEBY")]
		[Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)4, Length = 0, Scale = 0, SqlType = "INTEGER", IsNullable = true)]
		public virtual int? UPDATE_BY
		{
			// Slot 24 read.
			get
			{
				return OpenAccessEnhancedGet_uPDATEBY(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATEBY(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the IS_MAX_RECORD_NO field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_iSMAXRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("IS_MAX_RECORD_NO", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)1, Length = 1, Scale = 0, SqlType = "CHAR")]
		public virtual char IS_MAX_RECORD_NO
		{
			// Slot 16 read. The non-nullable char goes through GetField rather than
			// GetNullableField.
			get
			{
				return OpenAccessEnhancedGet_iSMAXRECORDNO(this);
			}
			// Slot 16 write through SetField when managed.
			set
			{
				OpenAccessEnhancedSet_iSMAXRECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the REP_UPDATE_DATE field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_rEPUPDATEDATE")]
		[Telerik.OpenAccess.ColumnAttribute("REP_UPDATE_DATE", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)91, Length = 0, Scale = 0, SqlType = "DATE", IsNullable = true)]
		public virtual DateTime? REP_UPDATE_DATE
		{
			// Slot 19 read.
			get
			{
				return OpenAccessEnhancedGet_rEPUPDATEDATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_rEPUPDATEDATE(this, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the REP_UPDATE_TIME field.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_rEPUPDATETIME")]
		[Telerik.OpenAccess.ColumnAttribute("REP_UPDATE_TIME", OpenAccessType = (Telerik.OpenAccess.OpenAccessType)92, Length = 0, Scale = 0, SqlType = "TIME", IsNullable = true)]
		public virtual DateTime? REP_UPDATE_TIME
		{
			// Slot 20 read.
			get
			{
				return OpenAccessEnhancedGet_rEPUPDATETIME(this);
			}
			set
			{
				OpenAccessEnhancedSet_rEPUPDATETIME(this, value);
			}
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ROOM_RATES_DETAIL()
		{
		}
		
		/// <summary>
		/// Returns false for any instance with no state manager, such as one created with new and
		/// never handed to the runtime. Otherwise the manager decides.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		/// <summary>
		/// Same detached-means-false rule; the transactional status comes only from the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		/// <summary>
		/// A detached instance reports false here even though it has never been stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// fieldName goes to the manager unchanged. Without a manager every field reports clean,
		/// whatever was assigned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		/// <summary>
		/// Deleted status exists only through a manager; detached objects report false.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// With no manager the call returns at once, so marking a detached object dirty leaves
		/// nothing recorded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null when detached, so callers must check before using the result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Detached objects have no id here (null is returned), even if their key fields are set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		/// <summary>
		/// Number of slots owned by a persistent base class. It is 0, which matches the null super
		/// type registered below, so each accessor's slot offset equals its local slot number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		/// <summary>
		/// Runs once before first use of the type. It builds the 27-entry field table, where each
		/// array index is the slot number, and registers the class with the runtime. The accessor
		/// slot constants and both switch statements must use the same numbering.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ROOM_RATES_DETAIL()
		{
			// Array size 27 must equal OpenAccessEnhancedGetManagedFieldCount and
			// OpenAccessEnhancedSlotCount. Adding a column means growing all three and renumbering
			// every slot after the insertion point.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] _oaFieldRegistry = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[27];
			// Entries are ordered by backing field name. Each is found by reflection on the
			// private instance field, so renaming a field without updating its string here leaves
			// GetField returning null.
			_oaFieldRegistry[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS1BASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_1_BASE");
			_oaFieldRegistry[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS1EXTRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_1_EXTRA");
			_oaFieldRegistry[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS2BASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_2_BASE");
			_oaFieldRegistry[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS2EXTRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_2_EXTRA");
			_oaFieldRegistry[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS3BASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_3_BASE");
			_oaFieldRegistry[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS3EXTRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_3_EXTRA");
			_oaFieldRegistry[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS4BASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_4_BASE");
			_oaFieldRegistry[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_aDULTS4EXTRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADULTS_4_EXTRA");
			// Key fields such as CNR_RECORD_NO are registered with the first flag true and the
			// second false, the reverse of ordinary columns. This matches the IsPrimaryKey
			// markings on their column attributes.
			_oaFieldRegistry[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_cNRRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "CNR_RECORD_NO");
			_oaFieldRegistry[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_eXTRAADULTBASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXTRA_ADULT_BASE");
			_oaFieldRegistry[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_eXTRAADULTEXTRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXTRA_ADULT_EXTRA");
			_oaFieldRegistry[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_eXTRACHILDBASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXTRA_CHILD_BASE");
			_oaFieldRegistry[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_eXTRACHILDEXTRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXTRA_CHILD_EXTRA");
			_oaFieldRegistry[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_eXTRATEENBASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXTRA_TEEN_BASE");
			_oaFieldRegistry[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_eXTRATEENEXTRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXTRA_TEEN_EXTRA");
			// GH_RECORD_NO, slot 15, is the second key part in name order.
			_oaFieldRegistry[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_gHRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "GH_RECORD_NO");
			// IS_MAX_RECORD_NO lands at slot 16, between two key parts, purely because of name
			// ordering. It is registered as an ordinary column.
			_oaFieldRegistry[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_iSMAXRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IS_MAX_RECORD_NO");
			_oaFieldRegistry[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_mRDRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "MRD_RECORD_NO");
			// RECORD_NO is registered as an ordinary column at slot 18, consistent with its column
			// attribute lacking IsPrimaryKey.
			_oaFieldRegistry[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_rECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RECORD_NO");
			_oaFieldRegistry[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_rEPUPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REP_UPDATE_DATE");
			_oaFieldRegistry[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_rEPUPDATETIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REP_UPDATE_TIME");
			// The RG and RR key parts take slots 21 and 22.
			_oaFieldRegistry[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_rGRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RG_RECORD_NO");
			_oaFieldRegistry[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_rRRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RR_RECORD_NO");
			// THIS_DATE at slot 23 is the only key part that is not an integer.
			_oaFieldRegistry[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_tHISDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "THIS_DATE");
			_oaFieldRegistry[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_uPDATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY");
			_oaFieldRegistry[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_uPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
			_oaFieldRegistry[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL).GetField("_uPDATETIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
			// No persistent base type, which is why the inherited field count is 0.
			System.Type _oaSuperType = null;
			// Identity uses the library's ObjectId, the same type the key copy methods build and
			// unpack.
			System.Type _oaIdentityType = typeof(Telerik.OpenAccess.ObjectId);
			// Registers the type, its identity type, the field table, the base type and the
			// private factory as a delegate, so the runtime can create empty instances on its own.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ROOM_RATES_DETAIL), _oaIdentityType, _oaFieldRegistry, _oaSuperType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		#region Automatic generated methods
		// Constructors and methods related to OpenAccess metadata and internal start here.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 27 local slots plus 0 inherited gives 27.
			return 27 + OpenAccessEnhancedInheritedFieldCount;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast to the concrete ObjectId throws InvalidCastException for any other
			// IObjectId implementation.
			Telerik.OpenAccess.ObjectId idNoType = (Telerik.OpenAccess.ObjectId)id;
			// Key values are read by position 0 to 5 in the order CNR, GH, MRD, RG, RR, date, the
			// order OpenAccessEnhancedNewObjectIdInstance writes them. Each unboxing cast throws
			// if the stored type differs, for example a long at position 0.
			_cNRRECORDNO = (int)idNoType[0];
			_gHRECORDNO = (int)idNoType[1];
			_mRDRECORDNO = (int)idNoType[2];
			_rGRECORDNO = (int)idNoType[3];
			_rRRECORDNO = (int)idNoType[4];
			// Fields are written directly rather than through the setters, so the manager is not
			// told of these assignments.
			_tHISDATE = (System.DateTime)idNoType[5];
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Six slots, one per key column, in the same order the copy-from method reads them
			// back.
			object[] keyValues = new object[6];
			keyValues[0] = _cNRRECORDNO;
			keyValues[1] = _gHRECORDNO;
			keyValues[2] = _mRDRECORDNO;
			keyValues[3] = _rGRECORDNO;
			keyValues[4] = _rRRECORDNO;
			// Boxes the current date key. An instance whose keys were never set still produces an
			// id from the default values.
			keyValues[5] = _tHISDATE;
			// The id is built from this class's type together with the six boxed key values.
			return new Telerik.OpenAccess.ObjectId(typeof(ROOM_RATES_DETAIL), keyValues);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Builds an id from its string form and this class's type. Parsing is left entirely to
			// ObjectId; the argument order is the reverse of the array overload.
			return new Telerik.OpenAccess.ObjectId(idString, typeof(ROOM_RATES_DETAIL));
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Builds an instance for a known identity. The state manager is attached first, flags
			// are then read from it, and the key fields are copied in last.
			ROOM_RATES_DETAIL result = new ROOM_RATES_DETAIL();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Must follow the state-manager assignment: OpenAccessEnhancedReplaceFlags returns
			// early without a manager, which would leave the flags at 0.
			result.OpenAccessEnhancedReplaceFlags();
			// Keys land directly in the backing fields. Non-key columns keep their defaults until
			// the manager fills them.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same attach-then-flags order as the identity overload, but the key fields stay at
			// their default values.
			ROOM_RATES_DETAIL result = new ROOM_RATES_DETAIL();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory handed to the registry. It returns a bare instance with no manager and flags
			// 0, so every accessor works on fields directly.
			return new ROOM_RATES_DETAIL();
		}
		/// <summary>
		/// Marked non-serialized, so a deserialized copy comes back with no manager and behaves as
		/// detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Drives the accessor fast path. Getters read the field directly when this is 0 or below;
		/// setters write directly only when it is exactly 0. Any other value sends the access to
		/// the manager when one is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Equals the registry length and the managed field count, 27.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 27;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS1BASE(ROOM_RATES_DETAIL owner)
		{
			// Slot 0. Flags of 0 or below return the field at once, skipping any manager lookup.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS1BASE;
			// The manager reference is read into a local once, so the null check and the calls
			// after it use the same reference.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS1BASE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0) ? owner._aDULTS1BASE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._aDULTS1BASE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS1BASE(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Direct write only when flags are exactly 0.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS1BASE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS1BASE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._aDULTS1BASE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS1EXTRA(ROOM_RATES_DETAIL owner)
		{
			// Slot 1 read, the same three-step pattern as slot 0: flags, then manager presence,
			// then the loaded check.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS1EXTRA;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS1EXTRA;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1) ? owner._aDULTS1EXTRA : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._aDULTS1EXTRA);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS1EXTRA(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 1 write. The manager receives the old value read straight from the field, with
			// no load check first.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS1EXTRA = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS1EXTRA = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._aDULTS1EXTRA, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS2BASE(ROOM_RATES_DETAIL owner)
		{
			// Slot 2 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS2BASE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS2BASE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2) ? owner._aDULTS2BASE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._aDULTS2BASE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS2BASE(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 2 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS2BASE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS2BASE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._aDULTS2BASE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS2EXTRA(ROOM_RATES_DETAIL owner)
		{
			// Slot 3 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS2EXTRA;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS2EXTRA;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 3) ? owner._aDULTS2EXTRA : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._aDULTS2EXTRA);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS2EXTRA(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 3 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS2EXTRA = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS2EXTRA = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._aDULTS2EXTRA, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS3BASE(ROOM_RATES_DETAIL owner)
		{
			// Slot 4 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS3BASE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS3BASE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 4) ? owner._aDULTS3BASE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner._aDULTS3BASE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS3BASE(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 4 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS3BASE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS3BASE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner._aDULTS3BASE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS3EXTRA(ROOM_RATES_DETAIL owner)
		{
			// Slot 5 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS3EXTRA;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS3EXTRA;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 5) ? owner._aDULTS3EXTRA : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner._aDULTS3EXTRA);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS3EXTRA(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 5 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS3EXTRA = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS3EXTRA = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner._aDULTS3EXTRA, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS4BASE(ROOM_RATES_DETAIL owner)
		{
			// Slot 6 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS4BASE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS4BASE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 6) ? owner._aDULTS4BASE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner._aDULTS4BASE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS4BASE(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 6 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS4BASE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS4BASE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner._aDULTS4BASE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_aDULTS4EXTRA(ROOM_RATES_DETAIL owner)
		{
			// Slot 7 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._aDULTS4EXTRA;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._aDULTS4EXTRA;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 7) ? owner._aDULTS4EXTRA : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner._aDULTS4EXTRA);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDULTS4EXTRA(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 7 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._aDULTS4EXTRA = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._aDULTS4EXTRA = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner._aDULTS4EXTRA, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cNRRECORDNO(ROOM_RATES_DETAIL owner)
		{
			// Key getter. There is no flag or load check, so reading a key never calls into the
			// state manager.
			return owner._cNRRECORDNO;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cNRRECORDNO(ROOM_RATES_DETAIL owner, int value)
		{
			// Key setter with no flag test: any attached manager receives the change through
			// SetField<int> on slot 8, whatever the flags hold.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				owner._cNRRECORDNO = value;
			else
				_oaStateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 8, owner._cNRRECORDNO, value);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_eXTRAADULTBASE(ROOM_RATES_DETAIL owner)
		{
			// Slot 9 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._eXTRAADULTBASE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._eXTRAADULTBASE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 9) ? owner._eXTRAADULTBASE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 9, owner._eXTRAADULTBASE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTRAADULTBASE(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 9 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._eXTRAADULTBASE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._eXTRAADULTBASE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 9, owner._eXTRAADULTBASE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_eXTRAADULTEXTRA(ROOM_RATES_DETAIL owner)
		{
			// Slot 10 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._eXTRAADULTEXTRA;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._eXTRAADULTEXTRA;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 10) ? owner._eXTRAADULTEXTRA : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 10, owner._eXTRAADULTEXTRA);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTRAADULTEXTRA(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 10 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._eXTRAADULTEXTRA = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._eXTRAADULTEXTRA = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 10, owner._eXTRAADULTEXTRA, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_eXTRACHILDBASE(ROOM_RATES_DETAIL owner)
		{
			// Slot 11 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._eXTRACHILDBASE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._eXTRACHILDBASE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 11) ? owner._eXTRACHILDBASE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 11, owner._eXTRACHILDBASE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTRACHILDBASE(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 11 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._eXTRACHILDBASE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._eXTRACHILDBASE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 11, owner._eXTRACHILDBASE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_eXTRACHILDEXTRA(ROOM_RATES_DETAIL owner)
		{
			// Slot 12 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._eXTRACHILDEXTRA;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._eXTRACHILDEXTRA;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 12) ? owner._eXTRACHILDEXTRA : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 12, owner._eXTRACHILDEXTRA);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTRACHILDEXTRA(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 12 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._eXTRACHILDEXTRA = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._eXTRACHILDEXTRA = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 12, owner._eXTRACHILDEXTRA, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_eXTRATEENBASE(ROOM_RATES_DETAIL owner)
		{
			// Slot 13 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._eXTRATEENBASE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._eXTRATEENBASE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 13) ? owner._eXTRATEENBASE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 13, owner._eXTRATEENBASE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTRATEENBASE(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 13 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._eXTRATEENBASE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._eXTRATEENBASE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 13, owner._eXTRATEENBASE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_eXTRATEENEXTRA(ROOM_RATES_DETAIL owner)
		{
			// Slot 14 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._eXTRATEENEXTRA;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._eXTRATEENEXTRA;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 14) ? owner._eXTRATEENEXTRA : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 14, owner._eXTRATEENEXTRA);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTRATEENEXTRA(ROOM_RATES_DETAIL owner, System.Nullable<decimal> value)
		{
			// Slot 14 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._eXTRATEENEXTRA = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._eXTRATEENEXTRA = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 14, owner._eXTRATEENEXTRA, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_gHRECORDNO(ROOM_RATES_DETAIL owner)
		{
			// Slot 15 key read, direct from the field.
			return owner._gHRECORDNO;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gHRECORDNO(ROOM_RATES_DETAIL owner, int value)
		{
			// Slot 15 key write; only manager presence decides the path.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				owner._gHRECORDNO = value;
			else
				_oaStateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 15, owner._gHRECORDNO, value);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static char OpenAccessEnhancedGet_iSMAXRECORDNO(ROOM_RATES_DETAIL owner)
		{
			// Slot 16 read for the char column. The non-nullable GetField overload is used, so the
			// manager hands back a plain char.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._iSMAXRECORDNO;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._iSMAXRECORDNO;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 16) ? owner._iSMAXRECORDNO : _oaStateManager.GetField(owner, OpenAccessEnhancedInheritedFieldCount + 16, owner._iSMAXRECORDNO);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iSMAXRECORDNO(ROOM_RATES_DETAIL owner, char value)
		{
			// Slot 16 write through the non-nullable SetField.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._iSMAXRECORDNO = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._iSMAXRECORDNO = value;
				else
					_oaStateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 16, owner._iSMAXRECORDNO, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mRDRECORDNO(ROOM_RATES_DETAIL owner)
		{
			// Slot 17 key read.
			return owner._mRDRECORDNO;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mRDRECORDNO(ROOM_RATES_DETAIL owner, int value)
		{
			// Slot 17 key write.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				owner._mRDRECORDNO = value;
			else
				_oaStateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 17, owner._mRDRECORDNO, value);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORDNO(ROOM_RATES_DETAIL owner)
		{
			// Slot 18 read. RECORD_NO is an int like the key parts but follows the full flag and
			// load pattern, since it is not a key.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._rECORDNO;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._rECORDNO;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 18) ? owner._rECORDNO : _oaStateManager.GetField(owner, OpenAccessEnhancedInheritedFieldCount + 18, owner._rECORDNO);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORDNO(ROOM_RATES_DETAIL owner, int value)
		{
			// Slot 18 write, gated by flags like the other non-key columns.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._rECORDNO = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._rECORDNO = value;
				else
					_oaStateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 18, owner._rECORDNO, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_rEPUPDATEDATE(ROOM_RATES_DETAIL owner)
		{
			// Slot 19 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._rEPUPDATEDATE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._rEPUPDATEDATE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 19) ? owner._rEPUPDATEDATE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 19, owner._rEPUPDATEDATE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEPUPDATEDATE(ROOM_RATES_DETAIL owner, System.Nullable<DateTime> value)
		{
			// Slot 19 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._rEPUPDATEDATE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._rEPUPDATEDATE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 19, owner._rEPUPDATEDATE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_rEPUPDATETIME(ROOM_RATES_DETAIL owner)
		{
			// Slot 20 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._rEPUPDATETIME;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._rEPUPDATETIME;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 20) ? owner._rEPUPDATETIME : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 20, owner._rEPUPDATETIME);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEPUPDATETIME(ROOM_RATES_DETAIL owner, System.Nullable<DateTime> value)
		{
			// Slot 20 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._rEPUPDATETIME = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._rEPUPDATETIME = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 20, owner._rEPUPDATETIME, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rGRECORDNO(ROOM_RATES_DETAIL owner)
		{
			// Slot 21 key read.
			return owner._rGRECORDNO;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rGRECORDNO(ROOM_RATES_DETAIL owner, int value)
		{
			// Slot 21 key write.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				owner._rGRECORDNO = value;
			else
				_oaStateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 21, owner._rGRECORDNO, value);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rRRECORDNO(ROOM_RATES_DETAIL owner)
		{
			// Slot 22 key read.
			return owner._rRRECORDNO;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rRRECORDNO(ROOM_RATES_DETAIL owner, int value)
		{
			// Slot 22 key write.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				owner._rRRECORDNO = value;
			else
				_oaStateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 22, owner._rRRECORDNO, value);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static DateTime OpenAccessEnhancedGet_tHISDATE(ROOM_RATES_DETAIL owner)
		{
			// Slot 23 key read of the date part.
			return owner._tHISDATE;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tHISDATE(ROOM_RATES_DETAIL owner, DateTime value)
		{
			// Slot 23 key write through SetField<DateTime> whenever a manager is attached.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				owner._tHISDATE = value;
			else
				_oaStateManager.SetField<DateTime>(owner, OpenAccessEnhancedInheritedFieldCount + 23, owner._tHISDATE, value);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_uPDATEBY(ROOM_RATES_DETAIL owner)
		{
			// Slot 24 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._uPDATEBY;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._uPDATEBY;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 24) ? owner._uPDATEBY : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 24, owner._uPDATEBY);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATEBY(ROOM_RATES_DETAIL owner, System.Nullable<int> value)
		{
			// Slot 24 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._uPDATEBY = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._uPDATEBY = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 24, owner._uPDATEBY, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_uPDATEDATE(ROOM_RATES_DETAIL owner)
		{
			// Slot 25 read.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._uPDATEDATE;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._uPDATEDATE;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 25) ? owner._uPDATEDATE : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 25, owner._uPDATEDATE);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATEDATE(ROOM_RATES_DETAIL owner, System.Nullable<DateTime> value)
		{
			// Slot 25 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._uPDATEDATE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._uPDATEDATE = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 25, owner._uPDATEDATE, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_uPDATETIME(ROOM_RATES_DETAIL owner)
		{
			// Slot 26 read, the highest slot.
			if (owner.OpenAccessEnhancedFlags <= 0)
				return owner._uPDATETIME;
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaStateManager == null)
				return owner._uPDATETIME;
			else
				return _oaStateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 26) ? owner._uPDATETIME : _oaStateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 26, owner._uPDATETIME);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATETIME(ROOM_RATES_DETAIL owner, System.Nullable<DateTime> value)
		{
			// Slot 26 write.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._uPDATETIME = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaStateManager == null)
					owner._uPDATETIME = value;
				else
					_oaStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 26, owner._uPDATETIME, value);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// If a manager is already attached, it chooses the replacement: ReplacingStateManager
			// receives the proposed manager and its result is stored. Only a detached object takes
			// the argument directly.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Called by the manager to push values into fields; the slot selects the field and the
			// matching Replacing call supplies its value. Subtracting the inherited count changes
			// nothing while it is 0. Example: fieldNumber 23 assigns _tHISDATE from
			// ReplacingField<DateTime>.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Nullable slots use ReplacingNullableField and plain ones ReplacingField. The
					// generic argument must match the field's underlying type.
					_aDULTS1BASE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 1:
					_aDULTS1EXTRA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 2:
					_aDULTS2BASE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 3:
					_aDULTS2EXTRA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 4:
					_aDULTS3BASE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 5:
					_aDULTS3EXTRA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 6:
					_aDULTS4BASE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 7:
					_aDULTS4EXTRA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 8:
					// Key parts can be overwritten here, which bypasses the key setters and their
					// manager notification.
					_cNRRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 9:
					_eXTRAADULTBASE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 10:
					_eXTRAADULTEXTRA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 11:
					_eXTRACHILDBASE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 12:
					_eXTRACHILDEXTRA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 13:
					_eXTRATEENBASE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 14:
					_eXTRATEENEXTRA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 15:
					_gHRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 16:
					// The char column uses ReplacingField<char> because it is not nullable.
					_iSMAXRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<char>(this, fieldNumber);
					break;
				case 17:
					_mRDRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 18:
					_rECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 19:
					_rEPUPDATEDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 20:
					_rEPUPDATETIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 21:
					_rGRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 22:
					_rRRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 23:
					// The date key is replaced like any other slot.
					_tHISDATE = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
					break;
				case 24:
					_uPDATEBY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 25:
					_uPDATEDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 26:
					_uPDATETIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				default:
					// Any number outside 0 to 26 throws MemberAccessException rather than being
					// ignored.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The reverse of ReplaceField: hands the current value of the chosen slot to the
			// manager. For example, fieldNumber 16 provides _iSMAXRECORDNO through
			// ProvidedField<char>. A manager must be attached, since the switch dereferences it
			// without a null check.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Values are passed straight from the fields, without going through the
					// accessors' flag or load logic.
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS1BASE);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS1EXTRA);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS2BASE);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS2EXTRA);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS3BASE);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS3EXTRA);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS4BASE);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _aDULTS4EXTRA);
					break;
				case 8:
					// Key slots are provided with ProvidedField<int>, the same as other
					// non-nullable ints.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _cNRRECORDNO);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _eXTRAADULTBASE);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _eXTRAADULTEXTRA);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _eXTRACHILDBASE);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _eXTRACHILDEXTRA);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _eXTRATEENBASE);
					break;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _eXTRATEENEXTRA);
					break;
				case 15:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _gHRECORDNO);
					break;
				case 16:
					OpenAccessEnhancedStateManager.ProvidedField<char>(this, fieldNumber, _iSMAXRECORDNO);
					break;
				case 17:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _mRDRECORDNO);
					break;
				case 18:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORDNO);
					break;
				case 19:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _rEPUPDATEDATE);
					break;
				case 20:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _rEPUPDATETIME);
					break;
				case 21:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rGRECORDNO);
					break;
				case 22:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rRRECORDNO);
					break;
				case 23:
					// The date key is provided as a plain DateTime.
					OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _tHISDATE);
					break;
				case 24:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uPDATEBY);
					break;
				case 25:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATEDATE);
					break;
				case 26:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATETIME);
					break;
				default:
					// Out-of-range slots throw here as well, so callers must pass numbers from 0
					// to 26.
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Hands the object to the manager's PreSerialize. Detached objects skip this and
			// serialize as they are.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// Flags come from the manager. With none attached they keep their current value, which
			// is 0 on a freshly built instance.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Replaces each listed slot in array order. A null array throws, and an invalid number
			// throws at that element, leaving the earlier slots already replaced.
			for (int i = 0; i < fieldNumbers.Length; ++i)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Provides each listed slot in order, with the same null-array and invalid-slot
			// behaviour as the replace loop.
			for (int i = 0; i < fieldNumbers.Length; ++i)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
		#endregion  //Automatic generated methods
		
	}
}
