/*
 * Maps one stored record, with an integer key and six nullable columns, for Telerik OpenAccess,
 * and adds validation that stamps the creation date and time from the database server. The seven
 * persisted properties pass every read and write to static accessors. Depending on the flags value
 * and whether a state manager is attached, these either use the private backing fields or let the
 * state manager load the value and track the change. A static constructor registers the seven
 * fields under slot numbers 0 to 6, and the accessors, ReplaceField and ProvideField all rely on
 * those same numbers. The runtime builds instances through NewInstance, which attaches a state
 * manager, then loads flags from it, then copies the key from an object id. Callers set IsModified
 * and Database themselves before calling ValidateUpdate or ValidateInsert.
 */
namespace Belsatra
{
    #region Using Directives

    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.Exceptions;
    using System.ComponentModel;
    using Belsatra.Model;


    #endregion


    /// <summary>
    /// Class M_CARD_PRINT.
    /// </summary>
    public class M_CARD_PRINT: IExtend, PersistenceCapable

    {
        #region Fields

        /// <summary>
        /// The static accessors and ReplaceField write these backing fields, and ProvideField reads
        /// them. The static constructor looks each one up by its exact name through reflection, so
        /// after a rename GetField would no longer find it.
        /// </summary>
        private int _mCP_RECORD_NO;
        private System.Nullable<int> _mCT_RECORD_NO;
        private System.Nullable<short> _lINE_NO;
        private string _lINE;
        /// <summary>
        /// _cREATED_DATE and _cREATED_TIME both hold full DateTime values, and Validate writes the
        /// same instant into each, so this class never cuts either one down to only a date or only
        /// a time.
        /// </summary>
        private System.Nullable<System.DateTime> _cREATED_DATE;
        private System.Nullable<System.DateTime> _cREATED_TIME;
        private System.Nullable<int> _cREATED_BY;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public M_CARD_PRINT()
		{
            // IsModified starts as false and the setters shown never change it. Whatever code
            // edits the object is responsible for raising it, and ValidateUpdate refuses the
            // object without it.
            this.IsModified = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets whether the object has changed
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Gets or sets the Database object
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        #endregion

        #region TnT methods
        /// <summary>
        ///     Validate the object fileds
        /// </summary>
        /// <returns>True when all fields are valid</returns>
        public bool Validate()
        {
            // A negative key fails at once, before any stamping, and ValidateUpdate passes that
            // false on to its caller.
            if (MCP_RECORD_NO < 0) return false;
            // A key of 0 marks an object that the database has not yet numbered.
            if (MCP_RECORD_NO == 0)
            {
                // An existing creation date on a new record is kept. Only a null date is filled
                // in.
                if (CREATED_DATE == null)
                {
                    // The catch also absorbs the exception raised when Database was never set.
                    // Because CREATED_DATE then stays null, the next call to Validate asks the
                    // server again.
                    try
                    {
                        // A single server reading fills both CREATED_DATE and CREATED_TIME, so the
                        // date part and the time part come from the same instant. If the call
                        // throws, both keep their previous values and validation continues.
                        DateTime serverNow = Database.GetDBServerDateTime();
                        // CREATED_TIME is written only together with CREATED_DATE. A record that
                        // already has a date but a null time keeps the null time, since only the
                        // date is tested.
                        CREATED_DATE = serverNow;
                        CREATED_TIME = serverNow;
                    }
                    catch { }
                    
                }
            }
            
            
            // Stored records whose IsModified flag is false keep their stamps.
            if (MCP_RECORD_NO > 0) {
                // For a stored record, stamping needs both IsModified true and a null
                // CREATED_DATE, so repeated updates never move an existing creation stamp.
                // Example: key 42, IsModified true and CREATED_DATE null gives both fields the
                // server time, and validating the same record again keeps that time.
                if(IsModified && CREATED_DATE == null) {
                    try {
                        // This is the same single server reading as in the new-record branch, and
                        // a failure is swallowed the same way.
                        DateTime serverNow = Database.GetDBServerDateTime();
                        CREATED_DATE = serverNow;
                        CREATED_TIME = serverNow;
                    } catch { }
                    

                }
            }
            // Apart from a negative key, no field is checked, so every other path returns true.
            return true;

        }
        /// <summary>
        ///     Validate the object fileds before update the object to the database
        /// </summary>
        /// <returns>True when all fields are valid</returns>
        public bool ValidateUpdate()
        {
            // The IsModified test comes first, so an unmodified object never reaches Validate and
            // its stamps stay as they are.
            if (!IsModified || MCP_RECORD_NO == 0) return false;
            // Only a modified object with a nonzero key gets here. Example: key -1 with IsModified
            // true gives false from Validate, and key 7 with IsModified true gives true after any
            // stamping.
            if(!Validate()) return false;
            return true;


        }

        /// <summary>
        ///     Validate the object fileds before save new the object to the database
        /// </summary>
        /// <returns>True when all fields are valid</returns>
        /// <exception cref="System.Exception"></exception>
        public bool ValidateInsert()
        {
            // Only a new object with key 0 is validated for insert. Any other key, positive or
            // negative, returns false without calling Validate, so no stamps are written on that
            // path.
            if (MCP_RECORD_NO == 0)
            {
                // For insert, a failed validation throws instead of returning false, unlike
                // ValidateUpdate.
                if (!Validate()) throw new Exception("Some fields are incorrect, can't insert M_CARD_PRINT object.");
                // True means the object passed, and it carries fresh creation stamps only if the
                // server call succeeded.
                return true;
            }
            return false;

        }
        #endregion TnT methods

        #region Keys
        /// <summary>
        /// The key properties are MCP_RECORD_NO.
        /// </summary>
        

        public virtual int MCP_RECORD_NO
        {
            // The key getter reads the backing field with no lazy-load check, so it returns the
            // same value whether or not a state manager is attached.
            get { return OpenAccessEnhancedGet_mCP_RECORD_NO(this);}
            // The key setter goes to the state manager whenever one is attached, whatever the
            // flags value, so a change to the key of a managed object always reaches OpenAccess.
            set { OpenAccessEnhancedSet_mCP_RECORD_NO(this, value);}
        }


        #endregion Keys

        #region Attributes

        /// <summary>
        /// Attribute: MCT_RECORD_NO
        /// </summary>
        public virtual System.Nullable<int> MCT_RECORD_NO
        {
            // Each of the six non-key properties delegates to a static accessor pair that follows
            // one shared pattern, and the key is the only exception to it.
            get
            {
    			return OpenAccessEnhancedGet_mCT_RECORD_NO(this);
            }
		    set
            {
    			OpenAccessEnhancedSet_mCT_RECORD_NO(this, value);
            }
        }


        /// <summary>
        /// Attribute: LINE_NO
        /// </summary>
        public virtual System.Nullable<short> LINE_NO
        {
            get
            {
    			return OpenAccessEnhancedGet_lINE_NO(this);
            }
		    set
            {
    			OpenAccessEnhancedSet_lINE_NO(this, value);
            }
        }


        /// <summary>
        /// Attribute: LINE
        /// </summary>
        public virtual string LINE
        {
            // LINE is the only reference-typed column, so its accessors use the state manager's
            // string calls instead of the nullable ones.
            get
            {
    			return OpenAccessEnhancedGet_lINE(this);
            }
		    set
            {
    			OpenAccessEnhancedSet_lINE(this, value);
            }
        }


        /// <summary>
        /// Attribute: CREATED_DATE
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            // Validate reads this property to decide whether to stamp. On a managed object with
            // positive flags, that read may first load the column through the state manager.
            get
            {
    			return OpenAccessEnhancedGet_cREATED_DATE(this);
            }
		    set
            {
    			// The stamps from Validate go through this setter, so on a managed object with
    			// nonzero flags the state manager receives them as field writes.
    			OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }


        /// <summary>
        /// Attribute: CREATED_TIME
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get
            {
    			return OpenAccessEnhancedGet_cREATED_TIME(this);
            }
		    set
            {
    			OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }


        /// <summary>
        /// Attribute: CREATED_BY
        /// </summary>
        public virtual System.Nullable<int> CREATED_BY
        {
            get
            {
    			return OpenAccessEnhancedGet_cREATED_BY(this);
            }
		    set
            {
    			OpenAccessEnhancedSet_cREATED_BY(this, value);
            }
        }

		#endregion
        #region GeneratedByOpenAccess
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // With no state manager, these state queries report false or null instead of throwing.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// A detached object reports false here even when its key is 0, so this answer comes from
        /// the state manager and not from the key test that Validate uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Without a state manager the call does nothing, and IsModified is left untouched either
        /// way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Callers get null for a detached object and must handle that case.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager () {
            if (this.OpenAccessEnhancedStateManager == null)
                return null; 
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId () {
            if (this.OpenAccessEnhancedStateManager == null)
                return null; 
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Both fields are marked NonSerialized, so formatter-based serialization leaves them out.
        /// A deserialized copy has no state manager and flags of 0, and its accessors work on the
        /// backing fields alone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Flags start at 0, so a new object's accessors use only the backing fields until
        /// ReplaceFlags loads a value from a state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY (M_CARD_PRINT owner) {
            // A positive flags value with an attached state manager means the field may not be
            // loaded yet. In that case the state manager supplies the value and is given the
            // current backing value as well.
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags > 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Field 0 is CREATED_BY. When it is already loaded, the backing field is
                    // returned directly.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.Int32>(owner, fieldNumber, ((M_CARD_PRINT)owner)._cREATED_BY);
                }
            }
            // This line is reached when flags are 0 or negative, when no state manager is
            // attached, or when the field is already loaded.
            return ((M_CARD_PRINT)owner)._cREATED_BY;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY (M_CARD_PRINT owner, System.Nullable<int> value) {
            // A nonzero flags value routes the write through the state manager so it can track the
            // change. With no state manager, or with flags at 0, only the backing field changes.
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags != 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Writes test for a nonzero flags value while reads test for a positive one,
                    // so with negative flags a write still goes to the state manager but a read
                    // returns the backing field directly. The manager gets both the old and the
                    // new value, and the method returns without writing the backing field itself.
                    stateManager.SetNullableField<System.Int32>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, ((M_CARD_PRINT)owner)._cREATED_BY, value);
                    return;
                }   
            }
            ((M_CARD_PRINT)owner)._cREATED_BY = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE (M_CARD_PRINT owner) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags > 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // The pattern is the same as for CREATED_BY, using slot 1, which must match
                    // fieldInfoArray[1] and case 1 below.
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldNumber, ((M_CARD_PRINT)owner)._cREATED_DATE);
                }
            }
            return ((M_CARD_PRINT)owner)._cREATED_DATE;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE (M_CARD_PRINT owner, System.Nullable<System.DateTime> value) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags != 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetNullableField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, ((M_CARD_PRINT)owner)._cREATED_DATE, value);
                    return;
                }   
            }
            ((M_CARD_PRINT)owner)._cREATED_DATE = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME (M_CARD_PRINT owner) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags > 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 2 here matches fieldInfoArray[2] and case 2 in ReplaceField and
                    // ProvideField.
                    int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldNumber, ((M_CARD_PRINT)owner)._cREATED_TIME);
                }
            }
            return ((M_CARD_PRINT)owner)._cREATED_TIME;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME (M_CARD_PRINT owner, System.Nullable<System.DateTime> value) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags != 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, ((M_CARD_PRINT)owner)._cREATED_TIME, value);
                    return;
                }   
            }
            ((M_CARD_PRINT)owner)._cREATED_TIME = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_lINE (M_CARD_PRINT owner) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags > 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 3 matches fieldInfoArray[3], and the string calls pair with the string
                    // cases in ReplaceField and ProvideField.
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, ((M_CARD_PRINT)owner)._lINE);
                }
            }
            return ((M_CARD_PRINT)owner)._lINE;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lINE (M_CARD_PRINT owner, string value) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags != 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, ((M_CARD_PRINT)owner)._lINE, value);
                    return;
                }   
            }
            ((M_CARD_PRINT)owner)._lINE = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_lINE_NO (M_CARD_PRINT owner) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags > 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 4 uses the Int16 calls, which must agree with the short? type of
                    // _lINE_NO.
                    int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.Int16>(owner, fieldNumber, ((M_CARD_PRINT)owner)._lINE_NO);
                }
            }
            return ((M_CARD_PRINT)owner)._lINE_NO;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lINE_NO (M_CARD_PRINT owner, System.Nullable<short> value) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags != 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetNullableField<System.Int16>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, ((M_CARD_PRINT)owner)._lINE_NO, value);
                    return;
                }   
            }
            ((M_CARD_PRINT)owner)._lINE_NO = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_mCP_RECORD_NO (M_CARD_PRINT owner) {
            return ((M_CARD_PRINT)owner)._mCP_RECORD_NO;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mCP_RECORD_NO (M_CARD_PRINT owner, int value) {
            // Unlike the other setters there is no flags test here, so only an attached state
            // manager decides the path. Slot 5 must match fieldInfoArray[5].
            StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetField<System.Int32>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, ((M_CARD_PRINT)owner)._mCP_RECORD_NO, value);
                return;
            }
            ((M_CARD_PRINT)owner)._mCP_RECORD_NO = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_mCT_RECORD_NO (M_CARD_PRINT owner) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags > 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 6 is the last one, and its number must stay below the count of 7
                    // returned by OpenAccessEnhancedGetManagedFieldCount.
                    int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.Int32>(owner, fieldNumber, ((M_CARD_PRINT)owner)._mCT_RECORD_NO);
                }
            }
            return ((M_CARD_PRINT)owner)._mCT_RECORD_NO;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mCT_RECORD_NO (M_CARD_PRINT owner, System.Nullable<int> value) {
            if (((M_CARD_PRINT)owner).OpenAccessEnhancedFlags != 0) {
                StateManager stateManager = ((M_CARD_PRINT)owner).OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetNullableField<System.Int32>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, ((M_CARD_PRINT)owner)._mCT_RECORD_NO, value);
                    return;
                }   
            }
            ((M_CARD_PRINT)owner)._mCT_RECORD_NO = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) {
            // When a manager is already attached, it decides what replaces it. On the first
            // attachment, the new manager is stored directly.
            if (this.OpenAccessEnhancedStateManager != null) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager (this, stateManager);
            } else  {
                // NewInstance calls this before ReplaceFlags, so the manager stored here is the
                // one the flags are then read from.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count, which is 0 here, turns the runtime's field number
            // into this class's slot index, so field number 3 selects LINE. An attached state
            // manager is required, because with none the first case dereferences null and throws
            // NullReferenceException.
            int fieldIndex = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            switch (fieldIndex) {
                case 0: {
                    // Each case stores the value from the state manager straight into the backing
                    // field without going through the property setters, so the accessor logic and
                    // Validate do not run during a load.
                    this._cREATED_BY = (int?)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                }  
                case 1: {
                    this._cREATED_DATE = (System.DateTime?)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                }  
                case 2: {
                    this._cREATED_TIME = (System.DateTime?)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                }  
                case 3: {
                    this._lINE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }  
                case 4: {
                    this._lINE_NO = (short?)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                }  
                case 5: {
                    // The key uses the non-nullable call, matching its int field and the SetField
                    // and ProvidedField calls used for the same slot.
                    this._mCP_RECORD_NO = (int)this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                }  
                case 6: {
                    this._mCT_RECORD_NO = (int?)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                }  

                // A slot outside 0 to 6 throws, so any field added to the class must also get a
                // case here.
                default: {
                    throw new System.MemberAccessException ("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                }
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Each case hands the current backing value to the state manager without looking at
            // flags or loaded state. As in ReplaceField, a detached object throws
            // NullReferenceException here.
            int fieldIndex = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            switch (fieldIndex) {
                case 0: {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._cREATED_BY);
                    break;
                }  
                case 1: {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    break;
                }  
                case 2: {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    break;
                }  
                case 3: {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lINE);
                    break;
                }  
                case 4: {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._lINE_NO);
                    break;
                }  
                case 5: {
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._mCP_RECORD_NO);
                    break;
                }  
                case 6: {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._mCT_RECORD_NO);
                    break;
                }  

                // An unknown slot number throws here, just as it does in ReplaceField.
                default: {
                    throw new System.MemberAccessException ("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                }
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            // Without a manager the flags keep their current value, so a freshly constructed
            // object stays at 0.
            if (this.OpenAccessEnhancedStateManager == null)
                return; 
            // The flags come from the state manager and control whether the accessors consult it.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Each number goes through ReplaceField, so one bad slot stops the loop partway with
            // the earlier fields already replaced.
            for (int i = 0; i < fieldNumbers.Length; i++){
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; i++){
                // An unknown slot throws after the earlier fields in the array have already been
                // provided.
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // The registry uses this as its factory. It calls the public constructor, so
            // IsModified starts false and no state manager is attached.
            return new M_CARD_PRINT();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static M_CARD_PRINT () {
            Type thisType = typeof(M_CARD_PRINT);
            // The key type is the integer identity, which matches the single int key and the
            // IntIdentity casts and constructors further down.
            Type keyType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            // A null base type means the class has no persistent parent.
            // OpenAccessEnhancedInheritedFieldCount is never assigned, so it stays 0 and field
            // numbers start at 0.
            Type inheritFromType = null;
            // This count, the array length and the 7 in OpenAccessEnhancedGetManagedFieldCount
            // must agree with the number of registered fields.
            OpenAccessEnhancedSlotCount = 7;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
            // Array positions are the slot numbers, so index 0 is _cREATED_BY, matching case 0 and
            // the 0 offset in its accessors. Each entry finds the private instance field by name,
            // and the last argument is the matching property name.
            fieldInfoArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRINT).GetField("_cREATED_BY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY");
            fieldInfoArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRINT).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE");
            fieldInfoArray[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRINT).GetField("_cREATED_TIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME");
            fieldInfoArray[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRINT).GetField("_lINE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LINE");
            fieldInfoArray[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRINT).GetField("_lINE_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LINE_NO");
            // The key field is registered with different flags from the other six, and its
            // accessors skip the lazy-load check.
            fieldInfoArray[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRINT).GetField("_mCP_RECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "MCP_RECORD_NO");
            fieldInfoArray[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRINT).GetField("_mCT_RECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MCT_RECORD_NO");

            // As a static constructor this runs once, before any instance is created or any static
            // member is used, so the field table and factory are registered first.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType (thisType, keyType, fieldInfoArray, inheritFromType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // This returns 7 because the inherited count is 0, so slot numbers 0 through 6 are the
            // valid ones for ReplaceField and ProvideField.
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // With a single int key identity, copying key fields into an id object is not
            // supported and every call throws. Ids are built by
            // OpenAccessEnhancedNewObjectIdInstance instead.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // A null id casts to null and then throws NullReferenceException at getKey, and an id
            // of another type throws InvalidCastException. Writing the backing field directly
            // skips the setter, so the state manager is not told about this key assignment.
            global::Telerik.OpenAccess.RT.OID.IntIdentity key = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._mCP_RECORD_NO = key.getKey();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // The identity is built from the current key value, which is 0 for a record that has
            // not been inserted.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(M_CARD_PRINT), this.MCP_RECORD_NO);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // The string is passed to IntIdentity as it is, so how it is parsed and what a
            // malformed string does depend on that type.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(M_CARD_PRINT), idString);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId oid) {
            M_CARD_PRINT result = new M_CARD_PRINT ();
            result.OpenAccessEnhancedReplaceStateManager (stateManager);
            // The order matters: ReplaceFlags returns early when no manager is attached, so the
            // manager must be stored first or the flags would stay at 0.
            result.OpenAccessEnhancedReplaceFlags();
            // The id is cast to an integer identity and its value is written directly to the key's
            // backing field, bypassing the setter.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            // This matches the overload above except that no key is copied, so the key stays 0
            // until it is set or loaded.
            M_CARD_PRINT result = new M_CARD_PRINT ();
            result.OpenAccessEnhancedReplaceStateManager (stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
        
    }
}
