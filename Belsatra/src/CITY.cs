/*
 * Maps a city record onto the Telerik OpenAccess runtime: a numeric key, three pairs of hotel
 * description strings, province, country and update-tracking values. Each public property forwards
 * to a static get/set pair. That pair uses the private field directly, or, once the object holds a
 * StateManager and nonzero flags, sends the read or write through the manager with a fixed slot
 * number. The static constructor registers the class with PersistentClassesRegistry, giving its
 * twelve fields in slot order and an IntIdentity key type. The manager then drives the object
 * through ReplaceField, ProvideField and the NewInstance methods. The accessor slot numbers, the
 * registration arrays and both switch statements must all keep the same slot ordering.
 */
using System;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Services.DataMapper;
using Telerik.OpenAccess.Exceptions;
using System.Data;

namespace Belsatra
{
    /// <summary>
    /// Implementing PersistenceCapable commits the class to the OpenAccessEnhanced members below,
    /// which the registry and StateManager call by slot number.
    /// </summary>
    public class CITY 
        : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Fields
        /// <summary>
        /// The declaration order here is not the slot order. Slots run CITY_ID 0, COUNTRY 1, the
        /// three descriptions 2 to 4, the three DEFORMAT strings 5 to 7, PROVINCE 8, UPDATE_BY 9,
        /// UPDATE_DATE 10 and UPDATE_TIME 11, as fixed in the static constructor. Reordering these
        /// declarations changes nothing; renumbering slots must be done everywhere at once.
        /// </summary>
        private int _cITY_ID;
        private string _hOTEL_DESCRIPTION_1;
        private string _hOTEL_DESCRIPTION_DEFORMAT_1;
        private string _hOTEL_DESCRIPTION_2;
        private string _hOTEL_DESCRIPTION_DEFORMAT_2;
        private string _hOTEL_DESCRIPTION_3;
        private string _hOTEL_DESCRIPTION_DEFORMAT_3;
        private string _pROVINCE;
        private string _cOUNTRY;
        /// <summary>
        /// UPDATE_DATE and UPDATE_TIME share the type Nullable&lt;DateTime&gt;, so each holds a
        /// full DateTime value or null; nothing in this class splits the date part from the time
        /// part.
        /// </summary>
        private Nullable<System.DateTime> _uPDATE_DATE;
        private Nullable<System.DateTime> _uPDATE_TIME;
        /// <summary>
        /// UPDATE_BY is nullable, so a record can exist with no updater value; its accessors use
        /// the nullable slot calls instead of the string ones.
        /// </summary>
        private Nullable<int> _uPDATE_BY;
        #endregion

        #region Properties
        
