/*
 * Represents one row of the REP_OPTION table as a Telerik OpenAccess persistence-capable object
 * holding seven column values. Each public property passes to a static get/set pair. That pair
 * uses the private field directly, or it routes the access to an attached state manager by a fixed
 * slot number from 0 to 6. A state manager is attached through
 * OpenAccessEnhancedReplaceStateManager, pushes values in through OpenAccessEnhancedReplaceField
 * and pulls them out through OpenAccessEnhancedProvideField. The static constructor registers the
 * slot-to-field map and an int-keyed identity type, so slot numbers in accessors, switches and
 * registry entries must stay in step. RECORD_NO is the key column and the only one whose getter
 * never consults the state manager.
 */
namespace Belsatra
{
    using System;
    using System.Data;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.Config;
    using Belsatra;
    
    /// <summary>
    /// The model class. Encapsulates the table [REP_OPTION].
    /// </summary>
    public class REP_OPTION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key column, slot 6. Its getter reads it directly, and the identity methods read it or
        /// write it directly.
        /// </summary>
        private int _rECORD_NO;
        /// <summary>
        /// Non-nullable column, slot 4, defaulting to 0. It is read and written through the
        /// GetField/SetField pair rather than the nullable variants.
        /// </summary>
        private int _oRIGIN;
        /// <summary>
        /// String column, slot 1. null until set or loaded.
        /// </summary>
        private string _belsaTra_CODE;
        /// <summary>
        /// String column, slot 0. null until set or loaded.
        /// </summary>
        private string _eXTERNAL_ID;
        /// <summary>
        /// Nullable short column, slot 5.
        /// </summary>
        private System.Nullable<short> _pARENT_TYPE;
        /// <summary>
        /// Nullable short column, slot 3.
        /// </summary>
        private System.Nullable<short> _iNSERT_TRANSACTION;
        /// <summary>
        /// Nullable int column, slot 2.
        /// </summary>
        private System.Nullable<int> _hOTEL_NO;

#pragma warning disable 169

        /// <summary>
        /// Offset added to every local slot number before it reaches the state manager. Nothing in
        /// the class assigns it, so it stays 0 and local slots pass through unchanged. For example,
        /// the HOTEL_NO index is 2 + 0 = 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// null while the object is detached, and every helper checks for that before delegating.
        /// Being NonSerialized, it is absent from a serialized copy, so such a copy falls back to
        /// plain field access.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Getters consult the
        /// manager only when this is greater than 0, setters whenever it is not 0. At 0, both use
        /// the plain fields. Being NonSerialized, it returns to 0 in a serialized copy.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Equals the number of slots handled below and the length of the registry array built in
        /// the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 7;

#pragma warning restore 169

		/// <summary>Gets or Sets the property [RECORD_NO] in the database. Defaults to 0.</summary>
		public virtual int RECORD_NO
		{
			// Unlike the other getters, this never asks the state manager to load the value,
			// because the key field is read straight from memory.
			get
            {
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
			set
            {
                // Even with flags at 0, this setter goes through the state manager whenever one is
                // attached.
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
		}
		
		/// <summary>Gets or Sets the property [ORIGIN] in the database. Defaults to 0.</summary>
		public virtual int ORIGIN
		{
			// The accessor may return a value fetched by the state manager when slot 4 is not yet
			// loaded.
			get
            {
                return OpenAccessEnhancedGet_oRIGIN(this);
            }
			set
            {
                // Routes through the state manager when one is attached and the flags are
                // non-zero. Otherwise it writes the field.
                OpenAccessEnhancedSet_oRIGIN(this, value);
            }
		}
		
		/// <summary>Gets or Sets the property [BELSATRA_CODE] in the database. Defaults to null.</summary>
		public virtual string BELSATRA_CODE
		{
			get
            {
                return OpenAccessEnhancedGet_belsaTra_CODE(this);
            }
			set
            {
                OpenAccessEnhancedSet_belsaTra_CODE(this, value);
            }
		}
		
		/// <summary>Gets or Sets the property [EXTERNAL_ID] in the database. Defaults to null.</summary>
		public virtual string EXTERNAL_ID
		{
			get
            {
                return OpenAccessEnhancedGet_eXTERNAL_ID(this);
            }
			set
            {
                OpenAccessEnhancedSet_eXTERNAL_ID(this, value);
            }
		}
		
		/// <summary>Gets or Sets the property [PARENT_TYPE] in the database. Defaults to null.</summary>
		public virtual System.Nullable<short> PARENT_TYPE
		{
			get
            {
                return OpenAccessEnhancedGet_pARENT_TYPE(this);
            }
			set
            {
                OpenAccessEnhancedSet_pARENT_TYPE(this, value);
            }
		}
		
		/// <summary>Gets or Sets the property [INSERT_TRANSACTION] in the database. Defaults to null.</summary>
		public virtual System.Nullable<short> INSERT_TRANSACTION
		{
			get
            {
                return OpenAccessEnhancedGet_iNSERT_TRANSACTION(this);
            }
			set
            {
                OpenAccessEnhancedSet_iNSERT_TRANSACTION(this, value);
            }
		}
		
		/// <summary>Gets or Sets the property [HOTEL_NO] in the database. Defaults to null.</summary>
		public virtual System.Nullable<int> HOTEL_NO
		{
			get
            {
                return OpenAccessEnhancedGet_hOTEL_NO(this);
            }
			set
            {
                OpenAccessEnhancedSet_hOTEL_NO(this, value);
            }
		}

        /// <summary>
        /// Returns false for a detached object. Otherwise the state manager decides.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null) { return false; }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Returns false for a detached object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null) { return false; }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// Returns false when detached, so a detached new object also reports false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null) { return false; }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed to the state manager as given. A detached object is never
        /// dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) { return false; }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null) { return false; }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing when detached, so nothing is recorded for the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) { return; }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null when detached. Callers must handle that.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null) { return null; }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when detached, even though RECORD_NO may already hold a key value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) { return null; }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Shared getter pattern, slot 0. With positive flags and an attached manager, a slot the
        /// manager reports as unloaded is fetched from it. In every other case the plain field is
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eXTERNAL_ID(REP_OPTION owner)
        {
            // A negative or zero flag value skips the manager here, while the setter treats any
            // non-zero value as a reason to delegate.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // The current field value is handed to the manager together with the request,
                    // and its result is returned without writing the field.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._eXTERNAL_ID);
                }
            }
            // Covers detached objects, zero or negative flags, and slots already loaded.
            return owner._eXTERNAL_ID;
        }

