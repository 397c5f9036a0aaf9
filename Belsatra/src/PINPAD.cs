/*
 * Holds one persistent record of sixteen fields, keyed by an integer record number and kept in
 * step with a database through a Telerik OpenAccess state manager. Every public property forwards
 * to a static Get or Set helper. The helper reads or writes the private field directly when no
 * state manager is attached, and routes through the state manager when one is. The runtime builds
 * instances through the factory registered in the static constructor or through
 * OpenAccessEnhancedNewInstance. It then moves values in and out with
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField by slot number, so each
 * field's slot must agree across the helpers, both switches and the registry array.
 */
namespace Belsatra
{
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess;
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// The entity implements PersistenceCapable so the OpenAccess runtime can drive it. It also
    /// carries IsModified, the insert and update checks, and a Database reference, none of which
    /// are registered as persistent fields.
    /// </summary>
    public class PINPAD : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Identity key, at slot 11. Its getter bypasses the state manager, and
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it straight from an IntIdentity, so
        /// it never goes through lazy loading.
        /// </summary>
        private int _rECORD_NO;
        
        private string _dEBIT_ACCOUNT_NUMBER;
        
        /// <summary>
        /// Stored as a short rather than a bool, so any value from -32768 to 32767 round-trips
        /// unchanged through GetField&lt;Int16&gt; and SetField&lt;Int16&gt;.
        /// </summary>
        private short _iS_ACTIVE;
        
        private string _cOM_PORT;
        
        /// <summary>
        /// The only nullable field, which is why its helpers and switch cases use the Nullable
        /// variants of the state manager calls (slot 15).
        /// </summary>
        private System.Nullable<int> _wORKSTATION;
        
        /// <summary>
        /// Kept as a string, so the record itself does no arithmetic on it; any incrementing has to
        /// be done by callers before they assign it.
        /// </summary>
        private string _nEXT_SEQUENCE_NO;
        
        private string _mERCHANT_ID;
        
        private string _tERMINAL_ID;
        
        private string _cLIENT_SERVER_PASSWORD;
        
        private string _aPI_TOKEN;
        
        private short _cOMMAND_TIMEOUT;
        
        private short _pROMPT_TIMEOUT;
        
        private string _sTORE_ID;
        
        private string _sERVER_LIST;
        
        private int _pORT;
        
        private string _eMV_PAD_TYPE;
        
        /// <summary>
        /// Offset added to every local slot number to get the runtime field number. The static
        /// constructor does not assign it, so it holds zero, and local slot n maps to field number
        /// n: for example, PORT is slot 9 and field number 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Marked NonSerialized, so a serialized copy arrives with no state manager. In that copy
        /// every helper falls back to plain field access and every status query returns false or
        /// null.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// The getters consult the state manager only when this is greater than zero, and the
        /// setters whenever it is non-zero. It starts at zero and changes only through
        /// OpenAccessEnhancedReplaceFlags.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 16 in the static constructor, the same count as the persistent slots 0 to 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Starts unmodified. No property setter in this class sets IsModified, so a caller must
        /// set it explicitly before ValidateUpdate can succeed.
        /// </summary>
        public PINPAD()
        {
            this.IsModified = false;
        }
        
        /// <summary>
        /// Plain auto-property, not one of the sixteen registered slots, so it is never persisted
        /// or reloaded by the state manager.
        /// </summary>
        public bool IsModified
        {
            get;
            set;
        }
        
        /// <summary>
        /// Not registered with the persistence registry, so it is not stored with the record.
        /// Nothing in this class reads it.
        /// </summary>
        public Belsatra.Model.Database Database
        {
            get;
            set;
        }
        
