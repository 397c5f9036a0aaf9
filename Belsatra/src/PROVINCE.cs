/*
 * Holds one persisted record of eight fields: five strings and three nullable values, identified
 * by the COUNTRY and PROVINCE1 pair. Each public property forwards to a static accessor that
 * either uses its private backing field directly or routes the read or write through the attached
 * OpenAccess StateManager, which can load fields on demand and record changes. The runtime moves
 * values in and out of the object by slot number through the replace and provide methods. The
 * static constructor registers the field list, the ObjectId type and a factory with the runtime.
 * Until a state manager and flags are attached, in that order, the object behaves as a plain
 * in-memory object.
 */
namespace Belsatra {
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    /// <summary>
    /// Implements PersistenceCapable, so the OpenAccess runtime drives this object through the
    /// OpenAccessEnhanced members rather than through the public properties. These members are
    /// hidden from editor completion by EditorBrowsable(Never), but they must stay public or
    /// virtual because they form the contract the runtime calls.
    /// </summary>
    public class PROVINCE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The backing fields hold the current in-memory values. _cOUNTRY and _pROVINCE1 together
        /// form the object identity; the static constructor and the ObjectId methods find these
        /// fields by their exact names, so renaming any backing field breaks registration.
        /// </summary>
        private string _pROVINCE1;
        private string _hOTEL_DESCRIPTION_1;
        private string _hOTEL_DESCRIPTION_2;
        private string _hOTEL_DESCRIPTION_3;
        private string _cOUNTRY;
        /// <summary>
        /// Nullable so that a missing database value can be held as null instead of a default date
        /// or number.
        /// </summary>
        private System.Nullable<System.DateTime> _uPDATE_DATE;
        private System.Nullable<System.DateTime> _uPDATE_TIME;
        private System.Nullable<int> _uPDATE_BY;

