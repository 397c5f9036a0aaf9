/*
 * Holds the column values of a CONTACT record as virtual properties. Each property reads and
 * writes a private field, and its accessors have no logic, so every rule on these values lives in
 * the IExtend half of the partial class. Validate there reads CONTACT_CODE, the names, the type,
 * the status and the numeric flags. It then rewrites CONTACT_TYPE, GENDER and STATUS when they are
 * null or zero. Two list properties expose related mailing records, and the class creates both
 * lists itself.
 */
#pragma warning disable 1591

namespace Belsatra
{
	
	public partial class CONTACT 
	{
		#region Primitive Properties
	
		/// <summary>
		/// Zero marks a new object for ValidateInsert, and ValidateUpdate requires a nonzero value.
		/// A negative value makes Validate throw.
		/// </summary>
		private int _cONTACT_CODE;
		public virtual int CONTACT_CODE
		{
			get
			{
				return this._cONTACT_CODE;
			}
			set
			{
				this._cONTACT_CODE = value;
			}
		}
		
		/// <summary>
		/// Validate accepts only values from 0 to the sum of all Type enum values. For example, if
		/// the members were 1, 2 and 4, any value from 0 to 7 passes. A null or zero value becomes
		/// Guest after the checks.
		/// </summary>
		private System.Nullable<short> _cONTACT_TYPE;
		public virtual System.Nullable<short> CONTACT_TYPE
		{
			get
			{
				return this._cONTACT_TYPE;
			}
			set
			{
				this._cONTACT_TYPE = value;
			}
		}
		
		/// <summary>
		/// A non-null value must cast to a defined Status member, or Validate throws. Null becomes
		/// ACTIVE_RECORD once the checks pass.
		/// </summary>
		private System.Nullable<short> _sTATUS;
		public virtual System.Nullable<short> STATUS
		{
			get
			{
				return this._sTATUS;
			}
			set
			{
				this._sTATUS = value;
			}
		}
		
		private string _sALUTATION;
		public virtual string SALUTATION
		{
			get
			{
				return this._sALUTATION;
			}
			set
			{
				this._sALUTATION = value;
			}
		}
		
		/// <summary>
		/// Validate throws if this is null, empty or only whitespace.
		/// </summary>
		private string _fIRST_NAME;
		public virtual string FIRST_NAME
		{
			get
			{
				return this._fIRST_NAME;
			}
			set
			{
				this._fIRST_NAME = value;
			}
		}
		
		/// <summary>
		/// Nullable single character, which Validate does not check.
		/// </summary>
		private System.Nullable<char> _mIDDLE_INITIAL;
		public virtual System.Nullable<char> MIDDLE_INITIAL
		{
			get
			{
				return this._mIDDLE_INITIAL;
			}
			set
			{
				this._mIDDLE_INITIAL = value;
			}
		}
		
		/// <summary>
		/// Like FIRST_NAME, Validate throws if this is null, empty or only whitespace.
		/// </summary>
		private string _lAST_NAME;
		public virtual string LAST_NAME
		{
			get
			{
				return this._lAST_NAME;
			}
			set
			{
				this._lAST_NAME = value;
			}
		}
		
		private string _sUFFIX;
		public virtual string SUFFIX
		{
			get
			{
				return this._sUFFIX;
			}
			set
			{
				this._sUFFIX = value;
			}
		}
		
		/// <summary>
		/// No validation is applied, so any date or null is kept as set.
		/// </summary>
		private System.Nullable<System.DateTime> _bIRTH_DATE;
		public virtual System.Nullable<System.DateTime> BIRTH_DATE
		{
			get
			{
				return this._bIRTH_DATE;
			}
			set
			{
				this._bIRTH_DATE = value;
			}
		}
		
		/// <summary>
		/// Plain nullable number, which Validate does not read.
		/// </summary>
		private System.Nullable<int> _cOMPANY_CODE;
		public virtual System.Nullable<int> COMPANY_CODE
		{
			get
			{
				return this._cOMPANY_CODE;
			}
			set
			{
				this._cOMPANY_CODE = value;
			}
		}
		
