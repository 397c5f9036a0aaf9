/*
 * Maps a hold-type row, made of an integer record number and two string columns, onto Telerik
 * OpenAccess persistence. Each public property goes through a static getter/setter pair. That pair
 * consults the attached StateManager when one is present and otherwise reads or writes the private
 * backing field directly. The NewInstance factories install the state manager and then the flags,
 * in that order, before any key is copied. Slot numbers 0, 1 and 2 stand for EXTERNAL_ID,
 * HOLD_TYPE_CODE and RECORD_NO in every slot-based method and in the static registration, so all
 * of them must change together.
 */
namespace Belsatra {
    using System;
    using System.Data;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using System.Xml.Serialization;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    
    
    public class REP_HOLD_TYPE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Backing field for the integer key. The object identity is built from it and written back
        /// into it.
        /// </summary>
        private int _rECORD_NO;
        
        private string _hOLD_TYPE_CODE;
        
        private string _eXTERNAL_ID;
        
        #region OpenAccess Enhancement Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = ((int)(0));
        
        [NonSerializedAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        [NonSerializedAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Int16 OpenAccessEnhancedFlags;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = ((int)(3));
        #endregion

        
        public virtual int RECORD_NO {
            get {
                // Reads the key field directly. Unlike the string properties, it never asks the
                // state manager.
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set {
                // With a state manager attached, the change is routed through SetField, whatever
                // the flags hold.
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        public virtual string HOLD_TYPE_CODE {
            get {
                return OpenAccessEnhancedGet_hOLD_TYPE_CODE(this);
            }
            set {
                OpenAccessEnhancedSet_hOLD_TYPE_CODE(this, value);
            }
        }
        
        public virtual string EXTERNAL_ID {
            get {
                return OpenAccessEnhancedGet_eXTERNAL_ID(this);
            }
            set {
                OpenAccessEnhancedSet_eXTERNAL_ID(this, value);
            }
        }

        #region OpenAccess Enhancement Methods

        #region Transient State management
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // With no state manager the object is treated as not persistent.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            // fieldName is passed through unchanged. A transient object reports every field as
            // clean.
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                // On a transient object this is a no-op, so nothing records the change.
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #endregion

        #region Getter / Setter Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eXTERNAL_ID(REP_HOLD_TYPE owner) {
            // A positive flag value together with an attached manager lets an unloaded slot be
            // fetched. For example, with flags at 1 and slot 0 not loaded, the getter returns
            // GetStringField(owner, 0, current value) instead of the field.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = (owner.OpenAccessEnhancedStateManager);
                if ((local != null)) {
                    int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false)) {
                        return local.GetStringField(owner, index, owner._eXTERNAL_ID);
                    }
                }
            }
            return owner._eXTERNAL_ID;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eXTERNAL_ID(REP_HOLD_TYPE owner, string value) {
            // Any non-zero flag value, negative included, sends the write to SetStringField, which
            // receives both the old and the new value.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = (owner.OpenAccessEnhancedStateManager);
                if ((local != null)) {
                    local.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._eXTERNAL_ID, value);
                    // The return skips the direct field assignment, so updating the field is left
                    // to the state manager.
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached. The value is stored
            // without any tracking.
            owner._eXTERNAL_ID = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOLD_TYPE_CODE(REP_HOLD_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = (owner.OpenAccessEnhancedStateManager);
                if ((local != null)) {
                    // Slot 1 is HOLD_TYPE_CODE. It must match case 1 in ReplaceField and
                    // ProvideField and entry 1 of the registration.
                    int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false)) {
                        return local.GetStringField(owner, index, owner._hOLD_TYPE_CODE);
                    }
                }
            }
            return owner._hOLD_TYPE_CODE;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOLD_TYPE_CODE(REP_HOLD_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = (owner.OpenAccessEnhancedStateManager);
                if ((local != null)) {
                    local.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._hOLD_TYPE_CODE, value);
                    return;
                }
            }
            owner._hOLD_TYPE_CODE = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(REP_HOLD_TYPE owner) {
            // Always returns the stored key without checking loaded state.
            return owner._rECORD_NO;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(REP_HOLD_TYPE owner, int value) {
            // This setter has no flags check, unlike the string setters, so any attached manager
            // sees key changes.
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = (owner.OpenAccessEnhancedStateManager);
            if ((local != null)) {
                // Slot 2 is RECORD_NO, passed as an int through the generic SetField.
                local.SetField<int>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        #endregion

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // When a manager is already present, it is asked to produce the replacement through
            // ReplacingStateManager. Only a transient object takes the argument as is.
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // The inherited count is subtracted before the switch. With it at zero, field number 1
            // selects case 1 and reloads _hOLD_TYPE_CODE.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Pulls the value from the state manager into the field, bypassing the
                    // property setter so no dirty tracking happens. This throws if no manager is
                    // attached.
                    this._eXTERNAL_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    this._hOLD_TYPE_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
            }
            // Any field number outside 0 to 2 falls through the switch and ends here with a
            // MemberAccessException.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // This is the reverse of ReplaceField: it pushes the current field value out to the
            // state manager.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eXTERNAL_ID);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOLD_TYPE_CODE);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    break;
                default:
                    // Unknown slot numbers are rejected the same way as in ReplaceField.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // Serializing a transient object needs no preparation.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            // Copies the manager's flag value into the field that the accessors check. Without a
            // manager the flags stay unchanged.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Each number is handled in array order, and an invalid one throws partway through,
            // leaving the earlier fields replaced. A null array throws before any work.
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Same per-slot loop as ReplaceFields, but here values are pushed out to the manager.
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Factory handed to the registry in the static constructor. It yields a bare transient
            // object with no manager or flags.
            return new REP_HOLD_TYPE();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static REP_HOLD_TYPE() {
            // Runs once, before the type is first used, and registers its slots with the runtime.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsRegInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            fieldsRegInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_HOLD_TYPE).GetField("_eXTERNAL_ID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "EXTERNAL_ID");
            fieldsRegInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_HOLD_TYPE).GetField("_hOLD_TYPE_CODE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "HOLD_TYPE_CODE");
            // The RECORD_NO entry uses a different pattern of boolean arguments from the two
            // string entries.
            fieldsRegInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_HOLD_TYPE).GetField("_rECORD_NO", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "RECORD_NO");
            System.Type keyClass = null;
            // The identity type is IntIdentity, matching the casts and constructors in the
            // object-id methods below. The key class is passed as null.
            System.Type idClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(REP_HOLD_TYPE), idClass, fieldsRegInfo, keyClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // With no inherited fields this is 3 + 0 = 3.
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // The identity is a single int built from the key field, so copying into an id object
            // always throws here.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // An id that is not an IntIdentity fails this cast, and a null id fails on getKey.
            Telerik.OpenAccess.RT.OID.IntIdentity result = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Writes the backing field directly, so setting the key from an id does not go through
            // the state manager.
            _rECORD_NO = result.getKey();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Wraps the current key with this type. For example, a record number of 42 gives an
            // IntIdentity for REP_HOLD_TYPE with key 42.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(REP_HOLD_TYPE), this._rECORD_NO);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // Builds the identity from its string form instead of from the current key.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(REP_HOLD_TYPE), idString);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            REP_HOLD_TYPE result = new REP_HOLD_TYPE();
            // The manager must be attached first, because ReplaceFlags reads from it and returns
            // early when it is null.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into _rECORD_NO, so the new object carries the id's
            // number without a tracked set.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            REP_HOLD_TYPE result = new REP_HOLD_TYPE();
            // Same as the overload above but with no key copy, so RECORD_NO keeps its default of
            // 0.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
    }
}
