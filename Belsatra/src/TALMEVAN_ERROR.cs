/*
 * Stores one error record through the Telerik OpenAccess runtime and checks, with its own rules,
 * whether that record may be inserted or updated. Each public property passes the work to a static
 * get or set helper. Depending on OpenAccessEnhancedFlags, that helper uses either the private
 * backing field or the attached state manager. The runtime creates instances through the
 * registered factory or OpenAccessEnhancedNewInstance, attaches a state manager, copies the flags
 * and the key, and then moves values in and out by slot number through the replace and provide
 * switches. ValidateInsert needs Database set and assigns the key; ValidateUpdate needs IsModified
 * set by the caller.
 */
namespace Belsatra
{
    using System;
    
    /// <summary>
    /// Persistent record of one reservation-import error. Every persistent field is reached only
    /// through the static get and set helpers below, so that the state manager, once attached, can
    /// load values lazily and track changes. Each field owns a fixed slot number. That number must
    /// agree in the getter, the setter, both switch statements and the registry array in the static
    /// constructor.
    /// </summary>
    public class TALMEVAN_ERROR : Belsatra.IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Member declaration
        
        /// <summary>
        /// Key field, stored in slot 13. Zero means the record has not been given a number yet.
        /// ValidateInsert and ValidateUpdate rely on that meaning.
        /// </summary>
        private int _rECORD_NO;
        
        /// <summary>
        /// Must hold a value defined in LormeRa.Constant.ReservationOrigin, or Validate rejects
        /// the record.
        /// </summary>
        private Nullable<int> _sOURCE_ID;
        
        /// <summary>
        /// Slot 1. Optional: Validate never reads it, so null, empty and whitespace-only values all
        /// pass.
        /// </summary>
        private string _cONFIRMATION;
        
        /// <summary>
        /// Slot 0. Validate rejects null, empty and whitespace-only values, so both insert and
        /// update need at least one visible character here.
        /// </summary>
        private string _cODE;
        
        /// <summary>
        /// The creation date and time are kept in two separate non-nullable columns. If they are
        /// never assigned they keep default(DateTime), and Validate does not check them.
        /// </summary>
        private System.DateTime _cREATED_DATE;
        
        /// <summary>
        /// Slot 3, the time half of the creation stamp whose date half is in slot 2. The two are
        /// read and written independently, and nothing in this class keeps them consistent with
        /// each other.
        /// </summary>
        private System.DateTime _cREATED_TIME;
        
        /// <summary>
        /// Slot 9. Validate requires it in the same way as CODE and TEXT_MESSAGE. FIRST_NAME, by
        /// contrast, may stay null.
        /// </summary>
        private string _nAME;
        
        /// <summary>
        /// Slot 5. Optional; Validate does not look at it.
        /// </summary>
        private string _fIRST_NAME;
        
        /// <summary>
        /// Slot 15. Required: a null, empty or whitespace-only message makes Validate return false.
        /// </summary>
        private string _tEXT_MESSAGE;

        /// <summary>
        /// Slot 6. Exposed through the BELSATRA_NOTE property and not checked by Validate.
        /// </summary>
        private string _belsaTra_NOTE;

        /// <summary>
        /// Slot 7. Optional free text that Validate does not check.
        /// </summary>
        private string _hOTEL_NOTE;

        /// <summary>
        /// Slot 17, paired with UPDATE_TIME in slot 18. This class writes neither except through
        /// their setters or the state manager, so ValidateUpdate accepts a record whose update
        /// stamp is still null.
        /// </summary>
        private Nullable<System.DateTime> _uPDATE_DATE;
        
        /// <summary>
        /// Slot 18, the time half of the update stamp. It is null until assigned.
        /// </summary>
        private Nullable<System.DateTime> _uPDATE_TIME;
        
        /// <summary>
        /// Slot 16. Nullable, so an unset value stays null rather than becoming 0.
        /// </summary>
        private Nullable<int> _uPDATE_BY;
        
        /// <summary>
        /// Kept as a nullable short rather than a bool because it maps to a numeric column. Null
        /// means the value was never set.
        /// </summary>
        private Nullable<short> _iS_READ;
        
        /// <summary>
        /// Slot 11, paired with READ_TIME in slot 12 and READ_BY in slot 10. Validate checks none
        /// of the three, and nothing in this class ties them to IS_READ.
        /// </summary>
        private Nullable<System.DateTime> _rEAD_DATE;
        
        /// <summary>
        /// Slot 12. Null until assigned, and Validate does not check it.
        /// </summary>
        private Nullable<System.DateTime> _rEAD_TIME;
        
