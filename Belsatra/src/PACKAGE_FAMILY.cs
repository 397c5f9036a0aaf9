/*
 * Maps a record with an integer key RECORD_NO and two strings, CODE and DESCRIPTION_HOTEL, for
 * Telerik OpenAccess persistence. Each public property forwards to a static accessor that either
 * uses the private backing field directly or goes through the attached StateManager, which can
 * supply unloaded string values and record changes. The static constructor registers the type with
 * PersistentClassesRegistry and fixes one slot number per field: CODE 0, DESCRIPTION_HOTEL 1,
 * RECORD_NO 2. The accessors, ReplaceField, ProvideField and the registry array all rely on that
 * numbering. NewInstance builds managed copies by attaching the state manager, then loading flags,
 * then copying the key from an object id.
 */
using Telerik.OpenAccess;

namespace Belsatra {
    #region Enhanced by Telerik OpenAccess
#pragma warning disable 0169,1591
    /// <summary>
    /// Objects made with the public constructor have no state manager and zero flags, so they act
    /// as plain in-memory objects until the runtime attaches a manager.
    /// </summary>
    public class PACKAGE_FAMILY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
#pragma warning restore 0169,1591
        /// <summary>
        /// Key field, slot 2; it is the value copied to and from IntIdentity object ids.
        /// </summary>
        private int _rECORD_NO;

        private string _dESCRIPTION_HOTEL;

        private string _cODE;

