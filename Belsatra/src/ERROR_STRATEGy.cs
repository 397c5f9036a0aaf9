/*
 * Maps one ERROR_STRATEGy record onto the Telerik OpenAccess runtime as twenty-four persistent
 * slots: twenty-two scalar columns and two lists of ERROR_STRATEGY_INTERFACE, numbered 0 to 23 in
 * alphabetical order of their backing field names. Each public property forwards to a static
 * get/set pair. That pair either uses the backing field directly or, once a state manager is
 * attached and the flags allow it, passes the read or write to that manager with the slot number.
 * The runtime drives the object the other way through ReplaceField and ProvideField, which switch
 * on the same numbers, and through NewInstance, which attaches a manager, copies the flags and
 * then the key. Validate, ValidateUpdate and ValidateInsert are checks for callers, and they read
 * only CODE, RECORD_NO and IsModified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Telerik.OpenAccess;
using Belsatra.Model;


namespace Belsatra 
{
    /// <summary>
    /// Implements the OpenAccess PersistenceCapable contract itself. Every persistent read and
    /// write goes through the static OpenAccessEnhancedGet_/Set_ methods below, so the backing
    /// fields must never be assigned directly from outside those methods, ReplaceField and the key
    /// copy. Otherwise the state manager would not see the change.
    /// </summary>
    public class ERROR_STRATEGy : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        
        #region Persistent Fields

        /// <summary>
        /// Integer key of the record and the only value placed in the IntIdentity object id. It is
        /// slot 16, and it is the only registry entry whose first flag is true.
        /// </summary>
        private int _rECORD_NO;
        
        /// <summary>
        /// Slot 2. Validate rejects the object when this is null, empty or only whitespace, so it
        /// must be filled before ValidateInsert or ValidateUpdate is called.
        /// </summary>
        private string _cODE;
        /// <summary>
        /// This and the following short columns have no range check anywhere in this class. Any
        /// short value is stored, or handed to the state manager, unchanged, and their meaning is
        /// left to the code that reads them.
        /// </summary>
        private short _iS_DEFAULT;
        private short _iS_STANDARD;
        private short _oRIGIN;
        private short _iDENTIFICATION_TYPE;
        private string _sTART_CODE;
        
        private string _eND_CODE;
        private string _iDENTIFICATION_DESCRIPTION;
        private short _aPPLY_ALL_ERRORS;
        private short _aPPLY_ALL_INTERFACES;
        /// <summary>
        /// Slot 9. A plain int with no bounds check; zero and negative values are accepted by every
        /// validation method here.
        /// </summary>
        private int _fREQUENCY;
        private short _sEND_EMAIL_HOTEL;
        private short _sEND_EMAIL_SUPPORT;
        private short _sEND_ALERT_BELSATRA;
        private short _lOG_ERROR;
        /// <summary>
        /// The creation and update audit columns are never filled in by this class: the constructor
        /// leaves CREATED_BY at 0 and both created DateTime values at DateTime.MinValue until a
        /// caller or the state manager sets them.
        /// </summary>
        private int _cREATED_BY;
        private System.DateTime _cREATED_DATE;
        private System.DateTime _cREATED_TIME;
        /// <summary>
        /// The UPDATED_ columns are nullable and use the GetNullableField/SetNullableField manager
        /// calls, so null is a valid stored value for them, unlike the CREATED_ columns.
        /// </summary>
        private System.Nullable<int> _uPDATED_BY;
        private System.Nullable<System.DateTime> _uPDATED_DATE;
        private System.Nullable<System.DateTime> _uPDATED_TIME;
        
        #endregion
        
        #region Relation fields

        /// <summary>
        /// Relation slot 7. It starts as an empty List, so on a new, unmanaged object the relation
        /// property returns an empty list rather than null.
        /// </summary>
        private IList<ERROR_STRATEGY_INTERFACE> _eRROR_STRATEGY_INTERFACEs = new List<ERROR_STRATEGY_INTERFACE>();
        /// <summary>
        /// Relation slot 8. It has the same element type as slot 7 but is kept, registered and
        /// replaced as a separate slot; items added to one list do not appear in the other.
        /// </summary>
        private IList<ERROR_STRATEGY_INTERFACE> _eRROR_STRATEGY_INTERFACEs1 = new List<ERROR_STRATEGY_INTERFACE>();
        
        #endregion
        /// <summary>
        /// Not registered as a persistent slot, so it is neither saved nor reloaded. The
        /// constructor sets it to false, and none of the property setters in this class change it,
        /// so a caller must set it before ValidateUpdate can return true.
        /// </summary>
        public bool IsModified { get; set; }
        /// <summary>
        /// A plain auto-property that is not among the registered slots, so its value is not
        /// persisted or restored by the state manager.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }
        
        #region Constructor
        
        /// <summary>
        /// Runs for every instance, including those created by the runtime through
        /// OpenAccessEnhancedCreateInstance and NewInstance. Those paths therefore also start with
        /// IsModified false.
        /// </summary>
        public ERROR_STRATEGy()
        {
            // Explicit false keeps ValidateUpdate returning false for an object that no caller has
            // marked as changed.
            IsModified = false;
        }
        
        #endregion
        
        #region Business Methods

        /// <summary>
        /// Shared field check used by both ValidateUpdate and ValidateInsert. It returns false
        /// rather than throwing, and it reads both values through the properties, so a managed
        /// object may ask the state manager for CODE.
        /// </summary>
        public bool Validate()
        {
            // Example: RECORD_NO 0 with CODE "A1" passes; RECORD_NO -1 fails; RECORD_NO 5 with
            // CODE "  " fails. Zero is allowed here because a record that is not yet inserted has
            // no key.
            if (RECORD_NO<0 || String.IsNullOrWhiteSpace(CODE))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true only for an object that a caller has marked as modified, that already has a
        /// nonzero key, and that passes Validate. It never throws.
        /// </summary>
        public bool ValidateUpdate()
        {
            // Checked before Validate so that an unmodified or keyless object is refused without
            // reading CODE. Example: IsModified true and RECORD_NO 0 gives false.
            if (IsModified == false || RECORD_NO == 0)
            {
                return false;
            }
            // Reached only with a nonzero key, so the RECORD_NO < 0 branch inside Validate matters
            // here only for negative keys.
            if (!Validate())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses three outcomes: a nonzero key returns false (not an insert candidate), key 0 with
        /// valid fields returns true, and key 0 with invalid fields throws. Callers must therefore
        /// handle an exception as well as a false result.
        /// </summary>
        public bool ValidateInsert()
        {
            // A key of exactly 0 marks the object as new; both positive and negative keys fall
            // through to return false without calling Validate.
            if (RECORD_NO == 0)
            {
                if (Validate())
                {
                    return true;
                }
                // With RECORD_NO already 0, the only way to reach this throw is a null or blank
                // CODE.
                throw new Exception("Some fields are incorrect, can't insert ERROR_STRATEGIES object.");
            }
            // Example: RECORD_NO 7 returns false here even when CODE is blank, because no field
            // check is made.
            return false;
        }
        #endregion

        #region Persistent Properties
    
        /// <summary>
        /// Key property, slot 16. Unlike the other scalars, its getter never consults the state
        /// manager or the flags.
        /// </summary>
        public virtual int RECORD_NO
        {
            get
            {
                // Always returns the local field, so the value reflects only what the setter,
                // ReplaceField or CopyKeyFieldsFromObjectId last wrote.
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set
            {
                // When a manager is attached, the setter routes the new key through SetField and
                // does not write the field itself.
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }

        /// <summary>
        /// Slot 2; it reads and writes through the string variants of the state manager calls.
        /// </summary>
        public virtual string CODE
        {
            get
            {
                return OpenAccessEnhancedGet_cODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_cODE(this, value);
            }
        }
        /// <summary>
        /// Slot 12. Like the other short, int, DateTime and nullable columns, it reads through the
        /// manager only when the flags are positive and the slot is not yet loaded.
        /// </summary>
        public virtual short IS_DEFAULT
        {
            get
            {
                return OpenAccessEnhancedGet_iS_DEFAULT(this);
            }
            set
            {
                OpenAccessEnhancedSet_iS_DEFAULT(this, value);
            }
        }
        /// <summary>
        /// Slot 13, using the same gated access pattern as the other short columns.
        /// </summary>
        public virtual short IS_STANDARD
        {
            get
            {
                return OpenAccessEnhancedGet_iS_STANDARD(this);
            }
            set
            {
                OpenAccessEnhancedSet_iS_STANDARD(this, value);
            }
        }
        /// <summary>
        /// Slot 15; its backing field is declared third among the persistent fields but numbered by
        /// name order.
        /// </summary>
        public virtual short ORIGIN
        {
            get
            {
                return OpenAccessEnhancedGet_oRIGIN(this);
            }
            set
            {
                OpenAccessEnhancedSet_oRIGIN(this, value);
            }
        }
        /// <summary>
        /// Slot 11, which sits just after IDENTIFICATION_DESCRIPTION (slot 10) in the alphabetical
        /// numbering.
        /// </summary>
        public virtual short IDENTIFICATION_TYPE
        {
            get
            {
                return OpenAccessEnhancedGet_iDENTIFICATION_TYPE(this);
            }
            set
            {
                OpenAccessEnhancedSet_iDENTIFICATION_TYPE(this, value);
            }
        }
        /// <summary>
        /// Slot 20; it is a string, so it uses GetStringField and SetStringField.
        /// </summary>
        public virtual string START_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_sTART_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_sTART_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 6; it is a string and uses the string manager calls.
        /// </summary>
        public virtual string END_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_eND_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_eND_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 10; it is a string and uses the string manager calls.
        /// </summary>
        public virtual string IDENTIFICATION_DESCRIPTION
        {
            get
            {
                return OpenAccessEnhancedGet_iDENTIFICATION_DESCRIPTION(this);
            }
            set
            {
                OpenAccessEnhancedSet_iDENTIFICATION_DESCRIPTION(this, value);
            }
        }
        
        /// <summary>
        /// Slot 0: the first name in alphabetical order, so its field number equals the inherited
        /// field count, which is 0.
        /// </summary>
        public virtual short APPLY_ALL_ERRORS
        {
            get
            {
                return OpenAccessEnhancedGet_aPPLY_ALL_ERRORS(this);
            }
            set
            {
                OpenAccessEnhancedSet_aPPLY_ALL_ERRORS(this, value);
            }
        }
        
        /// <summary>
        /// Slot 1, the second name in the alphabetical numbering.
        /// </summary>
        public virtual short APPLY_ALL_INTERFACES
        {
            get
            {
                return OpenAccessEnhancedGet_aPPLY_ALL_INTERFACES(this);
            }
            set
            {
                OpenAccessEnhancedSet_aPPLY_ALL_INTERFACES(this, value);
            }
        }

        /// <summary>
        /// Slot 9, read and written as an int.
        /// </summary>
        public virtual int FREQUENCY
        {
            get
            {
                return OpenAccessEnhancedGet_fREQUENCY(this);
            }
            set
            {
                OpenAccessEnhancedSet_fREQUENCY(this, value);
            }
        }
        
        /// <summary>
        /// Slot 18; SEND_EMAIL_HOTEL sorts before SEND_EMAIL_SUPPORT (19) and after
        /// SEND_ALERT_BELSATRA (17).
        /// </summary>
        public virtual short SEND_EMAIL_HOTEL
        {
            get
            {
                return OpenAccessEnhancedGet_sEND_EMAIL_HOTEL(this);
            }
            set
            {
                OpenAccessEnhancedSet_sEND_EMAIL_HOTEL(this, value);
            }
        }
        
        /// <summary>
        /// Slot 19, using the same gated short access.
        /// </summary>
        public virtual short SEND_EMAIL_SUPPORT
        {
            get
            {
                return OpenAccessEnhancedGet_sEND_EMAIL_SUPPORT(this);
            }
            set
            {
                OpenAccessEnhancedSet_sEND_EMAIL_SUPPORT(this, value);
            }
        }
        
        /// <summary>
        /// Slot 17, using the same gated short access.
        /// </summary>
        public virtual short SEND_ALERT_BELSATRA
        {
            get
            {
                return OpenAccessEnhancedGet_sEND_ALERT_BELSATRA(this);
            }
            set
            {
                OpenAccessEnhancedSet_sEND_ALERT_BELSATRA(this, value);
            }
        }

        /// <summary>
        /// Slot 14, using the same gated short access.
        /// </summary>
        public virtual short LOG_ERROR
        {
            get
            {
                return OpenAccessEnhancedGet_lOG_ERROR(this);
            }
            set
            {
                OpenAccessEnhancedSet_lOG_ERROR(this, value);
            }
        }
        
        /// <summary>
        /// Slot 3, read and written as an int with no check on its value.
        /// </summary>
        public virtual int CREATED_BY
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
        /// Slot 4, a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public virtual System.DateTime CREATED_DATE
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
        /// Slot 5, a separate DateTime slot alongside CREATED_DATE; each is read and written
        /// independently.
        /// </summary>
        public virtual System.DateTime CREATED_TIME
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
        /// Slot 21, a nullable int that uses the nullable manager calls.
        /// </summary>
        public virtual System.Nullable<int> UPDATED_BY
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATED_BY(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATED_BY(this, value);
            }
        }
        
        /// <summary>
        /// Slot 22, a nullable DateTime.
        /// </summary>
        public virtual System.Nullable<System.DateTime> UPDATED_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATED_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATED_DATE(this, value);
            }
        }
        
        /// <summary>
        /// Slot 23, the last slot; its number plus one equals the count of 24 returned by
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        public virtual System.Nullable<System.DateTime> UPDATED_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATED_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATED_TIME(this, value);
            }
        }
        
        #endregion

        #region Relation Properties

        /// <summary>
        /// Read-only: callers change the relation by editing the returned list, not by replacing
        /// it. The getter asks the manager whenever one is attached, regardless of the flags.
        /// </summary>
        public virtual IList<ERROR_STRATEGY_INTERFACE> ERROR_STRATEGY_INTERFACEs
        {
            get
            {
                return OpenAccessEnhancedGet_eRROR_STRATEGY_INTERFACEs(this);
            }
        }

        /// <summary>
        /// Read-only view of relation slot 8, with the same rules as slot 7.
        /// </summary>
        public virtual IList<ERROR_STRATEGY_INTERFACE> ERROR_STRATEGY_INTERFACEs1
        {
            get
            {
                return OpenAccessEnhancedGet_eRROR_STRATEGY_INTERFACEs1(this);
            }
        }

        #endregion
        
        #region IPersistenceCapable implementation
    
        /// <summary>
        /// This and the other status queries return false, or null, when no state manager is
        /// attached. A freshly constructed object therefore reports itself as not persistent, not
        /// new, not dirty and not deleted until the runtime attaches a manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
    
        /// <summary>
        /// With a manager attached, the answer comes from StateManager.IsTransactional for this
        /// instance; without one, false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
    
        /// <summary>
        /// Asks the manager whether this instance is new. Without a manager it is false, even for
        /// an object that a caller plans to insert.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
    
        /// <summary>
        /// fieldName is passed straight to the manager; without a manager every name, including an
        /// unknown one, reports false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Without a manager the object reports as not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
    
        /// <summary>
        /// Silently does nothing without a manager, so marking a detached object dirty has no
        /// lasting effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
    
        /// <summary>
        /// Returns null for an object not attached to a manager, so callers must null-check before
        /// using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
    
        /// <summary>
        /// Returns null without a manager. Otherwise the manager supplies the id, which for this
        /// type is an IntIdentity built around RECORD_NO.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #endregion
        #region OpenAccessWeavingProperties
        
        /// <summary>
        /// A number of fields inherited from base persistent types.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
        /// <summary>
        /// The StateManager that is controlling this instance.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// A bit map of state flags.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
    
        /// <summary>
        /// The number of persisted members in this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
    
    
        /// <summary>
        /// Template for every scalar getter except RECORD_NO. It returns the backing field unless
        /// the flags are positive, a manager is attached and the slot is reported as not loaded; in
        /// that case it returns whatever the manager gives back for the slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_aPPLY_ALL_ERRORS(ERROR_STRATEGy owner)
        {
            // Tests for strictly positive flags. A zero flag value, as on a new object or after
            // deserialization clears the non-serialized flags, reads the plain field without
            // touching the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    // Slot number = position in the alphabetical list + inherited field count.
                    // Here 0 + 0 = 0; every accessor, ReplaceField, ProvideField and the registry
                    // array must use the same number for a given field.
                    int fieldNo = (0 + inheritedFields);
                    // The manager is consulted only for slots it says are not loaded; loaded slots
                    // are served from the local field.
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        // The current field value is passed with the request, and the manager's
                        // return value becomes the result; this getter does not assign it back to
                        // the field.
                        return mgr.GetField(owner, fieldNo, owner._aPPLY_ALL_ERRORS);
                    }
                }
            }
            // Reached when the flags are not positive, no manager is attached, or the slot is
            // loaded.
            return owner._aPPLY_ALL_ERRORS;
        }
    
        /// <summary>
        /// Template for every scalar setter except RECORD_NO. With nonzero flags and a manager, the
        /// write goes to SetField and the local field is not assigned here; otherwise the field is
        /// set directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPPLY_ALL_ERRORS(ERROR_STRATEGy owner, short value)
        {
            // Tests for nonzero flags, not positive ones as the getter does. Negative flags
            // therefore send writes through the manager while reads still use the local field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    // Passes both the current value and the new value, so the manager sees the
                    // change from old to new for this slot.
                    mgr.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._aPPLY_ALL_ERRORS, value);
                    return;
                }
            }
            // Direct assignment used for unmanaged objects or zero flags; no dirty tracking
            // happens on this path.
            owner._aPPLY_ALL_ERRORS = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_aPPLY_ALL_INTERFACES(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (1 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._aPPLY_ALL_INTERFACES);
                    }
                }
            }
            return owner._aPPLY_ALL_INTERFACES;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPPLY_ALL_INTERFACES(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._aPPLY_ALL_INTERFACES, value);
                    return;
                }
            }
            owner._aPPLY_ALL_INTERFACES = value;
        }
    
        /// <summary>
        /// String slot 2 uses the same gate as the other scalars but calls GetStringField instead
        /// of the generic GetField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cODE(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (2 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetStringField(owner, fieldNo, owner._cODE);
                    }
                }
            }
            return owner._cODE;
        }
    
        /// <summary>
        /// Setter for slot 2; like the getter, it uses the string-specific manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cODE(ERROR_STRATEGy owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._cODE, value);
                    return;
                }
            }
            owner._cODE = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cREATED_BY(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (3 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._cREATED_BY);
                    }
                }
            }
            return owner._cREATED_BY;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(ERROR_STRATEGy owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._cREATED_BY, value);
                    return;
                }
            }
            owner._cREATED_BY = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_cREATED_DATE(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (4 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._cREATED_DATE);
                    }
                }
            }
            return owner._cREATED_DATE;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(ERROR_STRATEGy owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_cREATED_TIME(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (5 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._cREATED_TIME);
                    }
                }
            }
            return owner._cREATED_TIME;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(ERROR_STRATEGy owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eND_CODE(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (6 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetStringField(owner, fieldNo, owner._eND_CODE);
                    }
                }
            }
            return owner._eND_CODE;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_CODE(ERROR_STRATEGy owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetStringField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._eND_CODE, value);
                    return;
                }
            }
            owner._eND_CODE = value;
        }
    
        /// <summary>
        /// Relation getters skip the flag test: whenever a manager is attached and slot 7 is not
        /// loaded, the list comes from the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE> OpenAccessEnhancedGet_eRROR_STRATEGY_INTERFACEs(ERROR_STRATEGy owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
            if (mgr != null)
            {
                int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                int fieldNo = (7 + inheritedFields);
                if (!mgr.IsLoaded(owner, fieldNo))
                {
                    // The manager returns object, so the result is cast to IList of
                    // ERROR_STRATEGY_INTERFACE; anything else stored in this slot would raise
                    // InvalidCastException here.
                    return ((System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE>)(mgr.GetObjectField(owner, fieldNo, owner._eRROR_STRATEGY_INTERFACEs)));
                }
            }
            return owner._eRROR_STRATEGY_INTERFACEs;
        }
    
        /// <summary>
        /// Relation setters also ignore the flags and defer to the manager whenever one is
        /// attached. The public property exposes no setter, so this path serves the runtime and any
        /// direct caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eRROR_STRATEGY_INTERFACEs(ERROR_STRATEGy owner, System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
            if (mgr != null)
            {
                mgr.SetObjectField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._eRROR_STRATEGY_INTERFACEs, value);
                return;
            }
            owner._eRROR_STRATEGY_INTERFACEs = value;
        }
    
        /// <summary>
        /// Same logic as slot 7 but with field number 8 and the second list.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE> OpenAccessEnhancedGet_eRROR_STRATEGY_INTERFACEs1(ERROR_STRATEGy owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
            if (mgr != null)
            {
                int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                int fieldNo = (8 + inheritedFields);
                if (!mgr.IsLoaded(owner, fieldNo))
                {
                    return ((System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE>)(mgr.GetObjectField(owner, fieldNo, owner._eRROR_STRATEGY_INTERFACEs1)));
                }
            }
            return owner._eRROR_STRATEGY_INTERFACEs1;
        }
    
        /// <summary>
        /// Setter for slot 8; it mirrors the slot 7 setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eRROR_STRATEGY_INTERFACEs1(ERROR_STRATEGy owner, System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
            if (mgr != null)
            {
                mgr.SetObjectField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._eRROR_STRATEGY_INTERFACEs1, value);
                return;
            }
            owner._eRROR_STRATEGY_INTERFACEs1 = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_fREQUENCY(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (9 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._fREQUENCY);
                    }
                }
            }
            return owner._fREQUENCY;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fREQUENCY(ERROR_STRATEGy owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._fREQUENCY, value);
                    return;
                }
            }
            owner._fREQUENCY = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iDENTIFICATION_DESCRIPTION(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (10 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetStringField(owner, fieldNo, owner._iDENTIFICATION_DESCRIPTION);
                    }
                }
            }
            return owner._iDENTIFICATION_DESCRIPTION;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iDENTIFICATION_DESCRIPTION(ERROR_STRATEGy owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetStringField(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._iDENTIFICATION_DESCRIPTION, value);
                    return;
                }
            }
            owner._iDENTIFICATION_DESCRIPTION = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iDENTIFICATION_TYPE(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (11 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._iDENTIFICATION_TYPE);
                    }
                }
            }
            return owner._iDENTIFICATION_TYPE;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iDENTIFICATION_TYPE(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._iDENTIFICATION_TYPE, value);
                    return;
                }
            }
            owner._iDENTIFICATION_TYPE = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iS_DEFAULT(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (12 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._iS_DEFAULT);
                    }
                }
            }
            return owner._iS_DEFAULT;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_DEFAULT(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._iS_DEFAULT, value);
                    return;
                }
            }
            owner._iS_DEFAULT = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iS_STANDARD(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (13 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._iS_STANDARD);
                    }
                }
            }
            return owner._iS_STANDARD;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_STANDARD(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._iS_STANDARD, value);
                    return;
                }
            }
            owner._iS_STANDARD = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_lOG_ERROR(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (14 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._lOG_ERROR);
                    }
                }
            }
            return owner._lOG_ERROR;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lOG_ERROR(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (14 + OpenAccessEnhancedInheritedFieldCount), owner._lOG_ERROR, value);
                    return;
                }
            }
            owner._lOG_ERROR = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_oRIGIN(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (15 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._oRIGIN);
                    }
                }
            }
            return owner._oRIGIN;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oRIGIN(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (15 + OpenAccessEnhancedInheritedFieldCount), owner._oRIGIN, value);
                    return;
                }
            }
            owner._oRIGIN = value;
        }
    
        /// <summary>
        /// Returns the key field with no manager call, so reading RECORD_NO never triggers a fetch
        /// for that slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(ERROR_STRATEGy owner)
        {
            return owner._rECORD_NO;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(ERROR_STRATEGy owner, int value)
        {
            // The key setter checks only for a manager, not the flags. Any write on a managed
            // object, even with zero flags, goes through SetField for slot 16.
            Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
            if (mgr != null)
            {
                mgr.SetField(owner, (16 + OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sEND_ALERT_BELSATRA(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (17 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._sEND_ALERT_BELSATRA);
                    }
                }
            }
            return owner._sEND_ALERT_BELSATRA;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sEND_ALERT_BELSATRA(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (17 + OpenAccessEnhancedInheritedFieldCount), owner._sEND_ALERT_BELSATRA, value);
                    return;
                }
            }
            owner._sEND_ALERT_BELSATRA = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sEND_EMAIL_HOTEL(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (18 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._sEND_EMAIL_HOTEL);
                    }
                }
            }
            return owner._sEND_EMAIL_HOTEL;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sEND_EMAIL_HOTEL(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (18 + OpenAccessEnhancedInheritedFieldCount), owner._sEND_EMAIL_HOTEL, value);
                    return;
                }
            }
            owner._sEND_EMAIL_HOTEL = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sEND_EMAIL_SUPPORT(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (19 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetField(owner, fieldNo, owner._sEND_EMAIL_SUPPORT);
                    }
                }
            }
            return owner._sEND_EMAIL_SUPPORT;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sEND_EMAIL_SUPPORT(ERROR_STRATEGy owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetField(owner, (19 + OpenAccessEnhancedInheritedFieldCount), owner._sEND_EMAIL_SUPPORT, value);
                    return;
                }
            }
            owner._sEND_EMAIL_SUPPORT = value;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sTART_CODE(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (20 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetStringField(owner, fieldNo, owner._sTART_CODE);
                    }
                }
            }
            return owner._sTART_CODE;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CODE(ERROR_STRATEGy owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetStringField(owner, (20 + OpenAccessEnhancedInheritedFieldCount), owner._sTART_CODE, value);
                    return;
                }
            }
            owner._sTART_CODE = value;
        }
    
        /// <summary>
        /// Nullable slot 21 uses GetNullableField, so a null stored value is passed through rather
        /// than being converted to 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATED_BY(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (21 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetNullableField(owner, fieldNo, owner._uPDATED_BY);
                    }
                }
            }
            return owner._uPDATED_BY;
        }
    
        /// <summary>
        /// Uses SetNullableField for slot 21, so assigning null goes through the manager like any
        /// other value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_BY(ERROR_STRATEGy owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetNullableField(owner, (21 + OpenAccessEnhancedInheritedFieldCount), owner._uPDATED_BY, value);
                    return;
                }
            }
            owner._uPDATED_BY = value;
        }
    
        /// <summary>
        /// Nullable DateTime slot 22; it follows the same gated read as the other nullable columns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATED_DATE(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (22 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetNullableField(owner, fieldNo, owner._uPDATED_DATE);
                    }
                }
            }
            return owner._uPDATED_DATE;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_DATE(ERROR_STRATEGy owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetNullableField(owner, (22 + OpenAccessEnhancedInheritedFieldCount), owner._uPDATED_DATE, value);
                    return;
                }
            }
            owner._uPDATED_DATE = value;
        }
    
        /// <summary>
        /// Nullable DateTime slot 23, read through the same gated nullable path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATED_TIME(ERROR_STRATEGy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
                    int fieldNo = (23 + inheritedFields);
                    if (!mgr.IsLoaded(owner, fieldNo))
                    {
                        return mgr.GetNullableField(owner, fieldNo, owner._uPDATED_TIME);
                    }
                }
            }
            return owner._uPDATED_TIME;
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_TIME(ERROR_STRATEGy owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = owner.OpenAccessEnhancedStateManager;
                if (mgr != null)
                {
                    mgr.SetNullableField(owner, (23 + OpenAccessEnhancedInheritedFieldCount), owner._uPDATED_TIME, value);
                    return;
                }
            }
            owner._uPDATED_TIME = value;
        }
    
    
        /// <summary>
        /// Attaches or swaps the manager. An object with no manager simply takes the new one, while
        /// an already managed object asks its current manager to produce the replacement.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The value stored is whatever ReplacingStateManager returns, which need not be the
            // stateManager argument that was passed in.
            if (this.OpenAccessEnhancedStateManager != null) this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else this.OpenAccessEnhancedStateManager = stateManager;
        }
    
        /// <summary>
        /// Called by the runtime to overwrite one backing field with a value taken from the
        /// manager. It writes the field directly, so no setter or dirty marking runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
            // Subtracts the inherited field count, which is 0 here, so each case label is the slot
            // number itself. Example: field 16 lands on case 16 and sets _rECORD_NO.
            switch (fieldNumber - inheritedFields)
            {
                case 0:
                    // No null check on the manager in this method, so calling it on an unmanaged
                    // object raises NullReferenceException.
                    this._aPPLY_ALL_ERRORS = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 1:
                    this._aPPLY_ALL_INTERFACES = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 2:
                    this._cODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;
                case 5:
                    this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;
                case 6:
                    this._eND_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 7:
                    // Relation slots come back as object and are cast to the list type before they
                    // are stored.
                    this._eRROR_STRATEGY_INTERFACEs = ((System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 8:
                    this._eRROR_STRATEGY_INTERFACEs1 = ((System.Collections.Generic.IList<ERROR_STRATEGY_INTERFACE>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 9:
                    this._fREQUENCY = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 10:
                    this._iDENTIFICATION_DESCRIPTION = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 11:
                    this._iDENTIFICATION_TYPE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 12:
                    this._iS_DEFAULT = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 13:
                    this._iS_STANDARD = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 14:
                    this._lOG_ERROR = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 15:
                    this._oRIGIN = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 16:
                    // The key can be replaced this way as well as through
                    // CopyKeyFieldsFromObjectId; both bypass the RECORD_NO setter.
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 17:
                    this._sEND_ALERT_BELSATRA = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 18:
                    this._sEND_EMAIL_HOTEL = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 19:
                    this._sEND_EMAIL_SUPPORT = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 20:
                    this._sTART_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 21:
                    this._uPDATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 22:
                    this._uPDATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 23:
                    this._uPDATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
            }
            // Any number outside 0 to 23 (after subtracting the inherited count) ends here, for
            // example 24 or -1.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    
        /// <summary>
        /// Reverse of ReplaceField: hands the current value of one backing field to the manager,
        /// reading the field directly so no getter or lazy fetch is involved.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
            // Uses the same offset arithmetic and case numbers as ReplaceField; the two switches
            // must stay aligned slot by slot.
            switch (fieldNumber - inheritedFields)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._aPPLY_ALL_ERRORS);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._aPPLY_ALL_INTERFACES);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cODE);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cREATED_BY);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eND_CODE);
                    return;
                case 7:
                    // The list reference itself is handed over for relation slots, not a copy made
                    // by this class.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._eRROR_STRATEGY_INTERFACEs);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._eRROR_STRATEGY_INTERFACEs1);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._fREQUENCY);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iDENTIFICATION_DESCRIPTION);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iDENTIFICATION_TYPE);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iS_DEFAULT);
                    return;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iS_STANDARD);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._lOG_ERROR);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._oRIGIN);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    return;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sEND_ALERT_BELSATRA);
                    return;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sEND_EMAIL_HOTEL);
                    return;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sEND_EMAIL_SUPPORT);
                    return;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sTART_CODE);
                    return;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATED_BY);
                    return;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATED_DATE);
                    return;
                case 23:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATED_TIME);
                    return;
            }
            // Out-of-range numbers throw here, with the same rule as ReplaceField.
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
    
        /// <summary>
        /// Gives an attached manager a chance to act before this object is serialized; without a
        /// manager it does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
    
        /// <summary>
        /// Copies the manager's flag value into OpenAccessEnhancedFlags, which in turn decides
        /// whether the scalar accessors consult the manager. With no manager the flags keep their
        /// current value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
    
        /// <summary>
        /// Replaces each listed slot in array order. An empty array is a no-op, a null array throws
        /// on Length, and any invalid entry throws after the earlier slots are already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i0 = 0; (i0 < fieldNumbers.Length); i0 = (i0 + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i0]);
            }
        }
    
        /// <summary>
        /// Provides each listed slot in order; an invalid entry stops the loop with the exception
        /// from ProvideField, after the earlier slots are already provided.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i0 = 0; (i0 < fieldNumbers.Length); i0 = (i0 + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i0]);
            }
        }
    
        /// <summary>
        /// Factory handed to the registry so the runtime can build instances through the public
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ERROR_STRATEGy();
        }
    
        /// <summary>
        /// Runs once per type before first use. It sets the static counts, describes all 24 slots
        /// by reflection and registers the type with IntIdentity as its id type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ERROR_STRATEGy()
        {
            // No persistent base type, so every slot number equals its local case number.
            OpenAccessEnhancedInheritedFieldCount = 0;
            // Matches the 24 entries in fieldInfos and the 24 cases in each switch.
            OpenAccessEnhancedSlotCount = 24;
            // Array index is the slot number: entry i must describe the field that case i of
            // ReplaceField and ProvideField handles.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[24];
            // Each entry finds a private instance field by its exact name through reflection.
            // Renaming a backing field without updating its string here gives GetField a null
            // result for that entry.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_aPPLY_ALL_ERRORS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "APPLY_ALL_ERRORS");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_aPPLY_ALL_INTERFACES", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "APPLY_ALL_INTERFACES");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_cODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CODE");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_cREATED_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_BY");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_cREATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_cREATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_TIME");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_eND_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "END_CODE");
            // The two relation entries are the only ones whose second flag is false; every scalar
            // column except RECORD_NO has it true.
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_eRROR_STRATEGY_INTERFACEs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ERROR_STRATEGY_INTERFACEs");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_eRROR_STRATEGY_INTERFACEs1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ERROR_STRATEGY_INTERFACEs1");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_fREQUENCY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FREQUENCY");
            fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_iDENTIFICATION_DESCRIPTION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IDENTIFICATION_DESCRIPTION");
            fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_iDENTIFICATION_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IDENTIFICATION_TYPE");
            fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_iS_DEFAULT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IS_DEFAULT");
            fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_iS_STANDARD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IS_STANDARD");
            fieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_lOG_ERROR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LOG_ERROR");
            fieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_oRIGIN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ORIGIN");
            // The key entry: it is the only one with the first flag true, and it is the field
            // copied into and out of the IntIdentity id.
            fieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            fieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_sEND_ALERT_BELSATRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SEND_ALERT_BELSATRA");
            fieldInfos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_sEND_EMAIL_HOTEL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SEND_EMAIL_HOTEL");
            fieldInfos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_sEND_EMAIL_SUPPORT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SEND_EMAIL_SUPPORT");
            fieldInfos[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_sTART_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "START_CODE");
            fieldInfos[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_uPDATED_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_BY");
            fieldInfos[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_uPDATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_DATE");
            fieldInfos[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ERROR_STRATEGy).GetField("_uPDATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_TIME");
            // A null base type registers this class as the root of its own hierarchy, consistent
            // with an inherited field count of 0.
            System.Type baseType = null;
            // IntIdentity is the id class that NewObjectIdInstance and CopyKeyFieldsFromObjectId
            // build and cast to.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, id type, field descriptions, base type and factory together, so
            // the runtime can create and describe instances without knowing this class directly.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ERROR_STRATEGy), idType, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ERROR_STRATEGy.OpenAccessEnhancedCreateInstance));
        }
    
        /// <summary>
        /// Returns 24 + 0 = 24, the total number of slots the manager tracks for this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 24 + OpenAccessEnhancedInheritedFieldCount;
        }
    
    
        /// <summary>
        /// Always throws, for any id, including null; copying key fields into an existing id is not
        /// supported for this single-field IntIdentity key.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
    
        /// <summary>
        /// Reads the integer key from the id and writes it straight into _rECORD_NO, bypassing the
        /// setter so the manager is not told about a change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // An id of any other type raises InvalidCastException, and a null id leads to
            // NullReferenceException on getKey.
            Telerik.OpenAccess.RT.OID.IntIdentity oid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._rECORD_NO = oid.getKey();
        }
    
        /// <summary>
        /// Builds a new id from the current key field. Example: RECORD_NO 42 gives an IntIdentity
        /// for this type with key 42, and RECORD_NO 0 gives key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ERROR_STRATEGy), this._rECORD_NO);
        }
    
        /// <summary>
        /// Builds the id from its string form through the IntIdentity constructor; this class does
        /// no parsing or checking of idString.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ERROR_STRATEGy), idString);
        }
    
        /// <summary>
        /// Runtime factory for an existing record. It builds a blank object and then prepares it in
        /// a fixed order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            ERROR_STRATEGy obj = new ERROR_STRATEGy();
            // The manager must be attached first, because ReplaceFlags reads the flags from it and
            // returns early without one.
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Copying the flags before the key means the scalar accessors already follow the
            // manager's rules by the time the object is returned.
            obj.OpenAccessEnhancedReplaceFlags();
            // The key is set last and directly from the id, so RECORD_NO reads correctly even
            // though no other slot has been loaded yet.
            obj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return obj;
        }
    
        /// <summary>
        /// Same as the overload above but with no id, so RECORD_NO stays 0 until the runtime sets
        /// the key by another route.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            ERROR_STRATEGy obj = new ERROR_STRATEGy();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags are copied after the manager is attached; without a manager they remain 0 and
            // every accessor uses the plain fields.
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }
    
        #endregion
    }
}
