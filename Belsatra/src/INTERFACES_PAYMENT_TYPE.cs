/*
 * Telerik OpenAccess persistent entity for one row with an integer key RECORD_NO, an optional
 * ORIGIN, a short PAYMENT_CODE, creator and creation date and time values, and a reference to a
 * PAYMENT_TYPE object. Each public property calls a static get/set pair. That pair either uses the
 * private backing field directly or, once a StateManager is attached, goes through that manager so
 * it can load values and record changes. The manager reaches the fields by slot numbers 0 to 6
 * through the replace and provide switches, and the static constructor registers the same fields
 * in that slot order. Validate, ValidateInsert and ValidateUpdate give callers simple checks on
 * RECORD_NO and IsModified before saving.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using LINQ = System.Linq;
using Telerik.OpenAccess.Query;
namespace Belsatra
{
#pragma warning disable 1591
	
    /// <summary>
    /// No further description for this type is available.
    /// </summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[Serializable()]
	[Telerik.OpenAccess.FieldAlias("_cREATED_BY", "CREATED_BY")]
	[Telerik.OpenAccess.FieldAlias("_cREATED_DATE", "CREATED_DATE")]
	[Telerik.OpenAccess.FieldAlias("_cREATED_TIME", "CREATED_TIME")]
	[Telerik.OpenAccess.FieldAlias("_oRIGIN", "ORIGIN")]
	[Telerik.OpenAccess.FieldAlias("_pAYMENT_CODE", "PAYMENT_CODE")]
	[Telerik.OpenAccess.FieldAlias("_pAYMENT_TYPE", "PAYMENT_TYPE")]
	[Telerik.OpenAccess.FieldAlias("_rECORD_NO", "RECORD_NO")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[Telerik.OpenAccess.Metadata.ExternalSchemaTypeAttribute()]
	public class INTERFACES_PAYMENT_TYPE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Fields

		/// <summary>
		/// Backing fields for the persisted columns. Outside the accessors below, only the slot
		/// switches and key-copy methods touch them. Their slot numbers follow the order cREATED_BY
		/// 0, cREATED_DATE 1, cREATED_TIME 2, oRIGIN 3, pAYMENT_CODE 4, pAYMENT_TYPE 5, rECORD_NO
		/// 6.
		/// </summary>
		private int _rECORD_NO;
		private System.Nullable<int> _oRIGIN;
		private short _pAYMENT_CODE;
		private int _cREATED_BY;
		private System.Nullable<System.DateTime> _cREATED_DATE;
		private System.Nullable<System.DateTime> _cREATED_TIME;
		private PAYMENT_TYPE _pAYMENT_TYPE;

		/// <summary>
		/// Null until OpenAccessEnhancedReplaceStateManager attaches a manager. While it is null,
		/// every accessor falls back to the plain fields and the status queries return false or
		/// null. It is marked NonSerialized, so a binary-serialized copy comes back detached.
		/// </summary>
		[System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Filled only by OpenAccessEnhancedReplaceFlags from the state manager. The scalar getters
		/// consult the manager only when this is greater than zero, and the scalar setters only
		/// when it is non-zero. It is NonSerialized, so a deserialized copy holds 0 and uses its
		/// plain fields.
		/// </summary>
		[System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		#endregion

		#region Construction

		/// <summary>
		/// A plain construction has no state manager and zero flags, so values assigned afterwards
		/// go straight into the backing fields.
		/// </summary>
		public INTERFACES_PAYMENT_TYPE() 
		{
			this.IsModified = false;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Never assigned, so as a static readonly int it stays 0. Every slot calculation adds it,
		/// for example slot 4 plus 0 gives field number 4 for PAYMENT_CODE.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Not persisted and not set anywhere in this class except the constructor; ValidateUpdate
		/// refuses to report an object as updatable while this is false.
		/// </summary>
		public bool IsModified { get; set; }
		
		/// <summary>
		/// Plain auto-property that is not registered as a persistent field.
		/// </summary>
		public Belsatra.Model.Database Database { get; set; }

		/// <summary>
		/// The only rule checked is that RECORD_NO is not negative, so 0 and any positive key pass.
		/// </summary>
		public bool Validate()
        {
			if(RECORD_NO < 0) return false;
			return true;
        }

        /// <summary>
        /// True only when the object has been flagged as modified and also passes Validate; an
        /// unmodified object returns false without running Validate.
        /// </summary>
        public bool ValidateUpdate()
        {
            if (!IsModified || !Validate()) return false;
            return true;
        }

        /// <summary>
        /// A RECORD_NO of 0 is taken to mean "not yet stored": it returns true if Validate passes
        /// and throws otherwise. Any non-zero key returns false, so a caller never inserts an
        /// object that already has a key.
        /// </summary>
        public bool ValidateInsert()
        {
            if (RECORD_NO == 0)
            {
                if (Validate())
                    return true;
                throw new Exception("Some fields are incorrect, can't " + "insert" + " INTERFACES_PAYMENT_TYPEs object.");
            }
            return false;
        }

		/// <summary>
		/// The key property. Its getter reads the field directly with no state manager check, while
		/// its setter goes through the manager when one is attached.
		/// </summary>
		public virtual int RECORD_NO {
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			get
			{
				return OpenAccessEnhancedGet_rECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_rECORD_NO(this, value);
			}
		}
		
		/// <summary>
		/// Nullable column; the getter can return null when the manager supplies no value and the
		/// backing field is null.
		/// </summary>
		public virtual System.Nullable<int> ORIGIN {
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			get
			{
				return OpenAccessEnhancedGet_oRIGIN(this);
			}
			set
			{
				OpenAccessEnhancedSet_oRIGIN(this, value);
			}
		}
		
		public virtual short PAYMENT_CODE {
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			get
			{
				return OpenAccessEnhancedGet_pAYMENT_CODE(this);
			}
			set
			{
				OpenAccessEnhancedSet_pAYMENT_CODE(this, value);
			}
		}
		
		public virtual int CREATED_BY {
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			get
			{
				return OpenAccessEnhancedGet_cREATED_BY(this);
			}
			set
			{
				OpenAccessEnhancedSet_cREATED_BY(this, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> CREATED_DATE {
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			get
			{
				return OpenAccessEnhancedGet_cREATED_DATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_cREATED_DATE(this, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> CREATED_TIME {
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// Reference to a related PAYMENT_TYPE object. Its accessors use object-field calls on the
		/// state manager rather than typed ones and skip the flags check.
		/// </summary>
		public virtual PAYMENT_TYPE PAYMENT_TYPE {
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			get
			{
				return OpenAccessEnhancedGet_pAYMENT_TYPE(this);
			}
			set
			{
				OpenAccessEnhancedSet_pAYMENT_TYPE(this, value);
			}
		}
		
		/// <summary>
		/// Each status query returns false when no state manager is attached. A freshly constructed
		/// object therefore reports itself as not persistent, not transactional, not new and not
		/// deleted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// fieldName is passed through to the state manager unchanged. With no manager the answer
		/// is false for any name, including null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Silently does nothing on a detached object, so marking a field dirty before the object
		/// is attached has no lasting effect.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null while detached, so callers must handle a null manager before using it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Returns null while detached. Once attached, the manager decides the identity, normally
		/// built around RECORD_NO.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		/// <summary>
		/// Number of managed slots declared here, one per backing field; GetManagedFieldCount adds
		/// the inherited count (0) to give 7.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 7;
		
		/// <summary>
		/// Read path shared by the scalar getters, here for slot 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cREATED_BY(global::Belsatra.INTERFACES_PAYMENT_TYPE owner)
		{
			// Flags greater than zero and an attached manager are both required before asking
			// whether the slot is loaded. Otherwise the stored field value is returned as is.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int enumValue = 0 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is not loaded, the manager is asked for the value and the
					// current field value is passed along with it. When the slot is already
					// loaded, the code falls through and reads the field.
					if (!stateManager.IsLoaded(owner, enumValue)) return stateManager.GetField<int>(owner, enumValue, owner._cREATED_BY);
				}
			}
			return owner._cREATED_BY;
		}
		
		/// <summary>
		/// Write path shared by the scalar setters, here for slot 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_BY(global::Belsatra.INTERFACES_PAYMENT_TYPE owner, int value)
		{
			// Any non-zero flags together with an attached manager hand the write to the manager,
			// which receives both the old and the new value. A detached object or zero flags
			// writes the field directly.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
					// Returning here means the field is not also assigned locally; whatever the
					// manager does with the value decides what the next read sees.
					return;
				}
			}
			owner._cREATED_BY = value;
		}

		/// <summary>
		/// Same pattern as CREATED_BY, using slot 1 and the nullable-field calls so a null date can
		/// be read and written.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(global::Belsatra.INTERFACES_PAYMENT_TYPE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int enumValue = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, enumValue)) return stateManager.GetNullableField<global::System.DateTime>(owner, enumValue, owner._cREATED_DATE);
				}
			}
			return owner._cREATED_DATE;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_DATE(global::Belsatra.INTERFACES_PAYMENT_TYPE owner, System.Nullable<global::System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetNullableField<global::System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
					return;
				}
			}
			owner._cREATED_DATE = value;
		}
		
		/// <summary>
		/// Slot 2, nullable like CREATED_DATE.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(global::Belsatra.INTERFACES_PAYMENT_TYPE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int enumValue = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, enumValue)) return stateManager.GetNullableField<global::System.DateTime>(owner, enumValue, owner._cREATED_TIME);
				}
			}
			return owner._cREATED_TIME;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_TIME(global::Belsatra.INTERFACES_PAYMENT_TYPE owner, System.Nullable<global::System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetNullableField<global::System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
					return;
				}
			}
			owner._cREATED_TIME = value;
		}

		/// <summary>
		/// Slot 3, nullable int.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_oRIGIN(global::Belsatra.INTERFACES_PAYMENT_TYPE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int enumValue = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, enumValue)) return stateManager.GetNullableField<int>(owner, enumValue, owner._oRIGIN);
				}
			}
			return owner._oRIGIN;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oRIGIN(global::Belsatra.INTERFACES_PAYMENT_TYPE owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetNullableField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._oRIGIN, value);
					return;
				}
			}
			owner._oRIGIN = value;
		}

		/// <summary>
		/// Slot 4, short; it uses the typed GetField and SetField with short so the value is not
		/// widened.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_pAYMENT_CODE(global::Belsatra.INTERFACES_PAYMENT_TYPE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int enumValue = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, enumValue)) return stateManager.GetField<short>(owner, enumValue, owner._pAYMENT_CODE);
				}
			}
			return owner._pAYMENT_CODE;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pAYMENT_CODE(global::Belsatra.INTERFACES_PAYMENT_TYPE owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._pAYMENT_CODE, value);
					return;
				}
			}
			owner._pAYMENT_CODE = value;
		}

		/// <summary>
		/// Unlike the scalar getters, this checks only that a manager is attached and ignores the
		/// flags. An attached object whose slot 5 is not loaded always asks the manager, and the
		/// returned object is cast back to PAYMENT_TYPE.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static Belsatra.PAYMENT_TYPE OpenAccessEnhancedGet_pAYMENT_TYPE(global::Belsatra.INTERFACES_PAYMENT_TYPE owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				int enumValue = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, enumValue)) return ((global::Belsatra.PAYMENT_TYPE)(stateManager.GetObjectField(owner, enumValue, owner._pAYMENT_TYPE)));
			}
			return owner._pAYMENT_TYPE;
		}
		
		/// <summary>
		/// Likewise, this ignores the flags, so any attached object routes the reference change
		/// through the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pAYMENT_TYPE(global::Belsatra.INTERFACES_PAYMENT_TYPE owner, Belsatra.PAYMENT_TYPE value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._pAYMENT_TYPE, value);
				return;
			}
			owner._pAYMENT_TYPE = value;
		}
		
		/// <summary>
		/// Always returns the backing field, even when a manager is attached. The key is therefore
		/// only as current as the last direct write, a ReplaceField of slot 6, or a
		/// CopyKeyFieldsFromObjectId.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(global::Belsatra.INTERFACES_PAYMENT_TYPE owner)
		{
			return owner._rECORD_NO;
		}
		
		/// <summary>
		/// Slot 6 is routed through the manager whenever one is attached, regardless of the flags.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(global::Belsatra.INTERFACES_PAYMENT_TYPE owner, int value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
			owner._rECORD_NO = value;
		}
		
		/// <summary>
		/// A new manager is not stored directly if one is already present. The current manager is
		/// asked through ReplacingStateManager and its answer is kept, so an attached manager
		/// decides whether the swap happens. A detached object simply takes the given manager.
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
		/// Pulls a value from the state manager into the backing field for the given field number.
		/// After subtracting the inherited count (0), for example fieldNumber 3 becomes slot 3 and
		/// updates _oRIGIN. It writes fields directly without going through the setters, so no
		/// change tracking is triggered here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Calls this.OpenAccessEnhancedStateManager without a null check, so it must only be
			// reached on an attached object.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0 : this._cREATED_BY= this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				return;
				case 1 : this._cREATED_DATE= this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				return;
				case 2 : this._cREATED_TIME= this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				return;
				case 3 : this._oRIGIN= this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
				case 4 : this._pAYMENT_CODE= this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				return;
				case 5 : this._pAYMENT_TYPE=((global::Belsatra.PAYMENT_TYPE)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
				return;
				case 6 : this._rECORD_NO= this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				return;
				// Any number outside 0 to 6 throws MemberAccessException, so the slot numbers here
				// must match the registration order and the accessor slot numbers.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Reverse of ReplaceField: pushes the current backing field value for one slot to the
		/// state manager. For example fieldNumber 6 hands over _rECORD_NO. Unknown slots throw in
		/// the same way.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0 : this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cREATED_BY);
				return;
				case 1 : this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._cREATED_DATE);
				return;
				case 2 : this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._cREATED_TIME);
				return;
				case 3 : this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._oRIGIN);
				return;
				case 4 : this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._pAYMENT_CODE);
				return;
				case 5 : this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._pAYMENT_TYPE);
				return;
				case 6 : this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
				return;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets an attached manager prepare the object before it is serialized; it does nothing on
		/// a detached object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Copies the manager's flags into OpenAccessEnhancedFlags, which switches the scalar
		/// accessors between direct and managed mode. With no manager attached the flags stay as
		/// they were.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Replaces each listed field in array order; a bad number stops the loop with an exception
		/// and leaves earlier fields already replaced. A null array throws before any field is
		/// touched.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i) 
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Provides each listed field in array order, with the same stop-on-first-bad-number
		/// behaviour as ReplaceFields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i) 
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Factory handed to the registry so the runtime can create empty instances without
		/// reflection on the constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::Belsatra.INTERFACES_PAYMENT_TYPE();
		}
		
		/// <summary>
		/// Runs once per type before first use and registers the class with OpenAccess, using
		/// IntIdentity as its identity type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static INTERFACES_PAYMENT_TYPE()
		{
			// The field list follows slot order 0 to 6. RECORD_NO is the only field marked as part
			// of the primary key. PAYMENT_TYPE and RECORD_NO are the two marked not to be
			// serialized. Each entry is found by its private field name, so renaming a backing
			// field without changing the string here makes GetField return null.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
			    typeof(INTERFACES_PAYMENT_TYPE), 
			    typeof(Telerik.OpenAccess.RT.OID.IntIdentity),
			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
			        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE).GetField("_cREATED_BY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false /*not part of pk*/, true/*should be serialized*/, false/*dont serialize in setup*/, "CREATED_BY"),
			        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false /*not part of pk*/, true/*should be serialized*/, false/*dont serialize in setup*/, "CREATED_DATE"),
			        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE).GetField("_cREATED_TIME", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false /*not part of pk*/, true/*should be serialized*/, false/*dont serialize in setup*/, "CREATED_TIME"),
			        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE).GetField("_oRIGIN", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false /*not part of pk*/, true/*should be serialized*/, false/*dont serialize in setup*/, "ORIGIN"),
			        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE).GetField("_pAYMENT_CODE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false /*not part of pk*/, true/*should be serialized*/, false/*dont serialize in setup*/, "PAYMENT_CODE"),
			        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE).GetField("_pAYMENT_TYPE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false /*not part of pk*/, false/*should be serialized*/, false/*dont serialize in setup*/, "PAYMENT_TYPE"),
			        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true /*part of pk*/, false/*should be serialized*/, false/*dont serialize in setup*/, "RECORD_NO")
			    },
			    null,
			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// 7 slots plus the inherited count of 0 gives 7.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// The identity is a single integer, so copying key fields into an id is not supported and
		/// always throws.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Expects an IntIdentity; any other id type fails the cast. The key becomes _rECORD_NO
		/// directly, without going through the setter or the state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.RT.OID.IntIdentity singleIdentity = (global::Telerik.OpenAccess.RT.OID.IntIdentity) id;
			_rECORD_NO = singleIdentity.getKey();// Field RECORD_NO is part of the Id.
		}
		
		/// <summary>
		/// Builds an IntIdentity for this type from the current backing key, so an unstored object
		/// with key 0 gets an id of 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE), _rECORD_NO);
		}
		
		/// <summary>
		/// Builds the identity from its string form rather than from this object's key.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE), idString);
		}
		
		/// <summary>
		/// Creates an instance for the runtime that already carries its key.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			INTERFACES_PAYMENT_TYPE newObject = new INTERFACES_PAYMENT_TYPE();
			// The state manager must be attached before ReplaceFlags, because ReplaceFlags returns
			// early with no manager and would leave the flags at 0. The key is copied last and
			// straight into the field, so this copy is not tracked as a change.
			newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
			newObject.OpenAccessEnhancedReplaceFlags();
			newObject.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return newObject;
		}
		
		/// <summary>
		/// Same as the overload above but without an id, so RECORD_NO stays 0 until the manager
		/// replaces slot 6 or assigns a key.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			INTERFACES_PAYMENT_TYPE newObject = new INTERFACES_PAYMENT_TYPE();
			newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
			newObject.OpenAccessEnhancedReplaceFlags();
			return newObject;
		}
		#endregion
	}
	
}
