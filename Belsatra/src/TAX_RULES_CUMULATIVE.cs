/*
 * Holds one record linking a tax rule and a tax configuration, along with creation stamps and the
 * linked objects. Callers choose a validation path by RECORD_NO: zero is the insert path, and a
 * positive value with IsModified set is the update path.
 */
using System; 

namespace Belsatra 
{ 
	public class TAX_RULES_CUMULATIVE : IExtend 
	{ 
		private int _rECORD_NO;
		private Nullable<int> _tAX_RULE_RECORD_NO;
		private Nullable<int> _tAX_CFG_RECORD_NO;
		private Nullable<DateTime> _cREATED_DATE;
		private Nullable<DateTime> _cREATED_TIME;
		private Nullable<int> _cREATED_BY;
		private TAX_RULE _tAX_RULE;
		private TAX_CFG _tAX_CFG;

		public TAX_RULES_CUMULATIVE()
		{ 
			// Update validation fails until a caller sets IsModified to true.
			IsModified = false;
		} 

		#region IExtend
		public bool IsModified { get; set; }

		public Belsatra.Model.Database Database { get; set; }

		public bool Validate()
		{ 
			if( this.RECORD_NO < 0 ) return false;
			return true;
		} 
		public bool ValidateUpdate()
		{ 
			// For example, RECORD_NO 7 with IsModified true passes, while RECORD_NO 0 or -1 fails.
			if(IsModified == true && this.RECORD_NO != 0 && Validate())
				return true;
			return false;
		} 
		public bool ValidateInsert()
		{ 
			   if( this.RECORD_NO != 0 ) return false;
			   if( !Validate() ) return false;
			   else
			   { 
				   try
				   { 
					   // CREATED_DATE and CREATED_TIME receive the same server timestamp, and
					   // CREATED_BY is not set here.
					   System.DateTime createdDateTime = Database.GetDBServerDateTime();
					   this.CREATED_DATE = createdDateTime;
					   this.CREATED_TIME = createdDateTime;
				   } catch {} 
				   return true;
			   } 
		} 
		#endregion 

		public virtual int RECORD_NO
		{ 
			get { return _rECORD_NO; }
			set { _rECORD_NO = value; }
		} 

		public virtual Nullable<int> TAX_RULE_RECORD_NO
		{ 
			get { return _tAX_RULE_RECORD_NO; }
			set { _tAX_RULE_RECORD_NO = value; }
		} 

		public virtual Nullable<int> TAX_CFG_RECORD_NO
		{ 
			get { return _tAX_CFG_RECORD_NO; }
			set { _tAX_CFG_RECORD_NO = value; }
		} 

		public virtual Nullable<DateTime> CREATED_DATE
		{ 
			get { return _cREATED_DATE; }
			set { _cREATED_DATE = value; }
		} 

		public virtual Nullable<DateTime> CREATED_TIME
		{ 
			get { return _cREATED_TIME; }
			set { _cREATED_TIME = value; }
		} 

		public virtual Nullable<int> CREATED_BY
		{ 
			get { return _cREATED_BY; }
			set { _cREATED_BY = value; }
		} 

		public virtual TAX_RULE TAX_RULE
		{ 
			get { return _tAX_RULE; }
			set { _tAX_RULE = value; }
		} 

		public virtual TAX_CFG TAX_CFG
		{ 
			get { return _tAX_CFG; }
			set { _tAX_CFG = value; }
		} 
	} 
} 
