/*
 * Holds one persistent record (a number, EXPIRY, HOLDER, TOKEN_ID, CRYPTED_NUMBER, a company
 * number and created/updated stamps) and lets the Telerik OpenAccess runtime track it. Callers set
 * the public properties, then call ValidateInsert or ValidateUpdate. Both run Validate, which
 * checks the required fields and stamps the created or updated date and time from the database
 * server. Each persisted property reads and writes through a static accessor pair that consults
 * the attached state manager, so that manager can supply fields not yet loaded and record changes;
 * with no state manager the accessors use the private fields. The runtime attaches a state
 * manager, sets flags and exchanges field values by slot number through the Replace and Provide
 * methods, using the slot table the static constructor registers.
 */
using System;
using Telerik.OpenAccess;

namespace Belsatra
{
    /// <summary>
    /// Implements PersistenceCapable so the OpenAccess runtime can create instances, exchange field
    /// values by slot and query object state. IsModified and Database have no slot in the registry,
    /// so they are never persisted.
    /// </summary>
    public class M_CARD : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, IExtend
    {
        /// <summary>
        /// Identity key. OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it and it is wrapped
        /// into IntIdentity ids. A value of 0 marks a record not yet inserted, which is how
        /// Validate, ValidateInsert and ValidateUpdate tell new from existing.
        /// </summary>
        private int _mC_RECORD_NO;
        private string _nUMBER;
        private string _eXPIRY;
        private string _hOLDER;
        /// <summary>
        /// _cREATED_DATE and _cREATED_TIME are both full DateTime values; Validate assigns the same
        /// server time to each, and does the same for the two updated fields.
        /// </summary>
        private System.Nullable<System.DateTime> _cREATED_DATE;
        private System.Nullable<System.DateTime> _cREATED_TIME;
        private System.Nullable<int> _cREATED_BY;
        private System.Nullable<System.DateTime> _uPDATED_DATE;
        private System.Nullable<System.DateTime> _uPDATED_TIME;
        private System.Nullable<int> _uPDATED_BY;
        /// <summary>
        /// Validate accepts the record if either this or _cRYPTED_NUMBER is non-blank; among the
        /// string fields only _eXPIRY is required on its own.
        /// </summary>
        private string _tOKEN_ID;
        private int _cOMPANY_NO;
        private string _cRYPTED_NUMBER;

        public M_CARD()
        {
            // Starts unmodified, so ValidateUpdate returns false until a caller sets IsModified to
            // true.
            IsModified = false;
        }

        /// <summary>
        /// Not persisted, and no property setter here changes it. The caller must set it after
        /// editing so that ValidateUpdate passes and Validate stamps the updated fields.
        /// </summary>
        public bool IsModified { get; set; }
        /// <summary>
        /// Used only by Validate to fetch the server time. If it is null, the call throws inside
        /// the try block, the exception is caught and the stamp is left unset.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Checks required fields and, as side effects, replaces a null HOLDER with an empty string
        /// and writes time stamps. It returns false when MC_RECORD_NO is negative, when TOKEN_ID
        /// and CRYPTED_NUMBER are both null, empty or whitespace, or when EXPIRY is. Example:
        /// TOKEN_ID = "  ", CRYPTED_NUMBER = null and EXPIRY set gives false; with a non-blank
        /// CRYPTED_NUMBER the same object passes.
        /// </summary>
        public bool Validate()
        {
            if (this.MC_RECORD_NO < 0 || (string.IsNullOrWhiteSpace(this.TOKEN_ID) && string.IsNullOrWhiteSpace(this.CRYPTED_NUMBER)) || string.IsNullOrWhiteSpace(this.EXPIRY))
            {
                return false;
            }

            //Fix field data accept null
            if (this.HOLDER == null) this.HOLDER = string.Empty;

            // A new record (key 0) with no created stamp gets both created fields set to one
            // server time. The CREATED_DATE == null test keeps a second Validate call on the same
            // new object from overwriting the first stamp.
            if (this.MC_RECORD_NO == 0 && this.CREATED_DATE == null)
            {
                // Any exception from the time lookup, including one from a null Database, is
                // caught and ignored; the record still validates with the created stamp left null.
                try
                {
                    DateTime dt = Database.GetDBServerDateTime();
                    this.CREATED_DATE = this.CREATED_TIME = dt;
                }
                catch { }
            }
            // An existing record marked modified restamps both updated fields on every Validate
            // call. A record with key 0 never reaches this branch, and one with IsModified false
            // keeps its old stamps.
            if (this.MC_RECORD_NO > 0 && this.IsModified)
            {
                // As above, a failed time lookup leaves UPDATED_DATE and UPDATED_TIME unchanged
                // and does not affect the result.
                try
                {
                    DateTime dt = Database.GetDBServerDateTime();
                    this.UPDATED_DATE = this.UPDATED_TIME = dt;
                }
                catch { }
            }
            // Reached whenever the field checks pass, whether or not a stamp was written.
            return true;
        }

