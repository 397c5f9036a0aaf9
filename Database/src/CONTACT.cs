/*
 * Maps the CONTACTS table onto the CONTACT class: each of 35 private backing fields holds one
 * column and is exposed through a virtual property named after that column. Each property forwards
 * to a public static accessor pair. Depending on OpenAccessEnhancedFlags and whether a
 * StateManager is attached, the pair either goes through the state manager or reads and writes the
 * plain field. Every field has a fixed slot from 0 to 34, in alphabetical order of backing-field
 * name, and the accessors, ReplaceField, ProvideField and the static constructor's registry array
 * must all agree on it. The static constructor registers the fields, an IntIdentity key on
 * CONTACT_CODE and a factory with PersistentClassesRegistry.
 */
namespace Database
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.RT;
    using RegistryFieldInfo = Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo;
    using System.Reflection;
    				

	/// <summary>
		/// Mapping for table CONTACTS
		/// </summary>
		[TableAttribute(@"CONTACTS")]
		[CacheStrategyAttribute(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
		public class CONTACT : PersistenceCapable
{
		#region Members

		/// <summary>
		/// _wEBSITE is slot 34, the last one. The backing fields are declared in exactly the
		/// reverse of slot order, and declaration order has no effect. Slots come only from the
		/// literal numbers in the accessors, the two switch statements and the fieldInfo array
		/// indexes.
		/// </summary>
		private string _wEBSITE;
		private Nullable<DateTime> _uPDATETIME;
		private Nullable<DateTime> _uPDATEDATE;
		private Nullable<int> _uPDATEBY;
		private string _tELEPHONE2;
		private string _tELEPHONE1;
		private string _sUFFIX;
		private Nullable<short> _sTATUS;
		private string _sALUTATION;
		/// <summary>
		/// This field is a non-nullable short, so a freshly constructed CONTACT holds 0 here until
		/// something assigns it. There is no null state for this column.
		/// </summary>
		private short _rECEIVEMARKETINGEMAIL;
		private string _pREFERREDLANGUAGE;
		private string _pREFERREDCURRENCY;
		private string _pOSTALCODE;
		private string _nOTES;
		/// <summary>
		/// This field is a Nullable&lt;char&gt; backing a one-character CHAR column, so it holds
		/// either a single character or null. It goes through the NullableField&lt;char&gt; family
		/// of state-manager calls.
		/// </summary>
		private Nullable<char> _mIDDLEINITIAL;
		/// <summary>
		/// This field is a non-nullable int that starts at 0. It goes through
		/// GetField&lt;int&gt;/SetField&lt;int&gt; rather than the nullable variants.
		/// </summary>
		private int _mCRECORDNO;
		private string _lASTNAME;
		private Nullable<short> _lASTDRAWER;
		private Nullable<short> _iSREPLICATED;
		private Nullable<short> _iSNOTEPOPUP;
		private Nullable<short> _hASLOGIN;
		private Nullable<short> _gENDER;
		private string _fIRSTNAME;
		private string _fAX;
		private Nullable<int> _eXTERNALID;
		private string _eXTENSION;
		/// <summary>
		/// Another non-nullable short with a default of 0 on a new instance. It uses the
		/// GetField&lt;short&gt;/SetField&lt;short&gt; path, the same one used by
		/// _rECEIVEMARKETINGEMAIL.
		/// </summary>
		private short _eMAILINVOICEAUTOMATICALLY;
		private string _eMAILADDRESS;
		private Nullable<short> _cONTACTTYPE;
		/// <summary>
		/// This field is the primary-key value and slot 5. OpenAccessEnhancedNewObjectIdInstance()
		/// reads it, and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it directly, bypassing
		/// the setter.
		/// </summary>
		private int _cONTACTCODE;
		private Nullable<int> _cOMPANYCODE;
		private Nullable<int> _cITYID;
		private Nullable<DateTime> _bIRTHDATE;
		private string _aDDRESSLINE2;
		private string _aDDRESSLINE1;
		/// <summary>
		/// This offset is added to every slot literal and subtracted before both switch statements.
		/// Because it is 0, slots run 0 to 34 unchanged. Any other value would shift every slot,
		/// and the registry array indexes would no longer line up with the accessor numbers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

		/// <summary>
		/// This field is null until OpenAccessEnhancedReplaceStateManager attaches one. While it is
		/// null, every accessor uses the plain backing fields and every Is* query returns false.
		/// Being [NonSerialized], it comes back null on a deserialized copy.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager = null;

		/// <summary>
		/// Getters consult the state manager only when this is greater than 0, and setters whenever
		/// it is non-zero. Example: at 0 both use the plain field; at 1 both may go through the
		/// state manager; at -1 getters read the plain field while setters still go through the
		/// state manager. The field is changed only by OpenAccessEnhancedReplaceFlags, and as a
		/// [NonSerialized] field it is 0 on a deserialized copy.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;

		/// <summary>
		/// This is assigned once, to 35, in the static constructor. That matches the length of the
		/// fieldInfo array and the count returned by OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region Properties
		
		/// <summary>
		/// WEB_SITE is slot 34, a nullable VARCHAR(255). Like every property here it has no logic
		/// of its own: any tracking happens in the public static pair, which code can call without
		/// going through this property.
		/// </summary>
		[StorageAttribute("_wEBSITE")]
		[ColumnAttribute("WEB_SITE", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
		public virtual string WEB_SITE
		{
			// The getter passes this instance as the owner, because the accessor pair is static
			// and shared by all CONTACT objects.
			get
			{
				return OpenAccessEnhancedGet_wEBSITE(this);
			}
			// The setter routes through the static setter so the state manager can see the old and
			// new values when flags allow. Assigning _wEBSITE directly would skip that.
			set
			{
				OpenAccessEnhancedSet_wEBSITE(this, value);
			}
		}

		/// <summary>
		/// UPDATE_TIME is slot 33. It is a TIME column carried in Nullable&lt;DateTime&gt;, and the
		/// class performs no conversion of its own.
		/// </summary>
		[StorageAttribute("_uPDATETIME")]
		[ColumnAttribute("UPDATE_TIME", OpenAccessType = OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
		public virtual Nullable<DateTime> UPDATE_TIME
		{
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
		/// UPDATE_DATE is slot 32. It is a DATE column held in Nullable&lt;DateTime&gt;, and
		/// nothing in this class strips a time part from an assigned value.
		/// </summary>
		[StorageAttribute("_uPDATEDATE")]
		[ColumnAttribute("UPDATE_DATE", OpenAccessType = OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
		public virtual Nullable<DateTime> UPDATE_DATE
		{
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
		/// UPDATE_BY is slot 31, a nullable INTEGER handled through the NullableField&lt;int&gt;
		/// calls.
		/// </summary>
		[StorageAttribute("_uPDATEBY")]
		[ColumnAttribute("UPDATE_BY", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		public virtual Nullable<int> UPDATE_BY
		{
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
		/// TELEPHONE_2 is slot 30, declared as VARCHAR(20). The accessors do not check the length,
		/// so a longer string is stored in the object as given.
		/// </summary>
		[StorageAttribute("_tELEPHONE2")]
		[ColumnAttribute("TELEPHONE_2", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 20, Scale = 0, SqlType = "VARCHAR")]
		public virtual string TELEPHONE_2
		{
			get
			{
				return OpenAccessEnhancedGet_tELEPHONE2(this);
			}
			set
			{
				OpenAccessEnhancedSet_tELEPHONE2(this, value);
			}
		}

		/// <summary>
		/// TELEPHONE_1 is slot 29, one position before TELEPHONE_2 in alphabetical slot order. It
		/// has the same VARCHAR(20) declaration and no length check.
		/// </summary>
		[StorageAttribute("_tELEPHONE1")]
		[ColumnAttribute("TELEPHONE_1", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 20, Scale = 0, SqlType = "VARCHAR")]
		public virtual string TELEPHONE_1
		{
			get
			{
				return OpenAccessEnhancedGet_tELEPHONE1(this);
			}
			set
			{
				OpenAccessEnhancedSet_tELEPHONE1(this, value);
			}
		}

		/// <summary>
		/// SUFFIX is slot 28, a nullable VARCHAR(10).
		/// </summary>
		[StorageAttribute("_sUFFIX")]
		[ColumnAttribute("SUFFIX", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
		public virtual string SUFFIX
		{
			get
			{
				return OpenAccessEnhancedGet_sUFFIX(this);
			}
			set
			{
				OpenAccessEnhancedSet_sUFFIX(this, value);
			}
		}

		/// <summary>
		/// STATUS is slot 27, a nullable SMALLINT. This class gives no meaning to its values; it
		/// only stores them and passes them through.
		/// </summary>
		[StorageAttribute("_sTATUS")]
		[ColumnAttribute("STATUS", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual Nullable<short> STATUS
		{
			get
			{
				return OpenAccessEnhancedGet_sTATUS(this);
			}
			set
			{
				OpenAccessEnhancedSet_sTATUS(this, value);
			}
		}

		/// <summary>
		/// SALUTATION is slot 26, a nullable VARCHAR(10), handled by the string accessor path.
		/// </summary>
		[StorageAttribute("_sALUTATION")]
		[ColumnAttribute("SALUTATION", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
		public virtual string SALUTATION
		{
			get
			{
				return OpenAccessEnhancedGet_sALUTATION(this);
			}
			set
			{
				OpenAccessEnhancedSet_sALUTATION(this, value);
			}
		}

		/// <summary>
		/// RECEIVE_MARKETING_EMAIL is slot 25. Its column attribute omits IsNullable, and the
		/// property type is a plain short, so null cannot be represented and a new object reads 0.
		/// </summary>
		[StorageAttribute("_rECEIVEMARKETINGEMAIL")]
		[ColumnAttribute("RECEIVE_MARKETING_EMAIL", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual short RECEIVE_MARKETING_EMAIL
		{
			get
			{
				return OpenAccessEnhancedGet_rECEIVEMARKETINGEMAIL(this);
			}
			set
			{
				OpenAccessEnhancedSet_rECEIVEMARKETINGEMAIL(this, value);
			}
		}

		/// <summary>
		/// PREFERRED_LANGUAGE is slot 24, a fixed-length CHAR(2). The declared length is metadata
		/// only and is not enforced by these accessors.
		/// </summary>
		[StorageAttribute("_pREFERREDLANGUAGE")]
		[ColumnAttribute("PREFERRED_LANGUAGE", OpenAccessType = OpenAccessType.Char, IsNullable = true, Length = 2, Scale = 0, SqlType = "CHAR")]
		public virtual string PREFERRED_LANGUAGE
		{
			get
			{
				return OpenAccessEnhancedGet_pREFERREDLANGUAGE(this);
			}
			set
			{
				OpenAccessEnhancedSet_pREFERREDLANGUAGE(this, value);
			}
		}

		/// <summary>
		/// PREFERRED_CURRENCY is slot 23, a fixed-length CHAR(3) held as a string. Its declared
		/// length is not enforced here either.
		/// </summary>
		[StorageAttribute("_pREFERREDCURRENCY")]
		[ColumnAttribute("PREFERRED_CURRENCY", OpenAccessType = OpenAccessType.Char, IsNullable = true, Length = 3, Scale = 0, SqlType = "CHAR")]
		public virtual string PREFERRED_CURRENCY
		{
			get
			{
				return OpenAccessEnhancedGet_pREFERREDCURRENCY(this);
			}
			set
			{
				OpenAccessEnhancedSet_pREFERREDCURRENCY(this, value);
			}
		}

		/// <summary>
		/// POSTAL_CODE is slot 22, kept as a nullable VARCHAR(10) string rather than a number.
		/// </summary>
		[StorageAttribute("_pOSTALCODE")]
		[ColumnAttribute("POSTAL_CODE", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
		public virtual string POSTAL_CODE
		{
			get
			{
				return OpenAccessEnhancedGet_pOSTALCODE(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOSTALCODE(this, value);
			}
		}

		/// <summary>
		/// NOTES is slot 21, a nullable VARCHAR(255). IS_NOTE_POPUP is a separate column in slot
		/// 15, and the two are not linked by any code here.
		/// </summary>
		[StorageAttribute("_nOTES")]
		[ColumnAttribute("NOTES", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
		public virtual string NOTES
		{
			get
			{
				return OpenAccessEnhancedGet_nOTES(this);
			}
			set
			{
				OpenAccessEnhancedSet_nOTES(this, value);
			}
		}

		/// <summary>
		/// MIDDLE_INITIAL is slot 20. Being Nullable&lt;char&gt;, it can hold only one character or
		/// null, matching the CHAR length of 1.
		/// </summary>
		[StorageAttribute("_mIDDLEINITIAL")]
		[ColumnAttribute("MIDDLE_INITIAL", OpenAccessType = OpenAccessType.Char, IsNullable = true, Length = 1, Scale = 0, SqlType = "CHAR")]
		public virtual Nullable<char> MIDDLE_INITIAL
		{
			get
			{
				return OpenAccessEnhancedGet_mIDDLEINITIAL(this);
			}
			set
			{
				OpenAccessEnhancedSet_mIDDLEINITIAL(this, value);
			}
		}

		/// <summary>
		/// MC_RECORD_NO is slot 19, a non-nullable INTEGER. The column attribute omits IsNullable,
		/// and the int property starts at 0.
		/// </summary>
		[StorageAttribute("_mCRECORDNO")]
		[ColumnAttribute("MC_RECORD_NO", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
		public virtual int MC_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_mCRECORDNO(this);
			}
			set
			{
				OpenAccessEnhancedSet_mCRECORDNO(this, value);
			}
		}

		/// <summary>
		/// LAST_NAME is slot 18, a nullable VARCHAR(30).
		/// </summary>
		[StorageAttribute("_lASTNAME")]
		[ColumnAttribute("LAST_NAME", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
		public virtual string LAST_NAME
		{
			get
			{
				return OpenAccessEnhancedGet_lASTNAME(this);
			}
			set
			{
				OpenAccessEnhancedSet_lASTNAME(this, value);
			}
		}

		/// <summary>
		/// LAST_DRAWER is slot 17, a nullable SMALLINT.
		/// </summary>
		[StorageAttribute("_lASTDRAWER")]
		[ColumnAttribute("LAST_DRAWER", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual Nullable<short> LAST_DRAWER
		{
			get
			{
				return OpenAccessEnhancedGet_lASTDRAWER(this);
			}
			set
			{
				OpenAccessEnhancedSet_lASTDRAWER(this, value);
			}
		}

		/// <summary>
		/// IS_REPLICATED is slot 16. It is a nullable SMALLINT rather than a bool, so it has null
		/// as well as every short value.
		/// </summary>
		[StorageAttribute("_iSREPLICATED")]
		[ColumnAttribute("IS_REPLICATED", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual Nullable<short> IS_REPLICATED
		{
			get
			{
				return OpenAccessEnhancedGet_iSREPLICATED(this);
			}
			set
			{
				OpenAccessEnhancedSet_iSREPLICATED(this, value);
			}
		}

		/// <summary>
		/// IS_NOTE_POPUP is slot 15, a nullable SMALLINT used with the NullableField&lt;short&gt;
		/// calls.
		/// </summary>
		[StorageAttribute("_iSNOTEPOPUP")]
		[ColumnAttribute("IS_NOTE_POPUP", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual Nullable<short> IS_NOTE_POPUP
		{
			get
			{
				return OpenAccessEnhancedGet_iSNOTEPOPUP(this);
			}
			set
			{
				OpenAccessEnhancedSet_iSNOTEPOPUP(this, value);
			}
		}

		/// <summary>
		/// HAS_LOGIN is slot 14, a nullable SMALLINT.
		/// </summary>
		[StorageAttribute("_hASLOGIN")]
		[ColumnAttribute("HAS_LOGIN", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual Nullable<short> HAS_LOGIN
		{
			get
			{
				return OpenAccessEnhancedGet_hASLOGIN(this);
			}
			set
			{
				OpenAccessEnhancedSet_hASLOGIN(this, value);
			}
		}

		/// <summary>
		/// GENDER is slot 13, a nullable SMALLINT. The code values are not defined anywhere in this
		/// class.
		/// </summary>
		[StorageAttribute("_gENDER")]
		[ColumnAttribute("GENDER", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual Nullable<short> GENDER
		{
			get
			{
				return OpenAccessEnhancedGet_gENDER(this);
			}
			set
			{
				OpenAccessEnhancedSet_gENDER(this, value);
			}
		}

		/// <summary>
		/// FIRST_NAME is slot 12, a nullable VARCHAR(30) matching LAST_NAME's length.
		/// </summary>
		[StorageAttribute("_fIRSTNAME")]
		[ColumnAttribute("FIRST_NAME", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
		public virtual string FIRST_NAME
		{
			get
			{
				return OpenAccessEnhancedGet_fIRSTNAME(this);
			}
			set
			{
				OpenAccessEnhancedSet_fIRSTNAME(this, value);
			}
		}

		/// <summary>
		/// FAX is slot 11, a nullable VARCHAR(20).
		/// </summary>
		[StorageAttribute("_fAX")]
		[ColumnAttribute("FAX", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 20, Scale = 0, SqlType = "VARCHAR")]
		public virtual string FAX
		{
			get
			{
				return OpenAccessEnhancedGet_fAX(this);
			}
			set
			{
				OpenAccessEnhancedSet_fAX(this, value);
			}
		}

		/// <summary>
		/// EXTERNAL_ID is slot 10, a nullable INTEGER.
		/// </summary>
		[StorageAttribute("_eXTERNALID")]
		[ColumnAttribute("EXTERNAL_ID", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		public virtual Nullable<int> EXTERNAL_ID
		{
			get
			{
				return OpenAccessEnhancedGet_eXTERNALID(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTERNALID(this, value);
			}
		}

		/// <summary>
		/// EXTENSION is slot 9, a nullable VARCHAR(10).
		/// </summary>
		[StorageAttribute("_eXTENSION")]
		[ColumnAttribute("EXTENSION", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
		public virtual string EXTENSION
		{
			get
			{
				return OpenAccessEnhancedGet_eXTENSION(this);
			}
			set
			{
				OpenAccessEnhancedSet_eXTENSION(this, value);
			}
		}

		/// <summary>
		/// EMAIL_INVOICE_AUTOMATICALLY is slot 8, a non-nullable short with no IsNullable on its
		/// column. It reads 0 on a new object.
		/// </summary>
		[StorageAttribute("_eMAILINVOICEAUTOMATICALLY")]
		[ColumnAttribute("EMAIL_INVOICE_AUTOMATICALLY", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual short EMAIL_INVOICE_AUTOMATICALLY
		{
			get
			{
				return OpenAccessEnhancedGet_eMAILINVOICEAUTOMATICALLY(this);
			}
			set
			{
				OpenAccessEnhancedSet_eMAILINVOICEAUTOMATICALLY(this, value);
			}
		}

		/// <summary>
		/// EMAIL_ADDRESS is slot 7, a nullable VARCHAR(100). No format check is made here.
		/// </summary>
		[StorageAttribute("_eMAILADDRESS")]
		[ColumnAttribute("EMAIL_ADDRESS", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 100, Scale = 0, SqlType = "VARCHAR")]
		public virtual string EMAIL_ADDRESS
		{
			get
			{
				return OpenAccessEnhancedGet_eMAILADDRESS(this);
			}
			set
			{
				OpenAccessEnhancedSet_eMAILADDRESS(this, value);
			}
		}

		/// <summary>
		/// CONTACT_TYPE is slot 6, a nullable SMALLINT.
		/// </summary>
		[StorageAttribute("_cONTACTTYPE")]
		[ColumnAttribute("CONTACT_TYPE", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		public virtual Nullable<short> CONTACT_TYPE
		{
			get
			{
				return OpenAccessEnhancedGet_cONTACTTYPE(this);
			}
			set
			{
				OpenAccessEnhancedSet_cONTACTTYPE(this, value);
			}
		}

		/// <summary>
		/// CONTACT_CODE is slot 5 and the only column with IsPrimaryKey. Its getter never consults
		/// the state manager. Its setter goes through the state manager whenever one is attached,
		/// regardless of flags.
		/// </summary>
		[StorageAttribute("_cONTACTCODE")]
		[ColumnAttribute("CONTACT_CODE", OpenAccessType = OpenAccessType.Int32, IsPrimaryKey = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		public virtual int CONTACT_CODE
		{
			get
			{
				return OpenAccessEnhancedGet_cONTACTCODE(this);
			}
			set
			{
				OpenAccessEnhancedSet_cONTACTCODE(this, value);
			}
		}

		/// <summary>
		/// COMPANY_CODE is slot 4, a nullable INTEGER with no navigation property attached in this
		/// class.
		/// </summary>
		[StorageAttribute("_cOMPANYCODE")]
		[ColumnAttribute("COMPANY_CODE", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		public virtual Nullable<int> COMPANY_CODE
		{
			get
			{
				return OpenAccessEnhancedGet_cOMPANYCODE(this);
			}
			set
			{
				OpenAccessEnhancedSet_cOMPANYCODE(this, value);
			}
		}

		/// <summary>
		/// CITY_ID is slot 3, a nullable INTEGER.
		/// </summary>
		[StorageAttribute("_cITYID")]
		[ColumnAttribute("CITY_ID", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		public virtual Nullable<int> CITY_ID
		{
			get
			{
				return OpenAccessEnhancedGet_cITYID(this);
			}
			set
			{
				OpenAccessEnhancedSet_cITYID(this, value);
			}
		}

		/// <summary>
		/// BIRTH_DATE is slot 2, a nullable DATE held in Nullable&lt;DateTime&gt;.
		/// </summary>
		[StorageAttribute("_bIRTHDATE")]
		[ColumnAttribute("BIRTH_DATE", OpenAccessType = OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
		public virtual Nullable<DateTime> BIRTH_DATE
		{
			get
			{
				return OpenAccessEnhancedGet_bIRTHDATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_bIRTHDATE(this, value);
			}
		}

		/// <summary>
		/// ADDRESS_LINE_2 is slot 1, a nullable VARCHAR(50).
		/// </summary>
		[StorageAttribute("_aDDRESSLINE2")]
		[ColumnAttribute("ADDRESS_LINE_2", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
		public virtual string ADDRESS_LINE_2
		{
			get
			{
				return OpenAccessEnhancedGet_aDDRESSLINE2(this);
			}
			set
			{
				OpenAccessEnhancedSet_aDDRESSLINE2(this, value);
			}
		}

		/// <summary>
		/// ADDRESS_LINE_1 is slot 0, the first slot, a nullable VARCHAR(50).
		/// </summary>
		[StorageAttribute("_aDDRESSLINE1")]
		[ColumnAttribute("ADDRESS_LINE_1", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
		public virtual string ADDRESS_LINE_1
		{
			get
			{
				return OpenAccessEnhancedGet_aDDRESSLINE1(this);
			}
			set
			{
				OpenAccessEnhancedSet_aDDRESSLINE1(this, value);
			}
		}

		#endregion
	
				#region Instance Methods
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CONTACT ()
		{
		}

		/// <summary>
		/// This method reports false whenever no state manager is attached. Otherwise the answer
		/// comes from the state manager for this instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Like the other Is* queries, this returns false instead of throwing when the object has
		/// never had a state manager attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// This returns false when detached, so a brand-new CONTACT that was never attached reads
		/// as not new here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// The fieldName argument is passed through unchanged; this class does not check it against
		/// its own field names. Without a state manager, every field reports not dirty.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// This returns false with no state manager attached; otherwise the state manager decides.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// This silently does nothing when detached, so calling it on an unattached object records
		/// nothing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// This returns null rather than throwing when detached, so callers must check the result
		/// for null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// This returns null when no state manager is attached. Otherwise the state manager
		/// supplies the id for this instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// This static getter for slot 0 takes the state-manager route only if flags are positive,
		/// a state manager is present and the slot is reported as not loaded. In every other case
		/// it returns the plain field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_aDDRESSLINE1(CONTACT owner)
		{
			// The test is strictly greater than 0, unlike the setter's non-zero test. A negative
			// flags value therefore makes reads use the plain field.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The slot is 0 + OpenAccessEnhancedInheritedFieldCount = 0 + 0 = 0. It must
					// equal case 0 in both switches and fieldInfo[0].
					int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						// GetStringField is handed the current backing value as well as the slot.
						// Its result is returned as is and is not written into _aDDRESSLINE1 here.
						return stateManager.GetStringField(owner, slot, owner._aDDRESSLINE1);
					}
				}
			}
			return owner._aDDRESSLINE1;
		}

		/// <summary>
		/// This static setter for slot 0 hands both the old and the new value to the state manager
		/// when flags are non-zero and one is attached. Otherwise it assigns the field directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDDRESSLINE1(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aDDRESSLINE1, value);
					// The early return leaves _aDDRESSLINE1 untouched on this path. Within this
					// class, the only other writer of that field is ReplaceField case 0.
					return;
				}
			}
			owner._aDDRESSLINE1 = value;
		}

		/// <summary>
		/// This getter is for slot 1 and follows the same three-condition check as slot 0, then
		/// falls back to the plain field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_aDDRESSLINE2(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Here the slot is 1 + 0 = 1, matching case 1 in ReplaceField and ProvideField
					// and fieldInfo[1] with column ADDRESS_LINE_2.
					int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._aDDRESSLINE2);
					}
				}
			}
			return owner._aDDRESSLINE2;
		}

		/// <summary>
		/// This setter is for slot 1. The same slot number 1 must be passed here as in the getter,
		/// or reads and writes would refer to different columns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aDDRESSLINE2(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aDDRESSLINE2, value);
					return;
				}
			}
			owner._aDDRESSLINE2 = value;
		}

		/// <summary>
		/// Nullable value-type fields use GetNullableField&lt;T&gt;, so a null stays null and is
		/// never turned into a default DateTime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGet_bIRTHDATE(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Here the slot is 2 + 0 = 2, and the entry for BIRTH_DATE is fieldInfo[2].
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<DateTime>(owner, slot, owner._bIRTHDATE);
					}
				}
			}
			return owner._bIRTHDATE;
		}

		/// <summary>
		/// This setter passes the old and new Nullable&lt;DateTime&gt; to
		/// SetNullableField&lt;DateTime&gt;. Assigning null is accepted on both paths.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bIRTHDATE(CONTACT owner, Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._bIRTHDATE, value);
					return;
				}
			}
			owner._bIRTHDATE = value;
		}

		/// <summary>
		/// This getter is for slot 3. It returns a Nullable&lt;int&gt;, so a missing CITY_ID reads
		/// as null rather than 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_cITYID(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<int>(owner, slot, owner._cITYID);
					}
				}
			}
			return owner._cITYID;
		}

		/// <summary>
		/// For this setter, whenever flags are non-zero but no state manager is attached, execution
		/// falls through to the direct assignment at the end.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cITYID(CONTACT owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cITYID, value);
					return;
				}
			}
			owner._cITYID = value;
		}

		/// <summary>
		/// This getter is for slot 4. Its check is identical to CITY_ID's, differing only in the
		/// slot literal and the backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_cOMPANYCODE(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<int>(owner, slot, owner._cOMPANYCODE);
					}
				}
			}
			return owner._cOMPANYCODE;
		}

		/// <summary>
		/// This setter is for slot 4. The slot literal 4 here must match case 4 in both switches; a
		/// mismatch would update the wrong column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cOMPANYCODE(CONTACT owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANYCODE, value);
					return;
				}
			}
			owner._cOMPANYCODE = value;
		}

		/// <summary>
		/// Unlike every other getter, this one skips the flags and state-manager checks and always
		/// returns the backing field. The key value is therefore read straight from the instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cONTACTCODE(CONTACT owner)
		{
				return owner._cONTACTCODE;
		}

		/// <summary>
		/// Unlike every other setter, this one ignores OpenAccessEnhancedFlags. Any attached state
		/// manager receives the change through SetField&lt;int&gt; for slot 5, and only a detached
		/// object assigns the field directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONTACTCODE(CONTACT owner, int value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Here the slot is 5 + 0 = 5. fieldInfo[5] marks this field as the key and not a
				// load field.
				stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACTCODE, value);
				return;
			}
			owner._cONTACTCODE = value;
		}

		/// <summary>
		/// This getter is for slot 6. A negative or zero flags value skips the state manager and
		/// returns _cONTACTTYPE as stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_cONTACTTYPE(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._cONTACTTYPE);
					}
				}
			}
			return owner._cONTACTTYPE;
		}

		/// <summary>
		/// This setter is for slot 6. It uses SetNullableField&lt;short&gt; because CONTACT_TYPE is
		/// a nullable SMALLINT.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONTACTTYPE(CONTACT owner, Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACTTYPE, value);
					return;
				}
			}
			owner._cONTACTTYPE = value;
		}

		/// <summary>
		/// This getter is for slot 7 and follows the string path, passing the current backing value
		/// to GetStringField when the slot is not loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_eMAILADDRESS(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._eMAILADDRESS);
					}
				}
			}
			return owner._eMAILADDRESS;
		}

		/// <summary>
		/// This setter is for slot 7. The value is not trimmed or validated before it reaches the
		/// state manager or the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAILADDRESS(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._eMAILADDRESS, value);
					return;
				}
			}
			owner._eMAILADDRESS = value;
		}

		/// <summary>
		/// Non-nullable value types use GetField&lt;short&gt; instead of the nullable variant, so
		/// the fallback argument is a plain short.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_eMAILINVOICEAUTOMATICALLY(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Here the slot is 8 + 0 = 8, matching case 8, which uses
					// ReplacingField<short> and ProvidedField<short>.
					int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetField<short>(owner, slot, owner._eMAILINVOICEAUTOMATICALLY);
					}
				}
			}
			return owner._eMAILINVOICEAUTOMATICALLY;
		}

		/// <summary>
		/// This setter is for slot 8. SetField&lt;short&gt; receives the old and new short. On the
		/// direct path, the field simply takes the value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAILINVOICEAUTOMATICALLY(CONTACT owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<short>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._eMAILINVOICEAUTOMATICALLY, value);
					return;
				}
			}
			owner._eMAILINVOICEAUTOMATICALLY = value;
		}

		/// <summary>
		/// This getter is for slot 9, EXTENSION, and follows the same string-field logic as the
		/// other VARCHAR columns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_eXTENSION(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._eXTENSION);
					}
				}
			}
			return owner._eXTENSION;
		}

		/// <summary>
		/// This setter is for slot 9. The 10-character column length is not checked before the
		/// value is stored or passed on.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTENSION(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._eXTENSION, value);
					return;
				}
			}
			owner._eXTENSION = value;
		}

		/// <summary>
		/// This getter is for slot 10. It returns Nullable&lt;int&gt; and uses
		/// GetNullableField&lt;int&gt; when the slot is not loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_eXTERNALID(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<int>(owner, slot, owner._eXTERNALID);
					}
				}
			}
			return owner._eXTERNALID;
		}

		/// <summary>
		/// This setter is for slot 10. The slot passed here must stay 10 to line up with
		/// fieldInfo[10] for EXTERNAL_ID.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eXTERNALID(CONTACT owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._eXTERNALID, value);
					return;
				}
			}
			owner._eXTERNALID = value;
		}

		/// <summary>
		/// This getter is for slot 11. Its result is the plain _fAX unless all three conditions
		/// send it to GetStringField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fAX(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._fAX);
					}
				}
			}
			return owner._fAX;
		}

		/// <summary>
		/// This setter is for slot 11 and follows the same flag and null-state-manager fallbacks as
		/// the other setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fAX(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._fAX, value);
					return;
				}
			}
			owner._fAX = value;
		}

		/// <summary>
		/// This getter is for slot 12, FIRST_NAME. The alphabetical slot order places it right
		/// after FAX.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fIRSTNAME(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._fIRSTNAME);
					}
				}
			}
			return owner._fIRSTNAME;
		}

		/// <summary>
		/// This setter is for slot 12. On the state-manager path the field is not written here; it
		/// changes only through ReplaceField case 12.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fIRSTNAME(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._fIRSTNAME, value);
					return;
				}
			}
			owner._fIRSTNAME = value;
		}

		/// <summary>
		/// This getter is for slot 13. It passes the nullable short fallback so an unset GENDER can
		/// come back as null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_gENDER(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 13 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._gENDER);
					}
				}
			}
			return owner._gENDER;
		}

		/// <summary>
		/// This setter is for slot 13 and uses the nullable short path, with no range check on the
		/// code value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gENDER(CONTACT owner, Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._gENDER, value);
					return;
				}
			}
			owner._gENDER = value;
		}

		/// <summary>
		/// This getter is for slot 14. HAS_LOGIN is read like the other nullable SMALLINT flags in
		/// this class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_hASLOGIN(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 14 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._hASLOGIN);
					}
				}
			}
			return owner._hASLOGIN;
		}

		/// <summary>
		/// This setter is for slot 14. Null, 0 and any other short are all accepted and stored or
		/// forwarded unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hASLOGIN(CONTACT owner, Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._hASLOGIN, value);
					return;
				}
			}
			owner._hASLOGIN = value;
		}

		/// <summary>
		/// This getter is for slot 15. IS_NOTE_POPUP is independent of NOTES in slot 21; reading
		/// one never touches the other.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_iSNOTEPOPUP(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 15 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._iSNOTEPOPUP);
					}
				}
			}
			return owner._iSNOTEPOPUP;
		}

		/// <summary>
		/// This setter is for slot 15 and follows the nullable short path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iSNOTEPOPUP(CONTACT owner, Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._iSNOTEPOPUP, value);
					return;
				}
			}
			owner._iSNOTEPOPUP = value;
		}

		/// <summary>
		/// This getter is for slot 16, IS_REPLICATED, and follows the same conditions as every
		/// other nullable getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_iSREPLICATED(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 16 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._iSREPLICATED);
					}
				}
			}
			return owner._iSREPLICATED;
		}

		/// <summary>
		/// This setter is for slot 16. The slot literal 16 ties it to case 16 and fieldInfo[16].
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iSREPLICATED(CONTACT owner, Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._iSREPLICATED, value);
					return;
				}
			}
			owner._iSREPLICATED = value;
		}

		/// <summary>
		/// This getter is for slot 17. LAST_DRAWER sorts before LAST_NAME alphabetically, hence 17
		/// versus 18.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_lASTDRAWER(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 17 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._lASTDRAWER);
					}
				}
			}
			return owner._lASTDRAWER;
		}

		/// <summary>
		/// This setter is for slot 17, a nullable short.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lASTDRAWER(CONTACT owner, Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._lASTDRAWER, value);
					return;
				}
			}
			owner._lASTDRAWER = value;
		}

		/// <summary>
		/// This getter is for slot 18. It uses the string path with the current _lASTNAME as the
		/// fallback argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_lASTNAME(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 18 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._lASTNAME);
					}
				}
			}
			return owner._lASTNAME;
		}

		/// <summary>
		/// This setter is for slot 18. As with FIRST_NAME, the 30-character limit is not applied
		/// here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lASTNAME(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._lASTNAME, value);
					return;
				}
			}
			owner._lASTNAME = value;
		}

		/// <summary>
		/// This getter is for slot 19, a non-nullable int, so it uses GetField&lt;int&gt;. An unset
		/// value reads 0, not null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mCRECORDNO(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 19 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetField<int>(owner, slot, owner._mCRECORDNO);
					}
				}
			}
			return owner._mCRECORDNO;
		}

		/// <summary>
		/// This setter is for slot 19. SetField&lt;int&gt; receives the old and new int when flags
		/// are non-zero and a state manager exists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mCRECORDNO(CONTACT owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._mCRECORDNO, value);
					return;
				}
			}
			owner._mCRECORDNO = value;
		}

		/// <summary>
		/// This getter is for slot 20. It uses GetNullableField&lt;char&gt;, the only char-typed
		/// field in the class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGet_mIDDLEINITIAL(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 20 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<char>(owner, slot, owner._mIDDLEINITIAL);
					}
				}
			}
			return owner._mIDDLEINITIAL;
		}

		/// <summary>
		/// This setter is for slot 20. Null and any single char are accepted; nothing restricts
		/// which characters are allowed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mIDDLEINITIAL(CONTACT owner, Nullable<char> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<char>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._mIDDLEINITIAL, value);
					return;
				}
			}
			owner._mIDDLEINITIAL = value;
		}

		/// <summary>
		/// This getter is for slot 21. NOTES follows the same string path as the other VARCHAR
		/// columns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_nOTES(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 21 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._nOTES);
					}
				}
			}
			return owner._nOTES;
		}

		/// <summary>
		/// This setter is for slot 21, following the standard setter logic with slot literal 21.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nOTES(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._nOTES, value);
					return;
				}
			}
			owner._nOTES = value;
		}

		/// <summary>
		/// This getter is for slot 22. POSTAL_CODE is returned exactly as stored or as supplied by
		/// GetStringField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOSTALCODE(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 22 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._pOSTALCODE);
					}
				}
			}
			return owner._pOSTALCODE;
		}

		/// <summary>
		/// This setter is for slot 22. No normalisation such as trimming or upper-casing happens
		/// here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOSTALCODE(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._pOSTALCODE, value);
					return;
				}
			}
			owner._pOSTALCODE = value;
		}

		/// <summary>
		/// This getter is for slot 23. CURRENCY sorts before LANGUAGE, which is why
		/// PREFERRED_CURRENCY takes 23 and PREFERRED_LANGUAGE takes 24.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pREFERREDCURRENCY(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 23 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._pREFERREDCURRENCY);
					}
				}
			}
			return owner._pREFERREDCURRENCY;
		}

		/// <summary>
		/// This setter is for slot 23. Its length of 3 is declared on the property but not checked
		/// here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pREFERREDCURRENCY(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._pREFERREDCURRENCY, value);
					return;
				}
			}
			owner._pREFERREDCURRENCY = value;
		}

		/// <summary>
		/// This getter is for slot 24, PREFERRED_LANGUAGE, using the string path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pREFERREDLANGUAGE(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 24 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._pREFERREDLANGUAGE);
					}
				}
			}
			return owner._pREFERREDLANGUAGE;
		}

		/// <summary>
		/// This setter is for slot 24. It forwards to SetStringField or assigns directly, with no
		/// check of the two-character length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pREFERREDLANGUAGE(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._pREFERREDLANGUAGE, value);
					return;
				}
			}
			owner._pREFERREDLANGUAGE = value;
		}

		/// <summary>
		/// This getter is for slot 25, a non-nullable short. Because it uses GetField&lt;short&gt;,
		/// the result is never null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_rECEIVEMARKETINGEMAIL(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 25 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetField<short>(owner, slot, owner._rECEIVEMARKETINGEMAIL);
					}
				}
			}
			return owner._rECEIVEMARKETINGEMAIL;
		}

		/// <summary>
		/// This setter is for slot 25. Its slot literal must match case 25, which also uses the
		/// non-nullable short calls.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECEIVEMARKETINGEMAIL(CONTACT owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<short>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._rECEIVEMARKETINGEMAIL, value);
					return;
				}
			}
			owner._rECEIVEMARKETINGEMAIL = value;
		}

		/// <summary>
		/// This getter is for slot 26, SALUTATION.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sALUTATION(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 26 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._sALUTATION);
					}
				}
			}
			return owner._sALUTATION;
		}

		/// <summary>
		/// This setter is for slot 26 and follows the standard string setter logic.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sALUTATION(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._sALUTATION, value);
					return;
				}
			}
			owner._sALUTATION = value;
		}

		/// <summary>
		/// This getter is for slot 27. STATUS is a nullable short, so null is a possible result on
		/// both paths.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_sTATUS(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 27 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._sTATUS);
					}
				}
			}
			return owner._sTATUS;
		}

		/// <summary>
		/// This setter is for slot 27. No value range is enforced for STATUS.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTATUS(CONTACT owner, Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._sTATUS, value);
					return;
				}
			}
			owner._sTATUS = value;
		}

		/// <summary>
		/// This getter is for slot 28, SUFFIX, using the string path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sUFFIX(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 28 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._sUFFIX);
					}
				}
			}
			return owner._sUFFIX;
		}

		/// <summary>
		/// This setter is for slot 28, a nullable string of at most 10 characters by declaration
		/// only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sUFFIX(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._sUFFIX, value);
					return;
				}
			}
			owner._sUFFIX = value;
		}

		/// <summary>
		/// This getter is for slot 29. TELEPHONE_1 sorts before TELEPHONE_2, giving 29 and 30.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_tELEPHONE1(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 29 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._tELEPHONE1);
					}
				}
			}
			return owner._tELEPHONE1;
		}

		/// <summary>
		/// This setter is for slot 29. The value is stored as given, with no format check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tELEPHONE1(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE1, value);
					return;
				}
			}
			owner._tELEPHONE1 = value;
		}

		/// <summary>
		/// This getter is for slot 30, TELEPHONE_2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_tELEPHONE2(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 30 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._tELEPHONE2);
					}
				}
			}
			return owner._tELEPHONE2;
		}

		/// <summary>
		/// This setter is for slot 30 and shares all the rules of TELEPHONE_1's setter apart from
		/// the slot number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tELEPHONE2(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE2, value);
					return;
				}
			}
			owner._tELEPHONE2 = value;
		}

		/// <summary>
		/// This getter is for slot 31. UPDATE_BY is a nullable int read through
		/// GetNullableField&lt;int&gt; when not loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_uPDATEBY(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 31 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<int>(owner, slot, owner._uPDATEBY);
					}
				}
			}
			return owner._uPDATEBY;
		}

		/// <summary>
		/// This setter is for slot 31. The class never sets UPDATE_BY on its own; it changes only
		/// when a caller assigns it or ReplaceField writes it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATEBY(CONTACT owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEBY, value);
					return;
				}
			}
			owner._uPDATEBY = value;
		}

		/// <summary>
		/// This getter is for slot 32. Among the UPDATE_ fields, alphabetical order gives BY 31,
		/// DATE 32 and TIME 33.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGet_uPDATEDATE(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 32 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<DateTime>(owner, slot, owner._uPDATEDATE);
					}
				}
			}
			return owner._uPDATEDATE;
		}

		/// <summary>
		/// This setter is for slot 32. Nothing in this class fills UPDATE_DATE automatically when
		/// other fields change.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATEDATE(CONTACT owner, Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<DateTime>(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEDATE, value);
					return;
				}
			}
			owner._uPDATEDATE = value;
		}

		/// <summary>
		/// This getter is for slot 33. It returns Nullable&lt;DateTime&gt; for a TIME column, with
		/// no conversion here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGet_uPDATETIME(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 33 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetNullableField<DateTime>(owner, slot, owner._uPDATETIME);
					}
				}
			}
			return owner._uPDATETIME;
		}

		/// <summary>
		/// This setter is for slot 33 and uses SetNullableField&lt;DateTime&gt; on the
		/// state-manager path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATETIME(CONTACT owner, Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<DateTime>(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATETIME, value);
					return;
				}
			}
			owner._uPDATETIME = value;
		}

		/// <summary>
		/// This getter is for slot 34, the highest valid slot. Any slot above 34 would reach the
		/// default branch of the switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_wEBSITE(CONTACT owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = 34 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
					{
						return stateManager.GetStringField(owner, slot, owner._wEBSITE);
					}
				}
			}
			return owner._wEBSITE;
		}

		/// <summary>
		/// This setter is for slot 34. Adding a new field would need a new slot 35 here and in
		/// every place the number 35 appears.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_wEBSITE(CONTACT owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._wEBSITE, value);
					return;
				}
			}
			owner._wEBSITE = value;
		}

		/// <summary>
		/// When a state manager is already attached, the current one produces the result of
		/// ReplacingStateManager. Otherwise the new one is stored as is, so the first attachment
		/// needs no existing manager. Passing null to a detached object leaves it detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // Asking the existing manager gives it control over the handover instead of
            // overwriting it directly.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// This method writes one backing field from the value the state manager hands back for
		/// that field number. It requires an attached state manager; with none, any valid slot
		/// throws NullReferenceException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps a field number to this class's own slot. With
			// the count at 0, field number 7 selects case 7, _eMAILADDRESS.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The string fields use ReplacingStringField, and the nullable and plain value
					// fields use ReplacingNullableField<T> and ReplacingField<T>. Each call must
					// match the field's declared type for the assignment to compile.
					this._aDDRESSLINE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					this._aDDRESSLINE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2:
					this._bIRTHDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
					break;
				case 3:
					this._cITYID = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 4:
					this._cOMPANYCODE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 5:
					// This is the one place besides the direct setter path and
					// CopyKeyFieldsFromObjectId that assigns the key field.
					this._cONTACTCODE = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 6:
					this._cONTACTTYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 7:
					this._eMAILADDRESS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 8:
					this._eMAILINVOICEAUTOMATICALLY = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					break;
				case 9:
					this._eXTENSION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 10:
					this._eXTERNALID = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 11:
					this._fAX = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 12:
					this._fIRSTNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 13:
					this._gENDER = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 14:
					this._hASLOGIN = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 15:
					this._iSNOTEPOPUP = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 16:
					this._iSREPLICATED = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 17:
					this._lASTDRAWER = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 18:
					this._lASTNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 19:
					this._mCRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 20:
					this._mIDDLEINITIAL = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
					break;
				case 21:
					this._nOTES = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 22:
					this._pOSTALCODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 23:
					this._pREFERREDCURRENCY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 24:
					this._pREFERREDLANGUAGE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 25:
					this._rECEIVEMARKETINGEMAIL = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					break;
				case 26:
					this._sALUTATION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 27:
					this._sTATUS = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 28:
					this._sUFFIX = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 29:
					this._tELEPHONE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 30:
					this._tELEPHONE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 31:
					this._uPDATEBY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 32:
					this._uPDATEDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
					break;
				case 33:
					this._uPDATETIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
					break;
				case 34:
					this._wEBSITE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				default:
					// Any number outside 0 to 34, for example 35 or -1, ends here with
					// MemberAccessException, and no field is changed.
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// This method is the reverse of ReplaceField: it hands the current value of one backing
		/// field to the state manager. It reads fields directly, never through the getters, and
		/// with no state manager attached it throws NullReferenceException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The same slot mapping as ReplaceField applies here. Both switches must list the same
			// field under each case number.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The field number is passed back unchanged alongside the value, so the state
					// manager receives the original number, not the slot after subtraction.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._aDDRESSLINE1);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._aDDRESSLINE2);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._bIRTHDATE);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cITYID);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cOMPANYCODE);
					break;
				case 5:
					// The key field is provided like any other slot, using the plain int variant.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cONTACTCODE);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cONTACTTYPE);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eMAILADDRESS);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._eMAILINVOICEAUTOMATICALLY);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eXTENSION);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._eXTERNALID);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fAX);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fIRSTNAME);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._gENDER);
					break;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._hASLOGIN);
					break;
				case 15:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iSNOTEPOPUP);
					break;
				case 16:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iSREPLICATED);
					break;
				case 17:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._lASTDRAWER);
					break;
				case 18:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lASTNAME);
					break;
				case 19:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._mCRECORDNO);
					break;
				case 20:
					OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldNumber, this._mIDDLEINITIAL);
					break;
				case 21:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nOTES);
					break;
				case 22:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOSTALCODE);
					break;
				case 23:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pREFERREDCURRENCY);
					break;
				case 24:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pREFERREDLANGUAGE);
					break;
				case 25:
					OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._rECEIVEMARKETINGEMAIL);
					break;
				case 26:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sALUTATION);
					break;
				case 27:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._sTATUS);
					break;
				case 28:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sUFFIX);
					break;
				case 29:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tELEPHONE1);
					break;
				case 30:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tELEPHONE2);
					break;
				case 31:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATEBY);
					break;
				case 32:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._uPDATEDATE);
					break;
				case 33:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._uPDATETIME);
					break;
				case 34:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wEBSITE);
					break;
				default:
					// Numbers outside 0 to 34 throw MemberAccessException before anything is
					// provided.
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// This forwards to the state manager's PreSerialize for this instance. It does nothing
		/// when detached, and a detached object's plain fields are already all there is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// This copies the flags from the state manager and leaves them unchanged when detached.
		/// Its result decides which path every getter and setter takes from then on.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			// This is the only line that changes OpenAccessEnhancedFlags after construction.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// This calls ReplaceField for each number in array order. Duplicates are replaced twice. A
		/// null array throws, and an invalid number throws partway through, after earlier fields
		/// have already been replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// The loop has no bounds or duplicate check of its own and relies on ReplaceField's
			// default branch.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// This calls ProvideField for each number in order. A null array throws, and a bad number
		/// stops the loop after earlier fields were already provided.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// This is the factory handed to PersistentClassesRegistry.RegisterType. It returns a new,
		/// detached CONTACT with flags 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new CONTACT();
		}

		/// <summary>
		/// This runs once before first use of the type. It sets the slot count, describes all 35
		/// fields in slot order and registers the type. Any failure here, such as a field name
		/// lookup returning null, surfaces when the type is first touched.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static CONTACT()
		{
			// This value matches the array length below and the 35 returned by
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 35;
			// The array index is the slot number, so fieldInfo[i] must describe the same field as
			// case i in both switches.
			RegistryFieldInfo[] fieldInfo = new RegistryFieldInfo[35];
			// GetField with Instance | NonPublic finds the private backing field by its exact
			// name. Renaming _aDDRESSLINE1 without updating this string makes GetField return
			// null.
			fieldInfo[0] = new RegistryFieldInfo(typeof(CONTACT).GetField("_aDDRESSLINE1", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"ADDRESS_LINE_1");
			fieldInfo[1] = new RegistryFieldInfo(typeof(CONTACT).GetField("_aDDRESSLINE2", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"ADDRESS_LINE_2");
			fieldInfo[2] = new RegistryFieldInfo(typeof(CONTACT).GetField("_bIRTHDATE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"BIRTH_DATE");
			fieldInfo[3] = new RegistryFieldInfo(typeof(CONTACT).GetField("_cITYID", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"CITY_ID");
			fieldInfo[4] = new RegistryFieldInfo(typeof(CONTACT).GetField("_cOMPANYCODE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"COMPANY_CODE");
			// This is the only entry with keyField true and loadField false. It marks CONTACT_CODE
			// as the identity column rather than a normally loaded value.
			fieldInfo[5] = new RegistryFieldInfo(typeof(CONTACT).GetField("_cONTACTCODE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/true, /*loadField*/false, /*indirectLoad*/false, /*columnName*/"CONTACT_CODE");
			fieldInfo[6] = new RegistryFieldInfo(typeof(CONTACT).GetField("_cONTACTTYPE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"CONTACT_TYPE");
			fieldInfo[7] = new RegistryFieldInfo(typeof(CONTACT).GetField("_eMAILADDRESS", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"EMAIL_ADDRESS");
			fieldInfo[8] = new RegistryFieldInfo(typeof(CONTACT).GetField("_eMAILINVOICEAUTOMATICALLY", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"EMAIL_INVOICE_AUTOMATICALLY");
			fieldInfo[9] = new RegistryFieldInfo(typeof(CONTACT).GetField("_eXTENSION", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"EXTENSION");
			fieldInfo[10] = new RegistryFieldInfo(typeof(CONTACT).GetField("_eXTERNALID", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"EXTERNAL_ID");
			fieldInfo[11] = new RegistryFieldInfo(typeof(CONTACT).GetField("_fAX", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"FAX");
			fieldInfo[12] = new RegistryFieldInfo(typeof(CONTACT).GetField("_fIRSTNAME", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"FIRST_NAME");
			fieldInfo[13] = new RegistryFieldInfo(typeof(CONTACT).GetField("_gENDER", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"GENDER");
			fieldInfo[14] = new RegistryFieldInfo(typeof(CONTACT).GetField("_hASLOGIN", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"HAS_LOGIN");
			fieldInfo[15] = new RegistryFieldInfo(typeof(CONTACT).GetField("_iSNOTEPOPUP", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"IS_NOTE_POPUP");
			fieldInfo[16] = new RegistryFieldInfo(typeof(CONTACT).GetField("_iSREPLICATED", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"IS_REPLICATED");
			fieldInfo[17] = new RegistryFieldInfo(typeof(CONTACT).GetField("_lASTDRAWER", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"LAST_DRAWER");
			fieldInfo[18] = new RegistryFieldInfo(typeof(CONTACT).GetField("_lASTNAME", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"LAST_NAME");
			fieldInfo[19] = new RegistryFieldInfo(typeof(CONTACT).GetField("_mCRECORDNO", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"MC_RECORD_NO");
			fieldInfo[20] = new RegistryFieldInfo(typeof(CONTACT).GetField("_mIDDLEINITIAL", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"MIDDLE_INITIAL");
			fieldInfo[21] = new RegistryFieldInfo(typeof(CONTACT).GetField("_nOTES", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"NOTES");
			fieldInfo[22] = new RegistryFieldInfo(typeof(CONTACT).GetField("_pOSTALCODE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"POSTAL_CODE");
			fieldInfo[23] = new RegistryFieldInfo(typeof(CONTACT).GetField("_pREFERREDCURRENCY", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"PREFERRED_CURRENCY");
			fieldInfo[24] = new RegistryFieldInfo(typeof(CONTACT).GetField("_pREFERREDLANGUAGE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"PREFERRED_LANGUAGE");
			fieldInfo[25] = new RegistryFieldInfo(typeof(CONTACT).GetField("_rECEIVEMARKETINGEMAIL", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"RECEIVE_MARKETING_EMAIL");
			fieldInfo[26] = new RegistryFieldInfo(typeof(CONTACT).GetField("_sALUTATION", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"SALUTATION");
			fieldInfo[27] = new RegistryFieldInfo(typeof(CONTACT).GetField("_sTATUS", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"STATUS");
			fieldInfo[28] = new RegistryFieldInfo(typeof(CONTACT).GetField("_sUFFIX", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"SUFFIX");
			fieldInfo[29] = new RegistryFieldInfo(typeof(CONTACT).GetField("_tELEPHONE1", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"TELEPHONE_1");
			fieldInfo[30] = new RegistryFieldInfo(typeof(CONTACT).GetField("_tELEPHONE2", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"TELEPHONE_2");
			fieldInfo[31] = new RegistryFieldInfo(typeof(CONTACT).GetField("_uPDATEBY", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"UPDATE_BY");
			fieldInfo[32] = new RegistryFieldInfo(typeof(CONTACT).GetField("_uPDATEDATE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"UPDATE_DATE");
			fieldInfo[33] = new RegistryFieldInfo(typeof(CONTACT).GetField("_uPDATETIME", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"UPDATE_TIME");
			fieldInfo[34] = new RegistryFieldInfo(typeof(CONTACT).GetField("_wEBSITE", BindingFlags.Instance | BindingFlags.NonPublic), /*keyField*/false, /*loadField*/true, /*indirectLoad*/false, /*columnName*/"WEB_SITE");
			// A null base type registers CONTACT as a root persistent class, consistent with the
			// inherited field count of 0.
			Type baseClassType = null;
			// IntIdentity is the single-int key type used by both NewObjectIdInstance overloads
			// and by CopyKeyFieldsFromObjectId.
			Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// Registration ties together the type, its id type, the 35 field descriptors, the base
			// type and the factory method.
			PersistentClassesRegistry.RegisterType(typeof(CONTACT), idType, fieldInfo, baseClassType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// This returns 35 + 0 = 35, the number of slots this class manages including the key.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 35 + OpenAccessEnhancedInheritedFieldCount;
		}
		

		/// <summary>
		/// This always throws. With a single-int key, ids are built by
		/// OpenAccessEnhancedNewObjectIdInstance() instead of copying fields into an existing id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) 
		{
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// This sets _cONTACTCODE from the id's key directly, without going through the setter or
		/// the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) 
		{
			// The cast requires an IntIdentity; any other id type throws InvalidCastException. A
			// null id casts to null and then throws NullReferenceException on getKey.
			Telerik.OpenAccess.RT.OID.IntIdentity localId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._cONTACTCODE = localId.getKey();
		}

		/// <summary>
		/// This builds a new IntIdentity from the current key field. For a CONTACT whose
		/// _cONTACTCODE is 42, the id carries typeof(CONTACT) and 42.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() 
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CONTACT), this._cONTACTCODE);
		}

		/// <summary>
		/// This builds an IntIdentity from a string. Parsing and any error on a malformed string
		/// belong to IntIdentity, not this class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CONTACT), idString);
		}

		/// <summary>
		/// This creates a CONTACT bound to the given state manager with its key taken from id. The
		/// order matters: ReplaceFlags does nothing until a state manager is attached, and the key
		/// copy assigns the field directly afterwards.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) 
		{
			CONTACT result = new CONTACT();
			// Because result is fresh, its state manager is null, so this simply stores the given
			// manager.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// This is called after attaching, so the flags come from the new state manager instead
			// of staying 0.
			result.OpenAccessEnhancedReplaceFlags();
			// Copying the key last writes _cONTACTCODE directly. This avoids the setter, which
			// would otherwise report the change to the just-attached state manager.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// This works like the overload above but sets no key, so _cONTACTCODE stays 0 until it is
		/// assigned or replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) 
		{
			CONTACT result = new CONTACT();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		#endregion

}
}