        /// <summary>
        /// Shared setter pattern, slot 0. The manager receives both the old and the new value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eXTERNAL_ID(REP_OPTION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    stateManager.SetStringField(
                        owner,
                        index,
                        owner._eXTERNAL_ID, 
                        value);
                    // Returning here means this path leaves the field unwritten.
                    return;
                }
            }
            // Reached only when the flags are 0 or no manager is attached.
            owner._eXTERNAL_ID = value;
        }

        /// <summary>
        /// Same pattern as the EXTERNAL_ID getter, slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_belsaTra_CODE(REP_OPTION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._belsaTra_CODE);
                }
            }
            return owner._belsaTra_CODE;
        }

        /// <summary>
        /// Same pattern as the EXTERNAL_ID setter, slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTra_CODE(REP_OPTION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    stateManager.SetStringField(
                        owner,
                        index,
                        owner._belsaTra_CODE, 
                        value);
                    return;
                }
            }
            owner._belsaTra_CODE = value;
        }

        /// <summary>
        /// Slot 2. Uses the nullable int field calls, so a missing value comes back as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_hOTEL_NO(REP_OPTION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<int>(owner, index, owner._hOTEL_NO);
                }
            }
            return owner._hOTEL_NO;
        }

        /// <summary>
        /// Slot 2. Passes the nullable old and new values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_NO(REP_OPTION owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    stateManager.SetNullableField<int>(
                        owner,
                        index,
                        owner._hOTEL_NO, 
                        value);
                    return;
                }
            }
            owner._hOTEL_NO = value;
        }

        /// <summary>
        /// Slot 3. Uses the nullable short field calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_iNSERT_TRANSACTION(REP_OPTION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<short>(owner, index, owner._iNSERT_TRANSACTION);
                }
            }
            return owner._iNSERT_TRANSACTION;
        }

        /// <summary>
        /// Slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNSERT_TRANSACTION(REP_OPTION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                    stateManager.SetNullableField<short>(
                        owner,
                        index,
                        owner._iNSERT_TRANSACTION, 
                        value);
                    return;
                }
            }
            owner._iNSERT_TRANSACTION = value;
        }

        /// <summary>
        /// Slot 4. Uses the non-nullable GetField&lt;int&gt;, so there is no null case.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_oRIGIN(REP_OPTION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetField<int>(owner, index, owner._oRIGIN);
                }
            }
            return owner._oRIGIN;
        }

        /// <summary>
        /// Slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oRIGIN(REP_OPTION owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                    stateManager.SetField<int>(
                        owner,
                        index,
                        owner._oRIGIN, 
                        value);
                    return;
                }
            }
            owner._oRIGIN = value;
        }

        /// <summary>
        /// Slot 5. Uses the nullable short field calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_pARENT_TYPE(REP_OPTION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<short>(owner, index, owner._pARENT_TYPE);
                }
            }
            return owner._pARENT_TYPE;
        }

        /// <summary>
        /// Slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pARENT_TYPE(REP_OPTION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    stateManager.SetNullableField<short>(
                        owner,
                        index,
                        owner._pARENT_TYPE, 
                        value);
                    return;
                }
            }
            owner._pARENT_TYPE = value;
        }

        /// <summary>
        /// Reads the key field with no flag, manager or load check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(REP_OPTION owner)
        {
            return owner._rECORD_NO;
        }

        /// <summary>
        /// Skips the flag test used by the other setters. Any attached manager handles the write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(REP_OPTION owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((object)stateManager != null)
            {
                // Slot 6 is the last slot. It matches the key entry at index 6 of the registry
                // array.
                int index = 6 + OpenAccessEnhancedInheritedFieldCount;
                stateManager.SetField<int>(
                    owner,
                    index,
                    owner._rECORD_NO, 
                    value);
                return;
            }
            owner._rECORD_NO = value;
        }

        /// <summary>
        /// With a manager already present, the current manager's ReplacingStateManager supplies the
        /// stored value. Otherwise the argument is stored directly. Passing null to a detached
        /// object leaves it detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((object)this.OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Pulls one column value from the state manager into its backing field. The manager must
        /// be attached, because it is dereferenced without a null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number back to a local slot. For example, field number 5
            // becomes 5 - 0 = 5, which sets _pARENT_TYPE.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _eXTERNAL_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    _belsaTra_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    _hOTEL_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 3:
                    _iNSERT_TRANSACTION = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 4:
                    _oRIGIN = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    _pARENT_TYPE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 6:
                    _rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // Any number outside 0 to 6 after the offset, such as 7 or -1, throws instead of
                // being ignored.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Hands one backing field's current value to the state manager, the reverse of
        /// OpenAccessEnhancedReplaceField. It uses the same slot map and also requires an attached
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eXTERNAL_ID);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._belsaTra_CODE);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._hOTEL_NO);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iNSERT_TRANSACTION);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._oRIGIN);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._pARENT_TYPE);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    break;
                // Out-of-range slots throw MemberAccessException, as in
                // OpenAccessEnhancedReplaceField.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing when detached. Otherwise the state manager handles the object before
        /// serialization.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Must run after a manager is attached, because it returns early and leaves the flags
        /// unchanged while the manager is null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies each number in array order. An empty array does nothing, and an invalid number
        /// throws after the earlier slots have already been replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int [] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides each number in array order. An invalid entry throws partway through, after the
        /// earlier values have been handed over.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int [] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Passed to the registry as the factory delegate. It returns a detached instance with
        /// flags at 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new REP_OPTION();
        }

        /// <summary>
        /// Runs once per type before first use and registers the persistent layout of the class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static REP_OPTION()
        {
            // Array index equals slot number. Each entry binds a private field by name through
            // reflection to its column name, so renaming a field without updating the string here
            // breaks the lookup.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] thisFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
            thisFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_OPTION).GetField("_eXTERNAL_ID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXTERNAL_ID");
            thisFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_OPTION).GetField("_belsaTra_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BELSATRA_CODE");
            thisFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_OPTION).GetField("_hOTEL_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_NO");
            thisFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_OPTION).GetField("_iNSERT_TRANSACTION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "INSERT_TRANSACTION");
            thisFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_OPTION).GetField("_oRIGIN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ORIGIN");
            thisFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_OPTION).GetField("_pARENT_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PARENT_TYPE");
            // The key entry's first two boolean arguments are the reverse of the other six
            // entries.
            thisFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(REP_OPTION).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            // null registers no persistent base type, which is consistent with the inherited field
            // count staying 0.
            System.Type inheritedType = null;
            // Identities for this type carry a single int key, matching RECORD_NO.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(REP_OPTION), idType, thisFieldInfos, inheritedType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns 7 + 0 = 7, the number of slots in the switches and the registry array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws, so callers cannot copy the key into an identity through this method. The
        /// key reaches an identity only through OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Sets the key field directly without involving the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Any identity type other than IntIdentity throws InvalidCastException. A null id
            // passes the cast but fails on getKey.
            Telerik.OpenAccess.RT.OID.IntIdentity sfid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _rECORD_NO = sfid.getKey();
        }

        /// <summary>
        /// Builds the identity from the raw key field. A key never set gives an identity with key
        /// 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(REP_OPTION), _rECORD_NO);
        }

        /// <summary>
        /// The identity is built from the string by IntIdentity itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(REP_OPTION), idString);
        }

        /// <summary>
        /// Creates an attached instance whose key comes from the given identity. The remaining
        /// columns stay at their defaults until loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, 
            Telerik.OpenAccess.IObjectId id)
        {
            REP_OPTION instance = new REP_OPTION();
            // The manager must be attached first, because the next call copies flags from it and
            // is skipped when it is null.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // Runs last, so the key field is set after attachment and bypasses the setter's
            // routing through the manager.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but leaves RECORD_NO at 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            REP_OPTION instance = new REP_OPTION();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
