/*
 * Holds one persisted record: an integer key, a hotel number, a name and value pair, creation
 * date, time and user, and a sort order. Every public property goes through a static get or set
 * helper. That helper uses the private field directly, or sends the access to an attached
 * OpenAccess state manager, depending on the flags value and whether a manager is present. The
 * runtime moves values in and out through OpenAccessEnhancedReplaceField and
 * OpenAccessEnhancedProvideField, addressed by the same slot numbers 0 to 7 that the static
 * constructor registers. Callers run the Validate methods before saving, and the ObjectId methods
 * map the single int key to an IntIdentity.
 */
namespace Belsatra
{
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    /// <summary>
    /// Implementing PersistenceCapable lets the OpenAccess runtime attach a state manager and
    /// exchange field values by slot number; the static constructor fixes that slot layout once per
    /// type.
    /// </summary>
    public class CLIENT_PROFILE_CONFIG : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing fields for the persisted values, used whenever no state manager handles an
        /// access; slots run in alphabetical order of column name: _cREATED_BY 0, _cREATED_DATE 1,
        /// _cREATED_TIME 2, _fIELD_NAME 3, _fIELD_VALUE 4, _hOTEL_NO 5, _rECORD_NO 6, _sORT_ORDER
        /// 7, and _rECORD_NO is the key, with 0 read by ValidateInsert as not yet inserted.
        /// </summary>
        private int _rECORD_NO;
        private int _hOTEL_NO;
        private string _fIELD_NAME;
        private string _fIELD_VALUE;
        /// <summary>
        /// Date and time are stored as two separate nullable DateTime columns; null means no value
        /// is stored.
        /// </summary>
        private System.Nullable<System.DateTime> _cREATED_DATE;
        private System.Nullable<System.DateTime> _cREATED_TIME;
        private System.Nullable<int> _cREATED_BY;
        private System.Nullable<int> _sORT_ORDER;

        /// <summary>
        /// Starts unmodified; none of the property setters here change IsModified, so a caller must
        /// set it to true before ValidateUpdate can return true.
        /// </summary>
        public CLIENT_PROFILE_CONFIG()
        {
			IsModified = false;
        }
        /// <summary>
        /// Offset added to every slot number; nothing in this class assigns it, so it keeps its
        /// default of zero and slot numbers equal the local indices 0 to 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null while the object is detached; every status query and accessor checks for null and
        /// falls back to the local field or a default answer, and being NonSerialized, a serialized
        /// copy comes back with no manager attached.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Filled from the state manager by OpenAccessEnhancedReplaceFlags; getters consult the
        /// manager only when this is positive, setters whenever it is non-zero, and the default of
        /// zero means plain field access.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Plain in-memory flag read by ValidateUpdate; it has no slot in the registration table,
        /// so the runtime does not store it.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Also has no slot in the registration table, so it is not written with the record.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Throws instead of returning false when FIELD_NAME or FIELD_VALUE is null, so true is the
        /// only value it ever returns; empty strings pass the check.
        /// </summary>
        public bool Validate()
        {
            if (FIELD_NAME == null || FIELD_VALUE == null)
            {
                throw new System.Exception("Can't validate the CLIENT_PROFILE_CONFIG fields, can't save CLIENT_PROFILE_CONFIG object.");
            }
            return true;
        }