        /// <summary>
        /// This is the key property. Its getter never consults the StateManager, and its setter
        /// does not look at OpenAccessEnhancedFlags, reaching the manager only when one is
        /// attached.
        /// </summary>
        public virtual int CITY_ID
        {
            get
            {
                return OpenAccessEnhancedGet_cITY_ID(this);
            }
            set
            {
                OpenAccessEnhancedSet_cITY_ID(this, value);
            }
        }
        /// <summary>
        /// Every remaining property has the same shape: a virtual wrapper around a static
        /// OpenAccessEnhancedGet_/Set_ pair. The load and change-tracking rules therefore live in
        /// those static methods, not here.
        /// </summary>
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
        public virtual string HOTEL_DESCRIPTION_DEFORMAT_1
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_DEFORMAT_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_DEFORMAT_1(this, value);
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
        public virtual string HOTEL_DESCRIPTION_DEFORMAT_2
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_DEFORMAT_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_DEFORMAT_2(this, value);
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
        public virtual string HOTEL_DESCRIPTION_DEFORMAT_3
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_DEFORMAT_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_DEFORMAT_3(this, value);
            }
        }
        public virtual string PROVINCE
        {
            get
            {
                return OpenAccessEnhancedGet_pROVINCE(this);
            }
            set
            {
                OpenAccessEnhancedSet_pROVINCE(this, value);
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
        /// <summary>
        /// A null assigned here reaches either the field or SetNullableField as null; no default
        /// date is put in its place.
        /// </summary>
        public virtual Nullable<System.DateTime> UPDATE_DATE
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
        public virtual Nullable<System.DateTime> UPDATE_TIME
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
        public virtual Nullable<int> UPDATE_BY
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
        #endregion

        #region Associations
        #endregion


        /// <summary>
        /// Always 0, because no persistent base type is registered. Every slot number below is
        /// written as local index plus this count, so slot n of this class is simply n.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0; 
        #region IMPLEMENTATION DETAILS, DO NOT USE.

        /// <summary>
        /// Each state query below answers false when no StateManager is attached. That is the case
        /// for an object built with new CITY() until OpenAccessEnhancedReplaceStateManager is
        /// called on it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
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

        /// <summary>
        /// fieldName is passed unchanged to the manager; with no manager the answer is false
        /// whatever name is given.
        /// </summary>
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

        /// <summary>
        /// With no manager this call returns without recording anything on the object itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must handle null instead of assuming an
        /// owning manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager assigns it. [NonSerialized] keeps it
        /// out of runtime serialization, so a deserialized copy starts with no manager and every
        /// null check in this class applies to it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager = null;

        /// <summary>
        /// Null when detached; otherwise the manager supplies the identity, whose type is
        /// registered for this class as IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Changed only by OpenAccessEnhancedReplaceFlags, from the manager's answer. A value of 0
        /// sends every string and nullable setter straight to its field and makes every getter skip
        /// the manager. Being NonSerialized, it reads 0 again on a deserialized copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [NonSerialized]
        protected short OpenAccessEnhancedFlags = 0;
        
        /// <summary>
        /// Reads the key field directly in every state; no IsLoaded check is made for slot 0,
        /// unlike the other getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cITY_ID(CITY owner)
        {
            return owner._cITY_ID;
        }
        /// <summary>
        /// A detached object takes the plain assignment. An attached object passes slot 0 with the
        /// old and new values to SetField, and this method itself does not write _cITY_ID on that
        /// path. For example, changing CITY_ID from 5 to 7 while attached calls SetField(owner, 0,
        /// 5, 7).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cITY_ID(CITY owner, int value)
        {
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._cITY_ID = value;
                return;
            }

            // 0 plus the inherited count is slot 0, which must match fieldInfos0[0] and case 0 in
            // both switches.
            manager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cITY_ID, value);
        }

        /// <summary>
        /// The manager is consulted only when flags are positive, a manager exists and IsLoaded
        /// reports slot 1 as not loaded. In that case GetStringField's result is returned, with the
        /// current field value passed along. In every other case the raw field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUNTRY(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    // IsLoaded decides per slot: once slot 1 reports loaded, reads return the raw
                    // field even while a manager is attached.
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._cOUNTRY);
                }
            }

return owner._cOUNTRY;
        }

        /// <summary>
        /// Zero flags or a missing manager both lead to a direct assignment. Otherwise
        /// SetStringField receives slot 1, the old value and the new one. A null value is passed
        /// through like any other string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_cOUNTRY(CITY owner, string value)
        {
            // Zero flags skip the manager even when one is attached, so writes made before the
            // manager sets flags land only in the field.
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cOUNTRY = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._cOUNTRY = value;
                return;
            }

            // On this path the field is handed over as the old value and is not assigned by this
            // method.
            manager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cOUNTRY, value);
        }

        /// <summary>
        /// Same load check as the COUNTRY getter, on slot 2. The 2 here must match index 2 of the
        /// registration arrays and case 2 of both switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._hOTEL_DESCRIPTION_1);
                }
            }

return owner._hOTEL_DESCRIPTION_1;
        }

        /// <summary>
        /// Slot 2 counterpart of the COUNTRY setter, with the same two direct-assignment exits
        /// before SetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(CITY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._hOTEL_DESCRIPTION_1 = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._hOTEL_DESCRIPTION_1 = value;
                return;
            }

            manager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
        }

        /// <summary>
        /// Slot 3; the raw field is returned unless the manager is attached, flags are positive and
        /// slot 3 is not yet loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._hOTEL_DESCRIPTION_2);
                }
            }

return owner._hOTEL_DESCRIPTION_2;
        }

        /// <summary>
        /// Slot 3 setter; the index passed to SetStringField must stay equal to the getter's
        /// fieldIndex, or reads and writes would address different slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(CITY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._hOTEL_DESCRIPTION_2 = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._hOTEL_DESCRIPTION_2 = value;
                return;
            }

            manager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
        }

        /// <summary>
        /// Slot 4 getter, last of the three plain description strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._hOTEL_DESCRIPTION_3);
                }
            }

