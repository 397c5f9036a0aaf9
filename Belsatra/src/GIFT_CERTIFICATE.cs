/*
 * Holds one gift certificate record as a Telerik OpenAccess persistent object. Twenty private
 * fields back public virtual properties, and each property goes through a static get/set pair that
 * either uses the plain field or hands the access to an attached StateManager. The StateManager is
 * attached through OpenAccessEnhancedReplaceStateManager and OpenAccessEnhancedReplaceFlags. After
 * that, reads of unloaded slots and writes made while the flags are nonzero go through it, and
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField move values between the fields
 * and the StateManager by slot number. The accessors, both switches and the static-constructor
 * registration all share one slot order, with RECORD_NO as the integer key at slot 15, while
 * Validate, ValidateInsert and ValidateUpdate gate saves and stamp creation and update times from
 * the server clock through Database.
 */
using System;

namespace Belsatra
{
    using System;
    using Telerik.OpenAccess;
    using System.ComponentModel;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    /// <summary>
    /// The business members (IsModified, Database and the three Validate methods) sit on the same
    /// object as the PersistenceCapable plumbing in the region below. A caller preparing a save
    /// therefore works with both the checks and the persistence state through one instance.
    /// </summary>
    public class GIFT_CERTIFICATE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The key field. It is slot 15, it is filled from and wrapped into IntIdentity object ids,
        /// and both of its readers return it directly without asking whether it is loaded.
        /// </summary>
        private int _rECORD_NO;
        /// <summary>
        /// This and the remaining fields hold the raw stored values. Assigning them directly
        /// instead of through the properties skips the StateManager calls in the setters below, so
        /// such a change is not reported to it.
        /// </summary>
        private System.Nullable<int> _iNTERNAL_CODE;
        private string _iDENTIFICATION;
        private System.Nullable<int> _cONTACT_CODE_BUYER;
        private System.Nullable<int> _cONTACT_CODE;
        private string _iNVENTORY_CODE;
        /// <summary>
        /// Validate writes the same server DateTime into this field and _cREATED_TIME, so the two
        /// hold one instant rather than separate date and time parts.
        /// </summary>
        private System.Nullable<System.DateTime> _cREATED_DATE;
        private System.Nullable<System.DateTime> _cREATED_TIME;
        private System.Nullable<int> _cREATED_BY;
        /// <summary>
        /// Nothing in this class reads the expiry date; Validate neither checks nor stamps it.
        /// </summary>
        private System.Nullable<System.DateTime> _eXPIRY_DATE;
        /// <summary>
        /// Nullable long, so it is read and written through the GetNullableField&lt;long&gt; and
        /// SetNullableField&lt;long&gt; calls at slot 0.
        /// </summary>
        private System.Nullable<long> _bAR_CODE;
        private string _hOTEL_NOTE;
        private string _nOTE;
        /// <summary>
        /// Stored as nullable decimal at slot 19, the last slot in the shared order.
        /// </summary>
        private System.Nullable<decimal> _vALUE;
        private System.Nullable<int> _mL_RECORD_NO_CREATED;
        private System.Nullable<int> _mL_RECORD_NO_PAYMENT;
        /// <summary>
        /// Validate overwrites this field and _uPDATE_TIME on every call that gets past the key
        /// check and reaches the server.
        /// </summary>
        private System.Nullable<System.DateTime> _uPDATE_DATE;
        private System.Nullable<System.DateTime> _uPDATE_TIME;
        private System.Nullable<int> _uPDATE_BY;
        /// <summary>
        /// A nullable short at slot 7; no code in this class interprets its value.
        /// </summary>
        private System.Nullable<short> _hIDE_VALUE;

        /// <summary>
        /// This parameterless constructor is also used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads. Every instance those produce therefore starts
        /// with IsModified false, every nullable field null and RECORD_NO 0.
        /// </summary>
        public GIFT_CERTIFICATE()
        {
            // Already the default for a bool, so this assignment only makes the starting state
            // explicit.
            IsModified = false;
        }

