/*
 * Holds one persistent row of many nullable columns, exposing each through a virtual property
 * whose getter and setter call an OpenAccessEnhancedGet_/OpenAccessEnhancedSet_ pair, passing
 * this, instead of touching the backing field. Before saving, callers run ValidateInsert for a new
 * row, which requires RECORD_NO to be zero, or ValidateUpdate for an existing row, which requires
 * IsModified to be true and RECORD_NO to be nonzero; both then call Validate. Validate rejects a
 * negative RECORD_NO and otherwise fills defaults and stamps cancel, reservation and update times
 * from the server clock that the Database property supplies. Database and IsModified are plain
 * state set from outside, and the constructor sets IsModified to false.
 */
namespace Belsatra
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing.Design;
	using System.Linq.Expressions;
	using System.Web.UI.Design;
	using System.Web.UI.WebControls;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;

	
	public partial class MASTER_DETAIL: Belsatra.IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		
		#region Data members
		
		/// <summary>
		/// Non-nullable key that drives the insert/update split: zero means the row has not been
		/// stored yet, which ValidateInsert demands and ValidateUpdate refuses, and Validate
		/// rejects any negative value.
		/// </summary>
		private int _rECORD_NO;
		private System.Nullable<int> _mASTER_CODE;
		private System.Nullable<int> _iTEM_NUMBER;
		private string _nEWTRADE_TRANSACTION;
		private System.Nullable<short> _iS_MASTER_FOLIO;
		/// <summary>
		/// Nullable folio letter; Validate writes 'A' here when it holds no value, so after a
		/// successful Validate it is never null.
		/// </summary>
		private System.Nullable<char> _mASTER_FOLIO;
		private System.Nullable<int> _fOLIO_CODE;
		private string _gROUP_CODE;
		private System.Nullable<int> _cITY_LEDGER_CODE;
		private System.Nullable<short> _aCCEPT_INTERFACE_CHARGES;
		private System.Nullable<short> _rESERVATION_TYPE;
		/// <summary>
		/// Reservation stamp pair; Validate writes one server DateTime into both fields at once, so
		/// the date and time halves carry the same full value rather than split parts.
		/// </summary>
		private System.Nullable<System.DateTime> _rESERVATION_DATE;
		private System.Nullable<System.DateTime> _rESERVATION_TIME;
		private System.Nullable<int> _rESERVATION_BY;
		/// <summary>
		/// Cancel stamp pair, filled by Validate only when a canceller is recorded in _cANCEL_BY
		/// and no cancel date exists yet.
		/// </summary>
		private System.Nullable<System.DateTime> _cANCEL_DATE;
		private System.Nullable<System.DateTime> _cANCEL_TIME;
		private System.Nullable<int> _cANCEL_BY;
		private string _cANCEL_NUMBER;
		private System.Nullable<System.DateTime> _cHECK_IN_DATE;
		private System.Nullable<System.DateTime> _cHECK_IN_TIME;
		private System.Nullable<int> _cHECK_IN_BY;
		private System.Nullable<System.DateTime> _cHECK_IN_TIME_EXPECTED;
		private System.Nullable<System.DateTime> _cHECK_IN_DATE_ORIGINAL;
		private System.Nullable<System.DateTime> _cHECK_OUT_DATE;
		private System.Nullable<System.DateTime> _cHECK_OUT_TIME;
		private System.Nullable<int> _cHECK_OUT_BY;
		private System.Nullable<System.DateTime> _cHECK_OUT_DATE_EXPECTED;
		private System.Nullable<System.DateTime> _cHECK_OUT_TIME_EXPECTED;
		/// <summary>
		/// Four proportion slots; Validate puts 100 in the first slot only when all four are null,
		/// and never checks what they add up to.
		/// </summary>
		private System.Nullable<decimal> _pROPORTIONS_1;
		private System.Nullable<decimal> _pROPORTIONS_2;
		private System.Nullable<decimal> _pROPORTIONS_3;
		private System.Nullable<decimal> _pROPORTIONS_4;
		private System.Nullable<short> _nUMBER_KEYS;
		private System.Nullable<short> _nUMBER_AUTOMOBILES;
		private string _lICENSE_NUMBER_1;
		private string _lICENSE_NUMBER_2;
		private string _lICENSE_NUMBER_3;
		private string _lICENSE_NUMBER_4;
		private string _lICENSE_PROVINCE_1;
		private string _lICENSE_PROVINCE_2;
		private string _lICENSE_PROVINCE_3;
		private string _lICENSE_PROVINCE_4;
		private System.Nullable<short> _tELEPHONE_RATE;
		private System.Nullable<short> _tELEPHONE_LEVEL;
		private System.Nullable<short> _tELEPHONE_MESSAGES;
		private string _uSER_FIELD_1;
		private string _uSER_FIELD_2;
		private string _uSER_FIELD_3;
		private string _uSER_FIELD_4;
		private string _rOOM_NUMBER;
		private string _pREVIOUS_ROOM;
		private System.Nullable<short> _lOCK_ROOM;
		private System.Nullable<System.DateTime> _mOVE_DATE;
		private System.Nullable<System.DateTime> _mOVE_TIME;
		private string _rOOM_TYPE;
		/// <summary>
		/// Copy of the room type taken by Validate when this holds an empty string; a null value
		/// does not match the string.Empty test and is left as is.
		/// </summary>
		private string _rOOM_TYPE_ORIGINAL;
		private System.Nullable<int> _cANCEL_RAISON_NUMBER;
		private string _rATE_TYPE;
		private string _pACKAGE_CODE_1;
		private System.Nullable<short> _pACKAGE_1_ADULTS;
		private System.Nullable<short> _pACKAGE_1_TEENS;
		private System.Nullable<short> _pACKAGE_1_CHILDREN;
		private System.Nullable<char> _pACKAGE_1_SUB_FOLIO;
		private string _pACKAGE_CODE_2;
		private System.Nullable<short> _pACKAGE_2_ADULTS;
		private System.Nullable<short> _pACKAGE_2_TEENS;
		private System.Nullable<short> _pACKAGE_2_CHILDREN;
		private System.Nullable<char> _pACKAGE_2_SUB_FOLIO;
		private System.Nullable<int> _cONTACT_CODE;
		/// <summary>
		/// Non-nullable like _rECORD_NO, so it reads 0 when never assigned; none of the validation
		/// methods look at it.
		/// </summary>
		private int _mC_RECORD_NO;
		private string _hOLD_TYPE_CODE_A;
		private string _hOLD_TYPE_CODE_B;
		private string _hOLD_TYPE_CODE_C;
		private string _hOLD_TYPE_CODE_D;
		private string _sUB_FOLIO_LABEL_A;
		private string _sUB_FOLIO_LABEL_B;
		private string _sUB_FOLIO_LABEL_C;
		private string _sUB_FOLIO_LABEL_D;
		private System.Nullable<char> _sUB_FOLIO_INCIDENTAL;
		private System.Nullable<decimal> _tOTAL_AMOUNT_A;
		private System.Nullable<decimal> _tOTAL_AMOUNT_B;
		private System.Nullable<decimal> _tOTAL_AMOUNT_C;
		private System.Nullable<decimal> _tOTAL_AMOUNT_D;
		private System.Nullable<int> _dEPOSIT_CODE;
		private System.Nullable<decimal> _dEPOSIT_AMOUNT;
		private System.Nullable<int> _dISCOUNT_CODE;
		private System.Nullable<decimal> _dISCOUNT;
		private System.Nullable<short> _nUMBER_ADULTS;
		private System.Nullable<short> _nUMBER_TEENS;
		private System.Nullable<short> _nUMBER_CHILDREN;
		private System.Nullable<short> _nUMBER_NIGHTS;
		private string _nOTES;
		private System.Nullable<short> _iS_NOTE_POPUP;
		private string _hOUSEKEEPING_NOTE;
		/// <summary>
		/// Update stamp pair, rewritten with the server time on every Validate call whose clock
		/// read succeeds, including calls made through ValidateInsert and ValidateUpdate.
		/// </summary>
		private System.Nullable<System.DateTime> _uPDATE_DATE;
		private System.Nullable<System.DateTime> _uPDATE_TIME;
		private System.Nullable<int> _uPDATE_BY;
		private string _wORKSTATION;
		private System.Nullable<short> _cOMPUTE_TA_COMMISSION;
		private string _cONTACT_FIRST_NAME;
		private string _cONTACT_LAST_NAME;
		/// <summary>
		/// Unlike the other short flags this one is not nullable, so an unset value is 0 rather
		/// than null.
		/// </summary>
		private short _iS_DESK_FOLIO;
		private string _tRAVEL_AGENT;
		
		/// <summary>
		/// Gate for ValidateUpdate; nothing in this class sets it to true, so the caller must set
		/// IsModified after editing or the update check returns false.
		/// </summary>
		bool isModified;
		
		
		/// <summary>
		/// Source of the server clock used by Validate; it must be assigned before Validate for any
		/// stamp to be written, because a null reference throws inside the try blocks and is
		/// swallowed.
		/// </summary>
		Belsatra.Model.Database database;
				public Belsatra.Model.Database Database{get { return database; }set { database = value;} }
				
		
		
		
		/// <summary>
		/// Starts every new instance as unmodified, so a fresh object fails ValidateUpdate until
		/// IsModified is set; the two child lists are already initialized by their field
		/// initializers.
		/// </summary>
		public MASTER_DETAIL()
		
		{
			
			isModified = false;
			
		}
		
		/// <summary>
		/// Plain flag with no side effects; setting it does not touch any persistent field.
		/// </summary>
		public bool IsModified { get { return isModified; } set { isModified = value; } }
		
		

		
		/// <summary>
		/// Returns false only for a negative RECORD_NO and true otherwise, so it doubles as a
		/// normalizer: every later step changes fields in place, and calling it twice re-stamps the
		/// update time but leaves the other defaults as they were set the first time.
		/// </summary>
		public bool Validate()
		{
						// This check runs before any field is changed, so a false result leaves
						// the object exactly as the caller left it.
						if(RECORD_NO < 0)
			    		  return false;
						// Default folio letter; an existing letter, including any other character,
						// is kept.
						if(!MASTER_FOLIO.HasValue)
			    		  MASTER_FOLIO = 'A';
						// Example: all four slots null gives PROPORTIONS_1 = 100 and slots 2 to 4
						// stay null; if only PROPORTIONS_3 is 25 the test fails and nothing is
						// written.
						if(!PROPORTIONS_1.HasValue && !PROPORTIONS_2.HasValue && !PROPORTIONS_3.HasValue && !PROPORTIONS_4.HasValue)
			    		  PROPORTIONS_1 = (decimal)100.0;
						// Reference equality on strings here compares content, so any empty
						// ROOM_TYPE_ORIGINAL takes the current ROOM_TYPE, which may itself be null
						// or empty.
						if(ROOM_TYPE_ORIGINAL == string.Empty)
			    		  ROOM_TYPE_ORIGINAL = this.ROOM_TYPE;
						// The test uses CANCEL_DATE alone; a row that already has a cancel date
						// but no cancel time keeps its time null, and a row with no canceller is
						// never stamped even if other cancel fields are set.
						if(CANCEL_BY != null && CANCEL_DATE == null)
						{
			    		 // The empty catch swallows any failure, including a null Database,
			    		 // leaving both cancel fields null while Validate still goes on and
			    		 // returns true.
			    		 try
			    		 {
			    		 // One clock read feeds both fields, so the date and time properties hold
			    		 // the identical DateTime, e.g. server time T goes into CANCEL_DATE and
			    		 // CANCEL_TIME alike.
			    		 var dt = Database.GetDBServerDateTime();
			    		 CANCEL_DATE = dt;
			    		 CANCEL_TIME = dt;
			    		 }
			    		 catch
			    		 {
			    		 }
						}
						// Stamped only once: the first successful Validate fills both reservation
						// fields with server time T, and later calls see a non-null date and leave
						// T in place; an existing date with a null time stays that way.
						if(RESERVATION_DATE == null)
						{
			    		 // As with the cancel stamp, a failed clock read leaves RESERVATION_DATE
			    		 // null, so the next Validate call will try again.
			    		 try
			    		 {
			    		 var dt = Database.GetDBServerDateTime();
			    		 RESERVATION_DATE = dt;
			    		 RESERVATION_TIME = dt;
			    		 }
			    		 catch
			    		 {
			    		 }
						}
						// Unlike the two stamps above this block has no condition, so every
						// Validate call overwrites the update date and time with a fresh server
						// read, and a failed read keeps the previous values.
						try
						{
			   					// A separate clock read from the ones above, so on a single call
			   					// the update time can differ slightly from a reservation or cancel
			   					// time set in the same pass.
			   					var dt = Database.GetDBServerDateTime();
			   					UPDATE_DATE = dt;
			   					UPDATE_TIME = dt;
						}
						catch
						{
						}
			// Reached even when every clock read failed, so true means only that RECORD_NO was not
			// negative.
			return true;
		}
		
		/// <summary>
		/// Update path: returns false without touching any field when the row is unmodified or has
		/// no key, and only then runs Validate with its defaults and stamps.
		/// </summary>
		public bool ValidateUpdate()
		{
			// Checked first so an unmodified object is rejected before Validate can rewrite its
			// update stamp.
			if(!IsModified)
			    return false;
			// A zero key marks a row that was never inserted; example: RECORD_NO 0 returns false
			// here, while RECORD_NO -5 passes this test and is then rejected by Validate.
			if(RECORD_NO == 0)
			 return false;
			// Validate can only fail here for a negative key, since zero was already excluded.
			if(!Validate())
			 return false;
			return true;
		}
		
		/// <summary>
		/// Insert path: requires the key to still be zero and does not look at IsModified, so a
		/// freshly constructed object with default fields passes and gets its defaults and stamps
		/// from Validate.
		/// </summary>
		public bool ValidateInsert()
		{
			// Any nonzero key, positive or negative, returns false before Validate runs, so a
			// rejected insert leaves all fields unchanged.
			if(RECORD_NO != 0)
			 return false;
			// With the key known to be zero, Validate always returns true here, so this path
			// returns true for every zero-key row.
			if(!Validate())
			 return false;
			return true;
		}

		/// <summary>
		/// Child collections start as empty List instances, so code reading them right after
		/// construction gets an empty list rather than null.
		/// </summary>
		private System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy> _mASTER_DETAIL_AMENITies = new System.Collections.Generic.List<Belsatra.MASTER_DETAIL_AMENITy>();
		/// <summary>
		/// Same pattern as the list above: one empty list per instance, never shared between
		/// objects.
		/// </summary>
		private System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_INTERFACE> _mASTER_DETAIL_INTERFACEs = new System.Collections.Generic.List<Belsatra.MASTER_DETAIL_INTERFACE>();		
		
		#endregion


				/// <summary>
				/// Reads go through OpenAccessEnhancedGet_rECORD_NO and writes through
				/// OpenAccessEnhancedSet_rECORD_NO with this as the instance, not through
				/// _rECORD_NO; the validation methods read the key only through this property.
				/// </summary>
				public virtual int RECORD_NO
				{
				get
				{
					return OpenAccessEnhancedGet_rECORD_NO (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rECORD_NO (this, value);
				}
				}
				public virtual System.Nullable<int> MASTER_CODE
				{
				get
				{
					return OpenAccessEnhancedGet_mASTER_CODE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_mASTER_CODE (this, value);
				}
				}
				public virtual System.Nullable<int> ITEM_NUMBER
				{
				get
				{
					return OpenAccessEnhancedGet_iTEM_NUMBER (this);
				}
				set 
				{
					OpenAccessEnhancedSet_iTEM_NUMBER (this, value);
				}
				}
				public virtual string NEWTRADE_TRANSACTION
				{
				get
				{
					return OpenAccessEnhancedGet_nEWTRADE_TRANSACTION (this);
				}
				set 
				{
					OpenAccessEnhancedSet_nEWTRADE_TRANSACTION (this, value);
				}
				}
				public virtual System.Nullable<short> IS_MASTER_FOLIO
				{
				get
				{
					return OpenAccessEnhancedGet_iS_MASTER_FOLIO (this);
				}
				set 
				{
					OpenAccessEnhancedSet_iS_MASTER_FOLIO (this, value);
				}
				}
				/// <summary>
				/// Validate assigns 'A' through this setter when the getter reports no value, so
				/// the default passes through the same enhanced accessor as any caller write.
				/// </summary>
				public virtual System.Nullable<char> MASTER_FOLIO
				{
				get
				{
					return OpenAccessEnhancedGet_mASTER_FOLIO (this);
				}
				set 
				{
					OpenAccessEnhancedSet_mASTER_FOLIO (this, value);
				}
				}
				public virtual System.Nullable<int> FOLIO_CODE
				{
				get
				{
					return OpenAccessEnhancedGet_fOLIO_CODE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_fOLIO_CODE (this, value);
				}
				}
				public virtual string GROUP_CODE
				{
				get
				{
					return OpenAccessEnhancedGet_gROUP_CODE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_gROUP_CODE (this, value);
				}
				}
				public virtual System.Nullable<int> CITY_LEDGER_CODE
				{
				get
				{
					return OpenAccessEnhancedGet_cITY_LEDGER_CODE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cITY_LEDGER_CODE (this, value);
				}
				}
				public virtual System.Nullable<short> ACCEPT_INTERFACE_CHARGES
				{
				get
				{
					return OpenAccessEnhancedGet_aCCEPT_INTERFACE_CHARGES (this);
				}
				set 
				{
					OpenAccessEnhancedSet_aCCEPT_INTERFACE_CHARGES (this, value);
				}
				}
				public virtual System.Nullable<short> RESERVATION_TYPE
				{
				get
				{
					return OpenAccessEnhancedGet_rESERVATION_TYPE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rESERVATION_TYPE (this, value);
				}
				}
				/// <summary>
				/// Validate tests this getter for null to decide whether to stamp; a caller that
				/// sets it beforehand keeps its own value on insert and update.
				/// </summary>
				public virtual System.Nullable<System.DateTime> RESERVATION_DATE
				{
				get
				{
					return OpenAccessEnhancedGet_rESERVATION_DATE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rESERVATION_DATE (this, value);
				}
				}
				/// <summary>
				/// Written by Validate only together with RESERVATION_DATE and never checked on its
				/// own.
				/// </summary>
				public virtual System.Nullable<System.DateTime> RESERVATION_TIME
				{
				get
				{
					return OpenAccessEnhancedGet_rESERVATION_TIME (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rESERVATION_TIME (this, value);
				}
				}
				public virtual System.Nullable<int> RESERVATION_BY
				{
				get
				{
					return OpenAccessEnhancedGet_rESERVATION_BY (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rESERVATION_BY (this, value);
				}
				}
				/// <summary>
				/// Its null state, not CANCEL_TIME, decides whether Validate stamps the
				/// cancellation.
				/// </summary>
				public virtual System.Nullable<System.DateTime> CANCEL_DATE
				{
				get
				{
					return OpenAccessEnhancedGet_cANCEL_DATE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cANCEL_DATE (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> CANCEL_TIME
				{
				get
				{
					return OpenAccessEnhancedGet_cANCEL_TIME (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cANCEL_TIME (this, value);
				}
				}
				/// <summary>
				/// A non-null value here is what makes Validate stamp the cancel date and time,
				/// provided CANCEL_DATE is still null.
				/// </summary>
				public virtual System.Nullable<int> CANCEL_BY
				{
				get
				{
					return OpenAccessEnhancedGet_cANCEL_BY (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cANCEL_BY (this, value);
				}
				}
				public virtual string CANCEL_NUMBER
				{
				get
				{
					return OpenAccessEnhancedGet_cANCEL_NUMBER (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cANCEL_NUMBER (this, value);
				}
				}
				/// <summary>
				/// Validate leaves the check-in fields untouched; they hold only what callers set
				/// through these setters.
				/// </summary>
				public virtual System.Nullable<System.DateTime> CHECK_IN_DATE
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_IN_DATE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_IN_DATE (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> CHECK_IN_TIME
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_IN_TIME (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_IN_TIME (this, value);
				}
				}
				public virtual System.Nullable<int> CHECK_IN_BY
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_IN_BY (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_IN_BY (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> CHECK_IN_TIME_EXPECTED
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_IN_TIME_EXPECTED (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_IN_TIME_EXPECTED (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> CHECK_IN_DATE_ORIGINAL
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_IN_DATE_ORIGINAL (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_IN_DATE_ORIGINAL (this, value);
				}
				}
				/// <summary>
				/// Like check-in, the check-out fields are never defaulted or stamped by the
				/// validation methods.
				/// </summary>
				public virtual System.Nullable<System.DateTime> CHECK_OUT_DATE
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_OUT_DATE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_OUT_DATE (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> CHECK_OUT_TIME
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_OUT_TIME (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_OUT_TIME (this, value);
				}
				}
				public virtual System.Nullable<int> CHECK_OUT_BY
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_OUT_BY (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_OUT_BY (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> CHECK_OUT_DATE_EXPECTED
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_OUT_DATE_EXPECTED (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_OUT_DATE_EXPECTED (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> CHECK_OUT_TIME_EXPECTED
				{
				get
				{
					return OpenAccessEnhancedGet_cHECK_OUT_TIME_EXPECTED (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cHECK_OUT_TIME_EXPECTED (this, value);
				}
				}
				/// <summary>
				/// Receives the 100 default from Validate when all four proportion properties are
				/// null.
				/// </summary>
				public virtual System.Nullable<decimal> PROPORTIONS_1
				{
				get
				{
					return OpenAccessEnhancedGet_pROPORTIONS_1 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pROPORTIONS_1 (this, value);
				}
				}
				public virtual System.Nullable<decimal> PROPORTIONS_2
				{
				get
				{
					return OpenAccessEnhancedGet_pROPORTIONS_2 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pROPORTIONS_2 (this, value);
				}
				}
				public virtual System.Nullable<decimal> PROPORTIONS_3
				{
				get
				{
					return OpenAccessEnhancedGet_pROPORTIONS_3 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pROPORTIONS_3 (this, value);
				}
				}
				/// <summary>
				/// Last of the four slots that Validate inspects together; setting any one of them
				/// suppresses the default in PROPORTIONS_1.
				/// </summary>
				public virtual System.Nullable<decimal> PROPORTIONS_4
				{
				get
				{
					return OpenAccessEnhancedGet_pROPORTIONS_4 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pROPORTIONS_4 (this, value);
				}
				}
				public virtual System.Nullable<short> NUMBER_KEYS
				{
				get
				{
					return OpenAccessEnhancedGet_nUMBER_KEYS (this);
				}
				set 
				{
					OpenAccessEnhancedSet_nUMBER_KEYS (this, value);
				}
				}
				public virtual System.Nullable<short> NUMBER_AUTOMOBILES
				{
				get
				{
					return OpenAccessEnhancedGet_nUMBER_AUTOMOBILES (this);
				}
				set 
				{
					OpenAccessEnhancedSet_nUMBER_AUTOMOBILES (this, value);
				}
				}
				public virtual string LICENSE_NUMBER_1
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_NUMBER_1 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_NUMBER_1 (this, value);
				}
				}
				public virtual string LICENSE_NUMBER_2
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_NUMBER_2 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_NUMBER_2 (this, value);
				}
				}
				public virtual string LICENSE_NUMBER_3
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_NUMBER_3 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_NUMBER_3 (this, value);
				}
				}
				public virtual string LICENSE_NUMBER_4
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_NUMBER_4 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_NUMBER_4 (this, value);
				}
				}
				public virtual string LICENSE_PROVINCE_1
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_PROVINCE_1 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_PROVINCE_1 (this, value);
				}
				}
				public virtual string LICENSE_PROVINCE_2
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_PROVINCE_2 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_PROVINCE_2 (this, value);
				}
				}
				public virtual string LICENSE_PROVINCE_3
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_PROVINCE_3 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_PROVINCE_3 (this, value);
				}
				}
				public virtual string LICENSE_PROVINCE_4
				{
				get
				{
					return OpenAccessEnhancedGet_lICENSE_PROVINCE_4 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lICENSE_PROVINCE_4 (this, value);
				}
				}
				public virtual System.Nullable<short> TELEPHONE_RATE
				{
				get
				{
					return OpenAccessEnhancedGet_tELEPHONE_RATE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_tELEPHONE_RATE (this, value);
				}
				}
				public virtual System.Nullable<short> TELEPHONE_LEVEL
				{
				get
				{
					return OpenAccessEnhancedGet_tELEPHONE_LEVEL (this);
				}
				set 
				{
					OpenAccessEnhancedSet_tELEPHONE_LEVEL (this, value);
				}
				}
				public virtual System.Nullable<short> TELEPHONE_MESSAGES
				{
				get
				{
					return OpenAccessEnhancedGet_tELEPHONE_MESSAGES (this);
				}
				set 
				{
					OpenAccessEnhancedSet_tELEPHONE_MESSAGES (this, value);
				}
				}
				public virtual string USER_FIELD_1
				{
				get
				{
					return OpenAccessEnhancedGet_uSER_FIELD_1 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_uSER_FIELD_1 (this, value);
				}
				}
				public virtual string USER_FIELD_2
				{
				get
				{
					return OpenAccessEnhancedGet_uSER_FIELD_2 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_uSER_FIELD_2 (this, value);
				}
				}
				public virtual string USER_FIELD_3
				{
				get
				{
					return OpenAccessEnhancedGet_uSER_FIELD_3 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_uSER_FIELD_3 (this, value);
				}
				}
				public virtual string USER_FIELD_4
				{
				get
				{
					return OpenAccessEnhancedGet_uSER_FIELD_4 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_uSER_FIELD_4 (this, value);
				}
				}
				public virtual string ROOM_NUMBER
				{
				get
				{
					return OpenAccessEnhancedGet_rOOM_NUMBER (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rOOM_NUMBER (this, value);
				}
				}
				public virtual string PREVIOUS_ROOM
				{
				get
				{
					return OpenAccessEnhancedGet_pREVIOUS_ROOM (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pREVIOUS_ROOM (this, value);
				}
				}
				public virtual System.Nullable<short> LOCK_ROOM
				{
				get
				{
					return OpenAccessEnhancedGet_lOCK_ROOM (this);
				}
				set 
				{
					OpenAccessEnhancedSet_lOCK_ROOM (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> MOVE_DATE
				{
				get
				{
					return OpenAccessEnhancedGet_mOVE_DATE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_mOVE_DATE (this, value);
				}
				}
				public virtual System.Nullable<System.DateTime> MOVE_TIME
				{
				get
				{
					return OpenAccessEnhancedGet_mOVE_TIME (this);
				}
				set 
				{
					OpenAccessEnhancedSet_mOVE_TIME (this, value);
				}
				}
				/// <summary>
				/// Source of the value Validate copies into ROOM_TYPE_ORIGINAL when that holds an
				/// empty string; the copy is taken at validation time, not kept in sync later.
				/// </summary>
				public virtual string ROOM_TYPE
				{
				get
				{
					return OpenAccessEnhancedGet_rOOM_TYPE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rOOM_TYPE (this, value);
				}
				}
				/// <summary>
				/// Compared against string.Empty in Validate through this getter; a null here is
				/// left as null.
				/// </summary>
				public virtual string ROOM_TYPE_ORIGINAL
				{
				get
				{
					return OpenAccessEnhancedGet_rOOM_TYPE_ORIGINAL (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rOOM_TYPE_ORIGINAL (this, value);
				}
				}
				public virtual System.Nullable<int> CANCEL_RAISON_NUMBER
				{
				get
				{
					return OpenAccessEnhancedGet_cANCEL_RAISON_NUMBER (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cANCEL_RAISON_NUMBER (this, value);
				}
				}
				public virtual string RATE_TYPE
				{
				get
				{
					return OpenAccessEnhancedGet_rATE_TYPE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_rATE_TYPE (this, value);
				}
				}
				public virtual string PACKAGE_CODE_1
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_CODE_1 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_CODE_1 (this, value);
				}
				}
				public virtual System.Nullable<short> PACKAGE_1_ADULTS
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_1_ADULTS (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_1_ADULTS (this, value);
				}
				}
				public virtual System.Nullable<short> PACKAGE_1_TEENS
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_1_TEENS (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_1_TEENS (this, value);
				}
				}
				public virtual System.Nullable<short> PACKAGE_1_CHILDREN
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_1_CHILDREN (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_1_CHILDREN (this, value);
				}
				}
				public virtual System.Nullable<char> PACKAGE_1_SUB_FOLIO
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_1_SUB_FOLIO (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_1_SUB_FOLIO (this, value);
				}
				}
				public virtual string PACKAGE_CODE_2
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_CODE_2 (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_CODE_2 (this, value);
				}
				}
				public virtual System.Nullable<short> PACKAGE_2_ADULTS
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_2_ADULTS (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_2_ADULTS (this, value);
				}
				}
				public virtual System.Nullable<short> PACKAGE_2_TEENS
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_2_TEENS (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_2_TEENS (this, value);
				}
				}
				public virtual System.Nullable<short> PACKAGE_2_CHILDREN
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_2_CHILDREN (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_2_CHILDREN (this, value);
				}
				}
				public virtual System.Nullable<char> PACKAGE_2_SUB_FOLIO
				{
				get
				{
					return OpenAccessEnhancedGet_pACKAGE_2_SUB_FOLIO (this);
				}
				set 
				{
					OpenAccessEnhancedSet_pACKAGE_2_SUB_FOLIO (this, value);
				}
				}
				public virtual System.Nullable<int> CONTACT_CODE
				{
				get
				{
					return OpenAccessEnhancedGet_cONTACT_CODE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_cONTACT_CODE (this, value);
				}
				}
				/// <summary>
				/// Non-nullable int backed by _mC_RECORD_NO, so an unset row reads 0 and none of
				/// the validation methods check or change it.
				/// </summary>
				public virtual int MC_RECORD_NO
				{
				get
				{
					return OpenAccessEnhancedGet_mC_RECORD_NO (this);
				}
				set 
				{
					OpenAccessEnhancedSet_mC_RECORD_NO (this, value);
				}
				}
				public virtual string HOLD_TYPE_CODE_A
				{
				get
				{
					return OpenAccessEnhancedGet_hOLD_TYPE_CODE_A (this);
				}
				set 
				{
					OpenAccessEnhancedSet_hOLD_TYPE_CODE_A (this, value);
				}
				}
				public virtual string HOLD_TYPE_CODE_B
				{
				get
				{
					return OpenAccessEnhancedGet_hOLD_TYPE_CODE_B (this);
				}
				set 
				{
					OpenAccessEnhancedSet_hOLD_TYPE_CODE_B (this, value);
				}
				}
				public virtual string HOLD_TYPE_CODE_C
				{
				get
				{
					return OpenAccessEnhancedGet_hOLD_TYPE_CODE_C (this);
				}
				set 
				{
					OpenAccessEnhancedSet_hOLD_TYPE_CODE_C (this, value);
				}
				}
				public virtual string HOLD_TYPE_CODE_D
				{
				get
				{
					return OpenAccessEnhancedGet_hOLD_TYPE_CODE_D (this);
				}
				set 
				{
					OpenAccessEnhancedSet_hOLD_TYPE_CODE_D (this, value);
				}
				}
				public virtual string SUB_FOLIO_LABEL_A
				{
				get
				{
					return OpenAccessEnhancedGet_sUB_FOLIO_LABEL_A (this);
				}
				set 
				{
					OpenAccessEnhancedSet_sUB_FOLIO_LABEL_A (this, value);
				}
				}
				public virtual string SUB_FOLIO_LABEL_B
				{
				get
				{
					return OpenAccessEnhancedGet_sUB_FOLIO_LABEL_B (this);
				}
				set 
				{
					OpenAccessEnhancedSet_sUB_FOLIO_LABEL_B (this, value);
				}
				}
				public virtual string SUB_FOLIO_LABEL_C
				{
				get
				{
					return OpenAccessEnhancedGet_sUB_FOLIO_LABEL_C (this);
				}
				set 
				{
					OpenAccessEnhancedSet_sUB_FOLIO_LABEL_C (this, value);
				}
				}
				public virtual string SUB_FOLIO_LABEL_D
				{
				get
				{
					return OpenAccessEnhancedGet_sUB_FOLIO_LABEL_D (this);
				}
				set 
				{
					OpenAccessEnhancedSet_sUB_FOLIO_LABEL_D (this, value);
				}
				}
				public virtual System.Nullable<char> SUB_FOLIO_INCIDENTAL
				{
				get
				{
					return OpenAccessEnhancedGet_sUB_FOLIO_INCIDENTAL (this);
				}
				set 
				{
					OpenAccessEnhancedSet_sUB_FOLIO_INCIDENTAL (this, value);
				}
				}
				/// <summary>
				/// The four total amounts are nullable decimals that nothing in this class sums,
				/// defaults or validates.
				/// </summary>
				public virtual System.Nullable<decimal> TOTAL_AMOUNT_A
				{
				get
				{
					return OpenAccessEnhancedGet_tOTAL_AMOUNT_A (this);
				}
				set 
				{
					OpenAccessEnhancedSet_tOTAL_AMOUNT_A (this, value);
				}
				}
				public virtual System.Nullable<decimal> TOTAL_AMOUNT_B
				{
				get
				{
					return OpenAccessEnhancedGet_tOTAL_AMOUNT_B (this);
				}
				set 
				{
					OpenAccessEnhancedSet_tOTAL_AMOUNT_B (this, value);
				}
				}
				public virtual System.Nullable<decimal> TOTAL_AMOUNT_C
				{
				get
				{
					return OpenAccessEnhancedGet_tOTAL_AMOUNT_C (this);
				}
				set 
				{
					OpenAccessEnhancedSet_tOTAL_AMOUNT_C (this, value);
				}
				}
				public virtual System.Nullable<decimal> TOTAL_AMOUNT_D
				{
				get
				{
					return OpenAccessEnhancedGet_tOTAL_AMOUNT_D (this);
				}
				set 
				{
					OpenAccessEnhancedSet_tOTAL_AMOUNT_D (this, value);
				}
				}
				/// <summary>
				/// Plain pass-through like the other properties, calling the enhanced getter and
				/// setter pair with this; no validation method reads it.
				/// </summary>
				public virtual System.Nullable<int> DEPOSIT_CODE
				{
				get
				{
					return OpenAccessEnhancedGet_dEPOSIT_CODE (this);
				}
				set 
				{
					OpenAccessEnhancedSet_dEPOSIT_CODE (this, value);
				}
				}
	}
	
	
}