        /// <summary>
        /// This field is never assigned in the static constructor, so it keeps the default value 0.
        /// Every field number below is therefore just its slot: UPDATE_BY, slot 5, becomes field
        /// number 0 + 5 = 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The field is marked NonSerialized, so a binary-deserialized copy arrives with a null
        /// manager. It then behaves as a detached object: the state queries return false or null,
        /// and the setters write straight to the fields.
        /// </summary>
        [NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// The runtime loads this value through OpenAccessEnhancedReplaceFlags. Getters consult the
        /// manager only when the value is positive, while setters do so for any nonzero value. At
        /// the default of 0, reads and writes touch only the backing fields. The field is
        /// NonSerialized as well, so it returns to 0 after deserialization.
        /// </summary>
        [NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// The static constructor sets this to 8, which matches the eight entries registered there
        /// and the eight cases in the field switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// All eight properties are virtual and hold no logic of their own. They forward to the
        /// static OpenAccessEnhancedGet_/Set_ pair for their field, so any change to loading or
        /// change tracking belongs in those static methods.
        /// </summary>
        public virtual string PROVINCE1
        {
            get
            {
                return OpenAccessEnhancedGet_pROVINCE1(this);
            }
            set
            {
                OpenAccessEnhancedSet_pROVINCE1(this, value);
            }
        }

        public virtual string HOTEL_DESCRIPTION_1
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value);
            }
        }

        public virtual string HOTEL_DESCRIPTION_2
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(this, value);
            }
        }

        public virtual string HOTEL_DESCRIPTION_3
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(this, value);
            }
        }

        public virtual string COUNTRY
        {
            get
            {
                return OpenAccessEnhancedGet_cOUNTRY(this);
            }
            set
            {
                OpenAccessEnhancedSet_cOUNTRY(this, value);
            }
        }

        public virtual System.Nullable<System.DateTime> UPDATE_DATE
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

        public virtual System.Nullable<System.DateTime> UPDATE_TIME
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

        public virtual System.Nullable<int> UPDATE_BY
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
  
        /// <summary>
        /// The state queries in this group all share one rule: with no state manager attached, the
        /// object counts as transient. The boolean queries then return false, and the manager and
        /// id lookups return null, instead of throwing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
        if (this.OpenAccessEnhancedStateManager == null) return false;
        return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
        if (this.OpenAccessEnhancedStateManager == null) return false;
        return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
        if (this.OpenAccessEnhancedStateManager == null) return false;
        return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// fieldName is passed to the manager unchanged. Without a manager the answer is false,
        /// even if the backing field has been assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
        if (this.OpenAccessEnhancedStateManager == null) return false;
        return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
        if (this.OpenAccessEnhancedStateManager == null) return false;
        return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Without a manager this call does nothing, so marking a field dirty on a transient object
        /// has no lasting effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
        if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
        if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// A transient object has no ObjectId yet and gets null here. To build an id from the
        /// current key values, use OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
        if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// The key fields COUNTRY and PROVINCE1 are read straight from their backing fields, with
        /// no load check. Their values arrive when the object is created from an ObjectId (see
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId), not on demand.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUNTRY(PROVINCE owner) {
            return owner._cOUNTRY;
        }
        
        /// <summary>
        /// The key setter routes through the manager whenever one is attached, whatever the flags
        /// hold, so that key changes are always reported. Slot 0 must match case 0 in the replace
        /// and provide switches and fields[0] in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUNTRY(PROVINCE owner, string value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null) manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._cOUNTRY, value); else owner._cOUNTRY = value;
        }

        /// <summary>
        /// The non-key getters share this shape. When the flags are positive and a manager is
        /// attached, the getter asks the manager whether the slot is loaded. If it is not, the
        /// manager supplies the value, with the current field passed as the fallback. In every
        /// other case the backing field is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(PROVINCE owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    int managedFieldNo = OpenAccessEnhancedInheritedFieldCount + 1;
                    // Once the slot counts as loaded, later reads skip the manager and return the
                    // backing field directly.
                    if(!manager.IsLoaded(owner, managedFieldNo))
                        return manager.GetStringField(owner, managedFieldNo, owner._hOTEL_DESCRIPTION_1);
                }
            }
            return owner._hOTEL_DESCRIPTION_1;
        }
        
        /// <summary>
        /// The non-key setters go through the manager only when the flags are nonzero and a manager
        /// exists. With flags at 0, or with no manager, the value is simply stored, and no change
        /// is recorded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(PROVINCE owner, string value) {
            // This check uses != 0, while the getter uses > 0. With negative flags, writes are
            // still reported to the manager, but reads never trigger loading.
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._hOTEL_DESCRIPTION_1, value); else owner._hOTEL_DESCRIPTION_1 = value;
            }
            else owner._hOTEL_DESCRIPTION_1 = value;
        }

        /// <summary>
        /// This getter follows the same rule as HOTEL_DESCRIPTION_1, for slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(PROVINCE owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    int managedFieldNo = OpenAccessEnhancedInheritedFieldCount + 2;
                    if(!manager.IsLoaded(owner, managedFieldNo))
                        return manager.GetStringField(owner, managedFieldNo, owner._hOTEL_DESCRIPTION_2);
                }
            }
            return owner._hOTEL_DESCRIPTION_2;
        }
        
        /// <summary>
        /// This setter follows the same rule as HOTEL_DESCRIPTION_1, for slot 2. The slot number is
        /// repeated in the getter, the setter and both switches, and all four must agree.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(PROVINCE owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._hOTEL_DESCRIPTION_2, value); else owner._hOTEL_DESCRIPTION_2 = value;
            }
            else owner._hOTEL_DESCRIPTION_2 = value;
        }

        /// <summary>
        /// This getter follows the same rule for slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(PROVINCE owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    int managedFieldNo = OpenAccessEnhancedInheritedFieldCount + 3;
                    if(!manager.IsLoaded(owner, managedFieldNo))
                        return manager.GetStringField(owner, managedFieldNo, owner._hOTEL_DESCRIPTION_3);
                }
            }
            return owner._hOTEL_DESCRIPTION_3;
        }
        
        /// <summary>
        /// This setter follows the same rule for slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(PROVINCE owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._hOTEL_DESCRIPTION_3, value); else owner._hOTEL_DESCRIPTION_3 = value;
            }
            else owner._hOTEL_DESCRIPTION_3 = value;
        }

        /// <summary>
        /// PROVINCE1 is the second key field. Like COUNTRY, it is read directly, with no load
        /// check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pROVINCE1(PROVINCE owner) {
            return owner._pROVINCE1;
        }
        
        /// <summary>
        /// Slot 4 comes after the three description slots because slots are numbered in the order
        /// registered in the static constructor, not in declaration order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pROVINCE1(PROVINCE owner, string value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null) manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner._pROVINCE1, value); else owner._pROVINCE1 = value;
        }

        /// <summary>
        /// Nullable values use the generic GetNullableField&lt;int&gt;, so a null in the backing
        /// field passes through as null rather than 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(PROVINCE owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    // Slot 5 matches fields[5] in the static constructor and case 5 in both
                    // switches.
                    int managedFieldNo = OpenAccessEnhancedInheritedFieldCount + 5;
                    if(!manager.IsLoaded(owner, managedFieldNo))
                        return manager.GetNullableField<int>(owner, managedFieldNo, owner._uPDATE_BY);
                }
            }
            return owner._uPDATE_BY;
        }
        
        /// <summary>
        /// This setter follows the flags rule of the other non-key setters, using
        /// SetNullableField&lt;int&gt; with the old and the new value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(PROVINCE owner, System.Nullable<int> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) manager.SetNullableField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner._uPDATE_BY, value); else owner._uPDATE_BY = value;
            }
            else owner._uPDATE_BY = value;
        }

        /// <summary>
        /// UPDATE_DATE and UPDATE_TIME are separate slots of the same nullable DateTime type. They
        /// are loaded and tracked independently, even though they share a type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(PROVINCE owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    int managedFieldNo = OpenAccessEnhancedInheritedFieldCount + 6;
                    if(!manager.IsLoaded(owner, managedFieldNo))
                        return manager.GetNullableField<System.DateTime>(owner, managedFieldNo, owner._uPDATE_DATE);
                }
            }
            return owner._uPDATE_DATE;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(PROVINCE owner, System.Nullable<System.DateTime> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) manager.SetNullableField<System.DateTime>(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner._uPDATE_DATE, value); else owner._uPDATE_DATE = value;
            }
            else owner._uPDATE_DATE = value;
        }

        /// <summary>
        /// This getter follows the same rule as UPDATE_DATE, for slot 7, the last slot.
        /// OpenAccessEnhancedGetManagedFieldCount therefore returns 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(PROVINCE owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) {
                    int managedFieldNo = OpenAccessEnhancedInheritedFieldCount + 7;
                    if(!manager.IsLoaded(owner, managedFieldNo))
                        return manager.GetNullableField<System.DateTime>(owner, managedFieldNo, owner._uPDATE_TIME);
                }
            }
            return owner._uPDATE_TIME;
        }
        
        /// <summary>
        /// This setter follows the same rule as UPDATE_DATE, for slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(PROVINCE owner, System.Nullable<System.DateTime> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null) manager.SetNullableField<System.DateTime>(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner._uPDATE_TIME, value); else owner._uPDATE_TIME = value;
            }
            else owner._uPDATE_TIME = value;
        }

        /// <summary>
        /// The current manager, if any, decides what replaces it: the method stores whatever
        /// ReplacingStateManager returns, which need not be the stateManager argument. The argument
        /// is stored directly only when no manager was attached yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// The runtime uses this to push a value into one backing field. It requires an attached
        /// manager, since the manager is used without a null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
        // The switch works on the slot number, which is the field number minus the inherited
        // count. With the count at 0, field number 3 selects slot 3, HOTEL_DESCRIPTION_3.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0: _cOUNTRY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
        case 1: _hOTEL_DESCRIPTION_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
        case 2: _hOTEL_DESCRIPTION_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
        case 3: _hOTEL_DESCRIPTION_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
        case 4: _pROVINCE1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
        case 5: _uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
        case 6: _uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber); break;
        case 7: _uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber); break;
        // Any slot outside 0 to 7 throws MemberAccessException, so the runtime can never silently
        // write to the wrong field.
        default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// This method is the reverse of ReplaceField: it hands the current backing value of one
        /// slot to the manager, for saving or comparison. It has the same requirement of an
        /// attached manager, and the same exception for an unknown slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
        // The case order here must match ReplaceField and the static constructor array exactly. A
        // mismatch would move values between the wrong fields.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOUNTRY); break;
        case 1: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_1); break;
        case 2: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_2); break;
        case 3: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_3); break;
        case 4: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pROVINCE1); break;
        case 5: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY); break;
        case 6: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE); break;
        case 7: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME); break;
        default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// With no manager attached this does nothing. Otherwise the manager can prepare the object
        /// before it is serialized, while the NonSerialized manager and flags are still present.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// The flags are read from the current manager. If this is called before a manager is
        /// attached, it returns early, and the flags stay as they were.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// The field numbers are applied in array order. An empty array changes nothing. An invalid
        /// number throws partway through, and any fields before it stay replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; ++i) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// This method has the same ordering and partial-failure behavior as
        /// OpenAccessEnhancedProvideFields' counterpart above, but it provides values instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; ++i) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// The static constructor wraps this method as the CreateInstance delegate, so the runtime
        /// can build instances without reflection on the constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new PROVINCE();
        }

        /// <summary>
        /// The static constructor runs once, before first use of the type. It registers the
        /// persistent field layout with PersistentClassesRegistry, and the array index of each
        /// entry is that field's slot number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static PROVINCE() {
            OpenAccessEnhancedSlotCount = 8;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            // Each entry pairs the private backing field, found by reflection by its exact name,
            // with three flags and a column name. The first flag is true only for COUNTRY and
            // PROVINCE1, the two fields that make up the ObjectId.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_cOUNTRY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "COUNTRY");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_hOTEL_DESCRIPTION_1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_1");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_hOTEL_DESCRIPTION_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_2");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_hOTEL_DESCRIPTION_3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_3");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_pROVINCE1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "PROVINCE1");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_uPDATE_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PROVINCE).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");
            // The type is registered with ObjectId as its identity type, no related type, and the
            // factory delegate. After this call the runtime can create and fill PROVINCE instances
            // by slot.
            System.Type relatedType = null; System.Type objectIdType = typeof(Telerik.OpenAccess.ObjectId);Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PROVINCE), objectIdType, fields, relatedType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// This returns the inherited count plus this class's 8 slots, which is 8 while the
        /// inherited count is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
           return 8 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// The body is empty, so nothing is copied from this object into a passed id. Ids are built
        /// through OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
        }
        
        /// <summary>
        /// The cast requires a Telerik.OpenAccess.ObjectId; any other IObjectId implementation
        /// throws InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // The index order here is the reverse side of NewObjectIdInstance: index 0 holds
            // country and index 1 holds province. The assignments write the backing fields
            // directly, bypassing the setters, so no change is reported.
            Telerik.OpenAccess.ObjectId oaepOid = (Telerik.OpenAccess.ObjectId)id;
            _cOUNTRY = ((string)oaepOid[0]);
            _pROVINCE1 = ((string)oaepOid[1]);
        }
        
        /// <summary>
        /// This builds an id from the current key values in the order [country, province]. That
        /// order must match the indices read in CopyKeyFieldsFromObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.ObjectId(typeof(PROVINCE), new object[] {
                _cOUNTRY, 
                _pROVINCE1});
        }
        
        /// <summary>
        /// This overload builds an id of this type from its string form instead of from the backing
        /// fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.ObjectId(idString, typeof(PROVINCE));
        }
        
        /// <summary>
        /// The runtime uses this to create an instance for an existing identity. The steps must run
        /// in this order: ReplaceFlags reads from the manager and does nothing without one. If the
        /// keys were copied before the manager was attached, they would still land in the fields,
        /// but the flags would stay 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            PROVINCE result = new PROVINCE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // The keys are written last and directly into the backing fields, so that filling in
            // the identity does not count as a change.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// This overload creates an instance with a manager but no identity; the key fields stay
        /// null until set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            PROVINCE result = new PROVINCE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