		private string _aDDRESS_LINE_1;
		public virtual string ADDRESS_LINE_1
		{
			get
			{
				return this._aDDRESS_LINE_1;
			}
			set
			{
				this._aDDRESS_LINE_1 = value;
			}
		}
		
		private string _aDDRESS_LINE_2;
		public virtual string ADDRESS_LINE_2
		{
			get
			{
				return this._aDDRESS_LINE_2;
			}
			set
			{
				this._aDDRESS_LINE_2 = value;
			}
		}
		
		private System.Nullable<int> _cITY_ID;
		public virtual System.Nullable<int> CITY_ID
		{
			get
			{
				return this._cITY_ID;
			}
			set
			{
				this._cITY_ID = value;
			}
		}
		
		private string _pOSTAL_CODE;
		public virtual string POSTAL_CODE
		{
			get
			{
				return this._pOSTAL_CODE;
			}
			set
			{
				this._pOSTAL_CODE = value;
			}
		}
		
		private string _tELEPHONE_1;
		public virtual string TELEPHONE_1
		{
			get
			{
				return this._tELEPHONE_1;
			}
			set
			{
				this._tELEPHONE_1 = value;
			}
		}
		
		private string _tELEPHONE_2;
		public virtual string TELEPHONE_2
		{
			get
			{
				return this._tELEPHONE_2;
			}
			set
			{
				this._tELEPHONE_2 = value;
			}
		}
		
		private string _eXTENSION;
		public virtual string EXTENSION
		{
			get
			{
				return this._eXTENSION;
			}
			set
			{
				this._eXTENSION = value;
			}
		}
		
		private string _fAX;
		public virtual string FAX
		{
			get
			{
				return this._fAX;
			}
			set
			{
				this._fAX = value;
			}
		}
		
		private string _eMAIL_ADDRESS;
		public virtual string EMAIL_ADDRESS
		{
			get
			{
				return this._eMAIL_ADDRESS;
			}
			set
			{
				this._eMAIL_ADDRESS = value;
			}
		}
		
		private string _wEB_SITE;
		public virtual string WEB_SITE
		{
			get
			{
				return this._wEB_SITE;
			}
			set
			{
				this._wEB_SITE = value;
			}
		}
		
		/// <summary>
		/// Validate replaces null or zero with 2 and accepts every other value unchanged.
		/// </summary>
		private System.Nullable<short> _gENDER;
		public virtual System.Nullable<short> GENDER
		{
			get
			{
				return this._gENDER;
			}
			set
			{
				this._gENDER = value;
			}
		}
		
		private string _pREFERRED_LANGUAGE;
		public virtual string PREFERRED_LANGUAGE
		{
			get
			{
				return this._pREFERRED_LANGUAGE;
			}
			set
			{
				this._pREFERRED_LANGUAGE = value;
			}
		}
		
		private string _pREFERRED_CURRENCY;
		public virtual string PREFERRED_CURRENCY
		{
			get
			{
				return this._pREFERRED_CURRENCY;
			}
			set
			{
				this._pREFERRED_CURRENCY = value;
			}
		}
		
		/// <summary>
		/// Non-nullable, so it starts at 0. A negative value makes Validate throw.
		/// </summary>
		private int _mC_RECORD_NO;
		public virtual int MC_RECORD_NO
		{
			get
			{
				return this._mC_RECORD_NO;
			}
			set
			{
				this._mC_RECORD_NO = value;
			}
		}
		
		private string _nOTES;
		public virtual string NOTES
		{
			get
			{
				return this._nOTES;
			}
			set
			{
				this._nOTES = value;
			}
		}
		
		/// <summary>
		/// Nullable short flag that Validate neither checks nor defaults.
		/// </summary>
		private System.Nullable<short> _iS_NOTE_POPUP;
		public virtual System.Nullable<short> IS_NOTE_POPUP
		{
			get
			{
				return this._iS_NOTE_POPUP;
			}
			set
			{
				this._iS_NOTE_POPUP = value;
			}
		}
		
		/// <summary>
		/// Date and time are held in two separate nullable DateTime properties. Nothing in this
		/// class keeps them in step with each other.
		/// </summary>
		private System.Nullable<System.DateTime> _uPDATE_DATE;
		public virtual System.Nullable<System.DateTime> UPDATE_DATE
		{
			get
			{
				return this._uPDATE_DATE;
			}
			set
			{
				this._uPDATE_DATE = value;
			}
		}
		