return owner._hOTEL_DESCRIPTION_3;
        }

        /// <summary>
        /// Slot 4 setter, following the same order of checks: flags first, then manager, then
        /// SetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(CITY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._hOTEL_DESCRIPTION_3 = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._hOTEL_DESCRIPTION_3 = value;
                return;
            }

            manager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
        }

        /// <summary>
        /// Slot 5, the first DEFORMAT string. Its slot sits after all three plain descriptions, not
        /// next to HOTEL_DESCRIPTION_1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_DEFORMAT_1(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._hOTEL_DESCRIPTION_DEFORMAT_1);
                }
            }

return owner._hOTEL_DESCRIPTION_DEFORMAT_1;
        }

        /// <summary>
        /// Slot 5 setter; with zero flags the value is stored immediately and the manager sees
        /// nothing of it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_DEFORMAT_1(CITY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._hOTEL_DESCRIPTION_DEFORMAT_1 = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._hOTEL_DESCRIPTION_DEFORMAT_1 = value;
                return;
            }

            manager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_DEFORMAT_1, value);
        }

        /// <summary>
        /// Slot 6 getter; GetStringField receives the current field value alongside the slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_DEFORMAT_2(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._hOTEL_DESCRIPTION_DEFORMAT_2);
                }
            }

return owner._hOTEL_DESCRIPTION_DEFORMAT_2;
        }

        /// <summary>
        /// Slot 6 setter, same structure as the other string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_DEFORMAT_2(CITY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._hOTEL_DESCRIPTION_DEFORMAT_2 = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._hOTEL_DESCRIPTION_DEFORMAT_2 = value;
                return;
            }

            manager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_DEFORMAT_2, value);
        }

        /// <summary>
        /// Slot 7 getter, the last DEFORMAT string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_DEFORMAT_3(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._hOTEL_DESCRIPTION_DEFORMAT_3);
                }
            }

return owner._hOTEL_DESCRIPTION_DEFORMAT_3;
        }

        /// <summary>
        /// Slot 7 setter; the literal 7 must agree with fieldInfos0[7] and case 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_DEFORMAT_3(CITY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._hOTEL_DESCRIPTION_DEFORMAT_3 = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._hOTEL_DESCRIPTION_DEFORMAT_3 = value;
                return;
            }

            manager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_DEFORMAT_3, value);
        }

        /// <summary>
        /// Slot 8 getter, the last string slot; slots after it are nullable value types.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pROVINCE(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetStringField(owner, fieldIndex, owner._pROVINCE);
                }
            }

return owner._pROVINCE;
        }

        /// <summary>
        /// Slot 8 setter, same checks as the other string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_pROVINCE(CITY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._pROVINCE = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._pROVINCE = value;
                return;
            }

            manager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._pROVINCE, value);
        }

        /// <summary>
        /// Nullable variant of the getter pattern: GetNullableField&lt;Int32&gt; takes the place of
        /// GetStringField for slot 9. When the manager is skipped, a null field value comes back as
        /// null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetNullableField<System.Int32>(owner, fieldIndex, owner._uPDATE_BY);
                }
            }

return owner._uPDATE_BY;
        }

        /// <summary>
        /// Slot 9 setter, using SetNullableField&lt;Int32&gt; with the old and new nullable values.
        /// Null is an accepted value on both the direct and the manager paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_uPDATE_BY(CITY owner, Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._uPDATE_BY = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._uPDATE_BY = value;
                return;
            }

            manager.SetNullableField<System.Int32>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
        }

        /// <summary>
        /// Slot 10 getter, with the same nullable load check typed as DateTime.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._uPDATE_DATE);
                }
            }

return owner._uPDATE_DATE;
        }

        /// <summary>
        /// Slot 10 setter through SetNullableField&lt;DateTime&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_uPDATE_DATE(CITY owner, Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._uPDATE_DATE = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._uPDATE_DATE = value;
                return;
            }

            manager.SetNullableField<System.DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
        }

        /// <summary>
        /// Slot 11 getter, the highest slot; fieldIndex 11 is the last value the switches accept.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(CITY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                        return manager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._uPDATE_TIME);
                }
            }

