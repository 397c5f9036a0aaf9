/*
 * Stores a record number, a zip code string and a city id as a PersistenceCapable entity for
 * Telerik OpenAccess. Each public property calls a static get or set helper. Depending on whether
 * a state manager is attached, and for two of the fields on OpenAccessEnhancedFlags, that helper
 * either goes through the state manager or uses the private field directly. The static constructor
 * registers the type, its three fields and an IntIdentity key with the OpenAccess registry. The
 * state manager then exchanges field values by number through the replace and provide methods, so
 * field numbers 0, 1 and 2 must agree across registration, switches and helpers.
 */
namespace Belsatra {
    using System;
    using System.Data;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.Query.Impl;
    using Telerik.OpenAccess.Sync;
    public class ZIP_CODE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        /// <summary>
        /// Backing field for the record number. It is the key copied to and from IntIdentity, and
        /// its accessors treat it differently from the other two fields.
        /// </summary>
        private int _rECORD_NO;

        private string _zIP_CODE1;

        private int _cITY_ID;

        /// <summary>
        /// The factory and NewInstance methods also create objects through this constructor and
        /// attach a state manager afterwards.
        /// </summary>
        public ZIP_CODE() {
        }

        /// <summary>
        /// The properties only forward to the static helpers below, where all load and change
        /// tracking happens. Code that must stay tracked should go through these properties, not
        /// the backing fields.
        /// </summary>
        public virtual int RECORD_NO {
            get {
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set {
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }

        public virtual string ZIP_CODE1 {
            get {
                return OpenAccessEnhancedGet_zIP_CODE1(this);
            }
            set {
                OpenAccessEnhancedSet_zIP_CODE1(this, value);
            }
        }

        public virtual int CITY_ID {
            get {
                return OpenAccessEnhancedGet_cITY_ID(this);
            }
            set {
                OpenAccessEnhancedSet_cITY_ID(this, value);
            }
        }

        /// <summary>
        /// IsPersistent, IsTransactional, IsNew, IsDirty and IsDeleted return false, and the two
        /// getters further down return null, when no state manager is attached, as on an object
        /// made with new and never handed to OpenAccess; otherwise they ask the state manager about
        /// this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Without a state manager this call is silently ignored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// The attached state manager; null means the object is not managed. Because it is marked
        /// NonSerialized, serializers that honour that attribute leave it out, and a deserialized
        /// copy starts with no state manager.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// The flag value comes from the state manager through OpenAccessEnhancedReplaceFlags. The
        /// CITY_ID and ZIP_CODE1 getters consult the state manager only when it is greater than
        /// zero, and their setters only when it is non-zero. At 0, both read and write the backing
        /// field directly, so a negative value skips the state manager on reads but not on writes.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Never assigned, so it stays 0 and each absolute field number equals its local number. It
        /// is added in every index calculation, so all of them shift together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Reads CITY_ID, which is field 0. When the flags are positive, a state manager is
        /// attached and the field is not yet loaded, the state manager supplies the value and is
        /// also given the current backing value. Otherwise the backing field is returned as it is,
        /// even if it was never loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cITY_ID(ZIP_CODE owner) {
            if ((0 < owner.OpenAccessEnhancedFlags)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((null != sm)) {
                    int fieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((false == sm.IsLoaded(owner, fieldIndex))) {
                        return sm.GetField(owner, fieldIndex, owner._cITY_ID);
                    }
                }
            }
            return owner._cITY_ID;
        }

        /// <summary>
        /// Writes CITY_ID. With non-zero flags and a state manager attached, the old and new values
        /// go to SetField and the method returns without assigning the backing field itself;
        /// otherwise the value is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cITY_ID(ZIP_CODE owner, int value) {
            if ((0 != owner.OpenAccessEnhancedFlags)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((null != sm)) {
                    sm.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._cITY_ID, value);
                    return;
                }
            }
            owner._cITY_ID = value;
        }

        /// <summary>
        /// RECORD_NO, the key field, is always read straight from its backing field, with no load
        /// check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(ZIP_CODE owner) {
            return owner._rECORD_NO;
        }

        /// <summary>
        /// Unlike the other setters, this one ignores the flags. Whenever a state manager is
        /// attached, the change to field 1 goes through SetField and the backing field is not
        /// assigned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(ZIP_CODE owner, int value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((null != sm)) {
                sm.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }

        /// <summary>
        /// Follows the same pattern as the CITY_ID getter, for field 2, using the string-specific
        /// state manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_zIP_CODE1(ZIP_CODE owner) {
            if ((0 < owner.OpenAccessEnhancedFlags)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((null != sm)) {
                    int fieldIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((false == sm.IsLoaded(owner, fieldIndex))) {
                        return sm.GetStringField(owner, fieldIndex, owner._zIP_CODE1);
                    }
                }
            }
            return owner._zIP_CODE1;
        }

        /// <summary>
        /// Follows the same pattern as the CITY_ID setter, for field 2, using SetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zIP_CODE1(ZIP_CODE owner, string value) {
            if ((0 != owner.OpenAccessEnhancedFlags)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((null != sm)) {
                    sm.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._zIP_CODE1, value);
                    return;
                }
            }
            owner._zIP_CODE1 = value;
        }

        /// <summary>
        /// If a state manager is already attached, the stored value becomes whatever its
        /// ReplacingStateManager returns, which need not be the argument; only an object with no
        /// state manager takes the argument directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((null != this.OpenAccessEnhancedStateManager)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Takes an absolute field number, pulls a new value for that field from the state manager
        /// and writes it straight into the backing field, bypassing the property helpers. Example:
        /// 2 minus the inherited count of 0 gives case 2, so _zIP_CODE1 is replaced. Any number
        /// outside 0 to 2 throws MemberAccessException, and because the state manager is not
        /// checked for null here, a missing one causes a NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._cITY_ID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 1:
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 2:
                    this._zIP_CODE1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Works in the opposite direction to OpenAccessEnhancedReplaceField: it hands the current
        /// backing value of the numbered field to the state manager, with the same numbering and
        /// the same exception for unknown numbers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._cITY_ID);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._rECORD_NO);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zIP_CODE1);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets the state manager prepare the object before serialization; an object with no state
        /// manager is left as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes OpenAccessEnhancedFlags from the state manager. With none attached, the flags
        /// keep their previous value, which is 0 for a fresh object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Handles the numbers in array order, so if one is invalid, the earlier ones have already
        /// been replaced when the exception is thrown. A null array throws NullReferenceException,
        /// and an empty one does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Uses the same order and the same failure behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// This factory is handed to the registry as a CreateInstance delegate; the object it
        /// returns has no state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ZIP_CODE();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Runs once, before the type is first used. The three RegistryFieldInfo entries are
        /// ordered by field number and find the private fields by name through reflection, so after
        /// a backing field is renamed, GetField no longer finds it. RECORD_NO is registered with a
        /// different flag pattern from the other two fields, and IntIdentity is given as the
        /// identity type, with no base type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ZIP_CODE() {
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ZIP_CODE).GetField("_cITY_ID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CITY_ID");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ZIP_CODE).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ZIP_CODE).GetField("_zIP_CODE1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ZIP_CODE1");
            System.Type baseType = null;
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ZIP_CODE), idType, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
            OpenAccessEnhancedSlotCount = 3;
        }

        /// <summary>
        /// Returns the three own fields plus the inherited count, which is 3 while that count stays
        /// 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Only the opposite direction is supported; copying key fields into an id always throws
        /// MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The id must be an IntIdentity, or the cast throws InvalidCastException. Its key becomes
        /// the record number and is written to the backing field without going through the state
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.IntIdentity singleId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._rECORD_NO = singleId.getKey();
        }

        /// <summary>
        /// Builds the identity from the type and the current backing record number. Example: with
        /// _rECORD_NO at 42, this yields an IntIdentity for ZIP_CODE with key 42, and passing that
        /// to OpenAccessEnhancedCopyKeyFieldsFromObjectId sets 42 back.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ZIP_CODE), this._rECORD_NO);
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ZIP_CODE), idString);
        }

        /// <summary>
        /// The order of steps matters. The state manager must be attached before ReplaceFlags,
        /// which returns early without one and would leave the flags at 0. The key is then copied
        /// from id, so the new object carries its record number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            ZIP_CODE result = new ZIP_CODE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Works like the overload above but takes no id, so the record number stays at its default
        /// of 0 until it is set or replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            ZIP_CODE result = new ZIP_CODE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