        /// <summary>
        /// A plain auto-property that is not among the registered fields, so it is not stored. None
        /// of the property setters here change it, so ValidateUpdate refuses an object until some
        /// caller sets it to true.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Not a registered field, so it is not stored with the record. Validate uses it as its
        /// only source of server time; if it is null, the resulting exceptions are swallowed and no
        /// timestamps are written.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Returns false only for a negative key and otherwise returns true, even if neither
        /// timestamp could be fetched. As a side effect it may set the creation stamp and usually
        /// refreshes the update stamp, so callers get a mutated object back even from a pure check.
        /// </summary>
        public bool Validate()
        {
            // The key check comes before any stamping, so an object rejected here keeps whatever
            // timestamps it already had.
            if (RECORD_NO < 0)
                return false;

            // The creation stamp is written only when CREATED_DATE is null, so later validations
            // keep the first value. Only CREATED_DATE is tested: if CREATED_DATE is set but
            // CREATED_TIME is null, CREATED_TIME stays null.
            if (!CREATED_DATE.HasValue)
            {
                // Any exception thrown here is discarded, including the NullReferenceException
                // raised when Database is null. In that case both creation fields stay null and
                // the method still goes on to the update stamp and returns true.
                try
                {
                    // One server call feeds both properties, so creation date and time always hold
                    // the same instant. For example, if the server returns some instant T,
                    // CREATED_DATE and CREATED_TIME both become T.
                    System.DateTime created = Database.GetDBServerDateTime();
                    // These assignments go through the property setters. With a StateManager
                    // attached and nonzero flags they are therefore passed to it as field changes
                    // rather than written to the fields directly.
                    CREATED_DATE = created;
                    CREATED_TIME = created;
                }
                catch
                {
                }
            }

            // The update stamp is taken on every call that passes the key check, with its own
            // server call. For a new object the creation and update instants come from two
            // separate calls and can therefore differ slightly.
            try
            {
                // A failure here is swallowed just like the creation stamp, leaving UPDATE_DATE
                // and UPDATE_TIME at their previous values.
                System.DateTime updated = Database.GetDBServerDateTime();
                UPDATE_DATE = updated;
                UPDATE_TIME = updated;
            }
            catch
            {
            }

            // Reached whether or not either stamp succeeded, so true means only that RECORD_NO is
            // not negative.
            return true;
        }

        /// <summary>
        /// Accepts an object for update only if it is marked modified, already has a nonzero key,
        /// and passes Validate. When it passes, the update stamp has been refreshed.
        /// </summary>
        public bool ValidateUpdate()
        {
            // The || short-circuits, so Validate and its stamping run only after the first test
            // passes. For example, IsModified true with RECORD_NO 0 returns false with no stamps,
            // while IsModified true with RECORD_NO -3 passes the first test and then fails inside
            // Validate.
            if (!(IsModified && RECORD_NO != 0) || !Validate())
                return false;
            return true;
        }

        /// <summary>
        /// Accepts an object for insert only while its key is still 0. An object that already has a
        /// key is refused before any stamping happens.
        /// </summary>
        public bool ValidateInsert()
        {
            // With RECORD_NO exactly 0, Validate's negative-key test cannot fail, so this returns
            // true and sets the creation stamp (when it is missing) and the update stamp. For
            // example, RECORD_NO 12 returns false immediately and leaves every field untouched.
            if (RECORD_NO != 0 || !Validate())
                return false;
            return true;
        }
        