return owner._uPDATE_TIME;
        }

        /// <summary>
        /// Slot 11 setter, same structure as slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        public static void OpenAccessEnhancedSet_uPDATE_TIME(CITY owner, Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._uPDATE_TIME = value;
                return;
            }
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                owner._uPDATE_TIME = value;
                return;
            }

            manager.SetNullableField<System.DateTime>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
        }

        /// <summary>
        /// Runs once, before CITY is first used, and registers the type with
        /// PersistentClassesRegistry. Both arrays are indexed by slot: entry n of fieldInfos0 and
        /// of fields0 must describe the same private field that accessor slot n and case n of both
        /// switches use. GetField looks fields up by exact private name and returns null for a name
        /// that matches nothing, so renaming a field means changing its string here too.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static CITY()
        {
            // Twelve slots, the same figure OpenAccessEnhancedGetManagedFieldCount returns, since
            // the inherited count is 0.
            OpenAccessEnhancedSlotCount = 12;
            System.Reflection.FieldInfo[] fieldInfos0 = new System.Reflection.FieldInfo[12];
            fieldInfos0[0] = typeof(CITY).GetField("_cITY_ID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[1] = typeof(CITY).GetField("_cOUNTRY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[2] = typeof(CITY).GetField("_hOTEL_DESCRIPTION_1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[3] = typeof(CITY).GetField("_hOTEL_DESCRIPTION_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[4] = typeof(CITY).GetField("_hOTEL_DESCRIPTION_3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[5] = typeof(CITY).GetField("_hOTEL_DESCRIPTION_DEFORMAT_1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[6] = typeof(CITY).GetField("_hOTEL_DESCRIPTION_DEFORMAT_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[7] = typeof(CITY).GetField("_hOTEL_DESCRIPTION_DEFORMAT_3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[8] = typeof(CITY).GetField("_pROVINCE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[9] = typeof(CITY).GetField("_uPDATE_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[10] = typeof(CITY).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfos0[11] = typeof(CITY).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields0 = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[12];
            // CITY_ID is the only entry built with true, false, false; the eleven others all use
            // false, true, false. Each entry carries its property name as the string.
            fields0[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[0], true, false, false, "CITY_ID");
            fields0[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[1], false, true, false, "COUNTRY");
            fields0[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[2], false, true, false, "HOTEL_DESCRIPTION_1");
            fields0[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[3], false, true, false, "HOTEL_DESCRIPTION_2");
            fields0[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[4], false, true, false, "HOTEL_DESCRIPTION_3");
            fields0[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[5], false, true, false, "HOTEL_DESCRIPTION_DEFORMAT_1");
            fields0[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[6], false, true, false, "HOTEL_DESCRIPTION_DEFORMAT_2");
            fields0[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[7], false, true, false, "HOTEL_DESCRIPTION_DEFORMAT_3");
            fields0[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[8], false, true, false, "PROVINCE");
            fields0[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[9], false, true, false, "UPDATE_BY");
            fields0[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[10], false, true, false, "UPDATE_DATE");
            fields0[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(fieldInfos0[11], false, true, false, "UPDATE_TIME");
            // No persistent base type, consistent with OpenAccessEnhancedInheritedFieldCount being
            // 0.
            System.Type persistentBaseType0 = null;
            // IntIdentity as the id type ties this registration to the key methods below, which
            // cast to IntIdentity and build it from _cITY_ID.
            System.Type idType0 = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Passes the private OpenAccessEnhancedCreateInstance as the CreateInstance delegate,
            // which gives the registry a way to build bare CITY objects.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CITY), idType0, fields0, persistentBaseType0, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 12 local slots plus 0 inherited gives 12. Adding a persisted field means raising
            // this, the slot count and both array sizes together.
            return 12 + OpenAccessEnhancedInheritedFieldCount;
        }


        /// <summary>
        /// If a manager is already attached, it chooses the replacement through
        /// ReplacingStateManager and its answer is stored, which need not be the argument. Only a
        /// detached object takes stateManager as given, so passing null to a detached object leaves
        /// it detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Pulls one slot's value from the manager into the matching private field, bypassing the
        /// property setters so no SetField call is made. There is no null check on the manager, so
        /// an attached manager is a precondition for every valid slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
            {
                // The key slot uses the generic ReplacingField<int>, since _cITY_ID is a plain int
                // and not a string or nullable.
                case 0: 
                    _cITY_ID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 1: 
                    _cOUNTRY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2: 
                    _hOTEL_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3: 
                    _hOTEL_DESCRIPTION_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 4: 
                    _hOTEL_DESCRIPTION_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 5: 
                    _hOTEL_DESCRIPTION_DEFORMAT_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6: 
                    _hOTEL_DESCRIPTION_DEFORMAT_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 7: 
                    _hOTEL_DESCRIPTION_DEFORMAT_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 8: 
                    _pROVINCE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                // Nullable slots use ReplacingNullableField with the underlying type: int for slot
                // 9, DateTime for slots 10 and 11.
                case 9: 
                    _uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 10: 
                    _uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 11: 
                    _uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                // Any slot outside 0 to 11, for example 12 or -1, ends here with
                // MemberAccessException. The message text is fixed and does not include the slot
                // actually requested.
                default: 
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"); 
            }
        }

        /// <summary>
        /// Works in the reverse direction of ReplaceField: it hands the current private field value
        /// for one slot to the manager without changing the field. It uses the same slot table and
        /// needs an attached manager just the same.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
            {
                case 0: 
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cITY_ID);
                    return;
                case 1: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cOUNTRY);
                    return;
                case 2: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_1);
                    return;
                case 3: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_2);
                    return;
                case 4: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_3);
                    return;
                case 5: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_DEFORMAT_1);
                    return;
                case 6: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_DEFORMAT_2);
                    return;
                case 7: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_DEFORMAT_3);
                    return;
                case 8: 
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _pROVINCE);
                    return;
                // ProvidedNullableField is called without a type argument here; the compiler
                // infers it from each nullable field.
                case 9: 
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _uPDATE_BY);
                    return;
                case 10: 
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _uPDATE_DATE);
                    return;
                case 11: 
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _uPDATE_TIME);
                    return;
                // The same out-of-range rule as ReplaceField: anything but 0 to 11 throws.
                default: 
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)"); 
            }
        }

        /// <summary>
        /// Lets an attached manager act before serialization; a detached object does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Flags come only from the manager. With no manager, the existing value is kept, which is
        /// 0 for a fresh object, so the non-key accessors stay on their direct-field path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces the listed slots in array order. An empty array does nothing, a repeated slot
        /// is fetched again, and an invalid slot throws partway through, leaving the earlier slots
        /// already written.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i = i + 1) 
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides the listed slots in array order. The same rules for empty, repeated and invalid
        /// entries as OpenAccessEnhancedReplaceFields apply.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i = i + 1) 
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Private factory handed to the registry by the static constructor; the object it returns
        /// has no manager and zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CITY();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Always throws MemberAccessException, whatever id is given. With a single int key, ids
        /// for this class come from OpenAccessEnhancedNewObjectIdInstance using _cITY_ID.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw (new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id."));
        }

        /// <summary>
        /// The cast means any IObjectId other than IntIdentity throws InvalidCastException, and a
        /// null id throws NullReferenceException at getKey. The key is written straight to
        /// _cITY_ID, skipping the setter and so any SetField call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            IntIdentity intId = (IntIdentity)id;
            this._cITY_ID = intId.getKey();
        }

        /// <summary>
        /// Builds the identity from the raw key field, not the property. A CITY whose _cITY_ID is
        /// 42 yields new IntIdentity(typeof(CITY), 42), and an object whose key was never set
        /// yields key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new IntIdentity(typeof(CITY), this._cITY_ID);
        }

        /// <summary>
        /// Reading idString is left entirely to the IntIdentity constructor; nothing here checks it
        /// first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new IntIdentity(typeof(CITY), idString);
        }

        /// <summary>
        /// The order matters. The manager must be attached before ReplaceFlags, because that call
        /// does nothing without a manager, and the key is copied last from id. The result carries
        /// the manager's flags and the key from id, with every other field at its default.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            CITY result = new CITY();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        /// <summary>
        /// Same as the overload above without the key copy, so CITY_ID stays 0 until set some other
        /// way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            CITY result = new CITY();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        #endregion

    }
}
