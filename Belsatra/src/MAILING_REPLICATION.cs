/*
 * Wraps one MAILING_REPLICATION row as an object whose nine backing fields are read and written
 * through an attached Telerik OpenAccess state manager when one is present, and directly
 * otherwise. Each public property forwards to a static OpenAccessEnhancedGet_/Set_ pair. Those
 * pairs, the ReplaceField/ProvideField switches and the static constructor's registry array all
 * share one numbering of the fields, from CONTACT as 0 to REP_STATUS as 8, so that numbering must
 * change in all of them together. OpenAccessEnhancedNewInstance attaches a state manager and flags
 * to a fresh object. After that, reads of unloaded fields and tracked writes go through that
 * manager. IsInserted, IsModified and the three Validate methods form a validation layer whose
 * values are not among the registered fields.
 */
using System;
using System.Data;
using Telerik.OpenAccess;
namespace Belsatra
{
    /// <summary>
    /// Strongly-typed business class wrapper for MAILING_REPLICATION.
    /// </summary>
    public class MAILING_REPLICATION: IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		/// <summary>
		/// Both tracking flags start false, and nothing in this class sets them to true. Code that
		/// creates or edits an instance must therefore set IsInserted or IsModified before
		/// ValidateInsert or ValidateUpdate can return true. The registry factory and both
		/// NewInstance overloads also go through this constructor.
		/// </summary>
		public MAILING_REPLICATION()
		{ 
			this.IsInserted = false;
			this.IsModified = false;
		}
        /// <summary>
        /// checks if current object is a new one
        /// </summary>
        public bool IsInserted { get; set; }

        /// <summary>
        /// checks if current object has been modified
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Gets or sets the database
        /// </summary>
        public Belsatra.Model.Database Database {get; set;}
        
        /// <summary>
        /// validates member values
        /// </summary>
        /// <returns>false when any value is incorrect</returns>
        public bool Validate() 
        {
		    // Both keys must be strictly positive. For example, RECORD_NO 12 with CONTACT_CODE 0
		    // fails, as does any negative RECORD_NO. EMAIL_ADDRESS, the two statuses and the
		    // creation fields are not checked, so null values in them pass.
		    if(RECORD_NO <= 0  || CONTACT_CODE <= 0 ) 
		        return false;
		    
		    return true;
        }
        
        /// <summary>
        /// validates a modified object
        /// </summary>
        /// <returns>false when 1. object is not modified 2. Any modified value is incorrect</returns>
        public bool ValidateUpdate()
        {
            // An unmodified object is rejected before any field is checked. A RECORD_NO of 0 is
            // the backing field's value until something assigns it. Example: IsModified true,
            // RECORD_NO 5 and CONTACT_CODE 3 reach Validate and return true; with CONTACT_CODE -1
            // the result is false.
            if(!IsModified || RECORD_NO == 0)
                return false;
            
            if(!Validate())
                return false;
                
            return true;
        }
        
        /// <summary>
        /// validates a new object
        /// </summary>
        /// <returns>false when current object is not a new instance</returns>
        /// <exception cref="System.Exception">throws exception when instance is new but information isn't valid</exception>
        public bool ValidateInsert()
        {
            // Unlike ValidateUpdate, this method reports bad data by throwing rather than by
            // returning false. A false result only means the object is not flagged as new, so a
            // caller cannot read false as invalid. Example: IsInserted true with RECORD_NO 0
            // throws, while IsInserted false returns false without checking any field.
            if(this.IsInserted)
            {
                if(Validate())
                    return true;
                    
                throw new System.Exception("Some fields are incorrect, can't insert MAILING_REPLICATION object.");
            }
            
            return false;
        }


		/// <summary>
		/// Backing field for the key. It is field number 7 in the registry array and is the value
		/// copied to and from IntIdentity object ids.
		/// </summary>
		private Int32 _rECORD_NO;
		
