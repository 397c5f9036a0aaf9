/*
 * Holds one travel agent record as plain get/set properties: account and description text, ledger
 * and contact numbers, revenue and commission figures, update stamps, tax flags and a linked
 * TAX_CLAss object. None of the setters checks or changes a value, and none marks the record as
 * changed. Callers must set IsModified themselves before ValidateUpdate will accept the record.
 * Validate is the shared check that ValidateUpdate and ValidateInsert build on.
 */
namespace Belsatra
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	
	/// <summary>
	/// Beyond storing values, the only logic is the three validation methods, which all come down
	/// to the ID check in Validate.
	/// </summary>
	public class TRAVEL_AGENT : IExtend
	{
		#region Fields
		private int _tRAVEL_AGENT_ID;
		private string _aCCOUNT_CODE;
		private string _dESCRIPTION;
		private int? _gL_ACCOUNT_CODE;
		private short? _sTATUS;
		private int? _aGENT_CONTACT;
		private int? _bILLING_CONTACT;
		private decimal? _rEVENUE;
		private decimal? _cOMMISSION_TO_PAY;
		private decimal? _cOMMISSION_PAID;
		private short? _cOMPUTE_TYPE;
		private decimal? _cOMMISSION_AMOUNT;
		private decimal? _cOMMISSION_RATE;
		private short? _cOMMISSION_TYPE;
		private DateTime? _uPDATE_DATE;
		private DateTime? _uPDATE_TIME;
		private int? _uPDATE_BY;
		private string _pREFERRED_CURRENCY;
		private string _nOTE;
		private int? _tAX_CLASS_RECORD_NO;
		private short _tAXABLE_5;
		private short _tAXABLE_4;
		private short _tAXABLE_3;
		private short _tAXABLE_2;
		private short _tAXABLE_1;
		/// <summary>
		/// Kept apart from _tAX_CLASS_RECORD_NO; nothing in this class keeps the object and the
		/// number in step.
		/// </summary>
		private TAX_CLAss _tAX_CLAss;
		#endregion
		
		#region IModify
		/// <summary>
		/// Starts false and changes only through the IsModified setter, so a freshly loaded or
		/// edited record counts as unmodified until a caller flags it.
		/// </summary>
		private bool isModified = false;
		
		public bool IsModified
		{
			get { return isModified; }
			set { isModified = value; }
		}
		#endregion
		
		#region IDatabase
		/// <summary>
		/// The class only stores and returns this reference; none of its own methods reads it.
		/// </summary>
		private Model.Database database;
		public Model.Database Database
		{
			get { return this.database; }
			set { this.database = value; }
		}
		#endregion
		
		#region IValidate
		/// <summary>
		/// The only rule is a non-negative ID, so a new object with the default ID of 0 passes, and
		/// an ID of -1 fails.
		/// </summary>
		public bool Validate()
		{
			if (this.TRAVEL_AGENT_ID < 0) return false;
			
			return true;
		}
		#endregion
		
		#region IValidateUpdate
		/// <summary>
		/// Checks the flag before the shared rule, so an unflagged record fails even when its ID is
		/// valid. Example: ID 5 with IsModified false returns false.
		/// </summary>
		public bool ValidateUpdate()
		{
			if (!this.IsModified) return false;
			if (!this.Validate()) return false;
			
			return true;
		}
		#endregion
		
		#region IValidateInsert
		/// <summary>
		/// Unlike ValidateUpdate, this ignores IsModified, so an untouched new object with ID 0 is
		/// accepted.
		/// </summary>
		public bool ValidateInsert()
		{
			if (!this.Validate()) return false;
			
			return true;
		}
		#endregion
		
		#region Properties
		public virtual int TRAVEL_AGENT_ID
		{
			get { return this._tRAVEL_AGENT_ID; }
			set { this._tRAVEL_AGENT_ID = value; }
		}
		
		public virtual string ACCOUNT_CODE
		{
			get { return this._aCCOUNT_CODE; }
			set { this._aCCOUNT_CODE = value; }
		}
		
		public virtual string DESCRIPTION
		{
			get { return this._dESCRIPTION; }
			set { this._dESCRIPTION = value; }
		}
		
		public virtual int? GL_ACCOUNT_CODE
		{
			get { return this._gL_ACCOUNT_CODE; }
			set { this._gL_ACCOUNT_CODE = value; }
		}
		
		public virtual short? STATUS
		{
			get { return this._sTATUS; }
			set { this._sTATUS = value; }
		}
		
		public virtual int? AGENT_CONTACT
		{
			get { return this._aGENT_CONTACT; }
			set { this._aGENT_CONTACT = value; }
		}
		
		public virtual int? BILLING_CONTACT
		{
			get { return this._bILLING_CONTACT; }
			set { this._bILLING_CONTACT = value; }
		}
		
		public virtual decimal? REVENUE
		{
			get { return this._rEVENUE; }
			set { this._rEVENUE = value; }
		}
		
		public virtual decimal? COMMISSION_TO_PAY
		{
			get { return this._cOMMISSION_TO_PAY; }
			set { this._cOMMISSION_TO_PAY = value; }
		}
		
		public virtual decimal? COMMISSION_PAID
		{
			get { return this._cOMMISSION_PAID; }
			set { this._cOMMISSION_PAID = value; }
		}
		
		public virtual short? COMPUTE_TYPE
		{
			get { return this._cOMPUTE_TYPE; }
			set { this._cOMPUTE_TYPE = value; }
		}
		
		public virtual decimal? COMMISSION_AMOUNT
		{
			get { return this._cOMMISSION_AMOUNT; }
			set { this._cOMMISSION_AMOUNT = value; }
		}
		
		public virtual decimal? COMMISSION_RATE
		{
			get { return this._cOMMISSION_RATE; }
			set { this._cOMMISSION_RATE = value; }
		}
		
		public virtual short? COMMISSION_TYPE
		{
			get { return this._cOMMISSION_TYPE; }
			set { this._cOMMISSION_TYPE = value; }
		}
		
		/// <summary>
		/// Date and time are held as two separate nullable values, and nothing here combines them
		/// or fills them on change.
		/// </summary>
		public virtual DateTime? UPDATE_DATE
		{
			get { return this._uPDATE_DATE; }
			set { this._uPDATE_DATE = value; }
		}
		
		public virtual DateTime? UPDATE_TIME
		{
			get { return this._uPDATE_TIME; }
			set { this._uPDATE_TIME = value; }
		}
		
		public virtual int? UPDATE_BY
		{
			get { return this._uPDATE_BY; }
			set { this._uPDATE_BY = value; }
		}
		
		public virtual string PREFERRED_CURRENCY
		{
			get { return this._pREFERRED_CURRENCY; }
			set { this._pREFERRED_CURRENCY = value; }
		}
		
		public virtual string NOTE
		{
			get { return this._nOTE; }
			set { this._nOTE = value; }
		}
		
		public virtual int? TAX_CLASS_RECORD_NO
		{
			get { return this._tAX_CLASS_RECORD_NO; }
			set { this._tAX_CLASS_RECORD_NO = value; }
		}
		
		/// <summary>
		/// The five TAXABLE flags are non-nullable, unlike most fields, so they read 0 rather than
		/// null until set.
		/// </summary>
		public virtual short TAXABLE_5
		{
			get { return this._tAXABLE_5; }
			set { this._tAXABLE_5 = value; }
		}
		
		public virtual short TAXABLE_4
		{
			get { return this._tAXABLE_4; }
			set { this._tAXABLE_4 = value; }
		}
		
		public virtual short TAXABLE_3
		{
			get { return this._tAXABLE_3; }
			set { this._tAXABLE_3 = value; }
		}
		
		public virtual short TAXABLE_2
		{
			get { return this._tAXABLE_2; }
			set { this._tAXABLE_2 = value; }
		}
		
		public virtual short TAXABLE_1
		{
			get { return this._tAXABLE_1; }
			set { this._tAXABLE_1 = value; }
		}
		
		/// <summary>
		/// Setting this does not update TAX_CLASS_RECORD_NO, and setting that number does not
		/// replace this object.
		/// </summary>
		public virtual TAX_CLAss TAX_CLAss
		{
			get { return this._tAX_CLAss; }
			set { this._tAX_CLAss = value; }
		}
		#endregion
		
	}
}