        /// <summary>
        /// Returns false rather than throwing for an unmodified object or a null name or value;
        /// because those nulls are ruled out first, the Validate call in this condition cannot
        /// throw. Example: IsModified true, FIELD_NAME "x", FIELD_VALUE null gives false.
        /// </summary>
        public bool ValidateUpdate()
        {
            if (IsModified && FIELD_NAME != null && FIELD_VALUE != null && Validate())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only a RECORD_NO of 0 counts as an insert and gets its fields checked; any other key
        /// returns false. Example: RECORD_NO 0 with FIELD_NAME null makes Validate throw, while
        /// RECORD_NO 12 returns false without looking at the fields.
        /// </summary>
        public bool ValidateInsert()
        {
            if (RECORD_NO == 0)
            {
                if (Validate())
                {
                    return true;
                }
                throw new System.Exception("Some fields are incorrect, can't insert CLIENT_PROFILE_CONFIG object.");
            }
            return false;
        }

        /// <summary>
        /// Key property; unlike the others, its getter never consults the state manager and its
        /// setter ignores the flags.
        /// </summary>
        public virtual int RECORD_NO
        {
            get { return OpenAccessEnhancedGet_rECORD_NO(this); }
            set { OpenAccessEnhancedSet_rECORD_NO(this, value); }
        }

        /// <summary>
        /// The remaining properties all use the same pattern, passing through static helpers that
        /// pick between the local field and the state manager.
        /// </summary>
        public virtual int HOTEL_NO
        {
            get { return OpenAccessEnhancedGet_hOTEL_NO(this); }
            set { OpenAccessEnhancedSet_hOTEL_NO(this, value); }
        }

        public virtual string FIELD_NAME
        {
            get { return OpenAccessEnhancedGet_fIELD_NAME(this); }
            set { OpenAccessEnhancedSet_fIELD_NAME(this, value); }
        }

        public virtual string FIELD_VALUE
        {
            get { return OpenAccessEnhancedGet_fIELD_VALUE(this); }
            set { OpenAccessEnhancedSet_fIELD_VALUE(this, value); }
        }

        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            get { return OpenAccessEnhancedGet_cREATED_DATE(this); }
            set { OpenAccessEnhancedSet_cREATED_DATE(this, value); }
        }

        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get { return OpenAccessEnhancedGet_cREATED_TIME(this); }
            set { OpenAccessEnhancedSet_cREATED_TIME(this, value); }
        }

        public virtual System.Nullable<int> CREATED_BY
        {
            get { return OpenAccessEnhancedGet_cREATED_BY(this); }
            set { OpenAccessEnhancedSet_cREATED_BY(this, value); }
        }

        public virtual System.Nullable<int> SORT_ORDER
        {
            get { return OpenAccessEnhancedGet_sORT_ORDER(this); }
            set { OpenAccessEnhancedSet_sORT_ORDER(this, value); }
        }

        /// <summary>
        /// These status queries answer false while no manager is attached (the two lookups further
        /// down answer null), so a newly constructed object reports itself as neither persistent,
        /// transactional, new, dirty nor deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// The field name is handed to the manager unchanged; a detached object reports every field
        /// as clean.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Does nothing on a detached object, so marking a field dirty has no effect until a
        /// manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Returns null for a detached object, so callers must check for null before using the
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Reads slot 0. The manager is asked only when the flags are positive, a manager is
        /// attached and it reports the slot as not loaded; in every other case the local field is
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY(CLIENT_PROFILE_CONFIG owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot number for CREATED_BY: 0 plus the offset, which is zero in this class,
                    // gives 0.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // The local value is passed in, and whatever comes back is returned
                        // without being written to _cREATED_BY, so a later read asks the manager
                        // again while the slot still reports unloaded.
                        return stateManager.GetNullableField<int>(owner, fieldNumber, owner._cREATED_BY);
                    }
                }
            }
            return owner._cREATED_BY;
        }
        /// <summary>
        /// Writes through the manager whenever the flags are non-zero and a manager exists, handing
        /// it both the old and new value, and returns without touching the local field; a negative
        /// flag value therefore sends writes to the manager while reads of the same slot use the
        /// local field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(CLIENT_PROFILE_CONFIG owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached, for example on a freshly
            // constructed object.
            owner._cREATED_BY = value;
        }
        /// <summary>
        /// Same read pattern as slot 0, here for slot 1 with a nullable DateTime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(CLIENT_PROFILE_CONFIG owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldNumber, owner._cREATED_DATE);
                    }
                }
            }
            return owner._cREATED_DATE;
        }
        /// <summary>
        /// Same write pattern as slot 0, for slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(CLIENT_PROFILE_CONFIG owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }
        /// <summary>
        /// Slot 2, read the same way as the creation date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(CLIENT_PROFILE_CONFIG owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldNumber, owner._cREATED_TIME);
                    }
                }
            }
            return owner._cREATED_TIME;
        }
        /// <summary>
        /// Slot 2, written the same way as the creation date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(CLIENT_PROFILE_CONFIG owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }
        /// <summary>
        /// String slot 3 goes through GetStringField; a null stored here is accepted even though
        /// Validate rejects it later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fIELD_NAME(CLIENT_PROFILE_CONFIG owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._fIELD_NAME);
                    }
                }
            }
            return owner._fIELD_NAME;
        }
        /// <summary>
        /// String slot 3 goes through SetStringField; the setter itself applies no null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_NAME(CLIENT_PROFILE_CONFIG owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._fIELD_NAME, value);
                    return;
                }
            }
            owner._fIELD_NAME = value;
        }
        /// <summary>
        /// String slot 4, read by the same rules as slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fIELD_VALUE(CLIENT_PROFILE_CONFIG owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._fIELD_VALUE);
                    }
                }
            }
            return owner._fIELD_VALUE;
        }
        /// <summary>
        /// String slot 4, written by the same rules as slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_VALUE(CLIENT_PROFILE_CONFIG owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._fIELD_VALUE, value);
                    return;
                }
            }
            owner._fIELD_VALUE = value;
        }
        /// <summary>
        /// Slot 5 holds a non-nullable int, so it uses GetField rather than GetNullableField; a
        /// detached object returns its default of 0 until set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_hOTEL_NO(CLIENT_PROFILE_CONFIG owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._hOTEL_NO);
                    }
                }
            }
            return owner._hOTEL_NO;
        }
        /// <summary>
        /// Slot 5 written through SetField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_NO(CLIENT_PROFILE_CONFIG owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NO, value);
                    return;
                }
            }
            owner._hOTEL_NO = value;
        }
        /// <summary>
        /// Always returns the local field, with no flag or load check, so the key can be read on
        /// any object, attached or not.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(CLIENT_PROFILE_CONFIG owner)
        {
            return owner._rECORD_NO;
        }
        /// <summary>
        /// Checks only for a manager, not the flags, so with a manager attached every key write
        /// goes to slot 6 through SetField and the local field is not assigned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(CLIENT_PROFILE_CONFIG owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        /// <summary>
        /// Slot 7, the last slot, read by the common nullable-int pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_sORT_ORDER(CLIENT_PROFILE_CONFIG owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, fieldNumber, owner._sORT_ORDER);
                    }
                }
            }
            return owner._sORT_ORDER;
        }
        /// <summary>
        /// Slot 7 written by the common nullable-int pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sORT_ORDER(CLIENT_PROFILE_CONFIG owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._sORT_ORDER, value);
                    return;
                }
            }
            owner._sORT_ORDER = value;
        }

        /// <summary>
        /// When a manager is already present, the current one is asked through
        /// ReplacingStateManager and its answer is stored, so that manager decides what replaces
        /// it; only a detached object takes the new manager directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        /// <summary>
        /// Called by the runtime to load one slot from the manager into the matching private field.
        /// With the zero offset, fieldNumber 4 sets _fIELD_VALUE, and any number outside 0 to 7
        /// throws MemberAccessException. It uses the manager without a null check, so a manager
        /// must be attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber- OpenAccessEnhancedInheritedFieldCount)
            {
        case 7:
                // Each case stores the manager's value straight into the private field, not
                // through the public setter, so loading never re-enters the manager's set path.
                this._sORT_ORDER = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
        case 5:
                this._hOTEL_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
        case 3:
                this._fIELD_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
        case 4:
                this._fIELD_VALUE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
        case 1:
                this._cREATED_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
        case 2:
                this._cREATED_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
        case 0:
                this._cREATED_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
        case 6:
                this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
				default:
						throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: it hands the current private value of one
        /// slot to the manager, uses the same slot numbering and throws the same way for an unknown
        /// slot, and likewise needs an attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber- OpenAccessEnhancedInheritedFieldCount)
            {
        case 7:
                // Each case passes the raw private field rather than the public getter, so
                // providing a value never triggers a load request.
                OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber,this._sORT_ORDER);
                    return;
        case 5:
                OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber,this._hOTEL_NO);
                    return;
        case 3:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,this._fIELD_NAME);
                    return;
        case 4:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,this._fIELD_VALUE);
                    return;
        case 1:
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber,this._cREATED_DATE);
                    return;
        case 2:
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber,this._cREATED_TIME);
                    return;
        case 0:
                OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber,this._cREATED_BY);
                    return;
        case 6:
                OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber,this._rECORD_NO);
                    return;
				default:
						throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
        /// <summary>
        /// Does nothing on a detached object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Pulls the flag value from the manager. That value decides whether the accessors consult
        /// the manager, so it has to be refreshed after a manager is attached; with no manager, the
        /// old flags stay.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Processes the numbers in array order; an invalid number throws partway through, leaving
        /// the earlier slots already replaced. A null array throws NullReferenceException when
        /// Length is read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int q=0; q<fieldNumbers.Length; q++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[q]);
            }
        }
        /// <summary>
        /// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but it pushes
        /// values to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int q=0; q<fieldNumbers.Length; q++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[q]);
            }
        }
        /// <summary>
        /// Factory passed to the registry in the static constructor; it yields a detached object
        /// with IsModified false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CLIENT_PROFILE_CONFIG();
        }
        /// <summary>
        /// Number of persisted slots, set to 8 in the static constructor and used as the length of
        /// the registration array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Builds one RegistryFieldInfo per slot and registers the type with IntIdentity as its id
        /// type. Private fields are looked up by name through reflection, so renaming one makes
        /// GetField return null for that slot. Only _rECORD_NO is flagged as a key field, and it is
        /// also the only one flagged non-primitive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static CLIENT_PROFILE_CONFIG()
        {
            OpenAccessEnhancedSlotCount = 8;
            // The index used in each assignment below must match the slot numbers in the get and
            // set helpers and in both switch statements; a mismatch would load a column into the
            // wrong field.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFieldMappingLocal = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            persistentFieldMappingLocal[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_sORT_ORDER", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/false, /*isPrimitiveType*/true, /*isEnum*/false, "SORT_ORDER");
            persistentFieldMappingLocal[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_hOTEL_NO", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/false, /*isPrimitiveType*/true, /*isEnum*/false, "HOTEL_NO");
            persistentFieldMappingLocal[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_fIELD_NAME", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/false, /*isPrimitiveType*/true, /*isEnum*/false, "FIELD_NAME");
            persistentFieldMappingLocal[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_fIELD_VALUE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/false, /*isPrimitiveType*/true, /*isEnum*/false, "FIELD_VALUE");
            persistentFieldMappingLocal[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_cREATED_DATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/false, /*isPrimitiveType*/true, /*isEnum*/false, "CREATED_DATE");
            persistentFieldMappingLocal[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_cREATED_TIME", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/false, /*isPrimitiveType*/true, /*isEnum*/false, "CREATED_TIME");
            persistentFieldMappingLocal[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_cREATED_BY", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/false, /*isPrimitiveType*/true, /*isEnum*/false, "CREATED_BY");
            // The key slot, matching the single int key that the ObjectId methods below copy in
            // and out.
            persistentFieldMappingLocal[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CLIENT_PROFILE_CONFIG).GetField("_rECORD_NO", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), /*isKeyField*/true, /*isPrimitiveType*/false, /*isEnum*/false, "RECORD_NO");
            // IntIdentity holds a single int key, which fits the ObjectId methods below: they cast
            // to it and use _rECORD_NO alone.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CLIENT_PROFILE_CONFIG), idType, persistentFieldMappingLocal, null, OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// Returns 8 with the zero offset; it uses a literal, not OpenAccessEnhancedSlotCount, so
        /// both must change together if a slot is added.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 8 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Always throws MemberAccessException, whatever id it is given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        /// <summary>
        /// Casts the id to IntIdentity, so any other id type throws InvalidCastException; the key
        /// is written straight into _rECORD_NO, bypassing both the state manager and the RECORD_NO
        /// setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity identity = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._rECORD_NO = identity.getKey();
        }
        /// <summary>
        /// Builds an id from the current local key; for a new object whose key was never set, the
        /// id carries 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CLIENT_PROFILE_CONFIG), this._rECORD_NO);
        }
        /// <summary>
        /// Builds the id from its string form instead of from this object's key, so the instance's
        /// own fields play no part.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CLIENT_PROFILE_CONFIG), idString);
        }
        /// <summary>
        /// The steps must run in this order. The manager has to be attached before
        /// OpenAccessEnhancedReplaceFlags, which otherwise returns early and leaves the flags at 0.
        /// The key is copied last, straight into the private field. An id that is not an
        /// IntIdentity fails at that last step.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            CLIENT_PROFILE_CONFIG instance = new CLIENT_PROFILE_CONFIG();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        /// <summary>
        /// Same as the overload above but copies no key, so _rECORD_NO stays at its default of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            CLIENT_PROFILE_CONFIG instance = new CLIENT_PROFILE_CONFIG();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
