/*
 * PHONE_NUMBER is a Telerik OpenAccess persistent type with three values: a creation date, a
 * template string and an integer record number that serves as its identity. Each public property
 * goes through a static get/set helper. Once a state manager is attached and the flags allow it,
 * those helpers route reads and writes through the manager; otherwise they touch the private field
 * directly. The manager moves values in and out by slot number through ReplaceField and
 * ProvideField, and the static constructor registers the fields in that same slot order.
 * NewInstance builds attached copies by setting the manager first, then the flags, then the key.
 */
using System;
namespace Belsatra
{
    public class PHONE_NUMBER : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing value for the record number, in slot 2. It is the only key, so the IntIdentity
        /// methods below copy it into and out of object ids.
        /// </summary>
        private  int _pN_RECORD_NO;
        private  string _pHONE_TEMPLATE;
        private  DateTime _cREATED_DATE;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly  int OpenAccessEnhancedInheritedFieldCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly  int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Unlike the other two properties, reads of this key never consult the state manager; only
        /// writes do.
        /// </summary>
        public virtual int PN_RECORD_NO
        {
            get
            {
                return OpenAccessEnhancedGet_pN_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_pN_RECORD_NO(this, value);
            }
        }

        public virtual string PHONE_TEMPLATE
        {
            get
            {
                return OpenAccessEnhancedGet_pHONE_TEMPLATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_pHONE_TEMPLATE(this, value);
            }
        }

        public virtual DateTime CREATED_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_cREATED_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }

        /// <summary>
        /// Leaves the state manager null and the flags 0, so a plain new object acts as an ordinary
        /// in-memory value until a manager is attached.
        /// </summary>
        public PHONE_NUMBER()
            : base()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // With no state manager the object counts as not persistent. The following status
            // checks likewise return false, or null for the two getters, rather than throwing.
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Marking a field dirty does nothing while detached, so changes made before attachment
            // are not flagged here.
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  DateTime OpenAccessEnhancedGet_cREATED_DATE(global::Belsatra.PHONE_NUMBER owner)
        {
            // Reads go to the state manager only when the flags are positive, a manager exists and
            // slot 0 is reported as not loaded; in every other case the local field is returned as
            // it stands.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot)) {
                        // The current local value is passed along with the slot so the manager has
                        // it when it fetches or supplies the value.
                        return sm.GetField<global::System.DateTime>(owner, slot, owner._cREATED_DATE);
                    }
                }
            }
            return owner._cREATED_DATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_cREATED_DATE(global::Belsatra.PHONE_NUMBER owner, global::System.DateTime value)
        {
            // A write is handed to the state manager whenever the flags are nonzero and a manager
            // exists, whether or not the slot is loaded.
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Both the old and the new value go to the manager, and the method returns
                    // without assigning _cREATED_DATE on this path.
                    sm.SetField<global::System.DateTime>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
            // Reached when detached or when the flags are 0, so the value is stored directly.
            owner._cREATED_DATE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  string OpenAccessEnhancedGet_pHONE_TEMPLATE(global::Belsatra.PHONE_NUMBER owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Same lazy-read pattern as the date, at slot 1 + 0 = 1, but through the
                    // string-specific manager calls.
                    int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot)) {
                        return sm.GetStringField(owner, slot, owner._pHONE_TEMPLATE);
                    }
                }
            }
            return owner._pHONE_TEMPLATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_pHONE_TEMPLATE(global::Belsatra.PHONE_NUMBER owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._pHONE_TEMPLATE, value);
                    return;
                }
            }
            owner._pHONE_TEMPLATE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  int OpenAccessEnhancedGet_pN_RECORD_NO(global::Belsatra.PHONE_NUMBER owner)
        {
            // Returns the field with no flag or loaded check, since the key is filled in from the
            // object id when the instance is created.
            return owner._pN_RECORD_NO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_pN_RECORD_NO(global::Belsatra.PHONE_NUMBER owner, int value)
        {
            // The flags are not checked here, so with any manager attached a key change always
            // goes through SetField at slot 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetField<global::System.Int32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._pN_RECORD_NO, value);
                return;
            }
            owner._pN_RECORD_NO = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An attached object asks its current manager to approve the swap and keeps whatever
            // that call returns. A detached object simply adopts the given manager.
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            } else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Maps a field number to a slot and pulls that value from the manager. For example,
            // field number 1 gives 1 - 0 = 1 and fills _pHONE_TEMPLATE. The manager field is used
            // without a null check, so this needs an attached manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: this._cREATED_DATE = OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber); break;
                case 1: this._pHONE_TEMPLATE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
                case 2: this._pN_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber); break;
                // Any number outside 0 to 2, for example 3, ends here with a
                // MemberAccessException.
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: each slot's current local value is
            // pushed to the manager using the same 0/1/2 mapping.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._cREATED_DATE); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pHONE_TEMPLATE); break;
                case 2: OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._pN_RECORD_NO); break;
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Without a manager the flags keep their old value, which is 0 for a fresh object.
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Processes the numbers in array order. An invalid number throws partway through,
            // after earlier slots have already been replaced. A null array throws before any slot
            // is touched.
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            global::Belsatra.PHONE_NUMBER result = new global::Belsatra.PHONE_NUMBER();
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static PHONE_NUMBER()
        {
            // Must match the three cases in OpenAccessEnhancedReplaceField and
            // OpenAccessEnhancedProvideField and the count returned by
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 3;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The array index is the slot number, so the date must be entry 0 to agree with the
            // switch statements and the getters. The last argument is the property name.
            fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PHONE_NUMBER).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
            fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PHONE_NUMBER).GetField("_pHONE_TEMPLATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PHONE_TEMPLATE");
            // The key field is entry 2, and its three boolean arguments differ from those of the
            // other two entries.
            fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PHONE_NUMBER).GetField("_pN_RECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "PN_RECORD_NO");
            global::System.Type baseClass = null;
            // Object ids for this type are IntIdentity, which matches the casts and constructors
            // in the object-id methods further down.
            global::System.Type oidType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type with no base class, its id type, the slot-ordered field list and
            // the factory delegate.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.PHONE_NUMBER), oidType, fieldInfos, baseClass, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Yields 3, because the inherited count is 0.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // This type uses a single-field IntIdentity, so copying key fields into an existing id
            // is refused unconditionally.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Any id that is not an IntIdentity causes an InvalidCastException. The key is written
            // straight to the field, bypassing the setter and its state manager call.
            global::Telerik.OpenAccess.RT.OID.IntIdentity oid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._pN_RECORD_NO = oid.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds an id from the current key value. For example, record number 42 gives an
            // IntIdentity for PHONE_NUMBER with key 42.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PHONE_NUMBER), this._pN_RECORD_NO);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing of idString is left entirely to the IntIdentity constructor.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PHONE_NUMBER), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // The order matters. ReplaceFlags does nothing until a manager is attached, so the
            // manager is set first. The key is copied last, and that copy goes directly to the
            // field rather than through the manager.
            global::Belsatra.PHONE_NUMBER result = new PHONE_NUMBER();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above but without an id, so the key stays 0 until it is set or
            // replaced.
            global::Belsatra.PHONE_NUMBER result = new PHONE_NUMBER();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
