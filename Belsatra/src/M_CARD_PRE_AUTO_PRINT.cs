/*
 * Holds one persistent row of auto-print text for a card pre-authorisation and lets a caller check
 * it before insert or update, stamping its creation date and time from the database server clock
 * along the way. Each persistent property reads and writes through a static get or set helper.
 * Depending on the flags field, that helper either uses the private backing field or hands the
 * slot number and values to the attached state manager. The static constructor registers seven
 * field slots and an int identity with the persistence registry, and the same slot numbers are
 * hard-coded in the helpers and in the ReplaceField and ProvideField switches. The persistence
 * layer builds instances by attaching a state manager, then reading the flags, then copying in the
 * key.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Telerik.OpenAccess;
using System.Xml.Serialization;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Belsatra {
    /// <summary>
    /// Persistent line of auto-printed text for a card pre-authorisation. MCPA_RECORD_NO holds the
    /// parent link, and LINE_NO orders the lines within that parent.
    /// </summary>
    public class M_CARD_PRE_AUTO_PRINT : IExtend, PersistenceCapable {
        /// <summary>
        /// Integer key, slot 5. Zero marks an object not yet inserted, for Validate, ValidateInsert
        /// and ValidateUpdate alike. Its get helper never consults the flags or the state manager,
        /// and its set helper consults only the state manager.
        /// </summary>
        private int _mCPAP_RECORD_NO;
        /// <summary>
        /// Parent link, slot 6. Null is stored and passed on like any other value; no method here
        /// checks it.
        /// </summary>
        private Nullable<int> _mCPA_RECORD_NO;
        /// <summary>
        /// Line position, slot 4. Being a short, it holds at most 32767.
        /// </summary>
        private Nullable<short> _lINE_NO;
        /// <summary>
        /// Line text, slot 3. It is the only reference-typed persistent field, so it goes through
        /// the string-specific state manager calls instead of the nullable ones.
        /// </summary>
        private string _lINE;
        /// <summary>
        /// Slot 1. Validate tests only this field's HasValue to decide whether to fetch a server
        /// stamp.
        /// </summary>
        private Nullable<DateTime> _cREATED_DATE;
        /// <summary>
        /// Slot 2. Validate writes it together with CREATED_DATE but never reads it.
        /// </summary>
        private Nullable<DateTime> _cREATED_TIME;
        /// <summary>
        /// Slot 0. Validate does not touch it, so it stays null unless a caller assigns it.
        /// </summary>
        private Nullable<int> _cREATED_BY;
        
        /// <summary>
        /// IsModified is not maintained by the property setters; callers must set it themselves, or
        /// ValidateUpdate will refuse the update.
        /// </summary>
        public M_CARD_PRE_AUTO_PRINT() {
            // The constructor also serves OpenAccessEnhancedCreateInstance and both
            // OpenAccessEnhancedNewInstance overloads. Objects built by the persistence layer
            // therefore start unmodified as well, with no state manager, flags 0 and key 0, until
            // those methods attach them.
            IsModified = false;
        }
        
        /// <summary>
        /// Plain auto-property with no registry slot, so it is neither stored nor tracked. An
        /// object rebuilt through OpenAccessEnhancedNewInstance starts at false whatever an earlier
        /// instance held.
        /// </summary>
        public bool IsModified {
            get;
            set;
        }
        
        /// <summary>
        /// Must be set before validation for the server timestamp to be applied.
        /// </summary>
        public Model.Database Database {
            // Has no registry slot either, so it is never stored. Validate is its only reader
            // here, calling GetDBServerDateTime on it.
            get;
            set;
        }
        
        /// <summary>
        /// Returns false only for a negative key; every other case returns true, with a server
        /// timestamp set as a side effect when one can be fetched. A missing Database reference
        /// throws inside the try blocks and is swallowed there, so it never reaches the caller.
        /// </summary>
        public bool Validate() {
            // Worked case: key -1 returns false at once, with no stamp. ValidateUpdate then also
            // returns false for a modified record with key -1.
            if (MCPAP_RECORD_NO < 0) {
                return false;
            }
            // A zero key marks an object that has not been inserted yet; the timestamp is filled
            // only if none is set, so calling Validate again before insert keeps the first stamp.
            if ((((MCPAP_RECORD_NO == 0) 
                        && !CREATED_DATE.HasValue))) {
                // If the server call fails, CREATED_DATE stays null and Validate still returns
                // true, so an insert goes ahead unstamped. The second block below can stamp it
                // later, once the row has a key and is marked modified.
                try {
                    // Date and time come from the database server clock rather than the local
                    // machine, so every workstation stamps rows on the same clock. Both columns
                    // receive the same full DateTime value.
                    DateTime dt = Database.GetDBServerDateTime();
                    // These go through the property setters, so when the flags are non-zero the
                    // new values reach the state manager and count as changes to the row.
                    CREATED_DATE = dt;
                    CREATED_TIME = dt;
                }
                catch {
                }
            }
            // A stored record that has been changed keeps its creation stamp; only a record
            // stored without one gets it here.
            if (((MCPAP_RECORD_NO > 0) 
                        && IsModified && !CREATED_DATE.HasValue)) {
                // Worked case: key 15 with IsModified true and CREATED_DATE null gets a stamp
                // here. Key 15 with IsModified false skips this block and still returns true.
                try {
                    DateTime dt = Database.GetDBServerDateTime();
                    CREATED_DATE = dt;
                    CREATED_TIME = dt;
                }
                catch {
                }
            }
            // The two stamping blocks never both run in one call, because at this point the key is
            // either 0 or positive.
            return true;
        }
        
        /// <summary>
        /// True only for a stored record, with a non-zero key, that IsModified marks as changed.
        /// Validate runs last, so an unchanged record is never restamped. An unmodified record
        /// gives false, not an exception.
        /// </summary>
        public bool ValidateUpdate() {
            // Worked cases: key 0 gives false even when modified; key -3 modified reaches
            // Validate, which returns false; key 15 modified reaches Validate, which returns true.
            if (((IsModified 
                        && (MCPAP_RECORD_NO != 0)) 
                        && Validate())) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// For a new record, with a zero key, a failed Validate throws instead of returning false.
        /// A record that already has a key returns false, so calling this on a stored record never
        /// inserts it.
        /// </summary>
        public bool ValidateInsert() {
            // Worked case: key 0 with no CREATED_DATE calls Validate, which tries to stamp the
            // server time and returns true.
            if ((MCPAP_RECORD_NO == 0)) {
                if (Validate()) {
                    return true;
                }
                // The exception is the base Exception class, so callers cannot catch it by a
                // narrower type.
                throw new Exception("Some fields are incorrect, can\'t insert M_CARD_PRE_AUTO_PRINT object.");
            }
            // Keys 15 and -2 both end here without calling Validate, so no stamp is written and no
            // exception is thrown.
            return false;
        }
        
        /// <summary>
        /// Key property. Values pass through the static helpers, so with a state manager attached
        /// each assignment is reported to it regardless of the flags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        public virtual int MCPAP_RECORD_NO {
            get {
                return ((int)(OpenAccessEnhancedGet_mCPAP_RECORD_NO(this)));
            }
            set {
                OpenAccessEnhancedSet_mCPAP_RECORD_NO(this, ((int)(value)));
            }
        }
        
        /// <summary>
        /// Parent link property. As with the other nullable properties, null passes unchanged into
        /// the set helper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        public virtual Nullable<int> MCPA_RECORD_NO {
            get {
                return OpenAccessEnhancedGet_mCPA_RECORD_NO(this);
            }
            set {
                OpenAccessEnhancedSet_mCPA_RECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// Line number property. A read can trigger a load of slot 4 when the flags are positive
        /// and that slot is not yet loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        public virtual Nullable<short> LINE_NO {
            get {
                return OpenAccessEnhancedGet_lINE_NO(this);
            }
            set {
                OpenAccessEnhancedSet_lINE_NO(this, value);
            }
        }
        
        /// <summary>
        /// Line text property. Null is accepted and either handed to SetStringField or stored
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        public virtual string LINE {
            get {
                return OpenAccessEnhancedGet_lINE(this);
            }
            set {
                OpenAccessEnhancedSet_lINE(this, value);
            }
        }
        
        /// <summary>
        /// Assigning a value here before Validate runs stops Validate from replacing it with the
        /// server time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        public virtual Nullable<DateTime> CREATED_DATE {
            get {
                return OpenAccessEnhancedGet_cREATED_DATE(this);
            }
            set {
                OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }
        
        /// <summary>
        /// A record with a time but no date still gets both values overwritten by Validate, since
        /// only CREATED_DATE is tested.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        public virtual Nullable<DateTime> CREATED_TIME {
            get {
                return OpenAccessEnhancedGet_cREATED_TIME(this);
            }
            set {
                OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Creator property. Its slot, 0, is the first entry in the registry table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        public virtual Nullable<int> CREATED_BY {
            get {
                return OpenAccessEnhancedGet_cREATED_BY(this);
            }
            set {
                OpenAccessEnhancedSet_cREATED_BY(this, value);
            }
        }
        #region OpenAccess Enhanced PersistenceCapable implementation
        
        /// <summary>
        /// Null means detached. The query helpers below check for null first, while ReplaceField
        /// and ProvideField dereference it directly, so it must be attached before they are called.
        /// </summary>
        [NonSerialized]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// In this class it is set only by OpenAccessEnhancedReplaceFlags, and it is 0 on a new
        /// object. Get helpers consult the state manager only when it is positive, and set helpers
        /// whenever it is non-zero. A value such as -1 therefore sends writes to the state manager
        /// while reads use the backing field.
        /// </summary>
        [NonSerialized]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// The answer comes from the state manager, not from the key, so a key of 0 does not by
        /// itself make this false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // With no state manager the object is treated as transient, so every state query below
            // answers false or null.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Transactional query, with the same shape as the persistent query above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// New-object query. It is separate from the key test that Validate and ValidateInsert use,
        /// which looks only for 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Takes a field name rather than a slot number, unlike the get and set helpers. The name,
        /// including null, is passed on unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Deleted query. A detached object always reports false here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Marks a named field as changed. On a detached object the call has no effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Null when detached, so a caller must check before using the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Null when detached. OpenAccessEnhancedNewObjectIdInstance can still build an id from the
        /// key without a state manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_cREATED_BY(M_CARD_PRE_AUTO_PRINT owner) {
            // A positive flag value means fields may need loading from the store. In that case a
            // field not yet loaded is fetched through the state manager; otherwise the cached
            // backing field is returned directly.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 0, matching infos[0] and case 0 of ReplaceField and ProvideField.
                    int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        // The state manager receives the slot and the current backing value, and
                        // its result is returned as is. This helper does not write that result
                        // into the backing field.
                        return stateManager.GetNullableField<int>(owner, fieldNo, owner._cREATED_BY);
                    }
                }
            }
            // Reached when the flags are 0 or negative, when the object is detached, or when the
            // slot is already loaded.
            return owner._cREATED_BY;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(M_CARD_PRE_AUTO_PRINT owner, Nullable<int> value) {
            // Any non-zero flag routes the write through the state manager so the change is
            // tracked. A transient object, with no state manager, just stores the value.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Both the old backing value and the new value are passed, and the helper
                    // returns without assigning the backing field itself.
                    stateManager.SetNullableField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._cREATED_BY, value);
                    return;
                }
            }
            // Reached when the flags are 0, or when they are non-zero but no state manager is
            // attached.
            owner._cREATED_BY = value;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_cREATED_DATE(M_CARD_PRE_AUTO_PRINT owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 1, matching infos[1] and case 1 in both switches.
                    int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetNullableField<DateTime>(owner, fieldNo, owner._cREATED_DATE);
                    }
                }
            }
            return owner._cREATED_DATE;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(M_CARD_PRE_AUTO_PRINT owner, Nullable<DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Same slot 1 as the get helper. If the two differed, reads and writes would
                    // go to different columns.
                    stateManager.SetNullableField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_cREATED_TIME(M_CARD_PRE_AUTO_PRINT owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 2. CREATED_DATE and CREATED_TIME have the same type, so nothing here
                    // checks that each number is paired with the right one.
                    int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetNullableField<DateTime>(owner, fieldNo, owner._cREATED_TIME);
                    }
                }
            }
            return owner._cREATED_TIME;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(M_CARD_PRE_AUTO_PRINT owner, Nullable<DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 2 again, passed with the old and new time values.
                    stateManager.SetNullableField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_lINE(M_CARD_PRE_AUTO_PRINT owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 3, matching infos[3].
                    int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        // String slots use GetStringField rather than the generic nullable call.
                        return stateManager.GetStringField(owner, fieldNo, owner._lINE);
                    }
                }
            }
            return owner._lINE;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lINE(M_CARD_PRE_AUTO_PRINT owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // SetStringField receives the old and new text, and the backing field is left
                    // as it was on this path.
                    stateManager.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._lINE, value);
                    return;
                }
            }
            owner._lINE = value;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<short> OpenAccessEnhancedGet_lINE_NO(M_CARD_PRE_AUTO_PRINT owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 4, matching infos[4]. The short type matches the Nullable<short> used
                    // in case 4 of both switches.
                    int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._lINE_NO);
                    }
                }
            }
            return owner._lINE_NO;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lINE_NO(M_CARD_PRE_AUTO_PRINT owner, Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 4, passed with the old and new line numbers.
                    stateManager.SetNullableField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._lINE_NO, value);
                    return;
                }
            }
            owner._lINE_NO = value;
        }
        
        /// <summary>
        /// The key field has no lazy-load check, because it is always present once the object has
        /// an id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_mCPAP_RECORD_NO(M_CARD_PRE_AUTO_PRINT owner) {
            // Reading the key therefore never goes to the state manager, even when the flags are
            // positive.
            return owner._mCPAP_RECORD_NO;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mCPAP_RECORD_NO(M_CARD_PRE_AUTO_PRINT owner, int value) {
            // Unlike the other setters, this one ignores the flags, so a key change is reported
            // whenever a state manager is attached.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // Slot 5, using the non-nullable SetField to match the plain int type of the key.
                stateManager.SetField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._mCPAP_RECORD_NO, value);
                return;
            }
            // Only a detached object stores the key directly here.
            owner._mCPAP_RECORD_NO = value;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_mCPA_RECORD_NO(M_CARD_PRE_AUTO_PRINT owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 6, the last one, matching infos[6].
                    int fieldNo = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetNullableField<int>(owner, fieldNo, owner._mCPA_RECORD_NO);
                    }
                }
            }
            return owner._mCPA_RECORD_NO;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mCPA_RECORD_NO(M_CARD_PRE_AUTO_PRINT owner, Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 6, passed with the old and new parent links.
                    stateManager.SetNullableField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._mCPA_RECORD_NO, value);
                    return;
                }
            }
            owner._mCPA_RECORD_NO = value;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) {
            // An attached state manager decides whether it may be replaced; a detached object
            // simply takes the new one.
            if ((this.OpenAccessEnhancedStateManager != null)) {
                // Whatever ReplacingStateManager returns is stored as the new manager.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                // A null argument is stored too, which leaves the object detached.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Pulls a value for one slot from the state manager into its backing field. The state
        /// manager must be attached, because the cases below dereference it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Absolute field numbers are shifted by the inherited count, which is 0 here since the
            // class has no persistent base, so the cases line up with the registry slots.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Writes the backing field directly rather than through the set helper, so
                    // this write is not itself reported as a change.
                    this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 1:
                    this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                    return;
                case 2:
                    this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                    return;
                case 3:
                    this._lINE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 4:
                    this._lINE_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 5:
                    // The key slot uses the non-nullable ReplacingField, so the key is always a
                    // plain int here.
                    this._mCPAP_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 6:
                    this._mCPA_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                // For example, fieldNumber 7 or any negative number reaches this throw.
                default:
                    // An unknown slot means the registry and these cases have drifted apart.
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Works the opposite way to ReplaceField: it pushes the current backing value of one slot
        /// to the state manager. It reads the field directly, so no lazy load is triggered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Uses the same offset and numbering as ReplaceField, so both switches must change
            // together.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATED_BY);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._cREATED_DATE);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._cREATED_TIME);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lINE);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._lINE_NO);
                    return;
                case 5:
                    // The key is handed over with the non-nullable ProvidedField.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._mCPAP_RECORD_NO);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mCPA_RECORD_NO);
                    return;
                default:
                    // Any number outside 0 to 6 ends here, just as in ReplaceField.
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Hands the object to the state manager before serialization. A detached object needs
        /// nothing and returns at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            // The returned value becomes the flags that decide, in every get and set helper except
            // the key's, whether the state manager is consulted.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // A null array throws, and an empty array does nothing.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                // Numbers are handled in array order, so an invalid number throws after the
                // earlier slots have already been replaced.
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // A null array throws and an empty one does nothing. As with ReplaceFields, an invalid
            // number stops the loop after the earlier slots were provided.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Factory passed to RegisterType. It uses the public constructor, so the new object
            // starts detached, with flags 0 and key 0.
            return new M_CARD_PRE_AUTO_PRINT();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static M_CARD_PRE_AUTO_PRINT() {
            // Slot numbers 0 to 6 below follow the alphabetical order of the column names, not the
            // order the fields are declared in; the getters, setters, ReplaceField and
            // ProvideField all hard-code the same numbers, so adding, removing or renaming a
            // persistent field means renumbering every one of them together.
            OpenAccessEnhancedSlotCount = 7;
            // Seven entries, indices 0 to 6, the same count as OpenAccessEnhancedSlotCount and
            // OpenAccessEnhancedGetManagedFieldCount.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
            // Each entry finds a private instance field by its exact name through reflection and
            // pairs it with a column name. GetField returns null if the field is renamed.
            infos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO_PRINT).GetField("_cREATED_BY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_BY");
            infos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO_PRINT).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
            infos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO_PRINT).GetField("_cREATED_TIME", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_TIME");
            infos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO_PRINT).GetField("_lINE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "LINE");
            infos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO_PRINT).GetField("_lINE_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "LINE_NO");
            // The key field is registered with different flags from the other six, and the class
            // is registered with IntIdentity as its identity type, so the object id is built from
            // this single int.
            infos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO_PRINT).GetField("_mCPAP_RECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "MCPAP_RECORD_NO");
            // The parent link is registered with the same flags as the non-key fields above.
            infos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO_PRINT).GetField("_mCPA_RECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MCPA_RECORD_NO");
            // idType stays null while idtype carries the identity class; the two names differ only
            // in case and are passed in separate argument positions to RegisterType.
            global::System.Type idType = null;
            global::System.Type idtype = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            // A static constructor runs once, before the type is first used, so this registration
            // happens before any instance or static helper is reached.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(M_CARD_PRE_AUTO_PRINT), idtype, infos, idType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(M_CARD_PRE_AUTO_PRINT.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Never assigned, so it keeps the default 0 and every offset slot number stays as written;
        /// for example, 3 + 0 = 3 for LINE.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 7 in the static constructor, the number of entries in the registry table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// With no inherited fields this is 7 + 0 = 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Must equal the number of registry entries, which is 7.
            return (7 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) {
            // This class uses a single-field IntIdentity, so copying key fields into an id is not
            // supported and always throws.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) {
            // The id must be an IntIdentity; any other IObjectId type makes the cast throw
            // InvalidCastException.
            global::Telerik.OpenAccess.RT.OID.IntIdentity oid = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // The value from getKey goes straight into the backing field without the set helper,
            // so no change is reported to the state manager.
            this._mCPAP_RECORD_NO = oid.getKey();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Built from the current key, so a new object with key 0 gets an IntIdentity holding
            // 0.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(M_CARD_PRE_AUTO_PRINT), this._mCPAP_RECORD_NO);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // The string is passed to IntIdentity as is. Any parsing, and any failure on a
            // malformed string, happens there.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(M_CARD_PRE_AUTO_PRINT), idString);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            // The order matters: the flags are read from the state manager, so the state manager
            // must be attached first, and only then is the key copied in.
            M_CARD_PRE_AUTO_PRINT result = new M_CARD_PRE_AUTO_PRINT();
            // The state manager must be attached first: ReplaceFlags returns at once without one,
            // so reversing these two lines would leave the flags at 0.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // Writes the key directly, so even with a state manager now attached it is set without
            // a change being reported.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OpenAccess Enhancer", "6.8.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            // Same steps as the overload above, without a key; the key field stays 0, the value
            // that Validate and ValidateInsert treat as a new record.
            M_CARD_PRE_AUTO_PRINT result = new M_CARD_PRE_AUTO_PRINT();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // Returned with key 0, the flags from the state manager and every other field at its
            // default.
            return result;
        }
        #endregion
    }
}