        /// <summary>
        /// Gate for saving changes to an existing record. Unmodified objects and new ones (key 0)
        /// get false before Validate runs, so the updated stamps are written only when an update is
        /// intended. Example: MC_RECORD_NO = 5, IsModified = true and a blank EXPIRY gives false.
        /// MC_RECORD_NO = -1 gets past the first test and then fails in Validate.
        /// </summary>
        public bool ValidateUpdate()
        {
            if (!this.IsModified || this.MC_RECORD_NO == 0)
            {
                return false;
            }

            if (!this.Validate())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gate for inserting, where only a key of 0 counts as new. A new record that fails
        /// Validate throws instead of returning false, so invalid inserts surface as exceptions.
        /// Any non-zero key, negative ones included, returns false without running Validate.
        /// </summary>
        public bool ValidateInsert()
        {
            if (this.MC_RECORD_NO == 0)
            {
                if (this.Validate())
                {
                    return true;
                }
                else
                {
                    throw new Exception("Some fields are incorrect, can't insert M_CARD object.");
                }
            }

            return false;
        }

        /// <summary>
        /// Key property. Its getter never consults the state manager, while its setter goes through
        /// the state manager whenever one is attached, whatever the flags.
        /// </summary>
        public virtual int MC_RECORD_NO
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_mC_RECORD_NO(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_mC_RECORD_NO(this, value);
            }
        }

        /// <summary>
        /// Each persisted property from here on delegates to its static OpenAccessEnhancedGet_ and
        /// OpenAccessEnhancedSet_ pair. Reads can then be served by the state manager and writes
        /// are reported to it; assigning the private field directly would bypass that tracking.
        /// </summary>
        public virtual string NUMBER
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_nUMBER(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_nUMBER(this, value);
            }
        }