		private System.Nullable<System.DateTime> _uPDATE_TIME;
		public virtual System.Nullable<System.DateTime> UPDATE_TIME
		{
			get
			{
				return this._uPDATE_TIME;
			}
			set
			{
				this._uPDATE_TIME = value;
			}
		}
		
		private System.Nullable<int> _uPDATE_BY;
		public virtual System.Nullable<int> UPDATE_BY
		{
			get
			{
				return this._uPDATE_BY;
			}
			set
			{
				this._uPDATE_BY = value;
			}
		}
		
		private System.Nullable<short> _lAST_DRAWER;
		public virtual System.Nullable<short> LAST_DRAWER
		{
			get
			{
				return this._lAST_DRAWER;
			}
			set
			{
				this._lAST_DRAWER = value;
			}
		}
		
		private System.Nullable<int> _eXTERNAL_ID;
		public virtual System.Nullable<int> EXTERNAL_ID
		{
			get
			{
				return this._eXTERNAL_ID;
			}
			set
			{
				this._eXTERNAL_ID = value;
			}
		}
		
		/// <summary>
		/// Nullable short flag that Validate leaves untouched.
		/// </summary>
		private System.Nullable<short> _iS_REPLICATED;
		public virtual System.Nullable<short> IS_REPLICATED
		{
			get
			{
				return this._iS_REPLICATED;
			}
			set
			{
				this._iS_REPLICATED = value;
			}
		}
		
		private System.Nullable<short> _hAS_LOGIN;
		public virtual System.Nullable<short> HAS_LOGIN
		{
			get
			{
				return this._hAS_LOGIN;
			}
			set
			{
				this._hAS_LOGIN = value;
			}
		}
		
		/// <summary>
		/// Non-nullable short flag. Validate rejects negative values and accepts zero and every
		/// positive value.
		/// </summary>
		private short _eMAIL_INVOICE_AUTOMATICALLY;
		public virtual short EMAIL_INVOICE_AUTOMATICALLY
		{
			get
			{
				return this._eMAIL_INVOICE_AUTOMATICALLY;
			}
			set
			{
				this._eMAIL_INVOICE_AUTOMATICALLY = value;
			}
		}
		
		/// <summary>
		/// Same rule as EMAIL_INVOICE_AUTOMATICALLY: a negative value makes Validate throw.
		/// </summary>
		private short _rECEIVE_MARKETING_EMAIL;
		public virtual short RECEIVE_MARKETING_EMAIL
		{
			get
			{
				return this._rECEIVE_MARKETING_EMAIL;
			}
			set
			{
				this._rECEIVE_MARKETING_EMAIL = value;
			}
		}
		#endregion
	
		#region Source Specific Properties
		#endregion
	
		#region Navigation Properties
	
		/// <summary>
		/// The list is created with the object, and the property has only a getter. So it is never
		/// null on a new instance, and callers change its contents in place rather than replacing
		/// it.
		/// </summary>
		private System.Collections.Generic.IList<MAILING_REPLICATION> _mAILING_REPLICATIONs = new System.Collections.Generic.List<MAILING_REPLICATION>();
		public virtual System.Collections.Generic.IList<MAILING_REPLICATION> MAILING_REPLICATIONs
		{
			get
			{
				return this._mAILING_REPLICATIONs;
			}
		}
		
		/// <summary>
		/// Same pattern as MAILING_REPLICATIONs: created up front, exposed read-only, and changed
		/// only through the list's own methods.
		/// </summary>
		private System.Collections.Generic.IList<MAILING_CONTACT_GROUP> _mAILING_CONTACT_GROUPs = new System.Collections.Generic.List<MAILING_CONTACT_GROUP>();
		public virtual System.Collections.Generic.IList<MAILING_CONTACT_GROUP> MAILING_CONTACT_GROUPs
		{
			get
			{
				return this._mAILING_CONTACT_GROUPs;
			}
		}
		#endregion
	
	}
	
}
#pragma warning restore 1591