        /// <summary>
        /// The key property, at slot 15.
        /// </summary>
        public virtual int RECORD_NO
        {
            get
            {
                // Reads the field directly instead of calling OpenAccessEnhancedGet_rECORD_NO,
                // which does the same. Either way the key is never fetched lazily from the
                // StateManager.
                return this._rECORD_NO;
            }
            set
            {
                // Goes through the static setter, which hands the change to any attached
                // StateManager regardless of the flags.
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// Slot 10. Like every property below except RECORD_NO, both accessors forward to a static
        /// pair that takes the owner explicitly and decides between the StateManager and the plain
        /// field.
        /// </summary>
        public virtual System.Nullable<int> INTERNAL_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_iNTERNAL_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNTERNAL_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 9, a string, so its static pair uses the string-specific StateManager calls instead
        /// of the nullable ones.
        /// </summary>
        public virtual string IDENTIFICATION
        {
            get
            {
                return OpenAccessEnhancedGet_iDENTIFICATION(this);
            }
            set
            {
                OpenAccessEnhancedSet_iDENTIFICATION(this, value);
            }
        }
        
        /// <summary>
        /// Slot 2.
        /// </summary>
        public virtual System.Nullable<int> CONTACT_CODE_BUYER
        {
            get
            {
                return OpenAccessEnhancedGet_cONTACT_CODE_BUYER(this);
            }
            set
            {
                OpenAccessEnhancedSet_cONTACT_CODE_BUYER(this, value);
            }
        }
        
        /// <summary>
        /// Slot 1.
        /// </summary>
        public virtual System.Nullable<int> CONTACT_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_cONTACT_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_cONTACT_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 11, handled through the string-specific StateManager calls.
        /// </summary>
        public virtual string INVENTORY_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_iNVENTORY_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNVENTORY_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 4. Validate reads this property to decide whether to stamp creation, so on a
        /// managed object with the slot unloaded, that decision rests on the value the StateManager
        /// returns.
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_DATE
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
        /// Slot 5. Written together with CREATED_DATE by Validate and never read by it.
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_cREATED_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 3. Validate does not fill it; only callers set it.
        /// </summary>
        public virtual System.Nullable<int> CREATED_BY
        {
            get
            {
                return OpenAccessEnhancedGet_cREATED_BY(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATED_BY(this, value);
            }
        }
        
        /// <summary>
        /// Slot 6.
        /// </summary>
        public virtual System.Nullable<System.DateTime> EXPIRY_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_eXPIRY_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_eXPIRY_DATE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 0, the first entry in the shared order.
        /// </summary>
        public virtual System.Nullable<long> BAR_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_bAR_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_bAR_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 8, handled through the string-specific StateManager calls.
        /// </summary>
        public virtual string HOTEL_NOTE
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_NOTE(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_NOTE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 14, handled through the string-specific StateManager calls.
        /// </summary>
        public virtual string NOTE
        {
            get
            {
                return OpenAccessEnhancedGet_nOTE(this);
            }
            set
            {
                OpenAccessEnhancedSet_nOTE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 19, the last slot.
        /// </summary>
        public virtual System.Nullable<decimal> VALUE
        {
            get
            {
                return OpenAccessEnhancedGet_vALUE(this);
            }
            set
            {
                OpenAccessEnhancedSet_vALUE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 12.
        /// </summary>
        public virtual System.Nullable<int> ML_RECORD_NO_CREATED
        {
            get
            {
                return OpenAccessEnhancedGet_mL_RECORD_NO_CREATED(this);
            }
            set
            {
                OpenAccessEnhancedSet_mL_RECORD_NO_CREATED(this, value);
            }
        }
        
        /// <summary>
        /// Slot 13.
        /// </summary>
        public virtual System.Nullable<int> ML_RECORD_NO_PAYMENT
        {
            get
            {
                return OpenAccessEnhancedGet_mL_RECORD_NO_PAYMENT(this);
            }
            set
            {
                OpenAccessEnhancedSet_mL_RECORD_NO_PAYMENT(this, value);
            }
        }
        
        /// <summary>
        /// Slot 17. Overwritten by each Validate call that reaches the server.
        /// </summary>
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
        
        /// <summary>
        /// Slot 18. Set to the same instant as UPDATE_DATE.
        /// </summary>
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
        
        /// <summary>
        /// Slot 16. Validate does not fill it; only callers set it.
        /// </summary>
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
        /// Slot 7.
        /// </summary>
        public virtual System.Nullable<short> HIDE_VALUE
        {
            get
            {
                return OpenAccessEnhancedGet_hIDE_VALUE(this);
            }
            set
            {
                OpenAccessEnhancedSet_hIDE_VALUE(this, value);
            }
        }

        #region OpenAccess internal

        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager assigns it. Because it is
        /// NonSerialized, a deserialized copy comes back with null here, so its accessors use the
        /// plain fields and every Is* query returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the StateManager by OpenAccessEnhancedReplaceFlags. Getters consult the
        /// StateManager only when this is greater than 0, while setters do so whenever it is not 0.
        /// For example, with flags -1 and a StateManager attached, writes are handed to the
        /// StateManager but reads return the raw field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Never assigned in this class, so it keeps the default 0. Every slot index below is
        /// therefore just the local number 0 to 19, which matches the null base type given at
        /// registration.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 20 by the static constructor, equal to the number of registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        

#pragma warning disable 0067
        /// <summary>
        /// Each query in this group returns false when no StateManager is attached, so a plain,
        /// unmanaged instance reports itself as not persistent, not transactional, not new, not
        /// dirty and not deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // The null check is what lets these queries be called safely on an object built with
            // new, before any StateManager is attached.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// The field is named by string rather than slot number, and the name is passed to the
        /// StateManager unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Without a StateManager this returns without doing anything, so marking a field dirty on
        /// an unmanaged object has no lasting effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
#pragma warning restore 0067
        
        /// <summary>
        /// Returns null rather than throwing when the object is not managed, so callers must check
        /// the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Also returns null for an unmanaged object. A managed one gets whatever id the
        /// StateManager reports, which is not necessarily built from the current _rECORD_NO.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Read pattern shared by every nullable getter below. The raw field is returned unless
        /// flags are positive, a StateManager exists and the slot is not loaded. In that case
        /// GetNullableField receives the owner, the slot and the current field value, and its
        /// result is returned without being stored in the field here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_bAR_CODE(GIFT_CERTIFICATE owner)
        {
            // Compared with > 0, unlike the setter's != 0, so a negative flag value never triggers
            // a lazy read.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 0 must stay aligned with fields[0] in the static constructor and with
                    // case 0 in both switches. Moving one without the others would read and write
                    // the wrong column.
                    int index = 0 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    // For a loaded slot the local field is already current, so it is returned
                    // without any StateManager call.
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<long>(owner, index, owner._bAR_CODE);
                }
            }
            return owner._bAR_CODE;
        }
        
        /// <summary>
        /// Write pattern shared by every nullable setter below. With nonzero flags and a
        /// StateManager, SetNullableField receives both the old field value and the new one, and
        /// the method returns without assigning the field itself. Otherwise, as on a freshly
        /// constructed object, the value goes straight into the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bAR_CODE(GIFT_CERTIFICATE owner, System.Nullable<long> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 0 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    // The old value is passed alongside the new one, so the StateManager can see
                    // what the slot held before the change.
                    sm.SetNullableField<long>(owner, index, owner._bAR_CODE, value);
                    
                    return;
                }
            }
            // Reached when flags are 0 or no StateManager is attached, so on an unmanaged instance
            // the property behaves like a plain field.
            owner._bAR_CODE = value;
        }

        /// <summary>
        /// Same pattern as BAR_CODE, at slot 1 with an int payload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cONTACT_CODE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 1 must match fields[1] and case 1 below.
                    int index = 1 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<int>(owner, index, owner._cONTACT_CODE);
                }
            }
            return owner._cONTACT_CODE;
        }
        