        /// <summary>
        /// Slot 10. A nullable int that is read and written through the nullable accessors of the
        /// state manager.
        /// </summary>
        private Nullable<int> _rEAD_BY;
        
        /// <summary>
        /// Slot 4. A nullable short like IS_READ; Validate accepts any value here, including null.
        /// </summary>
        private Nullable<short> _eMAIL_STATUS;
        
        /// <summary>
        /// Not serialized because it refers to the live state manager, which belongs to the current
        /// context and must not travel with a serialized copy.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. The getters go through
        /// the state manager only when this is positive, and the setters whenever it is non-zero.
        /// When it is zero, both read and write the backing field directly.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        #endregion
        
        #region Generated Static Constants
        
        /// <summary>
        /// Added to every local slot number to give the absolute field number. This class assigns
        /// it nowhere, so it stays at its default of 0, and the absolute numbers run from 0 to 18.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 19 in the static constructor. This must equal the number of registered fields and
        /// the number of switch cases.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Constructors/Destructors
        //Constructors
		public TALMEVAN_ERROR() 
		{
			// A new instance starts unmodified. ValidateUpdate refuses it until a caller sets
			// IsModified to true.
			IsModified = false;
		}

		//-----Validate Functions-----
		public bool IsModified 
		{ 
            // A plain auto-property. It is not registered with the runtime and does not go through
            // the state manager. Setting a persistent property does not change it, so a caller
            // that edits fields must also set it to true, or ValidateUpdate fails.
            get;
            set; 
         }

		/// <summary>
		/// Must be assigned before ValidateInsert runs, because that method calls GetNextId on it.
		/// A null value there throws NullReferenceException.
		/// </summary>
		public Belsatra.Model.Database Database { get; set; }

		/// <summary>
		/// Common checks for insert and update. A record passes only if all of the following hold:
		/// RECORD_NO is not negative, SOURCE_ID has a value that ReservationOrigin defines, and
		/// CODE, NAME and TEXT_MESSAGE are each non-null and not whitespace only. A value such as "
		/// " fails. CONFIRMATION, FIRST_NAME, the notes and all status fields are optional.
		/// </summary>
		public bool Validate()
		{
			// The checks run in order and stop at the first failure, so SOURCE_ID.Value is read
			// only after HasValue is true. The value is passed boxed as an int, so the enum's
			// underlying type has to be int for Enum.IsDefined to accept it.
			if (RECORD_NO < 0 || !SOURCE_ID.HasValue || !Enum.IsDefined(typeof(LormeRa.Constant.ReservationOrigin), SOURCE_ID.Value) || string.IsNullOrWhiteSpace(CODE) || string.IsNullOrWhiteSpace(NAME) || string.IsNullOrWhiteSpace(TEXT_MESSAGE)) 
				return false;
			// Reached only when all six checks pass. A freshly constructed instance never gets
			// here: RECORD_NO 0 passes the first check, but SOURCE_ID is still null and fails the
			// second.
			return true;
		}

		/// <summary>
		/// Accepts only a record that already has a number, has been flagged as modified, and
		/// passes Validate. For example, RECORD_NO 0 returns false even when every field is valid.
		/// </summary>
		public bool ValidateUpdate()
		{
			// The checks stop at the first failure, so Validate runs only for a modified record
			// that already has a number.
			if (!IsModified || RECORD_NO == 0 || !Validate())
				return false;
			// Example: RECORD_NO 7, IsModified true, and valid CODE, NAME, TEXT_MESSAGE and
			// SOURCE_ID give true. The call changes no field, and IsModified stays true
			// afterwards.
			return true;
		}

		/// <summary>
		/// Accepts only a record that has no number yet and passes Validate. It then assigns the
		/// next number, so a successful call changes RECORD_NO. For example, RECORD_NO 0 and
		/// GetNextId returning 42 leave RECORD_NO at 42. Calling the method a second time then
		/// returns false, because RECORD_NO is no longer 0.
		/// </summary>
		public bool ValidateInsert()
		{
			// Validate runs before any number is requested, so an invalid record does not draw a
			// number from the "last_talmevan_error" counter.
			if (RECORD_NO != 0 || !Validate())
				return false;
			// The first check has already returned for any non-zero RECORD_NO, so this branch runs
			// on every call that gets past validation.
			if (RECORD_NO == 0)
			{
				// The counter name ties this table to its own sequence of numbers. Zero is treated
				// as a failure to obtain a number.
				RECORD_NO = Database.GetNextId("last_talmevan_error");
				// Throws instead of returning false, so a caller cannot mistake a failed number
				// request for a plain validation failure.
				if (RECORD_NO == 0)
					throw new Exception("Some fields are incorrect, can't insert TALMEVAN_ERROR object.");
			}
			// From here on, an identity built by OpenAccessEnhancedNewObjectIdInstance uses the
			// newly drawn number instead of 0.
			return true;
		}
        #endregion
        #region Persistent Properties
        
