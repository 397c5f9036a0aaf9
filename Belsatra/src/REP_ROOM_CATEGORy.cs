/*
 * REP_ROOM_CATEGORy is a persistent record of ten values: the integer key RECORD_NO plus text,
 * short and nullable columns, whose storage is handled through a Telerik OpenAccess state manager.
 * Each public property calls a static getter/setter pair. That pair uses the private field
 * directly while no state manager is attached, and hands reads of unloaded values and all writes
 * to the manager once one is attached and the flags allow it. The manager moves values in and out
 * through slot numbers 0 to 9 via ReplaceField and ProvideField. The static constructor registers
 * the same slot-to-field map with the OpenAccess class registry, using IntIdentity built from
 * RECORD_NO as the object identity. A new managed instance must receive its state manager before
 * its flags and key are set.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Belsatra
{
    /// <summary>
    /// Implements the OpenAccess PersistenceCapable contract. Every accessor and lifecycle method
    /// shares two instance fields: the attached state manager reference and the flags short. Slot
    /// numbers must agree across the accessor pairs, ReplaceField, ProvideField and the registry
    /// array built in the static constructor.
    /// </summary>
    public class REP_ROOM_CATEGORy : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key value in slot 8. It is copied from an IntIdentity by CopyKeyFieldsFromObjectId and
        /// into a new IntIdentity by NewObjectIdInstance.
        /// </summary>
        private int _rECORD_NO;
        /// <summary>
        /// Unlike the other nine properties, the getter always returns the private field without
        /// asking the state manager. The setter sends the value to an attached manager whatever the
        /// flags hold.
        /// </summary>
        public virtual int RECORD_NO { get { return OpenAccessEnhancedGet_rECORD_NO(this); } set { OpenAccessEnhancedSet_rECORD_NO(this, value); } }
        
        /// <summary>
        /// Slot 7, stored as a plain int with no default other than zero.
        /// </summary>
        private int _oRIGIN;
        public virtual int ORIGIN { get { return OpenAccessEnhancedGet_oRIGIN(this); } set { OpenAccessEnhancedSet_oRIGIN(this, value); } }
        
        /// <summary>
        /// Slot 1, a string that may be null; the accessors pass null through unchanged.
        /// </summary>
        private string _belsaTra_ROOM_TYPE;
        public virtual string BELSATRA_ROOM_TYPE { get { return OpenAccessEnhancedGet_belsaTra_ROOM_TYPE(this); } set { OpenAccessEnhancedSet_belsaTra_ROOM_TYPE(this, value); } }
        
        /// <summary>
        /// Slot 0, a string that may be null, handled by the string-specific state manager calls.
        /// </summary>
        private string _eXTERNAL_ID;
        public virtual string EXTERNAL_ID { get { return OpenAccessEnhancedGet_eXTERNAL_ID(this); } set { OpenAccessEnhancedSet_eXTERNAL_ID(this, value); } }
        
        /// <summary>
        /// Slot 6, nullable, so null is kept as a distinct value from zero and is carried through
        /// the nullable state manager calls.
        /// </summary>
        private System.Nullable<short> _mIN_TOTAL_OCCUPANCY;
        public virtual System.Nullable<short> MIN_TOTAL_OCCUPANCY { get { return OpenAccessEnhancedGet_mIN_TOTAL_OCCUPANCY(this); } set { OpenAccessEnhancedSet_mIN_TOTAL_OCCUPANCY(this, value); } }
        
        /// <summary>
        /// Slot 5, nullable short; the accessors store it independently of MIN_TOTAL_OCCUPANCY and
        /// apply no range check to either.
        /// </summary>
        private System.Nullable<short> _mAX_TOTAL_OCCUPANCY;
        public virtual System.Nullable<short> MAX_TOTAL_OCCUPANCY { get { return OpenAccessEnhancedGet_mAX_TOTAL_OCCUPANCY(this); } set { OpenAccessEnhancedSet_mAX_TOTAL_OCCUPANCY(this, value); } }
        
        /// <summary>
        /// Slot 3. The short value is stored exactly as given; nothing here maps it to or checks it
        /// against a boolean range.
        /// </summary>
        private short _iS_ACTIVE;
        public virtual short IS_ACTIVE { get { return OpenAccessEnhancedGet_iS_ACTIVE(this); } set { OpenAccessEnhancedSet_iS_ACTIVE(this, value); } }
        
        /// <summary>
        /// Slot 4, a short stored as given, with no link to OpenAccessEnhancedIsDeleted, which asks
        /// the state manager instead.
        /// </summary>
        private short _iS_DELETED;
        public virtual short IS_DELETED { get { return OpenAccessEnhancedGet_iS_DELETED(this); } set { OpenAccessEnhancedSet_iS_DELETED(this, value); } }
        
        /// <summary>
        /// Slot 9, a short stored as given through the generic short field calls.
        /// </summary>
        private short _rEP_STATUS;
        public virtual short REP_STATUS { get { return OpenAccessEnhancedGet_rEP_STATUS(this); } set { OpenAccessEnhancedSet_rEP_STATUS(this, value); } }
        
        /// <summary>
        /// Slot 2, nullable int, read and written through the nullable state manager calls so null
        /// survives the round trip.
        /// </summary>
        private System.Nullable<int> _hOTEL_NO;
        public virtual System.Nullable<int> HOTEL_NO { get { return OpenAccessEnhancedGet_hOTEL_NO(this); } set { OpenAccessEnhancedSet_hOTEL_NO(this, value); } }
        
        /// <summary>
        /// Leaves the state manager null and the flags at 0, so a freshly built object is detached
        /// and every accessor reads and writes the private fields directly.
        /// </summary>
        public REP_ROOM_CATEGORy()
        {
        }
        
        /// <summary>
        /// These state queries all share one rule: with no state manager attached, each returns
        /// false (or null for the reference-returning ones). A plain new object therefore reports
        /// not persistent, not transactional, not new, not dirty and not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsPersistent(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsTransactional(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsNew(this); }
        /// <summary>
        /// The field name is passed through to the manager unchanged. When the object is detached
        /// the answer is false for any name, including unknown ones.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsDirty(this, fieldName); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsDeleted(this); }
        /// <summary>
        /// Marking a field dirty while detached is silently ignored, so changes made before
        /// attachment are not recorded here as dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedStateManager.MakeDirty(this, fieldName); }
        /// <summary>
        /// Returns null while detached; callers must check before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() { if (OpenAccessEnhancedStateManager == null) return null; return OpenAccessEnhancedStateManager.GetPersistenceManager(this); }
        /// <summary>
        /// Returns null while detached; the identity of an attached object comes from the manager,
        /// not from _rECORD_NO directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() { if (OpenAccessEnhancedStateManager == null) return null; return OpenAccessEnhancedStateManager.GetObjectId(this); }
        
        /// <summary>
        /// Getter pattern shared by every slot except RECORD_NO. It returns the private field
        /// unless positive flags, an attached manager and an unloaded slot all hold together; in
        /// that case the manager supplies the value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eXTERNAL_ID(Belsatra.REP_ROOM_CATEGORy owner)
        {
            // Only strictly positive flags reach the manager. Zero or negative flags read the
            // private field directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With OpenAccessEnhancedInheritedFieldCount at 0 this is slot 0. The same
                    // expression appears in ReplaceField and ProvideField, so all three agree on
                    // the slot.
                    int inheritFieldNumber = (int)0 + OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot falls through to the private field. For an unloaded slot the
                    // manager receives the current field value alongside the slot number and its
                    // result is returned instead.
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetStringField(owner, inheritFieldNumber, owner._eXTERNAL_ID);
                }
            }
            return owner._eXTERNAL_ID;
        }
        
        /// <summary>
        /// Setter pattern shared by every slot except RECORD_NO: an attached manager receives both
        /// the old and the new value, and the field is assigned here only on the detached path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eXTERNAL_ID(Belsatra.REP_ROOM_CATEGORy owner, System.String value)
        {
            // This test is != 0 where the getter uses > 0. For example, with flags at -1 a read
            // returns the field directly, but a write still goes to an attached manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Returns without touching _eXTERNAL_ID, so while attached the private field
                    // changes only if the manager writes it back through ReplaceField.
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._eXTERNAL_ID, value);
                    return;
                }
            }
            // Reached when the flags are 0 or no manager is attached; the value is stored with no
            // tracking.
            owner._eXTERNAL_ID = value;
        }
        
        /// <summary>
        /// Slot 1 getter, same gating as slot 0 but using the string field read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_belsaTra_ROOM_TYPE(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // 1 + 0 gives slot 1, matching case 1 in ReplaceField and ProvideField and
                    // index 1 of the registry array.
                    int inheritFieldNumber = (int)1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetStringField(owner, inheritFieldNumber, owner._belsaTra_ROOM_TYPE);
                }
            }
            return owner._belsaTra_ROOM_TYPE;
        }
        
        /// <summary>
        /// Slot 1 setter; the old value goes to the manager so it can compare or record the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTra_ROOM_TYPE(Belsatra.REP_ROOM_CATEGORy owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._belsaTra_ROOM_TYPE, value);
                    return;
                }
            }
            owner._belsaTra_ROOM_TYPE = value;
        }
        
        /// <summary>
        /// Slot 2 getter. The nullable int read keeps null as a value the manager can return.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_hOTEL_NO(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // 2 + 0 gives slot 2 for HOTEL_NO.
                    int inheritFieldNumber = (int)2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetNullableField<int>(owner, inheritFieldNumber, owner._hOTEL_NO);
                }
            }
            return owner._hOTEL_NO;
        }
        
        /// <summary>
        /// Slot 2 setter; null is a valid value and is passed through like any other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_NO(Belsatra.REP_ROOM_CATEGORy owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NO, value);
                    return;
                }
            }
            owner._hOTEL_NO = value;
        }
        
        /// <summary>
        /// Slot 3 getter using the generic short field read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iS_ACTIVE(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // 3 + 0 gives slot 3, matching case 3 and registry index 3.
                    int inheritFieldNumber = (int)3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetField<short>(owner, inheritFieldNumber, owner._iS_ACTIVE);
                }
            }
            return owner._iS_ACTIVE;
        }
        
        /// <summary>
        /// Slot 3 setter; the short is handed over unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_ACTIVE(Belsatra.REP_ROOM_CATEGORy owner, System.Int16 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._iS_ACTIVE, value);
                    return;
                }
            }
            owner._iS_ACTIVE = value;
        }
        
        /// <summary>
        /// Slot 4 getter using the generic short field read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iS_DELETED(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritFieldNumber = (int)4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetField<short>(owner, inheritFieldNumber, owner._iS_DELETED);
                }
            }
            return owner._iS_DELETED;
        }
        
        /// <summary>
        /// Slot 4 setter, same routing as the other short slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_DELETED(Belsatra.REP_ROOM_CATEGORy owner, System.Int16 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._iS_DELETED, value);
                    return;
                }
            }
            owner._iS_DELETED = value;
        }
        
        /// <summary>
        /// Slot 5 getter for the nullable maximum.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_mAX_TOTAL_OCCUPANCY(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // 5 + 0 gives slot 5; note that MAX_TOTAL_OCCUPANCY comes before
                    // MIN_TOTAL_OCCUPANCY in slot order.
                    int inheritFieldNumber = (int)5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetNullableField<short>(owner, inheritFieldNumber, owner._mAX_TOTAL_OCCUPANCY);
                }
            }
            return owner._mAX_TOTAL_OCCUPANCY;
        }
        
        /// <summary>
        /// Slot 5 setter; null goes through the nullable write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mAX_TOTAL_OCCUPANCY(Belsatra.REP_ROOM_CATEGORy owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<short>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._mAX_TOTAL_OCCUPANCY, value);
                    return;
                }
            }
            owner._mAX_TOTAL_OCCUPANCY = value;
        }
        
        /// <summary>
        /// Slot 6 getter for the nullable minimum.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_mIN_TOTAL_OCCUPANCY(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritFieldNumber = (int)6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetNullableField<short>(owner, inheritFieldNumber, owner._mIN_TOTAL_OCCUPANCY);
                }
            }
            return owner._mIN_TOTAL_OCCUPANCY;
        }
        
        /// <summary>
        /// Slot 6 setter, mirroring slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mIN_TOTAL_OCCUPANCY(Belsatra.REP_ROOM_CATEGORy owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<short>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._mIN_TOTAL_OCCUPANCY, value);
                    return;
                }
            }
            owner._mIN_TOTAL_OCCUPANCY = value;
        }
        
        /// <summary>
        /// Slot 7 getter using the generic int field read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_oRIGIN(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritFieldNumber = (int)7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetField<int>(owner, inheritFieldNumber, owner._oRIGIN);
                }
            }
            return owner._oRIGIN;
        }
        
        /// <summary>
        /// Slot 7 setter using the generic int field write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oRIGIN(Belsatra.REP_ROOM_CATEGORy owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._oRIGIN, value);
                    return;
                }
            }
            owner._oRIGIN = value;
        }
        
        /// <summary>
        /// Key getter. It never checks flags or loaded state, so it always returns whatever
        /// _rECORD_NO currently holds, including a key copied in by CopyKeyFieldsFromObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.REP_ROOM_CATEGORy owner) { return owner._rECORD_NO; }
        
        /// <summary>
        /// Key setter. It skips the flags test that the other setters apply, so any attached
        /// manager receives the write even while the flags are 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.REP_ROOM_CATEGORy owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 8 is written without the flags gate; the private field is left alone while
                // attached.
                stateManager.SetField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        
        /// <summary>
        /// Slot 9 getter using the generic short field read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_rEP_STATUS(Belsatra.REP_ROOM_CATEGORy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritFieldNumber = (int)9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!(stateManager.IsLoaded(owner, inheritFieldNumber)))
                        return stateManager.GetField<short>(owner, inheritFieldNumber, owner._rEP_STATUS);
                }
            }
            return owner._rEP_STATUS;
        }
        
        /// <summary>
        /// Slot 9 setter, the last slot, matching the last registry entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEP_STATUS(Belsatra.REP_ROOM_CATEGORy owner, System.Int16 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._rEP_STATUS, value);
                    return;
                }
            }
            owner._rEP_STATUS = value;
        }
        
        /// <summary>
        /// Attaches or swaps the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // On first attachment the given manager is stored directly. When one is already
            // attached, that current manager decides the result via ReplacingStateManager, with
            // the new one passed in.
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// Called by the manager to load a value into one slot. It requires an attached manager,
        /// since OpenAccessEnhancedStateManager is used without a null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The absolute field number minus the inherited count gives the local slot. With the
            // count at 0, fieldNumber 5 selects case 5 and fills _mAX_TOTAL_OCCUPANCY.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Each case assigns the private field directly, bypassing the public setters so no
                // change is reported back to the manager.
                case 0:
                    this._eXTERNAL_ID = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    this._belsaTra_ROOM_TYPE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this._hOTEL_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 3:
                    this._iS_ACTIVE = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 4:
                    this._iS_DELETED = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 5:
                    this._mAX_TOTAL_OCCUPANCY = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 6:
                    this._mIN_TOTAL_OCCUPANCY = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 7:
                    this._oRIGIN = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                // The key can also be overwritten here, unlike through the getter.
                case 8:
                    this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 9:
                    this._rEP_STATUS = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                // Any number outside 0 to 9 after subtraction, such as 10 or -1, throws
                // MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: it hands the current private field value for one slot to
        /// the manager, which must be attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same slot offset as ReplaceField, so case numbers map to the same fields in
            // both methods.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eXTERNAL_ID);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._belsaTra_ROOM_TYPE);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._hOTEL_NO);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iS_ACTIVE);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iS_DELETED);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mAX_TOTAL_OCCUPANCY);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mIN_TOTAL_OCCUPANCY);
                    return;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._oRIGIN);
                    return;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    return;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._rEP_STATUS);
                    return;
                // Numbers outside 0 to 9 throw MemberAccessException, as in ReplaceField.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached manager act on the object before it is serialized; a detached object
        /// does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Refreshes the flags that gate every getter and setter. While detached it returns early
        /// and the flags keep their current value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            // The manager's returned value decides whether later reads and writes use the manager
            // or the private fields.
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces the slots in array order. An empty array does nothing, a null array throws
        /// NullReferenceException, and a repeated number is replaced again.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides the slots in array order, with the same null, empty and duplicate behaviour as
        /// OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Not serialized, so a deserialized copy comes back with no manager and acts detached.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Also not serialized, so it returns as 0 after deserialization, making the accessors use
        /// the private fields.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Factory handed to the class registry as a CreateInstance delegate; it produces a
        /// detached instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new Belsatra.REP_ROOM_CATEGORy(); }
        
        /// <summary>
        /// Runs once before first use of the type and registers the slot-to-field map and identity
        /// type with OpenAccess.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static REP_ROOM_CATEGORy()
        {
            // Ten slots, matching the ten cases in ReplaceField and ProvideField and the count
            // from OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 10;
            // The array index is the slot number, so entry order must match the case numbers used
            // by the accessors.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openaccessRegistryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
            // Each private field is looked up by its exact name with Instance and NonPublic
            // binding; renaming a field without changing this string makes GetField return null.
            openaccessRegistryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_eXTERNAL_ID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "EXTERNAL_ID");
            openaccessRegistryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_belsaTra_ROOM_TYPE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BELSATRA_ROOM_TYPE");
            openaccessRegistryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_hOTEL_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_NO");
            openaccessRegistryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_iS_ACTIVE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IS_ACTIVE");
            openaccessRegistryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_iS_DELETED", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IS_DELETED");
            openaccessRegistryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_mAX_TOTAL_OCCUPANCY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MAX_TOTAL_OCCUPANCY");
            openaccessRegistryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_mIN_TOTAL_OCCUPANCY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MIN_TOTAL_OCCUPANCY");
            openaccessRegistryFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_oRIGIN", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ORIGIN");
            // The key entry alone uses a different pattern for the three boolean arguments from
            // the other nine entries.
            openaccessRegistryFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
            openaccessRegistryFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_ROOM_CATEGORy).GetField("_rEP_STATUS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "REP_STATUS");
            System.Type nativeObjectIdType = null;
            // Identity uses IntIdentity, matching the casts and constructions in the key-copy and
            // object-id methods.
            System.Type objectIdTypeParameter = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, identity type, field map and factory together;
            // nativeObjectIdType is passed as null.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.REP_ROOM_CATEGORy), objectIdTypeParameter, openaccessRegistryFields, nativeObjectIdType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Belsatra.REP_ROOM_CATEGORy.OpenAccessEnhancedCreateInstance));
		}
		/// <summary>
		/// Returns 10 + 0 = 10, the number of slots this class manages.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return 10 + OpenAccessEnhancedInheritedFieldCount; }
        
        
        /// <summary>
        /// Always throws, whatever id is given; the identity is built from _rECORD_NO in
        /// OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw (new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id."));
        }
        
        /// <summary>
        /// The id must be an IntIdentity: another type throws InvalidCastException, and null passes
        /// the cast but fails when getKey is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity obj = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // Writes the key field directly, without going through the setter or notifying the
            // manager.
            this._rECORD_NO = obj.getKey();
        }
        
        /// <summary>
        /// Builds a new identity from the current key, so an object whose _rECORD_NO is 42 gets an
        /// IntIdentity for this type holding 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.REP_ROOM_CATEGORy), _rECORD_NO);
        }
        
        /// <summary>
        /// Passes the string to the IntIdentity constructor unchanged; no conversion happens here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.REP_ROOM_CATEGORy), idString);
        }
        
        /// <summary>
        /// Builds a managed instance with a known identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Belsatra.REP_ROOM_CATEGORy obj = new Belsatra.REP_ROOM_CATEGORy();
            // The manager must be attached first, because ReplaceFlags returns early when no
            // manager is present.
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags come from the new manager before the key is set.
            obj.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into _rECORD_NO.
            obj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return obj;
        }
        
        /// <summary>
        /// Same as the overload above but leaves the key at its default of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Belsatra.REP_ROOM_CATEGORy obj = new Belsatra.REP_ROOM_CATEGORy();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }
        
        /// <summary>
        /// Assigned nowhere in this class, so it stays 0 and slot numbers equal absolute field
        /// numbers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 10 in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
    }
}
