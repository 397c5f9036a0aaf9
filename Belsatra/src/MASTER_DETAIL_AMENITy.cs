/*
 * Maps one link record that ties a master-detail record to an amenity record, for the Telerik
 * OpenAccess persistence runtime. Each public property hands off to a static Get/Set pair. When a
 * state manager is attached, that pair asks it to load or record the field by slot number;
 * otherwise it reads or writes the private field directly. The static constructor registers the
 * eight persistent fields with PersistentClassesRegistry, with RECORD_NO as the integer identity.
 * ReplaceField and ProvideField use the same slot numbers to move values in and out. Validate,
 * ValidateUpdate and ValidateInsert give simple checks on the key and on IsModified.
 */
using System;
using System.Data;
using Telerik.OpenAccess;

namespace Belsatra
{
    public partial class MASTER_DETAIL_AMENITy : Belsatra.IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Identity key, slot 7. Slots follow the registry's order, which sorts the field names,
        /// not the order in which the fields are declared here. The runtime builds an IntIdentity
        /// object id from this value and copies it back from one.
        /// </summary>
        private int _rECORD_NO;
        /// <summary>
        /// Slot 6. The getter and setter consult the state manager only under the flag conditions
        /// described on OpenAccessEnhancedFlags.
        /// </summary>
        private System.Nullable<int> _mD_RECORD_NO;
        private System.Nullable<int> _aMENITY_RECORD_NO;
        private System.Nullable<System.DateTime> _cREATED_DATE;
        private System.Nullable<System.DateTime> _cREATED_TIME;
        private System.Nullable<int> _cREATED_BY;
        /// <summary>
        /// Reference to the related master-detail object, slot 5. Its accessors go to the state
        /// manager whenever one is attached, with no flags test.
        /// </summary>
        private Belsatra.MASTER_DETAIL _mASTER_DETAIL;
        /// <summary>
        /// Reference to the related amenity object, slot 1. It is handled like the master-detail
        /// reference, with no flags test in its accessors.
        /// </summary>
        private Belsatra.AMENITy _aMENITy;
        /// <summary>
        /// Offset added to every local slot number to form the absolute field id the manager uses.
        /// No code in this class assigns it, so it keeps its default of zero and the absolute ids
        /// equal the slots 0 to 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager assigns one. While it is null, the
        /// accessors fall back to the private fields, and the query methods answer false or null.
        /// Being non-serialized, it is not written out when the object is serialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the manager by OpenAccessEnhancedReplaceFlags. Scalar getters use the
        /// manager only when this is positive, and scalar setters only when it is nonzero. A
        /// negative value therefore sends writes through the manager but reads straight from the
        /// fields.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 8 in the static constructor, matching the eight fields it registers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// New instances start detached, with no state manager, and unmodified.
        /// </summary>
        public MASTER_DETAIL_AMENITy()
        {
            this.IsModified = false;
        }
        
        /// <summary>
        /// Gates ValidateUpdate. The constructor starts it false, so ValidateUpdate stays false
        /// until a caller sets it to true.
        /// </summary>
        public bool IsModified { get; set; }
        
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// The only rule checked is a non-negative key. For example, -1 fails, while 0 and 42 both
        /// pass.
        /// </summary>
        public bool Validate()
        {
            if (this.RECORD_NO < 0)
                return false;
            return true;
        }
        
        /// <summary>
        /// True only when the object is both marked modified and valid. An unmodified object with
        /// key 5 yields false, and so does a modified one with key -2.
        /// </summary>
        public bool ValidateUpdate()
        {
            if (this.IsModified && this.Validate())
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// A key of 0 is treated as a not-yet-inserted record. With key 0, Validate's test (0 &gt;=
        /// 0) passes, so the method returns true. Any other key, such as 12 or -3, returns false
        /// without running Validate.
        /// </summary>
        public bool ValidateInsert()
        {
            if (this.RECORD_NO == 0)
            {
                if(this.Validate())
                    return true;
                else
                    throw new System.Exception("Some fields are incorrect, can't insert MASTER_DETAIL_AMENITY object.");
            }
            else
                return false;
        }
        
        /// <summary>
        /// Reads go straight to the private field without a load check, while writes are reported
        /// to the state manager when one is attached.
        /// </summary>
        public virtual int RECORD_NO
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_rECORD_NO(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_rECORD_NO(this, value);
}
        }
        