		/// <summary>
		/// RECORD_NO (Primary key) 
		/// </summary>
		public virtual Int32 RECORD_NO
		{
			get
			{
				// Reads the backing field at once, with no state-manager load, unlike every other
				// property in this class.
				return OpenAccessEnhancedGet_rECORD_NO(this);
			}
			set
			{
				// Writes go through the state manager whenever one is attached, whatever the value
				// of OpenAccessEnhancedFlags.
				OpenAccessEnhancedSet_rECORD_NO(this, value);
			}
		}
		
		/// <summary>
		/// Field number 1; it must be positive for Validate to pass.
		/// </summary>
		private Int32 _cONTACT_CODE;
		
		/// <summary>
		/// CONTACT_CODE 
		/// </summary>
		public virtual Int32 CONTACT_CODE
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
		/// Field number 6, read and written through the string-specific state manager calls.
		/// </summary>
		private String _eMAIL_ADDRESS;
		
		/// <summary>
		/// EMAIL_ADDRESS 
		/// </summary>
		public virtual String EMAIL_ADDRESS
		{
			get
			{
				return OpenAccessEnhancedGet_eMAIL_ADDRESS(this);
			}
			set
			{
				OpenAccessEnhancedSet_eMAIL_ADDRESS(this, value);
			}
		}
		
		/// <summary>
		/// Field number 2, a nullable short.
		/// </summary>
		private Nullable<Int16> _cONTACT_STATUS;
		
		/// <summary>
		/// CONTACT_STATUS 
		/// </summary>
		public virtual Nullable<Int16> CONTACT_STATUS
		{
			get
			{
				return OpenAccessEnhancedGet_cONTACT_STATUS(this);
			}
			set
			{
				OpenAccessEnhancedSet_cONTACT_STATUS(this, value);
			}
		}
		
		/// <summary>
		/// Field number 8, a nullable short tracked the same way as CONTACT_STATUS.
		/// </summary>
		private Nullable<Int16> _rEP_STATUS;
		
		/// <summary>
		/// REP_STATUS 
		/// </summary>
		public virtual Nullable<Int16> REP_STATUS
		{
			get
			{
				return OpenAccessEnhancedGet_rEP_STATUS(this);
			}
			set
			{
				OpenAccessEnhancedSet_rEP_STATUS(this, value);
			}
		}
		
		/// <summary>
		/// Field number 4.
		/// </summary>
		private Nullable<DateTime> _cREATED_DATE;
		
		/// <summary>
		/// CREATED_DATE 
		/// </summary>
		public virtual Nullable<DateTime> CREATED_DATE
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
		/// Field number 5. It is stored and tracked apart from CREATED_DATE, although both are
		/// nullable DateTime values.
		/// </summary>
		private Nullable<DateTime> _cREATED_TIME;
		
		/// <summary>
		/// CREATED_TIME 
		/// </summary>
		public virtual Nullable<DateTime> CREATED_TIME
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
		/// Field number 3.
		/// </summary>
		private Nullable<Int32> _cREATED_BY;
		
		/// <summary>
		/// CREATED_BY 
		/// </summary>
		public virtual Nullable<Int32> CREATED_BY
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
		/// Related CONTACT object, field number 0. It is held separately from CONTACT_CODE, and
		/// neither property's accessors update the other.
		/// </summary>
		private CONTACT _cONTACT;
		
		/// <summary>
		/// Contact
		/// </summary>
		public virtual CONTACT CONTACT
		{
			get
			{
				// Like the RECORD_NO setter, both CONTACT accessors consult the state manager
				// without first checking OpenAccessEnhancedFlags.
				return OpenAccessEnhancedGet_cONTACT(this);
			}
			set
			{
				OpenAccessEnhancedSet_cONTACT(this, value);
			}
		}
        #region Telerik - Generated Code

