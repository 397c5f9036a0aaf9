/*
 * Holds one persisted record with an integer key, a code, a description, created and updated date,
 * time and user values, and three lists of linked rows, and makes it usable by the Telerik
 * OpenAccess runtime. Each public property forwards to a static Get or Set helper. With no state
 * manager attached, the helper reads or writes the private backing field; with one attached, it
 * lets the StateManager supply missing values or take the change. The static constructor registers
 * the twelve backing fields with PersistentClassesRegistry in a fixed slot order. The same slot
 * numbers are hard-coded in the helpers, in OpenAccessEnhancedReplaceField and in
 * OpenAccessEnhancedProvideField, so all four places must change together. The runtime builds
 * instances through OpenAccessEnhancedNewInstance, which attaches the state manager, then reads
 * the flags and then copies the key from an IntIdentity.
 */
namespace Belsatra
{
    #region Using directives						

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    #endregion

    /// <summary>
    /// Implements PersistenceCapable so the runtime can attach a state manager, move field values
    /// in and out by slot number, and create instances and identities keyed on RECORD_NO. With no
    /// state manager attached, the object behaves like a plain in-memory record.
    /// </summary>
    public class AMENITy : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		/// <summary>
		/// Key field in slot 6: it is the only field registered with the first flag set, and it is
		/// the value copied into and out of the IntIdentity object id.
		/// </summary>
		private System.Int32 _rECORD_NO;
		private System.String _cODE;
		private System.String _dESCRIPTION;
		/// <summary>
		/// CREATED_DATE and CREATED_TIME sit in separate slots (2 and 3), each holding a full
		/// nullable DateTime; nothing in this class combines them.
		/// </summary>
		private System.Nullable<System.DateTime> _cREATED_DATE;
		private System.Nullable<System.DateTime> _cREATED_TIME;
		/// <summary>
		/// Nullable, so null is a valid stored value for the created and updated user fields; it is
		/// returned as-is from the backing field.
		/// </summary>
		private System.Nullable<System.Int32> _cREATED_BY;
		private System.Nullable<System.DateTime> _uPDATE_DATE;
		private System.Nullable<System.DateTime> _uPDATE_TIME;
		private System.Nullable<System.Int32> _uPDATE_BY;

		/// <summary>
		/// Offset added to each local slot number (0 to 11) to form the slot number passed to the
		/// state manager, and subtracted again in the ReplaceField and ProvideField switches. With
		/// an offset of 0, DESCRIPTION is slot 4; with an offset of 3 it would be slot 7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Attached persistence state, null while the object is transient. While it is null, each
		/// status method returns false or null and every accessor works on the backing field only.
		/// Marked NonSerialized, so a serialized copy comes back detached.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Copied from the state manager by OpenAccessEnhancedReplaceFlags. The scalar getters
		/// consult the state manager only when this is greater than zero, while the scalar setters
		/// do so for any nonzero value. For example, a value of -1 reads the backing field directly
		/// yet still routes writes through the state manager. NonSerialized, so it is 0 again after
		/// deserialization.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 12 by the static constructor, matching the length of the registered field array.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Starts as an empty list, so a new detached object returns an empty collection rather
		/// than null. The public property has no setter, so callers change the contents, and only
		/// the static Set helper swaps the list itself.
		/// </summary>
		private System.Collections.Generic.IList<Belsatra.ROOMS_TYPES_AMENITy> _rOOMS_TYPES_AMENITies = new System.Collections.Generic.List<Belsatra.ROOMS_TYPES_AMENITy>();
		/// <summary>
		/// Slot 7; initialised the same way as the list above.
		/// </summary>
		private System.Collections.Generic.IList<Belsatra.ROOMS_AMENITy> _rOOMS_AMENITies = new System.Collections.Generic.List<Belsatra.ROOMS_AMENITy>();
		private System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy> _mASTER_DETAIL_AMENITies = new System.Collections.Generic.List<Belsatra.MASTER_DETAIL_AMENITy>();