        /// <summary>
        /// Foreign-key value for the master-detail record. It is stored separately from the
        /// MASTER_DETAIL reference, so setting one does not change the other in this class.
        /// </summary>
        public virtual System.Nullable<int> MD_RECORD_NO
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_mD_RECORD_NO(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_mD_RECORD_NO(this, value);
}
        }
        
        /// <summary>
        /// Foreign-key value for the amenity record, kept apart from the AMENITy reference in the
        /// same way.
        /// </summary>
        public virtual System.Nullable<int> AMENITY_RECORD_NO
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_aMENITY_RECORD_NO(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_aMENITY_RECORD_NO(this, value);
}
        }
        
        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_cREATED_DATE(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_cREATED_DATE(this, value);
}
        }
        
        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_cREATED_TIME(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_cREATED_TIME(this, value);
}
        }
        
        public virtual System.Nullable<int> CREATED_BY
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_cREATED_BY(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_cREATED_BY(this, value);
}
        }
        
        /// <summary>
        /// Reads may make the attached manager load the related object the first time slot 5 is not
        /// yet loaded.
        /// </summary>
        public virtual Belsatra.MASTER_DETAIL MASTER_DETAIL
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_mASTER_DETAIL(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_mASTER_DETAIL(this, value);
}
        }
        
        public virtual Belsatra.AMENITy AMENITy
        {
            get {
                return MASTER_DETAIL_AMENITy.OpenAccessEnhancedGet_aMENITy(this);
}
            set {
                MASTER_DETAIL_AMENITy.OpenAccessEnhancedSet_aMENITy(this, value);
}
        }

        /// <summary>
        /// A detached object, whose manager is null, reports false here and in each of the
        /// following state queries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed to the manager unchanged. A detached object answers false for any
        /// name, including null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing on a detached object, so nothing is recorded for the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            else
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for a detached object. Otherwise the manager supplies the persistence
        /// manager that owns this instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            else
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null for a detached object. Use OpenAccessEnhancedNewObjectIdInstance to build
        /// an id from the key alone.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            else
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Reads slot 0. If the flags are positive and a manager is attached, it asks IsLoaded for
        /// the absolute id. When the slot is not loaded, it hands the current field value to
        /// GetNullableField and returns whatever the manager gives back. In all other cases it
        /// returns the private field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_aMENITY_RECORD_NO(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // Absolute id = local slot + inherited count. For example, 0 + 0 = 0 here.
                    int absoluteId = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, absoluteId))
                        return manager.GetNullableField<int>(owner, absoluteId, owner._aMENITY_RECORD_NO);
                }
            }
            return owner._aMENITY_RECORD_NO;
        }
        
        /// <summary>
        /// Writes slot 0. With nonzero flags and an attached manager, it passes the old and new
        /// values to SetNullableField and returns without touching the field. Any change to
        /// _aMENITY_RECORD_NO then comes from the manager. Otherwise it assigns the field directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMENITY_RECORD_NO(Belsatra.MASTER_DETAIL_AMENITy owner, global::System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aMENITY_RECORD_NO, value);
                    return;
                }
            }
            owner._aMENITY_RECORD_NO = value;
        }
        
        /// <summary>
        /// Reads slot 1. Unlike the scalar getters, it checks the manager regardless of the flags.
        /// An unloaded slot is fetched through GetObjectField and cast back to AMENITy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Belsatra.AMENITy OpenAccessEnhancedGet_aMENITy(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                int absoluteId = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, absoluteId))
                    return ((global::Belsatra.AMENITy) (manager.GetObjectField(owner, absoluteId, (global::Belsatra.AMENITy) owner._aMENITy)));
            }
            return owner._aMENITy;
        }
        
        /// <summary>
        /// Writes slot 1. With a manager attached, the old and new references go to SetObjectField
        /// and the field is left to the manager. A detached object stores the value directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMENITy(Belsatra.MASTER_DETAIL_AMENITy owner, global::Belsatra.AMENITy value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aMENITy, value);
                return;
            }
            owner._aMENITy = value;
        }
        
        /// <summary>
        /// Reads slot 2 under the same flags and load rules as the other nullable scalar getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int absoluteId = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, absoluteId))
                        return manager.GetNullableField<int>(owner, absoluteId, owner._cREATED_BY);
                }
            }
            return owner._cREATED_BY;
        }
        
        /// <summary>
        /// Writes slot 2, through the manager when the flags are nonzero and one is attached,
        /// otherwise directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(Belsatra.MASTER_DETAIL_AMENITy owner, global::System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }
            owner._cREATED_BY = value;
        }
        
        /// <summary>
        /// Reads slot 3 as a nullable DateTime, with the same load rules.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int absoluteId = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, absoluteId))
                        return manager.GetNullableField<System.DateTime>(owner, absoluteId, owner._cREATED_DATE);
                }
            }
            return owner._cREATED_DATE;
        }
        
        /// <summary>
        /// Writes slot 3, using the same routing as the other nullable setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(Belsatra.MASTER_DETAIL_AMENITy owner, global::System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }
        
        /// <summary>
        /// Reads slot 4 as a nullable DateTime. Date and time live in separate slots, so each loads
        /// on its own.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int absoluteId = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, absoluteId))
                        return manager.GetNullableField<System.DateTime>(owner, absoluteId, owner._cREATED_TIME);
                }
            }
            return owner._cREATED_TIME;
        }
        
        /// <summary>
        /// Writes slot 4, using the same routing as the other nullable setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(Belsatra.MASTER_DETAIL_AMENITy owner, global::System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<System.DateTime>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }
        
        /// <summary>
        /// Reads slot 5. Like the amenity reference, it has no flags check, and an unloaded slot is
        /// fetched through GetObjectField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Belsatra.MASTER_DETAIL OpenAccessEnhancedGet_mASTER_DETAIL(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                int absoluteId = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, absoluteId))
                    return ((global::Belsatra.MASTER_DETAIL) (manager.GetObjectField(owner, absoluteId, (global::Belsatra.MASTER_DETAIL) owner._mASTER_DETAIL)));
            }
            return owner._mASTER_DETAIL;
        }
        
        /// <summary>
        /// Writes slot 5, through SetObjectField when attached, otherwise directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mASTER_DETAIL(Belsatra.MASTER_DETAIL_AMENITy owner, global::Belsatra.MASTER_DETAIL value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._mASTER_DETAIL, value);
                return;
            }
            owner._mASTER_DETAIL = value;
        }
        
        /// <summary>
        /// Reads slot 6 under the flag-gated nullable rules.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_mD_RECORD_NO(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int absoluteId = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, absoluteId))
                        return manager.GetNullableField<int>(owner, absoluteId, owner._mD_RECORD_NO);
                }
            }
            return owner._mD_RECORD_NO;
        }
        
        /// <summary>
        /// Writes slot 6 under the same rules.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mD_RECORD_NO(Belsatra.MASTER_DETAIL_AMENITy owner, global::System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._mD_RECORD_NO, value);
                    return;
                }
            }
            owner._mD_RECORD_NO = value;
        }

        /// <summary>
        /// Returns the key field directly, so reading RECORD_NO never asks the manager to load
        /// anything.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.MASTER_DETAIL_AMENITy owner)
        {
            return owner._rECORD_NO;
        }
        
        /// <summary>
        /// Writes slot 7 through the non-nullable SetField&lt;int&gt; whenever a manager is
        /// attached, with no flags test. A detached object stores the key directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.MASTER_DETAIL_AMENITy owner, int value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        
        /// <summary>
        /// If a manager is already attached, that manager's ReplacingStateManager decides what gets
        /// stored, given the proposed one. Otherwise the new manager, possibly null, is stored as
        /// is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// The manager pushes a value into one field. The absolute number minus the inherited count
        /// gives the local slot; for example, 3 selects _cREATED_DATE. A manager must be attached,
        /// because it is dereferenced without a check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._aMENITY_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 1:
                    this._aMENITy = ((global::Belsatra.AMENITy) (this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 3:
                    this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 4:
                    this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 5:
                    this._mASTER_DETAIL = ((global::Belsatra.MASTER_DETAIL) (this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 6:
                    this._mD_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 7:
                    this._rECORD_NO = ((int) ((this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber))));
                    break;
                // Any number outside slots 0 to 7, such as 8 or -1, ends in MemberAccessException,
                // and no field is changed.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }    
        }
        
        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: the manager pulls the current private value
        /// of one slot. The slot numbering and the manager precondition are the same.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._aMENITY_RECORD_NO);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._aMENITy);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATED_BY);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._mASTER_DETAIL);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mD_RECORD_NO);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    break;
                // An unknown slot throws here too, so the manager receives nothing for it.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }    
        }
        
        /// <summary>
        /// Lets the attached manager prepare this instance before serialization. It does nothing
        /// when detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the flags from the manager; these flags decide whether the scalar accessors use
        /// the manager at all. It does nothing when detached, so the flags keep their previous
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces the fields in array order, and an empty array does nothing. If an invalid
        /// number appears partway through, the fields before it are already replaced when the
        /// exception is thrown.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        /// <summary>
        /// Provides the fields in array order, with the same partial-progress behaviour on an
        /// invalid number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
        
        /// <summary>
        /// Factory handed to the registry so the runtime can create blank instances without
        /// reflection on the constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Belsatra.MASTER_DETAIL_AMENITy();
        }
        
        /// <summary>
        /// Registers the class once, when the type is first used. Each entry looks up its private
        /// field by exact name through reflection, so renaming a field without changing its string
        /// makes GetField return null for that entry. The first boolean is true only for
        /// _rECORD_NO, the identity field. The second is true only for the nullable scalar fields.
        /// The array index must match the slot numbers used in the accessors and switches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static MASTER_DETAIL_AMENITy()
        {
            OpenAccessEnhancedSlotCount = 8;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] enhancedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            enhancedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_aMENITY_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AMENITY_RECORD_NO");
            enhancedFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_aMENITy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "AMENITy");
            enhancedFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_cREATED_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY");
            enhancedFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_cREATED_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE");
            enhancedFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_cREATED_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME");
            enhancedFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_mASTER_DETAIL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "MASTER_DETAIL");
            enhancedFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_mD_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MD_RECORD_NO");
            enhancedFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_AMENITy).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
            // A null primary-key type together with IntIdentity means the object id is the single
            // int key held in _rECORD_NO.
            System.Type primaryKeyType = null;
            System.Type identityType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.MASTER_DETAIL_AMENITy), identityType, enhancedFields, primaryKeyType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(MASTER_DETAIL_AMENITy.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Inherited count plus the eight fields registered here, giving 0 + 8 = 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return MASTER_DETAIL_AMENITy.OpenAccessEnhancedInheritedFieldCount + 8;
        }
        
        /// <summary>
        /// Throws MemberAccessException on every call. Ids for this class are built from the key by
        /// OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The id must be an IntIdentity; any other IObjectId type fails the cast with
        /// InvalidCastException. The key is written straight to the field, bypassing the setter, so
        /// the manager is not told of it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity) id;
            this._rECORD_NO = oid.getKey();
        }
        
        /// <summary>
        /// Wraps the current key. For example, an unsaved object with RECORD_NO 0 yields an
        /// IntIdentity whose key is 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MASTER_DETAIL_AMENITy), this._rECORD_NO);
        }
        
        /// <summary>
        /// Parsing of idString is left to the IntIdentity constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MASTER_DETAIL_AMENITy), idString);
        }
        
        /// <summary>
        /// The order matters. The manager must be attached before OpenAccessEnhancedReplaceFlags,
        /// which does nothing without one. The key is copied last, directly into _rECORD_NO, so the
        /// manager receives no change notification for it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            global::Belsatra.MASTER_DETAIL_AMENITy instance = new Belsatra.MASTER_DETAIL_AMENITy();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Same as the overload above but leaves the key at its default 0, for instances whose id
        /// is assigned later.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::Belsatra.MASTER_DETAIL_AMENITy instance = new Belsatra.MASTER_DETAIL_AMENITy();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }

}
#pragma warning restore 1591