        /// <summary>
        /// Never assigned in this class, so it keeps the default 0 and every "n +
        /// OpenAccessEnhancedInheritedFieldCount" slot reduces to n; for example CODE uses 0 + 0 =
        /// 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null while the object is detached; every helper below checks for null first and then
        /// returns false or null, does nothing, or uses the backing field. NonSerialized, so a
        /// serialized copy arrives without a manager.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. The string getters consult the manager only
        /// when this is above 0, and the string setters only when it is non-zero, so the default 0
        /// means direct field access.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 3 in the static constructor, one slot per persistent field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The getter reads _rECORD_NO directly, with no loading check. The setter routes through
        /// the state manager whenever one is attached, whatever the flags are.
        /// </summary>
        public virtual int RECORD_NO {
            get {
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set {
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }

        public virtual string DESCRIPTION_HOTEL {
            get {
                return OpenAccessEnhancedGet_dESCRIPTION_HOTEL(this);
            }
            set {
                OpenAccessEnhancedSet_dESCRIPTION_HOTEL(this, value);
            }
        }

        public virtual string CODE {
            get {
                return OpenAccessEnhancedGet_cODE(this);
            }
            set {
                OpenAccessEnhancedSet_cODE(this, value);
            }
        }

        /// <summary>
        /// Leaves the state manager null and the flags 0.
        /// </summary>
        public PACKAGE_FAMILY () {
            //empty ctor
        }

        /// <summary>
        /// This and the following state queries delegate to the state manager, and each returns
        /// false when none is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// With no state manager attached the call is silently ignored, so nothing is marked for
        /// saving.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object; the same holds for the object id below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cODE(PACKAGE_FAMILY owner) {
            // The manager is asked for the value only when the flags are positive, a manager is
            // attached and slot 0 is not yet loaded; the current field is passed along with the
            // request. For example, with flags 0 the method returns _cODE untouched.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int fieldno = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldno))
                        return stateManager.GetStringField(owner, fieldno, owner._cODE);
                }
            }
            return owner._cODE;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cODE(PACKAGE_FAMILY owner, string value) {
            // For any non-zero flags with a manager attached, the manager receives the old and new
            // values and the method returns without writing _cODE itself. In every other case the
            // field is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cODE, value);
                    return;
                }
            }
            owner._cODE = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dESCRIPTION_HOTEL(PACKAGE_FAMILY owner) {
            // Same lazy-read rule as CODE, but for slot 1.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int fieldno = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldno))
                        return stateManager.GetStringField(owner, fieldno, owner._dESCRIPTION_HOTEL);
                }
            }
            return owner._dESCRIPTION_HOTEL;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dESCRIPTION_HOTEL(PACKAGE_FAMILY owner, string value) {
            // Same as the CODE setter, using slot 1; with no manager or zero flags the value goes
            // straight into the field.
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dESCRIPTION_HOTEL, value);
                    return;
                }
            }
            owner._dESCRIPTION_HOTEL = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(PACKAGE_FAMILY owner) {
            return owner._rECORD_NO;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(PACKAGE_FAMILY owner, int value) {
            // Only the presence of a manager is checked here, not the flags; the manager gets slot
            // 2 together with the old and new key.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // An existing manager decides what replaces it through ReplacingStateManager; only a
            // detached object takes the argument as is.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Pulls the value for one slot from the state manager into the matching backing field.
            // For example, fieldNumber 1 gives index 1 and fills _dESCRIPTION_HOTEL. Any index
            // other than 0 to 2 throws MemberAccessException.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: _cODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break; 
                case 1: _dESCRIPTION_HOTEL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break; 
                case 2: _rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Works in the opposite direction to ReplaceField: it hands the current field value
            // for the slot to the manager. It uses the same slot mapping and throws on an unknown
            // slot.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cODE); break; 
                case 1: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dESCRIPTION_HOTEL); break; 
                case 2: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO); break;
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (OpenAccessEnhancedStateManager == null)
                return;
            // Flags change only while a manager is attached; without one they keep their current
            // value.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Slots are handled in array order and an empty array does nothing. An invalid number
            // throws partway through, leaving the earlier slots already replaced.
            for (int i=0;i<fieldNumbers.Length;i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Same order and failure behaviour as ReplaceFields, but values are handed to the
            // manager instead of being read from it.
            for (int i=0;i<fieldNumbers.Length;i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance () {
            // Factory delegate passed to the registry so the runtime can create instances without
            // reflection on the constructor.
            return new PACKAGE_FAMILY();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static PACKAGE_FAMILY() {
            // Each RegistryFieldInfo is stored at its slot index and locates its private field by
            // name through reflection. Renaming a backing field without updating the string here
            // makes GetField return null for that slot. The key type is IntIdentity, matching the
            // cast in CopyKeyFieldsFromObjectId.
            OpenAccessEnhancedSlotCount = 3;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            registryInfo[0 + OpenAccessEnhancedInheritedFieldCount] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PACKAGE_FAMILY).GetField("_cODE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CODE");
            registryInfo[1 + OpenAccessEnhancedInheritedFieldCount] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PACKAGE_FAMILY).GetField("_dESCRIPTION_HOTEL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DESCRIPTION_HOTEL");
            registryInfo[2 + OpenAccessEnhancedInheritedFieldCount] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PACKAGE_FAMILY).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
            global::System.Type type = null;
#pragma warning disable 184
            global::System.Type oIdType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
#pragma warning restore 184
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PACKAGE_FAMILY), oIdType, registryInfo, type, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Returns 3 because the inherited count is 0.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // This type always throws here, because its identity is a single int key rather than a
            // key object to be filled in.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // The cast throws InvalidCastException for any id that is not an IntIdentity. A null
            // id passes the cast but fails when getKey is called.
            Telerik.OpenAccess.RT.OID.IntIdentity singleIntOid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;

            // The key is written to the field directly, bypassing the setter, so the state manager
            // records no change.
            _rECORD_NO = singleIntOid.getKey();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Builds an identity from the current key; for example RECORD_NO 42 gives
            // IntIdentity(typeof(PACKAGE_FAMILY), 42).
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PACKAGE_FAMILY), _rECORD_NO);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // Builds the identity from its string form instead of the field, so the instance's own
            // key is not read.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PACKAGE_FAMILY), idString);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The order matters. The manager must be attached before ReplaceFlags, which does
            // nothing without one, and the key is copied last straight into the field.
            PACKAGE_FAMILY instance = new PACKAGE_FAMILY ();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // No id is given, so _rECORD_NO stays 0 until it is set or loaded.
            PACKAGE_FAMILY instance =new PACKAGE_FAMILY();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
    #endregion
}