        public virtual string EXPIRY
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_eXPIRY(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_eXPIRY(this, value);
            }
        }

        /// <summary>
        /// Validate replaces a null HOLDER with an empty string through this setter, so on an
        /// attached object that counts as a field write.
        /// </summary>
        public virtual string HOLDER
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_hOLDER(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_hOLDER(this, value);
            }
        }

        /// <summary>
        /// Validate fills this only when it is null on a new record, so a value supplied by the
        /// caller is kept.
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_cREATED_DATE(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }

        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_cREATED_TIME(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }

        public virtual System.Nullable<int> CREATED_BY
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_cREATED_BY(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_cREATED_BY(this, value);
            }
        }

        public virtual System.Nullable<System.DateTime> UPDATED_DATE
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_uPDATED_DATE(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_uPDATED_DATE(this, value);
            }
        }

        public virtual System.Nullable<System.DateTime> UPDATED_TIME
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_uPDATED_TIME(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_uPDATED_TIME(this, value);
            }
        }

        public virtual System.Nullable<int> UPDATED_BY
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_uPDATED_BY(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_uPDATED_BY(this, value);
            }
        }

        public virtual string TOKEN_ID
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_tOKEN_ID(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_tOKEN_ID(this, value);
            }
        }

        /// <summary>
        /// Validate does not check this; any int, 0 included, is accepted.
        /// </summary>
        public virtual int COMPANY_NO
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_cOMPANY_NO(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_cOMPANY_NO(this, value);
            }
        }

        public virtual string CRYPTED_NUMBER
        {
            get
            {
                return Belsatra.M_CARD.OpenAccessEnhancedGet_cRYPTED_NUMBER(this);
            }

            set
            {
                Belsatra.M_CARD.OpenAccessEnhancedSet_cRYPTED_NUMBER(this, value);
            }
        }

        /// <summary>
        /// This and the next seven state queries return false or null when no state manager is
        /// attached. That covers an object never handed to the runtime, or one deserialized, since
        /// the state manager field is NonSerialized. Otherwise they forward to the state manager
        /// with this instance.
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
        /// Forwards the transactional-state question to the state manager, or returns false when
        /// detached.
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
        /// Forwards the new-object question to the state manager, or returns false when detached.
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
        /// Asks whether the named field is dirty; fieldName is passed through unchanged, and a
        /// detached object always answers false.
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
        /// Forwards the deleted-state question to the state manager, or returns false when
        /// detached.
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
        /// Asks the state manager to mark the named field dirty. On a detached object the call does
        /// nothing, so nothing is recorded.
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
        /// Returns the persistence manager the state manager reports for this instance, or null
        /// when detached.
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
        /// Returns the object id the state manager holds, or null when detached.
        /// OpenAccessEnhancedNewObjectIdInstance instead builds a fresh id from the current key
        /// field.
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

        /// <summary>
        /// Read path shared by the non-key getters. Only when flags are positive and a state
        /// manager is attached does it check whether the slot is loaded (slot 0 plus the inherited
        /// count, here 0). If the slot is not loaded, the state manager returns the value, given
        /// the current field value. In every other case the private field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cOMPANY_NO(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 0 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetField<int>(owner, slotNumber, owner._cOMPANY_NO);
                    }
                }
            }

            return owner._cOMPANY_NO;
        }

        /// <summary>
        /// Write path shared by the non-key setters. With non-zero flags and an attached state
        /// manager, the old and new values for slot 0 go to SetField and the field is not assigned
        /// here; otherwise the field is assigned directly. The getter tests flags &gt; 0 but the
        /// setter tests flags != 0, so with negative flags reads bypass the state manager while
        /// writes do not.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_NO(Belsatra.M_CARD owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, 0 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_NO, value);
                    return;
                }
            }

            owner._cOMPANY_NO = value;
        }

        /// <summary>
        /// Slot 1, same read path, using the nullable-field call so that a null CREATED_BY is
        /// handled.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 1 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetNullableField<int>(owner, slotNumber, owner._cREATED_BY);
                    }
                }
            }

            return owner._cREATED_BY;
        }

        /// <summary>
        /// Slot 1 write; a null value is handed to SetNullableField like any other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(Belsatra.M_CARD owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 1 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }

            owner._cREATED_BY = value;
        }

        /// <summary>
        /// Slot 2, same read path as the other nullable getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 2 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetNullableField<System.DateTime>(owner, slotNumber, owner._cREATED_DATE);
                    }
                }
            }

            return owner._cREATED_DATE;
        }

        /// <summary>
        /// Slot 2 write through SetNullableField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(Belsatra.M_CARD owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 2 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }

            owner._cREATED_DATE = value;
        }

        /// <summary>
        /// Slot 3, same read path; Validate writes this together with CREATED_DATE.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 3 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetNullableField<System.DateTime>(owner, slotNumber, owner._cREATED_TIME);
                    }
                }
            }

            return owner._cREATED_TIME;
        }

        /// <summary>
        /// Slot 3 write through SetNullableField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(Belsatra.M_CARD owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 3 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }

            owner._cREATED_TIME = value;
        }

        /// <summary>
        /// Slot 4, read through the string-field call when not yet loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cRYPTED_NUMBER(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 4 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetStringField(owner, slotNumber, owner._cRYPTED_NUMBER);
                    }
                }
            }

            return owner._cRYPTED_NUMBER;
        }

        /// <summary>
        /// Slot 4 write through SetStringField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cRYPTED_NUMBER(Belsatra.M_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 4 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._cRYPTED_NUMBER, value);
                    return;
                }
            }

            owner._cRYPTED_NUMBER = value;
        }

        /// <summary>
        /// Slot 5, same string read path; Validate reads it through the EXPIRY property.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eXPIRY(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 5 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetStringField(owner, slotNumber, owner._eXPIRY);
                    }
                }
            }

            return owner._eXPIRY;
        }

        /// <summary>
        /// Slot 5 write through SetStringField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eXPIRY(Belsatra.M_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 5 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._eXPIRY, value);
                    return;
                }
            }

            owner._eXPIRY = value;
        }

        /// <summary>
        /// Slot 6, same string read path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOLDER(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 6 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetStringField(owner, slotNumber, owner._hOLDER);
                    }
                }
            }

            return owner._hOLDER;
        }

        /// <summary>
        /// Slot 6 write; the Validate null-to-empty replacement of HOLDER arrives here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOLDER(Belsatra.M_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 6 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._hOLDER, value);
                    return;
                }
            }

            owner._hOLDER = value;
        }

        /// <summary>
        /// Returns the key field directly, with no flags or load check, because the key is filled
        /// when the runtime creates the instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_mC_RECORD_NO(Belsatra.M_CARD owner)
        {
            return owner._mC_RECORD_NO;
        }

        /// <summary>
        /// Slot 7. Unlike the other setters it ignores the flags and goes through the state manager
        /// whenever one is attached, so any key change on an attached object is reported.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mC_RECORD_NO(Belsatra.M_CARD owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField<int>(owner, 7 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._mC_RECORD_NO, value);
                return;
            }

            owner._mC_RECORD_NO = value;
        }

        /// <summary>
        /// Slot 8, same string read path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nUMBER(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 8 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetStringField(owner, slotNumber, owner._nUMBER);
                    }
                }
            }

            return owner._nUMBER;
        }

        /// <summary>
        /// Slot 8 write through SetStringField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nUMBER(Belsatra.M_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 8 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._nUMBER, value);
                    return;
                }
            }

            owner._nUMBER = value;
        }

        /// <summary>
        /// Slot 9, same string read path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tOKEN_ID(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 9 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetStringField(owner, slotNumber, owner._tOKEN_ID);
                    }
                }
            }

            return owner._tOKEN_ID;
        }

        /// <summary>
        /// Slot 9 write through SetStringField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tOKEN_ID(Belsatra.M_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 9 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._tOKEN_ID, value);
                    return;
                }
            }

            owner._tOKEN_ID = value;
        }

        /// <summary>
        /// Slot 10, nullable int read path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATED_BY(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 10 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetNullableField<int>(owner, slotNumber, owner._uPDATED_BY);
                    }
                }
            }

            return owner._uPDATED_BY;
        }

        /// <summary>
        /// Slot 10 write through SetNullableField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_BY(Belsatra.M_CARD owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 10 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._uPDATED_BY, value);
                    return;
                }
            }

            owner._uPDATED_BY = value;
        }

        /// <summary>
        /// Slot 11, nullable DateTime read path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATED_DATE(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 11 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetNullableField<System.DateTime>(owner, slotNumber, owner._uPDATED_DATE);
                    }
                }
            }

            return owner._uPDATED_DATE;
        }

        /// <summary>
        /// Slot 11 write; Validate sends the update stamp here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_DATE(Belsatra.M_CARD owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 11 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._uPDATED_DATE, value);
                    return;
                }
            }

            owner._uPDATED_DATE = value;
        }

        /// <summary>
        /// Slot 12, the highest slot, nullable DateTime read path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATED_TIME(Belsatra.M_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slotNumber = 12 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slotNumber))
                    {
                        return sm.GetNullableField<System.DateTime>(owner, slotNumber, owner._uPDATED_TIME);
                    }
                }
            }

            return owner._uPDATED_TIME;
        }

        /// <summary>
        /// Slot 12 write through SetNullableField when attached with non-zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_TIME(Belsatra.M_CARD owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 12 + Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount, owner._uPDATED_TIME, value);
                    return;
                }
            }

            owner._uPDATED_TIME = value;
        }

        /// <summary>
        /// Set by OpenAccessEnhancedReplaceStateManager. It is null for a new or deserialized
        /// object, which makes every accessor fall back to the private fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags from the state manager. While it is 0, every
        /// accessor except the key setter uses the private fields even with a state manager
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// If a state manager is already attached, the current one chooses the successor through
        /// ReplacingStateManager and its result is stored, which need not be the argument;
        /// otherwise the argument is stored as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Local indices follow the alphabetical order of the field names, from _cOMPANY_NO at
            // 0 to _uPDATED_TIME at 12. They must match the getters, the setters, the Provide
            // switch and the registry array in the static constructor.
            switch (fieldNumber - Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _cOMPANY_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    _cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 2:
                    _cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 3:
                    _cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 4:
                    _cRYPTED_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 5:
                    _eXPIRY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    _hOLDER = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    _mC_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 8:
                    _nUMBER = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    _tOKEN_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    _uPDATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 11:
                    _uPDATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 12:
                    _uPDATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                // Any number outside 0 to 12 after the offset throws MemberAccessException, and no
                // field is changed.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - Belsatra.M_CARD.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cOMPANY_NO);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATED_BY);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cRYPTED_NUMBER);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eXPIRY);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOLDER);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._mC_RECORD_NO);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nUMBER);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tOKEN_ID);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATED_BY);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATED_DATE);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATED_TIME);
                    break;
                // Any number outside 0 to 12 after the offset throws MemberAccessException, and
                // nothing is provided.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached state manager prepare this instance before serialization; a detached
        /// object does nothing.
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
        /// Needs a state manager, so the NewInstance methods call it right after attaching one;
        /// called earlier, it returns without touching the flags.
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
        /// Replaces each listed slot in array order. An empty array does nothing, a null array
        /// throws NullReferenceException, and an invalid slot throws after the earlier slots were
        /// already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides each listed slot in array order. An empty array does nothing, and an invalid
        /// slot throws after the earlier ones were provided.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Passed to RegisterType as the creation delegate; it returns a detached instance with
        /// flags 0 and IsModified false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Belsatra.M_CARD();
        }

        /// <summary>
        /// Runs once, before the type is first used. It builds 13 registry entries, one per
        /// persisted private field looked up by reflection, each at the array index equal to its
        /// slot number, and registers the type. If a private field is renamed but its string here
        /// is not, GetField returns null for that entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static M_CARD()
        {
            OpenAccessEnhancedSlotCount = 13;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[13];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_cOMPANY_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_NO");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_cREATED_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_BY");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_cREATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_cREATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_TIME");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_cRYPTED_NUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CRYPTED_NUMBER");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_eXPIRY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXPIRY");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_hOLDER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOLDER");
            // The only entry whose first flag is true and second false. It names the key field
            // that OpenAccessEnhancedCopyKeyFieldsFromObjectId fills from the IntIdentity key.
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_mC_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "MC_RECORD_NO");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_nUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_tOKEN_ID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TOKEN_ID");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_uPDATED_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_BY");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_uPDATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_DATE");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.M_CARD).GetField("_uPDATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_TIME");
            // Registers IntIdentity as the id type, which must agree with the casts and
            // constructions in the object-id methods below.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.M_CARD), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fields, null, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// 13 local slots plus the inherited count, which is 0 here, gives 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 13 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws. Ids for this type are single-field IntIdentity values built from the key
        /// by OpenAccessEnhancedNewObjectIdInstance, not filled in from the object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast throws InvalidCastException for any id that is not an IntIdentity. The key is
        /// written straight into the private field, bypassing the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity casted = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._mC_RECORD_NO = casted.getKey();
        }

        /// <summary>
        /// Wraps the current key field, which is 0 for an object not yet inserted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.M_CARD), this._mC_RECORD_NO);
        }

        /// <summary>
        /// Builds the id from its string form through the IntIdentity constructor; the key field is
        /// neither read nor changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.M_CARD), idString);
        }

        /// <summary>
        /// Order matters: the state manager must be attached before OpenAccessEnhancedReplaceFlags,
        /// which otherwise returns early and leaves flags 0, and the key is copied last into the
        /// field. The other fields keep their defaults until the state manager replaces them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Belsatra.M_CARD result = new Belsatra.M_CARD();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above but with no id, so MC_RECORD_NO stays 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Belsatra.M_CARD result = new Belsatra.M_CARD();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Never assigned in this class, so it keeps its default of 0 and every absolute slot
        /// number equals the local index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 13 in the static constructor, matching the number of registry entries and the
        /// range of the Replace and Provide switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
    }
}
