/*
 * Holds one company record in seven private fields and reaches them through virtual properties
 * whose reads and writes go through static accessor methods. When a state manager is attached and
 * the flags field allows it, the accessors pass reads of unloaded fields and all writes to the
 * manager; otherwise they use the fields directly. Each field has a fixed slot number, from 0 for
 * the code to 6 for USER_, and the accessors, the replace/provide switches and the static
 * constructor's registration array must all use the same numbers. Validate, ValidateUpdate and
 * ValidateInsert check the code and name, stamp update times from the database server clock, and
 * draw a new code from the database on insert. IsModified, which the constructor clears, gates the
 * update path.
 */
using System;
using System.Data;

namespace Belsatra
{
    public class COMPANY : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key value in slot 0. Zero means the record has no code yet (ValidateInsert then assigns
        /// one), and negative values fail Validate.
        /// </summary>
        private int _cOMPANY_CODE;

        private string _cOMPANY_NAME;

        private DateTime? _uPDATE_DATE;

        private DateTime? _uPDATE_TIME;

        private int? _uPDATE_BY;

        private int? _uSER_;

        private string _nOTE;
        /// <summary>
        /// The registered factory and both NewInstance overloads also run this constructor, so
        /// every instance starts unmodified no matter how it is created.
        /// </summary>
        public COMPANY()
        {
            this.IsModified = false;
        }

        /// <summary>
        /// IsModified is not in the registration array, so it is not persisted. No property setter
        /// in this class sets it to true. The caller must set it, or ValidateUpdate returns false
        /// and Validate skips the timestamp.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Returns false only for a negative code or a blank name. Otherwise it returns true, and
        /// may refresh the update timestamps as a side effect.
        /// </summary>
        public bool Validate()
        {
            // Example: code 0 with name "A" passes. Code -1 fails, and so does any code with a
            // name that is null, empty or only whitespace.
            if (COMPANY_CODE < 0 || String.IsNullOrWhiteSpace(COMPANY_NAME))
                return false;
            // Only an existing record (code above zero) that is flagged modified gets a timestamp,
            // so the Validate call inside ValidateInsert, where the code is still 0, never stamps.
            if (this.COMPANY_CODE > 0 && this.IsModified)
            {
                try
                {
                    // Both UPDATE_DATE and UPDATE_TIME get the same server value. Any exception
                    // here is caught and ignored, which leaves the old timestamps and still lets
                    // Validate return true.
                    System.DateTime dbServerDateTime = this.Database.GetDBServerDateTime();
                    this.UPDATE_DATE = new DateTime?(dbServerDateTime);
                    this.UPDATE_TIME = new DateTime?(dbServerDateTime);
                }
                catch
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts only an already coded, modified record. For example, IsModified true with code 5
        /// and a valid name returns true and refreshes the timestamps, while code 0 returns false
        /// before Validate runs.
        /// </summary>
        public bool ValidateUpdate()
        {
            if (!this.IsModified || COMPANY_CODE == 0) return false;
            if (!Validate()) return false;
            return true;
        }

        /// <summary>
        /// Covers only uncoded records. A nonzero code returns false without validating. A zero
        /// code either gets a new code or causes an exception, so a caller cannot get a false
        /// result for invalid data on this path.
        /// </summary>
        public bool ValidateInsert()
        {
            if (this.COMPANY_CODE == 0)
            {
                if (Validate())
                {
                    // Database must be set before this call. The key "last_company" is passed as
                    // given, and the result becomes the key, going through the key setter (and the
                    // state manager, if one is attached).
                    this.COMPANY_CODE = this.Database.GetNextId("last_company");
                    // A zero result would leave the record uncoded, so this throws rather than
                    // returning true.
                    if (this.COMPANY_CODE == 0)
                    {
                        throw new Exception("Can't get the next Id error, can't insert COMPANY object.");
                    }
                    return true;
                }
                else
                {
                    throw new Exception("Some fields are incorrect, can't insert COMPANY object.");
                }
            }
            // Reached when COMPANY_CODE is already nonzero, which covers both positive and
            // negative codes.
            return false;
        }

        /// <summary>
        /// Used by Validate for the server time and by ValidateInsert for new codes. It is not in
        /// the registration array, so it is not persisted.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// The getter reads the backing field directly, without asking the state manager. See the
        /// static accessors further down.
        /// </summary>
        public virtual int COMPANY_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_cOMPANY_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_cOMPANY_CODE(this, value);
            }
        }

        /// <summary>
        /// This property and the five below it share one pattern. The getter may load through the
        /// state manager, and the setter routes through it when the flags are nonzero and a manager
        /// is attached.
        /// </summary>
        public virtual string COMPANY_NAME
        {
            get
            {
                return OpenAccessEnhancedGet_cOMPANY_NAME(this);
            }
            set
            {
                OpenAccessEnhancedSet_cOMPANY_NAME(this, value);
            }
        }

        public virtual DateTime? UPDATE_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATE_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATE_DATE(this, value);
            }
        }

        public virtual DateTime? UPDATE_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATE_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATE_TIME(this, value);
            }
        }

        public virtual int? UPDATE_BY
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATE_BY(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATE_BY(this, value);
            }
        }

        public virtual int? USER_
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_(this, value);
            }
        }

        public virtual string NOTE
        {
            get
            {
                return OpenAccessEnhancedGet_nOTE(this);
            }
            set
            {
                OpenAccessEnhancedSet_nOTE(this, value);
            }
        }

        /// <summary>
        /// Nothing in this class assigns this static readonly field, so it keeps its default of 0
        /// and slot numbers equal the offsets 0 to 6 used below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// NonSerialized, so a serialized copy comes back with no manager, and all accessors on it
        /// fall back to plain field access.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. The getters consult the
        /// manager only when it is greater than 0, and the setters whenever it is not 0.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // An object with no manager attached reports itself as not persistent. The
            // neighbouring state queries below follow the same rule and answer false.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return (this.OpenAccessEnhancedStateManager.IsPersistent(this));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return (this.OpenAccessEnhancedStateManager.IsTransactional(this));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return (this.OpenAccessEnhancedStateManager.IsNew(this));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return (this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return (this.OpenAccessEnhancedStateManager.IsDeleted(this));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Without a manager there is nothing to record the dirty field in, so the call does
            // nothing.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // These two lookups return null rather than throwing when no manager is attached.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return (this.OpenAccessEnhancedStateManager.GetPersistenceManager(this));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return (this.OpenAccessEnhancedStateManager.GetObjectId(this));
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cOMPANY_CODE(COMPANY owner)
        {
            // The key is always read straight from the field, whatever the flags or the manager.
            return owner._cOMPANY_CODE;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_CODE(COMPANY owner, int value)
        {
            // Unlike the other setters, this one does not check the flags. Any attached manager
            // receives the old and new key through slot 0.
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._cOMPANY_CODE, value);
            }
            else
            {
                owner._cOMPANY_CODE = value;
            }
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOMPANY_NAME(COMPANY owner)
        {
            // Reads fall through to the manager only if the flags are positive, a manager is
            // attached, and the manager reports slot 1 as not loaded. The current field value is
            // passed along with the request.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 1;
                    if (!manager.IsLoaded(owner, fieldNo))
                    {
                        // The manager's result is returned but not stored here. Filling the field
                        // happens through OpenAccessEnhancedReplaceField.
                        return manager.GetStringField(owner, fieldNo, owner._cOMPANY_NAME);
                    }
                }
            }

            return owner._cOMPANY_NAME;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_NAME(COMPANY owner, string value)
        {
            // With nonzero flags and a manager, the write goes only to the manager together with
            // the old value, and the field is not assigned here. Otherwise the field is written
            // directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._cOMPANY_NAME, value);
                    return;
                }
            }

            owner._cOMPANY_NAME = value;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nOTE(COMPANY owner)
        {
            // Same load path as COMPANY_NAME but for slot 2. The slot number must match case 2 of
            // the replace and provide switches and fields[2] in the static constructor.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 2;
                    if (!manager.IsLoaded(owner, fieldNo))
                    {
                        return manager.GetStringField(owner, fieldNo, owner._nOTE);
                    }
                }
            }

            return owner._nOTE;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nOTE(COMPANY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._nOTE, value);
                    return;
                }
            }

            owner._nOTE = value;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_uPDATE_BY(COMPANY owner)
        {
            // Slot 3. Nullable values go through the manager's nullable-field calls, so null is
            // passed through as a value rather than skipped.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 3;
                    if (!manager.IsLoaded(owner, fieldNo))
                    {
                        return manager.GetNullableField<int>(owner, fieldNo, owner._uPDATE_BY);
                    }
                }
            }

            return owner._uPDATE_BY;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(COMPANY owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._uPDATE_BY, value);
                    return;
                }
            }

            owner._uPDATE_BY = value;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static DateTime? OpenAccessEnhancedGet_uPDATE_DATE(COMPANY owner)
        {
            // Slot 4. UPDATE_TIME in slot 5 uses the same calls, and Validate writes both through
            // these accessors.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 4;
                    if (!manager.IsLoaded(owner, fieldNo))
                    {
                        return manager.GetNullableField<DateTime>(owner, fieldNo, owner._uPDATE_DATE);
                    }
                }
            }

            return owner._uPDATE_DATE;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(COMPANY owner, DateTime? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<DateTime>(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner._uPDATE_DATE, value);
                    return;
                }
            }

            owner._uPDATE_DATE = value;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static DateTime? OpenAccessEnhancedGet_uPDATE_TIME(COMPANY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 5;
                    if (!manager.IsLoaded(owner, fieldNo))
                    {
                        return manager.GetNullableField<DateTime>(owner, fieldNo, owner._uPDATE_TIME);
                    }
                }
            }

            return owner._uPDATE_TIME;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(COMPANY owner, DateTime? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<DateTime>(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner._uPDATE_TIME, value);
                    return;
                }
            }

            owner._uPDATE_TIME = value;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_uSER_(COMPANY owner)
        {
            // Slot 6, the last one. Adding a field means adding slot 7 here, in both switches and
            // in the registration array, and raising both counts of 7.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 6;
                    if (!manager.IsLoaded(owner, fieldNo))
                    {
                        return manager.GetNullableField<int>(owner, fieldNo, owner._uSER_);
                    }
                }
            }

            return owner._uSER_;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uSER_(COMPANY owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner._uSER_, value);
                    return;
                }
            }

            owner._uSER_ = value;
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // If a manager is already attached, it is asked for the replacement and its answer is
            // stored. Only a detached object takes the new manager as given.
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Copies a value from the manager into the backing field for the given slot, bypassing
            // the property setters. For example, field number 1 fills _cOMPANY_NAME.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._cOMPANY_CODE = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 1:
                    this._cOMPANY_NAME = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this._nOTE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 5:
                    this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 6:
                    this._uSER_ = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                default:
                    // Any number outside 0 to 6 (after subtracting the inherited count) is
                    // rejected instead of being ignored.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: it hands the current backing value of
            // a slot to the manager, using the same slot-to-field mapping.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cOMPANY_CODE);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOMPANY_NAME);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nOTE);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uSER_);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            // Gives the manager a chance to act before serialization drops it, along with the
            // flags.
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            // The flags decide whether the accessors above consult the manager, so they are
            // refreshed from the current manager.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Processes the slots in the order given. An invalid number throws partway through,
            // after the earlier slots have already been replaced. The provide loop below behaves
            // the same way.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// @exclude
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static COMPANY()
        {
            // The count of 7 matches the array below and OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 7;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
            // Private instance fields are looked up by their exact names, so renaming a backing
            // field without changing its string here breaks registration. The array index is the
            // slot number.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COMPANY).GetField("_cOMPANY_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "COMPANY_CODE" );
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COMPANY).GetField("_cOMPANY_NAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_NAME" );
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COMPANY).GetField("_nOTE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NOTE" );
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COMPANY).GetField("_uPDATE_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY" );
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COMPANY).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE" );
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COMPANY).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME" );
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COMPANY).GetField("_uSER_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "USER_" );
            System.Type persistentBaseType = null;
            
            // Registers the type with an int-based identity over the key field and no persistent
            // base type. The factory passed in creates plain instances through the parameterless
            // constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(COMPANY), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fields, persistentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new COMPANY();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With the inherited count at 0, this returns 7.
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Always throws. The identity is a single int key, filled only through the
            // FromObjectId direction and OpenAccessEnhancedNewObjectIdInstance.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException for any other id type. The key is written
            // straight into the field, bypassing the setter and the manager.
            Telerik.OpenAccess.RT.OID.IntIdentity objectId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._cOMPANY_CODE = objectId.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Built from the current key, so an uncoded record gets an identity with key 0.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(COMPANY), this._cOMPANY_CODE);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(COMPANY), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            COMPANY result = new COMPANY();
            // Order matters here. The manager must be attached first, because
            // OpenAccessEnhancedReplaceFlags returns early without one. The key is copied last,
            // directly into the field.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            COMPANY result = new COMPANY();
            // Same order as the overload above, but the key is left at 0 because no id is
            // supplied.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
