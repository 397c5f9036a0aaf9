/*
 * Maps one row of the MASTER_DETAIL_INTERFACE table onto a Telerik OpenAccess persistent object
 * with an integer key, three more integer columns, four string columns and a reference to a
 * MASTER_DETAIL object. Each public property forwards to a static
 * OpenAccessEnhancedGet_/OpenAccessEnhancedSet_ pair. That pair either reads or writes the private
 * backing field directly or routes through the attached StateManager, using a fixed slot number
 * per field. The static constructor registers those eight slots, in the same order the
 * ReplaceField and ProvideField switches use, so the runtime can create instances and move field
 * values in and out by index. Validate, ValidateUpdate and ValidateInsert run checks on RECORD_NO
 * and IsModified before saving.
 */
namespace Belsatra {
    
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// Data class for interfacing with the MASTER_DETAIL_INTERFACE table.
    /// </summary>
    
    public class MASTER_DETAIL_INTERFACE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key column, slot 7. The getter returns it without consulting the state manager, and
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it straight from an object id.
        /// </summary>
        private int _rECORD_NO;
        
        /// <summary>
        /// Slot 5, stored as int through GetField&lt;int&gt;/SetField&lt;int&gt;.
        /// </summary>
        private int _mD_RECORD_NO;

        /// <summary>
        /// Slot 6, stored as int through GetField&lt;int&gt;/SetField&lt;int&gt;.
        /// </summary>
        private int _oRIGIN;

        /// <summary>
        /// FIELD_1 to FIELD_4 take slots 0 to 3 in that order, and go through the state manager's
        /// string-specific calls rather than the generic ones.
        /// </summary>
        private string _fIELD_1;

        private string _fIELD_2;

        private string _fIELD_3;

        private string _fIELD_4;

        /// <summary>
        /// Slot 4. It is the only field marked with false in the second flag of its registry entry,
        /// and its accessors ignore OpenAccessEnhancedFlags.
        /// </summary>
        private MASTER_DETAIL _mASTER_DETAIL;

        /// <summary>
        /// Never assigned in this class, so it keeps the default 0. Every absolute index below is
        /// therefore just the local slot, for example FIELD_3 is 2 + 0 = 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Stays null until OpenAccessEnhancedReplaceStateManager runs. While null, every accessor
        /// falls back to the plain backing field and every state query returns false or null. It is
        /// NonSerialized, so a deserialized copy starts detached.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Refreshed only by OpenAccessEnhancedReplaceFlags. Scalar getters consult the state
        /// manager only when this is above 0, and scalar setters only when it is nonzero.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 8 in the static constructor, which equals the number of registered fields and
        /// switch cases.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Only IsModified is touched here. The state manager and flags stay at their defaults, so
        /// a new instance reads and writes its fields directly.
        /// </summary>
        public MASTER_DETAIL_INTERFACE() {
            this.IsModified = false;
        }

        /// <summary>
        /// A plain auto-property that the state manager does not track. ValidateUpdate refuses to
        /// pass while it is false.
        /// </summary>
        public bool IsModified {
            get;
            set;
        }

        /// <summary>
        /// A plain auto-property with no registry slot, so it is neither loaded nor stored with the
        /// row.
        /// </summary>
        public Belsatra.Model.Database Database {
            get;
            set;
        }

        /// <summary>
        /// The only rule is that RECORD_NO must not be negative. For example, -1 fails, while 0 and
        /// 42 pass.
        /// </summary>
        public bool Validate() {
            if (RECORD_NO < 0) return false;
            return true;
        }

        /// <summary>
        /// Both conditions must hold. An unmodified object with RECORD_NO 5 gives false, and a
        /// modified one with RECORD_NO -3 also gives false.
        /// </summary>
        public bool ValidateUpdate() {
            if (!IsModified || !Validate()) return false;
            return true;
        }

        /// <summary>
        /// Insertion is allowed only for an unassigned key of 0. RECORD_NO 0 returns true, while 7
        /// or -1 return false without throwing.
        /// </summary>
        public bool ValidateInsert() {
            if (RECORD_NO == 0) {
                if (Validate()) return true;
                throw new Exception("Some fields are incorrect, can't insert MASTER_DETAIL_INTERFACE object.");
            }
            return false;
        }

        /// <summary>
        /// PrimaryKey, AI int Property for column RECORD_NO.
        /// </summary>
        