		/// <summary>
		/// The getter reads the backing field directly even when attached. The setter goes through
		/// the state manager whenever one is attached, regardless of the flags.
		/// </summary>
		public virtual System.Int32 RECORD_NO
		{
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
		/// As with the other scalar properties, a read may be filled by the state manager when the
		/// field is not loaded, and a write is handed to the state manager instead of touching the
		/// backing field.
		/// </summary>
		public virtual System.String CODE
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
		/// Slot 4, following the same string read and write paths as CODE.
		/// </summary>
		public virtual System.String DESCRIPTION
		{
			get
			{
				return OpenAccessEnhancedGet_dESCRIPTION(this);
			}
				
			set
			{
				OpenAccessEnhancedSet_dESCRIPTION(this, value);
			}
		}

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

		public virtual System.Nullable<System.Int32> CREATED_BY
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

		public virtual System.Nullable<System.Int32> UPDATE_BY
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
		/// Read-only property. With a state manager attached and slot 8 not loaded, the list
		/// returned comes from the state manager; otherwise it is the backing list itself.
		/// </summary>
		public virtual System.Collections.Generic.IList<Belsatra.ROOMS_TYPES_AMENITy> ROOMS_TYPES_AMENITies
		{
			get
			{
				return OpenAccessEnhancedGet_rOOMS_TYPES_AMENITies(this);
			}
		}

		/// <summary>
		/// Slot 7; follows the same lookup as the property above.
		/// </summary>
		public virtual System.Collections.Generic.IList<Belsatra.ROOMS_AMENITy> ROOMS_AMENITies
		{
			get
			{
				return OpenAccessEnhancedGet_rOOMS_AMENITies(this);
			}
		}

		/// <summary>
		/// Slot 5; follows the same lookup as the property above.
		/// </summary>
		public virtual System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy> MASTER_DETAIL_AMENITies
		{
			get
			{
				return OpenAccessEnhancedGet_mASTER_DETAIL_AMENITies(this);
			}
		}

        #region Constructor
        /// <summary>
		/// Default constructor.
		/// </summary>
		public AMENITy()
		{
		}
        #endregion

        /// <summary>
        /// Each status query returns false for a transient object with no state manager and
        /// otherwise delegates to it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// The field name is passed through unchanged to the state manager; detached objects report
		/// every field as not dirty.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing while detached; otherwise asks the state manager to mark the named field as
		/// changed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null while detached, so callers must handle a missing persistence manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null while detached; use OpenAccessEnhancedNewObjectIdInstance to build an id
		/// from the key without a state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Scalar read path, shared by every Get helper except the one for RECORD_NO. It returns
		/// the state manager's value, passing the current backing value along, only when the flags
		/// are positive, a state manager is attached and the slot is not loaded. In every other
		/// case it returns the backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_cODE(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 0 here must match fieldInfos[0] and case 0 in both switches.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cODE); 
				}
			}
			return owner._cODE;
		}

		/// <summary>
		/// Scalar write path. With nonzero flags and an attached state manager, it passes the old
		/// and new values to SetStringField and returns without assigning the backing field.
		/// Otherwise it assigns the field directly, which is how a detached object is filled in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cODE(global::Belsatra.AMENITy owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cODE, value);
					return;
				}
			}
			owner._cODE = value;
		}

		/// <summary>
		/// Same read path for the nullable int in slot 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int32> OpenAccessEnhancedGet_cREATED_BY(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.Int32>(owner, fieldIndex, owner._cREATED_BY); 
				}
			}
			return owner._cREATED_BY;
		}

		/// <summary>
		/// Slot 1 write, using SetNullableField so null can be stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_BY(global::Belsatra.AMENITy owner, System.Nullable<System.Int32> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int32>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
					return;
				}
			}
			owner._cREATED_BY = value;
		}

		/// <summary>
		/// Slot 2, with the same nullable read path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cREATED_DATE); 
				}
			}
			return owner._cREATED_DATE;
		}

		/// <summary>
		/// Slot 2 write; the index must stay equal to the one in the getter above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_DATE(global::Belsatra.AMENITy owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
					return;
				}
			}
			owner._cREATED_DATE = value;
		}

		/// <summary>
		/// Slot 3; same pattern as slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cREATED_TIME); 
				}
			}
			return owner._cREATED_TIME;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_TIME(global::Belsatra.AMENITy owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
					return;
				}
			}
			owner._cREATED_TIME = value;
		}

		/// <summary>
		/// Slot 4, with the same string read path as CODE.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_dESCRIPTION(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._dESCRIPTION); 
				}
			}
			return owner._dESCRIPTION;
		}

		/// <summary>
		/// Slot 4 write; with nonzero flags and an attached state manager, the backing field is not
		/// assigned here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dESCRIPTION(global::Belsatra.AMENITy owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._dESCRIPTION, value);
					return;
				}
			}
			owner._dESCRIPTION = value;
		}

		/// <summary>
		/// Collection read path. Unlike the scalar helpers it ignores the flags, so any attached
		/// state manager is asked for the list whenever slot 5 is not loaded. The cast assumes the
		/// state manager returns an IList of this element type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy> OpenAccessEnhancedGet_mASTER_DETAIL_AMENITies(global::Belsatra.AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, fieldIndex)) return (System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy>)sm.GetObjectField(owner, fieldIndex, owner._mASTER_DETAIL_AMENITies); 
			}
			return owner._mASTER_DETAIL_AMENITies;
		}

		/// <summary>
		/// Replaces the whole list, again without a flags check. When attached, the state manager
		/// receives the old and new lists and the backing field is not assigned here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mASTER_DETAIL_AMENITies(global::Belsatra.AMENITy owner, System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._mASTER_DETAIL_AMENITies, value);
				return;
			}
			owner._mASTER_DETAIL_AMENITies = value;
		}

		/// <summary>
		/// Returns the backing field without consulting the state manager, so reading the key never
		/// triggers a load.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Int32 OpenAccessEnhancedGet_rECORD_NO(global::Belsatra.AMENITy owner) => owner._rECORD_NO;

		/// <summary>
		/// Slot 6. Uses SetField for a non-nullable int and skips the flags check that the other
		/// scalar setters make.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(global::Belsatra.AMENITy owner, System.Int32 value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<System.Int32>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
			owner._rECORD_NO = value;
		}

		/// <summary>
		/// Slot 7, with the same collection read path as slot 5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<Belsatra.ROOMS_AMENITy> OpenAccessEnhancedGet_rOOMS_AMENITies(global::Belsatra.AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, fieldIndex)) return (System.Collections.Generic.IList<Belsatra.ROOMS_AMENITy>)sm.GetObjectField(owner, fieldIndex, owner._rOOMS_AMENITies); 
			}
			return owner._rOOMS_AMENITies;
		}

		/// <summary>
		/// Slot 7 write, with the same rules as the slot 5 setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rOOMS_AMENITies(global::Belsatra.AMENITy owner, System.Collections.Generic.IList<Belsatra.ROOMS_AMENITy> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._rOOMS_AMENITies, value);
				return;
			}
			owner._rOOMS_AMENITies = value;
		}

		/// <summary>
		/// Slot 8, with the same collection read path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<Belsatra.ROOMS_TYPES_AMENITy> OpenAccessEnhancedGet_rOOMS_TYPES_AMENITies(global::Belsatra.AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, fieldIndex)) return (System.Collections.Generic.IList<Belsatra.ROOMS_TYPES_AMENITy>)sm.GetObjectField(owner, fieldIndex, owner._rOOMS_TYPES_AMENITies); 
			}
			return owner._rOOMS_TYPES_AMENITies;
		}

		/// <summary>
		/// Slot 8 write; the index must match fieldInfos[8] and case 8 in both switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rOOMS_TYPES_AMENITies(global::Belsatra.AMENITy owner, System.Collections.Generic.IList<Belsatra.ROOMS_TYPES_AMENITy> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._rOOMS_TYPES_AMENITies, value);
				return;
			}
			owner._rOOMS_TYPES_AMENITies = value;
		}

		/// <summary>
		/// Slots 9 to 11 follow the same nullable read and write paths as slots 1 to 3.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int32> OpenAccessEnhancedGet_uPDATE_BY(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.Int32>(owner, fieldIndex, owner._uPDATE_BY); 
				}
			}
			return owner._uPDATE_BY;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_BY(global::Belsatra.AMENITy owner, System.Nullable<System.Int32> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int32>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
					return;
				}
			}
			owner._uPDATE_BY = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._uPDATE_DATE); 
				}
			}
			return owner._uPDATE_DATE;
		}

		/// <summary>
		/// Slot 10 write, mirroring the CREATED_DATE setter in slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_DATE(global::Belsatra.AMENITy owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
					return;
				}
			}
			owner._uPDATE_DATE = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(global::Belsatra.AMENITy owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._uPDATE_TIME); 
				}
			}
			return owner._uPDATE_TIME;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_TIME(global::Belsatra.AMENITy owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
					return;
				}
			}
			owner._uPDATE_TIME = value;
		}

		/// <summary>
		/// When a state manager is already attached, the current one decides the replacement:
		/// whatever ReplacingStateManager returns is stored. Only a detached object takes the
		/// argument directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Called by the state manager to push a value into one slot. The offset is subtracted to
		/// get the local slot, and the matching Replacing call supplies the new value, which is
		/// stored straight into the backing field without going through the property setters. The
		/// state manager must be attached, since it is dereferenced without a null check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Example: with an offset of 0, field number 6 selects case 6 and writes _rECORD_NO.
			// Any number that is not 0 to 11 after the offset falls to default and throws
			// MemberAccessException.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._cODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 1:
					this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					return;
				case 2:
					this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				case 3:
					this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				case 4:
					this._dESCRIPTION = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 5:
					this._mASTER_DETAIL_AMENITies = (System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 6:
					this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
					return;
				case 7:
					this._rOOMS_AMENITies = (System.Collections.Generic.IList<Belsatra.ROOMS_AMENITy>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 8:
					this._rOOMS_TYPES_AMENITies = (System.Collections.Generic.IList<Belsatra.ROOMS_TYPES_AMENITy>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 9:
					this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					return;
				case 10:
					this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				case 11:
					this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}				
		}

		/// <summary>
		/// Reverse of OpenAccessEnhancedReplaceField: hands the current backing value of one slot
		/// to the state manager without loading anything. It uses the same slot numbering, needs an
		/// attached state manager, and throws the same exception for an unknown slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cODE);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._cREATED_BY);
					return;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
					return;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
					return;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dESCRIPTION);
					return;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._mASTER_DETAIL_AMENITies);
					return;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._rECORD_NO);
					return;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._rOOMS_AMENITies);
					return;
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._rOOMS_TYPES_AMENITies);
					return;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._uPDATE_BY);
					return;
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
					return;
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}				
		}

		/// <summary>
		/// Lets an attached state manager act on the object before serialization; does nothing when
		/// detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Refreshes the flags from the state manager. When detached, the flags keep their current
		/// value, so a new object stays at 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each number in array order. A null array
		/// throws and an empty one does nothing. An invalid number stops the loop with an
		/// exception, leaving the earlier slots already replaced.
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
		/// Same loop for providing values, with the same behaviour on null, empty and invalid
		/// input.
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
		/// Factory delegate handed to RegisterType so the registry can create instances of this
		/// class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() => new Belsatra.AMENITy();

		/// <summary>
		/// Runs once before the type is first used and registers its twelve persistent fields. The
		/// array position of each entry is its slot number, so the entries follow the same
		/// alphabetical order of backing field names as the helpers and switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static AMENITy()
		{
			OpenAccessEnhancedSlotCount = 12;
			// GetField looks up each private instance field by name, so renaming a backing field
			// without updating its string here yields a null FieldInfo in that entry.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[12];
			// Of the three boolean arguments, the first is set only for _rECORD_NO, the second for
			// the eight scalar fields other than the key, and the third for none. The closing
			// string is the matching public property name.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_cODE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CODE");
			fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_cREATED_BY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_BY");
			fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
			fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_cREATED_TIME", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_TIME");
			fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_dESCRIPTION", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DESCRIPTION");
			// The three list fields have the second boolean cleared, as does the key entry.
			fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_mASTER_DETAIL_AMENITies", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "MASTER_DETAIL_AMENITies");
			fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
			fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_rOOMS_AMENITies", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ROOMS_AMENITies");
			fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_rOOMS_TYPES_AMENITies", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ROOMS_TYPES_AMENITies");
			fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_uPDATE_BY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY");
			fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_uPDATE_DATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
			fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.AMENITy).GetField("_uPDATE_TIME", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
			// No base persistent type is given. The identity type is IntIdentity, matching the key
			// helpers below.
			System.Type baseType = null;
			System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.AMENITy),keyType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Total slot count: the twelve local slots plus the inherited offset, for example 12 when
		/// the offset is 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() => 12 + OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Always throws MemberAccessException; keys move between object and id only through the
		/// IntIdentity methods that follow.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) => throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");

		/// <summary>
		/// Sets the key from an IntIdentity. Passing a different id type makes the cast throw
		/// InvalidCastException, and a null id throws NullReferenceException at getKey. The backing
		/// field is written directly, not through the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = oid.getKey();
		}

		/// <summary>
		/// Builds an id from the current key value, so the key must be set before calling this.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() => new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.AMENITy), this._rECORD_NO);

		/// <summary>
		/// Builds an id by handing the string form of the key to IntIdentity, which does the
		/// parsing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString) => new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.AMENITy), idString);

		/// <summary>
		/// Order matters. The state manager is attached first because ReplaceFlags reads from it
		/// and does nothing while detached. The key is copied last, from the id. With a null state
		/// manager the flags stay 0 and the new object acts detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			Belsatra.AMENITy result = new Belsatra.AMENITy();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same as the overload above but without setting a key, so RECORD_NO keeps its default
		/// until a value is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Belsatra.AMENITy result = new Belsatra.AMENITy();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