        /// <summary>
        /// Each of these state queries returns false for an object with no state manager, and the
        /// two getters below return null for it. A freshly constructed instance therefore reports
        /// not persistent, not new and not dirty.
        /// </summary>
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed to the manager unchanged; a detached object reports every field
        /// as clean.
        /// </summary>
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing when no state manager is attached, so marking a detached object dirty has
        /// no lasting effect.
        /// </summary>
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Offset added to every local field number. The static constructor sets it to 0, so local
        /// numbers 0 to 8 are also the absolute numbers passed to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Marked non-serialized, so a serialized copy carries no state manager and behaves as
        /// detached until one is attached again.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set from the state manager by OpenAccessEnhancedReplaceFlags. The scalar getters consult
        /// the manager only when this value is above zero, but the scalar setters do so whenever it
        /// is nonzero, so a negative value routes writes but not reads through the manager. At 0,
        /// every scalar access uses the backing field directly.
        /// </summary>
        [NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Returns the backing reference directly when no manager is attached or the field is
        /// already loaded. Otherwise the manager supplies the value and also receives the current
        /// backing reference.
        /// </summary>
        public static Belsatra.CONTACT OpenAccessEnhancedGet_cONTACT(Belsatra.MAILING_REPLICATION owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldNumber))
                    return (Belsatra.CONTACT)sm.GetObjectField(owner, fieldNumber, owner._cONTACT);
            }
            return owner._cONTACT;
        }

        /// <summary>
        /// With a manager attached, this method leaves the backing field alone and gives the
        /// manager both the old and the new value; only a detached object assigns _cONTACT here.
        /// </summary>
        public static void OpenAccessEnhancedSet_cONTACT(Belsatra.MAILING_REPLICATION owner, Belsatra.CONTACT value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACT, value);
            }
            else
            {
                owner._cONTACT = value;
            }
        }

        /// <summary>
        /// Same pattern as the other scalar getters: field number 1 plus the offset, loaded through
        /// the manager only when flags are positive, a manager exists and the field is not yet
        /// loaded.
        /// </summary>
        public static int OpenAccessEnhancedGet_cONTACT_CODE(Belsatra.MAILING_REPLICATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetField<int>(owner, fieldNumber, owner._cONTACT_CODE);
                }
            }
            return owner._cONTACT_CODE;
        }

        /// <summary>
        /// Returns right after handing the write to the manager, so the backing assignment below
        /// runs only when flags are zero or no manager is attached.
        /// </summary>
        public static void OpenAccessEnhancedSet_cONTACT_CODE(Belsatra.MAILING_REPLICATION owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACT_CODE, value);
                    return;
                }
            }
            owner._cONTACT_CODE = value;
        }

        public static Nullable<short> OpenAccessEnhancedGet_cONTACT_STATUS(Belsatra.MAILING_REPLICATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Nullable fields use the GetNullableField and SetNullableField variants, with
                    // the underlying type as the type argument, here short.
                    int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetNullableField<short>(owner, fieldNumber, owner._cONTACT_STATUS);
                }
            }
            return owner._cONTACT_STATUS;
        }

        public static void OpenAccessEnhancedSet_cONTACT_STATUS(Belsatra.MAILING_REPLICATION owner, Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACT_STATUS, value);
                    return;
                }
            }
            owner._cONTACT_STATUS = value;
        }

        public static Nullable<int> OpenAccessEnhancedGet_cREATED_BY(Belsatra.MAILING_REPLICATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Field number 3; the underlying type is int.
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetNullableField<int>(owner, fieldNumber, owner._cREATED_BY);
                }
            }
            return owner._cREATED_BY;
        }

        public static void OpenAccessEnhancedSet_cREATED_BY(Belsatra.MAILING_REPLICATION owner, Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }
            owner._cREATED_BY = value;
        }

        public static Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(Belsatra.MAILING_REPLICATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // CREATED_DATE and CREATED_TIME share the same type and differ only in field
                    // numbers 4 and 5, so swapping those numbers would silently exchange the two
                    // values.
                    int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetNullableField<System.DateTime>(owner, fieldNumber, owner._cREATED_DATE);
                }
            }
            return owner._cREATED_DATE;
        }

        public static void OpenAccessEnhancedSet_cREATED_DATE(Belsatra.MAILING_REPLICATION owner, Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }

        public static Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(Belsatra.MAILING_REPLICATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetNullableField<System.DateTime>(owner, fieldNumber, owner._cREATED_TIME);
                }
            }
            return owner._cREATED_TIME;
        }

        public static void OpenAccessEnhancedSet_cREATED_TIME(Belsatra.MAILING_REPLICATION owner, Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }

        public static string OpenAccessEnhancedGet_eMAIL_ADDRESS(Belsatra.MAILING_REPLICATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Strings use GetStringField and SetStringField instead of the generic calls.
                    int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetStringField(owner, fieldNumber, owner._eMAIL_ADDRESS);
                }
            }
            return owner._eMAIL_ADDRESS;
        }

        public static void OpenAccessEnhancedSet_eMAIL_ADDRESS(Belsatra.MAILING_REPLICATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._eMAIL_ADDRESS, value);
                    return;
                }
            }
            owner._eMAIL_ADDRESS = value;
        }

        /// <summary>
        /// Never asks the state manager. An object built by the id-taking NewInstance overload
        /// therefore reports the key copied from its id even before any field is loaded.
        /// </summary>
        public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.MAILING_REPLICATION owner)
        {
            return owner._rECORD_NO;
        }

        /// <summary>
        /// Ignores OpenAccessEnhancedFlags and goes to the manager whenever one is attached; a
        /// detached object assigns the field directly.
        /// </summary>
        public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.MAILING_REPLICATION owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
            }
            else
            {
                owner._rECORD_NO = value;
            }
        }

        public static Nullable<short> OpenAccessEnhancedGet_rEP_STATUS(Belsatra.MAILING_REPLICATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Field number 8, the last slot; it must stay below
                    // OpenAccessEnhancedSlotCount.
                    int fieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetNullableField<short>(owner, fieldNumber, owner._rEP_STATUS);
                }
            }
            return owner._rEP_STATUS;
        }

        public static void OpenAccessEnhancedSet_rEP_STATUS(Belsatra.MAILING_REPLICATION owner, Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._rEP_STATUS, value);
                    return;
                }
            }
            owner._rEP_STATUS = value;
        }

        /// <summary>
        /// With no current manager, the new one is stored as given. Otherwise the current manager
        /// is asked through ReplacingStateManager, and whatever it returns is stored. NewInstance
        /// calls this on a fresh object, so it takes the direct path.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
        else
                this.OpenAccessEnhancedStateManager = stateManager;
        }



        /// <summary>
        /// Receives an absolute field number and subtracts the offset before matching. Each case
        /// pulls the new value from the manager and writes the backing field directly, bypassing
        /// the Set_ methods so the manager's SetField calls are not triggered. A number outside 0
        /// to 8 after the offset throws MemberAccessException. A manager must be attached, because
        /// every case dereferences it.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this._cONTACT = (Belsatra.CONTACT)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: this._cONTACT_CODE = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                case 2: this._cONTACT_STATUS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber); break;
                case 3: this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
                case 4: this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber); break;
                case 5: this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber); break;
                case 6: this._eMAIL_ADDRESS = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
                case 7: this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                case 8: this._rEP_STATUS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: hands the current backing value of the
        /// numbered field to the manager. Its case numbers must match ReplaceField, the Get_/Set_
        /// pairs and the registry array.
        /// </summary>
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _cONTACT); break;
                case 1: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _cONTACT_CODE); break;
                case 2: this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _cONTACT_STATUS); break;
                case 3: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _cREATED_BY); break;
                case 4: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATED_DATE); break;
                case 5: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATED_TIME); break;
                case 6: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _eMAIL_ADDRESS); break;
                case 7: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO); break;
                case 8: this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _rEP_STATUS); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// A detached object has nothing to prepare, so the call is skipped.
        /// </summary>
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager != null)
                 this.OpenAccessEnhancedStateManager.PreSerialize(this);

        }

        /// <summary>
        /// Leaves the flags unchanged when no manager is attached. NewInstance must therefore
        /// attach the manager first for this call to have any effect.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);

        }

        /// <summary>
        /// Applies ReplaceField to each number in order. An empty array does nothing, and a null
        /// array throws NullReferenceException. An out-of-range number throws partway through,
        /// leaving the earlier fields already replaced.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                 OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }

        /// <summary>
        /// Provides each numbered field in order, with the same empty, null and out-of-range
        /// behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                 OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }

        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate. It uses the public
        /// constructor, so the new object is detached and both tracking flags are false.
        /// </summary>
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
             return new Belsatra.MAILING_REPLICATION();
            }

        /// <summary>
        /// Number of registered fields. It sizes the registry array and must match the nine cases
        /// in each switch and the count from OpenAccessEnhancedGetManagedFieldCount, which repeats
        /// 9 as a literal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly  int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Runs once before the type is first used and registers it with the OpenAccess registry.
        /// The offset is assigned first because every field number depends on it.
        /// </summary>
        static MAILING_REPLICATION()
        {
            OpenAccessEnhancedInheritedFieldCount = 0;
            OpenAccessEnhancedSlotCount = 9;
            // Each array index is the field number of that backing field, which is found by its
            // private name through reflection. Renaming a backing field without updating its
            // string here makes GetField return null for that entry.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFieldInfoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            OpenAccessEnhancedFieldInfoArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_cONTACT", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, false, false, "CONTACT");
            OpenAccessEnhancedFieldInfoArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_cONTACT_CODE", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "CONTACT_CODE");
            OpenAccessEnhancedFieldInfoArray[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_cONTACT_STATUS", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "CONTACT_STATUS");
            OpenAccessEnhancedFieldInfoArray[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_cREATED_BY", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY");
            OpenAccessEnhancedFieldInfoArray[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_cREATED_DATE", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE");
            OpenAccessEnhancedFieldInfoArray[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_cREATED_TIME", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME");
            OpenAccessEnhancedFieldInfoArray[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_eMAIL_ADDRESS", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "EMAIL_ADDRESS");
            // RECORD_NO is the only entry whose first flag is true, and it is the field the
            // IntIdentity key is built from and copied into.
            OpenAccessEnhancedFieldInfoArray[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
            OpenAccessEnhancedFieldInfoArray[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MAILING_REPLICATION).GetField("_rEP_STATUS", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "REP_STATUS");
            var OpenAccessEnhancedBaseType = (Type)null;
            // Ids of this type are IntIdentity values, which matches the key methods below that
            // build and read them from RECORD_NO.
            Type OpenAccessEnhancedIdentityType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // No base type is passed, consistent with the inherited field offset of 0.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.MAILING_REPLICATION), OpenAccessEnhancedIdentityType, OpenAccessEnhancedFieldInfoArray, OpenAccessEnhancedBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }


        /// <summary>
        /// Returns 9 while the offset is 0. Adding a field means raising this value, the slot count
        /// and both switches together.
        /// </summary>
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 9 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws, because the key lives in a single-field IntIdentity that the methods
        /// below build and read directly.
        /// </summary>
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Casts the id to IntIdentity, so any other id type throws InvalidCastException, and a
            // null id throws NullReferenceException at getKey. The key is written straight into
            // _rECORD_NO without going through the setter or the manager.
            Telerik.OpenAccess.RT.OID.IntIdentity intIdentity = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._rECORD_NO = intIdentity.getKey();
        }

        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
             // Builds the id from the current _rECORD_NO, so a detached new object yields an id
             // with key 0 until RECORD_NO is assigned.
             return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MAILING_REPLICATION), this._rECORD_NO); 
        }

        /// <summary>
        /// Interpreting idString is left entirely to the IntIdentity constructor.
        /// </summary>
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
             return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MAILING_REPLICATION), idString); 
        }

        /// <summary>
        /// The order matters. The manager must be attached before ReplaceFlags, which does nothing
        /// without one, and the key is copied from the id last. Example: an IntIdentity with key 42
        /// gives an instance whose RECORD_NO returns 42 before any other field is loaded.
        /// </summary>
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Belsatra.MAILING_REPLICATION instance = new Belsatra.MAILING_REPLICATION();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the id overload but without a key, so RECORD_NO stays 0 until the manager
        /// replaces that field or a caller sets it.
        /// </summary>
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Belsatra.MAILING_REPLICATION instance = new Belsatra.MAILING_REPLICATION();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion

    }

}