        public virtual int RECORD_NO {
            // Reads _rECORD_NO directly, because OpenAccessEnhancedGet_rECORD_NO never asks the
            // state manager.
            get {
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set {
                // Unlike the other scalar setters, the key setter routes through the state manager
                // whenever one is attached, whatever the flags hold.
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// int Property for column MD_RECORD_NO.
        /// </summary>
        public virtual int MD_RECORD_NO {
            get {
                // Goes through the flag-gated accessor for slot 5.
                return OpenAccessEnhancedGet_mD_RECORD_NO(this);
            }
            set {
                OpenAccessEnhancedSet_mD_RECORD_NO(this, value);
            }
        }

        /// <summary>
        /// int Property for column ORIGIN.
        /// </summary>
        public virtual int ORIGIN {
            get {
                // Goes through the flag-gated accessor for slot 6.
                return OpenAccessEnhancedGet_oRIGIN(this);
            }
            set {
                OpenAccessEnhancedSet_oRIGIN(this, value);
            }
        }

        /// <summary>
        /// string Property for column FIELD_1.
        /// </summary>
        public virtual string FIELD_1 {
            get {
                // FIELD_1 to FIELD_4 all follow the same flag-gated string path, using slots 0 to
                // 3.
                return OpenAccessEnhancedGet_fIELD_1(this);
            }
            set {
                OpenAccessEnhancedSet_fIELD_1(this, value);
            }
        }

        /// <summary>
        /// string Property for column FIELD_2.
        /// </summary>
        public virtual string FIELD_2 {
            get {
                return OpenAccessEnhancedGet_fIELD_2(this);
            }
            set {
                OpenAccessEnhancedSet_fIELD_2(this, value);
            }
        }

        /// <summary>
        /// string Property for column FIELD_3.
        /// </summary>
        public virtual string FIELD_3 {
            get {
                return OpenAccessEnhancedGet_fIELD_3(this);
            }
            set {
                OpenAccessEnhancedSet_fIELD_3(this, value);
            }
        }

        /// <summary>
        /// string Property for column FIELD_4.
        /// </summary>
        public virtual string FIELD_4 {
            get {
                return OpenAccessEnhancedGet_fIELD_4(this);
            }
            set {
                OpenAccessEnhancedSet_fIELD_4(this, value);
            }
        }
        
 
        /// <summary>
        /// Reference to MASTER_DETAIL.
        /// </summary>
        public virtual MASTER_DETAIL MASTER_DETAIL {
            get {
                // The reference accessors skip the flag check. With a state manager attached, an
                // unloaded reference is always fetched through it.
                return OpenAccessEnhancedGet_mASTER_DETAIL(this);
            }
            set {
                OpenAccessEnhancedSet_mASTER_DETAIL(this, value);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // A detached object, with no state manager, is reported as not persistent. The same
            // null guard appears in each query below.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            // The object is passed as PersistenceCapable so the state manager can find its own
            // bookkeeping for this instance.
            return OpenAccessEnhancedStateManager.IsPersistent(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            // fieldName is passed through as given. This method itself does not map it to a slot.
            return OpenAccessEnhancedStateManager.IsDirty(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            // Marking dirty is silently skipped while detached, so any change made before
            // attachment is not recorded through this path.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                // Null signals that no persistence manager owns the object yet, and
                // OpenAccessEnhancedGetObjectId below behaves the same way.
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fIELD_1(MASTER_DETAIL_INTERFACE owner) {
            // Reads take the managed path only for positive flags. With flags 0 or negative, the
            // backing field is returned as is.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 0 plus the inherited count of 0 gives absolute index 0, which matches
                    // registryInfo[0] and case 0 in the switches.
                    int absoluteFieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                    // If the slot is already loaded, the backing field holds the current value and
                    // is returned below. Otherwise the state manager supplies the value, with the
                    // stale field value passed in as the current one.
                    if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex) == false)) {
                        return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex, owner._fIELD_1);
                    }
                }
            }
            return owner._fIELD_1;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_1(MASTER_DETAIL_INTERFACE owner, string value) {
            // Any nonzero flags, including negative ones, send writes through the state manager,
            // so a negative flag value writes via the manager but reads the raw field.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // The early return leaves writing the backing field to the state manager,
                    // which receives both the old and new values so it can track the change.
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (0 + OpenAccessEnhancedInheritedFieldCount), owner._fIELD_1, value);
                    return;
                }
            }
            owner._fIELD_1 = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fIELD_2(MASTER_DETAIL_INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Same pattern as FIELD_1, for slot 1.
                    int absoluteFieldIndex = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex) == false)) {
                        return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex, owner._fIELD_2);
                    }
                }
            }
            return owner._fIELD_2;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_2(MASTER_DETAIL_INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (1 + OpenAccessEnhancedInheritedFieldCount), owner._fIELD_2, value);
                    return;
                }
            }
            owner._fIELD_2 = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fIELD_3(MASTER_DETAIL_INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Same pattern as FIELD_1, for slot 2.
                    int absoluteFieldIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex) == false)) {
                        return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex, owner._fIELD_3);
                    }
                }
            }
            return owner._fIELD_3;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_3(MASTER_DETAIL_INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (2 + OpenAccessEnhancedInheritedFieldCount), owner._fIELD_3, value);
                    return;
                }
            }
            owner._fIELD_3 = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fIELD_4(MASTER_DETAIL_INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Same pattern as FIELD_1, for slot 3.
                    int absoluteFieldIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex) == false)) {
                        return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex, owner._fIELD_4);
                    }
                }
            }
            return owner._fIELD_4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_4(MASTER_DETAIL_INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (3 + OpenAccessEnhancedInheritedFieldCount), owner._fIELD_4, value);
                    return;
                }
            }
            owner._fIELD_4 = value;
        }
        
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Belsatra.MASTER_DETAIL OpenAccessEnhancedGet_mASTER_DETAIL(MASTER_DETAIL_INTERFACE owner) {
            // No flag check here, so the reference is routed through an attached state manager
            // whatever OpenAccessEnhancedFlags holds.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int absoluteFieldIndex = (4 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex) == false)) {
                    // The state manager returns an object that is cast back to MASTER_DETAIL. If
                    // it returns any other type, the cast throws InvalidCastException.
                    return ((Belsatra.MASTER_DETAIL)(stateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex, owner._mASTER_DETAIL)));
                }
            }
            return owner._mASTER_DETAIL;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mASTER_DETAIL(MASTER_DETAIL_INTERFACE owner, Belsatra.MASTER_DETAIL value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // Setting the reference also goes through the state manager, using slot 4 with the
                // old and new referenced objects.
                stateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (4 + OpenAccessEnhancedInheritedFieldCount), owner._mASTER_DETAIL, value);
                return;
            }
            owner._mASTER_DETAIL = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_mD_RECORD_NO(MASTER_DETAIL_INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 5, read with the generic GetField<int> rather than a string call.
                    int absoluteFieldIndex = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex) == false)) {
                        return stateManager.GetField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex, owner._mD_RECORD_NO);
                    }
                }
            }
            return owner._mD_RECORD_NO;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mD_RECORD_NO(MASTER_DETAIL_INTERFACE owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (5 + OpenAccessEnhancedInheritedFieldCount), owner._mD_RECORD_NO, value);
                    return;
                }
            }
            owner._mD_RECORD_NO = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_oRIGIN(MASTER_DETAIL_INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 6, following the same int path as MD_RECORD_NO.
                    int absoluteFieldIndex = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex) == false)) {
                        return stateManager.GetField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), absoluteFieldIndex, owner._oRIGIN);
                    }
                }
            }
            return owner._oRIGIN;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oRIGIN(MASTER_DETAIL_INTERFACE owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (6 + OpenAccessEnhancedInheritedFieldCount), owner._oRIGIN, value);
                    return;
                }
            }
            owner._oRIGIN = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(MASTER_DETAIL_INTERFACE owner) {
            // The key is never loaded lazily. It is expected to be set from the object id when the
            // instance is created or assigned.
            return owner._rECORD_NO;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(MASTER_DETAIL_INTERFACE owner, int value) {
            // There is no flag check, so any attached state manager sees key changes on slot 7.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (7 + OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // When one state manager is already attached, it decides what replaces it, through
            // ReplacingStateManager, rather than being overwritten directly. Only a detached
            // object takes the new manager unchanged.
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), stateManager);
            }
            else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // The slot order here must match the registryInfo array and the accessor indexes: 0 to
            // 3 are FIELD_1 to FIELD_4, 4 is MASTER_DETAIL, 5 is MD_RECORD_NO, 6 is ORIGIN and 7
            // is RECORD_NO. If any of them get out of step, a value lands in the wrong field.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // The value comes from the state manager and is written to the backing field
                    // directly, bypassing the setter so that no change is recorded.
                    _fIELD_1 = OpenAccessEnhancedStateManager.ReplacingStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                case 1:
                    _fIELD_2 = OpenAccessEnhancedStateManager.ReplacingStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                case 2:
                    _fIELD_3 = OpenAccessEnhancedStateManager.ReplacingStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                case 3:
                    _fIELD_4 = OpenAccessEnhancedStateManager.ReplacingStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                case 4:
                    this._mASTER_DETAIL = ((Belsatra.MASTER_DETAIL)(OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    break;
                case 5:
                    _mD_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                case 6:
                    _oRIGIN = OpenAccessEnhancedStateManager.ReplacingField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                case 7:
                    _rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                default:
                    // Any field number outside 0 to 7, such as 8 or -1, throws
                    // MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
            ;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The inverse of ReplaceField: it hands the current backing-field value for the
            // requested slot to the state manager, without calling the getters, so no lazy load is
            // triggered.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _fIELD_1);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _fIELD_2);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _fIELD_3);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _fIELD_4);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _mASTER_DETAIL);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _mD_RECORD_NO);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _oRIGIN);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, _rECORD_NO);
                    break;
                default:
                    // Out-of-range numbers throw here too. Since the state manager is dereferenced
                    // without a check, calling this while detached throws NullReferenceException
                    // for valid slots.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
            ;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // A detached object has nothing to prepare before serialization.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            // Flags are taken from the state manager. They stay unchanged while detached, so a new
            // object keeps 0.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Slots are replaced one at a time in array order. An invalid entry throws partway
            // through and leaves the earlier slots already replaced.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Same loop for providing values. A null array throws NullReferenceException when its
            // length is read.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Handed to the registry as a factory. It uses the public constructor, so the result
            // starts detached with IsModified false.
            return new MASTER_DETAIL_INTERFACE();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static MASTER_DETAIL_INTERFACE() {
            // Must equal the registry array length and the switch case count, which is 8.
            OpenAccessEnhancedSlotCount = 8;
            // Index i of this array is slot i. Each entry names the private backing field found by
            // reflection, plus the column's property name.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            registryInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_fIELD_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FIELD_1");
            registryInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_fIELD_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FIELD_2");
            registryInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_fIELD_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FIELD_3");
            registryInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_fIELD_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FIELD_4");
            // The reference slot differs from the scalar ones in its second flag.
            registryInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_mASTER_DETAIL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MASTER_DETAIL");
            registryInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_mD_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MD_RECORD_NO");
            registryInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_oRIGIN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ORIGIN");
            // RECORD_NO is the only entry whose first flag is true, and it is the slot backing the
            // IntIdentity key.
            registryInfo[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_INTERFACE).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            // No persistent base class is registered, which fits an inherited field count of 0.
            System.Type baseType = null;
            // Object ids for this type are integer identities built from RECORD_NO.
            System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registration runs once, when the type is first initialized, so every instance shares
            // this slot layout.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.MASTER_DETAIL_INTERFACE), keyType, registryInfo, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // 8 own slots plus 0 inherited gives 8.
            return (8 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // This type uses a single-field id, so copying keys into an id is not supported and
            // always throws.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // The cast throws InvalidCastException for any id that is not an IntIdentity. The key
            // is written to the field without notifying the state manager.
            Telerik.OpenAccess.RT.OID.IntIdentity castedId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            _rECORD_NO = castedId.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Built from the current key field. A new unsaved object would give an id with key 0.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MASTER_DETAIL_INTERFACE), _rECORD_NO);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // The id is built from its string form, whose parsing is left to IntIdentity.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MASTER_DETAIL_INTERFACE), idString);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // The order matters. The manager is attached first, then the flags are read from it,
            // since ReplaceFlags does nothing while detached, and finally the key is copied from
            // the id.
            Belsatra.MASTER_DETAIL_INTERFACE result = new Belsatra.MASTER_DETAIL_INTERFACE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same as the overload above but with no id, so RECORD_NO stays at 0 until it is set.
            Belsatra.MASTER_DETAIL_INTERFACE result = new Belsatra.MASTER_DETAIL_INTERFACE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
