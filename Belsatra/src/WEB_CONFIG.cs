/*
 * Maps one row of the WEB_CONFIG table (a record number key, a hotel number, a field name and
 * value, and creation stamps) to an object that the OpenAccess runtime can load, track and save.
 * Each public property calls a static getter or setter. When a state manager is attached and the
 * flags allow it, that accessor routes the value through the manager so it can load missing fields
 * and record changes; otherwise it reads or writes the private field directly. The static
 * constructor registers the seven persisted fields, and each field's position in that registry is
 * the slot number used by the accessors, ReplaceField and ProvideField. Validate, ValidateUpdate
 * and ValidateInsert use RECORD_NO and IsModified to decide whether an object may be inserted or
 * updated.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

using System;

namespace Belsatra
{
    /// <summary>
    ///Domain Class WEB_CONFIG Mapped in O/R Mapping to table WEB_CONFIG
    /// </summary>
    public class WEB_CONFIG : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing storage for the seven persisted values. Their order in the static constructor's
        /// registry, not their order here, fixes each slot number: _cREATED_BY 0, _cREATED_DATE 1,
        /// _cREATED_TIME 2, _fIELD_NAME 3, _fIELD_VALUE 4, _hOTEL_NO 5, _rECORD_NO 6.
        /// </summary>
        private Int32 _rECORD_NO;
        private Int32 _hOTEL_NO;
        private String _fIELD_NAME;
        private String _fIELD_VALUE;
        private DateTime? _cREATED_DATE;
        private DateTime? _cREATED_TIME;
        private Int32? _cREATED_BY;

        /// <summary>
        /// Starts every object unmodified; the runtime factories below also use this constructor,
        /// so objects they build start with IsModified false too.
        /// </summary>
        public WEB_CONFIG()
		{
            IsModified = false;
		}
		/// <summary>
		/// Plain in-memory flag that is not registered with the runtime, so it is never persisted;
		/// nothing in this class sets it to true, so callers must set it after changing values or
		/// ValidateUpdate returns false.
		/// </summary>
		public bool IsModified
		{
            	get;
            	set;	
		}
		
		/// <summary>
		/// Holds a Model.Database reference for callers; like IsModified it is not a registered
		/// field, so it is neither loaded nor saved.
		/// </summary>
		public Model.Database Database
		{
            	get;
            	set;	
		}
       
        /// <summary>
        /// Rejects only a negative record number: -1 gives false, while 0 and 42 give true. No
        /// other field is checked.
        /// </summary>
        public bool Validate() 
		{
			if (RECORD_NO<0) 
				return false;
			return true;
		}
		/// <summary>
		/// Passes only for a changed object that already has a key. IsModified true with RECORD_NO
		/// 42 gives true; RECORD_NO 0, or IsModified false, gives false.
		/// </summary>
		public bool ValidateUpdate() 
		{
			if (IsModified && RECORD_NO!=0 && Validate()) 
				return true;
			return false;
		}
		/// <summary>
		/// Passes only while RECORD_NO is 0; any other value, such as 42, returns false without
		/// throwing.
		/// </summary>
		public bool ValidateInsert() 
		{
			if (RECORD_NO==0) 
				if (Validate()) 
					return true;
				else 
					throw new Exception("Some fields are incorrect, can't insert WEB_CONFIG object.");
		    return false;
		}
       
		/// <summary>
		/// Key property; its getter reads the private field without consulting the state manager,
		/// while its setter still routes through the manager whenever one is attached.
		/// </summary>
		public virtual Int32 RECORD_NO
		{
            get { return OpenAccessEnhancedGet_rECORD_NO(this); }
            set { OpenAccessEnhancedSet_rECORD_NO(this, value); }
		}
       
		public virtual Int32 HOTEL_NO
		{
            get { return OpenAccessEnhancedGet_hOTEL_NO(this); }
            set { OpenAccessEnhancedSet_hOTEL_NO(this, value); }
		}
       
		/// <summary>
		/// Like the other non-key properties, reading can make the state manager supply the value
		/// when this slot is not loaded yet.
		/// </summary>
		public virtual String FIELD_NAME
		{
            get { return OpenAccessEnhancedGet_fIELD_NAME(this); }
            set { OpenAccessEnhancedSet_fIELD_NAME(this, value); }
		}
       
		public virtual String FIELD_VALUE
		{
            get { return OpenAccessEnhancedGet_fIELD_VALUE(this); }
            set { OpenAccessEnhancedSet_fIELD_VALUE(this, value); }
		}
       
		public virtual DateTime? CREATED_DATE
		{
            get { return OpenAccessEnhancedGet_cREATED_DATE(this); }
            set { OpenAccessEnhancedSet_cREATED_DATE(this, value); }
		}
       
		public virtual DateTime? CREATED_TIME
		{
            get { return OpenAccessEnhancedGet_cREATED_TIME(this); }
            set { OpenAccessEnhancedSet_cREATED_TIME(this, value); }
		}
       
		public virtual Int32? CREATED_BY
		{
            get { return OpenAccessEnhancedGet_cREATED_BY(this); }
            set { OpenAccessEnhancedSet_cREATED_BY(this, value); }
		}
        


        #region OpenAccess Persistence API

        /// <summary>
        /// Reports false for any object with no state manager, such as one just constructed or one
        /// restored from serialization, since the manager field is not serialized.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            return null != OpenAccessEnhancedStateManager && OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            return null != OpenAccessEnhancedStateManager && OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            return (null != OpenAccessEnhancedStateManager && OpenAccessEnhancedStateManager.IsNew(this));
        }
        /// <summary>
        /// False when detached; otherwise asks the manager about the single field named by
        /// fieldName.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            return null != OpenAccessEnhancedStateManager && OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            return null != OpenAccessEnhancedStateManager && OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Does nothing on a detached object; when attached, asks the manager to mark the named
        /// field as changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if(null != OpenAccessEnhancedStateManager)OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Returns null when detached; otherwise returns the persistence manager the state manager
        /// reports for this object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            return (null == OpenAccessEnhancedStateManager) ? null : OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// Null when detached; otherwise returns the identity held by the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            return (null == OpenAccessEnhancedStateManager) ? null : OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #endregion


        #region OpenAccess Fields Access

        /// <summary>
        /// Reads involve the manager only when the flags are above 0 and a manager is attached. If
        /// the slot is not yet loaded, the manager supplies the value and receives the cached field
        /// along with the request; otherwise the cached field is returned. Flags of 0 or below skip
        /// the manager entirely.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_cREATED_BY(WEB_CONFIG owner)
        {
            if(0 < owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    // OpenAccessEnhancedInheritedFieldCount is never assigned in this class, so it
                    // stays 0 and this slot is 0.
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if(!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetNullableField<Int32>(owner, fieldIndex, owner._cREATED_BY);
                }
            }
            return owner._cREATED_BY;
        }

        /// <summary>
        /// Writes use the manager whenever the flags are non-zero, including negative values that
        /// reads skip; the manager receives both the old and the new value. Only with flags of 0 or
        /// no manager is the field assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(WEB_CONFIG owner, Nullable<Int32> value)
        {
            if(0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    // Returning here means this method does not write the field itself; the
                    // manager is given both values instead.
                    stateManager.SetNullableField<Int32>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }
            owner._cREATED_BY = value;
        }

        /// <summary>
        /// Same pattern as CREATED_BY, at slot 1, using the nullable accessor because the property
        /// is DateTime?.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(WEB_CONFIG owner)
        {
            if(0 < owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if(!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cREATED_DATE);
                }
            }
            return owner._cREATED_DATE;
        }

        /// <summary>
        /// Also slot 1. The slot numbers in a getter, its setter and the registry entry must agree,
        /// or the manager tracks the wrong column.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(WEB_CONFIG owner, Nullable<System.DateTime> value)
        {
            if(0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }

        /// <summary>
        /// Same pattern at slot 2, for the nullable CREATED_TIME value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(WEB_CONFIG owner)
        {
            if(0 < owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if(!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cREATED_TIME);
                }
            }
            return owner._cREATED_TIME;
        }

        /// <summary>
        /// Slot 2 as well, matching the getter above and registry entry 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(WEB_CONFIG owner, Nullable<System.DateTime> value)
        {
            if(0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }

        /// <summary>
        /// Slot 3; strings go through the manager's string-specific accessors rather than the
        /// generic ones.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static String OpenAccessEnhancedGet_fIELD_NAME(WEB_CONFIG owner)
        {
            if(0 < owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if(!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetStringField(owner, fieldIndex, owner._fIELD_NAME);
                }
            }
            return owner._fIELD_NAME;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_NAME(WEB_CONFIG owner, String value)
        {
            if(0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._fIELD_NAME, value);
                    return;
                }
            }
            owner._fIELD_NAME = value;
        }

        /// <summary>
        /// Slot 4, using the same string accessors as FIELD_NAME.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static String OpenAccessEnhancedGet_fIELD_VALUE(WEB_CONFIG owner)
        {
            if(0 < owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if(!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetStringField(owner, fieldIndex, owner._fIELD_VALUE);
                }
            }
            return owner._fIELD_VALUE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fIELD_VALUE(WEB_CONFIG owner, String value)
        {
            if(0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._fIELD_VALUE, value);
                    return;
                }
            }
            owner._fIELD_VALUE = value;
        }

        /// <summary>
        /// Slot 5; HOTEL_NO is a non-nullable Int32, so it uses GetField instead of the nullable
        /// variant, and an unset value reads as 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Int32 OpenAccessEnhancedGet_hOTEL_NO(WEB_CONFIG owner)
        {
            if(0 < owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if(!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField<Int32>(owner, fieldIndex, owner._hOTEL_NO);
                }
            }
            return owner._hOTEL_NO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_NO(WEB_CONFIG owner, Int32 value)
        {
            if(0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if(null != stateManager)
                {
                    stateManager.SetField<Int32>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NO, value);
                    return;
                }
            }
            owner._hOTEL_NO = value;
        }

        /// <summary>
        /// Unlike every other getter here, this one never consults the manager or the flags. The
        /// key is registered as not managed and is filled in through CopyKeyFieldsFromObjectId or
        /// ReplaceField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Int32 OpenAccessEnhancedGet_rECORD_NO(WEB_CONFIG owner)
        {
            return owner._rECORD_NO;
        }

        /// <summary>
        /// Ignores the flags and goes through the manager at slot 6 whenever one is attached; only
        /// on a detached object is the field written directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(WEB_CONFIG owner, Int32 value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if(null != stateManager)
            {
                stateManager.SetField<Int32>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }

        #endregion


        #region OpenAccess IPersistenceCapable implementation

        /// <summary>
        /// On the first attach, the given manager is stored as it is. When a manager is already
        /// attached, that manager is asked for the replacement and its answer is stored, so the
        /// current manager controls the handover.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if(null != this.OpenAccessEnhancedStateManager)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Called by the manager to push a value into one slot. The number is shifted by the
        /// inherited offset of 0, so fieldNumber 4 writes _fIELD_VALUE. Values are assigned
        /// straight to the private fields, bypassing the setters. Numbers outside 0 to 6 throw
        /// MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case  0:
                    _cREATED_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                    return;
                case  1:
                    _cREATED_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case  2:
                    _cREATED_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case  3:
                    _fIELD_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case  4:
                    _fIELD_VALUE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case  5:
                    _hOTEL_NO = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                    return;
                case  6:
                    _rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                    return;
            }
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Reverse of ReplaceField: hands the current private value of one slot to the manager, so
        /// fieldNumber 5 provides _hOTEL_NO. It reads fields directly, so it never triggers a load,
        /// and an unknown slot throws MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case  0:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _cREATED_BY);
                    return;
                case  1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATED_DATE);
                    return;
                case  2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATED_TIME);
                    return;
                case  3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fIELD_NAME);
                    return;
                case  4:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fIELD_VALUE);
                    return;
                case  5:
                    OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _hOTEL_NO);
                    return;
                case  6:
                    OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _rECORD_NO);
                    return;
            }
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Lets an attached manager act on the object before it is serialized; a detached object is
        /// serialized unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if(null != OpenAccessEnhancedStateManager)OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Refreshes the flags that every accessor checks, reading them from the attached manager.
        /// With no manager the flags keep their current value, which is 0 on a new object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if(null != OpenAccessEnhancedStateManager)OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies ReplaceField to each number in order; an empty array does nothing and a null
        /// array throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for(int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
        /// <summary>
        /// Same loop as above, applying ProvideField to each number in order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for(int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Offset added to every slot number. Nothing in this class assigns it, so it keeps the
        /// default 0 and slots run from 0 to 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Not serialized, so a deserialized copy has no manager and behaves as a plain detached
        /// object.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Decides whether accessors involve the manager: reads need a value above 0, writes need
        /// any non-zero value. It is not serialized, so a deserialized copy has 0.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 7 in the static constructor, matching the length of the registry array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Factory handed to the registry; it returns a new detached object with no manager and
        /// flags of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new WEB_CONFIG();
        }

        /// <summary>
        /// Runs once before the type is first used and registers the class. Each entry finds its
        /// private field by name through reflection, so renaming a backing field without updating
        /// its string makes GetField return null. The array index becomes the slot number used by
        /// every switch and accessor, and the last argument is the column name.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static WEB_CONFIG()
        {
            OpenAccessEnhancedSlotCount = 7;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];

            registryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(WEB_CONFIG).GetField("_cREATED_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), 
                false /*isPrimaryKey*/, true /*isManaged*/, false /*isExternal*/, "CREATED_BY");

            registryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(WEB_CONFIG).GetField("_cREATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), 
                false /*isPrimaryKey*/, true /*isManaged*/, false /*isExternal*/, "CREATED_DATE");

            registryFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(WEB_CONFIG).GetField("_cREATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), 
                false /*isPrimaryKey*/, true /*isManaged*/, false /*isExternal*/, "CREATED_TIME");

            registryFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(WEB_CONFIG).GetField("_fIELD_NAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), 
                false /*isPrimaryKey*/, true /*isManaged*/, false /*isExternal*/, "FIELD_NAME");

            registryFieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(WEB_CONFIG).GetField("_fIELD_VALUE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), 
                false /*isPrimaryKey*/, true /*isManaged*/, false /*isExternal*/, "FIELD_VALUE");

            registryFieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(WEB_CONFIG).GetField("_hOTEL_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), 
                false /*isPrimaryKey*/, true /*isManaged*/, false /*isExternal*/, "HOTEL_NO");

            // Only RECORD_NO is marked as primary key and not managed, which matches its getter
            // skipping the manager.
            registryFieldInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(WEB_CONFIG).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), 
                true /*isPrimaryKey*/, false /*isManaged*/, false /*isExternal*/, "RECORD_NO");

            // The identity type is IntIdentity, a single integer key; the key-copy and
            // NewObjectIdInstance methods below rely on this.
            Type oidType = null;
            Type intIdentity = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            oidType = intIdentity;

            // No separate primary key class is given, since the single-field IntIdentity covers
            // the key; the factory is supplied for creating empty instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(WEB_CONFIG), oidType, registryFieldInfo, null /*primaryKeyType*/, OpenAccessEnhancedCreateInstance);

            }

        /// <summary>
        /// Returns 7 here: the seven registered slots plus the inherited offset of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws MemberAccessException, so copying key fields into an existing id is not
        /// supported for this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to IntIdentity, so any other id type throws InvalidCastException. The key
        /// is then written straight into _rECORD_NO, bypassing the setter and the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity castTypedId = (Telerik.OpenAccess.RT.OID.IntIdentity) id;
            _rECORD_NO = castTypedId.getKey();
        }

        /// <summary>
        /// Builds an id from the current key, so an object whose RECORD_NO is still 0 gets an id
        /// with key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(WEB_CONFIG), _rECORD_NO);
        }

        /// <summary>
        /// Builds an id from a string form of the key; IntIdentity does the conversion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(WEB_CONFIG), idString);
            }

        /// <summary>
        /// The order of steps matters. The manager is attached first so that ReplaceFlags can read
        /// flags from it, and the key is copied from the given id last. With a null manager the
        /// flags stay 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            WEB_CONFIG persistenceCapable = new WEB_CONFIG();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            persistenceCapable.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return persistenceCapable;
        }

        /// <summary>
        /// Same steps as the overload above without copying a key, so RECORD_NO stays 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            WEB_CONFIG persistenceCapable = new WEB_CONFIG();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        #endregion

    }
}