        #region Property Definitions
        
        /// <summary>
        /// Unlike the other properties, the getter reads the backing field directly. The key is
        /// therefore never loaded lazily.
        /// </summary>
        public virtual int RECORD_NO
        {
            // Reads go straight to the backing field, so after
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId this returns the key taken from the
            // object id.
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_rECORD_NO(this);
            }
            // Whenever a state manager is attached, assignments reach it regardless of the flags.
            // The number set in ValidateInsert is therefore reported as a change on an attached
            // object.
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// Validate reads this property twice, once for HasValue and once for Value. While the
        /// flags are positive and slot 14 is not loaded, each of those reads asks the state
        /// manager.
        /// </summary>
        public virtual Nullable<int> SOURCE_ID
        {
            get
            {
                // Null means no source has been set. Validate rejects that before it calls
                // Enum.IsDefined.
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_sOURCE_ID(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_sOURCE_ID(this, value);
            }
        }
        
        /// <summary>
        /// Slot 1, optional. It returns null on a new instance until something assigns it.
        /// </summary>
        public virtual string CONFIRMATION
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_cONFIRMATION(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_cONFIRMATION(this, value);
            }
        }
        
        /// <summary>
        /// Slot 0. When the flags are positive and the slot is not yet loaded, the read in Validate
        /// goes to the state manager. Validating an attached record can therefore involve the
        /// manager even if the caller never read CODE.
        /// </summary>
        public virtual string CODE
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_cODE(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_cODE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 2. When the flags are non-zero and a manager is attached, the setter passes both
        /// the stored DateTime and the new one to the manager. Otherwise it overwrites the field
        /// directly.
        /// </summary>
        public virtual System.DateTime CREATED_DATE
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_cREATED_DATE(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 3. It behaves like CREATED_DATE and uses the same generic DateTime accessors of the
        /// state manager.
        /// </summary>
        public virtual System.DateTime CREATED_TIME
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_cREATED_TIME(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 9. Validate checks it with string.IsNullOrWhiteSpace, so " a" passes while "   "
        /// does not.
        /// </summary>
        public virtual string NAME
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_nAME(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_nAME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 5. No check in this class uses it.
        /// </summary>
        public virtual string FIRST_NAME
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_fIRST_NAME(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_fIRST_NAME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 15. Validate requires it, and an empty string fails just as null does.
        /// </summary>
        public virtual string TEXT_MESSAGE
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_tEXT_MESSAGE(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_tEXT_MESSAGE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 6. The property name is all upper case, but the backing field it reaches is
        /// _belsaTra_NOTE. The registry finds that field by its exact spelling.
        /// </summary>
        public virtual string BELSATRA_NOTE
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_belsaTra_NOTE(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_belsaTra_NOTE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 7. It uses the same string accessors as the other optional text fields.
        /// </summary>
        public virtual string HOTEL_NOTE
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_hOTEL_NOTE(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_hOTEL_NOTE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 17. As a nullable DateTime, assigning null stores null, and reading a value that
        /// was never set returns null.
        /// </summary>
        public virtual Nullable<System.DateTime> UPDATE_DATE
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_uPDATE_DATE(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_uPDATE_DATE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 18. It is read and written like UPDATE_DATE.
        /// </summary>
        public virtual Nullable<System.DateTime> UPDATE_TIME
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_uPDATE_TIME(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_uPDATE_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 16. It uses the nullable int accessors, like READ_BY and SOURCE_ID.
        /// </summary>
        public virtual Nullable<int> UPDATE_BY
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_uPDATE_BY(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_uPDATE_BY(this, value);
            }
        }
        
        /// <summary>
        /// Slot 8. Any short value is accepted, including negative ones; the class applies no range
        /// to it.
        /// </summary>
        public virtual Nullable<short> IS_READ
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_iS_READ(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_iS_READ(this, value);
            }
        }
        
        /// <summary>
        /// Slot 11. A nullable DateTime handled like UPDATE_DATE.
        /// </summary>
        public virtual Nullable<System.DateTime> READ_DATE
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_rEAD_DATE(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_rEAD_DATE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 12, the time half of the read stamp.
        /// </summary>
        public virtual Nullable<System.DateTime> READ_TIME
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_rEAD_TIME(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_rEAD_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 10. A nullable int that no check in this class reads.
        /// </summary>
        public virtual Nullable<int> READ_BY
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_rEAD_BY(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_rEAD_BY(this, value);
            }
        }
        
        /// <summary>
        /// Slot 4, the last of the two nullable short properties. Validate ignores it.
        /// </summary>
        public virtual Nullable<short> EMAIL_STATUS
        {
            get
            {
                return TALMEVAN_ERROR.OpenAccessEnhancedGet_eMAIL_STATUS(this);
            }
            set
            {
                TALMEVAN_ERROR.OpenAccessEnhancedSet_eMAIL_STATUS(this, value);
            }
        }
        
        #endregion
        #endregion

        #region Feature implementations

        #region Code injected by the Enhancer
        
        /// <summary>
        /// Returns false when no state manager is attached, so a plain new instance reports itself
        /// as not persistent.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // The null check stops a detached instance from dereferencing a missing manager. Such
            // an instance simply answers false.
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            // While a manager is attached, the answer comes entirely from that manager.
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Like the other status queries, it answers false for a detached instance and asks
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// A detached instance reports false here even if it was never saved. This result alone
        /// does not tell a new unsaved object apart from a detached one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Returns false for every field when no state manager is attached. Changes made before
        /// attaching are not reported as dirty here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Only an attached manager can report deletion, so a detached instance always answers
        /// false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing without a state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // The field name is passed on unchanged; this class does not check it against the
            // registered names.
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null when no state manager is attached. Callers must allow for that.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            // With a manager attached, the persistence manager is whatever that state manager
            // returns for this instance.
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null when no state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            // Returns the identity the manager holds. OpenAccessEnhancedNewObjectIdInstance, by
            // contrast, builds a fresh identity from RECORD_NO.
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Slot 0. While the flags are positive and the field is not loaded yet, the value comes
        /// from the state manager. In every other case the backing field is returned as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cODE(TALMEVAN_ERROR owner)
        {
            // Only a positive flag value leads to the state manager. Zero and negative values fall
            // through to the backing field below.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                // Read into a local once, so the null check and the calls below all use the same
                // reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // With OpenAccessEnhancedInheritedFieldCount at 0 this is 0, the index of the
                    // CODE entry in registryFieldInfos.
                    int fieldOffset = (0 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    // Once the manager reports the slot as loaded, later reads skip it and return
                    // the backing field.
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        // The current backing value is passed along with the slot number. The
                        // string the manager returns goes to the caller, and this method does not
                        // store it in _cODE.
                        return localStateManager.GetStringField(owner, fieldOffset, owner._cODE);
                    }
                }
            }
            // Reached when the flags are not positive, when no manager is attached, or when the
            // slot is already loaded.
            return owner._cODE;
        }
        
        /// <summary>
        /// Slot 0. With non-zero flags and an attached state manager, the write goes through the
        /// state manager, which receives both the old and the new value, and the method returns
        /// without touching the field here. Otherwise the value is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cODE(TALMEVAN_ERROR owner, string value)
        {
            // Zero means no interception. Any other value, positive or negative, sends the write
            // to an attached manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                // If the flags are non-zero but no manager is attached, execution falls through
                // and the value is stored directly.
                if ((localStateManager != null))
                {
                    // Passes slot 0, the value held now and the new value, in that order.
                    localStateManager.SetStringField(owner, (0 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._cODE, value);
                    // Returning here means this method leaves _cODE as it was.
                    return;
                }
            }
            // Example: on a new instance with flags 0, setting CODE to "X" stores "X" here and
            // does nothing else.
            owner._cODE = value;
        }
        
        /// <summary>
        /// Slot 1. The pattern matches the CODE getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cONFIRMATION(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Slot 1 plus the inherited count. The same number selects case 1 in both the
                    // replace and the provide switch.
                    int fieldOffset = (1 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        // String slots use GetStringField rather than the generic accessor that
                        // the DateTime slots use.
                        return localStateManager.GetStringField(owner, fieldOffset, owner._cONFIRMATION);
                    }
                }
            }
            return owner._cONFIRMATION;
        }
        
        /// <summary>
        /// Slot 1. The pattern matches the CODE setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONFIRMATION(TALMEVAN_ERROR owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // The manager receives both the old and the new confirmation text.
                    localStateManager.SetStringField(owner, (1 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._cONFIRMATION, value);
                    return;
                }
            }
            owner._cONFIRMATION = value;
        }
        
        /// <summary>
        /// Slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_cREATED_DATE(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Absolute number 2 when the inherited count is 0. registryFieldInfos[2] names
                    // _cREATED_DATE, so the slot and the registry entry agree.
                    int fieldOffset = (2 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        // A non-nullable DateTime uses the generic GetField<T>, not the nullable
                        // variant.
                        return localStateManager.GetField<System.DateTime>(owner, fieldOffset, owner._cREATED_DATE);
                    }
                }
            }
            return owner._cREATED_DATE;
        }
        
        /// <summary>
        /// Slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(TALMEVAN_ERROR owner, System.DateTime value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // SetField<DateTime> receives the stored value and the new one. This method
                    // does not write the field on this path.
                    localStateManager.SetField<System.DateTime>(owner, (2 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }
        
        /// <summary>
        /// Slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_cREATED_TIME(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 3 when the inherited count is 0, matching case 3 of both switches.
                    int fieldOffset = (3 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        // The load goes through the same generic DateTime accessor as
                        // CREATED_DATE.
                        return localStateManager.GetField<System.DateTime>(owner, fieldOffset, owner._cREATED_TIME);
                    }
                }
            }
            return owner._cREATED_TIME;
        }
        
        /// <summary>
        /// Slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(TALMEVAN_ERROR owner, System.DateTime value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetField<System.DateTime>(owner, (3 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }
        
        /// <summary>
        /// Slot 4. Nullable values go through the nullable accessors, so null passes through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<short> OpenAccessEnhancedGet_eMAIL_STATUS(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 4. Slot numbers follow registryFieldInfos, not the order in which the
                    // fields are declared, so EMAIL_STATUS sits between CREATED_TIME and
                    // FIRST_NAME.
                    int fieldOffset = (4 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        // A nullable short uses GetNullableField<short>, which matches
                        // ReplacingNullableField<short> and ProvidedNullableField<short> in case 4
                        // of the switches.
                        return localStateManager.GetNullableField<short>(owner, fieldOffset, owner._eMAIL_STATUS);
                    }
                }
            }
            return owner._eMAIL_STATUS;
        }
        
        /// <summary>
        /// Slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eMAIL_STATUS(TALMEVAN_ERROR owner, Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Passes slot 4 with the old and the new nullable value. A null new value is
                    // passed as null.
                    localStateManager.SetNullableField<short>(owner, (4 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_STATUS, value);
                    return;
                }
            }
            owner._eMAIL_STATUS = value;
        }
        
        /// <summary>
        /// Slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fIRST_NAME(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 5, which matches registryFieldInfos[5] and case 5 of both switches.
                    int fieldOffset = (5 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetStringField(owner, fieldOffset, owner._fIRST_NAME);
                    }
                }
            }
            return owner._fIRST_NAME;
        }
        
        /// <summary>
        /// Slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIRST_NAME(TALMEVAN_ERROR owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetStringField(owner, (5 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._fIRST_NAME, value);
                    return;
                }
            }
            owner._fIRST_NAME = value;
        }
        
        /// <summary>
        /// Slot 6. The backing field name differs in case from the column name "BELSATRA_NOTE"
        /// registered for this slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_belsaTra_NOTE(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 6. Although the property is named BELSATRA_NOTE, this slot belongs to
                    // _belsaTra_NOTE through its position in the registry.
                    int fieldOffset = (6 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetStringField(owner, fieldOffset, owner._belsaTra_NOTE);
                    }
                }
            }
            return owner._belsaTra_NOTE;
        }
        
        /// <summary>
        /// Slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTra_NOTE(TALMEVAN_ERROR owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // The manager receives the old and the new note for slot 6.
                    localStateManager.SetStringField(owner, (6 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._belsaTra_NOTE, value);
                    return;
                }
            }
            owner._belsaTra_NOTE = value;
        }
        
        /// <summary>
        /// Slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_NOTE(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 7, matching the HOTEL_NOTE registry entry.
                    int fieldOffset = (7 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetStringField(owner, fieldOffset, owner._hOTEL_NOTE);
                    }
                }
            }
            return owner._hOTEL_NOTE;
        }
        
        /// <summary>
        /// Slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_NOTE(TALMEVAN_ERROR owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetStringField(owner, (7 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._hOTEL_NOTE, value);
                    return;
                }
            }
            owner._hOTEL_NOTE = value;
        }
        
        /// <summary>
        /// Slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<short> OpenAccessEnhancedGet_iS_READ(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 8. IS_READ and EMAIL_STATUS are the only two slots of type short.
                    int fieldOffset = (8 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetNullableField<short>(owner, fieldOffset, owner._iS_READ);
                    }
                }
            }
            return owner._iS_READ;
        }
        
        /// <summary>
        /// Slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_READ(TALMEVAN_ERROR owner, Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<short>(owner, (8 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._iS_READ, value);
                    return;
                }
            }
            owner._iS_READ = value;
        }
        
        /// <summary>
        /// Slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nAME(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 9, so OpenAccessEnhancedReplaceField(9) writes the same field this
                    // getter reads.
                    int fieldOffset = (9 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetStringField(owner, fieldOffset, owner._nAME);
                    }
                }
            }
            return owner._nAME;
        }
        
        /// <summary>
        /// Slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nAME(TALMEVAN_ERROR owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetStringField(owner, (9 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._nAME, value);
                    return;
                }
            }
            owner._nAME = value;
        }
        
        /// <summary>
        /// Slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_rEAD_BY(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 10, the first of the three read-stamp slots.
                    int fieldOffset = (10 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetNullableField<int>(owner, fieldOffset, owner._rEAD_BY);
                    }
                }
            }
            return owner._rEAD_BY;
        }
        
        /// <summary>
        /// Slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEAD_BY(TALMEVAN_ERROR owner, Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<int>(owner, (10 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._rEAD_BY, value);
                    return;
                }
            }
            owner._rEAD_BY = value;
        }
        
        /// <summary>
        /// Slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_rEAD_DATE(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 11.
                    int fieldOffset = (11 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetNullableField<System.DateTime>(owner, fieldOffset, owner._rEAD_DATE);
                    }
                }
            }
            return owner._rEAD_DATE;
        }
        
        /// <summary>
        /// Slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEAD_DATE(TALMEVAN_ERROR owner, Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<System.DateTime>(owner, (11 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._rEAD_DATE, value);
                    return;
                }
            }
            owner._rEAD_DATE = value;
        }
        
        /// <summary>
        /// Slot 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_rEAD_TIME(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 12, the last slot before the key at 13.
                    int fieldOffset = (12 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetNullableField<System.DateTime>(owner, fieldOffset, owner._rEAD_TIME);
                    }
                }
            }
            return owner._rEAD_TIME;
        }
        
        /// <summary>
        /// Slot 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEAD_TIME(TALMEVAN_ERROR owner, Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<System.DateTime>(owner, (12 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._rEAD_TIME, value);
                    return;
                }
            }
            owner._rEAD_TIME = value;
        }
        
        /// <summary>
        /// Slot 13, the key. It always reads the field, with no flag or load check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(TALMEVAN_ERROR owner)
        {
            // After OpenAccessEnhancedNewInstance with an id, this returns the key copied from
            // that id.
            return owner._rECORD_NO;
        }
        
        /// <summary>
        /// Slot 13. Unlike the other setters, this one ignores the flags: any attached state
        /// manager receives the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(TALMEVAN_ERROR owner, int value)
        {
            // No flag check comes first, so the key write goes to any attached manager even while
            // the flags are 0.
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((localStateManager != null))
            {
                // Example: when ValidateInsert draws 42 on an attached record, this passes slot
                // 13, the old value 0 and the new value 42.
                localStateManager.SetField<int>(owner, (13 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                // When a manager takes the change, this method does not write _rECORD_NO.
                return;
            }
            // Only detached instances store the key here. A freshly constructed record takes this
            // path in ValidateInsert.
            owner._rECORD_NO = value;
        }
        
        /// <summary>
        /// Slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_sOURCE_ID(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 14, the slot right after the key.
                    int fieldOffset = (14 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        // Nullable int, handled like READ_BY and UPDATE_BY.
                        return localStateManager.GetNullableField<int>(owner, fieldOffset, owner._sOURCE_ID);
                    }
                }
            }
            return owner._sOURCE_ID;
        }
        
        /// <summary>
        /// Slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOURCE_ID(TALMEVAN_ERROR owner, Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<int>(owner, (14 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._sOURCE_ID, value);
                    return;
                }
            }
            owner._sOURCE_ID = value;
        }
        
        /// <summary>
        /// Slot 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tEXT_MESSAGE(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 15.
                    int fieldOffset = (15 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetStringField(owner, fieldOffset, owner._tEXT_MESSAGE);
                    }
                }
            }
            return owner._tEXT_MESSAGE;
        }
        
        /// <summary>
        /// Slot 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tEXT_MESSAGE(TALMEVAN_ERROR owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetStringField(owner, (15 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._tEXT_MESSAGE, value);
                    return;
                }
            }
            owner._tEXT_MESSAGE = value;
        }
        
        /// <summary>
        /// Slot 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 16.
                    int fieldOffset = (16 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetNullableField<int>(owner, fieldOffset, owner._uPDATE_BY);
                    }
                }
            }
            return owner._uPDATE_BY;
        }
        
        /// <summary>
        /// Slot 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(TALMEVAN_ERROR owner, Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<int>(owner, (16 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_BY, value);
                    return;
                }
            }
            owner._uPDATE_BY = value;
        }
        
        /// <summary>
        /// Slot 17.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 17.
                    int fieldOffset = (17 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetNullableField<System.DateTime>(owner, fieldOffset, owner._uPDATE_DATE);
                    }
                }
            }
            return owner._uPDATE_DATE;
        }
        
        /// <summary>
        /// Slot 17.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(TALMEVAN_ERROR owner, Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<System.DateTime>(owner, (17 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_DATE, value);
                    return;
                }
            }
            owner._uPDATE_DATE = value;
        }
        
        /// <summary>
        /// Slot 18.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(TALMEVAN_ERROR owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    // Number 18, the highest slot. OpenAccessEnhancedGetManagedFieldCount returns
                    // one more than this.
                    int fieldOffset = (18 
                                + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
                    if ((localStateManager.IsLoaded(owner, fieldOffset) == false))
                    {
                        return localStateManager.GetNullableField<System.DateTime>(owner, fieldOffset, owner._uPDATE_TIME);
                    }
                }
            }
            return owner._uPDATE_TIME;
        }
        
        /// <summary>
        /// Slot 18.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(TALMEVAN_ERROR owner, Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null))
                {
                    localStateManager.SetNullableField<System.DateTime>(owner, (18 
                                    + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_TIME, value);
                    return;
                }
            }
            owner._uPDATE_TIME = value;
        }
        
        /// <summary>
        /// When a manager is already attached, that manager decides what to return, so the new
        /// manager is not simply assigned. With none attached, the argument is taken as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // A detached instance takes the argument directly; an attached one asks its current
            // manager.
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                // Whatever ReplacingStateManager returns is stored, including null, so the stored
                // manager may differ from the argument.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }
            // The first attachment of a manager happens here, as in OpenAccessEnhancedNewInstance.
            this.OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// Loads one field from the state manager into its backing field. The absolute number is
        /// converted to the local slot first. For example, with the inherited count at 0, number 9
        /// writes _nAME.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Any local slot outside 0 to 18 reaches the default case and throws. For example,
            // number 19 throws.
            switch ((fieldNumber - TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Writes the backing field directly instead of calling the setter. With
                    // non-zero flags, the setter would send the value back to the same manager.
                    this._cODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    this._cONFIRMATION = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    // DateTime slots use ReplacingField<T>; the nullable slots use
                    // ReplacingNullableField<T>.
                    this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;
                case 3:
                    this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;
                case 4:
                    // Nullable short, matching the accessor pair for slot 4.
                    this._eMAIL_STATUS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 5:
                    this._fIRST_NAME = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    this._belsaTra_NOTE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 7:
                    this._hOTEL_NOTE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 8:
                    this._iS_READ = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 9:
                    this._nAME = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 10:
                    this._rEAD_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 11:
                    this._rEAD_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 12:
                    this._rEAD_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 13:
                    // The key slot can be reloaded like any other, which writes _rECORD_NO without
                    // going through the setter.
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 14:
                    this._sOURCE_ID = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 15:
                    this._tEXT_MESSAGE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 16:
                    this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 17:
                    this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 18:
                    this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                default:
                    // For example, with the inherited count at 0, numbers -1 and 19 both land
                    // here.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing value of one
        /// slot to the state manager. Both this method and that one dereference the state manager
        /// without a null check, so they must be called only while a manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Subtracts the inherited count just as OpenAccessEnhancedReplaceField does, so the
            // same absolute number selects the same field in both switches.
            switch ((fieldNumber - TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Reads _cODE directly rather than through the getter, so providing a value
                    // does not trigger a load.
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cODE);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cONFIRMATION);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._eMAIL_STATUS);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fIRST_NAME);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._belsaTra_NOTE);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_NOTE);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iS_READ);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nAME);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rEAD_BY);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEAD_DATE);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEAD_TIME);
                    return;
                case 13:
                    // The key is provided from its field like every other slot.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._sOURCE_ID);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tEXT_MESSAGE);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                    return;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                    return;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                    return;
                default:
                    // An out-of-range number throws here, as it does in the replace switch.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Does nothing without a state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // The instance passes itself to the manager's PreSerialize. Without a manager nothing
            // happens, and serialization uses the backing fields as they are.
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Without a state manager the flags keep their current value. A fresh instance stays at 0
        /// and so uses its fields directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // The flags come from the manager and then steer every getter and setter except those
            // of the key.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces the fields in the order given. Duplicates are replaced again, an empty array
        /// does nothing, and null throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                // Each number goes through the switch on its own. A bad number part way through
                // throws after the earlier slots have already been replaced.
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Same order and edge cases as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                // Likewise, an invalid number throws after the earlier slots have been provided.
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry, so the runtime can create instances without reflection
        /// on the constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // The new instance has no state manager, flags 0 and IsModified false.
            return new TALMEVAN_ERROR();
        }
        
        /// <summary>
        /// Registers the type once, when it is first used. Each array index must equal the slot
        /// number used by the accessors and the switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static TALMEVAN_ERROR()
        {
            // Must match the array length on the next line and the 19 in
            // OpenAccessEnhancedGetManagedFieldCount.
            TALMEVAN_ERROR.OpenAccessEnhancedSlotCount = 19;
            // Length 19, one entry for each slot from 0 to 18.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[19];
            // GetField finds the private instance field by its exact name and returns null if none
            // matches. Renaming a backing field therefore requires changing this string too.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_cODE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CODE");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_cONFIRMATION", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CONFIRMATION");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_cREATED_DATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CREATED_DATE");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_cREATED_TIME", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CREATED_TIME");
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_eMAIL_STATUS", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "EMAIL_STATUS");
            registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_fIRST_NAME", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "FIRST_NAME");
            registryFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_belsaTra_NOTE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "BELSATRA_NOTE");
            registryFieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_hOTEL_NOTE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "HOTEL_NOTE");
            registryFieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_iS_READ", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "IS_READ");
            registryFieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_nAME", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "NAME");
            registryFieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_rEAD_BY", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "READ_BY");
            registryFieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_rEAD_DATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "READ_DATE");
            registryFieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_rEAD_TIME", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "READ_TIME");
            // The only entry with different flags. This is the key slot that
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId fills.
            registryFieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_rECORD_NO", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "RECORD_NO");
            // Index 14 puts SOURCE_ID right after the key, which is why its accessors use 14.
            registryFieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_sOURCE_ID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "SOURCE_ID");
            registryFieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_tEXT_MESSAGE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "TEXT_MESSAGE");
            registryFieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_uPDATE_BY", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_BY");
            registryFieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_uPDATE_DATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_DATE");
            // Index 18 is the last entry. The array has no gaps, so every slot from 0 to 18 has an
            // entry.
            registryFieldInfos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TALMEVAN_ERROR).GetField("_uPDATE_TIME", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_TIME");
            System.Type registryManaged = null;
            // A single int key, matching RECORD_NO.
            System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, its identity type, the field table and the factory in one call.
            // The factory delegate points at OpenAccessEnhancedCreateInstance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TALMEVAN_ERROR), keyType, registryFieldInfos, registryManaged, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(TALMEVAN_ERROR.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Local slots plus inherited slots. With the inherited count at 0 this gives 19.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (19 
                        + TALMEVAN_ERROR.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws. With a single int key, the identity is built by
        /// OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any id that is not an IntIdentity. The key is
        /// written straight to the field, bypassing the setter and the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // A null id casts to null, and the getKey call on the next line then throws
            // NullReferenceException.
            Telerik.OpenAccess.RT.OID.IntIdentity intIdentity = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Writes the field directly, bypassing the flags and any manager. A later RECORD_NO
            // read returns this key.
            this._rECORD_NO = intIdentity.getKey();
        }
        
        /// <summary>
        /// Builds the identity from the current RECORD_NO. Before ValidateInsert assigns a number,
        /// that value is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Reads the field rather than the property, which gives the same value because the key
            // getter reads the field too.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(TALMEVAN_ERROR), this._rECORD_NO);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // The string is handed to IntIdentity unchanged; this class does not check or parse
            // it.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(TALMEVAN_ERROR), idString);
        }
        
        /// <summary>
        /// The order matters. The state manager must be attached before the flags are read, because
        /// OpenAccessEnhancedReplaceFlags does nothing without one. The key is copied last,
        /// directly into the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The constructor leaves IsModified false and the flags at 0.
            TALMEVAN_ERROR result = new TALMEVAN_ERROR();
            // No manager is attached to this fresh instance yet, so the argument is stored as it
            // is.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Reads the flags from the manager just stored. If that manager were null, the flags
            // would stay 0.
            result.OpenAccessEnhancedReplaceFlags();
            // Runs after the flags are set, but writes directly to the field, so it does not
            // depend on them.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            // The returned instance already carries its key, so RECORD_NO is non-zero if the id's
            // key is. ValidateInsert then refuses it.
            return result;
        }
        
        /// <summary>
        /// The same as the overload above, but without a key. RECORD_NO stays at 0 until it is set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            TALMEVAN_ERROR result = new TALMEVAN_ERROR();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Without this step the flags would stay 0, and every accessor except the key setter
            // would bypass the new manager.
            result.OpenAccessEnhancedReplaceFlags();
            // RECORD_NO is still 0 here, so ValidateInsert can later assign a number.
            return result;
        }
        #endregion
        #endregion
    }
}