        /// <summary>
        /// Passes any RECORD_NO of zero or more: -1 gives false, while 0 and 42 give true. The
        /// string and short fields are not checked at all.
        /// </summary>
        public bool Validate()
        {
            if ((this.RECORD_NO < 0))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Requires that the record has been marked modified and already has a non-zero key, on top
        /// of Validate.
        /// </summary>
        public bool ValidateUpdate()
        {
            // Trace: with IsModified true and RECORD_NO 7, the inner test is true, the negation
            // false, and Validate is true, so the method returns true. With IsModified false, or
            // with RECORD_NO 0, it returns false immediately. With RECORD_NO -3 it reaches
            // Validate and fails there.
            if ((!(this.IsModified && (this.RECORD_NO != 0)) || !(this.Validate())))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Accepts only records whose key is still exactly zero, leaving the key to be filled in
        /// when the record is stored.
        /// </summary>
        public bool ValidateInsert()
        {
            // Trace: RECORD_NO 0 skips the first test, and Validate(0) is true, so the result is
            // true. RECORD_NO 5 fails the first test and returns false. Because of the first test,
            // the Validate call here can only ever see zero.
            if (((this.RECORD_NO != 0) || !(this.Validate())))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Reads through OpenAccessEnhancedGet_rECORD_NO, which returns the field directly. Writes
        /// go to the state manager whenever one is attached, regardless of the flags.
        /// </summary>
        public virtual int RECORD_NO
        {
            get
            {
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// The remaining properties follow one pattern: each forwards to its static Get and Set
        /// pair, which takes the owner as an argument. Overriding a property in a subclass
        /// therefore bypasses that persistence routing unless the override calls the base property.
        /// </summary>
        public virtual string DEBIT_ACCOUNT_NUMBER
        {
            get
            {
                return OpenAccessEnhancedGet_dEBIT_ACCOUNT_NUMBER(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEBIT_ACCOUNT_NUMBER(this, value);
            }
        }
        
        public virtual short IS_ACTIVE
        {
            get
            {
                return OpenAccessEnhancedGet_iS_ACTIVE(this);
            }
            set
            {
                OpenAccessEnhancedSet_iS_ACTIVE(this, value);
            }
        }
        
        public virtual string COM_PORT
        {
            get
            {
                return OpenAccessEnhancedGet_cOM_PORT(this);
            }
            set
            {
                OpenAccessEnhancedSet_cOM_PORT(this, value);
            }
        }
        
        /// <summary>
        /// A null value is passed through as null both in memory and through SetNullableField.
        /// </summary>
        public virtual System.Nullable<int> WORKSTATION
        {
            get
            {
                return OpenAccessEnhancedGet_wORKSTATION(this);
            }
            set
            {
                OpenAccessEnhancedSet_wORKSTATION(this, value);
            }
        }
        
        public virtual string NEXT_SEQUENCE_NO
        {
            get
            {
                return OpenAccessEnhancedGet_nEXT_SEQUENCE_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_nEXT_SEQUENCE_NO(this, value);
            }
        }
        
        public virtual string MERCHANT_ID
        {
            get
            {
                return OpenAccessEnhancedGet_mERCHANT_ID(this);
            }
            set
            {
                OpenAccessEnhancedSet_mERCHANT_ID(this, value);
            }
        }
        
        public virtual string TERMINAL_ID
        {
            get
            {
                return OpenAccessEnhancedGet_tERMINAL_ID(this);
            }
            set
            {
                OpenAccessEnhancedSet_tERMINAL_ID(this, value);
            }
        }
        
        public virtual string CLIENT_SERVER_PASSWORD
        {
            get
            {
                return OpenAccessEnhancedGet_cLIENT_SERVER_PASSWORD(this);
            }
            set
            {
                OpenAccessEnhancedSet_cLIENT_SERVER_PASSWORD(this, value);
            }
        }
        
        public virtual string API_TOKEN
        {
            get
            {
                return OpenAccessEnhancedGet_aPI_TOKEN(this);
            }
            set
            {
                OpenAccessEnhancedSet_aPI_TOKEN(this, value);
            }
        }
        
        public virtual short COMMAND_TIMEOUT
        {
            get
            {
                return OpenAccessEnhancedGet_cOMMAND_TIMEOUT(this);
            }
            set
            {
                OpenAccessEnhancedSet_cOMMAND_TIMEOUT(this, value);
            }
        }
        
        public virtual short PROMPT_TIMEOUT
        {
            get
            {
                return OpenAccessEnhancedGet_pROMPT_TIMEOUT(this);
            }
            set
            {
                OpenAccessEnhancedSet_pROMPT_TIMEOUT(this, value);
            }
        }
        
        public virtual string STORE_ID
        {
            get
            {
                return OpenAccessEnhancedGet_sTORE_ID(this);
            }
            set
            {
                OpenAccessEnhancedSet_sTORE_ID(this, value);
            }
        }
        
        public virtual string SERVER_LIST
        {
            get
            {
                return OpenAccessEnhancedGet_sERVER_LIST(this);
            }
            set
            {
                OpenAccessEnhancedSet_sERVER_LIST(this, value);
            }
        }
        
        public virtual int PORT
        {
            get
            {
                return OpenAccessEnhancedGet_pORT(this);
            }
            set
            {
                OpenAccessEnhancedSet_pORT(this, value);
            }
        }
        
        public virtual string EMV_PAD_TYPE
        {
            get
            {
                return OpenAccessEnhancedGet_eMV_PAD_TYPE(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMV_PAD_TYPE(this, value);
            }
        }
        
        /// <summary>
        /// All the status queries below share one rule: with no state manager attached the object
        /// is treated as transient, so they answer false, or null for object lookups, without
        /// touching the runtime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsPersistent(this);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsTransactional(this);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsNew(this);
            }
        }
        
        /// <summary>
        /// The fieldName is handed to the state manager unchanged. This method does no lookup of
        /// its own against the sixteen registered names.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsDeleted(this);
            }
        }
        
        /// <summary>
        /// Silently does nothing on a detached object. Marking a field dirty only has an effect
        /// once a state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }
        
        /// <summary>
        /// Returns null for a new object that has not been attached, so callers must check for null
        /// before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }
        
        /// <summary>
        /// Returns null rather than building an id from RECORD_NO when detached.
        /// OpenAccessEnhancedNewObjectIdInstance is the call that builds one from the key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return OpenAccessEnhancedStateManager.GetObjectId(this);
            }
        }
        
        /// <summary>
        /// Getter pattern for slot 0, repeated for each non-key field with its own slot. The state
        /// manager is asked only when the flags are positive, a manager exists, and it reports the
        /// slot as not loaded. Otherwise the in-memory field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aPI_TOKEN(Belsatra.PINPAD owner)
        {
            // With the flags at zero or below, which includes every object created by the public
            // constructor, the getter goes straight to the field.
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    // With the inherited offset at zero, the index is 0, the same number that case
                    // 0 of OpenAccessEnhancedReplaceField and fieldInfos[0] use for this field.
                    int index = (0 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    // Only an unloaded slot is fetched, and the current field value is passed
                    // along with it. An already loaded slot is served from memory without another
                    // call.
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._aPI_TOKEN);
                    }
                }
            }
            // Reached when detached, when the flags do not call for interception, or when the slot
            // is already loaded.
            return owner._aPI_TOKEN;
        }
        
        /// <summary>
        /// Setter pattern for slot 0. When attached with non-zero flags, the state manager receives
        /// the slot, the old value and the new value, and the method returns without assigning the
        /// field itself. Otherwise the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPI_TOKEN(Belsatra.PINPAD owner, string value)
        {
            // Unlike the getter's greater-than test, this uses not-equal, so negative flags still
            // route writes through the state manager.
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    // The old value is read from the field before the call. Passing both values
                    // lets the state manager record the change, and it is expected to store the
                    // new value back through OpenAccessEnhancedReplaceField.
                    loc.SetStringField(owner, (0 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._aPI_TOKEN, value);
                    return;
                }
            }
            // Detached path. No dirty tracking happens here, and IsModified is left untouched as
            // well.
            owner._aPI_TOKEN = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cLIENT_SERVER_PASSWORD(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (1 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._cLIENT_SERVER_PASSWORD);
                    }
                }
            }
            return owner._cLIENT_SERVER_PASSWORD;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cLIENT_SERVER_PASSWORD(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (1 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._cLIENT_SERVER_PASSWORD, value);
                    return;
                }
            }
            owner._cLIENT_SERVER_PASSWORD = value;
        }
        
        /// <summary>
        /// Value-typed slots use the generic GetField overload with the exact CLR type.
        /// COMMAND_TIMEOUT is slot 2 and must stay Int16 here and in cases 2 of both switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cOMMAND_TIMEOUT(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (2 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetField<System.Int16>(owner, index, owner._cOMMAND_TIMEOUT);
                    }
                }
            }
            return owner._cOMMAND_TIMEOUT;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMMAND_TIMEOUT(Belsatra.PINPAD owner, short value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetField<System.Int16>(owner, (2 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._cOMMAND_TIMEOUT, value);
                    return;
                }
            }
            owner._cOMMAND_TIMEOUT = value;
        }
        
        /// <summary>
        /// Slot 3. The underscore name keeps it after cOMMAND in ordinal ordering, which is why the
        /// slots run API_TOKEN, CLIENT_SERVER_PASSWORD, COMMAND_TIMEOUT, COM_PORT.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOM_PORT(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (3 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._cOM_PORT);
                    }
                }
            }
            return owner._cOM_PORT;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOM_PORT(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (3 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._cOM_PORT, value);
                    return;
                }
            }
            owner._cOM_PORT = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dEBIT_ACCOUNT_NUMBER(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (4 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._dEBIT_ACCOUNT_NUMBER);
                    }
                }
            }
            return owner._dEBIT_ACCOUNT_NUMBER;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEBIT_ACCOUNT_NUMBER(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (4 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._dEBIT_ACCOUNT_NUMBER, value);
                    return;
                }
            }
            owner._dEBIT_ACCOUNT_NUMBER = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eMV_PAD_TYPE(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (5 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._eMV_PAD_TYPE);
                    }
                }
            }
            return owner._eMV_PAD_TYPE;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eMV_PAD_TYPE(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (5 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._eMV_PAD_TYPE, value);
                    return;
                }
            }
            owner._eMV_PAD_TYPE = value;
        }
        
        /// <summary>
        /// Slot 6, read as Int16 to match the short field. A mismatched generic type here would
        /// disagree with cases 6 of the two switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iS_ACTIVE(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (6 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetField<System.Int16>(owner, index, owner._iS_ACTIVE);
                    }
                }
            }
            return owner._iS_ACTIVE;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_ACTIVE(Belsatra.PINPAD owner, short value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetField<System.Int16>(owner, (6 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._iS_ACTIVE, value);
                    return;
                }
            }
            owner._iS_ACTIVE = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mERCHANT_ID(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (7 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._mERCHANT_ID);
                    }
                }
            }
            return owner._mERCHANT_ID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mERCHANT_ID(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (7 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._mERCHANT_ID, value);
                    return;
                }
            }
            owner._mERCHANT_ID = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nEXT_SEQUENCE_NO(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (8 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._nEXT_SEQUENCE_NO);
                    }
                }
            }
            return owner._nEXT_SEQUENCE_NO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nEXT_SEQUENCE_NO(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (8 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._nEXT_SEQUENCE_NO, value);
                    return;
                }
            }
            owner._nEXT_SEQUENCE_NO = value;
        }
        
        /// <summary>
        /// Slot 9, the only non-key int besides RECORD_NO, so it uses GetField&lt;int&gt; and
        /// SetField&lt;int&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_pORT(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (9 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetField<int>(owner, index, owner._pORT);
                    }
                }
            }
            return owner._pORT;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pORT(Belsatra.PINPAD owner, int value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetField<int>(owner, (9 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._pORT, value);
                    return;
                }
            }
            owner._pORT = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_pROMPT_TIMEOUT(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (10 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetField<System.Int16>(owner, index, owner._pROMPT_TIMEOUT);
                    }
                }
            }
            return owner._pROMPT_TIMEOUT;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pROMPT_TIMEOUT(Belsatra.PINPAD owner, short value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetField<System.Int16>(owner, (10 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._pROMPT_TIMEOUT, value);
                    return;
                }
            }
            owner._pROMPT_TIMEOUT = value;
        }
        
        /// <summary>
        /// The key getter skips the flag and load checks entirely and always returns the in-memory
        /// value, since the key is filled in from the object id rather than lazily loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.PINPAD owner)
        {
            return owner._rECORD_NO;
        }
        
        /// <summary>
        /// Unlike the other setters, this one does not look at the flags. Any attached state
        /// manager receives the change to slot 11, even right after OpenAccessEnhancedNewInstance
        /// has set up the object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.PINPAD owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
            if ((loc != null))
            {
                // Slot 11 places the key between PROMPT_TIMEOUT at 10 and SERVER_LIST at 12, in
                // the same name order as every other slot.
                loc.SetField<int>(owner, (11 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sERVER_LIST(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (12 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._sERVER_LIST);
                    }
                }
            }
            return owner._sERVER_LIST;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sERVER_LIST(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (12 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._sERVER_LIST, value);
                    return;
                }
            }
            owner._sERVER_LIST = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sTORE_ID(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (13 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._sTORE_ID);
                    }
                }
            }
            return owner._sTORE_ID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTORE_ID(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (13 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._sTORE_ID, value);
                    return;
                }
            }
            owner._sTORE_ID = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tERMINAL_ID(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (14 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        return loc.GetStringField(owner, index, owner._tERMINAL_ID);
                    }
                }
            }
            return owner._tERMINAL_ID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tERMINAL_ID(Belsatra.PINPAD owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetStringField(owner, (14 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._tERMINAL_ID, value);
                    return;
                }
            }
            owner._tERMINAL_ID = value;
        }
        
        /// <summary>
        /// Slot 15, the last slot, so the highest valid field number is 15 plus the inherited
        /// offset, matching OpenAccessEnhancedGetManagedFieldCount minus one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_wORKSTATION(Belsatra.PINPAD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int index = (15 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.IsLoaded(owner, index) == false))
                    {
                        // The nullable overload is needed because GetField<T> works on
                        // non-nullable value types. A null current value is passed through as is.
                        return loc.GetNullableField<System.Int32>(owner, index, owner._wORKSTATION);
                    }
                }
            }
            return owner._wORKSTATION;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wORKSTATION(Belsatra.PINPAD owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != ((short)(0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loc = owner.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.SetNullableField<System.Int32>(owner, (15 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount), owner._wORKSTATION, value);
                    return;
                }
            }
            owner._wORKSTATION = value;
        }
        
        /// <summary>
        /// The first attachment takes the given manager directly. Later ones ask the current
        /// manager to hand over, and store whatever it returns, which need not be the argument
        /// passed in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Going through the existing manager lets it decide on, or refuse, the switch, instead
            // of having it overwritten without notice.
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Runtime callback that writes one slot's value from the state manager into the private
        /// field. The state manager must already be attached, because it is dereferenced without a
        /// null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the runtime field number to a local slot. With the offset at zero, field
            // number 4 selects case 4, DEBIT_ACCOUNT_NUMBER.
            switch ((fieldNumber - Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._aPI_TOKEN = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    this._cLIENT_SERVER_PASSWORD = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this._cOMMAND_TIMEOUT = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    return;
                case 3:
                    this._cOM_PORT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 4:
                    this._dEBIT_ACCOUNT_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 5:
                    this._eMV_PAD_TYPE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    this._iS_ACTIVE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    return;
                case 7:
                    this._mERCHANT_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 8:
                    this._nEXT_SEQUENCE_NO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 9:
                    this._pORT = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 10:
                    this._pROMPT_TIMEOUT = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    return;
                // The key can be replaced here as well, which is the second way besides
                // OpenAccessEnhancedCopyKeyFieldsFromObjectId that _rECORD_NO changes without its
                // setter.
                case 11:
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 12:
                    this._sERVER_LIST = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 13:
                    this._sTORE_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 14:
                    this._tERMINAL_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 15:
                    this._wORKSTATION = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                // Any slot outside 0 to 15, such as field number 16 or -1, ends here with a
                // MemberAccessException instead of leaving the object unchanged.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField. It hands the current in-memory value of one
        /// slot to the state manager, with the same slot numbering and the same typed overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same slot arithmetic as the replace switch. The two switches have to list identical
            // slots in identical order, or values would be written to and read from different
            // fields.
            switch ((fieldNumber - Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._aPI_TOKEN);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cLIENT_SERVER_PASSWORD);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._cOMMAND_TIMEOUT);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOM_PORT);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dEBIT_ACCOUNT_NUMBER);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eMV_PAD_TYPE);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._iS_ACTIVE);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._mERCHANT_ID);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nEXT_SEQUENCE_NO);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._pORT);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._pROMPT_TIMEOUT);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sERVER_LIST);
                    return;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sTORE_ID);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tERMINAL_ID);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._wORKSTATION);
                    return;
                // An out-of-range field number throws here as well, so a caller walking field
                // numbers must stay below OpenAccessEnhancedGetManagedFieldCount.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached state manager prepare the object before it is serialized. A detached
        /// object needs nothing, since the state manager field is not serialized anyway.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }
        
        /// <summary>
        /// This is the only place the flags change after construction. Without an attached manager
        /// they stay at their current value, which is zero for a new instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                // The value returned here decides whether the Get and Set helpers intercept:
                // positive enables both, negative only the setters, and zero neither.
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }
        
        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each number in order. An empty array does
        /// nothing, a null array throws, and the first invalid number throws, leaving earlier slots
        /// already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            int i = 0;
            for (
            ; (i < fieldNumbers.Length); 
            i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides the slots in array order under the same rules: an empty array is a no-op, and
        /// an invalid number stops the loop with the earlier slots already provided.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            int i = 0;
            for (
            ; (i < fieldNumbers.Length); 
            i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory passed to the registry. It returns a bare instance with no state manager, flags
        /// of zero and key zero, identical to calling the public constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Belsatra.PINPAD();
        }
        
        /// <summary>
        /// Registers the type with the OpenAccess runtime on first use, describing all sixteen
        /// slots, the integer identity type and the factory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static PINPAD()
        {
            // The array length, this count and OpenAccessEnhancedGetManagedFieldCount all assume
            // sixteen slots. Adding a persistent field means changing all three, plus both
            // switches and a new Get and Set pair.
            Belsatra.PINPAD.OpenAccessEnhancedSlotCount = 16;
            // Each array position is the local slot number, so fieldInfos[n] must describe the
            // same field that case n of both switches handles.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[16];
            // Each field is found by reflection on its private name. Renaming a backing field
            // without updating the string here would make GetField return null for that entry.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_aPI_TOKEN", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "API_TOKEN");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_cLIENT_SERVER_PASSWORD", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CLIENT_SERVER_PASSWORD");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_cOMMAND_TIMEOUT", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "COMMAND_TIMEOUT");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_cOM_PORT", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "COM_PORT");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_dEBIT_ACCOUNT_NUMBER", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "DEBIT_ACCOUNT_NUMBER");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_eMV_PAD_TYPE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "EMV_PAD_TYPE");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_iS_ACTIVE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "IS_ACTIVE");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_mERCHANT_ID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "MERCHANT_ID");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_nEXT_SEQUENCE_NO", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "NEXT_SEQUENCE_NO");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_pORT", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "PORT");
            fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_pROMPT_TIMEOUT", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "PROMPT_TIMEOUT");
            // RECORD_NO is the only entry registered with a different flag pattern, and it is also
            // the field the IntIdentity object id is built from.
            fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_rECORD_NO", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "RECORD_NO");
            fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_sERVER_LIST", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "SERVER_LIST");
            fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_sTORE_ID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "STORE_ID");
            fieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_tERMINAL_ID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "TERMINAL_ID");
            fieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.PINPAD).GetField("_wORKSTATION", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "WORKSTATION");
            // No list type is registered, so null is passed through to RegisterType.
            System.Type listType = null;
            // A single integer identity is used, which is why the key copy methods cast to
            // IntIdentity and read one int.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registration goes through a delegate, so the runtime can create instances without
            // reflection on the constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.PINPAD), idType, fieldInfos, listType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Belsatra.PINPAD.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns 16 while the inherited offset is zero. Valid field numbers are therefore from
        /// the offset up to this value minus one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (16 + Belsatra.PINPAD.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws, whatever id is passed. With a single-field identity, ids are built with
        /// OpenAccessEnhancedNewObjectIdInstance instead of being filled in from the object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Loads the key from an id. The direct cast throws InvalidCastException for any id that is
        /// not an IntIdentity, and a null id reaches getKey and throws there.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity oId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Assigns the field directly rather than through the key setter, so no change is
            // reported to the state manager while the key is being set up.
            this._rECORD_NO = oId.getKey();
        }
        
        /// <summary>
        /// Builds an id from the current in-memory key. For a new object that has not been stored,
        /// RECORD_NO is still zero, so the id carries key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.PINPAD), this._rECORD_NO);
        }
        
        /// <summary>
        /// The string is handed to the IntIdentity constructor as is. Whether malformed text fails
        /// is decided there, not in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.PINPAD), idString);
        }
        
        /// <summary>
        /// Creates an instance bound to a state manager and already carrying its key, with no other
        /// slot filled in yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Belsatra.PINPAD persistentClass = new Belsatra.PINPAD();
            // The manager has to be attached first, because OpenAccessEnhancedReplaceFlags returns
            // early without one and would leave the flags at zero.
            persistentClass.OpenAccessEnhancedReplaceStateManager(stateManager);
            // With the flags set, later reads and writes of the non-key properties are intercepted
            // according to the rules in the Get and Set helpers.
            persistentClass.OpenAccessEnhancedReplaceFlags();
            // Setting the key last, straight into the field, keeps it from being reported as a
            // change to the manager that was just attached.
            persistentClass.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return persistentClass;
        }
        
        /// <summary>
        /// Same as the overload above but without an id, so RECORD_NO stays zero until the runtime
        /// replaces slot 11 or copies a key in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Belsatra.PINPAD persistentClass = new Belsatra.PINPAD();
            persistentClass.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentClass.OpenAccessEnhancedReplaceFlags();
            return persistentClass;
        }
    }
}
