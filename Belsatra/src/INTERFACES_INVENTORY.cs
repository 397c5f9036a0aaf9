/*
 * Maps one inventory interface record to an object that the OpenAccess runtime can persist, with
 * nine persisted fields keyed by the integer RECORD_NO. Each public property delegates to a static
 * get/set pair. That pair either works on the private backing field or, once a state manager is
 * attached and, for most fields, the flags allow it, routes the read or write through that state
 * manager. The state manager attaches through OpenAccessEnhancedReplaceStateManager and moves
 * values in and out by slot number through the ReplaceField and ProvideField switches. Those
 * numbers must match the field table registered in the static constructor. Validate,
 * ValidateUpdate and ValidateInsert are small checks on RECORD_NO and IsModified for callers to
 * run before saving.
 */
using Belsatra.Model;
using System;
using System.Data;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Belsatra
{
    /// <summary>
    /// An object built with new starts without a state manager, so every accessor falls back to its
    /// private field and the status queries report false or null. Once the runtime attaches a state
    /// manager through OpenAccessEnhancedReplaceStateManager and the flags are copied in, the
    /// accessors begin routing through it.
    /// </summary>
    public class INTERFACES_INVENTORY : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {


        /// <summary>
        /// IsModified starts false and nothing in this class sets it to true, so ValidateUpdate
        /// rejects every object until some caller marks it modified.
        /// </summary>
        public INTERFACES_INVENTORY()
        {
            IsModified = false;
        }

        #region INormalEntity

        /// <summary>
        /// Lives outside the slot table, so ReplaceField and ProvideField never touch it; it is
        /// plain in-memory state that feeds ValidateUpdate.
        /// </summary>
        public bool IsModified { get; set; }


        /// <summary>
        /// Also outside the slot table: it is not among the nine fields registered in the static
        /// constructor, and neither switch reads or writes it.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        #endregion

        /// <summary>
        /// Rejects only negative keys. For example, RECORD_NO -1 gives false, while 0 and 42 both
        /// give true. The key is read through the RECORD_NO getter, which returns the private field
        /// as it stands.
        /// </summary>
        public bool Validate()
        {

            if (RECORD_NO < 0)
                return false;

            return true;
        }

        /// <summary>
        /// Needs both a caller-set IsModified and a passing Validate. For example, IsModified true
        /// with RECORD_NO 7 gives true, while IsModified false gives false whatever the key.
        /// </summary>
        public bool ValidateUpdate()
        {

            if (IsModified == false || Validate() == false)
                return false;

            return true;
        }

        /// <summary>
        /// Accepts an object for insertion only while RECORD_NO is still 0, and any other key, such
        /// as 15 or -3, returns false without throwing. With RECORD_NO 0, Validate tests 0 &lt; 0,
        /// finds it false and returns true, so the method returns true.
        /// </summary>
        public bool ValidateInsert()
        {

            if (RECORD_NO == 0)
            {

                if (Validate())
                    return true;
                else
                    throw new Exception("Some fields are incorrect, can't insert INTERFACES_INVENTORY object.");

            }

            return false;
        }
        /// <summary>
        /// Number of persisted slots that come from base classes. With 0, every relative index in
        /// the accessors and switches equals the absolute field number the state manager uses; for
        /// example, INVENTORY_CODE is slot 5 + 0 = 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        /// <summary>
        /// Set by OpenAccessEnhancedReplaceStateManager. Null means the object is not managed, and
        /// every accessor and status query falls back to local behaviour. NonSerialized keeps it
        /// out of a serialized copy.
        /// </summary>
        [System.NonSerializedAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null;
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Scalar getters consult
        /// the state manager only when this is greater than 0, and scalar setters whenever it is
        /// not 0. So with -1, writes go through the state manager while reads still return the
        /// private field.
        /// </summary>
        [System.NonSerializedAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags = 0;
        /// <summary>
        /// Matches the nine entries registered in the static constructor and the count from
        /// OpenAccessEnhancedGetManagedFieldCount. Adding or removing a persisted field means
        /// changing both of those, the switch cases and the slot indices together.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 9;

        /// <summary>
        /// Backing field for slot 7, the integer key that IntIdentity object ids wrap;
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it directly.
        /// </summary>
        private int _rECORD_NO;
        /// <summary>
        /// Unlike the other scalar properties, the getter never consults the state manager. The
        /// setter routes through an attached state manager regardless of the flags.
        /// </summary>
        public virtual int RECORD_NO
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }

        private System.Nullable<int> _oRIGIN;
        public virtual System.Nullable<int> ORIGIN
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_oRIGIN(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_oRIGIN(this, value);
            }
        }

        private string _iNVENTORY_CODE;
        public virtual string INVENTORY_CODE
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_iNVENTORY_CODE(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_iNVENTORY_CODE(this, value);
            }
        }

        /// <summary>
        /// Slot 0. Slot numbers follow the alphabetical order of the field names, not the order of
        /// declaration here: APPLICATION_TYPE_BITMAP is 0, CREATED_BY 1, and so on to USE_NEXT_DAY
        /// 8, with RECORD_NO at 7.
        /// </summary>
        private System.Nullable<short> _aPPLICATION_TYPE_BITMAP;
        public virtual System.Nullable<short> APPLICATION_TYPE_BITMAP
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_aPPLICATION_TYPE_BITMAP(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_aPPLICATION_TYPE_BITMAP(this, value);
            }
        }

        private int _cREATED_BY;
        public virtual int CREATED_BY
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_cREATED_BY(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_cREATED_BY(this, value);
            }
        }

        /// <summary>
        /// CREATED_DATE (slot 2) and CREATED_TIME (slot 3) are separate nullable DateTime slots,
        /// each loaded and written independently.
        /// </summary>
        private System.Nullable<System.DateTime> _cREATED_DATE;
        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_cREATED_DATE(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }

        private System.Nullable<System.DateTime> _cREATED_TIME;
        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_cREATED_TIME(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }

        private System.Nullable<short> _uSE_NEXT_DAY;
        public virtual System.Nullable<short> USE_NEXT_DAY
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_uSE_NEXT_DAY(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_uSE_NEXT_DAY(this, value);
            }
        }

        /// <summary>
        /// Reference to a related INVENTORY object in slot 4. Its accessors use GetObjectField and
        /// SetObjectField and, unlike the scalar slots, ignore OpenAccessEnhancedFlags and check
        /// only whether a state manager is attached.
        /// </summary>
        private INVENTORY _iNVENTORY;
        public virtual INVENTORY INVENTORY
        {
            get
            {
                return INTERFACES_INVENTORY.OpenAccessEnhancedGet_iNVENTORY(this);
            }
            set
            {
                INTERFACES_INVENTORY.OpenAccessEnhancedSet_iNVENTORY(this, value);
            }
        }

        /// <summary>
        /// Each status query below answers false, or null for the manager and the object id, when
        /// no state manager is attached. Otherwise it passes this instance to the matching state
        /// manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// fieldName is passed unchanged to the state manager; with no state manager every field
        /// reports clean.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Has no effect before a state manager is attached, so marking a field dirty on an
        /// unmanaged object is not remembered.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Returns null for an unmanaged object, so callers must check before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// Also null when unmanaged. Once managed, the id comes from the state manager instead of
        /// being built locally by OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Each scalar getter follows the same pattern: copy the state manager into a local, and
        /// ask it for the value only when the slot is not yet loaded, passing the current field
        /// value along. Otherwise the private field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_aPPLICATION_TYPE_BITMAP(INTERFACES_INVENTORY owner)
        {
            // Only a positive flags value takes the managed path; 0 or a negative value returns
            // the private field at once.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    // Relative slot 0 plus the inherited count of 0, so the state manager is asked
                    // about field number 0.
                    int OpenAccessEnhancedRelativeIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // A slot that is already loaded skips the call and falls through to the
                    // private field.
                    if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                        return OpenAccessEnhancedLocalStateManager.GetNullableField<short>(owner, OpenAccessEnhancedRelativeIndex, owner._aPPLICATION_TYPE_BITMAP);
                }
            }
            return owner._aPPLICATION_TYPE_BITMAP;
        }
        /// <summary>
        /// Each scalar setter hands the slot number, the old field value and the new value to the
        /// state manager, then returns without assigning the field here. Only with zero flags or no
        /// state manager is the field written directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPPLICATION_TYPE_BITMAP(INTERFACES_INVENTORY owner, System.Nullable<short> value)
        {
            // Unlike the getter's greater-than-zero test, any non-zero flags value, negative
            // included, takes the managed path.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    // Slot 0 here must match the getter above, case 0 in both switches and entry 0
                    // of the registry array.
                    OpenAccessEnhancedLocalStateManager.SetNullableField<short>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aPPLICATION_TYPE_BITMAP, value);
                    return;
                }
            }
            // Reached with zero flags or no state manager, for example on an object just built
            // with new.
            owner._aPPLICATION_TYPE_BITMAP = value;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cREATED_BY(INTERFACES_INVENTORY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    // Slot 1; CREATED_BY is a plain int, so GetField<int> is used instead of the
                    // nullable variant.
                    int OpenAccessEnhancedRelativeIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                        return OpenAccessEnhancedLocalStateManager.GetField<int>(owner, OpenAccessEnhancedRelativeIndex, owner._cREATED_BY);
                }
            }
            return owner._cREATED_BY;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(INTERFACES_INVENTORY owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    OpenAccessEnhancedLocalStateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }
            owner._cREATED_BY = value;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(INTERFACES_INVENTORY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    int OpenAccessEnhancedRelativeIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                        return OpenAccessEnhancedLocalStateManager.GetNullableField<System.DateTime>(owner, OpenAccessEnhancedRelativeIndex, owner._cREATED_DATE);
                }
            }
            return owner._cREATED_DATE;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(INTERFACES_INVENTORY owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    OpenAccessEnhancedLocalStateManager.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(INTERFACES_INVENTORY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    int OpenAccessEnhancedRelativeIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                        return OpenAccessEnhancedLocalStateManager.GetNullableField<System.DateTime>(owner, OpenAccessEnhancedRelativeIndex, owner._cREATED_TIME);
                }
            }
            return owner._cREATED_TIME;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(INTERFACES_INVENTORY owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    OpenAccessEnhancedLocalStateManager.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static INVENTORY OpenAccessEnhancedGet_iNVENTORY(INTERFACES_INVENTORY owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedLocalStateManager != null)
            {
                int OpenAccessEnhancedRelativeIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded slot is fetched from the state manager; its object result is
                // cast back to INVENTORY.
                if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                    return ((INVENTORY)(OpenAccessEnhancedLocalStateManager.GetObjectField(owner, OpenAccessEnhancedRelativeIndex, (object)owner._iNVENTORY)));
            }
            return owner._iNVENTORY;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVENTORY(INTERFACES_INVENTORY owner, INVENTORY value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedLocalStateManager != null)
            {
                // Nothing is assigned locally when a state manager exists; it receives the old and
                // new reference for slot 4.
                OpenAccessEnhancedLocalStateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, (object)owner._iNVENTORY, (object)value);
                return;
            }
            owner._iNVENTORY = value;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iNVENTORY_CODE(INTERFACES_INVENTORY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    // Strings use the dedicated GetStringField and SetStringField calls instead of
                    // the generic value-type ones.
                    int OpenAccessEnhancedRelativeIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                        return OpenAccessEnhancedLocalStateManager.GetStringField(owner, OpenAccessEnhancedRelativeIndex, owner._iNVENTORY_CODE);
                }
            }
            return owner._iNVENTORY_CODE;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVENTORY_CODE(INTERFACES_INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    OpenAccessEnhancedLocalStateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORY_CODE, value);
                    return;
                }
            }
            owner._iNVENTORY_CODE = value;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_oRIGIN(INTERFACES_INVENTORY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    int OpenAccessEnhancedRelativeIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                        return OpenAccessEnhancedLocalStateManager.GetNullableField<int>(owner, OpenAccessEnhancedRelativeIndex, owner._oRIGIN);
                }
            }
            return owner._oRIGIN;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oRIGIN(INTERFACES_INVENTORY owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    OpenAccessEnhancedLocalStateManager.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._oRIGIN, value);
                    return;
                }
            }
            owner._oRIGIN = value;
        }
        /// <summary>
        /// For instances built through the id-taking OpenAccessEnhancedNewInstance, the key is
        /// copied from the object id before the instance is returned, so the private field already
        /// holds it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(INTERFACES_INVENTORY owner)
        {
            return owner._rECORD_NO;
        }
        /// <summary>
        /// Skips the flags check used by the other scalar setters: whenever a state manager is
        /// attached, a key change goes through SetField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(INTERFACES_INVENTORY owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedLocalStateManager != null)
            {
                // Slot 7, matching case 7 in both switches and entry 7 of the registry.
                OpenAccessEnhancedLocalStateManager.SetField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_uSE_NEXT_DAY(INTERFACES_INVENTORY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    int OpenAccessEnhancedRelativeIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedLocalStateManager.IsLoaded(owner, OpenAccessEnhancedRelativeIndex))
                        return OpenAccessEnhancedLocalStateManager.GetNullableField<short>(owner, OpenAccessEnhancedRelativeIndex, owner._uSE_NEXT_DAY);
                }
            }
            return owner._uSE_NEXT_DAY;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uSE_NEXT_DAY(INTERFACES_INVENTORY owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedLocalStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedLocalStateManager != null)
                {
                    OpenAccessEnhancedLocalStateManager.SetNullableField<short>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._uSE_NEXT_DAY, value);
                    return;
                }
            }
            owner._uSE_NEXT_DAY = value;
        }
        /// <summary>
        /// The current state manager, if any, chooses the replacement through
        /// ReplacingStateManager, and its result is stored; an unmanaged object adopts the given
        /// manager directly. Call OpenAccessEnhancedReplaceFlags afterwards, as both NewInstance
        /// methods do, so the accessors follow the new manager's flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
        /// <summary>
        /// Pulls one value from the state manager into its private field by absolute field number.
        /// It writes the field directly instead of using the public setter, so the write does not
        /// loop back into SetField. For example, fieldNumber 7 minus the inherited count 0 selects
        /// case 7 and fills _rECORD_NO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The case numbers must stay aligned with the registry array in the static constructor
            // and with the slot indices in the accessors.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Nullable slots use ReplacingNullableField so the field can receive null as
                    // well as a value.
                    this._aPPLICATION_TYPE_BITMAP = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 1:
                    this._cREATED_BY = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 2:
                    this._cREATED_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 3:
                    this._cREATED_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 4:
                    // The state manager returns object, so the result is cast to INVENTORY before
                    // it is stored.
                    this._iNVENTORY = ((INVENTORY)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 5:
                    this._iNVENTORY_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this._oRIGIN = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 7:
                    // Replacing the key slot writes _rECORD_NO, the same field the RECORD_NO
                    // getter returns.
                    this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 8:
                    this._uSE_NEXT_DAY = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                // Any number outside 0 through 8 throws MemberAccessException. The cases
                // dereference the state manager without a null check, so this must run only after
                // one is attached.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: hands the current private value of one field
        /// to the state manager. It reads the field directly, so it never checks IsLoaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Passes the field as stored, null included.
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._aPPLICATION_TYPE_BITMAP);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cREATED_BY);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._iNVENTORY);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._oRIGIN);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._uSE_NEXT_DAY);
                    break;
                // Same range rule as ReplaceField: anything but 0 through 8 throws.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Passes the instance to the state manager's PreSerialize; on an unmanaged object it does
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Refreshes OpenAccessEnhancedFlags from the state manager, and that value decides whether
        /// the scalar getters and setters route through it. With no state manager, the flags keep
        /// their current value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Applies ReplaceField to each number in order, and an empty array changes nothing. An
        /// invalid number throws after the earlier entries have already been written, leaving a
        /// partial update, and a null array throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int OpenAccessEnhancedFieldCount = 0; OpenAccessEnhancedFieldCount < fieldNumbers.Length; OpenAccessEnhancedFieldCount++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[OpenAccessEnhancedFieldCount]);
            }
        }
        /// <summary>
        /// Same loop for ProvideField, with the same partial progress when an invalid number is
        /// reached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int OpenAccessEnhancedFieldCount = 0; OpenAccessEnhancedFieldCount < fieldNumbers.Length; OpenAccessEnhancedFieldCount++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[OpenAccessEnhancedFieldCount]);
            }
        }
        /// <summary>
        /// Factory handed to the registry. The instance comes from the parameterless constructor,
        /// so IsModified is false and no state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new INTERFACES_INVENTORY();
        }
        /// <summary>
        /// Runs once before the type is first used and registers the persisted fields with the
        /// runtime. Each entry finds its private field by name through reflection, so renaming a
        /// backing field without updating its string here makes GetField return null for that
        /// entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static INTERFACES_INVENTORY()
        {
            // Nine entries, one per slot; the array index is the slot number used by the accessors
            // and both switches.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedfieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[9];
            OpenAccessEnhancedfieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_aPPLICATION_TYPE_BITMAP", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "APPLICATION_TYPE_BITMAP");
            OpenAccessEnhancedfieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_cREATED_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY");
            OpenAccessEnhancedfieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_cREATED_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE");
            OpenAccessEnhancedfieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_cREATED_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME");
            // Entry 4, the INVENTORY reference, is the only entry whose second flag is false.
            OpenAccessEnhancedfieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_iNVENTORY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "INVENTORY");
            OpenAccessEnhancedfieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_iNVENTORY_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "INVENTORY_CODE");
            OpenAccessEnhancedfieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_oRIGIN", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ORIGIN");
            // Entry 7, RECORD_NO, is the only entry whose first flag is true, and it is the field
            // the IntIdentity key wraps.
            OpenAccessEnhancedfieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
            OpenAccessEnhancedfieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_INVENTORY).GetField("_uSE_NEXT_DAY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "USE_NEXT_DAY");
            // Declares IntIdentity as the id type, matching OpenAccessEnhancedNewObjectIdInstance
            // and OpenAccessEnhancedCopyKeyFieldsFromObjectId, which build or unpack an
            // IntIdentity around RECORD_NO.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(INTERFACES_INVENTORY), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), OpenAccessEnhancedfieldInfos, null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(INTERFACES_INVENTORY.OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// 9 own slots plus 0 inherited gives 9, the same count as the registry array and
        /// OpenAccessEnhancedSlotCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 9 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws MemberAccessException; ids get the key from
        /// OpenAccessEnhancedNewObjectIdInstance, which wraps RECORD_NO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast makes any other IObjectId type throw InvalidCastException, and a null id
            // makes getKey throw NullReferenceException.
            Telerik.OpenAccess.RT.OID.IntIdentity userid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Assigns the private field instead of using the RECORD_NO setter, so restoring the
            // key from an id does not call SetField on the state manager.
            _rECORD_NO = userid.getKey();
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The RECORD_NO getter returns the private field, so the id carries the key as
            // currently held in memory; for an object never given a key, that is 0.
            var retVal = new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(INTERFACES_INVENTORY), RECORD_NO);
            return retVal;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing of the string form is left to IntIdentity.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(INTERFACES_INVENTORY), idString);
        }
        /// <summary>
        /// Builds a managed instance for a known id in three steps: attach the state manager, copy
        /// its flags so the accessors route correctly, then copy the key from the id. The flags
        /// step needs the state manager in place first, and the key copy writes the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            var resultInstance = new INTERFACES_INVENTORY();
            resultInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            resultInstance.OpenAccessEnhancedReplaceFlags();
            // Called last; it overwrites _rECORD_NO with the key held in the id.
            resultInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return resultInstance;
        }
        /// <summary>
        /// Same as the id-taking overload but without the key copy, so RECORD_NO stays 0 until it
        /// is set or replaced through ReplaceField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            INTERFACES_INVENTORY resultInstance = new INTERFACES_INVENTORY();
            resultInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            resultInstance.OpenAccessEnhancedReplaceFlags();
            return resultInstance;
        }
    }
}
