/*
 * REP_DETAIL is a persistent record of a record number, origin code, table name, last-update date
 * and time, last record number and hotel number. It has insert and update checks and the members
 * Telerik OpenAccess uses to track it. Each public property forwards to a static get/set pair.
 * That pair uses either the private backing field or the attached StateManager, depending on
 * OpenAccessEnhancedFlags. The static constructor registers the seven backing fields as slots 0 to
 * 6, the numbering every accessor and switch relies on. ValidateInsert needs Database set so it
 * can draw a new RECORD_NO.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess.RT;
using static LormeRa.Constant;
using Belsatra.Model;

namespace Belsatra
{
    public class REP_DETAIL : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// These backing fields hold the values whenever no StateManager intercepts access. Their
        /// slot numbers follow the alphabetical order of the column names, not the order declared
        /// here: _hOTEL_NO is slot 0 and _rECORD_NO is slot 5.
        /// </summary>
        private System.Int32 _rECORD_NO;
        private System.Int32 _oRIGIN;
        private System.String _tABLE_NAME;
        private System.DateTime? _lAST_UPDATE_DATE;
        private System.DateTime? _lAST_UPDATE_TIME;
        private System.Int32? _lAST_RECORD_NO;
        private System.Int32? _hOTEL_NO;

        /// <summary>
        /// Every instance starts as unmodified, including those built by
        /// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance. ValidateUpdate
        /// therefore fails until a caller sets IsModified to true.
        /// </summary>
        public REP_DETAIL()
        {
            IsModified = false;
        }

        /// <summary>
        /// This flag has no slot in the registry, so it is never persisted; in this class only
        /// ValidateUpdate reads it.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// ValidateInsert uses this to obtain a new key. It is not a registered field, so it must
        /// be assigned on each instance before inserting a record whose RECORD_NO is 0; otherwise
        /// that call throws NullReferenceException.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Checks the record's shape without touching storage. RECORD_NO must be non-negative, so 0
        /// passes. ORIGIN must be a value defined in ReservationOrigin, and TABLE_NAME must contain
        /// a non-whitespace character. For example, an ORIGIN number with no matching enum member
        /// returns false, and so does a TABLE_NAME of three spaces.
        /// </summary>
        public bool Validate()
        {
            if (RECORD_NO < 0 || !Enum.IsDefined(typeof(ReservationOrigin), ORIGIN))
                return false;
            return !string.IsNullOrWhiteSpace(TABLE_NAME);
        }

        /// <summary>
        /// An update is allowed only for a record that already has a key, was flagged as modified,
        /// and passes Validate. The &amp;&amp; chain stops at the first false, so Validate never
        /// runs for an unmodified object.
        /// </summary>
        public bool ValidateUpdate()
        {
            return IsModified && RECORD_NO != 0 && Validate();
        }

        /// <summary>
        /// Accepts only records that have no key yet and otherwise pass Validate, then assigns the
        /// key as a side effect. Calling it a second time on the same object returns false, because
        /// RECORD_NO is no longer 0.
        /// </summary>
        public bool ValidateInsert()
        {
            if (RECORD_NO != 0 || !Validate())
                return false;
            if (RECORD_NO == 0)
            {
                // Draws the next number for the key "last_rep_detail" from Database. Writing
                // through the RECORD_NO setter sends the value to the StateManager when one is
                // attached.
                RECORD_NO = Database.GetNextId("last_rep_detail");
                // A returned 0 would leave the record looking keyless, so it is raised as an
                // exception rather than returned as false.
                if (RECORD_NO == 0)
                    throw new Exception("Some fields are incorrect, can't insert REP_DETAIL object.");
            }
            return true;
        }

        /// <summary>
        /// Each public property wraps its static OpenAccessEnhancedGet_/Set_ pair. All reads and
        /// writes, including those from Validate and ValidateInsert, therefore pass through the
        /// same state-manager checks.
        /// </summary>
        public virtual System.Int32 RECORD_NO
        {
            get { return OpenAccessEnhancedGet_rECORD_NO(this); }
            set { OpenAccessEnhancedSet_rECORD_NO(this, value); }
        }

        /// <summary>
        /// ORIGIN is a plain Int32 here; only Validate ties it to ReservationOrigin.
        /// </summary>
        public virtual System.Int32 ORIGIN
        {
            get { return OpenAccessEnhancedGet_oRIGIN(this); }
            set { OpenAccessEnhancedSet_oRIGIN(this, value); }
        }

        public virtual System.String TABLE_NAME
        {
            get { return OpenAccessEnhancedGet_tABLE_NAME(this); }
            set { OpenAccessEnhancedSet_tABLE_NAME(this, value); }
        }

        public virtual System.DateTime? LAST_UPDATE_DATE
        {
            get { return OpenAccessEnhancedGet_lAST_UPDATE_DATE(this); }
            set { OpenAccessEnhancedSet_lAST_UPDATE_DATE(this, value); }
        }

        public virtual System.DateTime? LAST_UPDATE_TIME
        {
            get { return OpenAccessEnhancedGet_lAST_UPDATE_TIME(this); }
            set { OpenAccessEnhancedSet_lAST_UPDATE_TIME(this, value); }
        }

        public virtual System.Int32? LAST_RECORD_NO
        {
            get { return OpenAccessEnhancedGet_lAST_RECORD_NO(this); }
            set { OpenAccessEnhancedSet_lAST_RECORD_NO(this, value); }
        }

        public virtual System.Int32? HOTEL_NO
        {
            get { return OpenAccessEnhancedGet_hOTEL_NO(this); }
            set { OpenAccessEnhancedSet_hOTEL_NO(this, value); }
        }

        #region OpenAccessEnhancedEntity start - DO NOT CHANGE!
        #region public properties storing data in the stateManager using reflection
        /// <summary>
        /// The state queries below answer false when no StateManager is attached, and the
        /// persistence manager and object id queries answer null. That is the case for an object
        /// created with new and not yet handed to OpenAccess.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// On a detached object this does nothing; only an attached StateManager records the field
        /// as dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]	
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Attached through OpenAccessEnhancedReplaceStateManager. It is marked NonSerialized, so a
        /// serialized copy arrives with no manager and its accessors fall back to the backing
        /// fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the StateManager by OpenAccessEnhancedReplaceFlags. The getters consult the
        /// manager only when this is positive, the setters whenever it is non-zero. A negative
        /// value, for example -1, sends reads to the backing field but writes to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Never assigned in this class, whose static constructor registers no base type, so it
        /// keeps its default of 0. Every absolute field number below therefore equals the local
        /// slot 0 to 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 7 in the static constructor, matching the seven registered fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// The read pattern for every field except RECORD_NO. The manager supplies the value only
        /// when the flags are positive, a manager is attached and the slot is not yet loaded; it is
        /// given the current backing value. In every other case the backing field is returned as
        /// is. HOTEL_NO is slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32? OpenAccessEnhancedGet_hOTEL_NO(REP_DETAIL owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber))
						return stateManager.GetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber, owner._hOTEL_NO);
				}
			}
            return owner._hOTEL_NO;
        }
        
        /// <summary>
        /// The write pattern for every field except RECORD_NO. With non-zero flags and a manager,
        /// the old and new values both go to the manager. Otherwise the backing field is written
        /// directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_NO(REP_DETAIL owner, System.Int32? value)
        {
		     if (owner.OpenAccessEnhancedFlags != 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The manager takes over storing the value, and the return below means this
					// method never writes _hOTEL_NO on this path.
					stateManager.SetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NO, value);
					return;
				}
            }
            owner._hOTEL_NO = value;
        }
        
        /// <summary>
        /// Slot 1, with the same read pattern as HOTEL_NO.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32? OpenAccessEnhancedGet_lAST_RECORD_NO(REP_DETAIL owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber))
						return stateManager.GetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber, owner._lAST_RECORD_NO);
				}
			}
            return owner._lAST_RECORD_NO;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lAST_RECORD_NO(REP_DETAIL owner, System.Int32? value)
        {
		     if (owner.OpenAccessEnhancedFlags != 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._lAST_RECORD_NO, value);
					return;
				}
            }
            owner._lAST_RECORD_NO = value;
        }
        
        /// <summary>
        /// LAST_UPDATE_DATE and LAST_UPDATE_TIME are separate nullable DateTime slots, 2 and 3.
        /// Each is read and written in the same way as the nullable Int32 slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime? OpenAccessEnhancedGet_lAST_UPDATE_DATE(REP_DETAIL owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber))
						return stateManager.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber, owner._lAST_UPDATE_DATE);
				}
			}
            return owner._lAST_UPDATE_DATE;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lAST_UPDATE_DATE(REP_DETAIL owner, System.DateTime? value)
        {
		     if (owner.OpenAccessEnhancedFlags != 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._lAST_UPDATE_DATE, value);
					return;
				}
            }
            owner._lAST_UPDATE_DATE = value;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime? OpenAccessEnhancedGet_lAST_UPDATE_TIME(REP_DETAIL owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber))
						return stateManager.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber, owner._lAST_UPDATE_TIME);
				}
			}
            return owner._lAST_UPDATE_TIME;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lAST_UPDATE_TIME(REP_DETAIL owner, System.DateTime? value)
        {
		     if (owner.OpenAccessEnhancedFlags != 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._lAST_UPDATE_TIME, value);
					return;
				}
            }
            owner._lAST_UPDATE_TIME = value;
        }
        
        /// <summary>
        /// ORIGIN is non-nullable, so slot 4 uses GetField&lt;Int32&gt; rather than the nullable
        /// variant. The manager's value is returned only when the slot is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_oRIGIN(REP_DETAIL owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber))
						return stateManager.GetField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber, owner._oRIGIN);
				}
			}
            return owner._oRIGIN;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oRIGIN(REP_DETAIL owner, System.Int32 value)
        {
		     if (owner.OpenAccessEnhancedFlags != 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._oRIGIN, value);
					return;
				}
            }
            owner._oRIGIN = value;
        }
        
        /// <summary>
        /// RECORD_NO is read straight from the backing field with no flag or load check, so the key
        /// is always available. When OpenAccess builds an instance,
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it from the object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_rECORD_NO(REP_DETAIL owner)
        {
		/*base type is object*/
            return owner._rECORD_NO;
        }
        
        /// <summary>
        /// Unlike the other setters this one ignores the flags, so any attached manager receives
        /// the change to slot 5. Only a detached object writes _rECORD_NO directly, which is the
        /// path ValidateInsert takes for a freshly created object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(REP_DETAIL owner, System.Int32 value)
        {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
            owner._rECORD_NO = value;
        }
        
        /// <summary>
        /// TABLE_NAME is the only reference-typed slot, so slot 6 uses the string-specific manager
        /// calls instead of the generic ones.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_tABLE_NAME(REP_DETAIL owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber))
						return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNumber, owner._tABLE_NAME);
				}
			}
            return owner._tABLE_NAME;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tABLE_NAME(REP_DETAIL owner, System.String value)
        {
		     if (owner.OpenAccessEnhancedFlags != 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._tABLE_NAME, value);
					return;
				}
            }
            owner._tABLE_NAME = value;
        }
        #endregion
        
        #region Persistence Capable Implementation
        /// <summary>
        /// If a manager is already attached, it decides the replacement through
        /// ReplacingStateManager, so the current manager controls the handover. A detached object
        /// simply takes the given one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if(this.OpenAccessEnhancedStateManager != null)
            this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// The manager calls this to push a value into a slot. The absolute field number minus the
        /// inherited count selects the backing field; for example, field number 4 minus 0 writes
        /// _oRIGIN. Numbers outside 0 to 6 throw MemberAccessException. A manager must be attached,
        /// since each case calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this._hOTEL_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break;
                case 1: this._lAST_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break;
                case 2: this._lAST_UPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break;
                case 3: this._lAST_UPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break;
                case 4: this._oRIGIN = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break;
                case 5: this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break;
                case 6: this._tABLE_NAME = this.OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing value of the
        /// chosen slot to the manager. It uses the same slot numbering and throws the same
        /// exception for unknown numbers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._hOTEL_NO); break;
                case 1: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._lAST_RECORD_NO); break;
                case 2: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._lAST_UPDATE_DATE); break;
                case 3: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._lAST_UPDATE_TIME); break;
                case 4: this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._oRIGIN); break;
                case 5: this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._rECORD_NO); break;
                case 6: this.OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._tABLE_NAME); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Gives an attached manager a chance to act before serialization, since the manager itself
        /// is not serialized; a detached object skips the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the cached flags that the getters and setters test. Without an attached
        /// manager the flags keep their previous value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Calls OpenAccessEnhancedReplaceField for each number in array order, and an empty array
        /// does nothing. An invalid number stops the loop with MemberAccessException, leaving
        /// earlier slots already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// The same loop for handing values to the manager, with the same partial progress if it
        /// meets an invalid number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        #endregion
        
        #region Registry and static constructor
        /// <summary>
        /// Factory handed to PersistentClassesRegistry.RegisterType. The instance it returns is
        /// detached, with IsModified false and RECORD_NO 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new REP_DETAIL();
        }
        
        /// <summary>
        /// Runs once before the type is first used and registers the backing fields by name through
        /// reflection. Each array index must equal the slot number used by the accessors and
        /// switches. Each name string must match a declared private instance field exactly, since
        /// GetField returns null for a name it cannot find.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        static REP_DETAIL()
        {
            OpenAccessEnhancedSlotCount = 7;
			PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[7];
			fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_DETAIL).GetField("_hOTEL_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_NO");
			fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_DETAIL).GetField("_lAST_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LAST_RECORD_NO");
			fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_DETAIL).GetField("_lAST_UPDATE_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LAST_UPDATE_DATE");
			fieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_DETAIL).GetField("_lAST_UPDATE_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LAST_UPDATE_TIME");
			fieldInfos[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_DETAIL).GetField("_oRIGIN", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ORIGIN");
			// RECORD_NO is the only entry with a different flag pattern, and it is the field that
			// receives the IntIdentity key.
			fieldInfos[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_DETAIL).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
			fieldInfos[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_DETAIL).GetField("_tABLE_NAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TABLE_NAME");
           
 			// No base type is registered, which is why OpenAccessEnhancedInheritedFieldCount stays
 			// 0. The identity type is IntIdentity, a key of a single Int32.
 			Type baseType = null;
            Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Register the persistent type 
            PersistentClassesRegistry.RegisterType(typeof(REP_DETAIL), idType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
        }
        
        /// <summary>
        /// Returns 7 because the inherited count is 0. It must stay equal to the number of
        /// registered slots and switch cases.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }

        #endregion
        
        #region Identity/ObjectId copy methods
        /// <summary>
        /// With a single-field IntIdentity, key fields are never copied into an id object, so this
        /// always throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id."); 
        }
        
        /// <summary>
        /// Casts the id to IntIdentity, so an id of any other type throws InvalidCastException. The
        /// key bypasses the RECORD_NO setter and is written straight to the backing field, so no
        /// manager is notified.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = oid.getKey();
        }
        
        /// <summary>
        /// Builds the identity from the current _rECORD_NO. For a new object this is whatever
        /// ValidateInsert assigned, and it is 0 before that.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(REP_DETAIL), this._rECORD_NO);
        }
        
        /// <summary>
        /// Parses the key from its string form through the IntIdentity constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(REP_DETAIL), idString);
        }
        
        /// <summary>
        /// The order matters. The manager is attached first because OpenAccessEnhancedReplaceFlags
        /// returns early when none is attached. The flags are read next, and finally the key is
        /// copied from the id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
         	REP_DETAIL result = new REP_DETAIL();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the overload above, except no key is copied, so RECORD_NO stays 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            REP_DETAIL result = new REP_DETAIL();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
        #endregion OpenAccessEnhancedEntity end - DO NOT CHANGE!
    }
}