        /// <summary>
        /// Slot 1 write, same pattern as OpenAccessEnhancedSet_bAR_CODE.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACT_CODE(GIFT_CERTIFICATE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 1 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<int>(owner, index, owner._cONTACT_CODE, value);
                    
                    return;
                }
            }
            owner._cONTACT_CODE = value;
        }

        /// <summary>
        /// Slot 2 read. The same pattern appears, with only the slot and field changed, through
        /// slot 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cONTACT_CODE_BUYER(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 2 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<int>(owner, index, owner._cONTACT_CODE_BUYER);
                }
            }
            return owner._cONTACT_CODE_BUYER;
        }
        
        /// <summary>
        /// Slot 2 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACT_CODE_BUYER(GIFT_CERTIFICATE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 2 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<int>(owner, index, owner._cONTACT_CODE_BUYER, value);
                    
                    return;
                }
            }
            owner._cONTACT_CODE_BUYER = value;
        }

        /// <summary>
        /// Slot 3 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 3 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<int>(owner, index, owner._cREATED_BY);
                }
            }
            return owner._cREATED_BY;
        }
        
        /// <summary>
        /// Slot 3 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(GIFT_CERTIFICATE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 3 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<int>(owner, index, owner._cREATED_BY, value);
                    
                    return;
                }
            }
            owner._cREATED_BY = value;
        }

        /// <summary>
        /// Slot 4 read. Validate reaches this through CREATED_DATE when deciding whether to stamp.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 4 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<System.DateTime>(owner, index, owner._cREATED_DATE);
                }
            }
            return owner._cREATED_DATE;
        }
        
        /// <summary>
        /// Slot 4 write. Validate's creation stamp arrives here and, on a managed object, is handed
        /// to the StateManager instead of being stored directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(GIFT_CERTIFICATE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 4 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<System.DateTime>(owner, index, owner._cREATED_DATE, value);
                    
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }

        /// <summary>
        /// Slot 5 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 5 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<System.DateTime>(owner, index, owner._cREATED_TIME);
                }
            }
            return owner._cREATED_TIME;
        }
        
        /// <summary>
        /// Slot 5 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(GIFT_CERTIFICATE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 5 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<System.DateTime>(owner, index, owner._cREATED_TIME, value);
                    
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }

        /// <summary>
        /// Slot 6 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eXPIRY_DATE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 6 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<System.DateTime>(owner, index, owner._eXPIRY_DATE);
                }
            }
            return owner._eXPIRY_DATE;
        }
        
        /// <summary>
        /// Slot 6 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eXPIRY_DATE(GIFT_CERTIFICATE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 6 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<System.DateTime>(owner, index, owner._eXPIRY_DATE, value);
                    
                    return;
                }
            }
            owner._eXPIRY_DATE = value;
        }

        /// <summary>
        /// Slot 7 read, using the short type argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_hIDE_VALUE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 7 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<short>(owner, index, owner._hIDE_VALUE);
                }
            }
            return owner._hIDE_VALUE;
        }
        
        /// <summary>
        /// Slot 7 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hIDE_VALUE(GIFT_CERTIFICATE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 7 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<short>(owner, index, owner._hIDE_VALUE, value);
                    
                    return;
                }
            }
            owner._hIDE_VALUE = value;
        }

        /// <summary>
        /// Slot 8 read. String slots use GetStringField, which takes no type argument, but
        /// otherwise follow the same loaded/unloaded rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_NOTE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 8 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._hOTEL_NOTE);
                }
            }
            return owner._hOTEL_NOTE;
        }
        
        /// <summary>
        /// Slot 8 write, through SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_NOTE(GIFT_CERTIFICATE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 8 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetStringField(owner, index, owner._hOTEL_NOTE, value);
                    
                    return;
                }
            }
            owner._hOTEL_NOTE = value;
        }

        /// <summary>
        /// Slot 9 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iDENTIFICATION(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 9 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._iDENTIFICATION);
                }
            }
            return owner._iDENTIFICATION;
        }
        
        /// <summary>
        /// Slot 9 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iDENTIFICATION(GIFT_CERTIFICATE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 9 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetStringField(owner, index, owner._iDENTIFICATION, value);
                    
                    return;
                }
            }
            owner._iDENTIFICATION = value;
        }

        /// <summary>
        /// Slot 10 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_iNTERNAL_CODE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 10 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<int>(owner, index, owner._iNTERNAL_CODE);
                }
            }
            return owner._iNTERNAL_CODE;
        }
        
        /// <summary>
        /// Slot 10 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNTERNAL_CODE(GIFT_CERTIFICATE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 10 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<int>(owner, index, owner._iNTERNAL_CODE, value);
                    
                    return;
                }
            }
            owner._iNTERNAL_CODE = value;
        }

        /// <summary>
        /// Slot 11 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iNVENTORY_CODE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 11 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._iNVENTORY_CODE);
                }
            }
            return owner._iNVENTORY_CODE;
        }
        
        /// <summary>
        /// Slot 11 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVENTORY_CODE(GIFT_CERTIFICATE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 11 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetStringField(owner, index, owner._iNVENTORY_CODE, value);
                    
                    return;
                }
            }
            owner._iNVENTORY_CODE = value;
        }

        /// <summary>
        /// Slot 12 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_mL_RECORD_NO_CREATED(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 12 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<int>(owner, index, owner._mL_RECORD_NO_CREATED);
                }
            }
            return owner._mL_RECORD_NO_CREATED;
        }
        
        /// <summary>
        /// Slot 12 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mL_RECORD_NO_CREATED(GIFT_CERTIFICATE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 12 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<int>(owner, index, owner._mL_RECORD_NO_CREATED, value);
                    
                    return;
                }
            }
            owner._mL_RECORD_NO_CREATED = value;
        }

        /// <summary>
        /// Slot 13 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_mL_RECORD_NO_PAYMENT(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 13 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<int>(owner, index, owner._mL_RECORD_NO_PAYMENT);
                }
            }
            return owner._mL_RECORD_NO_PAYMENT;
        }
        
        /// <summary>
        /// Slot 13 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mL_RECORD_NO_PAYMENT(GIFT_CERTIFICATE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 13 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<int>(owner, index, owner._mL_RECORD_NO_PAYMENT, value);
                    
                    return;
                }
            }
            owner._mL_RECORD_NO_PAYMENT = value;
        }

        /// <summary>
        /// Slot 14 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nOTE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 14 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._nOTE);
                }
            }
            return owner._nOTE;
        }
        
        /// <summary>
        /// Slot 14 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nOTE(GIFT_CERTIFICATE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 14 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetStringField(owner, index, owner._nOTE, value);
                    
                    return;
                }
            }
            owner._nOTE = value;
        }

        /// <summary>
        /// Unlike the other getters, this checks neither the flags nor IsLoaded. The key value is
        /// always the local field, so the key is never loaded lazily.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(GIFT_CERTIFICATE owner)
        {
            return owner._rECORD_NO;
        }
        
        /// <summary>
        /// Unlike the other setters, this ignores the flags: whenever a StateManager is attached,
        /// the key change goes to it through SetField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(GIFT_CERTIFICATE owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 15 must match fields[15] and case 15. It is the slot the IntIdentity
                // methods below tie to the object id.
                int index = 15 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                
                // Uses the non-nullable SetField because the key is a plain int.
                sm.SetField(owner, index, owner._rECORD_NO, value);
                
                return;
            }
            // Only an object with no StateManager gets its key assigned directly here.
            owner._rECORD_NO = value;
        }

        /// <summary>
        /// Slot 16 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 16 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<int>(owner, index, owner._uPDATE_BY);
                }
            }
            return owner._uPDATE_BY;
        }
        
        /// <summary>
        /// Slot 16 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(GIFT_CERTIFICATE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 16 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<int>(owner, index, owner._uPDATE_BY, value);
                    
                    return;
                }
            }
            owner._uPDATE_BY = value;
        }

        /// <summary>
        /// Slot 17 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 17 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<System.DateTime>(owner, index, owner._uPDATE_DATE);
                }
            }
            return owner._uPDATE_DATE;
        }
        
        /// <summary>
        /// Slot 17 write. Each successful update stamp from Validate comes through here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(GIFT_CERTIFICATE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 17 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<System.DateTime>(owner, index, owner._uPDATE_DATE, value);
                    
                    return;
                }
            }
            owner._uPDATE_DATE = value;
        }

        /// <summary>
        /// Slot 18 read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 18 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<System.DateTime>(owner, index, owner._uPDATE_TIME);
                }
            }
            return owner._uPDATE_TIME;
        }
        
        /// <summary>
        /// Slot 18 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(GIFT_CERTIFICATE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 18 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<System.DateTime>(owner, index, owner._uPDATE_TIME, value);
                    
                    return;
                }
            }
            owner._uPDATE_TIME = value;
        }

        /// <summary>
        /// Slot 19 read, using the decimal type argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_vALUE(GIFT_CERTIFICATE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 19 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<decimal>(owner, index, owner._vALUE);
                }
            }
            return owner._vALUE;
        }
        
        /// <summary>
        /// Slot 19 write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vALUE(GIFT_CERTIFICATE owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 19 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
                    
                    sm.SetNullableField<decimal>(owner, index, owner._vALUE, value);
                    
                    return;
                }
            }
            owner._vALUE = value;
        }

        /// <summary>
        /// Attaches a StateManager to this object or hands it over to another one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // When one is already attached, that one is asked through ReplacingStateManager and
            // its return value is stored, so the current StateManager decides the outcome. The
            // given argument is adopted directly only when none is attached.
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// Pulls one value from the StateManager into its backing field by absolute slot number. It
        /// dereferences the StateManager without a null check, so it throws NullReferenceException
        /// on an unmanaged object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count, which is 0, turns the absolute number into the
            // local index. For example, fieldNumber 4 selects case 4 and refills _cREATED_DATE.
            switch (fieldNumber - GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount)
            {
                // Each case writes the field directly, not through its setter, so the refill is
                // not reported back to the StateManager as a change.
                case 0:
                    this._bAR_CODE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    return;

                case 1:
                    this._cONTACT_CODE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;

                case 2:
                    this._cONTACT_CODE_BUYER = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;

                case 3:
                    this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;

                case 4:
                    this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;

                case 5:
                    this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;

                case 6:
                    this._eXPIRY_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;

                case 7:
                    this._hIDE_VALUE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;

                // String slots 8, 9, 11 and 14 use ReplacingStringField instead of the generic
                // nullable call.
                case 8:
                    this._hOTEL_NOTE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 9:
                    this._iDENTIFICATION = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 10:
                    this._iNTERNAL_CODE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;

                case 11:
                    this._iNVENTORY_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 12:
                    this._mL_RECORD_NO_CREATED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;

                case 13:
                    this._mL_RECORD_NO_PAYMENT = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;

                case 14:
                    this._nOTE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                // The key uses the non-nullable ReplacingField<int>, matching its plain int field.
                case 15:
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;

                case 16:
                    this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;

                case 17:
                    this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;

                case 18:
                    this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;

                case 19:
                    this._vALUE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    return;

                // Any number outside 0 to 19, such as 20 or -1, throws MemberAccessException
                // instead of being ignored.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it reads a backing field and hands its
        /// current value to the StateManager for the given slot, without going through the property
        /// getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same local index mapping as OpenAccessEnhancedReplaceField, so both
            // switches must list slots in the same order as the registration.
            switch (fieldNumber - GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._bAR_CODE);
                    return;

                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cONTACT_CODE);
                    return;

                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cONTACT_CODE_BUYER);
                    return;

                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATED_BY);
                    return;

                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    return;

                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    return;

                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._eXPIRY_DATE);
                    return;

                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._hIDE_VALUE);
                    return;

                // String slots are provided through ProvidedStringField.
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_NOTE);
                    return;

                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iDENTIFICATION);
                    return;

                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._iNTERNAL_CODE);
                    return;

                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE);
                    return;

                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mL_RECORD_NO_CREATED);
                    return;

                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mL_RECORD_NO_PAYMENT);
                    return;

                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nOTE);
                    return;

                // The key is provided through the non-nullable ProvidedField<int>.
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    return;

                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                    return;

                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                    return;

                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                    return;

                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._vALUE);
                    return;

                // Invalid slot numbers fail here the same way as in
                // OpenAccessEnhancedReplaceField.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Gives an attached StateManager a chance to act before serialization. Without one it does
        /// nothing, and both NonSerialized fields then come back empty in the copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Refreshes the local flags from the StateManager. With none attached the flags keep their
        /// current value (0 on a new object), so the accessors keep using plain fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each number in order. An empty array does
        /// nothing, a null array throws, and an invalid number throws after the earlier slots have
        /// already been refilled.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Applies OpenAccessEnhancedProvideField to each number in order, with the same empty,
        /// null and invalid-number behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// The factory handed to RegisterType. It builds a bare instance with no StateManager and
        /// zero flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::Belsatra.GIFT_CERTIFICATE();
        }
        
        /// <summary>
        /// Runs once, before the type is first used, and registers the class's fields, key type and
        /// factory with OpenAccess.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static GIFT_CERTIFICATE()
        {
            // Twenty entries, one per slot. The array index is the slot number used by every
            // accessor and both switches.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[20];
            
            // Looks up each private instance field by its exact name through reflection. If a
            // field is renamed without updating its string here, GetField returns null for that
            // entry.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_bAR_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BAR_CODE");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_cONTACT_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CONTACT_CODE");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_cONTACT_CODE_BUYER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CONTACT_CODE_BUYER");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_cREATED_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_cREATED_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_cREATED_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_eXPIRY_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "EXPIRY_DATE");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_hIDE_VALUE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HIDE_VALUE");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_hOTEL_NOTE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_NOTE");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_iDENTIFICATION", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IDENTIFICATION");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_iNTERNAL_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "INTERNAL_CODE");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_iNVENTORY_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "INVENTORY_CODE");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_mL_RECORD_NO_CREATED", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ML_RECORD_NO_CREATED");
            fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_mL_RECORD_NO_PAYMENT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ML_RECORD_NO_PAYMENT");
            fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_nOTE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NOTE");
            // RECORD_NO is the only entry registered with the boolean pattern true, false, false;
            // every other field uses false, true, false.
            fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
            fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_uPDATE_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
            fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
            fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");
            fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.GIFT_CERTIFICATE).GetField("_vALUE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "VALUE");
            // No persistent base type, which fits the inherited field count being 0.
            System.Type baseType = null;
            // IntIdentity matches the int key in _rECORD_NO, which the id methods below copy to
            // and from.
            System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // The field array, key type, null base and factory are registered together for this
            // type.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.GIFT_CERTIFICATE), keyType, fields, baseType, OpenAccessEnhancedCreateInstance);
            // This is the only assignment to the slot count, and it equals the length of the
            // fields array.
            GIFT_CERTIFICATE.OpenAccessEnhancedSlotCount = 20;
        }
        
        /// <summary>
        /// Returns 20, since the inherited count adds 0. This must equal the number of registered
        /// fields and switch cases.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 20 + GIFT_CERTIFICATE.OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Always throws. With a single-field IntIdentity key, ids are built by
        /// OpenAccessEnhancedNewObjectIdInstance rather than filled from the object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Sets the local key from an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException if the id is not an IntIdentity, and a null id
            // makes the next line throw.
            Telerik.OpenAccess.RT.OID.IntIdentity singleKeyValue = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Writes the field directly instead of through the RECORD_NO setter, so the
            // StateManager is not told about this key assignment.
            this._rECORD_NO = singleKeyValue.getKey();
        }
        
        /// <summary>
        /// Builds an id from the current key. For an object not yet keyed, the id carries 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.GIFT_CERTIFICATE), this._rECORD_NO);
        }
        
        /// <summary>
        /// Builds the id from a string form instead of the local key; this object's fields are not
        /// read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.GIFT_CERTIFICATE), idString);
        }
        
        /// <summary>
        /// Creates a managed copy of this type for the given StateManager and id. The steps must
        /// run in this order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            global::Belsatra.GIFT_CERTIFICATE instance = new global::Belsatra.GIFT_CERTIFICATE();
            // The StateManager is attached first, because OpenAccessEnhancedReplaceFlags returns
            // without changing anything when none is attached.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags are read only after attachment, so the accessors of the new instance route
            // through the StateManager as soon as flags are nonzero.
            instance.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, directly into _rECORD_NO, so the new instance's RECORD_NO
            // reflects the given id.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Same as the overload above but without an id, so the new instance keeps RECORD_NO 0 and
        /// would pass ValidateInsert's key test.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::Belsatra.GIFT_CERTIFICATE instance = new global::Belsatra.GIFT_CERTIFICATE();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
