namespace Database
{
    using System;
    
    [global::Telerik.OpenAccess.TableAttribute("ROOM_RATES_CLASS")]
    [global::Telerik.OpenAccess.CacheStrategyAttribute((global::Telerik.OpenAccess.Metadata.CacheStrategy)(1))]
    public class ROOM_RATES_CLAss : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        private int _rECORDNO;
        private string _dESCRIPTION;
        private System.Nullable<System.DateTime> _cREATEDDATE;
        private System.Nullable<System.DateTime> _cREATEDTIME;
        private System.Nullable<int> _cREATEDBY;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [global::Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsPrimaryKey=true, Length=0, Scale=0, SqlType="INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_rECORDNO")]
        public virtual int RECORD_NO
        {
            get
            {
                return OpenAccessEnhancedGet_rECORDNO(this);
            }
            set
            {
                OpenAccessEnhancedSet_rECORDNO(this, value);
            }
        }

        [global::Telerik.OpenAccess.ColumnAttribute("DESCRIPTION", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, Length=50, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_dESCRIPTION")]
        public virtual string DESCRIPTION
        {
            get
            {
                return OpenAccessEnhancedGet_dESCRIPTION(this);
            }
            set
            {
                OpenAccessEnhancedSet_dESCRIPTION(this, value);
            }
        }

        [global::Telerik.OpenAccess.StorageAttribute("_cREATEDDATE")]
        [global::Telerik.OpenAccess.ColumnAttribute("CREATED_DATE", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Date, IsNullable=true, Length=0, Scale=0, SqlType="DATE")]
        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_cREATEDDATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATEDDATE(this, value);
            }
        }

        [global::Telerik.OpenAccess.StorageAttribute("_cREATEDTIME")]
        [global::Telerik.OpenAccess.ColumnAttribute("CREATED_TIME", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Time, IsNullable=true, Length=0, Scale=0, SqlType="TIME")]
        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_cREATEDTIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATEDTIME(this, value);
            }
        }

        [global::Telerik.OpenAccess.ColumnAttribute("CREATED_BY", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_cREATEDBY")]
        public virtual System.Nullable<int> CREATED_BY
        {
            get
            {
                return OpenAccessEnhancedGet_cREATEDBY(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATEDBY(this, value);
            }
        }
    
        private System.Collections.Generic.IList<ROOM_RATE> _rOOMRATEs = new System.Collections.Generic.List<ROOM_RATE>();

        [global::Telerik.OpenAccess.CollectionAttribute(InverseProperty="ROOM_RATES_CLAss")]
        [global::Telerik.OpenAccess.StorageAttribute("_rOOMRATEs")]
        public virtual System.Collections.Generic.IList<ROOM_RATE> ROOM_RATEs
        {
            get
            {
                return OpenAccessEnhancedGet_rOOMRATEs(this);
            }
        }

        public ROOM_RATES_CLAss() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return false;
            return stateManager.IsPersistent(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return false;
            return stateManager.IsTransactional(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return false;
            return stateManager.IsNew(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public bool OpenAccessEnhancedIsDirty(string fieldName) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return false;
            return stateManager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return false;
            return stateManager.IsDeleted(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedMakeDirty(string fieldName) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return;
            stateManager.MakeDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return null;
            return stateManager.GetPersistenceManager(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if ((object)stateManager == null) return null;
            return stateManager.GetObjectId(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cREATEDBY(ROOM_RATES_CLAss owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                int openAccessFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessEnhancedStateManager.IsLoaded(owner, openAccessFieldNumber))
                return openAccessEnhancedStateManager.GetNullableField<int>(owner, openAccessFieldNumber, owner._cREATEDBY);
                }
            }
            return owner._cREATEDBY;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATEDBY(ROOM_RATES_CLAss owner, System.Nullable<int> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                    openAccessEnhancedStateManager.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cREATEDBY, value);
                    return;
                }
            }
            owner._cREATEDBY = value;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATEDDATE(ROOM_RATES_CLAss owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                int openAccessFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessEnhancedStateManager.IsLoaded(owner, openAccessFieldNumber))
                return openAccessEnhancedStateManager.GetNullableField<System.DateTime>(owner, openAccessFieldNumber, owner._cREATEDDATE);
                }
            }
            return owner._cREATEDDATE;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATEDDATE(ROOM_RATES_CLAss owner, System.Nullable<System.DateTime> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                    openAccessEnhancedStateManager.SetNullableField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATEDDATE, value);
                    return;
                }
            }
            owner._cREATEDDATE = value;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATEDTIME(ROOM_RATES_CLAss owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                int openAccessFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessEnhancedStateManager.IsLoaded(owner, openAccessFieldNumber))
                return openAccessEnhancedStateManager.GetNullableField<System.DateTime>(owner, openAccessFieldNumber, owner._cREATEDTIME);
                }
            }
            return owner._cREATEDTIME;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATEDTIME(ROOM_RATES_CLAss owner, System.Nullable<System.DateTime> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                    openAccessEnhancedStateManager.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATEDTIME, value);
                    return;
                }
            }
            owner._cREATEDTIME = value;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dESCRIPTION(ROOM_RATES_CLAss owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                int openAccessFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessEnhancedStateManager.IsLoaded(owner, openAccessFieldNumber))
                return openAccessEnhancedStateManager.GetStringField(owner, openAccessFieldNumber, owner._dESCRIPTION);
                }
            }
            return owner._dESCRIPTION;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dESCRIPTION(ROOM_RATES_CLAss owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)openAccessEnhancedStateManager != null) {
                    openAccessEnhancedStateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._dESCRIPTION, value);
                    return;
                }
            }
            owner._dESCRIPTION = value;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORDNO(ROOM_RATES_CLAss owner) {
            return owner._rECORDNO;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORDNO(ROOM_RATES_CLAss owner, int value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object)openAccessEnhancedStateManager != null) {
                openAccessEnhancedStateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._rECORDNO, value);
                return;
            }
            owner._rECORDNO = value;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ROOM_RATE> OpenAccessEnhancedGet_rOOMRATEs(ROOM_RATES_CLAss owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object)openAccessEnhancedStateManager != null) {
                int openAccessFieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessEnhancedStateManager.IsLoaded(owner, openAccessFieldNumber)) 
                return (System.Collections.Generic.IList<ROOM_RATE>) openAccessEnhancedStateManager.GetObjectField(owner, openAccessFieldNumber, owner._rOOMRATEs);
            }
            return owner._rOOMRATEs;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOMRATEs(ROOM_RATES_CLAss owner, System.Collections.Generic.IList<ROOM_RATE> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object)openAccessEnhancedStateManager != null) {
                openAccessEnhancedStateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._rOOMRATEs, value);
                return;
            }
            owner._rOOMRATEs = value;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((object)OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else OpenAccessEnhancedStateManager = stateManager;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
            _cREATEDBY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
            break;
            case 1:
            _cREATEDDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
            break;
            case 2:
            _cREATEDTIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
            break;
            case 3:
            _dESCRIPTION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
            case 4:
            _rECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
            break;
            case 5:
            _rOOMRATEs = (System.Collections.Generic.IList<ROOM_RATE>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            break;
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
            OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _cREATEDBY);
            break;
            case 1:
            OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATEDDATE);
            break;
            case 2:
            OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATEDTIME);
            break;
            case 3:
            OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dESCRIPTION);
            break;
            case 4:
            OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORDNO);
            break;
            case 5:
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _rOOMRATEs);
            break;
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((object)OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((object)OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ROOM_RATES_CLAss();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ROOM_RATES_CLAss() {
            OpenAccessEnhancedSlotCount = 6;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] localFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            localFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(ROOM_RATES_CLAss).GetField("_cREATEDBY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            false,
            true,
            false,
            "CREATED_BY");
            localFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(ROOM_RATES_CLAss).GetField("_cREATEDDATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            false,
            true,
            false,
            "CREATED_DATE");
            localFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(ROOM_RATES_CLAss).GetField("_cREATEDTIME", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            false,
            true,
            false,
            "CREATED_TIME");
            localFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(ROOM_RATES_CLAss).GetField("_dESCRIPTION", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            false,
            true,
            false,
            "DESCRIPTION");
            localFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(ROOM_RATES_CLAss).GetField("_rECORDNO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            true,
            false,
            false,
            "RECORD_NO");
            localFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(ROOM_RATES_CLAss).GetField("_rOOMRATEs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            false,
            false,
            false,
            "ROOM_RATEs");
            global::System.Type superclassType = null;
            global::System.Type identityType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ROOM_RATES_CLAss), identityType, localFields, superclassType, OpenAccessEnhancedCreateInstance);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return 6 + OpenAccessEnhancedInheritedFieldCount; }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            global::Telerik.OpenAccess.RT.OID.IntIdentity OID  = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _rECORDNO = OID.getKey();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_RATES_CLAss), this._rECORDNO);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(object key) {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_RATES_CLAss), key);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_RATES_CLAss), idString);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            ROOM_RATES_CLAss instance = new ROOM_RATES_CLAss();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            ROOM_RATES_CLAss instance = new ROOM_RATES_CLAss();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
